/*
 * Extends IFormControl with GuardarYContinuar, a WPF Executed-signature command handler.
 */
using System.Windows.Input;

namespace Aplicacion
{
    public interface IGuardarContinuar : IFormControl
    {
        void GuardarYContinuar(object sender, ExecutedRoutedEventArgs e);
    }
}
