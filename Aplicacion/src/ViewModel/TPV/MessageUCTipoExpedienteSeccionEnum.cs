namespace Aplicacion.ViewModel.TPV
{
    /// <summary>
    /// Avisos que el view model de una sección de tipo de expediente envía a su control (Messenger, con su FocusToken).
    /// </summary>
    public enum MessageUCTipoExpedienteSeccionEnum
    {
        /// <summary>
        /// Volver a ordenar la rejilla de acciones tras cambiar su orden.
        /// </summary>
        RefreshSort
    }
}
