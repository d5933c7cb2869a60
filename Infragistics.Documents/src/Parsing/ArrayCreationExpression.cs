using System.Collections.Generic;

namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// An expression that creates an array.
    /// </summary>
    internal sealed class ArrayCreationExpression : Expression
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ArrayCreationExpression"/> class.
        /// </summary>
        /// <param name="elementType">The type of the elements of the array.</param>
        /// <param name="lengthExpression">An expression containing the length of the eventual array.</param>
        public ArrayCreationExpression(TypeNameExpression elementType, Expression lengthExpression)
        {
            // Only the length is set by this overload, while Elements stays null. The other
            // overload sets Elements and leaves LengthExpression null.
            this.ElementType = elementType;
            this.LengthExpression = lengthExpression;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ArrayCreationExpression"/> class.
        /// </summary>
        /// <param name="elementType">The type of the elements of the array.</param>
        /// <param name="elements">The elements (of <paramref name="elementType"/>) with which to populate the array.</param>
        /// <param name="valuesPerLine">The number of array elements to print per line.</param>
        public ArrayCreationExpression(TypeNameExpression elementType, IEnumerable<object> elements, int valuesPerLine = int.MaxValue)
        {
            // The default of int.MaxValue effectively keeps all elements on one line. The sequence
            // is stored as passed, so a lazy sequence is only enumerated when written.
            this.ElementType = elementType;
            this.Elements = elements;
            this.ValuesPerLine = valuesPerLine;
        }

        /// <summary>
        /// Evaluates the node using the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor to evaluate the code object.</param>
        public override void Accept(ICodeObjectVisitor visitor)
        {
            visitor.VisitArrayCreationExpression(this);
        }

        /// <summary>
        /// Gets the elements (of <see cref="ElementType"/>) with which to populate the array.
        /// </summary>
        /// <value>The array element values.</value>
        public IEnumerable<object> Elements
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the type of the elements of the array.
        /// </summary>
        public TypeNameExpression ElementType
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the expression containing the length of the eventual array.
        /// </summary>
        public Expression LengthExpression
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the number of array elements to print per line.
        /// </summary>
        /// <value>The values per line.</value>
        public int ValuesPerLine
        {
            get;
            private set;
        }
    }
}
