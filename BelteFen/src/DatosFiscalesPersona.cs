/*
 * Holds a person's or entity's tax identification fields and derives a display name that prefers
 * Razon_social and otherwise joins the personal name parts.
 */
using System;
using System.Linq;

namespace BelteFen
{
    public sealed class DatosFiscalesPersona
    {
        public string Razon_social { get; set; }
        public string Nombre { get; set; }
        public string Apellido1 { get; set; }
        public string Apellido2 { get; set; }
        public string Identificacion { get; set; }
        public string Tipo_identificacion { get; set; }
        public string Vat { get; set; }
        public bool Cliente_generico { get; set; }

        public string NombreCompleto
        {
            get
            {
                // When Razon_social is blank, the name parts that have text are trimmed and joined
                // with single spaces. For example, Nombre " Ana ", a null Apellido1 and Apellido2
                // "Ruiz" give "Ana Ruiz", and three blank parts give "".
                if (string.IsNullOrWhiteSpace(Razon_social))
                    return string.Join(" ",
                           new[] { Nombre, Apellido1, Apellido2 }
                           .Where(s => !string.IsNullOrWhiteSpace(s))
                           .Select(s => s.Trim()));

                // Razon_social is returned as stored, without trimming.
                return Razon_social;
            }
        }
    }
}
