// Stands in for the Facebook C# SDK: FacebookClient, the Graph API client.
//
// Get and Post call https://graph.facebook.com/<path> with the access token, the arguments as
// form fields and a FacebookMediaObject as a file part, and return the JSON answer as a
// dictionary. An answer with "error" throws as the SDK does: FacebookOAuthException for the
// OAuthException type, FacebookApiException otherwise, with the message
// "(<type> - #<code>) <message>".

using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Script.Serialization;

namespace Facebook
{
    public class FacebookClient
    {
        private const string UrlGraph = "https://graph.facebook.com/";

        private static readonly HttpClient Http = new HttpClient();

        public FacebookClient(string accessToken)
        {
            AccessToken = accessToken;
        }

        public string AccessToken { get; set; }

        public object Get(string path)
        {
            string url = UrlGraph + path.TrimStart('/');
            if (!string.IsNullOrEmpty(AccessToken))
            {
                url += (url.Contains("?") ? "&" : "?") + "access_token=" + Uri.EscapeDataString(AccessToken);
            }

            using (var respuesta = Http.GetAsync(url).GetAwaiter().GetResult())
            {
                return Leer(respuesta);
            }
        }

        public object Post(string path, object parameters)
        {
            var contenido = new MultipartFormDataContent();
            if (!string.IsNullOrEmpty(AccessToken))
            {
                contenido.Add(new StringContent(AccessToken), "access_token");
            }

            // Parameters that are not an IDictionary<string, object>, such as an anonymous object,
            // are ignored in this stub and nothing but the access token is sent, unlike the
            // Facebook C# SDK, which also reads an anonymous object's properties as the request's
            // arguments.
            if (parameters is IDictionary<string, object> args)
            {
                foreach (var par in args)
                {
                    if (par.Value is FacebookMediaObject media)
                    {
                        var fichero = new ByteArrayContent(media.GetValue() ?? new byte[0]);
                        if (!string.IsNullOrEmpty(media.ContentType))
                        {
                            fichero.Headers.ContentType = new MediaTypeHeaderValue(media.ContentType);
                        }
                        contenido.Add(fichero, par.Key, media.FileName ?? par.Key);
                    }
                    else if (par.Value != null)
                    {
                        contenido.Add(new StringContent(Convert.ToString(par.Value, System.Globalization.CultureInfo.InvariantCulture)), par.Key);
                    }
                }
            }

            using (contenido)
            using (var respuesta = Http.PostAsync(UrlGraph + path.TrimStart('/'), contenido).GetAwaiter().GetResult())
            {
                return Leer(respuesta);
            }
        }

        private static object Leer(HttpResponseMessage respuesta)
        {
            string json = respuesta.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            object datos = string.IsNullOrEmpty(json) ? new Dictionary<string, object>() : new JavaScriptSerializer().DeserializeObject(json);

            if (datos is IDictionary<string, object> dic && dic.TryGetValue("error", out object error) && error is IDictionary<string, object> err)
            {
                string tipo = err.TryGetValue("type", out object t) ? Convert.ToString(t) : null;
                string codigo = err.TryGetValue("code", out object c) ? Convert.ToString(c) : null;
                string mensaje = err.TryGetValue("message", out object m) ? Convert.ToString(m) : null;
                string texto = "(" + tipo + " - #" + codigo + ") " + mensaje;
                if (tipo == "OAuthException")
                {
                    throw new FacebookOAuthException(texto);
                }
                throw new FacebookApiException(texto);
            }

            return datos;
        }
    }

    public class FacebookMediaObject
    {
        private byte[] valor;

        public string FileName { get; set; }

        public string ContentType { get; set; }

        public FacebookMediaObject SetValue(byte[] value)
        {
            valor = value;
            return this;
        }

        public byte[] GetValue()
        {
            return valor;
        }
    }

    public class FacebookApiException : Exception
    {
        public FacebookApiException(string message) : base(message)
        {
        }
    }

    public class FacebookOAuthException : FacebookApiException
    {
        public FacebookOAuthException(string message) : base(message)
        {
        }
    }
}
