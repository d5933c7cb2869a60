using System.Collections.Generic;
using System.Linq;
using Globales;

namespace Aplicacion.Views.ImpresionV2
{
    /// <summary>
    /// Lo que comparten los envíos de informes por correo: los destinatarios de una persona.
    /// </summary>
    public static class ReportService
    {
        /// <summary>
        /// Las direcciones de correo de la persona (Email1 y Email2 de su ficha, sin vacías ni
        /// repetidas); una lista vacía si no hay código o la persona no existe.
        /// </summary>
        public static List<string> EmailsDePersona(string codigoPersona)
        {
            var persona = OAS.GetPersonaEntity(codigoPersona);
            if (persona == null) return new List<string>();
            return new[] { persona.Email1, persona.Email2 }
                .Where(x => x.HasValue()).Select(x => x.Trim()).Distinct().ToList();
        }
    }
}
