namespace WELMEVEX.Core.Business
{
    using System;
    using System.Linq.Expressions;

    using WELMEVEX.Core.Common;

    /// <summary>
    /// Sql Instruction.
    /// </summary>
    /// <typeparam name="T">Type for property to update.</typeparam>
    public class SqlInstruction<T>
    {
        /// <summary>Property name.</summary>
        private string propertyName;

        /// <summary>Defines sql operation</summary>
        private SqlOp operation;

        /// <summary>Value to set</summary>
        private object value;

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlInstruction{T}"/> class.
        /// </summary>
        /// <param name="property">Property expression.</param>
        /// <param name="operation">Operation to perform.</param>
        /// <param name="value">Value to set.</param>
        public SqlInstruction(Expression<Func<T, long>> property, SqlOp operation, long value)
        {
            // Minus is stored as Plus with the sign flipped, so consumers only handle Plus; for
            // example, Minus 5 becomes Plus -5. Negating long.MinValue overflows silently in an
            // unchecked context.
            if (operation == SqlOp.Minus)
            {
                operation = SqlOp.Plus;
                value = -value;
            }

            // The long and double overloads use the local helper, which also accepts a body
            // wrapped in a conversion; it casts a body that is neither a member nor a unary
            // expression and throws InvalidCastException on it.
            this.Initialize(this.GetPropertyName(property), value, operation);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlInstruction{T}"/> class.
        /// </summary>
        /// <param name="property">Property expression.</param>
        /// <param name="operation">Operation to perform.</param>
        /// <param name="value">Value to set.</param>
        public SqlInstruction(Expression<Func<T, long?>> property, SqlOp operation, long value)
        {
            // This is the same Minus to Plus rewrite as above; the nullable target column does not
            // change the stored value type, which stays a long.
            if (operation == SqlOp.Minus)
            {
                operation = SqlOp.Plus;
                value = -value;
            }

            this.Initialize(property.GetMemberName(), value, operation);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlInstruction{T}"/> class.
        /// </summary>
        /// <param name="property">Property expression.</param>
        /// <param name="operation">Operation to perform.</param>
        /// <param name="value">Value to set.</param>
        public SqlInstruction(Expression<Func<T, decimal>> property, SqlOp operation, decimal value)
        {
            // Decimal negation is exact, so Minus 2.5 becomes Plus -2.5 with no precision change.
            if (operation == SqlOp.Minus)
            {
                operation = SqlOp.Plus;
                value = -value;
            }

            this.Initialize(property.GetMemberName(), value, operation);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlInstruction{T}"/> class.
        /// </summary>
        /// <param name="property">Property expression.</param>
        /// <param name="operation">Operation to perform.</param>
        /// <param name="value">Value to set.</param>
        public SqlInstruction(Expression<Func<T, decimal?>> property, SqlOp operation, decimal value)
        {
            if (operation == SqlOp.Minus)
            {
                operation = SqlOp.Plus;
                value = -value;
            }

            this.Initialize(property.GetMemberName(), value, operation);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlInstruction{T}"/> class.
        /// </summary>
        /// <param name="property">Property expression.</param>
        /// <param name="operation">Operation to perform.</param>
        /// <param name="value">Value to set.</param>
        public SqlInstruction(Expression<Func<T, double>> property, SqlOp operation, double value)
        {
            // Negating a double only flips the sign bit, so NaN and infinities keep working, with
            // negative infinity in place of positive.
            if (operation == SqlOp.Minus)
            {
                operation = SqlOp.Plus;
                value = -value;
            }

            this.Initialize(this.GetPropertyName(property), value, operation);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlInstruction{T}"/> class.
        /// </summary>
        /// <param name="property">Property expression.</param>
        /// <param name="value">Value to set.</param>
        public SqlInstruction(Expression<Func<T, string>> property, object value)
        {
            // This overload always uses Assign, whatever the value type; the value is stored as
            // given, so the caller is responsible for it matching the string column.
            this.Initialize(property.GetMemberName(), value, SqlOp.Assign);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlInstruction{T}"/> class.
        /// </summary>
        /// <param name="property">Property expression.</param>
        public SqlInstruction(Expression<Func<T, object>> property)
        {
            string propertyName = null;
            // Value-type members used as object are wrapped in a Convert node, so the member is
            // read from the operand; a unary body over a non-member leaves the name null.
            if (property.Body is UnaryExpression unary)
            {
                if (unary.Operand is MemberExpression member)
                {
                    propertyName = member.Member.Name; // Type 'xxx'.
                }
            }
            else
            {
                propertyName = property.GetMemberName(); // Type 'bool' or 'byte[]'.
            }

            // The value starts out null; callers can set Value afterwards through its public
            // setter.
            this.Initialize(propertyName, null, SqlOp.Assign);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlInstruction{T}"/> class.
        /// </summary>
        /// <param name="property">Property expression.</param>
        /// <param name="value">Value to set.</param>
        public SqlInstruction(Expression<Func<T, bool>> property, bool value)
        {
            this.Initialize(property.GetMemberName(), value, SqlOp.Assign);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlInstruction{T}"/> class.
        /// </summary>
        /// <param name="property">Property expression.</param>
        /// <param name="value">Value to set.</param>
        public SqlInstruction(Expression<Func<T, Guid>> property, Guid value)
        {
            this.Initialize(property.GetMemberName(), value, SqlOp.Assign);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlInstruction{T}"/> class.
        /// </summary>
        /// <param name="property">Property expression.</param>
        /// <param name="value">Value to set.</param>
        public SqlInstruction(Expression<Func<T, Guid?>> property, Guid? value)
        {
            this.Initialize(property.GetMemberName(), value, SqlOp.Assign);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlInstruction{T}"/> class.
        /// </summary>
        /// <param name="property">Property expression.</param>
        /// <param name="value">Value to set.</param>
        public SqlInstruction(Expression<Func<T, DateTime?>> property, DateTime value)
        {
            // This DateTime overload lets a non-nullable date be assigned to a nullable column;
            // the value is boxed as a DateTime.
            this.Initialize(property.GetMemberName(), value, SqlOp.Assign);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlInstruction{T}"/> class.
        /// </summary>
        /// <param name="property">Property expression.</param>
        /// <param name="value">Value to set.</param>
        public SqlInstruction(Expression<Func<T, DateTime?>> property, DateTime? value)
        {
            this.Initialize(property.GetMemberName(), value, SqlOp.Assign);
        }

        /// <summary>Gets the PropertyName for instruction</summary>
        public string PropertyName { get => this.propertyName; private set => this.propertyName = value; }

        /// <summary>Gets the Operation to update</summary>
        public SqlOp Operation { get => this.operation; private set => this.operation = value; }

        /// <summary>Gets or sets the Value to set in instruction</summary>
        public object Value { get => this.value; set => this.value = value; }

        /// <summary>Gets the member expression.</summary>
        /// <param name="expression">Member expression.</param>
        /// <returns>Expression as member.</returns>
        private string GetPropertyName(Expression<Func<T, long>> expression)
        {
            // A body that is neither a member nor a convert of one gives a null name instead of
            // throwing, as long as it is a unary expression.
            var member = expression.Body as MemberExpression ?? ((UnaryExpression)expression.Body).Operand as MemberExpression;
            return member?.Member.Name;
        }

        /// <summary>Gets the member expression.</summary>
        /// <param name="expression">Member expression.</param>
        /// <returns>Expression as member.</returns>
        private string GetPropertyName(Expression<Func<T, double>> expression)
        {
            var member = expression.Body as MemberExpression ?? ((UnaryExpression)expression.Body).Operand as MemberExpression;
            return member?.Member.Name;
        }

        /// <summary>Create a new Sql Instruction</summary>
        /// <param name="propertyName">Property name</param>
        /// <param name="value">Value</param>
        /// <param name="operation">Operation</param>
        private void Initialize(string propertyName, object value, SqlOp operation)
        {
            // No check is made here, so PropertyName can be null when the expression is not a
            // simple member access.
            this.PropertyName = propertyName;
            this.Operation = operation;
            this.Value = value;
        }
    }
}
