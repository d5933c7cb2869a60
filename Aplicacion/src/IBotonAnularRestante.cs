/*
 * Extends IFormControl with AnularRestante, a WPF command Executed-signature handler.
 */
using System.Windows.Input;

namespace Aplicacion
{
    public interface IBotonAnularRestante : IFormControl
    {
        void AnularRestante(object sender, ExecutedRoutedEventArgs e);
    }
}
