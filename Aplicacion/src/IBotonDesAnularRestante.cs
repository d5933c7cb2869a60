/*
 * Extends IFormControl with DesAnularRestante, a WPF Executed-signature command handler.
 */
using System.Windows.Input;

namespace Aplicacion
{
    public interface IBotonDesAnularRestante : IFormControl
    {
        void DesAnularRestante(object sender, ExecutedRoutedEventArgs e);
    }
}
