using System;
using System.IO;
using Infragistics.Collections;
using Infragistics.Serialization;

namespace Infragistics.Documents.RichText
{
   #region ImageNode Class

   /// <summary>
   /// An image node, which represents an image in the document.
   /// </summary>
   public class ImageNode : NodeBase
   {
      #region Private Members

      /// <summary>
      /// Download state for ImageUri. Null means no download is queued or the uri was changed after
      /// one was queued; while set, it takes precedence over _imageStatus and _error.
      /// </summary>
      private ImageDownloadData _loadData;
      /// <summary>
      /// Status worked out from the directly set Image. ImageStatus reads it only when no uri is
      /// set and no download is queued.
      /// </summary>
      private RichTextImageStatus _imageStatus;
      /// <summary>
      /// Decode error for a directly set image, used only while _loadData is null; otherwise the
      /// error is kept on _loadData.
      /// </summary>
      private Exception _error;

      #endregion // Private Members

      #region Constructors

      /// <summary>
      /// Initializes a new <see cref="ImageNode"/>.
      /// </summary>
      public ImageNode()
      { }

      internal ImageNode( ImageNodeData data )
         : base( data )
      { }

      #endregion // Constructors

      #region Base class overrides

      #region PropsInfo

      internal override RichTextObjectBase.StorageProps.Info PropsInfo
      {
         get { return StorageProps.Info.Instance; }
      }

      #endregion // PropsInfo

      #region Type

      /// <summary>
      /// Returns RichTextNodeType.Image.
      /// </summary>
      public override RichTextNodeType Type
      {
         get { return RichTextNodeType.Image; }
      }

      #endregion // Type

      #region Accept Methods

      /// <summary>
      /// Accepts a <see cref="NodeVisitor"/>.
      /// </summary>
      /// <param name="visitor">The NodeVisitor instance.</param>
      public override void Accept( NodeVisitor visitor )
      {
         visitor.VisitImageNode( this );
      }

      /// <summary>
      /// Accepts a <see cref="NodeVisitor&lt;TReturn&gt;"/>.
      /// </summary>
      /// <typeparam name="TReturn">The return type of the visitor.</typeparam>
      /// <param name="visitor">The NodeVisitor&lt;TReturn&gt; instance.</param>
      /// <returns>The value returned by the visitor.</returns>
      public override TReturn Accept<TReturn>( NodeVisitor<TReturn> visitor )
      {
         return visitor.VisitImageNode( this );
      }

      /// <summary>
      /// Accepts a <see cref="NodeVisitor&lt;TArg, TReturn&gt;"/>.
      /// </summary>
      /// <typeparam name="TArg">The argument type of the visitor.</typeparam>
      /// <typeparam name="TReturn">The return type of the visitor.</typeparam>
      /// <param name="visitor">The NodeVisitor&lt;TArg, TReturn&gt; instance.</param>
      /// <param name="argument">An argument instance to be passed to the visitor.</param>
      /// <returns>The value returned by the visitor.</returns>
      public override TReturn Accept<TArg, TReturn>( NodeVisitor<TArg, TReturn> visitor, TArg argument )
      {
         return visitor.VisitImageNode( this, argument );
      }

      #endregion // Accept Methods

      #endregion // Base class overrides

      #region Public Properties

      #region Cropping

      /// <summary>
      /// Gets or sets cropping.
      /// </summary>
      public RectOffsets? Cropping
      {
         get { return this.Data._cropping; }
         set { SetField( ref this.Data._cropping, value, StorageProps.Cropping ); }
      }

      #endregion // Cropping

      #region Error

      /// <summary>
      /// Returns the current error (if any) associated with the image object.
      /// </summary>
      public Exception Error
      {
         // A queued download's error takes precedence, so a decode failure reported before the
         // download existed is hidden while _loadData is set.
         get
         {
            if ( _loadData != null )
               return _loadData._error;
            return _error;
         }
      }

      #endregion // Error

      #region Image

