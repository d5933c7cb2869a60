/*
 * Extends IFormControl with ExportarPdftoPath, a WPF Executed-signature command handler.
 */
using System.Windows.Input;

namespace Aplicacion
{
    public interface IExportarPdftoPath : IFormControl
    {
        void ExportarPdftoPath(object sender, ExecutedRoutedEventArgs e);
    }
}
