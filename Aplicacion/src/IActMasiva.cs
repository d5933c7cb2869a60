/*
 * Standalone contract with one WPF Executed-style handler; IFormControl not required.
 */
using System.Windows.Input;

namespace Aplicacion
{
    public interface IActMasiva
    {
        void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e);
    }
}
