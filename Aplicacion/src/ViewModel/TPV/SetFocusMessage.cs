namespace Aplicacion.ViewModel.TPV
{
    /// <summary>
    /// Mensaje del view model del TPV a su pantalla (Messenger, con su FocusToken): llevar el foco
    /// al control dado.
    /// </summary>
    public class SetFocusMessage
    {
        public FacturaSimplificadaFocusControlEnum Control { get; set; }
    }
}
