/*
 * Signs Cloudflare R2 S3 requests with SigV4 and sends them through one HttpClient shared by every
 * instance. Each public operation builds an ordinally sorted query and calls EnviarAsync.
 * EnviarAsync builds the canonical request and the string to sign, then signs it with the key from
 * ClaveFirma and adds the Authorization header. LeerYValidarAsync then either returns the response
 * body or throws InvalidOperationException. UrlPrefirmada repeats the same signing steps to put
 * the signature in the query of a GET link, while UrlPublica builds unsigned links on the
 * configured public domain.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace Aplicacion.Model.R2
{
    /// <summary>
    /// Cliente del almacenamiento de objetos compatible con S3 de Cloudflare R2, firmado
    /// con AWS Signature Version 4 por el método de la cabecera <c>Authorization</c>.
    /// </summary>
    public class R2Client
    {
        /// <summary>
        /// Static, so the handler and its connections are shared by all R2Client instances for the
        /// life of the process.
        /// </summary>
        private static readonly HttpClient _http = CrearHttpClient();

        private const string ALGORITMO = "AWS4-HMAC-SHA256";
        private const string REGION = "auto";
        private const string SERVICIO = "s3";
        /// <summary>
        /// Used only in presigned links, where the body hash cannot be known when the link is
        /// created.
        /// </summary>
        private const string SIN_FIRMAR = "UNSIGNED-PAYLOAD";

        /// <summary>
        /// The same R2Config object is read on every request, but Validar runs only in the
        /// constructor.
        /// </summary>
        private readonly R2Config _cfg;

        public R2Client(R2Config cfg)
        {
            if (cfg == null) throw new ArgumentNullException(nameof(cfg));
            // Throws InvalidOperationException if AccountId, Bucket, AccessKeyId or
            // SecretAccessKey is blank.
            cfg.Validar();
            _cfg = cfg;
        }

        // ---------------------------------------------------------------------
        // Operaciones
        // ---------------------------------------------------------------------

        /// <summary>
        /// Lista todos los objetos del prefijo (paginación incluida). Si
        /// <paramref name="leerMetadatos"/> es falso se omite la petición HEAD por
        /// objeto, que son las que limitan la velocidad cuando el bucket crece.
        /// </summary>
        public async Task<List<R2Objeto>> ListarAsync(string prefijo, bool leerMetadatos)
        {
            var objetos = new List<R2Objeto>();
            string token = null;

            do
            {
                // Ordinal ordering makes the dictionary iterate in canonical SigV4 order, for
                // example continuation-token, list-type, max-keys, prefix, so QueryCanonica needs
                // no extra sort.
                var query = new SortedDictionary<string, string>(StringComparer.Ordinal);
                query["list-type"] = "2";
                // Pages of up to 1000 keys; the loop continues for as long as the response carries
                // a NextContinuationToken.
                query["max-keys"] = "1000";
                if (!string.IsNullOrWhiteSpace(prefijo)) query["prefix"] = prefijo;
                if (!string.IsNullOrEmpty(token)) query["continuation-token"] = token;

                using (var respuesta = await EnviarAsync(HttpMethod.Get, null, query, null, null, null).ConfigureAwait(false))
                {
                    var xml = XDocument.Parse(await LeerYValidarAsync(respuesta).ConfigureAwait(false));
                    // The ListBucketResult elements live in a default namespace, so each lookup
                    // must be qualified with ns or Element returns null.
                    XNamespace ns = xml.Root.GetDefaultNamespace();

                    foreach (var nodo in xml.Root.Elements(ns + "Contents"))
                    {
                        var clave = (string)nodo.Element(ns + "Key");
                        // Keys ending in a slash are skipped; a missing Key is not skipped and
                        // yields an object whose Clave is null.
                        if (clave != null && clave.EndsWith("/")) continue; // marcador de carpeta

                        // A missing Size becomes 0. LastModified is read as UTC and then shown in
                        // local time. ETag loses its surrounding quotes, and UrlPublica is null
                        // when there is no public domain.
                        objetos.Add(new R2Objeto
                        {
                            Clave = clave,
                            Tamano = long.Parse((string)nodo.Element(ns + "Size") ?? "0", CultureInfo.InvariantCulture),
                            FechaModificacion = DateTime.Parse((string)nodo.Element(ns + "LastModified"),
                                                               CultureInfo.InvariantCulture,
                                                               DateTimeStyles.AdjustToUniversal).ToLocalTime(),
                            ETag = ((string)nodo.Element(ns + "ETag") ?? string.Empty).Trim('"'),
                            UrlPublica = UrlPublica(clave)
                        });
                    }

                    // Null on the last page, which ends the do-while.
                    token = (string)xml.Root.Element(ns + "NextContinuationToken");
                }
            }
            while (!string.IsNullOrEmpty(token));

            // Issues one HEAD per listed object, one after another, so 500 objects mean 500 extra
            // round trips after the list pages.
            if (leerMetadatos)
            {
                foreach (var obj in objetos)
                {
                    // Any failure for one object is swallowed and that object keeps Nombre and
                    // Descripcion as null; the loop moves on to the next one.
                    try
                    {
                        var cabeceras = await CabecerasAsync(obj.Clave).ConfigureAwait(false);
                        // The lookup ignores case because CabecerasAsync builds an
                        // OrdinalIgnoreCase dictionary; the value was percent-encoded by
                        // SubirAsync and is decoded here.
                        if (cabeceras.TryGetValue("x-amz-meta-nombre", out var nombre))
                            obj.Nombre = Uri.UnescapeDataString(nombre);
                        if (cabeceras.TryGetValue("x-amz-meta-descripcion", out var descripcion))
                            obj.Descripcion = Uri.UnescapeDataString(descripcion);
                    }
                    catch
                    {
                        // Sin metadatos el objeto sigue siendo utilizable con su clave.
                    }
                }
            }

            return objetos;
        }

        /// <summary>
        /// Sends the whole array in a single signed PUT; an empty array is sent with the SHA-256 of
        /// zero bytes.
        /// </summary>
        public async Task SubirAsync(string clave, byte[] contenido, string contentType,
                                     string nombre, string descripcion, bool forzarDescarga)
        {
            var extra = new Dictionary<string, string>();
            // Percent-encoding keeps non-ASCII text valid as a header value, for example "Año"
            // becomes "A%C3%B1o".
            if (!string.IsNullOrWhiteSpace(nombre)) extra["x-amz-meta-nombre"] = Uri.EscapeDataString(nombre);
            if (!string.IsNullOrWhiteSpace(descripcion)) extra["x-amz-meta-descripcion"] = Uri.EscapeDataString(descripcion);

            if (forzarDescarga)
            {
                // Takes the last path segment as the download name, so "docs/actas/acta.pdf" gives
                // "acta.pdf".
                var fichero = clave.Contains("/") ? clave.Substring(clave.LastIndexOf('/') + 1) : clave;
                // The lowercase name matches the signed header name; EnviarAsync later moves it
                // from the request headers onto the content headers.
                extra["content-disposition"] = "attachment; filename=\"" + fichero + "\"";
            }

            // Metadata and content-disposition are added to the signed headers, so R2 rejects the
            // request if they change in transit.
            using (var respuesta = await EnviarAsync(HttpMethod.Put, clave, null, contenido, contentType, extra).ConfigureAwait(false))
            {
                await LeerYValidarAsync(respuesta).ConfigureAwait(false);
            }
        }

        public async Task<byte[]> DescargarAsync(string clave)
        {
            using (var respuesta = await EnviarAsync(HttpMethod.Get, clave, null, null, null, null).ConfigureAwait(false))
            {
                // LeerYValidarAsync throws on every non-success status, so the body below is read
                // only from a successful response.
                if (!respuesta.IsSuccessStatusCode)
                    await LeerYValidarAsync(respuesta).ConfigureAwait(false);

                return await respuesta.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
            }
        }

        public async Task BorrarAsync(string clave)
        {
            using (var respuesta = await EnviarAsync(HttpMethod.Delete, clave, null, null, null, null).ConfigureAwait(false))
            {
                await LeerYValidarAsync(respuesta).ConfigureAwait(false);
            }
        }

        public async Task<Dictionary<string, string>> CabecerasAsync(string clave)
        {
            using (var respuesta = await EnviarAsync(HttpMethod.Head, clave, null, null, null, null).ConfigureAwait(false))
            {
                // HEAD responses carry no body, so the error is built from the status code alone
                // instead of going through LeerYValidarAsync.
                if (!respuesta.IsSuccessStatusCode)
                    throw new InvalidOperationException("R2 devolvió " + (int)respuesta.StatusCode + " al leer las propiedades de " + clave);

                var dic = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                // Values of repeated headers are joined with commas; content headers are copied
                // second and overwrite any name already present.
                foreach (var par in respuesta.Headers) dic[par.Key] = string.Join(",", par.Value);
                foreach (var par in respuesta.Content.Headers) dic[par.Key] = string.Join(",", par.Value);
                return dic;
            }
        }

        /// <summary>
        /// Comprueba que las credenciales, el endpoint y el nombre del bucket son
        /// correctos sin descargar nada (ListObjectsV2 con <c>max-keys=1</c>).
        /// </summary>
        public async Task ProbarConexionAsync()
        {
            var query = new SortedDictionary<string, string>(StringComparer.Ordinal);
            query["list-type"] = "2";
            // One key is enough to prove the credentials and the bucket; an error status surfaces
            // as the exception from LeerYValidarAsync.
            query["max-keys"] = "1";

            using (var respuesta = await EnviarAsync(HttpMethod.Get, null, query, null, null, null).ConfigureAwait(false))
            {
                await LeerYValidarAsync(respuesta).ConfigureAwait(false);
            }
        }

        // ---------------------------------------------------------------------
        // Enlaces
        // ---------------------------------------------------------------------

        /// <summary>Enlace al dominio público HTTPS, o nulo si no hay dominio configurado.</summary>
        public string UrlPublica(string clave)
        {
            if (!_cfg.TienePublico) return null;

            var dominio = _cfg.DominioPublico.Trim().TrimEnd('/');
            if (!dominio.StartsWith("http", StringComparison.OrdinalIgnoreCase)) dominio = "https://" + dominio;
            // The key keeps its slashes while other reserved bytes are escaped, so "mi carpeta/a
            // b.pdf" becomes "mi%20carpeta/a%20b.pdf".
            return dominio + "/" + UriEncode(clave, false);
        }

        /// <summary>Enlace firmado (consulta) con caducidad, válido sin tener las credenciales.</summary>
        public string UrlPrefirmada(string clave, int minutos, bool forzarDescarga, string nombreFichero)
        {
            // The time is taken once so that marca, fecha and the credential scope agree; the link
            // expires counting from marca.
            var ahora = DateTime.UtcNow;
            var marca = ahora.ToString("yyyyMMdd'T'HHmmss'Z'", CultureInfo.InvariantCulture);
            var fecha = ahora.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            var ambito = fecha + "/" + REGION + "/" + SERVICIO + "/aws4_request";
            var host = new Uri(_cfg.Endpoint).Host;
            var ruta = RutaCanonica(clave);

            var parametros = new SortedDictionary<string, string>(StringComparer.Ordinal);
            parametros["X-Amz-Algorithm"] = ALGORITMO;
            parametros["X-Amz-Credential"] = _cfg.AccessKeyId + "/" + ambito;
            parametros["X-Amz-Date"] = marca;
            // Minutes are turned into seconds with a floor of 1, so 60 gives 3600 and 0 or a
            // negative value gives 1.
            parametros["X-Amz-Expires"] = Math.Max(1, minutos * 60).ToString(CultureInfo.InvariantCulture);
            parametros["X-Amz-SignedHeaders"] = "host";
            // This parameter becomes part of the signed query, so it cannot be changed without
            // invalidating the signature.
            if (forzarDescarga)
                parametros["response-content-disposition"] = "attachment; filename=\"" + (nombreFichero ?? "fichero") + "\"";

            var query = QueryCanonica(parametros);
            // Only host is signed; the blank line ends the header block before the signed-header
            // list, and the payload is declared unsigned.
            var peticionCanonica = "GET\n" + ruta + "\n" + query + "\nhost:" + host + "\n\nhost\n" + SIN_FIRMAR;

            var aFirmar = ALGORITMO + "\n" + marca + "\n" + ambito + "\n" +
                          Hex(Sha256(Encoding.UTF8.GetBytes(peticionCanonica)));

            var firma = Hex(HmacSha256(ClaveFirma(fecha), aFirmar));

            // The signature is appended after the signed query, because it cannot sign itself.
            return _cfg.Endpoint + ruta + "?" + query + "&X-Amz-Signature=" + firma;
        }

        // ---------------------------------------------------------------------
        // Firma AWS SigV4 + envío
        // ---------------------------------------------------------------------

        private async Task<HttpResponseMessage> EnviarAsync(HttpMethod metodo, string clave,
            SortedDictionary<string, string> query, byte[] cuerpo, string contentType,
            IDictionary<string, string> cabecerasExtra)
        {
            // A single timestamp feeds x-amz-date, the scope and the signing key, so all three
            // share the same day.
            var ahora = DateTime.UtcNow;
            var marca = ahora.ToString("yyyyMMdd'T'HHmmss'Z'", CultureInfo.InvariantCulture);
            var fecha = ahora.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            var ambito = fecha + "/" + REGION + "/" + SERVICIO + "/aws4_request";
            var host = new Uri(_cfg.Endpoint).Host;
            var ruta = RutaCanonica(clave);
            var queryCanonica = QueryCanonica(query);
            // GET, HEAD and DELETE have no body and hash the empty array.
            var hashCuerpo = Hex(Sha256(cuerpo ?? new byte[0]));

            // Ordinal sorting with lowercase keys gives the canonical header order; extra header
            // names are lowercased so they sort and match correctly.
            var cabeceras = new SortedDictionary<string, string>(StringComparer.Ordinal);
            cabeceras["host"] = host;
            cabeceras["x-amz-content-sha256"] = hashCuerpo;
            cabeceras["x-amz-date"] = marca;
            if (!string.IsNullOrEmpty(contentType)) cabeceras["content-type"] = contentType;
            if (cabecerasExtra != null)
                foreach (var par in cabecerasExtra)
                    cabeceras[par.Key.ToLowerInvariant()] = par.Value;

            // Cabeceras canónicas: nombre en minúsculas, valor recortado y ordenado por nombre.
            var bloqueCabeceras = string.Concat(cabeceras.Select(kv => kv.Key + ":" + (kv.Value ?? string.Empty).Trim() + "\n"));
            // For a PUT with a type and no extras this is
            // "content-type;host;x-amz-content-sha256;x-amz-date".
            var cabecerasFirmadas = string.Join(";", cabeceras.Keys);

            // The body hash appears both as a header and as the last line, and both must match the
            // bytes actually sent.
            var peticionCanonica = metodo.Method + "\n" + ruta + "\n" + queryCanonica + "\n" +
                                   bloqueCabeceras + "\n" + cabecerasFirmadas + "\n" + hashCuerpo;

            var aFirmar = ALGORITMO + "\n" + marca + "\n" + ambito + "\n" +
                          Hex(Sha256(Encoding.UTF8.GetBytes(peticionCanonica)));

            var firma = Hex(HmacSha256(ClaveFirma(fecha), aFirmar));

            // The URL reuses the exact encoded path and query that were signed, because any byte
            // of difference breaks the signature.
            var url = _cfg.Endpoint + ruta + (string.IsNullOrEmpty(queryCanonica) ? string.Empty : "?" + queryCanonica);
            var peticion = new HttpRequestMessage(metodo, url);

            // Without a body no content object exists, so content-type is signed but not sent in
            // that case.
            if (cuerpo != null)
            {
                peticion.Content = new ByteArrayContent(cuerpo);
                if (!string.IsNullOrEmpty(contentType))
                    peticion.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(contentType);
            }

            foreach (var par in cabeceras)
            {
                // HttpClient writes Host from the URL, and content-type was already set on the
                // content, so adding them again would duplicate them.
                if (par.Key == "host" || par.Key == "content-type") continue;
                // content-disposition es una cabecera de contenido: si va en la petición
                // fallaría al crearla; se añade como cabecera del contenido.
                if (par.Key == "content-disposition" && peticion.Content != null)
                    peticion.Content.Headers.TryAddWithoutValidation(par.Key, par.Value);
                else
                    peticion.Headers.TryAddWithoutValidation(par.Key, par.Value);
            }

            // Added without validation because the SigV4 value does not fit the parser of the
            // typed Authorization header.
            peticion.Headers.TryAddWithoutValidation("Authorization",
                ALGORITMO + " Credential=" + _cfg.AccessKeyId + "/" + ambito +
                ", SignedHeaders=" + cabecerasFirmadas + ", Signature=" + firma);

            // The caller owns the response and disposes it with its using block.
            return await _http.SendAsync(peticion).ConfigureAwait(false);
        }

        private string RutaCanonica(string clave)
        {
            // Path-style addressing: the bucket is the first path segment on the account endpoint.
            var ruta = "/" + UriEncode(_cfg.Bucket, true);
            if (!string.IsNullOrEmpty(clave)) ruta += "/" + UriEncode(clave, false);
            return ruta;
        }

        /// <summary>
        /// Query string canónica: ordenada por nombre de parámetro y con nombre y valor
        /// codificados con <see cref="UriEncode"/>. Si la firmada y la enviada no encajan
        /// al byte, R2 contesta SignatureDoesNotMatch.
        /// </summary>
        private static string QueryCanonica(SortedDictionary<string, string> query)
        {
            if (query == null || query.Count == 0) return string.Empty;
            // Names and values are encoded with the slash escaped, as AWS requires for query
            // parameters.
            return string.Join("&", query.Select(kv => UriEncode(kv.Key, true) + "=" + UriEncode(kv.Value, true)));
        }

        /// <summary>
        /// Codificación URI estilo AWS: deja sin codificar A-Z a-z 0-9 - _ . ~ y cada
        /// byte UTF-8 del resto en mayúsculas hexadecimales. La barra solo se codifica
        /// cuando es un valor de parámetro de consulta, nunca en la ruta.
        /// </summary>
        private static string UriEncode(string valor, bool codificarBarra)
        {
            if (string.IsNullOrEmpty(valor)) return string.Empty;

            var sb = new StringBuilder(valor.Length * 2);
            foreach (var b in Encoding.UTF8.GetBytes(valor))
            {
                // Each UTF-8 byte is tested on its own; bytes of 0x80 and above never fall in the
                // unreserved ranges, so "ñ" always becomes "%C3%B1".
                var c = (char)b;
                if (c >= 'A' && c <= 'Z' || c >= 'a' && c <= 'z' || c >= '0' && c <= '9' ||
                    c == '_' || c == '-' || c == '~' || c == '.')
                {
                    sb.Append(c);
                }
                else if (c == '/')
                {
                    sb.Append(codificarBarra ? "%2F" : "/");
                }
                else
                {
                    // Uppercase hex is required by SigV4 URI encoding.
                    sb.Append('%').Append(b.ToString("X2", CultureInfo.InvariantCulture));
                }
            }
            return sb.ToString();
        }

        private byte[] ClaveFirma(string fecha)
        {
            // Derivation chain: "AWS4" plus the secret keys an HMAC of the date, whose output keys
            // the region, then the service, then "aws4_request".
            var claveFecha = HmacSha256(Encoding.UTF8.GetBytes("AWS4" + _cfg.SecretAccessKey), fecha);
            var claveRegion = HmacSha256(claveFecha, REGION);
            var claveServicio = HmacSha256(claveRegion, SERVICIO);
            return HmacSha256(claveServicio, "aws4_request");
        }

        private static byte[] Sha256(byte[] datos)
        {
            using (var sha = SHA256.Create()) return sha.ComputeHash(datos);
        }

        private static byte[] HmacSha256(byte[] clave, string mensaje)
        {
            using (var hmac = new HMACSHA256(clave))
                return hmac.ComputeHash(Encoding.UTF8.GetBytes(mensaje));
        }

        private static string Hex(byte[] datos)
        {
            var sb = new StringBuilder(datos.Length * 2);
            // Hashes and signatures use lowercase hex, unlike the uppercase escapes produced by
            // UriEncode.
            foreach (var b in datos) sb.Append(b.ToString("x2", CultureInfo.InvariantCulture));
            return sb.ToString();
        }

        private static async Task<string> LeerYValidarAsync(HttpResponseMessage respuesta)
        {
            // The body is read even on success because ListarAsync parses the returned XML.
            var cuerpo = respuesta.Content == null
                ? string.Empty
                : await respuesta.Content.ReadAsStringAsync().ConfigureAwait(false);

            if (respuesta.IsSuccessStatusCode) return cuerpo;

            // R2 devuelve errores en XML: Code, Message y RequestId.
            var mensaje = cuerpo;
            try
            {
                var xml = XDocument.Parse(cuerpo);
                // The error XML is read without a namespace; if Code is empty the raw body stays
                // as the message.
                var codigo = (string)xml.Root.Element("Code");
                var texto = (string)xml.Root.Element("Message");
                if (!string.IsNullOrEmpty(codigo)) mensaje = codigo + ": " + texto;
            }
            catch
            {
                // Cuerpo no XML (p. ej. respuesta de un HEAD): se queda el texto crudo.
            }

            // Reached on every non-success status, so callers can treat a normal return as
            // success.
            throw new InvalidOperationException("R2 devolvió " + (int)respuesta.StatusCode + " " +
                respuesta.ReasonPhrase + (string.IsNullOrWhiteSpace(mensaje) ? string.Empty : Environment.NewLine + mensaje));
        }

        private static HttpClient CrearHttpClient()
        {
            // Sin redirecciones automáticas para que un error no se convierta en un GET a
            // otra URL.
            return new HttpClient(new HttpClientHandler { AllowAutoRedirect = false })
            {
                // The ten-minute limit covers each whole request, including large uploads and
                // downloads.
                Timeout = TimeSpan.FromMinutes(10)
            };
        }
    }
}
