/*
 * Pairs a list template with its style link, numbering style link and abstract number id, which
 * starts at zero.
 */
namespace Infragistics.Documents.RichText.Serialization
{
    internal class ListTemplateWrapper
    {
        public readonly ListTemplate ListTemplate;
        public string StyleLink, NumStyleLink;
        public int AbstractNumId = 0;

        public ListTemplateWrapper(ListTemplate listTemplate)
        {
            ListTemplate = listTemplate;
        }
    }
}
