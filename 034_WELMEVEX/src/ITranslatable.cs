/*
 * Contract for a string held as an observable collection of TranslatableValue entries, with a
 * single Value, a fallback read, copying from another instance, clearing, comparison and change
 * notification.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace WELMEVEX
{
    /// <summary>
    /// Represents a translatable string.
    /// </summary>
    public interface ITranslatable : INotifyPropertyChanged, IComparable
    {
        string Value { get; set; }

        string ValueWithFallback { get; }

        ObservableCollection<TranslatableValue> Values { get; }

        bool HasValue { get; }

        void CopyFrom(ITranslatable translatable);

        void Clear();
    }
}
