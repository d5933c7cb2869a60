/*
 * Declares, on a property, how it is shown as a report column: mask, decimals, width, type, label,
 * visibility, totals, a ratio of two other columns, and what it opens. The attribute may appear at
 * most once per property.
 */
using System;

namespace BelteFen
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ColumnaFormatoAttribute : Attribute
    {
        public string Mascara { get; set; }

        /// <summary>
        /// Decimales and Ancho start at -1 rather than 0, which lets reading code tell an unset
        /// value from an explicit 0.
        /// </summary>
        public int Decimales { get; set; } = -1;

        public int Ancho { get; set; } = -1;

        public TipoFormatoColumna Tipo { get; set; }

        public string Etiqueta { get; set; }

        public bool Oculta { get; set; }

        public bool Suma { get; set; }

        public bool Acumula { get; set; }

        // Cociente de dos columnas con la forma "Dividendo/Divisor".
        public string Cociente { get; set; }

        public bool EsAcumulable
        {
            get { return Suma || Acumula; }
        }

        /// <summary>
        /// Splits Cociente on '/': " Kilos / Cajas " gives ("Kilos", "Cajas"); empty text, "A/B/C",
        /// "A/" or "/B" give null.
        /// </summary>
        public (string Dividendo, string Divisor)? PartesCociente
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Cociente)) return null;
                var partes = Cociente.Split('/');
                if (partes.Length != 2 || string.IsNullOrWhiteSpace(partes[0]) || string.IsNullOrWhiteSpace(partes[1])) return null;
                return (partes[0].Trim(), partes[1].Trim());
            }
        }

        public AbreDesde Abre { get; set; }

        public string TipoDocumento { get; set; }

        public string CampoTipoDocumento { get; set; }

        public string CampoSerie { get; set; }

        public string CampoNumero { get; set; }
    }
}
