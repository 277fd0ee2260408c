namespace WELMEVEX.Core.Business;

using System;
using System.Linq.Expressions;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Unity;
using WelmevexCore = WELMEVEX.Core;

/// <summary>
/// Provides a mechanism to create business rule that applies to a single property of a Poco being validated by the specified type.
/// </summary>
/// <typeparam name="TPoco">Type of Poco being validated by base class.</typeparam>
public abstract class PropertyBusinessRuleBase<TPoco> : BusinessRuleBase<TPoco>, WELMEVEX.Core.Validation.Rules.Contract.IPropertyBusinessRule<TPoco> where TPoco : class, WelmevexCore.Poco.IPoco
{
    /// <summary>
    /// Initializes a new instance of the PropertyBusinessRuleBase class.
    /// </summary>
    /// <param name="container">The container.</param>
    /// <param name="errorMessage">The error message.</param>
    /// <param name="property">The property.</param>
    protected PropertyBusinessRuleBase(IUnityContainer container, string errorMessage, Expression<Func<TPoco, object>> property) : base(container, errorMessage)
    {
        Property = property;
    }

    /// <summary>
    /// Gets or sets the name of the property.
    /// </summary>
    /// <value>The name of the property.</value>
    public Expression<Func<TPoco, object>> Property { get; set; }

    /// <summary>
    /// Gets the value of the property from the POCO.
    /// </summary>
    /// <param name="data">The data for which to obtain value for validation.</param>
    /// <returns>The property value to be validated.</returns>
    protected object GetPropertyValue(TPoco data)
    {
        if (data == null)
        {
            return null;
        }

        string propertyName;

        // Selectors that return value types are wrapped in a Convert to object, so the member sits
        // inside a UnaryExpression.
        if (Property.Body is UnaryExpression)
        {
            // Only a direct member access is supported; a method call or nested path throws
            // InvalidCastException here.
            propertyName = ((MemberExpression)((UnaryExpression)Property.Body).Operand).Member.Name;
        }
        else
        {
            propertyName = ((MemberExpression)Property.Body).Member.Name;
        }

        // The property is looked up on the runtime type by name, so a derived type's property of
        // the same name is read.
        return data.GetType().GetProperty(propertyName).GetValue(data, null);
    }

    /// <summary>
    /// Gets the value of the property from the POCO as a string.
    /// </summary>
    /// <param name="data">POCO from which to obtain the property value.</param>
    /// <returns>The property value as a string.</returns>
    protected string GetPropertyValueAsString(TPoco data)
    {
        if (data != null)
        {
            // A null property value becomes an empty string, the same result as a null record.
            return this.GetPropertyValue(data)?.ToString() ?? string.Empty;
        }
        return string.Empty;
    }
}
