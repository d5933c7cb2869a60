using Aplicacion.Mensajes;

namespace Aplicacion
{
    public static partial class MyAppCommands
    {
        /// <summary>Muestra al usuario un mensaje de error.</summary>
        public static void ShowErrorMessage(string mensaje)
        {
            Dialogos.Error(mensaje);
        }
    }
}