      /// <summary>
      /// Gets or sets an image to be rendered within this node
      /// </summary>
      public RichTextImage Image
      {
         get { return this.Data._image; }

         set
         { 
            // The stored field is updated before the status and notification below, so listeners
            // that read Image or ImageResolved see the new value.
            SetField(ref this.Data._image, value, StorageProps.Image);

            // Setting null leaves _imageStatus as it was; ImageStatus still reports ImageNotSet
            // because it checks _image before _imageStatus.
            if ( value != null )
            {
               RichTextImageFormat format = value.Format;

               // Emf and Wmf images are marked DecodeFailed as soon as they are assigned.
               if ( RichTextImageFormat.Emf == format || RichTextImageFormat.Wmf == format )
                  _imageStatus = RichTextImageStatus.DecodeFailed;
               else
                  _imageStatus = RichTextImageStatus.ImageAvailable;
            }

            // Raise a custom PropertyChanged event unless we're in the
            // middle of an async download for this image, at the end of which
            // we'll raise the event
            if (_loadData == null || _loadData._downlaodedImage == null)
               this.OnImagePropertyChanged();
         }
      }

      #endregion // Image

      #region ImageUri

      /// <summary>
      /// Gets or sets the Uri where the image can be loaded.
      /// </summary>
      public string ImageUri
      {
         get { return this.Data._imageUri; }

         set 
         {
            // Cancel any load pending for the previous uri
            if ( _loadData != null )
            {
               // Dropping the reference is all the cancelling done here, so a download that
               // finishes later is no longer seen through this node's status, error or
               // ImageResolved.
               _loadData = null;
            }

            SetField(ref this.Data._imageUri, value, StorageProps.ImageUri);

            // The resolved image may change whenever the uri changes, so listeners are always
            // told, even when the new uri equals the old one.
            this.OnImagePropertyChanged();
         }
      }

      #endregion ImageUri

      #region ImageResolved

      /// <summary>
      /// Returns the downloaded (if completed) or just set <see cref="Image"/> of the ImageNode.
      /// </summary>
      public RichTextImage ImageResolved
      {
         get
         {
            // A downloaded image is used only while the status is still DownloadComplete; after a
            // later DecodeFailed this falls back to Image.
            if ( _loadData != null && _loadData._downlaodedImage != null && _loadData._status == RichTextImageStatus.DownloadComplete )
               return _loadData._downlaodedImage;

            return this.Image;
         }
      }

      #endregion // ImageResolved

      #region RenderEffectsMargin

      /// <summary>
      /// Gets or sets render effects margins.
      /// </summary>
      public RichTextMargin? RenderEffectsMargin
      {
         get { return this.Data._renderEffectsMargin; }
         set { SetField( ref this.Data._renderEffectsMargin, value, StorageProps.RenderEffectsMargin ); }
      }

      #endregion // RenderEffectsMargin

      #region RenderSize

      /// <summary>
      /// Gets or sets the rendered size of the image, -1 to preserve one of the dimensions aspect ratio.
      /// </summary>
      public RichTextSize? RenderSize
      {
         get { return this.Data._renderSize; }
         set 
         {
            // Either dimension may be negative to mean "derive from the aspect ratio", but not
            // both, because then there is nothing to derive from.
            if ( value != null )
            {
               double width = value.Value.Width.Emus;
               double height = value.Value.Height.Emus;

               if ( width < 0 && height < 0 )
                  throw new ArgumentOutOfRangeException( Utilities.GetString( "LE_ArgumentException_InvalidRenderSize" ) );
            }

            SetField( ref this.Data._renderSize, value, StorageProps.RenderSize ); 
         }
      }

      #endregion // RenderSize

      #region RenderSizeResolved

      /// <summary>
      /// Returns the resolved rendered size (RenderSize) of the image, -1 resolved to the aspect ratio of the other dimension.
      /// </summary>
      public RichTextSize? RenderSizeResolved
      {
         get
         {
            return this.GetRenderSizeResolved( true );
         }
      }

