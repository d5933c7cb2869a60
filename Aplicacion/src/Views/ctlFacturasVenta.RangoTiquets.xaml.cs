/*
 * Adds to the partial ctlFacturasVenta control a fixed, shared list of three field names:
 * Serie_fs, Numero_fs_desde and Numero_fs_hasta.
 */
using System.Windows.Controls;
using Aplicacion.Interfaces;

namespace Aplicacion.Views {
    /// <summary>
    /// Lógica de interacción para ctlFacturasVenta.xaml
    /// </summary>
    public partial class ctlFacturasVenta :
        UserControl,
        IFacturas,
        IFormDatos,
        IFormControlBarraPrincipal,
        IFormControl,
        IAñadirDocumento,
        GlobalesClientes.IMenuAccesosDirectos,
        IReportePdfPorEmail,
        IAbono,
        IFormControlConMasivo,
        IActMasiva,
        IBotonExportarCombinarWord,
        IMailing,
        IBotonPowerBI,
        IFirmarDigitalmente,
        IGuardarContinuar
    {
        /// <summary>
        /// Only the array reference is read-only; its three elements can still be overwritten, and
        /// any change would be seen by every instance.
        /// </summary>
        private static readonly string[] CamposRangoTiquets = {
            "Serie_fs",
            "Numero_fs_desde",
            "Numero_fs_hasta"
        };
    }
}
