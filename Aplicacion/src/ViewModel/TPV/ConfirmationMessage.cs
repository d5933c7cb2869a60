using BelteFen;

namespace Aplicacion.ViewModel.TPV
{
    /// <summary>
    /// Mensaje del view model del TPV a su pantalla (Messenger, con su FocusToken). Con TipoMensaje
    /// YesNo es una pregunta: si el usuario la acepta, la pantalla hace lo que dice Tipo. Con otro
    /// tipo, la pantalla sólo muestra el texto con esa gravedad.
    /// </summary>
    public class ConfirmationMessage
    {
        public ConfirmationMessage(TypeLiteralEnum tipoMensaje, ConfirmationMessageTipoEnum tipo, string message)
        {
            TipoMensaje = tipoMensaje;
            Tipo = tipo;
            Message = message;
        }

        public TypeLiteralEnum TipoMensaje { get; private set; }

        public ConfirmationMessageTipoEnum Tipo { get; private set; }

        public string Message { get; private set; }

        /// <summary>Un mensaje informativo que se muestra en una ventana modal.</summary>
        public bool ShowInfoInScreen { get; set; }
    }
}
