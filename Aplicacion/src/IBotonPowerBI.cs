/*
 * Standalone contract: one WPF Executed-style handler, not inheriting IFormControl.
 */
using System.Windows.Input;

namespace Aplicacion
{
    public interface IBotonPowerBI
    {
        void PowerBI(object sender, ExecutedRoutedEventArgs e);
    }
}
