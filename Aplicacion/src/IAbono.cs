/*
 * Extends IFormControl with Abono, shaped as a WPF command Executed handler.
 */
using System.Windows.Input;

namespace Aplicacion
{
    public interface IAbono : IFormControl
    {
        void Abono(object sender, ExecutedRoutedEventArgs e);
    }
}
