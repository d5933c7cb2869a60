/*
 * Wraps loading of a WPF BitmapImage from an existing image, a URI or string, or a stream, and
 * reports progress through a Status that moves from Loading to Loaded or LoadFailed. When the
 * image is ready as soon as EndInit returns, it is frozen and marked Loaded at once. Otherwise
 * handlers on the image's download and decode events finish the transition later and raise
 * PropertyChanged. Until this loader has its own loaded image, ImageToDisplay falls back to an
 * optional placeholder loader, whose Status change is watched so listeners can re-read
 * ImageToDisplay.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

// This internal utility, intended to encapsulate an asynchronous BitmapImage loader and deliver an ImageSource which
// derives from BitmapImage
namespace Infragistics.Documents
{
    internal class BitmapImageLoader : INotifyPropertyChanged
    {
        private BitmapImage     _image;
        private BitmapImageLoader _placeholderImageLoader;
        private BitmapImageLoadStatus _status;
        private Exception       _exception;

        #region Constructors

        // This representatiev of an already loaded BitmapImage
        internal BitmapImageLoader(BitmapImage image)
        {
            // No events are wired, since the given image is taken as ready; it is not frozen here.
            _status = BitmapImageLoadStatus.Loaded; 
            _image = image;
        }

        internal BitmapImageLoader( string uriString, BitmapCreateOptions options = BitmapCreateOptions.None )
        {
            // UriKind.RelativeOrAbsolute lets the string be either a relative or an absolute URI.
            Uri uri = new Uri(uriString, UriKind.RelativeOrAbsolute);
            LoadFromUri(uri, options);
        }

        internal BitmapImageLoader( Uri uri, BitmapCreateOptions options = BitmapCreateOptions.None )
        {
            LoadFromUri(uri, options);
        }


        internal BitmapImageLoader(Stream stream, BitmapCreateOptions options = BitmapCreateOptions.None )
        {
            try
            {
                // The constructors set Status through the field, so no PropertyChanged is raised
                // for these first values.
                _status = BitmapImageLoadStatus.Loading; 

                _image = new BitmapImage();
                _image.BeginInit();
                _image.CreateOptions = options;
                _image.StreamSource  = stream;
                _image.EndInit();


                // The image counts as ready now only if nothing is still downloading and both
                // pixel sizes are positive; otherwise the outcome arrives through the image's
                // events.
                if ( false == _image.IsDownloading && 0 < _image.PixelHeight && 0 < _image.PixelWidth )
                {
                    if (_image.CanFreeze)
                    {
                        _image.Freeze();
                    }

                    _status = BitmapImageLoadStatus.Loaded;
                }
                else
                {
                    this.WireEvents(); 
                }
            }
            catch (Exception e)
            {
                // A failure here sets LoadFailed directly and keeps the exception for the
                // Exception property.
                _exception = e; 
                _status = BitmapImageLoadStatus.LoadFailed;
                this.UnwireEvents();
            }
        }

        private void OnDecodeFailed(object sender, System.Windows.Media.ExceptionEventArgs e)
        {
            this.UnwireEvents();

            _exception = e.ErrorException;

            this.Status = BitmapImageLoadStatus.LoadFailed; 
        }

        private void OnDownloadCompleted(object sender, System.EventArgs e)
        {
            this.UnwireEvents();

            this.Status = BitmapImageLoadStatus.Loaded; 
        }

        private void OnDownloadFailed(object sender, System.Windows.Media.ExceptionEventArgs e)
        {
            this.UnwireEvents();

            _exception = e.ErrorException;

            this.Status = BitmapImageLoadStatus.LoadFailed;
        }

        private void OnPlaceholderImageLoader_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            if ( e.PropertyName == "Status" )
            {
                // The handler detaches on the placeholder's first Status change, whatever the new
                // status is.
                _placeholderImageLoader.PropertyChanged -= new PropertyChangedEventHandler(this.OnPlaceholderImageLoader_PropertyChanged);

                // ImageToDisplay is re-raised only when this loader still shows the placeholder
                // and the placeholder now has an image.
                if ( _status != BitmapImageLoadStatus.Loaded )
                {
                    if ( _placeholderImageLoader.Status == BitmapImageLoadStatus.Loaded )
                    {
                        this.RaisePropertyChanged("ImageToDisplay");
                    }
                }
            }
        }
        #endregion // Constructors

        #region PublicProps
        public BitmapImage ImageToDisplay
        {
            get
            {
                // A loaded image of its own wins over the placeholder; the placeholder's own
                // ImageToDisplay is used, so it may fall back further along a chain.
                if ( _status == BitmapImageLoadStatus.Loaded && null != _image )
                    return _image;

                if ( null != _placeholderImageLoader)
                    return _placeholderImageLoader.ImageToDisplay; 

                return null;
            }
        }

        public Exception Exception
        {
            get { return _exception; }
        }

        public BitmapImageLoader PlaceholderImageLoader
        {
            get { return _placeholderImageLoader;  }
            set
            {
                if ( _placeholderImageLoader != value )
                {
                    if ( null != _placeholderImageLoader )
                    {
                        _placeholderImageLoader.PropertyChanged -= new PropertyChangedEventHandler(this.OnPlaceholderImageLoader_PropertyChanged);
                    }

                    _placeholderImageLoader = value;
                    this.RaisePropertyChanged("PlaceholderImageLoader");

                    // Subscribes only while the placeholder is not yet loaded; a loaded one has no
                    // further Status change to wait for.
                    if ( null != _placeholderImageLoader && _placeholderImageLoader.Status != BitmapImageLoadStatus.Loaded )
                    {
                        _placeholderImageLoader.PropertyChanged += new PropertyChangedEventHandler( this.OnPlaceholderImageLoader_PropertyChanged );
                    }

                    // A new placeholder changes what ImageToDisplay returns only while this loader
                    // has no loaded image of its own.
                    if ( _status != BitmapImageLoadStatus.Loaded )
                    {
                        this.RaisePropertyChanged("ImageToDisplay");
                    }
                }
            }
        }

        public BitmapImageLoadStatus Status
        {
            get { return _status; }
            private set
            {
                // Called only from the image event handlers; the status change is announced before
                // the image is frozen.
                if ( _status != value )
                {
                    _status = value; 
                    this.RaisePropertyChanged("Status");

                    // Freeze the underlying image to improve inter-ui-thread marshalling
                    if ( BitmapImageLoadStatus.Loaded == _status 
                            && _image.CanFreeze )
                    {
                        _image.Freeze();
                    }
                }
            }
        }

        #endregion // PublicProps

        #region Internal Members
        /// <summary>
        /// Drops the stored exception without touching Status, so a LoadFailed loader stays failed.
        /// </summary>
        internal void ClearException()
        {
            _exception = null;
        }

        #endregion // Internal Members


        #region Private Members
		private void LoadFromUri(Uri uri, BitmapCreateOptions options)
		{
			try
			{
				_status = BitmapImageLoadStatus.Loading; 

				_image = new BitmapImage();
                _image.CreateOptions = options;
				_image.BeginInit();
				_image.UriSource = uri;
				_image.EndInit();


				// Same readiness test as the stream constructor.
				if ( false == _image.IsDownloading && 0 < _image.PixelHeight && 0 < _image.PixelWidth )
				{
                    if (_image.CanFreeze)
                    {
                        _image.Freeze();
                    }

					_status = BitmapImageLoadStatus.Loaded;
				}
				else
				{
					// The events stay wired until one of the three handlers fires, and each
					// handler unwires them first.
					this.WireEvents(); 
				}
			}
			catch (Exception e )
			{
				_exception = e; 
				_status = BitmapImageLoadStatus.LoadFailed;
				this.UnwireEvents();
			}
		}

		private void RaisePropertyChanged(string prop)
		{
			// PropertyChanged is null when nobody has subscribed.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(prop));
			}
		}

        private void UnwireEvents()
        {
            // Removing a handler that was never added has no effect, so the catch blocks can call
            // this even when nothing was wired.
            _image.DecodeFailed -= new EventHandler<System.Windows.Media.ExceptionEventArgs>(this.OnDecodeFailed);
            _image.DownloadFailed -= new EventHandler<System.Windows.Media.ExceptionEventArgs>(this.OnDownloadFailed);
            _image.DownloadCompleted -= new EventHandler(this.OnDownloadCompleted);
        }

        private void WireEvents()
        {
            _image.DecodeFailed += new EventHandler<System.Windows.Media.ExceptionEventArgs>(this.OnDecodeFailed);
            _image.DownloadFailed += new EventHandler<System.Windows.Media.ExceptionEventArgs>(this.OnDownloadFailed);
            _image.DownloadCompleted += new EventHandler(this.OnDownloadCompleted);
        }

        #endregion // Private Members

        #region Events
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion // Events
    }
}
