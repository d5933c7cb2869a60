/*
 * Wraps a rich text list with the template wrapper and number id used when the document is
 * serialized. Instances made for loading carry no template wrapper. Instances made for saving
 * resolve one from the list's own template, from a shared wrapper map, or from the list style
 * found in the root node's styles.
 */
using System.Collections.Generic;

namespace Infragistics.Documents.RichText.Serialization
{
    internal class ListWrapper
    {
        public readonly RichTextList List;
        public ListTemplateWrapper ListTemplateWrapper;
        public int NumId = 0;

        /// <summary>
        /// A template wrapper is resolved only when a root node is given, so CreateForLoading
        /// leaves ListTemplateWrapper null.
        /// </summary>
        private ListWrapper(RichTextList list, DocumentRootNode rootNode, ListTemplate listStyleListTemplate, Dictionary<ListTemplate, ListTemplateWrapper> sharedTemplateWrappers)
        {
            this.List = list;
            if (rootNode != null)
            {
                this.ListTemplateWrapper = this.GetListTemplateResolved(rootNode, listStyleListTemplate, sharedTemplateWrappers);
            }
        }

        public static ListWrapper CreateForLoading(RichTextList list)
        {
            return new ListWrapper(list, null, null, null);
        }

        public static ListWrapper CreateForSaving(RichTextList list, DocumentRootNode rootNode, ListTemplate listStyleListTemplate = null,
            Dictionary<ListTemplate, ListTemplateWrapper> sharedTemplateWrappers = null)
        {
            return new ListWrapper(list, rootNode, listStyleListTemplate, sharedTemplateWrappers);
        }

        private ListTemplateWrapper GetListTemplateResolved(DocumentRootNode rootNode, ListTemplate listStyleListTemplate, Dictionary<ListTemplate, ListTemplateWrapper> sharedTemplateWrappers)
        {
            // If the list has its own template, a wrapper already in the shared map is reused, so
            // lists with the same template share one wrapper. Otherwise a new wrapper is made.
            if (this.List.Template != null)
            {
                ListTemplateWrapper wrapper;
                if (sharedTemplateWrappers != null && sharedTemplateWrappers.TryGetValue(this.List.Template, out wrapper))
                    return wrapper;

                return new ListTemplateWrapper(this.List.Template);
            }

            if (this.List.ListStyleId == null)
            {
                return new ListTemplateWrapper(new ListTemplate());
            }

            // A missing style id, or a style entry that is null or not a ListStyle, yields a
            // wrapper around an empty template.
            var listStyle = rootNode.Styles[this.List.ListStyleId] as ListStyle;
            if (listStyle == null)
            {
                return new ListTemplateWrapper(new ListTemplate());
            }

            // A supplied template for the list style is linked through StyleLink. Otherwise a
            // style with a template yields an empty template linked through NumStyleLink.
            if (listStyleListTemplate != null)
            {
                return new ListTemplateWrapper(listStyleListTemplate) { StyleLink = this.List.ListStyleId };
            }

            if (listStyle.Template == null)
            {
                return new ListTemplateWrapper(new ListTemplate());
            }

            return new ListTemplateWrapper(new ListTemplate()) { NumStyleLink = this.List.ListStyleId };
        }
    }
}
