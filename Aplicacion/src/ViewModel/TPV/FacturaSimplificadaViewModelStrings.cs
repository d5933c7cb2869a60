/*
 * Fixed Spanish texts shown to the user by the simplified-invoice view model, mostly yes/no
 * confirmations before deleting, saving or generating.
 */
namespace Aplicacion.ViewModel.TPV
{
    public class FacturaSimplificadaViewModelStrings
    {
        /// <summary>
        /// Covers lines whose total is negative or exactly zero, not only negative ones.
        /// </summary>
        public const string __MESSAGE_LINEAS_NEGATIVAS = "Hay líneas con el importe total negativo o 0. ¿Continuar?";
        public const string __MESSAGE_BORRAR_LINEA = "¿Seguro que quiere eliminar la línea?";

        public const string __MESSAGE_GENERAR_ALBARAN = "Ha elegido generar albarán. ¿Continuar?";

        public const string __STR_ALERTA_CIERRE = "¿Este factura está en un cierre, seguro que deseas guardar las modificaciones?";

        /// <summary>
        /// A notice rather than a question, so it offers no choice.
        /// </summary>
        public const string __MESSAGE_ARTICULO_SIN_ESTOC = "No existen lotes para el artículo. Se seleccionará un lote genérico";

    }
}
