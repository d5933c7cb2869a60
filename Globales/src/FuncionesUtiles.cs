using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Numerics;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml.Serialization;
using BelteFen;
using Newtonsoft.Json;

namespace Globales
{
    /// <summary>
    /// Funciones de cadenas, ficheros, copia de objetos, cuentas bancarias y códigos de barras.
    /// </summary>
    public static partial class Funciones
    {
        /// <summary>
        /// Carpeta de la aplicación, acabada en separador ("C:\Programa\").
        /// </summary>
        public static string PathAplicacion()
        {
            string carpeta = AppDomain.CurrentDomain.BaseDirectory;
            return carpeta.EndsWith(Path.DirectorySeparatorChar.ToString()) ? carpeta : carpeta + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Los últimos caracteres de la cadena; la cadena entera si es más corta.
        /// </summary>
        public static string Right(string cadena, int longitud)
        {
            return cadena.Right(longitud);
        }

        /// <summary>
        /// Los caracteres desde la posición inicio (contando desde 1), como el Mid de Basic.
        /// </summary>
        public static string Mid(string cadena, int inicio, int longitud)
        {
            return Microsoft.VisualBasic.Strings.Mid(cadena ?? string.Empty, inicio, longitud);
        }

        /// <summary>
        /// El texto rellenado por la izquierda con el carácter dado hasta el tamaño, quedándose con
        /// los últimos caracteres ("42", 5, '0' da "00042").
        /// </summary>
        public static string GetFilledStringByLeft(this string cadena, int tamany, char charOmplir)
        {
            if (tamany <= 0) return string.Empty;
            return (new string(charOmplir, tamany) + cadena.QuitarSaltosLineaYTabuladoresYTrimear()).Right(tamany);
        }

        /// <summary>
        /// Número de factura del proveedor para el SII: la serie (sin blancos) seguida del número.
        /// </summary>
        public static string NumeroFacturaSii(string serie, object numero)
        {
            return (serie ?? string.Empty).Trim() + Convert.ToString(numero);
        }

        /// <summary>
        /// Ruta del pdf: la carpeta y el nombre con la extensión .pdf (si no la lleva ya).
        /// </summary>
        public static string getPathCompletoPdfString(string carpeta, string nombreSinExtension)
        {
            string nombre = nombreSinExtension ?? string.Empty;
            if (!nombre.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase)) nombre += ".pdf";
            return Path.Combine(carpeta ?? string.Empty, nombre);
        }

        /// <summary>
        /// Crea la carpeta si no existe y, si existe, borra los ficheros que contiene.
        /// </summary>
        public static void CreateDirectoryIfNotExistsAndDeleteFiles(string carpeta)
        {
            if (!Directory.Exists(carpeta))
            {
                Directory.CreateDirectory(carpeta);
                return;
            }
            foreach (string fichero in Directory.GetFiles(carpeta))
                File.Delete(fichero);
        }

        /// <summary>
        /// Escribe las líneas en el fichero nombre.extension (en UTF-8, una por línea; con
        /// añadirNumLinea cada una lleva delante su número) de la carpeta dada o, si no se da, de la
        /// de la aplicación, y lo abre con el programa asociado a la extensión.
        /// </summary>
        public static void GeneraFicheroTextoYEjecuta(string nombreFichero, List<string> lineas, string extension = "txt", bool añadirNumLinea = false, string path = "")
        {
            string carpeta = string.IsNullOrEmpty(path) ? PathAplicacion() : path;
            string fichero = Path.Combine(carpeta, nombreFichero + "." + extension);
            var texto = new StringBuilder();
            int cont = 0;
            foreach (string linea in lineas ?? new List<string>())
            {
                cont++;
                texto.Append(añadirNumLinea ? GetFilledString(cont, 5) + ". " : "").Append(linea).Append("\r\n");
            }
            File.WriteAllText(fichero, texto.ToString(), new UTF8Encoding(true));
            Process.Start(fichero);
        }

