/*
 * Gets a Twitter OAuth token pair and keeps it in the shared general-parameters record
 * (OAS.ParametrosGenerales) rather than in a field. The constructor reloads that record. If the
 * record holds no pair, it runs the PIN-based TweetSharp flow. It writes the result into the
 * record through the private setter and then persists the whole record through the service.
 * AccessToken, Token and TokenSecret all read the record on each call, so Token and TokenSecret
 * return empty strings while no pair is stored.
 */
using Aplicacion.Properties;
using Aplicacion.Views;
using Globales;
using Hammock.Authentication.OAuth;
using System;
using System.Linq;
using TweetSharp;

namespace Aplicacion.Extensions
{
    public sealed class OAuthHandler
    {
        #region Constructor
        public OAuthHandler()
        {
            // The parameters record is reloaded first, because the token pair is read from it.
            OAS.ParametrosGenerales = OAS.Uow.Parametros.GetParametros();
            if (AccessToken == null)             // Open OAuth Dialog box here to get PIN
            {
                // The setter stores the pair only when both parts are non-empty, so the check on
                // the next line, which reads back through the getter, succeeds only if the record
                // was actually updated.
                _AccessToken = PerformAuthorisation();
                if (_AccessToken != null && !string.IsNullOrEmpty(_AccessToken.Token) && !string.IsNullOrEmpty(_AccessToken.TokenSecret))
                {
                    ObjGlobal obj = new ObjGlobal(OAS.ParametrosGenerales);
                    // The whole parameters record is sent, not just the two token fields; a false
                    // Estado only adds an error literal and leaves the in-memory record already
                    // changed.
                    ObjGlobal devolutor = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Parametro, obj);
                    if (!devolutor.Estado)
                    {
                        LiteralManager.LiteralList.AddError("No ha sido posible guardar las credenciales de twitter. Pruebe más tarde");
                    }
                }
            } 
        }
        #endregion

        #region Propiedades
        public OAuthToken AccessToken
        {
            get
            {
                return _AccessToken;
            }
        }
        public string Token
        {
            get
            {
                if (_AccessToken == null)
                {
                    return string.Empty;
                }
                return _AccessToken.Token;
            }
        }

        public string TokenSecret
        {
            get
            {
                if (_AccessToken == null)
                {
                    return string.Empty;
                }
                return _AccessToken.TokenSecret;
            }
        }
        /// <summary>
        /// A new OAuthToken is built from the record on each read, and null is returned unless both
        /// stored strings are non-empty.
        /// </summary>
        private OAuthToken _AccessToken
        {
            get
            {
                if (string.IsNullOrEmpty(OAS.ParametrosGenerales.TwitterToken) || string.IsNullOrEmpty(OAS.ParametrosGenerales.TwitterSecretToken))
                {
                    return null;
                }
                return new OAuthToken() { Token = OAS.ParametrosGenerales.TwitterToken, TokenSecret = OAS.ParametrosGenerales.TwitterSecretToken };
            }
            set
            {
                if (!string.IsNullOrEmpty(value.Token) && !string.IsNullOrEmpty(value.TokenSecret))
                {
                    OAS.ParametrosGenerales.TwitterToken = value.Token;
                    OAS.ParametrosGenerales.TwitterSecretToken = value.TokenSecret;
                }
            }
        }
        #endregion

        #region Funciones
        /// <summary>
        /// Only an explicit false dialog result gives an empty PIN; any other result returns
        /// whatever the dialog collected.
        /// </summary>
        private static string getPinFromUser(Uri url)  // Get the PIN from the user using a dialog box
        {
            AskPinFromUserDialog p = new AskPinFromUserDialog("Introduzca el código", url);
            if (p.ShowDialog() == false)
            {
                return string.Empty;
            }
            return p.ObtainedInfo;
        }

        /// <summary>
        /// Uses the consumer key and secret from application settings, shows the authorisation URL
        /// to the user and exchanges the entered PIN for an access token.
        /// </summary>
        private static OAuthToken PerformAuthorisation()
        {
            TwitterService service = new TwitterService(Settings.Default.TwitterConsumerKey, Settings.Default.TwitterConsumerSecret);
            OAuthRequestToken requestToken = service.GetRequestToken();
            string PIN = getPinFromUser(service.GetAuthorizationUri(requestToken));
            OAuthAccessToken accessToken = service.GetAccessToken(requestToken, PIN);
            // Authenticate future requests to the twitter api using the on
            // the account holder's behalf.
            service.AuthenticateWith(accessToken.Token, accessToken.TokenSecret);

            OAuthToken output = new OAuthToken();
            // A token or secret that is empty or exactly "?" leaves output's fields unset, so the
            // setter stores nothing and the constructor saves nothing.
            if (!string.IsNullOrEmpty(accessToken.Token) && accessToken.Token != "?" && !string.IsNullOrEmpty(accessToken.TokenSecret) && accessToken.TokenSecret != "?")
            {
                output.Token = accessToken.Token;
                output.TokenSecret = accessToken.TokenSecret;
            }
            return output;
        }
        #endregion
    }
}
