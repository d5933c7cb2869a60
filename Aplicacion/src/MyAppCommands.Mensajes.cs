using Aplicacion.Mensajes;

namespace Aplicacion
{
    public static partial class MyAppCommands
    {
        /// <summary>
        /// Muestra los mensajes pendientes de la lista global, también los de información, y la
        /// vacía.
        /// </summary>
        public static void ShowMessages()
        {
            ShowAllMessages(true);
        }

        /// <summary>Muestra al usuario un mensaje de error.</summary>
        public static void ShowErrorMessage(string mensaje)
        {
            Dialogos.Error(mensaje);
        }

        /// <summary>Muestra al usuario un mensaje de información.</summary>
        public static void ShowInfoMessage(string mensaje)
        {
            Dialogos.Informacion(mensaje);
        }
    }
}
