namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// This is the base of the code model. Each node dispatches to the visitor method that matches
    /// its concrete type.
    /// </summary>
    internal abstract class CodeObject
    {
        /// <summary>
        /// Allows the user to evaluate the CodeObject using the passed-in visitor.
        /// </summary>
        /// <param name="visitor">The code visitor to evaluate the node.</param>
        public abstract void Accept(ICodeObjectVisitor visitor);
    }
}
