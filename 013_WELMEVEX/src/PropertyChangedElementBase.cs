/*
 * Base class that keeps property values in a dictionary keyed by name and raises PropertyChanged
 * when a stored value changes. GetValue and SetValue take a lambda whose member name, obtained
 * through GetMemberName, becomes the key. SetValue raises the event and then runs the optional
 * callback, but only when the value is new or differs by Equals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace WELMEVEX
{
    [DataContract]
    public class PropertyChangedElementBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected TValue GetValue<TValue, TSource>(Expression<Func<TSource, TValue>> getterExpression)
        {
            var propertyName = getterExpression.GetMemberName();
            return (TValue)properties.FindOrCreate(propertyName, () => default(TValue));
        }

        protected void SetValue<TValue, TSource>(Expression<Func<TSource, TValue>> getterExpression, TValue value)
        {
            SetValue(getterExpression, value, null);
        }

        protected void SetValue<TValue, TSource>(Expression<Func<TSource, TValue>> getterExpression, TValue value, Action onChangedDelegate)
        {
            bool isChanged = false;
            var propertyName = getterExpression.GetMemberName();
            if (properties.ContainsKey(propertyName))
            {
                // This is the static object.Equals, so two nulls count as equal and setting null
                // over null raises no event.
                if (!Equals(properties[propertyName], value))
                {
                    properties[propertyName] = value;
                    isChanged = true;
                }
            }
            else
            {
                // The first set of a name always counts as a change, even when the value equals
                // default(TValue).
                properties.Add(propertyName, value);
                isChanged = true;
            }
            if (isChanged)
            {
                OnPropertyChanged(propertyName);
                if (onChangedDelegate != null)
                {
                    onChangedDelegate();
                }
            }
        }

        #region Declarations

        private IDictionary<string, object> properties = new Dictionary<string, object>();

        [OnDeserializing]
        private void OnDeserializingInitialize(StreamingContext context)
        {
            // DataContract deserialization skips field initializers, so without this the
            // dictionary would be null after loading.
            properties = new Dictionary<string, object>();
        }

        #endregion Declarations
    }
}
