using System;
using System.Linq;
using Infragistics.Documents.RichText.Collections;
using Infragistics.Documents.RichText.Serialization;
using Infragistics.Documents.Core.CSS.Values;
using Infragistics.Documents.Core.CSS;
using Infragistics.Documents.RichText.Html;
using System.IO;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Provides extension methods for working with the <see cref="HtmlSerializationProvider"/>.
    /// </summary>
    /// <remarks>
    /// <p class="body">These extension methods are discovered through normal assembly probing; 
    /// no special registration is needed before a <see cref="RichTextDocument"/> is loaded 
    /// or saved.</p>
    /// </remarks>
    public static class HtmlSerializationProviderExtensions
    {
        #region Methods

        /// <summary>
        /// Loads the <see cref="RichTextDocument"/> from a file that contains the HTML representation of the document.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// <see cref="RichTextDocument"/> will be loaded from the file given. If the file given does not exist or is 
        /// empty, an empty document will be loaded. Any contents of the document prior to loading the file will be lost.
        /// </p>
        /// </remarks>
        /// <param name="document">The <tt>RichTextDocument</tt> to load.</param>
        /// <param name="filePath">The file from which to load the document.</param>
        /// <param name="options">The options used to load the document.</param>
        /// <seealso cref="Html.HtmlLoadOptions"/>
        /// <seealso cref="SaveToHtml(RichTextDocument, string, Html.HtmlSaveOptions)"/>
        /// <seealso cref="SaveToHtml(RichTextDocument, Stream, Html.HtmlSaveOptions)"/>
        /// <seealso cref="LoadFromHtml(RichTextDocument, Stream, Html.HtmlLoadOptions)"/>
        public static void LoadFromHtml(this RichTextDocument document, string filePath, HtmlLoadOptions options = null)
        {
            SerializationUtilities.VerifyNotNull(document, "document");

            document.Load(HtmlSerializationProvider.Instance, filePath, options);
        } // LoadFromHtml

        /// <summary>
        /// Loads the <see cref="RichTextDocument"/> from a stream that contains the HTML representation of the document.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// <see cref="RichTextDocument"/> will be loaded from the stream given. If the stream given has no data, an
        /// empty document will be loaded. Any contents of the document prior to loading the file will be lost.
        /// </p>
        /// </remarks>
        /// <param name="document">The <tt>RichTextDocument</tt> to load.</param>
        /// <param name="stream">The stream from which to load the document.</param>
        /// <param name="options">The options used to load the document.</param>
        /// <seealso cref="Html.HtmlLoadOptions"/>
        /// <seealso cref="SaveToHtml(RichTextDocument, string, Html.HtmlSaveOptions)"/>
        /// <seealso cref="SaveToHtml(RichTextDocument, Stream, Html.HtmlSaveOptions)"/>
        /// <seealso cref="LoadFromHtml(RichTextDocument, string, Html.HtmlLoadOptions)"/>
        public static void LoadFromHtml(this RichTextDocument document, Stream stream, HtmlLoadOptions options = null)
        {
            SerializationUtilities.VerifyNotNull(document, "document");

            document.Load(HtmlSerializationProvider.Instance, stream, options);
        } // LoadFromHtml

        /// <summary>
        /// Saves the <see cref="RichTextDocument"/> to a file as the HTML representation of the document.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// <see cref="RichTextDocument"/> will be saved to the file given. If the file given exists, it will be overwritten.
        /// </p>
        /// <p class="body">
        /// The document is serialized as normal XHTML document with a root HTML element and BODY element containing the content
        /// of the document. This format is nearly identical for both the reading and writing of the document. The major difference
        /// between the two is in the handling of namespaces - because the reader tries to be as forgiving as possible for documents
        /// containing XML markup with arbitrary namespaces, it is possible for the markup to not be preserved when the document is
        /// loaded.
        /// </p>
        /// <p class="body">
        /// When possible, the HTML reader marks up the contents of the body for more obvious consumption of the content by the consumer. For 
        /// example, for documents that are meant to be grouped in a hierarchical manner with headings, the reader will place a SECTION block without NAME or CLASS attributes around each
        /// top level section allowing the discovery of the content of each section. It will also utilize HEADING blocks in place of P blocks where a paragraph is styled
        /// as a heading.
        /// </p>
        /// </remarks>
        /// <param name="document">The <tt>RichTextDocument</tt> to save.</param>
        /// <param name="filePath">The file to which the document should be saved.</param>
        /// <param name="options">The options used to save the document.</param>
        /// <seealso cref="Html.HtmlSaveOptions"/>
        /// <seealso cref="LoadFromHtml(RichTextDocument, string, Html.HtmlLoadOptions)"/>
        /// <seealso cref="LoadFromHtml(RichTextDocument, Stream, Html.HtmlLoadOptions)"/>
        /// <seealso cref="SaveToHtml(RichTextDocument, Stream, Html.HtmlSaveOptions)"/>
        public static void SaveToHtml(this RichTextDocument document, string filePath, HtmlSaveOptions options = null)
        {
            SerializationUtilities.VerifyNotNull(document, "document");

            document.Save(HtmlSerializationProvider.Instance, filePath, options);
        } // SaveToHtml

        /// <summary>
        /// Saves the <see cref="RichTextDocument"/> to a stream as the HTML representation of the document.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// <see cref="RichTextDocument"/> will be saved to the stream given.
        /// </p>
        /// <p class="body">
        /// The document is serialized as normal XHTML document with a root HTML element and BODY element containing the content
        /// of the document. This format is nearly identical for both the reading and writing of the document. The major difference
        /// between the two is in the handling of namespaces - because the reader tries to be as forgiving as possible for documents
        /// containing XML markup with arbitrary namespaces, it is possible for the markup to not be preserved when the document is
        /// loaded.
        /// </p>
        /// <p class="body">
        /// When possible, the HTML reader marks up the contents of the body for more obvious consumption of the content by the consumer. For 
        /// example, for documents that are meant to be grouped in a hierarchical manner with headings, the reader will place a SECTION block without NAME or CLASS attributes around each
        /// top level section allowing the discovery of the content of each section. It will also utilize HEADING blocks in place of P blocks where a paragraph is styled
        /// as a heading.
        /// </p>
        /// </remarks>
        /// <param name="document">The <tt>RichTextDocument</tt> to save.</param>
        /// <param name="stream">The stream to which the document should be saved.</param>
        /// <param name="options">The options used to save the document.</param>
        /// <seealso cref="Html.HtmlSaveOptions"/>
        /// <seealso cref="LoadFromHtml(RichTextDocument, string, Html.HtmlLoadOptions)"/>
        /// <seealso cref="LoadFromHtml(RichTextDocument, Stream, Html.HtmlLoadOptions)"/>
        /// <seealso cref="SaveToHtml(RichTextDocument, string, Html.HtmlSaveOptions)"/>
        public static void SaveToHtml(this RichTextDocument document, Stream stream, HtmlSaveOptions options = null)
        {
            SerializationUtilities.VerifyNotNull(document, "document");

            document.Save(HtmlSerializationProvider.Instance, stream, options);
        } // SaveToHtml

        #region PopulateStyle

        /// <summary>
        /// Populates a <see cref="StyleDeclarationBlock"/> based on the <see cref="ParagraphIndentationSettings"/>.
        /// </summary>
        /// <param name="indentation">The indentation settings.</param>
        /// <param name="style">The style block.</param>
        /// <param name="rootNode">The Root node.</param>
        /// <param name="rightToLeft">Indicates whether the paragraph is right to left.</param>
        internal static void PopulateStyle(this ParagraphIndentationSettings indentation, StyleDeclarationBlock style, DocumentRootNode rootNode, bool? rightToLeft)
        {
            // A null direction is treated as left to right.
            bool fRightToLeft = rightToLeft != null && rightToLeft.Value;

            // The logical start becomes the right margin for right-to-left paragraphs, so Start is
            // read in both directions.
            Indentation? indent = indentation.Start;

            // With no indent or no extent, nothing is added and any existing margin declaration is
            // kept.
            if (indent == null)
                return;

            Extent? extent = indent.Value.Extent;

            if (extent == null)
                return;

            // Depending on Paragraph Direction determine where to set the indentation
            string attributeName = fRightToLeft ? "margin-right" : "margin-left";


            // Convert the indentation to Points
            var indentationWidth = new DimensionValue(extent.Value.Points, "pt");
            // The value is emitted in points, for example an extent of 36 points becomes "36pt".
            // The false argument is passed through to StyleDeclaration.
            var indentationStyle = new StyleDeclaration(attributeName, indentationWidth, false);
            style.Add(indentationStyle);

        }

        /// <summary>
        /// Populates a <see cref="StyleDeclarationBlock"/> based on the <see cref="ParagraphVerticalSpacing"/>.
        /// </summary>
        /// <param name="spacing">The Paragraph Vertical Spacing settings.</param>
        /// <param name="style">The Style block.</param>
        /// <param name="rootNode">The Root node.</param>
        /// <param name="attributeName">The Attribute name to be used: 'padding-top' or 'padding-bottom'.</param>
        internal static void PopulateStyle(this ParagraphVerticalSpacing spacing, StyleDeclarationBlock style, DocumentRootNode rootNode, string attributeName)
        {
            // Spacing with no extent adds no declaration, so the style falls back to whatever
            // padding was already there.
            if (spacing.Extent != null)
            {
                // The extent is written in points on the attribute supplied by the caller, for
                // example padding-top: 12pt.
                var altSpacingStyle = new DimensionValue(spacing.Extent.Value.Points, "pt");
                var altSpacing = new StyleDeclaration(attributeName, altSpacingStyle, false);
                style.Add(altSpacing);
            }
        }

        #endregion // PopulateStyle

        #endregion // Methods
    }
}
