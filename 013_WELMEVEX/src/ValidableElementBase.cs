/*
 * Adds on-demand validation to a property-change base class. Until Validate is called once,
 * property changes are only forwarded. After that, every change reruns OnValidate, rebuilds the
 * per-property error map from its results and notifies each property that had or now has an error,
 * plus IsValid. Subclasses supply rules in OnValidate and can hook OnBeforeValidate and
 * OnAfterValidate. ResetValidation returns the object to the unvalidated state.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Runtime.Serialization;

namespace WELMEVEX
{
    [DataContract]
    public class ValidableElementBase : PropertyChangedElementBase, ISupportValidation
    {
        private IDictionary<string, string> errors = new Dictionary<string, string>();
        private bool validateCalled;

        [OnDeserializing]
        private void OnDeserializingInitializeErrors(StreamingContext context)
        {
            // Deserialization skips field initializers, so without this the error map would be
            // null on an object received over the wire.
            errors = new Dictionary<string, string>();
        }

        public bool IsValid
        {
            // An object never validated, or just reset, has no results and counts as valid.
            get { return this.ValidationResults == null || this.ValidationResults.IsValid; }
        }

        public ValidationResults ValidationResults { get; protected set; }

        public string Error { get; set; }

        public string this[string columnName]
        {
            // A property with no entry returns null, meaning no error.
            get { return this.errors.ContainsKey(columnName) ? this.errors[columnName] : null; }
            set { this.errors[columnName] = value; }
        }

        public void Validate()
        {
            if (!this.validateCalled)
            {
                this.validateCalled = true;
                // A null property name runs a full validation pass and raises only a general
                // change notification, with no per-property events.
                this.OnPropertyChanged(null);
            }
        }

        protected virtual ValidationResults OnValidate()
        {
            // The default returns an empty result set, so an object without overridden rules is
            // always valid.
            return new ValidationResults();
        }

        protected void ResetValidation()
        {
            this.validateCalled = false;
            this.ClearErrors();
            this.ValidationResults = null;
            // The general notification lets bindings drop errors shown before the reset.
            this.OnPropertyChanged(null);
        }

        protected virtual void OnBeforeValidate()
        {
        }

        protected virtual void OnAfterValidate()
        {
        }

        protected void ClearErrors()
        {
            this.errors.Clear();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            bool isValidTriggered = true;

            // Snapshot taken before revalidating, so properties whose errors have just cleared are
            // notified too.
            var previous = this.errors.Keys.ToList();
            this.PerformValidate();
            if (propertyName != null)
            {
                var all = previous.Union(this.errors.Keys);
                foreach (var prop in all)
                {
                    // If the changed property is among those notified in this loop, the final
                    // notification is skipped so it is raised only once: changing Name while Name
                    // has an error raises Name, then IsValid.
                    if (prop == propertyName)
                    {
                        isValidTriggered = false;
                    }
                    base.OnPropertyChanged(prop);
                }

                base.OnPropertyChanged("IsValid");
            }

            if (isValidTriggered)
            {
                base.OnPropertyChanged(propertyName);
            }
        }

        private void AssignValidationResults(ValidationResults results)
        {
            foreach (var results1 in results)
            {
                // A later result for the same key overwrites the earlier one, so each property
                // keeps only one message.
                this[results1.Key] = results1.Message;
            }
        }

        private void PerformValidate()
        {
            if (this.validateCalled)
            {
                this.DoValidate();
            }
        }

        private void DoValidate()
        {
            this.OnBeforeValidate();

            // Errors are cleared only after OnBeforeValidate, so that hook still sees the previous
            // errors.
            this.ClearErrors();
            this.ValidationResults = this.OnValidate();
            this.AssignValidationResults(this.ValidationResults);

            this.OnAfterValidate();
        }
    }
}
