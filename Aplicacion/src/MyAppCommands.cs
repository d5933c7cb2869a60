using Aplicacion.Extensions;
using Aplicacion.Mensajes;

namespace Aplicacion
{
    /// <summary>
    /// Acciones comunes de las pantallas sobre la ventana principal.
    /// </summary>
    public static partial class MyAppCommands
    {
        /// <summary>
        /// Muestra los mensajes pendientes de la lista global (LiteralManager) y la vacía. Si solo
        /// hay mensajes de información, se muestran cuando mostrarInformacion es cierto; si no,
        /// se descartan.
        /// </summary>
        public static void ShowAllMessages(bool mostrarInformacion = false)
        {
            var lista = LiteralManager.LiteralList;
            if (lista.Count == 0) return;
            if (!mostrarInformacion && !lista.HasErrors() && !lista.HasWarnings())
            {
                lista.Clear();
                return;
            }
            Dialogos.MostrarLegado();
        }

        /// <summary>
        /// Muestra los mensajes que devolvió una operación (con su tipo), con los que ya esperaban
        /// en la lista global.
        /// </summary>
        public static void ShowAllMessages(Globales.LiteralList mensajes)
        {
            LiteralManager.LiteralList.AddList(mensajes);
            ShowAllMessages();
        }

        /// <summary>
        /// Muestra los mensajes de error dados, con los que ya esperaban en la lista global.
        /// </summary>
        public static void ShowAllMessages(System.Collections.Generic.IEnumerable<string> errores)
        {
            foreach (var error in errores)
            {
                LiteralManager.LiteralList.AddError(error);
            }
            ShowAllMessages();
        }
    }
}
