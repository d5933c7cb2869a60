using Microsoft.Identity.Client;
using System; 
using System.Collections.Concurrent; 
using System.Collections.Generic;
using System.IO; 
using System.Linq; 
using System.Security.Cryptography; 
using System.Threading.Tasks;

namespace Aplicacion.Views.Email
{
    /// <summary>
    /// Sesion interactiva de Microsoft 365 para el envio de correo: la cuenta se elige y se autoriza
    /// contra el inquilino indicado. La memoria de la sesion se guarda cifrada con el perfil del
    /// usuario de Windows.
    /// </summary>
    internal static class SesionGraphOutlook
    {
        /// <summary>
        /// Only the send permission is requested; a silent token from the cache covers exactly this
        /// scope, so adding scopes here makes existing sessions ask again.
        /// </summary>
        private static readonly string[] Scopes = { "Mail.Send" };

        private static readonly string RutaCache = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "Solrelor", "sesion_graph_outlook.bin");

        private static readonly object CandadoFichero = new object();

        /// <summary>
        /// One client per clientId|tenantId pair, case-insensitive, so the cache hooks are attached
        /// once per pair and the in-memory accounts survive between calls.
        /// </summary>
        private static readonly ConcurrentDictionary<string, IPublicClientApplication> Apps =
            new ConcurrentDictionary<string, IPublicClientApplication>(
                StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Inicia sesion si no se tiene una valida y entrega el token de acceso de Microsoft 365.
        /// Si se pasa el correo, la sesion se busca con esa misma cuenta.
        /// </summary>
        public static async Task<string> ObtenerTokenAsync(string clientId, string tenantId,
            string email)
        {
            // GetOrAdd may run the factory more than once under contention, but only one instance
            // is kept and returned to every caller.
            IPublicClientApplication aplicacion = Apps.GetOrAdd(clientId + "|" + tenantId,
                _ => CrearApp(clientId, tenantId));

            IEnumerable<IAccount> cuentas = await aplicacion.GetAccountsAsync();
            // With no email the first cached account is used, whichever it is; with an email, an
            // account that does not match forces the interactive path.
            IAccount cuenta = string.IsNullOrWhiteSpace(email)
                ? cuentas.FirstOrDefault()
                : cuentas.FirstOrDefault(
                    c => string.Equals(c.Username, email, StringComparison.OrdinalIgnoreCase));

            AuthenticationResult resultado;
            try
            {
                // Silent first when an account exists; with none, the interactive login shows the
                // embedded browser with the email prefilled.
                resultado = cuenta != null
                    ? await aplicacion.AcquireTokenSilent(Scopes, cuenta).ExecuteAsync()
                    : await aplicacion.AcquireTokenInteractive(Scopes)
                        .WithLoginHint(email)
                        .WithUseEmbeddedWebView(true)
                        .ExecuteAsync();
            }
            catch (MsalUiRequiredException)
            {
                resultado = await aplicacion.AcquireTokenInteractive(Scopes)
                    .WithLoginHint(email)
                    .WithUseEmbeddedWebView(false)
                    .ExecuteAsync();
            }

            // Only the access token leaves this class; refresh and account data stay in the
            // encrypted cache file.
            return resultado.AccessToken;
        }

        /// <summary>
        /// Se fija http://localhost como uri de redireccion tras autorizar.
        /// </summary>
        private static IPublicClientApplication CrearApp(string clientId, string tenantId)
        {
            // A public client without secret; the localhost redirect is required for the
            // system-browser login used in the fallback.
            IPublicClientApplication aplicacion = PublicClientApplicationBuilder.Create(clientId)
                .WithRedirectUri("http://localhost")
                .WithTenantId(tenantId)
                .Build();

            // Read before and write after every cache access, so all client instances share one
            // file on disk.
            aplicacion.UserTokenCache.SetBeforeAccess(LeerCache);
            aplicacion.UserTokenCache.SetAfterAccess(GuardarCache);

            return aplicacion;
        }

        private static void LeerCache(TokenCacheNotificationArgs args)
        {
            lock (CandadoFichero)
            {
                // No file yet means an empty cache and a first interactive login.
                if (!File.Exists(RutaCache))
                {
                    return;
                }
                try
                {
                    byte[] juntos = ProtectedData.Unprotect(File.ReadAllBytes(RutaCache), null,
                        DataProtectionScope.CurrentUser);
                    // Merges into the current cache instead of clearing it, so accounts already in
                    // memory are kept if the file holds fewer.
                    args.TokenCache.DeserializeMsalV3(juntos, shouldClearExistingCache:
                        false);
                }
                catch (Exception ex) when (
                    ex is CryptographicException || ex is IOException ||
                    ex is MsalClientException)
                {
                    // Cache ilegible o de otra sesion de Windows: se regenera al volver a entrar.
                }
            }
        }

        private static void GuardarCache(TokenCacheNotificationArgs args)
        {
            // Only writes when MSAL reports a change, avoiding a disk write on every silent token
            // read.
            if (!args.HasStateChanged)
            {
                return;
            }
            // Same lock as reading, so one client cannot read a half-written file from another.
            lock (CandadoFichero)
            {
                try
                {
                    // Creates the Solrelor folder on the first save; it is a no-op when it already
                    // exists.
                    Directory.CreateDirectory(Path.GetDirectoryName(RutaCache));
                    // Cifrada con la clave del perfil de Windows que la genera: no la lee nadie mas.
                    byte[] juntos = ProtectedData.Protect(args.TokenCache.SerializeMsalV3(), null,
                        DataProtectionScope.CurrentUser);
                    // Overwrites the whole file; the last writer wins between clients sharing it.
                    File.WriteAllBytes(RutaCache, juntos);
                }
                catch (Exception ex) when (
                    ex is CryptographicException || ex is IOException ||
                    ex is UnauthorizedAccessException)
                {
                    // Sin permiso de escritura la sesion vale solo mientras dura el proceso.
                }
            }
        }
    }
}
