using Infragistics.Documents.RichText;

namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>
    /// Implements the foreground layer of content elements.
    /// </summary>
    /// <seealso cref="ContentAdornmentLayerBase.LayoutPlane"/>
    /// <seealso cref="BackgroundContentAdornmentLayer"/>
    /// <seealso cref="MiddleContentAdornmentLayer"/>
    /// <seealso cref="Infragistics.Documents.RichText.LayoutPlane"/>
    /// <seealso cref="ContentAdornmentLayerBase"/>
    /// <seealso cref="AdornmentLayer"/>
    /// <seealso cref="RichDocumentView"/>
    /// <seealso cref="XamRichTextEditor"/>
    internal class ForegroundContentAdornmentLayer : ContentAdornmentLayerBase
    {
        #region Constructor

        /// <summary>
        /// The content layer for the Foreground layout plane.
        /// </summary>
        internal ForegroundContentAdornmentLayer( RichDocumentView documentView, AdornmentLayerInfo adornmentLayerInfo ) :
            base( documentView, adornmentLayerInfo ) { }
        #endregion //Constructor

        #region Base class overrides

        #region LayoutPlane

        internal override LayoutPlane LayoutPlane
        {
            get
            {
                return Infragistics.Documents.RichText.LayoutPlane.Foreground;
            }
        }
        #endregion //LayoutPlane

        #endregion //Base class overrides
    }
}
