/*
 * Text editor that caps its value at 20 characters and keeps it in capitals. Typed text with
 * lowercase letters is swallowed and sent again in capitals. Pasted text is trimmed and
 * capitalized, and any paste that is not Unicode text is cancelled. A space is blocked at the
 * start of the value.
 */
using Infragistics.Windows.Editors;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Aplicacion.Controls
{



    public class UGLoteEditor : XamTextEditor
    {
        public UGLoteEditor()
        {
            // máx 20
            ValueConstraint = new ValueConstraint { MaxLength = 20 };

            DataObject.AddPastingHandler(this, OnPasting);
        }

        /// <summary>
        /// Null becomes empty before trimming, so a paste of "  lote1 " yields "LOTE1".
        /// </summary>
        private static string Normalizar(string texto) =>
            (texto ?? string.Empty).Trim().ToUpperInvariant();

        protected override void OnPreviewKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            // Only a space at caret position 0 is blocked, so the value cannot start with a space;
            // spaces further along are allowed.
            if (e.Key == Key.Space && SelectionStart == 0)
            {
                e.Handled = true;
                return;
            }
            base.OnPreviewKeyDown(e);
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            // Only text containing a lowercase letter that capitals change is intercepted and
            // re-raised in capitals, so the new composition is never intercepted again.
            if (e.Text != null && e.Text.Any(char.IsLower) && e.Text.ToUpperInvariant() != e.Text)
            {
                // Marking the event handled drops the original keystroke. The capitals are then
                // inserted as a new composition aimed at the same source.
                e.Handled = true;
                var normalizado = Normalizar(e.Text);
                if (normalizado.Length > 0)
                {
                    TextCompositionManager.StartComposition(
                        new TextComposition(InputManager.Current, (IInputElement)e.OriginalSource, normalizado));
                }
                return;
            }
            base.OnPreviewTextInput(e);
        }

        private void OnPasting(object sender, DataObjectPastingEventArgs e)
        {
            // A paste holding no Unicode text is cancelled rather than passed through
            // unnormalized.
            if (e.DataObject.GetDataPresent(DataFormats.UnicodeText))
            {
                var texto = e.DataObject.GetData(DataFormats.UnicodeText) as string ?? string.Empty;
                var normalizado = Normalizar(texto);
                // The data object is replaced only when normalization changed the text;
                // already-normalized pastes go through untouched.
                if (normalizado != texto)
                {
                    var nuevo = new DataObject();
                    nuevo.SetData(DataFormats.UnicodeText, normalizado);
                    e.DataObject = nuevo;
                }
            }
            else
            {
                e.CancelCommand();
            }
        }
    }
}
