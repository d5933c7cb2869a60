using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Xml.Serialization;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Una etiqueta de identificación física lista para imprimir: título, línea de
    /// texto descriptivo (sin codificar en el código de barras) y el contenido que
    /// se codifica en el QR.
    /// </summary>
    public class IdentificationLabel
    {
        /// <summary>Texto grande de la etiqueta (tipo o referencia del registro).</summary>
        public string Title { get; set; }

        /// <summary>Texto descriptivo de una sola línea. Se imprime junto a la etiqueta, no en
        /// el código de barras.</summary>
        public string Text { get; set; }

        /// <summary>Contenido del código QR impreso en la etiqueta, en JSON.</summary>
        public string Barcode { get; set; }

        /// <summary>Número de ejemplares físicos de esta etiqueta. El mínimo es 1.</summary>
        public int Copies { get; set; } = 1;

        public IdentificationLabel()
        {
        }
    }

    /// <summary>
    /// Configuración guardada del componente de etiquetas: los campos (columnas del grid)
    /// que se llevan al código de barras y al texto descriptivo, el prefijo del
    /// código y el número de ejemplares a imprimir, por grid. Se serializa en XML
    /// en la carpeta de datos de la aplicación.
    /// </summary>
    public class IdentificationLabelConfig
    {
        /// <summary>Título asociado a la configuración.</summary>
        public string Title { get; set; }

        /// <summary>Prefijo de identificación que antecede al código del registro en el código de
        /// barras (por ej. <c>AL</c>, <c>FV</c>). Se omite si está vacío.</summary>
        public string Prefix { get; set; }

        /// <summary>Nombres de los campos (nombre de columna del grid) que forman el código de
        /// barras, en orden.</summary>
        public List<string> BarcodeFields { get; set; } = new List<string>();

        /// <summary>Nombres de los campos que se imprimen junto a la etiqueta, en orden.</summary>
        public List<string> TextFields { get; set; } = new List<string>();

        /// <summary>Número de ejemplares físicos de la impresión. El mínimo es 1.</summary>
        public int Copies { get; set; } = 1;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to load the saved
        /// configuration.
        /// </summary>
        public IdentificationLabelConfig()
        {
        }
    }

    /// <summary>
    /// Genera el código de barras (en JSON) de una etiqueta de identificación con los pares
    /// campo/valor elegidos, en orden, más el prefijo de identificación del registro, y
    /// envía las etiquetas a imprimir al programa auxiliar <c>DoSolrelorLabel.exe</c>.
    /// </summary>
    public static class IdentificationLabelPrinter
    {
        /// <summary>Plantilla de etiqueta, en la carpeta Etiquetas de la aplicación.</summary>
        public const string LabelFileName = "IdentificacionStandard.lbl";

        /// <summary>
        /// PathAplicacion is concatenated directly, so it must end with a path separator.
        /// </summary>
        public static string LabelPath => Funciones.PathAplicacion() + "Etiquetas\\" + LabelFileName;

        /// <summary>Separador entre los campos impresos en la línea de texto descriptivo.</summary>
        public const string TextSeparator = " - ";

        /// <summary>Clave bajo la que se antepone el prefijo en el código de barras.</summary>
        public const string PrefixJsonKey = "Prefijo";

        public const int BarcodeWarningLength = 150;

        /// <summary>
        /// Compact output keeps the QR content as short as possible.
        /// </summary>
        private static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions { WriteIndented = false };

        /// <summary>
        /// Prefijo por defecto de cada tipo de documento, para rellenar la configuración la
        /// primera vez que se abre el componente de un grid.
        /// </summary>
        public static string DefaultPrefix(TipoDocumentoEnum tipo)
        {
            // Types not listed get an empty prefix, which BuildBarcode leaves out of the barcode.
            switch (tipo)
            {
                case TipoDocumentoEnum.FacturaVenta: return "FV";
                case TipoDocumentoEnum.FacturaCompra: return "FC";
                case TipoDocumentoEnum.AlbaranVenta: return "AV";
                case TipoDocumentoEnum.AlbaranCompra: return "AC";
                case TipoDocumentoEnum.PedidoVenta: return "PV";
                case TipoDocumentoEnum.PedidoCompra: return "PC";
                case TipoDocumentoEnum.PresupuestoVenta: return "PR";
                case TipoDocumentoEnum.HojaCarga: return "HC";
                case TipoDocumentoEnum.AlbaranCosecha: return "AL";
                case TipoDocumentoEnum.Previsiones: return "PS";
                case TipoDocumentoEnum.PagoCuenta: return "PAG";
                case TipoDocumentoEnum.Op: return "OP";
                case TipoDocumentoEnum.ContratoCompra: return "CC";
                case TipoDocumentoEnum.FacturaSimplificada: return "FS";
                case TipoDocumentoEnum.ContratoVenta: return "CV";
                case TipoDocumentoEnum.Liquidacion: return "LIQ";
                case TipoDocumentoEnum.ParametrosCalidad: return "CAL";
                default: return "";
            }
        }

        /// <summary>
        /// Construye el JSON del código de barras, en orden: el prefijo de identificación
        /// si tiene algún carácter y después los campos elegidos.
        /// </summary>
        public static string BuildBarcode(string prefix, IEnumerable<KeyValuePair<string, object>> values)
        {
            var dictionary = new Dictionary<string, object>();
            // A null or whitespace-only prefix counts as no prefix.
            prefix = (prefix ?? "").Trim();
            if (prefix.Length > 0)
            {
                // The prefix is added before any field, so it leads the keys. A field also named
                // "Prefijo" becomes "Prefijo_2".
                dictionary[PrefixJsonKey] = prefix;
            }
            foreach (var pair in values)
            {
                //Las claves repetidas se numeran: Campo_2, Campo_3...
                var key = pair.Key;
                // Repeated keys are numbered from 2: Lote, Lote, Lote becomes Lote, Lote_2,
                // Lote_3.
                var n = 2;
                while (dictionary.ContainsKey(key))
                {
                    key = pair.Key + "_" + n;
                    n++;
                }
                // A null value is written as JSON null, not skipped.
                dictionary[key] = JsonValue(pair.Value);
            }
            return JsonSerializer.Serialize(dictionary, JsonOptions);
        }

        private static object JsonValue(object value)
        {
            if (value == null)
            {
                return null;
            }

            //Los tipos numéricos y booleanos como tales
            if (value is bool || value is byte || value is sbyte || value is short || value is ushort
                || value is int || value is uint || value is long || value is ulong || value is float
                || value is double || value is decimal)
            {
                // Boxed numbers and booleans are kept as they are, so the JSON holds numbers and
                // true/false rather than quoted text.
                return value;
            }

            //Fechas como yyyy-MM-dd, o con hora ISO (yyyy-MM-ddTHH:mm:ss) si ésta no es
            //medianoche exacta.
            if (value is DateTime)
            {
                var d = (DateTime)value;
                // A value at exactly midnight is written as the date alone; any other time of day
                // adds the time, to the second.
                return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd") : d.ToString("yyyy-MM-ddTHH:mm:ss");
            }

            //El resto como texto con blancos sobrantes quitados
            return value.ToString().Trim();
        }

        /// <summary>
        /// Genera el fichero TXT y lanza el programa auxiliar para imprimir las etiquetas. Sale
        /// <c>false</c> con <paramref name="error"/> describiendo qué ha fallado.
        /// </summary>
        public static bool Print(IList<IdentificationLabel> labels, out string error)
        {
            error = null;
            // Null and empty lists are both rejected before any file or process is touched.
            if (labels == null || labels.Count == 0)
            {
                error = "No hay etiquetas que imprimir.";
                return false;
            }

            var path = LabelPath;
            if (!File.Exists(path))
            {
                error = "No se encuentra la plantilla de etiqueta:" + Environment.NewLine + path;
                return false;
            }

            var exe = Funciones.PathAplicacion() + "DoSolrelorLabel.exe";
            if (!File.Exists(exe))
            {
                error = "No se encuentra el programa de impresión de etiquetas:" + Environment.NewLine + exe;
                return false;
            }

            //Una etiqueta por línea y campos separados por tabulador; los valores se limpian de
            //tabuladores y saltos de línea.
            var file = Path.Combine(Path.GetTempPath(), string.Format("EtiquetasIdentificacion_{0:N}.txt", Guid.NewGuid()));
            try
            {
                // Each line is copies, title, text, barcode, separated by tabs; the column order
                // must stay as it is. Copies of zero or less are written as 1.
                var lines = labels.Select(l => string.Join("\t",
                    (l.Copies > 0 ? l.Copies : 1).ToString(),
                    Clean(l.Title),
                    Clean(l.Text),
                    Clean(l.Barcode)));
                // The file is written as UTF-8 with a byte order mark.
                File.WriteAllLines(file, lines, new UTF8Encoding(true));

                var startinfo = new ProcessStartInfo();
                startinfo.FileName = exe;
                // The first argument selects the mode; both paths are quoted so spaces in them
                // survive.
                startinfo.Arguments = "\"identificacionfichero\" \"" + path + "\" \"" + file + "\"";
                startinfo.UseShellExecute = false;
                startinfo.CreateNoWindow = true;
                // If the process cannot be started, the exception is caught below and returned as
                // an error.
                using (var process = Process.Start(startinfo))
                {
                    //Hasta 10 minutos de espera a que termine la impresión.
                    if (!process.WaitForExit(600000))
                    {
                        error = "La impresión de etiquetas no ha terminado en el tiempo esperado.";
                        return false;
                    }
                    // Only exit codes 0, 1 and 3 have their own message; any other code is
                    // reported by number.
                    switch (process.ExitCode)
                    {
                        case 0:
                            return true;
                        case 1:
                            error = "Alguna etiqueta no se ha podido rellenar correctamente (título, texto o código QR).";
                            return false;
                        case 3:
                            error = "No se ha podido abrir la plantilla de etiqueta. Compruebe que P-touch Editor / b-PAC de Brother esté instalado.";
                            return false;
                        default:
                            error = string.Format("Error imprimiendo las etiquetas (código {0}).", process.ExitCode);
                            return false;
                    }
                }
            }
            catch (Exception ex)
            {
                error = "Error al ejecutar la impresión de etiquetas: " + ex.Message;
                return false;
            }
            finally
            {
                // The temporary file is removed on every path. Delete errors are swallowed so they
                // never replace the print result.
                try { if (File.Exists(file)) File.Delete(file); } catch { }
            }
        }

        private static string Clean(string value)
        {
            // Tabs and line breaks inside a value would break the one-label-per-line,
            // tab-separated layout, so they become spaces.
            return (value ?? "").Replace("\t", " ").Replace("\r", " ").Replace("\n", " ").Trim();
        }

        #region Configuración por grid

        /// <summary>
        /// Ruta del fichero de configuración de etiquetas de un grid, en la carpeta de datos
        /// de la aplicación.
        /// </summary>
        private static string ConfigPath(string gridName)
        {
            // gridName goes into the file name unchanged.
            return OAS.RutaDatosAplicacion + @"\Agrocoop\" + gridName + "_etiquetas.xml";
        }

        /// <summary>
        /// Carga la configuración de un grid, o <c>null</c> si no hay fichero guardado o no se
        /// puede leer. <paramref name="gridFields"/>: columnas actuales del grid, para traducir
        /// los campos guardados con nombres antiguos.
        /// </summary>
        public static IdentificationLabelConfig LoadConfig(string gridName, ICollection<string> gridFields = null)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(gridName))
                {
                    return null;
                }
                var path = ConfigPath(gridName);
                if (!File.Exists(path))
                {
                    return null;
                }
                IdentificationLabelConfig config;
                using (var reader = new StreamReader(path, Encoding.UTF8))
                {
                    // Elements missing from the XML keep the defaults set by the property
                    // initialisers, such as Copies = 1 and empty lists.
                    config = (IdentificationLabelConfig)new XmlSerializer(typeof(IdentificationLabelConfig)).Deserialize(reader);
                }
                // Renamed fields are only translated when the current grid columns are supplied.
                if (config != null && gridFields != null && gridFields.Count > 0)
                {
                    config.BarcodeFields = TraducirRenombrados(config.BarcodeFields, gridFields, gridName);
                    config.TextFields = TraducirRenombrados(config.TextFields, gridFields, gridName);
                }
                return config;
            }
            catch
            {
                // Any read or parse error returns null, the same as when there is no file.
                return null;
            }
        }

        private static List<string> TraducirRenombrados(List<string> names, ICollection<string> gridFields, string gridName)
        {
            if (names == null)
            {
                return null;
            }
            //Sin repetir campos si una traducción coincide con otro ya elegido.
            return names
                .Select(n => BelteFen.RenombradosCampos.Traducir(n, gridFields, gridName) ?? n)
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        /// <summary>
        /// Guarda la configuración de un grid; en silencio si no se puede escribir.
        /// </summary>
        public static void SaveConfig(string gridName, IdentificationLabelConfig config)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(gridName) || config == null)
                {
                    return;
                }
                var path = ConfigPath(gridName);
                // Creates the folder on the first save; this does nothing if it already exists.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // false overwrites any earlier configuration for this grid.
                using (var writer = new StreamWriter(path, false, new UTF8Encoding(true)))
                {
                    new XmlSerializer(typeof(IdentificationLabelConfig)).Serialize(writer, config);
                }
            }
            catch
            {
            }
        }

        #endregion
    }
}
