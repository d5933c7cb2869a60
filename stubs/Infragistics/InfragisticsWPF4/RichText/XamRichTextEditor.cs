// Stands in for the Infragistics WPF rich-text editor (namespace Infragistics.Controls.Editors: XamRichTextEditor):
// a WPF RichTextBox whose content is the editor's RichTextDocument.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Documents.RichText;

namespace Infragistics.Controls.Editors
{
    /// <summary>Editor de texto enriquecido: edita el documento en una RichTextBox.</summary>
    public class XamRichTextEditor : Control
    {
        private readonly RichTextBox _caja;

        public XamRichTextEditor()
        {
            _caja = new RichTextBox
            {
                AcceptsReturn = true,
                AcceptsTab = true,
                VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
                HorizontalScrollBarVisibility = ScrollBarVisibility.Disabled
            };
            Document = new RichTextDocument(_caja.Document);
            AddVisualChild(_caja);
            AddLogicalChild(_caja);
        }

        /// <summary>El documento que se edita.</summary>
        public RichTextDocument Document { get; }

        protected override int VisualChildrenCount => 1;
        protected override Visual GetVisualChild(int index) => _caja;
        protected override Size MeasureOverride(Size constraint) { _caja.Measure(constraint); return _caja.DesiredSize; }
        protected override Size ArrangeOverride(Size arrangeBounds) { _caja.Arrange(new Rect(arrangeBounds)); return arrangeBounds; }
    }
}
