/*
 * Validates an update by comparing one property of the modified poco with the same property of its
 * stored version, using a configured data type and operator. Validate gets the stored version
 * through the base GetOriginalPoco and reads both values by member name. It turns each value into
 * a string and parses it back as the configured type before comparing. The modified value is
 * always the left operand, so Greater means the new value exceeds the stored one. A missing stored
 * version or a null on either side passes; a parse failure, an unhandled operator or data type, or
 * any exception fails.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using WELMEVEX.Core.Business.Properties;
using WELMEVEX.Core.Validation.Rules.Extensions;
using WELMEVEX.Core.Validation.Rules.Types;
using Unity;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// A rule that compares a property of the modified poco with its original version.
    /// </summary>
    /// <typeparam name="TPoco"></typeparam>
    public class ValidateCompareUpdate<TPoco> : BusinessRuleBase<TPoco> where TPoco : class, IPoco
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidateCompareUpdate&lt;TPoco&gt;"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="property">The property.</param>
        /// <param name="validationOperator">The validation operator.</param>
        /// <param name="dataType">Type of the data.</param>
        /// <param name="errorMessage">The error message.</param>
        public ValidateCompareUpdate(IUnityContainer container,        
            Expression<Func<TPoco, object>> property, 
            ValidationOperator validationOperator, 
            ValidationDataType dataType, 
            string errorMessage) : base(container)
        {
            // These settings are set only here and only read by Validate. The shorter constructor
            // builds the error message from the expression and the operator through a resource
            // format string.
            Operator = validationOperator;
            DataType = dataType;
            Property = property;
            ErrorMessage = errorMessage;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="ValidateCompareUpdate&lt;TPoco&gt;"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="property">The property.</param>
        /// <param name="validationOperator">The validation operator.</param>
        /// <param name="dataType">Type of the data.</param>
        public ValidateCompareUpdate(IUnityContainer container, Expression<Func<TPoco, object>> property, ValidationOperator validationOperator, ValidationDataType dataType) : this(container, property, validationOperator, dataType, string.Format(Resources.ErrorCompareVersion, property, validationOperator)) {}




        /// <summary>
        /// Gets or sets the type of the data.
        /// </summary>
        /// <value>
        /// The type of the data.
        /// </value>
        private ValidationDataType DataType { get; set; }

        /// <summary>
        /// Gets or sets the operator.
        /// </summary>
        /// <value>
        /// The operator.
        /// </value>
        private ValidationOperator Operator { get; set; }

        /// <summary>
        /// Gets or sets the property.
        /// </summary>
        /// <value>
        /// The property.
        /// </value>
        private Expression<Func<TPoco, object>> Property { get; set; }


        /// <summary>
        /// Concrete implementation of the business rule
        /// </summary>
        /// <param name="modifiedData">The data to be validated.</param>
        public override bool Validate(TPoco modifiedData)
        {
            // Every branch of the switches and the catch assigns this, so it always holds a result
            // at the return.
            bool returnValue;
            try
            {
                // A null result means there is nothing to compare against, so the rule passes.
                TPoco comparedData = GetOriginalPoco(modifiedData);

                // Nulls pass rather than fail: clearing a value to null passes even under Greater,
                // and so does filling in a value that was null. The property is looked up again by
                // name below, so each value is read twice.
                if (comparedData == null || modifiedData.GetPropertyValue(Property.GetMemberName()) == null || comparedData.GetPropertyValue(Property.GetMemberName()) == null)
                {
                    returnValue = true;
                }
                else
                {
                    // Both values go through the same conversion. ToString and the Parse calls
                    // below use no format provider, so both follow the current culture. Example:
                    // 1.5 becomes "1,5" under a comma-decimal culture and parses back to 1.5.
                    string valueModified = modifiedData.GetPropertyValue(Property.GetMemberName()).ToString();
                    string valueCompared = comparedData.GetPropertyValue(Property.GetMemberName()).ToString();

                    // Each branch parses both strings as its type and maps the operator to a
                    // comparison. Minor and MinorOrEqual mean less-than and less-or-equal.
                    switch (DataType) //Tries to convert the values according to the data type and then compare them
                    {
                        case ValidationDataType.String:
                            // The ordering depends on the current culture, so results can change
                            // with the thread's culture. Example: modified "b" against stored "a"
                            // gives i > 0, so Greater passes and Minor fails.
                            int i = string.Compare(valueModified, valueCompared, StringComparison.CurrentCulture);
                            switch (Operator)
                            {
                                case ValidationOperator.Equal:
                                    returnValue = (i == 0);
                                    break;
                                case ValidationOperator.Different:
                                    returnValue = (i != 0);
                                    break;
                                case ValidationOperator.Greater:
                                    returnValue = (i > 0);
                                    break;
                                case ValidationOperator.GreaterOrEqual:
                                    returnValue = (i >= 0);
                                    break;
                                case ValidationOperator.Minor:
                                    returnValue = (i < 0);
                                    break;
                                case ValidationOperator.MinorOrEqual:
                                    returnValue = (i <= 0);
                                    break;
                                // An operator outside the six handled ones fails the rule. The
                                // same default repeats in every data-type branch.
                                default:
                                    returnValue = false;
                                    break;
                            }

                            // This break leaves the data-type switch; the inner breaks only leave
                            // the operator switch.
                            break;
                        case ValidationDataType.Int:
                            // int.Parse throws for text that is not a whole number within Int32
                            // range, such as 2.5 or 3000000000. The catch below turns that into a
                            // failed validation.
                            int intModified = int.Parse(valueModified);
                            int intComparated = int.Parse(valueCompared);

                            switch (Operator)
                            {
                                case ValidationOperator.Equal:
                                    returnValue = (intModified == intComparated);
                                    break;
                                case ValidationOperator.Different:
                                    returnValue = (intModified != intComparated);
                                    break;
                                case ValidationOperator.Greater:
                                    returnValue = (intModified > intComparated);
                                    break;
                                case ValidationOperator.GreaterOrEqual:
                                    returnValue = (intModified >= intComparated);
                                    break;
                                case ValidationOperator.Minor:
                                    returnValue = (intModified < intComparated);
                                    break;
                                case ValidationOperator.MinorOrEqual:
                                    returnValue = (intModified <= intComparated);
                                    break;
                                default:
                                    returnValue = false;
                                    break;
                            }

                            break;
                        case ValidationDataType.Double:
                            // Equal and Different compare the parsed doubles exactly, with no
                            // tolerance.
                            double doubleModified = double.Parse(valueModified);
                            double doubleComparated = double.Parse(valueCompared);

                            switch (Operator)
                            {
                                case ValidationOperator.Equal:
                                    returnValue = (doubleModified == doubleComparated);
                                    break;
                                case ValidationOperator.Different:
                                    returnValue = (doubleModified != doubleComparated);
                                    break;
                                case ValidationOperator.Greater:
                                    returnValue = (doubleModified > doubleComparated);
                                    break;
                                case ValidationOperator.GreaterOrEqual:
                                    returnValue = (doubleModified >= doubleComparated);
                                    break;
                                case ValidationOperator.Minor:
                                    returnValue = (doubleModified < doubleComparated);
                                    break;
                                case ValidationOperator.MinorOrEqual:
                                    returnValue = (doubleModified <= doubleComparated);
                                    break;
                                default:
                                    returnValue = false;
                                    break;
                            }

                            break;
                        case ValidationDataType.Decimal:
                            // Decimals compare by value, so a stored 2.50 and a modified 2.5 are
                            // Equal even though their strings differ.
                            decimal decimalModified = decimal.Parse(valueModified);
                            decimal decimalComparated = decimal.Parse(valueCompared);

                            switch (Operator)
                            {
                                case ValidationOperator.Equal:
                                    returnValue = (decimalModified == decimalComparated);
                                    break;
                                case ValidationOperator.Different:
                                    returnValue = (decimalModified != decimalComparated);
                                    break;
                                case ValidationOperator.Greater:
                                    returnValue = (decimalModified > decimalComparated);
                                    break;
                                case ValidationOperator.GreaterOrEqual:
                                    returnValue = (decimalModified >= decimalComparated);
                                    break;
                                case ValidationOperator.Minor:
                                    returnValue = (decimalModified < decimalComparated);
                                    break;
                                case ValidationOperator.MinorOrEqual:
                                    returnValue = (decimalModified <= decimalComparated);
                                    break;
                                default:
                                    returnValue = false;
                                    break;
                            }

                            break;
                        case ValidationDataType.DateTime:
                            // The default DateTime.ToString leaves out fractions of a second, so
                            // two times that differ only in milliseconds parse back as equal.
                            // DateTime comparison also ignores Kind.
                            DateTime dateTimeModified = DateTime.Parse(valueModified);
                            DateTime dateTimeComparated = DateTime.Parse(valueCompared);

                            switch (Operator)
                            {
                                case ValidationOperator.Equal:
                                    returnValue = (dateTimeModified == dateTimeComparated);
                                    break;
                                case ValidationOperator.Different:
                                    returnValue = (dateTimeModified != dateTimeComparated);
                                    break;
                                case ValidationOperator.Greater:
                                    returnValue = (dateTimeModified > dateTimeComparated);
                                    break;
                                case ValidationOperator.GreaterOrEqual:
                                    returnValue = (dateTimeModified >= dateTimeComparated);
                                    break;
                                case ValidationOperator.Minor:
                                    returnValue = (dateTimeModified < dateTimeComparated);
                                    break;
                                case ValidationOperator.MinorOrEqual:
                                    returnValue = (dateTimeModified <= dateTimeComparated);
                                    break;
                                default:
                                    returnValue = false;
                                    break;
                            }

                            break;
                        // A data type without a branch here fails the rule instead of throwing.
                        default:
                            returnValue = false;
                            break;
                    }

                }


            }
            catch
            {
                // Any exception makes the rule fail instead of propagating, whether it comes from
                // loading the stored version, reading a property or parsing. The caller cannot
                // tell an error from a failed comparison.
                returnValue = false;
            }

            // True means the modified value satisfies the comparison against the stored one.
            return returnValue;

        }
    }
}
