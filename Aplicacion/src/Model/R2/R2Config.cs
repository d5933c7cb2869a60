using Newtonsoft.Json;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Aplicacion.Model.R2
{
    /// <summary>
    /// Configuración de acceso a Cloudflare R2 (API compatible con Amazon S3).
    /// Se guarda en %APPDATA%\Agrocoop\testr2.json con la clave secreta cifrada con DPAPI.
    /// </summary>
    public class R2Config
    {
        /// <summary>ID de la cuenta de Cloudflare; forma el endpoint https://{account}.r2.cloudflarestorage.com.</summary>
        public string AccountId { get; set; }

        public string Bucket { get; set; }

        /// <summary>Access Key ID del token R2 (pareja Access Key ID + Secret Access Key).</summary>
        public string AccessKeyId { get; set; }

        /// <summary>Valor en claro de la Secret Access Key. Solo existe en memoria.</summary>
        [JsonIgnore]
        public string SecretAccessKey { get; set; }

        /// <summary>Secret Access Key cifrada con DPAPI (ámbito del usuario) y en base64. Es la que se persiste.</summary>
        public string SecretCifrada { get; set; }

        /// <summary>Dominio público del bucket para enlaces permanentes (r2.dev o dominio propio). Opcional.</summary>
        public string DominioPublico { get; set; }

        /// <summary>Prefijo ("carpeta") que acota qué objetos se ven. Vacío = todo el bucket.</summary>
        public string Prefijo { get; set; }

        /// <summary>Caducidad por defecto, en minutos, para los enlaces firmados (R2 admite hasta 7 días).</summary>
        public int MinutosCaducidadEnlace { get; set; }

        public R2Config()
        {
            MinutosCaducidadEnlace = 60;
        }

        /// <summary>Endpoint de la API S3 de la cuenta.</summary>
        [JsonIgnore]
        public string Endpoint
        {
            // A missing AccountId gives a malformed host, which is why Validar rejects it before
            // any request.
            get { return string.Format("https://{0}.r2.cloudflarestorage.com", (AccountId ?? string.Empty).Trim()); }
        }

        [JsonIgnore]
        public bool TienePublico
        {
            get { return !string.IsNullOrWhiteSpace(DominioPublico); }
        }

        // ---------------------------------------------------------------------
        // Persistencia
        // ---------------------------------------------------------------------

        public static string RutaFichero
        {
            get
            {
                // The folder is created on first save if it does not exist.
                var carpeta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Solrelor");
                return Path.Combine(carpeta, "testr2.json");
            }
        }

        /// <summary>Carga la configuración guardada. Si no existe o está corrupta, devuelve una vacía.</summary>
        public static R2Config Cargar()
        {
            try
            {
                if (!File.Exists(RutaFichero)) return new R2Config();

                var json = File.ReadAllText(RutaFichero, Encoding.UTF8);
                var cfg = JsonConvert.DeserializeObject<R2Config>(json) ?? new R2Config();
                // If the secret cannot be decrypted it becomes null, so Validar will ask for it
                // again.
                cfg.SecretAccessKey = Desproteger(cfg.SecretCifrada);
                return cfg;
            }
            catch
            {
                // A corrupt or unreadable file gives the same empty configuration as a missing
                // one, with the default expiry.
                return new R2Config();
            }
        }

        public void Guardar()
        {
            // The plain secret is never written to disk; only its encrypted form is serialized.
            SecretCifrada = Proteger(SecretAccessKey);

            var carpeta = Path.GetDirectoryName(RutaFichero);
            if (!Directory.Exists(carpeta)) Directory.CreateDirectory(carpeta);

            File.WriteAllText(RutaFichero, JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented), Encoding.UTF8);
        }

        public void Validar()
        {
            if (string.IsNullOrWhiteSpace(AccountId)) throw new InvalidOperationException("Falta el Account ID de Cloudflare.");
            if (string.IsNullOrWhiteSpace(Bucket)) throw new InvalidOperationException("Falta el nombre del bucket.");
            if (string.IsNullOrWhiteSpace(AccessKeyId)) throw new InvalidOperationException("Falta el Access Key ID.");
            if (string.IsNullOrWhiteSpace(SecretAccessKey)) throw new InvalidOperationException("Falta la Secret Access Key.");
        }

        // ---------------------------------------------------------------------
        // Cifrado DPAPI
        // ---------------------------------------------------------------------

        private static string Proteger(string texto)
        {
            // An empty secret is stored as null, which erases any encrypted value saved before.
            if (string.IsNullOrEmpty(texto)) return null;
            var cifrado = ProtectedData.Protect(Encoding.UTF8.GetBytes(texto), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(cifrado);
        }

        private static string Desproteger(string cifrado)
        {
            if (string.IsNullOrEmpty(cifrado)) return null;
            try
            {
                // The CurrentUser scope means only the same Windows user can decrypt the secret.
                var bytes = ProtectedData.Unprotect(Convert.FromBase64String(cifrado), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(bytes);
            }
            catch
            {
                // El fichero se copió de otro usuario o cambió el perfil: se pedirá de nuevo.
                return null;
            }
        }
    }
}
