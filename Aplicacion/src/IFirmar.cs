/*
 * Extends IFormControl with Firmar, matching the WPF command Executed handler signature.
 */
using System.Windows.Input;

namespace Aplicacion
{
    public interface IFirmar : IFormControl
    {
        void Firmar(object sender, ExecutedRoutedEventArgs e);
    }
}
