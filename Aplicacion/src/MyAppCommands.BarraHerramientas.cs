using Aplicacion.Interfaces;
using System.Windows;

namespace Aplicacion
{
    public static partial class MyAppCommands
    {
        /// <summary>
        /// Prepara la barra principal para la pantalla que se activa: los botones de las acciones
        /// opcionales se ven solo si la pantalla implementa la interfaz que los atiende (la misma
        /// que busca su manejador en frmPrincipal); los de las acciones comunes (IFormControl)
        /// quedan siempre a la vista.
        /// </summary>
        public static void ConfiguraBarraHerramientas(IFormControl pantalla)
        {
            var p = OASView.principal;
            if (p == null || pantalla == null) return;

            Muestra(p.btnGuardarYContinuar, pantalla is IGuardarContinuar);
            Muestra(p.btnAbono, pantalla is IAbono);

            bool esOp = pantalla is IOps;
            Muestra(p.btnCrearOp, esOp);
            Muestra(p.btnLanzarOp, esOp);
            Muestra(p.btnCerrarOp, esOp);
            Muestra(p.btnAnularPendiente, esOp);
            Muestra(p.btnBorrarLanzamiento, esOp);
            Muestra(p.btnBorrarCierre, esOp);
            Muestra(p.btnImprimirPropuesta, esOp);
            Muestra(p.btnImprimirLanzamiento, esOp);
            Muestra(p.btnImprimirCierre, esOp);

            Muestra(p.btnAnularRestante, pantalla is IBotonAnularRestante);
            Muestra(p.btnDesAnularRestante, pantalla is IBotonDesAnularRestante);
            Muestra(p.btnMailing, pantalla is IMailing);
            Muestra(p.btnMailJet, pantalla is IMailJet);
            Muestra(p.btnExportarCombinarWord, pantalla is IBotonExportarCombinarWord);
            Muestra(p.btnExportarCubo, pantalla is IBotonExportarCubo);
            Muestra(p.btnPowerBI, pantalla is IBotonPowerBI);
            Muestra(p.btnExportarPdftoPath, pantalla is IExportarPdftoPath);
            Muestra(p.btnReportePdfEmail, pantalla is IReportePdfPorEmail);
            Muestra(p.btnFirmarDocumento, pantalla is IFirmar);
            Muestra(p.btnFirmarDigitalmenteDoc, pantalla is IFirmarDigitalmente);
            Muestra(p.btnLinkFactura, pantalla is ILinkFactura);
            Muestra(p.btnActualizacionMasiva, pantalla is IActMasiva);
        }

        private static void Muestra(UIElement boton, bool visible)
        {
            if (boton != null) boton.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
