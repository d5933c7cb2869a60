/*
 * Keeps the WPF elements that draw one image in step with an ImageLayoutNode: a clipping host, an
 * outer container and the Image itself. The constructor copies the node's sizes, source and
 * transforms onto the three elements and subscribes to the node's PropertyChanged. Each later
 * change is copied onto the matching element, and the document view's layers layout is then
 * refreshed. Dispose unsubscribes and drops every reference, so the binder must not be used after
 * that.
 */
using System.ComponentModel;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Documents.RichText;
using System.Windows.Controls;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Copies image, crop-area and outer-area values from a layout node onto the elements that
    /// display it, for as long as it stays subscribed.
    /// </summary>
    internal class ImageLayoutNodeBinder
    {
        #region Fields

        private ImageLayoutNode _imageLayoutNode;
        private ImageContainer _imageClippingHost;
        private ImageContainer _imageOuterContainer;
        private Image _image;
        private RichDocumentView _documentView;

        #endregion // Fields

        #region Initialization and Deinitialization
        /// <summary>
        /// All five references are stored before InitializeElementProperties runs, because that
        /// method reads the node and writes to all three elements.
        /// </summary>
        internal ImageLayoutNodeBinder(
            RichDocumentView documentView,
            ImageLayoutNode imageLayoutNode,
            ImageContainer imageClippingHost,
            ImageContainer imageOuterContainer,
            Image image)
        {
            this._imageLayoutNode = imageLayoutNode;
            imageLayoutNode.PropertyChanged += new PropertyChangedEventHandler(imageLayoutNode_PropertyChanged);
            this._imageClippingHost = imageClippingHost;
            this._imageOuterContainer = imageOuterContainer;
            this._image = image;
            this._documentView = documentView;
            InitializeElementProperties();
        }

        /// <summary>
        /// Removing an equal delegate detaches the handler that the constructor added, so later
        /// node changes no longer reach the released elements or view.
        /// </summary>
        internal void Dispose()
        {
            _imageLayoutNode.PropertyChanged -= new PropertyChangedEventHandler(imageLayoutNode_PropertyChanged);
            this._imageLayoutNode = null;
            this._imageClippingHost = null;
            this._imageOuterContainer = null;
            this._image = null;
            this._documentView = null;
        }

        // initializing the display properties
        private void InitializeElementProperties()
        {
            // The Image gets the image's own size, source and transform, the outer container gets
            // the outer-area size, and the clipping host gets the crop-area size and transform.
            _image.Width = _imageLayoutNode.ImageWidth;
            _image.Height = _imageLayoutNode.ImageHeight;
            _image.Source = _imageLayoutNode.ImageSource;
            _image.RenderTransform = _imageLayoutNode.RenderTransform;
            _imageOuterContainer.Width = _imageLayoutNode.ImageOuterAreaWidth;
            _imageOuterContainer.Height = _imageLayoutNode.ImageOuterAreaHeight;
            _imageClippingHost.Width = _imageLayoutNode.ImageCropAreaWidth;
            _imageClippingHost.Height = _imageLayoutNode.ImageCropAreaHeight;
            _imageClippingHost.RenderTransform = _imageLayoutNode.ImageCropAreaRenderTransform;
        } 
        #endregion // Initialization and Deinitialization

        #region Event Handlers

        private void imageLayoutNode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A null or empty property name is the PropertyChanged convention for "many or all
            // properties changed", so every element value is copied again.
            if (string.IsNullOrEmpty(e.PropertyName))
                InitializeElementProperties();
            else
            {
                // Names that match no case leave the elements untouched, but the layout refresh
                // below still runs.
                switch (e.PropertyName)
                {
                    case "ImageWidth":
                        _image.Width = _imageLayoutNode.ImageWidth;
                        break;
                    case "ImageHeight":
                        _image.Height = _imageLayoutNode.ImageHeight;
                        break;
                    case "ImageSource":
                        _image.Source = _imageLayoutNode.ImageSource;
                        break;
                    case "RenderTransform":
                        _image.RenderTransform = _imageLayoutNode.RenderTransform;
                        break;
                    #region outer element
                    case "ImageOuterAreaWidth":
                        _imageOuterContainer.Width = _imageLayoutNode.ImageOuterAreaWidth;
                        break;
                    case "ImageOuterAreaHeight":
                        _imageOuterContainer.Height = _imageLayoutNode.ImageOuterAreaHeight;
                        break;
                    #endregion // outer element
                    #region clipping element
                    case "ImageCropAreaWidth":
                        _imageClippingHost.Width = _imageLayoutNode.ImageCropAreaWidth;
                        break;
                    case "ImageCropAreaHeight":
                        _imageClippingHost.Height = _imageLayoutNode.ImageCropAreaHeight;
                        break;
                    case "ImageCropAreaRenderTransform":
                        _imageClippingHost.RenderTransform = _imageLayoutNode.ImageCropAreaRenderTransform;
                        break;
                    #endregion // clipping element
                }
            }

            // Runs after every notification, including the full re-initialization, so the view
            // lays out its layers again with the new element sizes.
            this._documentView.RefreshLayersLayout();
        }
        #endregion // Event Handlers
    }
}
