using System;
using System.Collections.ObjectModel;
using System.Linq;
using Aplicacion.Extensions;
using TweetSharp;                       //API twitter
using Aplicacion.Properties;            //Referencia para uso de settings

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Page of the latest home-timeline posts; it does not authenticate itself, the owner must set
    /// twitter and IsAuthenticated before LoadTweets is called.
    /// </summary>
    internal class RecentViewModel : TwitterViewModelBase, IPageBase

    {
       
        #region Propiedades

        public ObservableCollection<TwitterStatus> Tweets { get; set; }

        public string Name { get { return "Recientes"; } }

        #endregion

        #region Constructor
        public RecentViewModel()
        {
            Tweets = new ObservableCollection<TwitterStatus>();
        }
        #endregion

        #region Métodos
        public void LoadTweets()
        {
            // An error already queued in LiteralManager blocks the download and only the queued
            // messages are shown.
            if (IsAuthenticated && !LiteralManager.HasErrors())
            {
                try
                {
                    var tweetsDescargados = twitter.ListTweetsOnHomeTimeline(new ListTweetsOnHomeTimelineOptions());

                    // The list is cleared only when the download returns at least one post, so an
                    // empty or null result keeps the previous posts on screen.
                    if (tweetsDescargados != null && tweetsDescargados.Count() > 0)
                    {
                        Tweets.Clear();
                        foreach (TwitterStatus ts in tweetsDescargados)
                        {
                            //Solo se aceptan los tweets cuya propiedad retweetedstatus no esté rellena
                            //De esta forma se evita tener que filtrar los estados retweeted de tipo RT. Es una característica de la clase TwitterStatus
                            if (ts.RetweetedStatus == null)
                            {
                                Tweets.Add(ts);
                            }
                        }
                    }
                }
                catch 
                {
                    // Any exception is turned into one queued error message; the old list stays as
                    // it was.
                    LiteralManager.LiteralList.AddError("Ha habido un error al descargar los mensajes de Twitter. Pruebe más tarde");
                    MyAppCommands.ShowAllMessages();
                }

            }
            else
            {
                MyAppCommands.ShowAllMessages();
            }
        }
        #endregion

    }
}
