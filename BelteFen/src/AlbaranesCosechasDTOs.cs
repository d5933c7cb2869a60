using System;
using System.Collections.Generic;
using System.Globalization;

namespace BelteFen
{
    /// <summary>
    /// Request for harvest parameter values. Both members start non-null, so an empty request has
    /// no parameters.
    /// </summary>
    public class ParametrosCosechaPeticion
    {
        /// <summary>
        /// Criterios de resolución del albarán custodio.
        /// </summary>
        public FiltroBusquedaServicio Filtro { get; set; } = new FiltroBusquedaServicio();

        /// <summary>
        /// Parámetros cuyos valores se piden.
        /// </summary>
        public List<int> Parametros { get; set; } = new List<int>();
    }

    /// <summary>
    /// One parameter value for a delivery note line. At most one of the typed Valor members is
    /// expected to be set.
    /// </summary>
    public class ValorParametroCosechaDto
    {
        public string Serie { get; set; } = "";
        public long Numero { get; set; }
        public short Linea { get; set; }
        public int Parametro { get; set; }
        public decimal? ValorNumero { get; set; }
        public bool? ValorBool { get; set; }
        public DateTime? ValorFecha { get; set; }
        public string ValorTexto { get; set; }

        /// <summary>
        /// El valor, en el tipo que corresponda a la columna del parámetro.
        /// </summary>
        public object GetValor()
        {
            // The checks run in a fixed order, number then bool then date, so the first typed
            // value present wins. If none is set the result is ValorTexto, which may be null.
            if (ValorNumero.HasValue) return ValorNumero.Value;
            if (ValorBool.HasValue) return ValorBool.Value;
            if (ValorFecha.HasValue) return ValorFecha.Value;
            return ValorTexto;
        }
    }

    /// <summary>
    /// Number of lines that use a given parameter.
    /// </summary>
    public class UsoParametroCosechaDto
    {
        public int Parametro { get; set; }
        public int Lineas { get; set; }
    }

    /// <summary>
    /// Valores de los parámetros de un albarán indexados por clave de parámetro, en el tipo
    /// propio del valor ya parseado y comprobado. Notifica los cambios del indexador para que
    /// las fórmulas del cliente se reevalúen.
    /// </summary>
    public class ValoresParametros : System.ComponentModel.INotifyPropertyChanged
    {
        private readonly Dictionary<string, object> _valores = new Dictionary<string, object>();

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public object this[string clave]
        {
            get => clave != null && _valores.TryGetValue(clave, out object valor) ? valor : null;
            set
            {
                // A null key throws here, even though the getter tolerates it.
                _valores[clave] = value;
                // "Item[]" is the property name that binding clients watch for indexer changes. A
                // single event covers any key.
                PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Item[]"));
            }
        }

        /// <summary>
        /// Key for a parameter code. For example, code 12 becomes "P12".
        /// </summary>
        public static string Clave(int codigo) => "P" + codigo;

        public void Asignar(IEnumerable<KeyValuePair<string, object>> valores)
        {
            // The event is raised once after the whole batch instead of once per value, so
            // formulas reevaluate a single time.
            foreach (KeyValuePair<string, object> par in valores) _valores[par.Key] = par.Value;
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Item[]"));
        }

        public void Quitar(IEnumerable<string> claves)
        {
            // Removal raises a single change event after the batch, so bound clients are told about it.
            foreach (string clave in claves) _valores.Remove(clave);
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Item[]"));
        }
    }

    /// <summary>
    /// Fila de albarán cuyos valores de parámetros se exponen como un diccionario indexado
    /// que notifica los cambios.
    /// </summary>
    public class V_AlbLiqLinParametrosConsultaDto : V_AlbLiqLinParametrosFijosSociosColumnasDto
    {
        /// <summary>
        /// Get-only and created with the row, so the instance that bindings subscribe to is never
        /// replaced.
        /// </summary>
        public ValoresParametros Valores { get; } = new ValoresParametros();
    }

