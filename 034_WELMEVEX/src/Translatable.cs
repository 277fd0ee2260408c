using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using ResourceCodec;

namespace WELMEVEX {
    /// <summary>
    /// Abstract base class for a translatable string (Values). Contains
    /// one copy of a string for each language
    /// </summary>
    public abstract class Translatable : ITranslatable, INotifyPropertyChanged, IComparable {
        /// <summary>
        /// Created on first access and then reused. It holds one entry per language index, 0 and 1.
        /// </summary>
        private ObservableCollection<TranslatableValue> values;
        
        /// <summary>
        /// The base name of the property that the translatable is 
        /// exposed as on a bound object. For example, if the 
        /// translatable is exposed as FirstName_0, then the base name 
        /// would be "FirstName"
        /// </summary>
        protected string basePropertyName;

        /// <summary>
        /// Gets or sets a value indicating whether the Translatable is currently
        /// in migration mode. During migrations, both translations are set to the same so
        /// they can be migrated to a single language database
        /// </summary>
        public static bool InMigrationMode = false;

        /// <summary>
        /// The base name of the property that the translatable is exposed as
        /// </summary>
        public string BasePropertyName {
            get {
                return basePropertyName;
            }
        }

        /// <summary>
        /// Returns the translated value of the current language
        /// </summary>
        public string Value {
            get {
                // The language comes from the current thread's UI culture, so one instance can
                // return different text on different threads. A null translation is returned as an
                // empty string.
                string value = GetTranslation(Thread.CurrentThread.CurrentUICulture.ToLanguageIndex());

                if (value is null) { value = string.Empty; }

                return value;
            }
            set {
                // In migration mode both language slots get the same text, whatever the current
                // culture.
                if (InMigrationMode) {
                    SetTranslation(0, value);
                    SetTranslation(1, value);
                } else {
                    SetTranslation(Thread.CurrentThread.CurrentUICulture.ToLanguageIndex(), value);
                }
            }
        }

        /// <summary>
        /// Returns the translated value of the current language or, if 
        /// empty and there is a populated one, the fallback value of 
        /// another language
        /// </summary>
        public string ValueWithFallback {
            get {
                string current = GetTranslation(Thread.CurrentThread.CurrentUICulture.ToLanguageIndex());

                // The fallback is the lowest language index with non-empty text. For example, if
                // index 1 is current and empty and index 0 holds "Name", the result is "Name". If
                // every slot is empty, the result is an empty string.
                if (string.IsNullOrEmpty(current)) {
                    TranslatableValue val = Values
                                                .OrderBy(v => v.LanguageIndex)
                                                .FirstOrDefault(v => !string.IsNullOrEmpty(v.Value));

                    current = val is null ? string.Empty : val.Value;
                }

                return current;
            }
        }

        /// <summary>
        /// Accessor to return the Translatables in a data-bindable form
        /// </summary>
        public ObservableCollection<TranslatableValue> Values {
            get {
                // The entries call back into GetTranslation and SetTranslation, so reads and
                // writes through them always use the live values.
                if (values is null) {
                    values = new ObservableCollection<TranslatableValue> {
                        new TranslatableValue(GetTranslation, SetTranslation, 0),
                        new TranslatableValue(GetTranslation, SetTranslation, 1)
                    };
                }
                return values;
            }
        }

        protected Translatable() { }

        /// <summary>
        /// Gets the translation for a given language, identified by its 0-based index
        /// </summary>
        protected abstract string GetTranslation(int langIndex);

        /// <summary>
        /// Sets the translation for a given language, identified by its 0-based index
        /// </summary>
        protected abstract void SetTranslation(int langIndex, string value);

        /// <summary>
        /// Copies the contents of another Translatable into this one
        /// </summary>
        public void CopyFrom(ITranslatable translatable) {
            // Copies by position: source entry i is written to language index i. The source's
            // entry count decides how many indexes are written.
            for (int i = 0; i < translatable.Values.Count; i++) {
                SetTranslation(i, translatable.Values[i].Value);
            }
        }

        /// <summary>
        /// Returns true if at least one of the langugages is populated
        /// </summary>
        public bool HasValue => Values.Any(v => !string.IsNullOrEmpty(v.Value));
        
        /// <summary>
        /// Event fired when any property changes
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method called to raise the property changed event
        /// </summary>
        /// <param name="name">Property name that changed</param>
        protected void OnPropertyChanged(string name) {
            if (!(PropertyChanged is null)) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        public int CompareTo(object obj) {
            // obj must be a non-null Translatable. The comparison uses only the current-language
            // text.
            return string.Compare(Value, (obj as Translatable).Value);
        }

        public override bool Equals(object obj) {
            // Equality and hash code use only the current-language text. Two instances that are
            // equal under one UI culture may differ under another, so hash-based lookups depend on
            // the culture at the time of the call.
            if (!(obj is null) && obj is Translatable && !(Value is null)) {
                return Value.Equals(((Translatable)obj).Value);
            } else {
                return false;
            }
        }

        public override int GetHashCode() {
            return Value.GetHashCode();
        }

        /// <summary>
        /// Returns the current value (<see cref="Value"/>)
        /// </summary>
        /// <returns>A <see cref="string"/> object representing the current value</returns>
        public override string ToString() {
            return this.Value;
        }

        /// <summary>
        /// Clears all the translatables
        /// </summary>
        public void Clear() {
            // Each entry is cleared through its setter, so every language raises its own change
            // notification.
            for (int i = 0; i < Values.Count; i++) {
                Values[i].Value = string.Empty;
            }
        }
    }

    /// <summary>
    /// A translatable that gets its translations by delegates, identified
    /// by their 0-based language index, and sets them on the entity's
    /// property named after the base name and the language index
    /// </summary>
    public class Translatable<T> : Translatable {
        private readonly T entity;
        private readonly Func<T, string>[] getters;

        /// <summary>
        /// getters is indexed by language index and needs an entry for each index that Values
        /// exposes (0 and 1).
        /// </summary>
        public Translatable(T entity, string basePropertyName, params Func<T, string>[] getters) {
            this.entity = entity;
            this.getters = getters;
            this.basePropertyName = basePropertyName;
        }

        protected sealed override string GetTranslation(int langIndex) {
            return getters[langIndex](entity);
        }

        protected sealed override void SetTranslation(int langIndex, string value) {
            // The property name is the base name plus the index. For example, "FirstName" and
            // index 1 give "FirstName_1".
            string propName = basePropertyName + "_" + langIndex;
            string existing = (string)typeof(T).GetValue(entity, propName);

            // When both the old and new values are null, nothing is written and no event fires.
            if (existing is null && value is null) return;

            // The property is written and PropertyChanged("Value") raised only when the value
            // actually differs, including a change between null and non-null.
            if ((existing is null && !(value is null)) || ((!(existing is null)) && (value is null)) || !(existing.Equals(value))) {
                typeof(T).SetValue(entity, propName, value);
                OnPropertyChanged("Value");
            }
        }
    }

    /// <summary>
    /// Per-language view of a Translatable. It stores delegates and an index rather than text, so
    /// every read goes to the owner.
    /// </summary>
    public class TranslatableValue {
        private Func<int, string> _getter;
        private Action<int, string> _setter;
        private int _langIndex;

        public TranslatableValue(Func<int, string> getter, Action<int, string> setter, int langIndex) {
            _getter = getter;
            _setter = setter;
            _langIndex = langIndex;
        }

        public string Value {
            get {
                return _getter(_langIndex);
            }
            set {
                _setter(_langIndex, value);
            }
        }

        public int LanguageIndex => _langIndex;
    }
}
