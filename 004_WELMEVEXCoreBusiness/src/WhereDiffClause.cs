using System;
using System.Linq.Expressions;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// Clause de where no qual apenas a operação != irá existir, entre as condições.<br/>
    /// Exemplo: <code>new WhereDiffClause(MyEntity.NAME, "SomeName", MyEntity.Age, 30);</code>
    /// </summary>
    /// <typeparam name="TPoco"></typeparam>
    public class WhereDiffClause<TPoco> : BaseWhereClause<TPoco>
    {
        /// <summary>
        /// Every condition is built with isDifferent true, so all keys are joined as inequalities
        /// under AND.
        /// </summary>
        public WhereDiffClause(
            Expression<Func<TPoco, object>> key1,
            object value1,
            Expression<Func<TPoco, object>> key2 = null,
            object value2 = null,
            Expression<Func<TPoco, object>> key3 = null, 
            object value3 = null, 
            Expression<Func<TPoco, object>> key4 = null,
            object value4 = null
        )
            : base(key1, value1, true, key2, value2, true, key3, value3, true, key4, value4, true) { }
    }
}
