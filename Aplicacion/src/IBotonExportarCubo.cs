/*
 * Standalone contract: one Executed-style handler, independent of IFormControl.
 */
using System.Windows.Input;

namespace Aplicacion
{
    public interface IBotonExportarCubo
    {
        void ExportarCubo(object sender, ExecutedRoutedEventArgs e);
    }
}
