using Aplicacion.Mensajes;
using Aplicacion.Model;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion.Views
{
    /// <summary>
    /// Guardar el documento como patrón de facturación periódica (botón btnPatron): lo admiten los perfiles con
    /// <see cref="AccionesDoc.GuardarPatron"/> (facturas de venta).
    /// </summary>
    public partial class ctlDocumentoRest : IGuardarPatron
    {
        public void GuardarPatron()
        {
            if (AccionNoAdmitida(AccionesDoc.GuardarPatron, "guardarse como patrón"))
                return;
            var popup = new FrmAñadirPatron();
            if (popup.ShowDialog() != true)
                return;
            // La línea en curso entra en el documento antes de validarlo, como al guardar.
            grdLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            CierraLineaActual();
            if (QuitaLineasVacias())
                RecalculaTotalesDoc();
            grdLineas.ActiveRecord = null;
            // Un documento guardado y sin cambios ya se validó al guardarlo (y, bloqueado, ya no pasaría la validación de un guardado);
            // si no, decide la validación del documento: las confirmaciones del guardado no se hacen para un patrón.
            Resultado valida = DocumentoGuardadoSinCambios() ? Resultado.Nada() : docModel.Validar(MarcaNoValidarEstoc, _autorizacionNoValidarEstoc);
            Dialogos.Mostrar(valida.Ok ? docModel.GuardarPatron(popup.FechaInicioPeriodo, popup.FechaFinPeriodo, popup.Periodicidad) : valida);
        }
    }
}
