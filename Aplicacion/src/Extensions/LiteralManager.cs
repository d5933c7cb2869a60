using System.Collections.Generic;
using System.Linq;
using BelteFen;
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

        /// <summary>Cierto si hay algún error pendiente de mostrar.</summary>
        public static bool HasErrors()
        {
            return LiteralList.HasErrors();
        }

        public static bool HasWarnings()
        {
            return LiteralList.HasWarnings();
        }

        public static bool HasInformation()
        {
            return LiteralList.Any(x => x.Type == TypeLiteralEnum.Information);
        }

        /// <summary>Cierto si hay alguna pregunta (sí/no) pendiente de contestar.</summary>
        public static bool HasYesNoQuestions()
        {
            return LiteralList.Any(x => x.Type == TypeLiteralEnum.YesNo);
        }

        /// <summary>Los mensajes de información pendientes, sin quitarlos de la lista.</summary>
        public static List<Literal> GetInformationList()
        {
            return LiteralList.Where(x => x.Type == TypeLiteralEnum.Information).ToList();
        }
    }
}
