/*
 * Collects the EBNF text of one syntax rule into a string by sending the base serializer's output
 * into a StringBuilder.
 */
namespace Infragistics.Documents.Parsing
{
    using System.Linq;
    using System.Text;

    internal class EbnfRuleStringCreator : EbnfRuleSerializerBase
    {
        #region Fields

        private readonly StringBuilder _builder = new StringBuilder();
        
        #endregion // Fields

        #region Protected Methods

        protected override void Write(char value)
        {
            _builder.Append(value);
        }

        protected override void Write(string value)
        {
            _builder.Append(value);
        }

        protected override void WriteLine()
        {
            // Line breaks come from AppendLine, so they use Environment.NewLine.
            _builder.AppendLine();
        }

        #endregion // Protected Methods

        #region Public Methods

        /// <summary>
        /// Each call builds a fresh serializer, so no text carries over between calls. The whole
        /// rule tree is written before the buffer is read.
        /// </summary>
        public static string GetEbnfString(SyntaxRule rule)
        {
            EbnfRuleStringCreator serializer = new EbnfRuleStringCreator();

            rule.Accept(serializer);

            return serializer._builder.ToString();
        }

        #endregion // Public Methods

        #region Private Methods

        /// <summary>
        /// Private, so instances exist only inside GetEbnfString.
        /// </summary>
        private EbnfRuleStringCreator()
        {
        }

        #endregion // Private Methods
    }
}
