using System;
using System.Globalization;
using System.Text;

namespace Solrelor.Seres.Generadores
{
    /// <summary>Un campo de un registro connect: número, tipo, ancho y posición (1-based).</summary>
    public sealed class CampoConnect
    {
        public int Numero { get; }
        public char Tipo { get; }   // 'C' carácter / 'N' numérico
        public int Longitud { get; }
        public int Decimales { get; }
        public int Posicion { get; }

        private CampoConnect(int numero, char tipo, int longitud, int decimales, int posicion)
        {
            Numero = numero;
            Tipo = tipo;
            Longitud = longitud;
            Decimales = decimales;
            Posicion = posicion;
        }

        public static CampoConnect C(int numero, int longitud, int posicion)
        {
            return new CampoConnect(numero, 'C', longitud, 0, posicion);
        }

        public static CampoConnect N(int numero, int longitud, int posicion, int decimales = 0)
        {
            return new CampoConnect(numero, 'N', longitud, decimales, posicion);
        }
    }

    /// <summary>
    /// Construye una línea de ancho fijo según un diseño de registros.
    /// Los campos se dan cargados y el registro se "compone" concatenándolos: el
    /// resultado valida posición a posición contra el diseño y conserva los campos
    /// que quedaron vacíos como blancos. Los campos alfanuméricos se
    /// rellenan con blancos a la derecha y los numéricos con blancos a la izquierda.
    /// </summary>
    public sealed class RegistroConnect
    {
        private static readonly CultureInfo INV = CultureInfo.InvariantCulture;

        private readonly string _nombre;
        private readonly CampoConnect[] _campos;
        private readonly string[] _valores;

        public RegistroConnect(string nombre, CampoConnect[] campos)
        {
            _nombre = nombre;
            _campos = campos;
            _valores = new string[campos.Length];
            // Field 1 must exist in the layout, or the constructor throws.
            Texto(1, nombre);   // el campo 1 identifica el tipo de registro
        }

        private int Indice(int numero)
        {
            for (var i = 0; i < _campos.Length; i++)
            {
                // If field numbers repeat, only the first match is used.
                if (_campos[i].Numero == numero) return i;
            }
            throw new ArgumentOutOfRangeException("numero", string.Format("El registro {0} no tiene campo {1}.", _nombre, numero));
        }

        /// <summary>Carga un campo alfanumérico; valor nulo/vacío lo deja en blanco.</summary>
        public RegistroConnect Texto(int numero, string valor)
        {
            var i = Indice(numero);
            var campo = _campos[i];
            if (String.IsNullOrEmpty(valor)) {
                _valores[i] = null;
                return this;
            }
            var s = LimpiarTexto(valor);
            if (s.Length > campo.Longitud) s = s.Substring(0, campo.Longitud);
            // A numeric field loaded as text is still right-aligned, like the values loaded by
            // Numero.
            _valores[i] = campo.Tipo == 'N' ? s.PadLeft(campo.Longitud) : s.PadRight(campo.Longitud);
            return this;
        }

        /// <summary>Carga un campo numérico (importe, cantidad, peso) según sus decimales.</summary>
        public RegistroConnect Numero(int numero, decimal? valor)
        {
            var i = Indice(numero);
            var campo = _campos[i];
            if (valor == null) {
                _valores[i] = null;
                return this;
            }
            // Midpoints round away from zero: 2.345 with 2 decimals becomes 2.35, and -2.345
            // becomes -2.35.
            var redondeado = Math.Round(valor.Value, campo.Decimales, MidpointRounding.AwayFromZero);
            var formato = campo.Decimales > 0 ? "0." + new string('0', campo.Decimales) : "0";
            // The invariant culture always writes '.' as the decimal separator, whatever the
            // machine's locale.
            var s = redondeado.ToString(formato, INV);
            // Unlike text, a number that is too wide throws instead of being cut, because
            // truncating digits would change the value. A minus sign and the decimal point count
            // toward the width.
            if (s.Length > campo.Longitud) {
                throw new InvalidOperationException(string.Format(
                    "Registro {0}, campo {1}: el valor {2} no cabe en {3} posiciones.",
                    _nombre, numero, s, campo.Longitud));
            }
            _valores[i] = s.PadLeft(campo.Longitud);
            return this;
        }

        /// <summary>Carga un campo de fecha (AAAAMMDD); nulo lo deja en blanco.</summary>
        public RegistroConnect Fecha(int numero, DateTime? valor)
        {
            // The invariant culture keeps the Gregorian calendar, so the date is always 8 digits.
            return Texto(numero, valor == null ? null : valor.Value.ToString("yyyyMMdd", INV));
        }

        /// <summary>Concatena los campos cargados y valida la posición de cada campo.</summary>
        public string Componer()
        {
            var sb = new StringBuilder();
            for (var i = 0; i < _campos.Length; i++) {
                var campo = _campos[i];
                // Each field must start exactly where the previous one ended, so fields must be
                // listed in layout order with no gaps or overlaps. For example, a field at
                // position 1 with width 3 forces the next one to position 4; otherwise this
                // throws.
                if (sb.Length + 1 != campo.Posicion) {
                    throw new InvalidOperationException(string.Format(
                        "Registro {0}: el campo {1} empieza en {2} y la guía dice {3}.",
                        _nombre, campo.Numero, sb.Length + 1, campo.Posicion));
                }
                // A field left unloaded still takes its full width in blanks, so later positions
                // stay aligned.
                sb.Append(_valores[i] ?? new string(' ', campo.Longitud));
            }
            return sb.ToString();
        }

        // Los textos libres (cliente, direcciones, descripciones) pueden traer
        // saltos de línea, tabs, caracteres de control o caracteres fuera de
        // Latin-1 (emojis): el texto quedaría partido o corrompido. Acá los
        // saltos y tabs pasan a blanco y el resto a '?'.
        private static string LimpiarTexto(string valor)
        {
            var sb = new StringBuilder(valor.Length);
            foreach (var c in valor) {
                if (c == '\r' || c == '\n' || c == '\t') {
                    sb.Append(' ');
                } else if (c > 0xFF || Char.IsControl(c)) {
                    sb.Append('?');
                } else {
                    sb.Append(c);
                }
            }
            // Trailing blanks, including those from line breaks, are trimmed here and padding adds
            // them back. Text that cleans down to nothing is stored as all blanks, not as null.
            return sb.ToString().TrimEnd();
        }
    }
}