    /// <summary>
    /// Conversor del texto de un parámetro de cosecha al valor tipificado
    /// correspondiente a la columna de su tipo en la tabla de valores.
    /// </summary>
    public static class ParametroCosechaConversor
    {
        /// <summary>
        /// Texto a valor tipificado: numérico, porcentaje y tramo a decimal, sí/no a booleano, opción al
        /// texto de su descripción cuando el mapa de opciones la ofrece, fecha a
        /// DateTime y resto a texto libre.
        /// </summary>
        public static void Convertir(ValorParametroCosechaDto destino, string valor, byte tipoValor,
            System.Collections.Generic.IDictionary<string, string> opciones = null)
        {
            // All four typed fields are cleared first, so a reused destination never keeps a stale
            // value from a previous type. Null or blank input leaves them all null.
            destino.ValorNumero = null;
            destino.ValorBool = null;
            destino.ValorFecha = null;
            destino.ValorTexto = null;
            if (string.IsNullOrWhiteSpace(valor)) return;
            string texto = valor.Trim();
            switch ((TipoValorEnum)tipoValor)
            {
                case TipoValorEnum.Numerico:
                case TipoValorEnum.Porcentaje:
                case TipoValorEnum.Tramo:
                    destino.ValorNumero = ParseDecimal(texto);
                    break;
                case TipoValorEnum.SiNo:
                    destino.ValorBool = ParseBool(texto);
                    break;
                case TipoValorEnum.Opcion:
                    // An option maps to its description only when the map holds a non-blank one.
                    // Otherwise the trimmed text is kept.
                    destino.ValorTexto = opciones != null && opciones.TryGetValue(texto, out string descripcion) && !string.IsNullOrWhiteSpace(descripcion) ? descripcion : texto;
                    break;
                case TipoValorEnum.Fecha:
                    destino.ValorFecha = ParseFecha(texto);
                    break;
                default:
                    destino.ValorTexto = texto;
                    break;
            }
        }

        /// <summary>
        /// Decimal ignorando los separadores de miles. El separador decimal es el último de los
        /// dos símbolos presentes; con uno sólo, coma o punto, ambos vistos como decimal.
        /// </summary>
        public static decimal? ParseDecimal(string text)
        {
            // Spaces are removed so that "1 234,5" parses.
            string normalizado = text.Replace(" ", "");
            int pos_coma = normalizado.LastIndexOf(',');
            int pos_punto = normalizado.LastIndexOf('.');
            if (pos_coma >= 0 && pos_punto >= 0)
            {
                // The later of the two symbols is the decimal separator. "1.234,56" becomes
                // 1234.56 and "1,234.56" becomes 1234.56.
                normalizado = pos_coma > pos_punto ? normalizado.Replace(".", "").Replace(',', '.') : normalizado.Replace(",", "");
            }
            else
            {
                // With a single kind of symbol it is read as decimal, so "1.234" gives 1.234, not
                // 1234.
                normalizado = normalizado.Replace(',', '.');
            }
            // An unparseable value gives null rather than throwing.
            return decimal.TryParse(normalizado, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal valor) ? valor : (decimal?)null;
        }

        public static bool? ParseBool(string text)
        {
            // Comparison is case-insensitive through the invariant upper-case form. Anything not
            // listed gives null.
            switch (text.ToUpperInvariant())
            {
                case "SI":
                case "SÍ":
                case "TRUE":
                case "1":
                case "S": return true;
                case "NO":
                case "FALSE":
                case "0":
                case "N": return false;
                default: return null;
            }
        }

        /// <summary>
        /// Fecha en formato español, con respaldo en el formato invariante.
        /// </summary>
        public static DateTime? ParseFecha(string text)
        {
            // The es-ES culture is tried first, so "03/04/2024" is read day-first as 3 April.
            if (DateTime.TryParse(text, new CultureInfo("es-ES"), DateTimeStyles.None, out DateTime fecha)) return fecha;
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha) ? fecha : (DateTime?)null;
        }
    }
}
