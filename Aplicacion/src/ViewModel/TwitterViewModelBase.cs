using System;


using TweetSharp;                                    //API twitter
using Aplicacion.Properties;                         //Referencia para uso de settings
using Aplicacion.Extensions;
using Aplicacion.Model;


namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Holds the Twitter service and the sign-in result shared with the pages.
    /// </summary>
    public class TwitterViewModelBase 
    {
        #region Propiedades
        //Instancia de twitter
        public TwitterService twitter { get; set; }

        //Valor de la autenticación
        public Boolean IsAuthenticated { get; set; }
        #endregion

        #region Métodos

        //Método para la autenticación con twitter. El valor se almacena en Isauthenticated
        protected void Authenticate()
        {
         
                // The service is created even when credentials turn out to be missing, so twitter
                // is never null after this call.
                twitter = new TwitterService(Aplicacion.Properties.Settings.Default.TwitterConsumerKey, Aplicacion.Properties.Settings.Default.TwitterConsumerSecret);
                
                var oauthHandler = new OAuthHandler();

                string token = oauthHandler.Token;
                string tokenSecret = oauthHandler.TokenSecret;

                // An empty token or secret, or one equal to "?", counts as missing credentials.
                if ( string.IsNullOrEmpty(token) || token.Equals("?") || string.IsNullOrEmpty(tokenSecret) || tokenSecret.Equals("?")) {

                    LiteralManager.LiteralList.AddError("Las credenciales de conexión son incorrectas. No se puede conectar con twitter");
                }

                // Any error queued earlier, not only the one above, also prevents authentication.
                if (!LiteralManager.HasErrors())
                {
                    //Declaración del token
                  twitter.AuthenticateWith(token, tokenSecret);  // Autenticación con twitter mediante token
        
                }

                // IsAuthenticated reflects only the absence of queued errors; it does not check
                // the token with Twitter.
                this.IsAuthenticated = !LiteralManager.HasErrors();
           
        }

        #endregion
    }
}
