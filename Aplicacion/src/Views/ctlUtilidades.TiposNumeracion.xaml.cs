/*
 * Adds a fixed list of nine short text codes to the ctlUtilidades control.
 */
using System.Windows.Controls;

namespace Aplicacion.Views
{
    public partial class ctlUtilidades : UserControl, IRetornaObjGlobal, IFormControl
    {
        /// <summary>
        /// Readonly fixes only the reference; the array's elements can still be reassigned.
        /// </summary>
        private static readonly string[] TiposCambioNumeracion =
            new[] { "PR", "PV", "AV", "FV", "PC", "AC", "FC", "LIQ", "AL" };
    }
}
