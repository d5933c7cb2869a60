/*
 * Encodes which node types may contain which others: root holds a body, body and cells hold
 * paragraphs and tables, paragraphs hold runs and hyperlinks, and runs hold text, breaks and
 * images. Node overrides of IsValidChildNode call these checks. AreValidChildNodes and
 * ValidateChildNode then run any parent's IsValidChildNode over candidate children.
 */
using System;
using System.Collections.Generic;
using Infragistics.Undo;

namespace Infragistics.Documents.RichText
{
    internal class SchemaValidator
    {
        private static readonly Type[] g_LeafNodeTypes;

        static SchemaValidator()
        {
            // Text, break and image nodes are the leaves; no other type is listed.
            g_LeafNodeTypes = new[] { typeof(TextNode), typeof(BreakNode), typeof(ImageNode) };
        }

        /// <summary>
        /// Uses exact type equality, so a subclass of a leaf type is reported as able to have
        /// children.
        /// </summary>
        internal static bool CanHaveChildren(Type nodeType)
        {
            return Array.IndexOf(g_LeafNodeTypes, nodeType) < 0;
        }

        internal static bool CanBeChildOfRun(NodeBase node)
        {
            return node is TextNode
                || node is BreakNode
                || node is ImageNode;
        }

        internal static bool IsValidParagraphDescendant(NodeBase node)
        {
            // <r> is actually a child of hyperlink node -- but asking for this type of check should be transparent
            return node is RunNode || CanBeChildOfRun(node);
        }

        internal static bool CanBeChildOfBody(NodeBase node)
        {
            return node is ParagraphNode || node is TableNode;
        }

        internal static bool CanBeChildOfRoot(NodeBase node)
        {
            return node is DocumentBodyNode;
        }

        internal static bool CanBeChildOfParagraph(NodeBase node)
        {
            return node is RunNode || node is HyperlinkNode;
        }

        internal static bool CanBeChildOfCell(NodeBase node)
        {
            return node is ParagraphNode || node is TableNode;
        }

        /// <summary>
        /// True for an empty sequence; stops at the first child the parent rejects.
        /// </summary>
        internal static bool AreValidChildNodes(NodeBase parent, IEnumerable<NodeBase> childNodes)
        {
            foreach (var node in childNodes)
            {
                if (!parent.IsValidChildNode(node))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Throws ArgumentException naming the child and parent type names, for example "TextNode
        /// cannot be child of ParagraphNode."
        /// </summary>
        internal static void ValidateChildNode(NodeBase parent, NodeBase child)
        {
            if (!parent.IsValidChildNode(child))
            {
                throw new ArgumentException(string.Format(
                    "{0} cannot be child of {1}.",
                    child.GetType().Name,
                    parent.GetType().Name));
            }
        }
    }
}
