/*
 * Builds an ordered list of up to four property conditions for a SQL filter. Each condition pairs
 * a member name taken from a selector expression with a value and an equality-or-inequality flag.
 * The constructor passes each key/value/flag triple through AddCondition in argument order, and
 * any triple whose key is null is skipped. A non-null value whose type does not fit throws
 * ArgumentException at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// Helper utilizado para facilitar a montagem de condições úteis utilizadas no Select e Update
    /// </summary>
    /// <typeparam name="TPoco"></typeparam>
    public class BaseWhereClause<TPoco>
    {
        /// <summary>
        /// Filled only by AddCondition, in argument order. It is public and mutable, so entries
        /// added later bypass the type checks.
        /// </summary>
        public List<WhereCondition> conditions = new List<WhereCondition>();

        /// <summary>
        /// Monta 1~4 condições para serem utilizadas com AND.<br/>
        /// Exemplos: <br/>
        /// <code>
        /// NewWhereClause(MyEntity.NAME, "SomeName", MyEntity.Age, 30)<br/>
        /// NewWhereDiffClause&lt;State&gt;(MyEntity.NAME, "SomeName", MyEntity.Age, 30)
        /// </code>
        /// </summary>
        /// <param name="isDifferent1"></param>
        /// <param name="key1"></param>
        /// <param name="value1"></param>
        /// <param name="isDifferent2"></param>
        /// <param name="key2"></param>
        /// <param name="value2"></param>
        /// <param name="isDifferent3"></param>
        /// <param name="key3"></param>
        /// <param name="value3"></param>
        /// <param name="isDifferent4"></param>
        /// <param name="key4"></param>
        /// <param name="value4"></param>
        public BaseWhereClause(
            Expression<Func<TPoco, object>> key1,
            object value1,
            bool isDifferent1 = false,
            Expression<Func<TPoco, object>> key2 = null,
            object value2 = null,
            bool isDifferent2 = false,
            Expression<Func<TPoco, object>> key3 = null,
            object value3 = null,
            bool isDifferent3 = false,
            Expression<Func<TPoco, object>> key4 = null,
            object value4 = null,
            bool isDifferent4 = false
        )
        {
            // key1 is not checked either, so a null key1 is skipped like the others and the list
            // can end up empty.
            AddCondition(key1, value1, isDifferent1);
            AddCondition(key2, value2, isDifferent2);
            AddCondition(key3, value3, isDifferent3);
            AddCondition(key4, value4, isDifferent4);
        }

        /// <summary>
        /// A null value is stored without any type check. Example: the value 30 (an int) for a
        /// long? property passes, because the property's underlying type is Int64. The same 30 for
        /// a decimal property throws, because decimal is not assignable from int.
        /// </summary>
        protected void AddCondition(Expression<Func<TPoco, object>> key, object value, bool isDifferent = false)
        {
            if(key != null)
            {
                var memberNameType = key.GetMemberNameAndType();
                string memberName = memberNameType.Item1;

                if (value == null)
                    conditions.Add(new WhereCondition(memberName, null, isDifferent));
                else
                {
                    // GetType on a boxed value never returns a Nullable type, so a Guid? argument
                    // shows up here as Guid.
                    var valueType = value.GetType();
                    Type[] allowedValueTypes = new Type[] { typeof(Guid), typeof(string), typeof(bool), typeof(decimal), typeof(Int64), typeof(int) };
                    if (Array.Exists(allowedValueTypes, x => x == valueType))
                    {
                        var properyType = memberNameType.Item2;

                        // The second clause lets an int value match a long or long? property,
                        // since an int literal boxes as Int32 and would fail the assignability
                        // test.
                        if (properyType.IsAssignableFrom(valueType) || ((Nullable.GetUnderlyingType(properyType) ?? properyType) == typeof(Int64) && valueType == typeof(int)))
                        {
                            conditions.Add(new WhereCondition(memberName, value, isDifferent));
                        }
                        else
                            throw new ArgumentException("Tipo da propriedade " + memberName + ": " + properyType + " incompatível com tipo " + valueType);

                    }
                    else
                        throw new ArgumentException("Tipo de valor inválido para matching no SQL");
                }
            }
        }
    }

    /// <summary>
    /// Holds one condition: Key is the member name, Value may be null, and IsDifferent selects !=
    /// instead of ==.
    /// </summary>
    public class WhereCondition
    {
        public string Key;
        public Object Value;
        public bool IsDifferent;

        public WhereCondition(string key, Object value, bool isDifferent = false)
        {
            this.Key = key;
            this.Value = value;
            this.IsDifferent = isDifferent;
        }
    }
}
