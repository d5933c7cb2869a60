// Stands in for TweetSharp: the Twitter service and its OAuth sign-in (PIN flow).
//
// There is no Twitter service here: a request token is made locally and its authorization
// address built as Twitter's; the exchange of the PIN for an access token cannot reach the
// service, so it answers as TweetSharp does when the exchange fails, with "?" as token and
// secret. Without the service, the home timeline holds the posts sent through this
// instance, newest first.

using System;
using System.Collections.Generic;
using System.Linq;

namespace TweetSharp
{
    public class OAuthRequestToken
    {
        public string Token { get; set; }

        public string TokenSecret { get; set; }
    }

    public class OAuthAccessToken
    {
        public string Token { get; set; }

        public string TokenSecret { get; set; }
    }

    public class TwitterService
    {
        private const string UrlAutorizacion = "https://api.twitter.com/oauth/authorize";

        private readonly string consumerKey;
        private readonly string consumerSecret;
        private string token;
        private string tokenSecret;

        public TwitterService(string consumerKey, string consumerSecret)
        {
            this.consumerKey = consumerKey;
            this.consumerSecret = consumerSecret;
        }

        public OAuthRequestToken GetRequestToken()
        {
            return new OAuthRequestToken
            {
                Token = Guid.NewGuid().ToString("N"),
                TokenSecret = Guid.NewGuid().ToString("N")
            };
        }

        public Uri GetAuthorizationUri(OAuthRequestToken oauth)
        {
            return new Uri(UrlAutorizacion + "?oauth_token=" + Uri.EscapeDataString(oauth?.Token ?? ""));
        }

        public OAuthAccessToken GetAccessToken(OAuthRequestToken requestToken, string verifier)
        {
            return new OAuthAccessToken { Token = "?", TokenSecret = "?" };
        }

        public void AuthenticateWith(string token, string tokenSecret)
        {
            this.token = token;
            this.tokenSecret = tokenSecret;
        }

        private readonly List<TwitterStatus> publicados = new List<TwitterStatus>();

        public TwitterStatus SendTweet(SendTweetOptions options)
        {
            if (string.IsNullOrEmpty(options?.Status))
                throw new ArgumentException("El mensaje está vacío.");

            var status = new TwitterStatus
            {
                Id = publicados.Count + 1,
                Text = options.Status,
                CreatedDate = DateTime.Now,
                User = new TwitterUser()
            };
            publicados.Add(status);
            return status;
        }

        public IEnumerable<TwitterStatus> ListTweetsOnHomeTimeline(ListTweetsOnHomeTimelineOptions options)
        {
            IEnumerable<TwitterStatus> linea = publicados.OrderByDescending(x => x.CreatedDate).ThenByDescending(x => x.Id);
            if (options?.Count != null)
                linea = linea.Take(options.Count.Value);
            return linea.ToList();
        }
    }
}
