using System;
using System.Linq.Expressions;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// Clause de where. Apenas a operação == irá existir entre as condições.<br/>
    /// Exemplo: <code>new WhereClause(MyEntity.NAME, "SomeName", MyEntity.Age, 30);</code>
    /// </summary>
    /// <typeparam name="TPoco"></typeparam>
    public class WhereClause<TPoco> : BaseWhereClause<TPoco>
    {
        /// <summary>
        /// Every condition is built with isDifferent false, so all keys are joined as equalities
        /// under AND.
        /// </summary>
        public WhereClause(
            Expression<Func<TPoco, object>> key1,
            object value1,
            Expression<Func<TPoco, object>> key2 = null,
            object value2 = null,
            Expression<Func<TPoco, object>> key3 = null,
            object value3 = null, 
            Expression<Func<TPoco, object>> key4 = null,
            object value4 = null
        ) : base(key1, value1, false, key2, value2, false, key3, value3, false, key4, value4, false) { }
    }
}
