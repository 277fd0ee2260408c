using System;
using System.Linq.Expressions;
using System.Reflection;
using WELMEVEX.Core.Business.Properties;
using Unity;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// Business rules to check if an object already exists
    /// </summary>
    /// <typeparam name="TPoco">Type of poco</typeparam>
    public class ValidateUnique<TPoco> : PropertyBusinessRuleBase<TPoco> where TPoco : class, IPoco
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidateUnique&lt;TPoco&gt;" /> class.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="property">the property to be used o uniqueness validation.</param>
        public ValidateUnique(IUnityContainer container, Expression<Func<TPoco, object>> property) : this(container, property, string.Format(Resources.ValidateUniqueErrorMessage, property.GetMemberName())){}

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidateUnique&lt;TPoco&gt;" /> class.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="property">The property.</param>
        /// <param name="errorMessage">The error message.</param>
        public ValidateUnique(IUnityContainer container, Expression<Func<TPoco, object>> property, string errorMessage) : base(container, errorMessage, property)
        {
        }

        /// <summary>
        /// Concrete implementation of the business rule
        /// </summary>
        /// <param name="modifiedData">The data to be validated.</param>
        public override bool Validate(TPoco modifiedData)
        {          
            // Only one matching record is fetched; if several rows already share the value, the
            // one returned decides the result.
            TPoco existingPoco = GetPoco(modifiedData);

            // A match with the same Id is the record being edited itself, so saving it unchanged
            // still passes.
            return existingPoco == null || (existingPoco.Id == modifiedData.Id);
        }

        /// <summary>
        /// Creates a Where expression using the Property and value
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Expression</returns>
        private Expression<Func<TPoco, bool>> CreateWhereExpression(TPoco data)
        {            
            MemberInfo propertyInfo;
                       
            // Value-type properties are boxed to object in the lambda, which wraps the member
            // access in a Convert node; it is unwrapped here to reach the property.
            if (Property.Body is UnaryExpression)
                propertyInfo = typeof(TPoco).GetProperty(((MemberExpression)((UnaryExpression)Property.Body).Operand).Member.Name);
            else
                propertyInfo = typeof(TPoco).GetProperty(((MemberExpression)Property.Body).Member.Name);

            ParameterExpression parameter = Expression.Parameter(typeof(TPoco), "x");
            // The constant takes the value of the record under test, so the filter reads as x.Prop
            // == value; a null value compares to null.
            BinaryExpression binaryExpression = Expression.Equal(Expression.MakeMemberAccess(parameter, propertyInfo), Expression.Constant(GetPropertyValue(data), ((PropertyInfo)propertyInfo).PropertyType));
            return Expression.Lambda<Func<TPoco, bool>>(binaryExpression, new[] { parameter });
        }

        /// <summary>
        /// Gets the poco.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>The poco if found or null.</returns>
        private TPoco GetPoco(TPoco data)
        {
            QueryParameters<TPoco> query = new QueryParameters<TPoco>();
            query.SetWhere(CreateWhereExpression(data));

            return CRUDHelper<TPoco>.Find(Container, query);
        }
    }
}