      /// <summary>
      /// Width and height are resolved in logical pixels. Example: an 800x400 image with RenderSize
      /// (-1, 100) gives aspect 2.0 and resolves to (200, 100).
      /// </summary>
      internal RichTextSize? GetRenderSizeResolved( bool useRenderSizeFromLayoutAsFallback = false )
      {
         // Don't fallback to the layout until we've tried everything else like
         // the intrinsic image size.
         RichTextSize? result = null;
         var renderSize = this.Data._renderSize;

         if ( renderSize != null )
         {
            RichTextSize rs = renderSize.Value;

            // Both dimensions are explicit, so the image's own size is not needed.
            if ( rs.Width.Emus >= 0 && rs.Height.Emus >= 0 )
               return rs;

            RichTextImage image = ImageResolved;

            // If the image is not renderable we can return null.
            //
            RichTextSize? size = image != null ? image.GetSize() : null;

            // The aspect ratio can only be determined when both dimensions of the
            // image size are available and non-zero.
            if ( size != null && size.Value.Height.Emus > 0 && size.Value.Width.Emus > 0 )
            {
               // A zero height would make this a division by zero, which the positive-size check
               // above rules out.
               double aspectRatio = size.Value.Width.LogicalPixels / size.Value.Height.LogicalPixels;

               // Width is the negative one, so derive it from height; otherwise height is negative
               // and is derived from width.
               if ( rs.Width.Emus < 0 )
                  return new RichTextSize( new Extent( rs.Height.LogicalPixels * aspectRatio, ExtentUnitType.LogicalPixels ), rs.Height );
               else
                  return new RichTextSize( rs.Width, new Extent( rs.Width.LogicalPixels / aspectRatio, ExtentUnitType.LogicalPixels ) );
            }
         }

         // We may want to fallback to the actual size used by the layout for laying out the image. This is mainly 
         // for sizing of the image parent.
         //
         if ( useRenderSizeFromLayoutAsFallback && result == null )
            return this.ValidatedRenderSize;
         else
            return result;
      }

      #endregion RenderSizeResolved

      #region Transform

      /// <summary>
      /// Gets or sets the rendering transformation of the image.
      /// </summary>
      public RichTextImageTransform Transform
      {
         get { return this.Data._transform; }
         set { SetField( ref this.Data._transform, value, StorageProps.Transform ); }
      }

      #endregion // Transform
      
      #endregion // Public Properties

      #region Internal Properties

      /// <summary>
      /// The cast holds because every ImageNode is built with an ImageNodeData, either from
      /// CreateNodeData or from the internal constructor.
      /// </summary>
      internal ImageNodeData Data
      {
         get { return (ImageNodeData)_data; }
      }

      internal RichTextImageStatus ImageStatus
      {
         get
         {
            // A queued download's status always wins over the uri or image checks below.
            if ( _loadData != null )
               return _loadData._status;

            ImageNodeData data = this.Data;

            // if the url is set then the image may need to be downloaded
            if ( string.IsNullOrEmpty( data._imageUri ) == false )
               return RichTextImageStatus.DownloadNotStarted;

            if ( data._image == null )
               return RichTextImageStatus.ImageNotSet;

            return _imageStatus;
         }
      }

      internal RichTextSize? ValidatedRenderSize
      {
         get;
         set;
      }

      #endregion // Internal Properties

      #region Public Methods

      /// <summary>
      /// Returns the data of the Image.
      /// </summary>
      /// <returns>A MemoryStream containing the data of the Image stored in the ImageNode object.</returns>
      public MemoryStream GetImageData()
      {
         if ( this.Image != null )
            return this.Image.GetData();

         return null;
      }

      #endregion // Public Methods

      #region Internal Methods

      /// <summary>
      /// Returns true when a download was already finished or failed, or when the document accepted
      /// a queued download. Returns false when the node is detached or has no uri.
      /// </summary>
      internal bool BeginDownload( bool isPriority )
      {
         // if we previously set a priority download, we should be able to
         // upgrade/increase the priority of the download after clicking
         // on the image
         if ( _loadData != null )
         {
            var status = _loadData._status;

            // Only finished downloads are not re-queued. A pending one is queued again, so a
            // repeat call with isPriority true can raise its priority.
            if ( status == RichTextImageStatus.DownloadComplete ||
               status == RichTextImageStatus.DownloadFailed )
               return true;
         }

         RichTextDocument doc = this.Document;

         // since the downloader is managed by the document, we need that
         if ( doc == null )
            return false;

         if ( string.IsNullOrEmpty( this.ImageUri ) )
            return false;

         // The document may return null, which makes this call return false and clears any earlier
         // download state.
         _loadData = doc.QueueImageDownload( this, isPriority );

         return _loadData != null;
      }

      /// <summary>
      /// The error goes to whichever holder the Error and ImageStatus getters read, so it is kept
      /// with the download state when a download exists.
      /// </summary>
      internal void OnImageDecodeFailed( Exception error )
      {
         if ( _loadData != null )
         {
            _loadData._status = RichTextImageStatus.DecodeFailed;
            _loadData._error = error;
         }
         else
         {
            _imageStatus = RichTextImageStatus.DecodeFailed;
            _error = error;
         }
      }

      /// <summary>
      /// Notifies listeners that the image has been downloaded so the image can be refreshed.
      /// </summary>
      internal void OnImageDownloadCompleted()
      {
         NotifyListeners( this, "ImageResolved", null );
      }

