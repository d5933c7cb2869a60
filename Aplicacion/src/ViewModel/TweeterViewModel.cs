/*
 * Drives a Twitter panel. The constructor authenticates through the base class and, only if that
 * succeeds, creates one RecentViewModel page that shares this instance's service and flag, then
 * loads it. RefreshCommand reloads every page, while SendCommand posts Message, pauses, reloads
 * and clears Message. Both commands are built lazily on first read, and OnClose drops them and
 * empties each page's tweets and the page list.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Windows.Input;
using Aplicacion.Extensions;
using TweetSharp;                       //API twitter
using Aplicacion.Properties;            //Referencia para uso de settings

namespace Aplicacion.ViewModel
{
    public class TweeterViewModel : TwitterViewModelBase
    {
        private ObservableCollection<IPageBase> _pages;
        private RelayCommand _sendCommand;
        private RelayCommand _refreshCommand;

        #region Constructor

        public TweeterViewModel()
        {
           
            // Authenticate sets twitter and IsAuthenticated. When the credentials fail, _pages
            // stays null and LoadTweets returns at once.
            Authenticate();

            if (IsAuthenticated)    //Si se ha autenticado en twitter
            {
                _pages = new ObservableCollection<IPageBase>();     
                // The page receives this instance's service and flag, so it does not authenticate
                // again.
                _pages.Add(new RecentViewModel()                    //La primera opción: ultimos mensajes
                {
                    twitter = twitter,
                    IsAuthenticated = IsAuthenticated
                });
               
                LoadTweets();   //Los carga
            }
        }
        #endregion

        #region Propiedades

        public ObservableCollection<IPageBase> Pages
        {
            get
            {
                return _pages;
            }

            set
            {
                _pages = value;
            }
        }

        protected Boolean _IsOpen = true;       //Para que no se creen ventanas duplicadas de la UCTwitter
        public Boolean IsOpen
        {
            get
            {
                return _IsOpen;
            }

            set
            {
                _IsOpen = value;
            }
        }

        public string Message { get; set; }

        #endregion


        #region Métodos

        void LoadTweets()
        {
            // This is null when the constructor's authentication failed or when Pages was set to
            // null.
            if (_pages == null)
                return;

            foreach (IPageBase page in _pages)
            {
                page.LoadTweets();
            }
        }
        #endregion

        #region Comandos
        public ICommand SendCommand
        {
            get
            {
                // The command is created once on first access. OnClose resets the field, so a
                // later read builds a new command.
                if (_sendCommand == null)
                {
                    _sendCommand = new RelayCommand(() =>
                    {
                        SendTweet();
                    });
                }

                return _sendCommand;
            }
        }

        public ICommand RefreshCommand
        {
            get
            {
                if (_refreshCommand == null)
                {
                    _refreshCommand = new RelayCommand(() =>
                    {
                        LoadTweets();
                    });
                }

                return _refreshCommand;
            }
        }

        void SendTweet()
        {
            // When authentication failed or errors are already recorded, nothing is sent and no
            // message is shown.
            if (IsAuthenticated && !LiteralManager.HasErrors())
            {
                try
                {
                    twitter.SendTweet(new SendTweetOptions { Status = Message });

                    //We have to delay the refresh to do not overload twitter
                    Thread.Sleep(200);
                    //Refresh
                    LoadTweets();
                    // Message is cleared only after the send and reload succeed. On failure the
                    // text is kept.
                    Message = string.Empty;
                }
                catch 
                {
                    // Any exception from sending, the pause or the reload ends up here and is
                    // reported through the shared message list.
                    LiteralManager.LiteralList.AddError("Ha habido un error al enviar el mensaje. Pruebe más tarde");
                    MyAppCommands.ShowAllMessages();
                }
            }
        }

        //Settear a null todos los comandos y limpia las páginas.
        public void OnClose()
        {
            _refreshCommand = null;
            _sendCommand = null;

            // Pages is null when authentication failed, and this check avoids an exception in that
            // case.
            if (Pages != null && Pages.Count > 0)
            {
                foreach (IPageBase page in _pages)
                { 
                    if (page.Tweets != null && page.Tweets.Count > 0)
                    {
                        page.Tweets.Clear();
                    }
                }

                Pages.Clear();
            }
        }
        #endregion

    }
}
