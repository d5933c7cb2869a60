using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace Aplicacion.FichaArbol
{
    /// <summary>
    /// Entero o decimal (REDISEÑO.md §3.5), editado con la <see cref="Mascara"/>.
    /// </summary>
    public class OpcionNumero : OpcionFicha
    {
        /// <summary>
        /// Explicit number of decimal places; null means it is taken from the property type.
        /// </summary>
        public int? Decimales { get; set; }

        /// <summary>Tipo numerico de la propiedad, sea o no anulable.</summary>
        private Type TipoNumerico
        {
            get
            {
                // With no bound property the number is treated as decimal.
                var t = TipoPropiedad ?? typeof(decimal);
                return Nullable.GetUnderlyingType(t) ?? t;
            }
        }

        /// <summary>
        /// La propiedad guarda el numero como texto.
        /// </summary>
        private bool GuardaTexto => TipoNumerico == typeof(string);

        private bool EsEntero
        {
            get
            {
                var t = TipoNumerico;
                return t == typeof(byte) || t == typeof(sbyte) || t == typeof(short) || t == typeof(ushort)
                    || t == typeof(int) || t == typeof(uint) || t == typeof(long) || t == typeof(ulong);
            }
        }

        /// <summary>
        /// Integers and text-stored numbers default to 0 decimals, other types to 6.
        /// </summary>
        private int DecimalesEfectivos => Decimales ?? (EsEntero || GuardaTexto ? 0 : 6);

        /// <summary>Plantilla de ctlMascaraDecimalFicha: los decimales que correspondan o,
        /// sin decimales, el rango del tipo entero.</summary>
        public string Mascara
            => DecimalesEfectivos > 0
                ? "{double:-15." + DecimalesEfectivos + "}"
                : TipoNumerico == typeof(byte)
                    ? "{number:0-255}"
                    : TipoNumerico == typeof(short)
                        ? "{number:0-32767}"
                        : "{number:0-999999999}";

        /// <summary>
        /// Valor numerico de la opcion, o null si esta vacio o no es un numero. Al escribir
        /// se guarda como texto, redondeado a entero o como decimal segun la propiedad.
        /// </summary>
        public decimal? ValorNumero
        {
            get
            {
                var v = Valor;
                if (v == null || (v is string s && string.IsNullOrWhiteSpace(s))) return null;
                try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch { return null; }
            }
            set
            {
                if (value == null)
                    Valor = GuardaTexto ? string.Empty : null;
                else if (GuardaTexto)
                    Valor = value.Value.ToString("G29", CultureInfo.CurrentCulture);
                else if (EsEntero)
                    Valor = decimal.Round(value.Value);
                else
                    Valor = value.Value;
            }
        }

        protected override void NotificarValor()
        {
            base.NotificarValor();
            OnPropertyChanged(nameof(ValorNumero));
        }
    }
}
