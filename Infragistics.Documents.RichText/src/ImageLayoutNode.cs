/*
 * Lays out and supplies an image held in a run: it derives the sizes and transforms needed to draw
 * an ImageNode and serves its bitmap through ImageSource, raising PropertyChanged as those values
 * change. Bitmaps come from BitmapImageLoader objects kept in two static weak caches, keyed by the
 * resolved RichTextImage or, when there is none, by the image URI, so nodes showing the same image
 * reuse one loader. While a loader is loading or has failed, a shared loading or error placeholder
 * image stands in, and OnBitmapLoaderPropertyChanged raises ImageSource again once a watched
 * loader's Status changes. ValidateSize computes every size field from the loader or placeholder,
 * the node's render size, margin, cropping and transform. It runs from the constructor, after each
 * ImageSource read, and deferred through the dispatcher after property changes on the image node.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Infragistics.Collections;
using Infragistics.Documents.RichText.Layout;

#endregion // Using directives

namespace Infragistics.Documents.RichText
{
    internal class ImageLayoutNode : ContentLayoutNode, INotifyPropertyChanged
    {
        #region Member Variables

        /// <summary>
        /// Static caches shared by every instance and created on first access; GetCachedImageLoader
        /// reads them under _SyncRoot and CacheNewLoader writes to them.
        /// </summary>
        private static Collections.WeakDictionary<RichTextImage, BitmapImageLoader> _CachedImages;
        private static Collections.WeakDictionary<string, BitmapImageLoader> _CachedImagesFromUri;
        /// <summary>
        /// Fallback size, in pixels, used by ValidateSize when the chosen loader has no
        /// ImageToDisplay yet.
        /// </summary>
        private const int LoadingImageHeight = 29;
        private const int LoadingImageWidth = 35;

        private ImageNode _imageNode;
        private PropertyChangedEventHandler _handler;

        /// <summary>
        /// Overall layout size, including margins and any growth from uneven margins; the Height
        /// and Width overrides return these rounded to whole device pixels.
        /// </summary>
        private Extent _height;
        private Extent _width;

        private string _errorText;
        /// <summary>
        /// ImageHeight/ImageWidth describe the bitmap size used for layout, the crop-area fields
        /// the region that cropping applies to, and the outer-area fields the full area including
        /// stretch space.
        /// </summary>
        private double _imageHeight;
        private double _imageWidth;
        private double _imageOuterAreaHeight;
        private double _imageOuterAreaWidth;
        private double _imageCropAreaHeight;
        private double _imageCropAreaWidth;
        private Transform _renderTransform;
        private Transform _imageCropAreaRenderTransform;
        /// <summary>
        /// Shared placeholder loaders, each created once from an embedded image resource on first
        /// use and then reused by all nodes.
        /// </summary>
        private static BitmapImageLoader _LoadErrorImageSource;
        private static BitmapImageLoader _LoadingImageSource;

        /// <summary>
        /// True while a deferred ValidateSize is queued, so a burst of property changes queues only
        /// one call; ValidateSize clears it when it runs.
        /// </summary>
        private bool _isSizeInfoDirty;
        internal readonly object _syncRoot = new object();

        /// <summary>
        /// True while this node is subscribed to a non-placeholder loader, so WireImageIfLoading
        /// does not subscribe to another; cleared when that loader reports a Status change.
        /// </summary>
        private bool _isImageLoadWired;
        /// <summary>
        /// Static lock taken around cache lookups in GetCachedImageLoader.
        /// </summary>
        private static readonly object _SyncRoot = new object();

        #endregion // Member Variables

        #region Constructor
        /// <summary>
        /// Throws unless the parent is a RunLayoutNode. It then starts the image download and
        /// computes initial sizes with ValidateSize(true), which stops before transforms or
        /// notifications.
        /// </summary>
        internal ImageLayoutNode(LayoutNodeBase parent, ImageNode imageNode)
            : base(parent)
        {
            Debug.Assert(imageNode != null);

            if (!(parent is RunLayoutNode))
                throw new System.InvalidOperationException("ImageLayoutNode can only be a child of a RunLayoutNode");

            if (!imageNode.IsSealed)
            {   
                PropertyChangeListenerList.ManageListenerHelper<ImageNode>(
                    ref _imageNode, imageNode, this, false);
            }
            else
            {
                _imageNode = imageNode;
            }
            // Called with no argument here, while the ImageSource getter calls
            // BeginDownload(true).
            _imageNode.BeginDownload();
            this.ValidateSize(true);
        }
        #endregion //Constructor

        #region Base class overrides

        #region Content

        internal override object Content
        {
            get { return this; }
        }

        #endregion //Content

        #region DocumentNode

        internal override NodeBase DocumentNode { get { return _imageNode; } }

        #endregion //DocumentNode

        #region Height
        internal override Extent Height
        {
            get 
            { 
                // We need to round to the nearest device pixel, because Height returns a pixel based unit. 
                // I could not use the device's scaling options because they were not precise enough.
                return Extent.RoundToIntegralDevicePixelExtent( _height, null );
            }
        } 
        #endregion //Height

        #region Width
        internal override Extent Width
        {
            get 
            {
                // We need to round to the nearest device pixel, because Width returns a pixel based unit. 
                // I could not use the device's scaling options because they were not precise enough.
                return Extent.RoundToIntegralDevicePixelExtent( _width, null );
            }
        }
        #endregion //Width

        #region NodeType
        internal override LayoutNodeType NodeType
        {
            get { return LayoutNodeType.Image; }
        } 
        #endregion //NodeType

        #region RequiresStandaloneGroup
        /// <summary>
        /// Returns true, so this node gets its own group; ValidateSize later copies its size into
        /// that first group when it is an OtherContentGroup.
        /// </summary>
        internal override bool RequiresStandaloneGroup
        {
            get { return true; }
        }
        #endregion //RequiresStandaloneGroup

        #region Accept
        internal override void Accept(LayoutNodeVisitor visitor)
        {
            visitor.VisitImageLayoutNode(this);
        }

        internal override TReturn Accept<TReturn>(LayoutNodeVisitor<TReturn> visitor)
        {
            return visitor.VisitImageLayoutNode(this);
        }

        internal override TReturn Accept<TArg, TReturn>(LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitImageLayoutNode(this, argument);
        } 
        #endregion //Accept

        #region OnDisposed

        protected override void OnDisposed()
        {
            Debug.Assert(_imageNode != null);

            // if the node is sealed we're never listening so don't try to 
            // unregister the event
            if (_imageNode != null && !_imageNode.IsSealed)
            {
                PropertyChangeListenerList.ManageListenerHelper<ImageNode>(
                    ref _imageNode, null, this, false);
            }
        }
        #endregion // OnDisposed

        #region OnPropertyChanged

        /// <summary>
        /// Any property change on the image node queues one ValidateSize(false, false) on the
        /// current thread's dispatcher at Normal priority. While that call is still pending, later
        /// changes return early, including an "ImageResolved" change, so ErrorText and ImageSource
        /// are updated only when no validation is already queued.
        /// </summary>
        protected override void OnPropertyChanged(object sender, string property, object extraInfo)
        {
            base.OnPropertyChanged(sender, property, extraInfo);

            if (_isSizeInfoDirty)
                return;

            _isSizeInfoDirty = true;
            Dispatcher.CurrentDispatcher.BeginInvoke(
                new Action<bool, bool>(this.ValidateSize), DispatcherPriority.Normal, false, false);

            // On "ImageResolved", ErrorText takes the node's error message, or null when there is
            // no error, and ImageSource is raised so views fetch the bitmap again.
            if (property == "ImageResolved")
            {
                this.ErrorText = _imageNode.Error != null
                                     ? _imageNode.Error.Message
                                     : null;

                RaisePropertyChanged("ImageSource");
            }
        }
        #endregion //OnPropertyChanged

        #endregion //Base class overrides


        #region Properties

        public string ErrorText
        {
            get { return _errorText; }
            // PropertyChanged is raised only when the text actually differs, so assigning the same
            // message again is silent.
            private set 
            { 
                if (value != _errorText)
                {
                    _errorText = value;
                    this.RaisePropertyChanged("ErrorText");
                }
            }
        }

        public double ImageCropAreaHeight
        {
            get { return _imageCropAreaHeight; }
        }

        public Transform ImageCropAreaRenderTransform
        {
            get { return _imageCropAreaRenderTransform; }
        }

        public double ImageCropAreaWidth
        {
            get { return _imageCropAreaWidth; }
        }

        public double ImageHeight
        {
            get { return _imageHeight; }
        }

        public double ImageOuterAreaHeight
        {
            get { return _imageOuterAreaHeight; }
        }

        public double ImageOuterAreaWidth
        {
            get { return _imageOuterAreaWidth; }
        }

        /// <summary>
        /// A cached loader is returned as is. Otherwise a loader is built from the resolved image's
        /// data, or from the URI but only after the node's own download failed, and then cached; a
        /// loader that is already loaded is returned at once, and in every other case a
        /// status-matching placeholder is returned instead. The finally block runs
        /// ValidateSize(false, true) on every path, so each read also recomputes sizes and raises
        /// individual property changes.
        /// </summary>
        public BitmapSource ImageSource
        {
            get
            {
                // The download is started only while the image node is still present.
                if (_imageNode != null)
                    _imageNode.BeginDownload(true);

                BitmapImageLoader loader = null;

                try
                {
                    if (_imageNode != null)
                    {
                        loader = GetCachedImageLoader();

                        if (loader == null)
                        {
                            RichTextImage resolvedImage = _imageNode.ImageResolved;

                            if (resolvedImage != null)
                            {
                                // Builds the loader from the resolved image's raw bytes.
                                loader = new BitmapImageLoader(resolvedImage.GetData(), BitmapCreateOptions.None);
                            }
                            else if (!string.IsNullOrEmpty(_imageNode.ImageUri) && _imageNode.ImageStatus == RichTextImageStatus.DownloadFailed)
                            {
                                loader = new BitmapImageLoader(_imageNode.ImageUri, BitmapCreateOptions.None);
                            }

                            if (loader != null)
                            {
                                this.CacheNewLoader(loader);

                                if (loader.Status == BitmapImageLoadStatus.Loaded)
                                {
                                    return loader.ImageToDisplay;
                                }
                            }

                            // Reached when the new loader is still loading or failed, or when
                            // neither data nor a usable URI existed. The placeholder is wired so
                            // this node hears when it finishes loading.
                            var defaultImage = GetDefaultImageLoader();

                            WireImageIfLoading(defaultImage);

                            return defaultImage.ImageToDisplay;
                        }
                    }
                }
                finally
                {
                    this.ValidateSize(false, true);
                }

                // Reached for a cache hit or when the image node is null; a cached loader is
                // returned whatever its Status.
                return loader != null ? loader.ImageToDisplay : null;
            }
        }

        internal static Collections.WeakDictionary<RichTextImage, BitmapImageLoader> CachedImages
        {
            get
            {
                if (_CachedImages == null)
                    _CachedImages = new Collections.WeakDictionary<RichTextImage, BitmapImageLoader>(true);

                return _CachedImages;
            }
        }

        internal static Collections.WeakDictionary<string, BitmapImageLoader> CachedImagesFromUri
        {
            get
            {
                if (_CachedImagesFromUri == null)
                    _CachedImagesFromUri = new Collections.WeakDictionary<string, BitmapImageLoader>(true);

                return _CachedImagesFromUri;
            }
        }

        /// <summary>
        /// Error placeholder from the embedded resource; it is created on the first read and then
        /// shared by all nodes.
        /// </summary>
        private static BitmapImageLoader LoadingErrorImage
        {
            get
            {
                if (_LoadErrorImageSource == null)
                {
                    _LoadErrorImageSource = LoadImageResource("Images/load_error.png");
                }

                return _LoadErrorImageSource;
            }
        }

        private static BitmapImageLoader LoadingImage
        {
            get
            {
                if (_LoadingImageSource == null)
                {
                    _LoadingImageSource = LoadImageResource("Images/loading_image.png");
                }

                return _LoadingImageSource;
            }
        }

        public double ImageWidth
        {
            get { return _imageWidth; }
        }

        public Transform RenderTransform
        {
            get { return _renderTransform; }
        }

        #endregion // Properties

        #region Methods

        /// <summary>
        /// Prepares a newly built loader according to its Status and then caches it. A failed
        /// loader gets error handling, a loading one gets the loading placeholder and a
        /// subscription, and a loaded one has its placeholder cleared. It is stored under the
        /// resolved image, else under a non-empty URI; with neither key it is not cached.
        /// </summary>
        private void CacheNewLoader(BitmapImageLoader imageLoader)
        {
            switch (imageLoader.Status)
            {
                case BitmapImageLoadStatus.LoadFailed:                    
                    ProcessImageLoadFailure(imageLoader);
                    break;
                case BitmapImageLoadStatus.Loading:
                    imageLoader.PlaceholderImageLoader = LoadingImage;

                    // The shared loading placeholder may itself still be loading; subscribing lets
                    // ImageSource be raised again once it can be shown.
                    if (LoadingImage.Status == BitmapImageLoadStatus.Loading)
                    {
                        LoadingImage.PropertyChanged += OnBitmapLoaderPropertyChanged;
                    }

                    WireImageIfLoading(imageLoader);
                    
                    break;
                case BitmapImageLoadStatus.Loaded:
                    imageLoader.PlaceholderImageLoader = null;
                    break;
            }

            RichTextImage resolvedImage = this._imageNode.ImageResolved;

            if (resolvedImage != null)
            {
                CachedImages[resolvedImage] = imageLoader;
            }
            else if (!string.IsNullOrEmpty(_imageNode.ImageUri))
            {
                CachedImagesFromUri[_imageNode.ImageUri] = imageLoader;
            }
        }

        /// <summary>
        /// Looks up by the resolved image when there is one, otherwise by a non-empty URI; returns
        /// null on a miss, when there is no key, or when the image node is null.
        /// </summary>
        private BitmapImageLoader GetCachedImageLoader()
        {
            BitmapImageLoader loader = null;

            if (_imageNode != null)
            {
                var resolved = _imageNode.ImageResolved;

                if (resolved != null)
                {
                    lock (_SyncRoot)
                    {
                        CachedImages.TryGetValue(resolved, out loader);
                    }
                }
                else if (!string.IsNullOrEmpty(_imageNode.ImageUri))
                {
                    lock (_SyncRoot)
                    {
                        CachedImagesFromUri.TryGetValue(_imageNode.ImageUri, out loader);
                    }
                }
            }            

            return loader;
        }

        /// <summary>
        /// The five failure statuses map to the error placeholder; every other status, including
        /// ones still in progress, gets the loading placeholder.
        /// </summary>
        private BitmapImageLoader GetDefaultImageLoader()
        {
            switch (_imageNode.ImageStatus)
            {
                case RichTextImageStatus.DecodeFailed:
                case RichTextImageStatus.DownloadCanceled:
                case RichTextImageStatus.DownloadFailed:
                case RichTextImageStatus.DownloadTimedOut:
                case RichTextImageStatus.UnknownImageFormat:
                    return LoadingErrorImage;
                default:
                    return LoadingImage;
            }
        }

        private static BitmapImageLoader LoadImageResource(string resourcePath)
        {
            return new BitmapImageLoader(Utilities.GetImageUri(resourcePath), BitmapCreateOptions.None);
        }

        /// <summary>
        /// Reacts only to Status and unsubscribes at once, so each subscription fires one time. For
        /// a real loader the wired flag is cleared so WireImageIfLoading may subscribe again if it
        /// starts loading once more.
        /// </summary>
        private void OnBitmapLoaderPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Status")
            {
                var loader = sender as BitmapImageLoader;

                loader.PropertyChanged -= OnBitmapLoaderPropertyChanged;

                bool isSpecial = loader == LoadingErrorImage || loader == LoadingImage;

                // in case something else tells the source to load
                if (!isSpecial)
                    _isImageLoadWired = false;

                // Loaded drops a real loader's placeholder and LoadFailed runs the failure
                // handling. Both raise ImageSource, and the following getter call in turn runs
                // ValidateSize; other statuses do nothing further.
                switch (loader.Status)
                {
                    case BitmapImageLoadStatus.Loaded:

                        if (!isSpecial)
                            loader.PlaceholderImageLoader = null;

                        RaisePropertyChanged("ImageSource");

                        break;
                    case BitmapImageLoadStatus.LoadFailed:

                        if (!isSpecial)
                            ProcessImageLoadFailure(loader);

                        RaisePropertyChanged("ImageSource");

                        break;
                }
            }
        }

        /// <summary>
        /// Sets the error placeholder on the loader and subscribes if that placeholder is still
        /// loading. It copies the exception message to ErrorText and passes the exception to the
        /// image node for real loaders only. Clearing the exception afterwards means a later call
        /// for the same loader skips this block.
        /// </summary>
        private void ProcessImageLoadFailure(BitmapImageLoader imageLoader)
        {
            imageLoader.PlaceholderImageLoader = LoadingErrorImage;

            if (LoadingErrorImage.Status == BitmapImageLoadStatus.Loading)
            {
                LoadingErrorImage.PropertyChanged += OnBitmapLoaderPropertyChanged;
            }

            if (Debugger.IsAttached && Debugger.IsLogging())
                Utilities.LogDebuggerError(string.Format("ImageLoadFailed - exception: {0}", imageLoader.Exception), 40, "Global");

            if (imageLoader.Exception != null)
            {
                this.ErrorText = imageLoader.Exception.Message;

                if (_imageNode != null && imageLoader != LoadingImage && imageLoader != LoadingErrorImage)
                {
                    _imageNode.OnImageDecodeFailed(imageLoader.Exception);
                }

                imageLoader.ClearException();
            }
        }

        /// <summary>
        /// A null property name, as sent by ValidateSize, tells WPF bindings that all properties
        /// may have changed.
        /// </summary>
        private void RaisePropertyChanged(string propName)
        {
            if (_handler != null)
            {
                _handler(this, new PropertyChangedEventArgs(propName));
            }
        }
        #endregion // Methods
                
        #region INotifyPropertyChanged

        /// <summary>
        /// Handlers are kept in _handler through Delegate.Combine and Delegate.Remove, which accept
        /// a null current value, so the first add and the last remove need no special case.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { this._handler = Delegate.Combine(this._handler, value) as PropertyChangedEventHandler; }
            remove { this._handler = Delegate.Remove(this._handler, value) as PropertyChangedEventHandler; }
        }
        #endregion

        /// <summary>
        /// Recomputes all size fields and transforms and then notifies listeners. It records the
        /// current values, picks the cached loader or a placeholder, and takes the base size from
        /// its bitmap or the 35x29 fallback. It applies an explicit render size and the margins,
        /// then builds transforms when the image is loaded and finally reports what changed. The
        /// constructor path stops after the plain sizes are set.
        /// </summary>
        private void ValidateSize(bool calledFromCtor = false, bool calledFromImageSourceGet = false)
        {
            if (_imageNode == null)
                return;

            #region Capture Current Values

            double oldImageCropAreaHeight = this.ImageCropAreaHeight;
            double oldImageCropAreaWidth = this.ImageCropAreaWidth;
            double oldImageOuterAreaHeight = this.ImageOuterAreaHeight;
            double oldImageOuterAreaWidth = this.ImageOuterAreaWidth;
            Transform oldImageCropAreaRenderTransform = this.ImageCropAreaRenderTransform;
            double oldImageHeight = this.ImageHeight;
            double oldImageWidth = this.ImageWidth;
            Transform oldRenderTransform = this.RenderTransform;

            #endregion // Capture Current Values

            #region Initialize Values and Get Margin

            //  Initialize values
            _isSizeInfoDirty = false;
            _imageHeight = 0;
            _imageWidth = 0;

            // Collect sizing info
            Extent height;
            Extent width;
            // Null means no explicit render size, in which case the bitmap's own dimensions are
            // used.
            RichTextSize? renderSizeNode = _imageNode.GetRenderSizeResolved();
            RichTextMargin? margin = _imageNode.RenderEffectsMargin;

            // If the source image to use for size information is not loaded yet, 
            // use the loading image 
            bool isLoaded;
            // isLoaded is true only for a cached loader that has finished; a placeholder picked
            // below never counts as loaded.
            BitmapImageLoader loader = GetCachedImageLoader();            
            
            isLoaded = loader != null && loader.Status == BitmapImageLoadStatus.Loaded;

            if (loader == null)
            {
                loader = GetDefaultImageLoader();
            }

            // Subscribes to whichever loader is used while it is still loading, so its completion
            // raises ImageSource and leads to another validation.
            this.WireImageIfLoading(loader);
            
            BitmapImage imageToDisplay = loader.ImageToDisplay;
            // Example: a loader with no bitmap yet gives an image height of 29 and width of 35,
            // and the crop area starts at the same values.
            _imageHeight = _imageCropAreaHeight = (imageToDisplay != null) ? imageToDisplay.Height : LoadingImageHeight;
            _imageWidth = _imageCropAreaWidth = (imageToDisplay != null) ? imageToDisplay.Width : LoadingImageWidth;

            #endregion // Initialize Values and Get Margin

            #region Calculate _imageHeight, _imageWidth, _imageCropAreaHeight, _imageCropAreaWidth, height, and width

            // If size was specified, use the size, cropping will be taken care of when the image source is calculated
            if (renderSizeNode != null)
            {
                width = renderSizeNode.Value.Width;
                height = renderSizeNode.Value.Height;
                _imageCropAreaHeight = height.LogicalPixels;
                _imageCropAreaWidth = width.LogicalPixels;

                // If the image that we are using to calculate size info is not loaded yet, we will still need to change the height and width for these size-only 
                // cases because a loading image will have different dimensions, but should be stretched to the appropriate size
                // For example: If they want the image to be 100 by 100, and when the image is loaded, it will really be 100 by 100, the image should never look 
                // distorted.  If the loading image is currently displayed, it should appear distorted until the actual image is loaded.
                if (!isLoaded)
                {
                    // Runs a 100x100 reference through the node's cropping and transform to find
                    // how the crop area scales, then scales the requested size by the inverse.
                    // Example: requested crop width 200 with a reference crop width of 50 gives an
                    // image width of 200 * 100 / 50 = 400. Math.Max keeps the divisor at 1 or
                    // more.
                    var layoutInfo = Utilities.CreateImageLayoutInfo(new System.Windows.Size(100, 100), _imageNode.Cropping, _imageNode.Transform);

                    _imageHeight = _imageCropAreaHeight * 100  / Math.Max(layoutInfo._imageCropAreaSize.Height, 1);
                    _imageWidth = _imageCropAreaWidth * 100 / Math.Max(layoutInfo._imageCropAreaSize.Width, 1);
                }

            }
            else // if no size was specified, use the dimensions of the image
            {
                // With no explicit size, the layout size is the bitmap (or fallback) size in
                // pixels.
                width = new Extent(_imageWidth, ExtentUnitType.Pixels);
                height = new Extent(_imageHeight, ExtentUnitType.Pixels);
            }

            #endregion // Calculate _imageHeight, _imageWidth, _imageCropAreaHeight, _imageCropAreaWidth, height, and width

            #region Calculate _imageCropAreaHeight and _imageCropAreaWidth using margin

            // Extend area by margin - initialize variables to be used if there is a margin
            double leftMargin = 0;
            double rightMargin = 0;
            double topMargin = 0;
            double bottomMargin = 0;

            // Without a margin all four stay 0; the resolved values are reused below, both for the
            // crop area and for the placement after transforms.
            if (margin != null)
            {
                leftMargin = margin.Value.Left.LogicalPixels;
                rightMargin = margin.Value.Right.LogicalPixels;
                topMargin = margin.Value.Top.LogicalPixels;
                bottomMargin = margin.Value.Bottom.LogicalPixels;
                
            }

            // _imageCropAreaHeight / _imageCropAreaWidth holds the height / width of the area that will be cropped (if there is cropping)
            _imageCropAreaHeight = height.LogicalPixels + (leftMargin + rightMargin);
            _imageCropAreaWidth = width.LogicalPixels + (topMargin + bottomMargin);

            #endregion // Calculate _imageCropAreaHeight and _imageCropAreaWidth using margin

            #region Calculate _height, and _width
            // _height / _width holds the height / width of the entire area from margins plus stretch size
            _imageOuterAreaHeight = _imageCropAreaHeight;
            _imageOuterAreaWidth = _imageCropAreaWidth;
            _height = new Extent(_imageOuterAreaHeight, ExtentUnitType.Pixels);
            _width = new Extent(_imageOuterAreaWidth, ExtentUnitType.Pixels);
            #endregion // Calculate _height, and _width
            
            #region Set _renderTransform and _imageCropAreaRenderTransform
            //Set the render Transforms
            if (calledFromCtor)
            {
                // If just being called in the constructor we don't need to actually 
                // calculate the transforms.
                //
                _imageNode.ValidatedRenderSize = null;
                return;
            }
            else
            {
                // Both transforms are reset first, so an image that is not loaded is laid out with
                // none.
                _imageCropAreaRenderTransform = null;
                _renderTransform = null;

                // If the image wasn't loaded, we don't need to calculate the transforms
                if (isLoaded)
                {
                    RichTextImageTransform transform = _imageNode.Transform;

                    // An explicit render size with no StretchSize in the transform becomes the
                    // StretchSize of a clone or a new transform; the clone is changed, not the
                    // node's own Transform.
                    if (renderSizeNode != null && (transform == null || transform.StretchSize == null))
                    {
                        if (transform != null)
                            transform = (RichTextImageTransform)transform.Clone();
                        else
                            transform = new RichTextImageTransform();

                        transform.StretchSize = renderSizeNode;

                    }

                    // Layout info is computed from the loaded bitmap size, giving the crop and
                    // outer area sizes, the resolved stretch size and both transforms.
                    ImageLayoutInfo imgInfo = Utilities.CreateImageLayoutInfo(new System.Windows.Size(_imageWidth, _imageHeight),
                                            _imageNode.Cropping,
                                            transform);

                    _imageCropAreaHeight = imgInfo._imageCropAreaSize.Height;
                    _imageCropAreaWidth = imgInfo._imageCropAreaSize.Width;

                    // Use the actual stretch values to set the height.
                    _imageOuterAreaHeight = imgInfo._imageOuterAreaSize.Height;
                    _imageOuterAreaWidth = imgInfo._imageOuterAreaSize.Width;
                    
                    _height = new Extent(_imageOuterAreaHeight, ExtentUnitType.Pixels);
                    _width = new Extent(_imageOuterAreaWidth, ExtentUnitType.Pixels);

                    // The outer area minus the resolved stretch size is the slack, and half of it
                    // per side is the centered placement. Example: outer width 120 and stretch
                    // width 100 give 10 on each side.
                    double heightLessResolvedStretchMargin = _imageOuterAreaHeight - imgInfo._stretchSizeResolved.Height;
                    double widthLessResolvedStretchMargin = _imageOuterAreaWidth - imgInfo._stretchSizeResolved.Width;
                    double halfResolvedStretchWidthMargin = widthLessResolvedStretchMargin / 2;
                    double halfResolvedStretchHeightMargin = heightLessResolvedStretchMargin / 2;
                    double halfStretchWidthMargin = widthLessResolvedStretchMargin / 2;
                    double halfStretchHeightMargin = heightLessResolvedStretchMargin / 2;

                    // Without an explicit margin the margins take the centered halves, so the
                    // translate and growth steps below change nothing.
                    if (margin == null)
                    {
                        leftMargin = halfResolvedStretchWidthMargin;
                        topMargin = halfResolvedStretchHeightMargin;
                        rightMargin = halfStretchWidthMargin;
                        bottomMargin = halfStretchHeightMargin;
                    }

                    // Moves the crop area by how far the requested left and top margins differ
                    // from centered. Example: left 15 against a centered 10 gives X = 5.
                    if (topMargin != halfResolvedStretchHeightMargin || leftMargin != halfResolvedStretchWidthMargin)
                    {
                        // We'll always put this result in the cropping area because we do not want to stretch it.
                        if (imgInfo._imageCropAreaTransform == null)
                            imgInfo._imageCropAreaTransform = new TransformGroup();

                        imgInfo._imageCropAreaTransform.Children.Add(new TranslateTransform { X = leftMargin - halfResolvedStretchWidthMargin, Y = topMargin - halfResolvedStretchHeightMargin });
                    }

                    // If the top/bottom or left/right margins were different than what was specified, we need to grow the overall height and width. 
                    if (topMargin != halfResolvedStretchHeightMargin || bottomMargin != halfStretchHeightMargin)
                        _height = new Extent(_height.LogicalPixels + (topMargin - halfResolvedStretchHeightMargin) + (bottomMargin - halfStretchHeightMargin), ExtentUnitType.Pixels);

                    if (leftMargin != halfResolvedStretchWidthMargin || rightMargin != halfStretchWidthMargin)
                        _width = new Extent(_width.LogicalPixels + (leftMargin - halfResolvedStretchWidthMargin) + (rightMargin - halfStretchWidthMargin), ExtentUnitType.Pixels);

                    // Set the transforms
                    _renderTransform = imgInfo._imageTransform;
                    _imageCropAreaRenderTransform = imgInfo._imageCropAreaTransform;

                    // Update verified render size
                    _imageNode.ValidatedRenderSize = new RichTextSize(imgInfo._imageCropAreaSize);
                }
                else
                {
                    _imageNode.ValidatedRenderSize = null;
                }
            }
            #endregion // Set _renderTransform and _imageCropAreaRenderTransform

            #region in ctor or imagesource getter

            // Test if anything has changed, if so, we need to recalculate layout on the parent paragraph.  Otherwise, only 
            // invalidate the tree so that the render transform and height and width values of the Fonts can be validated and returned
            bool sizeChanged = false;
            // After an ImageSource read, each property whose value changed is raised separately
            // and marks sizeChanged; transforms are compared with Utilities.AreEquivalent rather
            // than by reference.
            if (calledFromImageSourceGet)
            {
                if (this.ImageOuterAreaHeight != oldImageOuterAreaHeight)
                {
                    sizeChanged = true;
                    RaisePropertyChanged("ImageOuterAreaHeight");
                    
                }
                if (this.ImageOuterAreaWidth != oldImageOuterAreaWidth)
                {
                    sizeChanged = true;
                    RaisePropertyChanged("ImageOuterAreaWidth");
                    
                }
                if (this.ImageCropAreaHeight != oldImageCropAreaHeight)
                {
                    sizeChanged = true;
                    RaisePropertyChanged("ImageCropAreaHeight");
                    
                }
                if (this.ImageCropAreaWidth != oldImageCropAreaWidth)
                {
                    sizeChanged = true;
                    RaisePropertyChanged("ImageCropAreaWidth");
                    
                }
                if (!Utilities.AreEquivalent(this.ImageCropAreaRenderTransform, oldImageCropAreaRenderTransform))
                {
                    sizeChanged = true;
                    RaisePropertyChanged("ImageCropAreaRenderTransform");
                    
                }
                if (this.ImageHeight != oldImageHeight)
                {
                    sizeChanged = true;
                    RaisePropertyChanged("ImageHeight");
                    
                }
                if (this.ImageWidth != oldImageWidth)
                {
                    sizeChanged = true;
                    RaisePropertyChanged("ImageWidth");
                    
                }
                if (!Utilities.AreEquivalent(this.RenderTransform, oldRenderTransform))
                {
                    sizeChanged = true;
                    RaisePropertyChanged("RenderTransform");
                    
                }
            }
            else
            {
                // A deferred call raises a single all-properties change and does not set
                // sizeChanged here.
                RaisePropertyChanged(null);
            }

            // Set better sizes on the content item and group
            OtherContentGroup group = _firstGroup as OtherContentGroup;

            if (group != null)
            {
                if (Extent.RoundToIntegralDevicePixelExtent(group._height, null) != Extent.RoundToIntegralDevicePixelExtent(_height, null))
                {
                    sizeChanged = true;
                    group._height = _height;
                }

                if (group._contentItems.Count > 0 && group._contentItems.Array[0].UnderlyngContent == this)
                {
                    if (Extent.RoundToIntegralDevicePixelExtent(group._contentItems.Array[0]._width, null) != Extent.RoundToIntegralDevicePixelExtent(_width, null))
                    {
                        sizeChanged = true;
                        group._contentItems.Array[0]._width = _width;
                    }
                }
            }

            // Only a size change on a loaded image dirties the settings. Otherwise layout is
            // invalidated, except on the getter path, which leaves the layout manager alone.
            if (sizeChanged && isLoaded)
            {
                
                DirtySettings();
                ClearDirtySettingsFlags();
                
            }
            else
            {
                if (!calledFromImageSourceGet)
                {
                    LayoutManagerBase lm = this.LayoutManager;

                    if (lm != null)
                        lm.InvalidateLayout();
                }
            }
            #endregion  // in ctor or imagesource getter
        }

        /// <summary>
        /// Subscribes only while the loader is loading and no real loader is already wired.
        /// Subscribing to a placeholder does not set the flag, so a real loader can still be wired
        /// later. Once a real loader is wired, further loaders are ignored until its Status
        /// changes.
        /// </summary>
        private void WireImageIfLoading(BitmapImageLoader loader)
        {
            if (loader.Status == BitmapImageLoadStatus.Loading)
            {
                if (!_isImageLoadWired)
                {
                    if (loader != LoadingErrorImage && loader != LoadingImage)
                        _isImageLoadWired = true;

                    loader.PropertyChanged += this.OnBitmapLoaderPropertyChanged;
                }
            }                
        }
    }
}
