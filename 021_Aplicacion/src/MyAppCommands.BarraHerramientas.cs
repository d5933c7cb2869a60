using System.Windows;

namespace Aplicacion
{
    public static partial class MyAppCommands
    {
        /// <summary>
        /// Pone la barra principal de la ventana para la pantalla activa: los botones que sólo
        /// sirven a las pantallas de un tipo (abono, órdenes de producción, firmas, correo,
        /// exportaciones...) se ven sólo si la pantalla implementa la interfaz a la que su botón
        /// pasa la orden. Los botones comunes (nuevo, guardar, borrar, imprimir...) quedan siempre.
        /// </summary>
        public static void ConfiguraBarraHerramientas(IFormControl pantalla)
        {
            var principal = Application.Current?.MainWindow as frmPrincipal;
            if (principal == null || principal.barraPrincipal == null)
            {
                return;
            }

            Muestra(principal.btnGuardarYContinuar, pantalla is IGuardarContinuar);
            Muestra(principal.btnAbono, pantalla is IAbono);
            Muestra(principal.GrupoOpcionesOp, pantalla is IOps);
            Muestra(principal.btnAnularRestante, pantalla is IBotonAnularRestante);
            Muestra(principal.btnDesAnularRestante, pantalla is IBotonDesAnularRestante);
            Muestra(principal.btnMailing, pantalla is IMailing);
            Muestra(principal.btnMailJet, pantalla is IMailJet);
            Muestra(principal.btnExportarCombinarWord, pantalla is IBotonExportarCombinarWord);
            Muestra(principal.btnExportarCubo, pantalla is IBotonExportarCubo);
            Muestra(principal.btnPowerBI, pantalla is IBotonPowerBI);
            Muestra(principal.btnExportarPdftoPath, pantalla is IExportarPdftoPath);
            Muestra(principal.btnReportePdfEmail, pantalla is IReportePdfPorEmail);
            Muestra(principal.btnFirmarDocumento, pantalla is IFirmar);
            Muestra(principal.btnFirmarDigitalmenteDoc, pantalla is IFirmarDigitalmente);
            Muestra(principal.btnLinkFactura, pantalla is ILinkFactura);
            Muestra(principal.btnActualizacionMasiva, pantalla is IActMasiva);
        }

        private static void Muestra(UIElement elemento, bool visible)
        {
            if (elemento != null)
            {
                elemento.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
            }
        }
    }
}
