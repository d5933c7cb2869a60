// Stand-in for AvalonEdit's search panel (ICSharpCode.AvalonEdit.Search): F3 looks for the next
// occurrence of the selected text (case-insensitive), from the end of the selection, wrapping at the end.
using System;
using System.Windows.Input;

namespace ICSharpCode.AvalonEdit.Search
{
    public class SearchPanel
    {
        private readonly TextEditor _editor;
        private string _buscado;

        private SearchPanel(TextEditor editor)
        {
            _editor = editor;
            _editor.PreviewKeyDown += Editor_PreviewKeyDown;
        }

        public static SearchPanel Install(TextEditor editor)
        {
            if (editor == null) throw new ArgumentNullException(nameof(editor));
            return new SearchPanel(editor);
        }

        private void Editor_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.F3) return;
            if (_editor.SelectionLength > 0) _buscado = _editor.SelectedText;
            if (string.IsNullOrEmpty(_buscado)) return;
            string texto = _editor.Text;
            int desde = Math.Min(_editor.SelectionStart + _editor.SelectionLength, texto.Length);
            int pos = texto.IndexOf(_buscado, desde, StringComparison.OrdinalIgnoreCase);
            if (pos < 0) pos = texto.IndexOf(_buscado, 0, StringComparison.OrdinalIgnoreCase);
            if (pos < 0) return;
            _editor.Select(pos, _buscado.Length);
            e.Handled = true;
        }
    }
}