        /// <summary>
        /// Copia en destino el valor de cada propiedad pública de origen que destino tenga con el
        /// mismo nombre, que se pueda escribir y de tipo compatible. Sin origen o destino no hace nada.
        /// </summary>
        public static void CopiaObj(object origen, object destino)
        {
            if (origen == null || destino == null) return;
            var propiedadesDestino = destino.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && p.GetIndexParameters().Length == 0)
                .GroupBy(p => p.Name).ToDictionary(g => g.Key, g => g.First());
            foreach (var po in origen.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!po.CanRead || po.GetIndexParameters().Length > 0) continue;
                if (!propiedadesDestino.TryGetValue(po.Name, out var pd)) continue;
                if (!pd.PropertyType.IsAssignableFrom(po.PropertyType)) continue;
                pd.SetValue(destino, po.GetValue(origen, null), null);
            }
        }

        /// <summary>
        /// Copia profunda del objeto. Los tipos [Serializable] (las entidades) se copian con
        /// BinaryFormatter; el resto, por JSON conservando las referencias repetidas.
        /// </summary>
        public static T Clone<T>(T origen)
        {
            if (origen == null) return default(T);
            if (origen.GetType().IsSerializable)
            {
                using (var ms = new MemoryStream())
                {
                    var formatter = new BinaryFormatter();
                    formatter.Serialize(ms, origen);
                    ms.Position = 0;
                    return (T)formatter.Deserialize(ms);
                }
            }
            var ajustes = new JsonSerializerSettings
            {
                PreserveReferencesHandling = PreserveReferencesHandling.Objects,
                ReferenceLoopHandling = ReferenceLoopHandling.Serialize,
                TypeNameHandling = TypeNameHandling.Auto
            };
            return (T)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(origen, origen.GetType(), ajustes), origen.GetType(), ajustes);
        }

        /// <summary>
        /// El array con un elemento más al final (vacío); con preservar conserva los elementos que tenía.
        /// </summary>
        public static T[] Redim<T>(T[] array, bool preservar)
        {
            int longitud = array == null ? 1 : array.Length + 1;
            var nuevo = new T[longitud];
            if (preservar && array != null) Array.Copy(array, nuevo, array.Length);
            return nuevo;
        }

        /// <summary>
        /// El objeto (un mensaje XML generado desde su esquema) como bytes de su XML.
        /// </summary>
        public static byte[] ToByteArray(object objeto)
        {
            if (objeto == null) return null;
            using (var ms = new MemoryStream())
            {
                new XmlSerializer(objeto.GetType()).Serialize(ms, objeto);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// El objeto guardado con ToByteArray. Sin bytes da el valor por defecto del tipo.
        /// </summary>
        public static T FromByteArray<T>(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return default(T);
            using (var ms = new MemoryStream(bytes))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(ms);
            }
        }

        /// <summary>
        /// El objeto [Serializable] como bytes (BinaryFormatter). Null da null.
        /// </summary>
        public static byte[] ObjectToByteArray(object objeto)
        {
            if (objeto == null) return null;
            using (var ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, objeto);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Libera la memoria de los objetos que ya no se usan, tras un proceso largo.
        /// </summary>
        public static void Collect()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        /// <summary>
        /// Texto en base 64 de un GZip precedido por la longitud del texto (4 bytes), descomprimido.
        /// </summary>
        public static string DecompressString(string textoComprimido)
        {
            byte[] gzBuffer = Convert.FromBase64String(textoComprimido);
            int longitud = BitConverter.ToInt32(gzBuffer, 0);
            byte[] buffer = new byte[longitud];
            using (var ms = new MemoryStream(gzBuffer, 4, gzBuffer.Length - 4))
            using (var gzip = new GZipStream(ms, CompressionMode.Decompress))
            {
                int offset = 0, leidos;
                while (offset < buffer.Length && (leidos = gzip.Read(buffer, offset, buffer.Length - offset)) > 0)
                    offset += leidos;
            }
            return Encoding.UTF8.GetString(buffer);
        }

        /// <summary>
        /// DataSet leído de su JSON (tablas como propiedades con las filas en arrays).
        /// </summary>
        public static DataSet DeserializeJsonToDataSet(string json)
        {
            return JsonConvert.DeserializeObject<DataSet>(json);
        }

        /// <summary>
        /// Dígitos de control de una cuenta bancaria española (CCC): el primero de "00" + entidad +
        /// oficina, el segundo de la cuenta, con los pesos 1, 2, 4, 8, 5, 10, 9, 7, 3, 6 y módulo 11.
        /// </summary>
        public static string SBankControlDigit(string entidad, string oficina, string cuenta)
        {
            return DigitoControlCcc("00" + (entidad ?? "").Trim() + (oficina ?? "").Trim()).ToString()
                 + DigitoControlCcc((cuenta ?? "").Trim()).ToString();
        }

        private static int DigitoControlCcc(string digitos)
        {
            int[] pesos = { 1, 2, 4, 8, 5, 10, 9, 7, 3, 6 };
            int suma = 0;
            for (int i = 0; i < digitos.Length && i < pesos.Length; i++)
                suma += (digitos[i] - '0') * pesos[i];
            int digito = 11 - (suma % 11);
            if (digito == 11) return 0;
            if (digito == 10) return 1;
            return digito;
        }

        /// <summary>
        /// IBAN español de la cuenta (CCC de 20 dígitos): "ES", los dos dígitos de control (98 menos
        /// el resto de dividir por 97 la cuenta seguida de "142800") y la cuenta. Una cuenta que no
        /// es numérica da cadena vacía.
        /// </summary>
        public static string CalcularIban(string ccc)
        {
            string cuenta = (ccc ?? string.Empty).Replace(" ", "");
            if (cuenta.Length == 0 || !cuenta.All(char.IsDigit)) return string.Empty;
            int control = 98 - (int)(BigInteger.Parse(cuenta + "142800") % 97);
            return "ES" + control.ToString("00") + cuenta;
        }

        /// <summary>
        /// Código GS1-128 del palé (SSCC con su dígito de control y lote). Con noshow sale el texto
        /// legible, con los identificadores entre paréntesis; sin él, los datos del código de barras.
        /// </summary>
        public static string GetCodigoBarras1SSCC(string sscc, string lote, bool noshow = false)
        {
            return Gs1Codigos.CodigoSscc(sscc, lote, noshow);
        }

        /// <summary>
        /// Segundo código GS1-128 del palé: GTIN de las cajas, número de cajas y unidades por caja.
        /// Con texto sale con los identificadores entre paréntesis.
        /// </summary>
        public static string GetCodigoBarras2GTIN(string gtin14, int bultos, int unidadesPorCaja, bool texto = false)
        {
            return Gs1Codigos.CodigoGtinBultos(gtin14, bultos, unidadesPorCaja, texto);
        }

        /// <summary>
        /// Código GS1-128 de la caja: (02) GTIN de las unidades que contiene, (37) cuántas (8 cifras)
        /// y (10) lote. Con texto sale con los identificadores entre paréntesis.
        /// </summary>
        public static string GetCodigoBarrasCaja(string gtin14, string lote, int unidadesPorCaja, bool texto)
        {
            string codigo = "(02)" + gtin14 + "(37)" + unidadesPorCaja.ToString("00000000") + "(10)" + lote;
            return texto ? codigo : codigo.Replace("(", "").Replace(")", "");
        }

        /// <summary>
        /// Código de Tipos_secciones de la sección del mantenimiento de artículos (Bodega da "BO",
        /// Almazara "AL", ...). Todos, Ninguno y las secciones sin código dan null: no filtran.
        /// </summary>
        public static string TipoArticuloToTipoSeccion(TipoArticuloSeccion tipo)
        {
            switch (tipo)
            {
                case TipoArticuloSeccion.Bodega: return "BO";
                case TipoArticuloSeccion.Almazara: return "AL";
                case TipoArticuloSeccion.FrutaDulce: return "FD";
                case TipoArticuloSeccion.FrutaSeca: return "FS";
                case TipoArticuloSeccion.Cereales: return "CE";
                case TipoArticuloSeccion.Huerta: return "HU";
                case TipoArticuloSeccion.Suministros: return "SU";
                default: return null;
            }
        }

        /// <summary>
        /// Dígito de control GS1 (módulo 10) del SSCC.
        /// </summary>
        public static string GetDigitoControlSSCC(string sscc)
        {
            return Gs1Codigos.DigitoControl(sscc);
        }

        /// <summary>
        /// Dígito de control GS1-128 (módulo 10) del código.
        /// </summary>
        public static string GS1_128_DigitoControl(string codigo)
        {
            return Gs1Codigos.DigitoControl(codigo);
        }
    }
}
