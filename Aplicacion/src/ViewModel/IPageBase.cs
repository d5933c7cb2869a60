/*
 * A page of tweets: a settable observable tweet collection, a read-only name and a load method.
 */
using System.Collections.ObjectModel;
using TweetSharp;                       //API twitter

namespace Aplicacion.ViewModel
{
    public interface IPageBase
    {
        ObservableCollection<TwitterStatus> Tweets { get; set; }
        string Name { get; }
        void LoadTweets();
    }
    
}
