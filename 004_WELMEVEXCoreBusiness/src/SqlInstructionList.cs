namespace WELMEVEX.Core.Business
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    using WELMEVEX.Core.Common;

    /// <summary>
    /// Sql Instruction List.
    /// </summary>
    /// <typeparam name="TPoco">Type of poco to update.</typeparam>
    public class SqlInstructionList<TPoco>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SqlInstructionList{TPoco}"/> class.
        /// </summary>
        public SqlInstructionList()
        {
            // Instructions is a public field and can be replaced or set to null by callers; Add
            // assumes it is not null.
            this.Instructions = new List<SqlInstruction<TPoco>>();
        }

        /// <summary>The instructions to execute</summary>
        public List<SqlInstruction<TPoco>> Instructions;

        /// <summary>Adds a new instruction.</summary>
        /// <param name="property">The property name</param>
        /// <param name="operation">The operation.</param>
        /// <param name="value">The value.</param>
        public void Add(Expression<Func<TPoco, long>> property, SqlOp operation, long value)
        {
            // Instructions are kept in the order they were added, and duplicates for the same
            // property are neither merged nor rejected.
            this.Instructions.Add(new SqlInstruction<TPoco>(property, operation, value));
        }

        /// <summary>Adds a new instruction.</summary>
        /// <param name="property">The property name</param>
        /// <param name="operation">The operation.</param>
        /// <param name="value">The value.</param>
        public void Add(Expression<Func<TPoco, decimal>> property, SqlOp operation, decimal value)
        {
            // Minus is rewritten to Plus with a negated value inside SqlInstruction, so listed
            // instructions never show Minus for numeric types.
            this.Instructions.Add(new SqlInstruction<TPoco>(property, operation, value));
        }

        /// <summary>Adds a new instruction.</summary>
        /// <param name="property">The property name</param>
        /// <param name="operation">The operation.</param>
        /// <param name="value">The value.</param>
        public void Add(Expression<Func<TPoco, decimal?>> property, SqlOp operation, decimal value)
        {
            this.Instructions.Add(new SqlInstruction<TPoco>(property, operation, value));
        }

        /// <summary>Adds a new instruction.</summary>
        /// <param name="property">The property name</param>
        /// <param name="operation">The operation.</param>
        /// <param name="value">The value.</param>
        public void Add(Expression<Func<TPoco, double>> property, SqlOp operation, double value)
        {
            // Double values are stored boxed as double, and they are not converted to decimal.
            this.Instructions.Add(new SqlInstruction<TPoco>(property, operation, value));
        }

        /// <summary>Adds a new instruction.</summary>
        /// <param name="property">The property name</param>
        /// <param name="value">The value.</param>
        public void Add(Expression<Func<TPoco, string>> property, string value)
        {
            // The string value is passed to the object overload, so it is stored as an Assign of
            // that string, and a null string stays a null value.
            this.Instructions.Add(new SqlInstruction<TPoco>(property, value));
        }

        /// <summary>Adds a new instruction.</summary>
        /// <param name="property">The property name</param>
        /// <param name="value">The value.</param>
        public void Add(Expression<Func<TPoco, bool>> property, bool value)
        {
            // Boolean updates are always Assign; no operation parameter is taken for non-numeric
            // types.
            this.Instructions.Add(new SqlInstruction<TPoco>(property, value));
        }

        /// <summary>Adds a new instruction.</summary>
        /// <param name="property">The property name</param>
        /// <param name="value">The value.</param>
        public void Add(Expression<Func<TPoco, Guid>> property, Guid value)
        {
            this.Instructions.Add(new SqlInstruction<TPoco>(property, value));
        }

        /// <summary>Adds a new instruction.</summary>
        /// <param name="property">The property name</param>
        /// <param name="value">The value.</param>
        public void Add(Expression<Func<TPoco, Guid?>> property, Guid? value)
        {
            this.Instructions.Add(new SqlInstruction<TPoco>(property, value));
        }

        /// <summary>Adds a new instruction.</summary>
        /// <param name="property">The property name</param>
        /// <param name="value">The value.</param>
        public void Add(Expression<Func<TPoco, DateTime?>> property, DateTime? value)
        {
            // A non-nullable DateTime argument binds here through implicit conversion, so the
            // value is stored as a nullable date.
            this.Instructions.Add(new SqlInstruction<TPoco>(property, value));
        }
    }
}
