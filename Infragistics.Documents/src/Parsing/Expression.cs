using System.Linq;

namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// Represents a code expression.
    /// </summary>
    internal abstract class Expression : CodeObject
    {
        /// <summary>
        /// Implicitly creates a BooleanLiteralExpression from a bool value.
        /// </summary>
        /// <param name="value">The value to use as the boolean literal contents.</param>
        /// <returns>A new instance of the BooleanLiteralExpression class.</returns>
        public static implicit operator Expression(bool value)
        {
            // The implicit conversions let literals be passed wherever an Expression is expected,
            // for example in Invoke arguments.
            return new BooleanLiteralExpression(value);
        }

        /// <summary>
        /// Implicitly creates an IntegerLiteralExpression from an int value.
        /// </summary>
        public static implicit operator Expression(int value)
        {
            return new IntegerLiteralExpression(value);
        }

        /// <summary>
        /// Implicitly creates an LongLiteralExpression from a long value.
        /// </summary>
        public static implicit operator Expression(long value)
        {
            return new LongLiteralExpression(value);
        }

        /// <summary>
        /// Implicitly creates a StringLiteralExpression from a string.
        /// </summary>
        public static implicit operator Expression(string value)
        {
            // A null string still becomes a StringLiteralExpression here. It does not become a
            // null Expression.
            return new StringLiteralExpression(value);
        }

        /// <summary>
        /// Creates a EnumMemberAccessExpression with the specified value.
        /// </summary>
        /// <param name="value">The value to access on a given enumeration.</param>
        public static EnumMemberAccessExpression<T> EnumMemberAccess<T>(T value)
        {
            return new EnumMemberAccessExpression<T>(value);
        }

        /// <summary>
        /// Creates an AssignmentExpression that represents a call to the assignment operator.
        /// </summary>
        /// <param name="value">An expression that is assigned to this expression.</param>
        public AssignmentExpression Assign(Expression value)
        {
            return new AssignmentExpression(this, value);
        }

        /// <summary>
        /// Converts an expression to a statement.
        /// </summary>
        /// <remarks>
        /// The statement will ultimately add a call to a semi-colon to the expression.
        /// That way, creating a statement for a call to an assignment operator becomes:
        ///     Expression.AsStatement(expression.Assign(value));
        /// or
        ///     expression.Assign(value).AsStatement();
        /// </remarks>
        public Statement AsStatement()
        {
            return new ExpressionStatement(this);
        }

        /// <summary>
        /// Creates a comparison expression (e.g. ==, !=, >, &lt;, >=, &lt;=
        /// between this expression and the one passed in.
        /// </summary>
        /// <param name="type">The comparison type to use.</param>
        /// <param name="other">The other expression to compare with</param>
        public ComparisonExpression Compare(ComparisonType type, Expression other)
        {
            return new ComparisonExpression(this, type, other);
        }

        /// <summary>
        /// Creates a collection element access expression to index into this expression
        /// using an indexer.
        /// </summary>
        /// <param name="indexerParam">The string value to pass into the indexer.</param>
        public CollectionElementAccessExpression GetElement(string indexerParam)
        {
            // The key is wrapped as a string literal, so it is written as a quoted indexer
            // argument.
            return new CollectionElementAccessExpression(this, new Expression[] { new StringLiteralExpression(indexerParam) });
        }

        /// <summary>
        /// Creates a collection element access expression to index into this expression
        /// using an indexer.
        /// </summary>
        /// <param name="indexerParam">The integer value to pass into the indexer.</param>
        public CollectionElementAccessExpression GetElement(int indexerParam)
        {
            return new CollectionElementAccessExpression(this, new Expression[] { new IntegerLiteralExpression(indexerParam) });
        }

        /// <summary>
        /// Creates a method invocation expression.
        /// </summary>
        /// <param name="methodName">The name of the method on this expression to invoke.</param>
        /// <param name="arguments">The parameters to pass into the parameter list of the invocation.</param>
        /// <returns>A new instance of the MethodInvocationExpression class.</returns>
        public MethodInvocationExpression Invoke(string methodName, params Expression[] arguments)
        {
            // With no arguments, the params array is empty rather than null.
            return new MethodInvocationExpression(this, methodName, arguments);
        }

        /// <summary>
        /// Creates an expression to access a property on this expression.
        /// </summary>
        /// <param name="propertyName">The name of the property to access.</param>
        /// <returns>A new instance of the PropertyAccessExpression class.</returns>
        public PropertyAccessExpression Property(string propertyName)
        {
            return new PropertyAccessExpression(this, propertyName);
        }
    }
}
