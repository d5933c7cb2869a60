// Stand-in for AvalonEdit's editor (ICSharpCode.AvalonEdit): the text editor of the SQL screen,
// over a WPF TextBox (no syntax colouring, no line-number margin).
using System;
using System.Windows.Controls;
using System.Windows.Markup;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Highlighting;

[assembly: XmlnsDefinition("http://icsharpcode.net/sharpdevelop/avalonedit", "ICSharpCode.AvalonEdit")]

namespace ICSharpCode.AvalonEdit
{
    public class TextEditor : TextBox
    {
        public TextEditor()
        {
            AcceptsReturn = true;
            AcceptsTab = true;
            HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            Document = new TextDocument(this);
        }

        /// <summary>The text of the editor, edited through its offsets.</summary>
        public TextDocument Document { get; }

        /// <summary>Kept for the callers; the TextBox draws no line-number margin.</summary>
        public bool ShowLineNumbers { get; set; }

        /// <summary>Kept for the callers; the TextBox draws the text in one colour.</summary>
        public IHighlightingDefinition SyntaxHighlighting { get; set; }

        /// <summary>The offset of the caret in the text.</summary>
        public int CaretOffset
        {
            get => CaretIndex;
            set => CaretIndex = Math.Max(0, Math.Min(value, Text.Length));
        }
    }
}

namespace ICSharpCode.AvalonEdit.Document
{
    public class TextDocument
    {
        private readonly TextBox _caja;

        internal TextDocument(TextBox caja)
        {
            _caja = caja;
        }

        public string Text
        {
            get => _caja.Text;
            set => _caja.Text = value;
        }

        /// <summary>Inserts the text at the offset; a caret at or after it moves past the insertion.</summary>
        public void Insert(int offset, string text)
        {
            if (string.IsNullOrEmpty(text)) return;
            int caret = _caja.CaretIndex;
            _caja.Text = _caja.Text.Insert(offset, text);
            _caja.CaretIndex = caret >= offset ? caret + text.Length : caret;
        }
    }
}
