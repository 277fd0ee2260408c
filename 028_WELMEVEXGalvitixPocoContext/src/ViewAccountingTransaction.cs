/*
 * Holds one accounting transaction as a flat record that the data contract serializer can read and
 * write. Two lazily built Translatable wrappers each group a set of five numbered string columns.
 * State is always Exists, Validate always returns an empty result set and SearchQuery is always
 * empty, so the class meets IPoco and ISearchable without adding rules of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using IPoco = WELMEVEX.Core.Poco.IPoco;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// IsReference = true makes the data contract serializer write an instance reached more than
    /// once a single time and refer back to it by id, which also lets object graphs with cycles
    /// round-trip.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ViewAccountingTransaction : IPoco, ISearchable
    {
        #region IPoco Members

        /// <summary>
        /// Not a data member, so it is never serialized; after deserialization it starts null and
        /// is built again on the first read of ExerciseName.
        /// </summary>
        private Translatable _exerciseName;
        public Translatable ExerciseName
        {
            get
            {
                // The ?? with assignment builds the wrapper only on the first read, and later
                // reads return that same object. It receives lambdas rather than string values, so
                // it gets accessors to ExerciseName_0 to ExerciseName_4 instead of copies taken
                // now.
                return _exerciseName ?? (_exerciseName = new Translatable<ViewAccountingTransaction>(this, "ExerciseName", o => o.ExerciseName_0, o => o.ExerciseName_1, o => o.ExerciseName_2, o => o.ExerciseName_3, o => o.ExerciseName_4));
            }
        }

        private Translatable _currencyName;
        public Translatable CurrencyName
        {
            get
            {
                // Same pattern as ExerciseName, passing the CurrencyName_0 to CurrencyName_4
                // accessors in the same 0 to 4 order.
                return _currencyName ?? (_currencyName = new Translatable<ViewAccountingTransaction>(this, "CurrencyName", o => o.CurrencyName_0, o => o.CurrencyName_1, o => o.CurrencyName_2, o => o.CurrencyName_3, o => o.CurrencyName_4));
            }
        }

        /// <summary>
        /// Has no DataMember attribute, so it is not part of the serialized contract and is lost on
        /// a serialize and deserialize round trip.
        /// </summary>
        public PocoMetadata Metadata { get; set; }

        /// <summary>
        /// Fixed whatever the property values are and has no setter, so every instance reports
        /// Exists.
        /// </summary>
        public ObjectState State { get { return ObjectState.Exists; } }

        public ValidationResults Validate()
        {
            // A new empty ValidationResults on each call, so callers never see a validation
            // failure from this type.
            return new ValidationResults();
        }

        #endregion

        #region ISearchable Members

        /// <summary>
        /// Always the empty string, whatever the property values are.
        /// </summary>
        public string SearchQuery { get { return string.Empty; } }

        #endregion

        /// <summary>
        /// With EmitDefaultValue = false, Guid.Empty is left out of the output, and a missing
        /// member reads back as Guid.Empty, so the round trip still matches.
        /// </summary>
        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid Id { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public long TimeStamp { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string Type { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string BankAccountNumber { get; set; }

        /// <summary>
        /// A null Number is omitted when serializing and stays null when read back.
        /// </summary>
        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public long? Number { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string Description { get; set; }

        /// <summary>
        /// Amount 0m is omitted when written and comes back as 0m, because a missing member keeps
        /// the type's default.
        /// </summary>
        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public decimal Amount { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public decimal BaseCurrencyAmount { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public short PeriodNumber { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public DateTime Date { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string ExerciseNumber { get; set; }

        /// <summary>
        /// The five numbered ExerciseName columns are the values reached through the ExerciseName
        /// wrapper.
        /// </summary>
        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string ExerciseName_0 { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string ExerciseName_1 { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string ExerciseName_2 { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string ExerciseName_3 { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string ExerciseName_4 { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string TransactionStatus { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// The five numbered CurrencyName columns are the values reached through the CurrencyName
        /// wrapper.
        /// </summary>
        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string CurrencyName_0 { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string CurrencyName_1 { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string CurrencyName_2 { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string CurrencyName_3 { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string CurrencyName_4 { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string CheckPrintType { get; set; }

        /// <summary>
        /// For this and the two flags below, false is the default value, so a false flag does not
        /// appear in the serialized output and is restored as false.
        /// </summary>
        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool ExerciseIsActive { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool HasGLImpact { get; set; }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool IsCommitedToGL { get; set; }
    }
}
