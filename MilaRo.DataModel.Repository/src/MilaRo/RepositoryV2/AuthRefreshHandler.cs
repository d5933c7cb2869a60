using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace MilaRo.RepositoryV2
{
    /// <summary>
    /// Gestiona el refresc del token JWT per renovar un token expirat quan es rep un 401.
    /// </summary>
    public class AuthRefreshHandler : DelegatingHandler
    {
        /// <summary>
        /// Receives the token the refused request carried and returns false when no renewal is
        /// possible. A throw is treated the same as false.
        /// </summary>
        private readonly Func<string, bool> _refrescarToken; // funció: ens passen el token de la request i refresquem -> torna false si no es posible
        private readonly Func<string> _getToken; // funció que retorna el token actual per afegir-lo a la request
        private readonly Func<string> _getTenantId; // funció que retorna el tenant
        
        /// <summary>
        /// All three callbacks are required. A null argument throws at construction, so the later
        /// ?. calls never see null.
        /// </summary>
        public AuthRefreshHandler(Func<string, bool> refrescarToken, Func<string> getToken, Func<string> getTenantId)
        {
            _refrescarToken = refrescarToken ?? throw new ArgumentNullException(nameof(refrescarToken));
            _getToken       = getToken       ?? throw new ArgumentNullException(nameof(getToken));
            _getTenantId    = getTenantId    ?? throw new ArgumentNullException(nameof(getTenantId));
        }
        
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // preparem la request amb el token actual
            string tokenUsado = _getToken?.Invoke(); // token crida actual
            // With an empty token the request goes out without an Authorization header, and
            // whatever header it already had is left in place.
            if (!string.IsNullOrEmpty(tokenUsado)) // nomes si tenim
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", tokenUsado);
            string tenantId = _getTenantId?.Invoke(); // tenant
            if (!string.IsNullOrEmpty(tenantId))
            {
                // The old value is removed first because TryAddWithoutValidation appends, and a
                // reused request would otherwise carry two tenant values.
                request.Headers.Remove("tenantId");
                request.Headers.TryAddWithoutValidation("tenantId", tenantId);
            }

            // enviem la request, pot ser que el token ja estigui renovat i funcini directament..
            var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);

            // cas normal, no Unauthorized (i.e pot retornar qualsevol, 500 etc) -> retorna resposta
            if (response.StatusCode != HttpStatusCode.Unauthorized)
                return response;

            // Unauthorized: intentem refresc
            bool ok;
            // A failing refresh callback must not escape from the handler. Any exception ends up
            // as the original 401 being returned.
            try
            {
                // The token actually sent is passed so the callback can see that another caller
                // already renewed it and skip a second renewal.
                ok = _refrescarToken?.Invoke(tokenUsado) == true;
                // cridem al callback, que fa el refresc!!
                // passem tokenUsado, util per si en el moment de refrescar ja estava refrescat!,
                // en aquest cas no cal refescar potser (depen de l'implementacio del callback)
            }
            catch
            {
                ok = false;
            }

            // no es posible el refresc, no retryem, retornem el 401
            if (!ok)
                return response; 

            // Sí que hem pogut refrescar: reintentar una sola vegada,
            // hem de clonar la request, ja que si no es reenvia l'original que ja hem enviat
            response.Dispose();
            // A request message that has already been sent cannot be sent again, so the retry goes
            // out on a fresh copy. Only one retry is made, and a second 401 is returned as it is.
            var retry = await ClonarRequestAsync(request).ConfigureAwait(false);
            // This overwrites the stale bearer copied from the original with whatever token the
            // callback left behind.
            retry.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _getToken?.Invoke()); // nou bearer
            return await base.SendAsync(retry, cancellationToken).ConfigureAwait(false);
        }
        
        /// <summary>
        /// Clona una request HTTP copiant mètode, URI, capçaleres i cos si ens interessa tornar
        /// a enviar una petició.
        /// </summary>
        private static async Task<HttpRequestMessage> ClonarRequestAsync(HttpRequestMessage original)
        {
            var clon = new HttpRequestMessage(original.Method, original.RequestUri)
            {
                Version = original.Version
            };

            // copiem totes les capçaleres de la request original (JWT, tenant_id, etc.)
            foreach (var header in original.Headers)
                clon.Headers.TryAddWithoutValidation(header.Key, header.Value);

            // copiem el cos si existeix (POST, PUT) bytes nomes!!
            if (original.Content != null)
            {
                // Reads the whole body into memory. This works only if the original content can
                // still be read after the first send.
                var bytes = await original.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                // The content type and other content headers are not set by ByteArrayContent, so
                // they are copied over just below.
                clon.Content = new ByteArrayContent(bytes);

                // extra tipus de contingut
                foreach (var header in original.Content.Headers)
                    clon.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
            return clon;
        }
    }
}
