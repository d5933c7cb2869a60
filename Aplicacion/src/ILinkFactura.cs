/*
 * Standalone contract: one Executed-style handler, independent of IFormControl.
 */
using System.Windows.Input;

namespace Aplicacion
{
    public interface ILinkFactura
    {
        void LinkFactura(object sender, ExecutedRoutedEventArgs e);
    }
}
