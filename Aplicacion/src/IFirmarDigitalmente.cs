/*
 * Extends IFormControl with FirmarDigitalmente, a WPF Executed-signature command handler.
 */
using System.Windows.Input;

namespace Aplicacion
{
    public interface IFirmarDigitalmente : IFormControl
    {
        void FirmarDigitalmente(object sender, ExecutedRoutedEventArgs e);
    }
}
