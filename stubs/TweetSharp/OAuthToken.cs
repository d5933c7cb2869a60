// Stands in for Hammock, the REST library TweetSharp ships with: the OAuth token pair.

namespace Hammock.Authentication.OAuth
{
    public class OAuthToken
    {
        public string Token { get; set; }

        public string TokenSecret { get; set; }
    }
}
