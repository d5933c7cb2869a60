/*
 * Standalone contract: one Executed-style handler, without IFormControl's members.
 */
using System.Windows.Input;
using System.Windows.Controls;

namespace Aplicacion
{
    public interface IBotonExportarCombinarWord
    {
        void ExportarCombinarWord(object sender, ExecutedRoutedEventArgs e);
    }
}
