/*
 * Walks WPF flow content by type, sending each element to an overridable method. VisitTextElement
 * is the entry point. It, VisitInline and VisitBlock test types in order and fall back to a
 * VisitUnknown method, while Span, Paragraph, Section, List and ListItem recurse into their
 * children. Leaf and unknown methods do nothing, so subclasses override them to act on content.
 */
using System;
using System.Windows.Documents;

namespace Infragistics.Controls
{
    internal class TextElementVisitor
    {
        internal virtual void VisitTextElement(TextElement textElement)
        {
            // ListItem is neither Inline nor Block, so it needs its own test; other elements, such
            // as table rows and cells, go to VisitUnknownTextElement.
            if (textElement is Inline)
                this.VisitInline(textElement as Inline);
            else if (textElement is Block)
                this.VisitBlock(textElement as Block);
            else if (textElement is ListItem)
                this.VisitListItem(textElement as ListItem);
            else
                this.VisitUnknownTextElement(textElement);
        }

        protected virtual void VisitInline(Inline inline)
        {
            // Bold, Italic, Underline and Hyperlink derive from Span, so they reach VisitSpan;
            // InlineUIContainer, Figure and Floater go to VisitUnknownInline.
            if (inline is Run)
                this.VisitRun(inline as Run);
            else if (inline is LineBreak)
                this.VisitLineBreak(inline as LineBreak);
            else if (inline is Span)
                this.VisitSpan(inline as Span);
            else
                this.VisitUnknownInline(inline);
        }

        protected virtual void VisitRun(Run run)
        {
        }

        protected virtual void VisitLineBreak(LineBreak lineBreak)
        {
        }

        protected virtual void VisitSpan(Span span)
        {
            foreach (Inline inline in span.Inlines)
                this.VisitInline(inline);
        }

        protected virtual void VisitUnknownInline(Inline unknown)
        {
        }

        protected virtual void VisitBlock(Block block)
        {
            // Table and BlockUIContainer fall to VisitUnknownBlock, so their content is not walked
            // unless a subclass overrides that method.
            if (block is Paragraph)
                this.VisitParagraph(block as Paragraph);
            else if (block is Section)
                this.VisitSection(block as Section);
            else if (block is List)
                this.VisitList(block as List);
            else
                this.VisitUnknownBlock(block);
        }

        protected virtual void VisitParagraph(Paragraph paragraph)
        {
            foreach (Inline inline in paragraph.Inlines)
                this.VisitInline(inline);
        }

        protected virtual void VisitSection(Section section)
        {
            foreach (Block block in section.Blocks)
                this.VisitBlock(block);
        }

        protected virtual void VisitList(List list)
        {
            foreach (ListItem listItem in list.ListItems)
                this.VisitListItem(listItem);
        }

        protected virtual void VisitUnknownBlock(Block unknown)
        {
        }

        protected virtual void VisitListItem(ListItem listitem)
        {
            foreach (Block block in listitem.Blocks)
                this.VisitBlock(block);
        }

        protected virtual void VisitUnknownTextElement(TextElement unknown)
        {
        }
    }
}