      private void OnImagePropertyChanged()
      {
         // Notify our listeners that the resolved image may have changed.
         //
         NotifyListeners( this, "ImageResolved", null );
      }

      #endregion // Internal Methods

      #region Internal StorageProps class

      internal static class StorageProps
      {
         /// <summary>
         /// ImageNode indexes follow NodeBase's, so Cropping is NodeBase.StorageProps.LAST_PROP +
         /// 1. With base indexes 0 to 2, these run from 3 to 8.
         /// </summary>
         private const int FIRST_PROP = NodeBase.StorageProps.LAST_PROP + 1;

         internal const int Cropping = FIRST_PROP + 0;
         internal const int Image = FIRST_PROP + 1;
         internal const int ImageUri = FIRST_PROP + 2;
         internal const int RenderSize = FIRST_PROP + 3;
         internal const int RenderEffectsMargin = FIRST_PROP + 4;
         internal const int Transform = FIRST_PROP + 5;
         /// <summary>
         /// Must equal the highest index above, so a subclass can start its own indexes after it.
         /// </summary>
         internal const int LAST_PROP = FIRST_PROP + 5;

         internal class Info : NodeBase.StorageProps.Info
         {
            internal static readonly Info Instance = new Info(typeof(ImageNode));

            internal Info(Type nodeType) : base( nodeType)
            {
            }

            internal override RichTextObjectBase CreateNew()
            {
               return new ImageNode( );
            }

            internal override NodeData CreateNodeData()
            {
               return new ImageNodeData( );
            }

            protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
            {
               base.Initialize(map);

               // Set the indexers on the map relative to the starting index of props declared
               // on this class instead of the parent. This will cache the correct indexer as 
               // part of the info.
               //
               StoragePropsInfo.FillMap( new StoragePropsInfo.PropInfo[]
                  {
                     CreateProp<RectOffsets?, ImageNode>( ImageNode.StorageProps.Cropping, "Cropping", i => i.Cropping, ( i, v ) => i.SetField( ref i.Data._cropping, v, null ), null, StoragePropsInfo.CopyMethod.CopyValue, null ),
                     CreateProp<RichTextImage, ImageNode>( ImageNode.StorageProps.Image, "Image", i => i.Image, ( i, v ) => i.SetField( ref i.Data._image, v, null ), null, StoragePropsInfo.CopyMethod.CopyValue, null ),
                     CreateProp<string, ImageNode>( ImageNode.StorageProps.ImageUri, "ImageUri", i => i.ImageUri, ( i, v ) => i.SetField( ref i.Data._imageUri, v, null ), null, StoragePropsInfo.CopyMethod.CopyValue, null ),
                     CreateProp<RichTextSize?, ImageNode>( ImageNode.StorageProps.RenderSize, "RenderSize", i => i.RenderSize, ( i, v ) => i.SetField( ref i.Data._renderSize, v, null ), null, StoragePropsInfo.CopyMethod.CopyValue, null ),
                     CreateProp<RichTextMargin?, ImageNode>( ImageNode.StorageProps.RenderEffectsMargin, "RenderEffectsMargin", i => i.RenderEffectsMargin, ( i, v ) => i.SetField( ref i.Data._renderEffectsMargin, v, null ), null, StoragePropsInfo.CopyMethod.CopyValue, null ),
                     CreateProp<RichTextImageTransform, ImageNode>( ImageNode.StorageProps.Transform, "Transform", i => i.Transform, ( i, v ) => i.SetField( ref i.Data._transform, v, null ), null, StoragePropsInfo.CopyMethod.CopyValue, null ),
                  }, map);

            }
         }
      }

      #endregion // Internal StorageProps class
   }

   #endregion // ImageNode Class

   #region ImageNodeData Class

   internal class ImageNodeData : NodeData
   {
      internal RichTextImage _image;
      internal string _imageUri;
      internal RectOffsets? _cropping;
      internal RichTextImageTransform _transform;
      internal RichTextSize? _renderSize;
      internal RichTextMargin? _renderEffectsMargin;

      /// <summary>
      /// An image takes one pseudo-character in document offsets, before its position and with no
      /// postfix.
      /// </summary>
      internal override int PrefixOffsetCount
      {
         get { return 1; }
      }

      internal override NodeBase CreateNode()
      {
         return new ImageNode( this );
      }
   }

   #endregion // ImageNodeData Class
}
