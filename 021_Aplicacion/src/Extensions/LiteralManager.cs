using Globales;

namespace Aplicacion.Extensions
{
    /// <summary>
    /// La lista global de mensajes de la aplicación: las pantallas y los servicios dejan en ella
    /// sus avisos y errores, y MyAppCommands.ShowAllMessages los muestra y la vacía.
    /// </summary>
    public static class LiteralManager
    {
        public static LiteralList LiteralList { get; } = new LiteralList();

        /// <summary>Cierto si la lista tiene algún error (también los que dejaron otros antes).</summary>
        public static bool HasErrors()
        {
            return LiteralList.HasErrors();
        }
    }
}
