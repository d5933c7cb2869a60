using Infragistics.Documents.RichText;

namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>
    /// Implements the middle layer of content elements.
    /// </summary>
    /// <seealso cref="ContentAdornmentLayerBase.LayoutPlane"/>
    /// <seealso cref="BackgroundContentAdornmentLayer"/>
    /// <seealso cref="ForegroundContentAdornmentLayer"/>
    /// <seealso cref="Infragistics.Documents.RichText.LayoutPlane"/>
    /// <seealso cref="ContentAdornmentLayerBase"/>
    /// <seealso cref="AdornmentLayer"/>
    /// <seealso cref="RichDocumentView"/>
    /// <seealso cref="XamRichTextEditor"/>
    internal class MiddleContentAdornmentLayer : ContentAdornmentLayerBase
    {
        #region Constructor

        /// <summary>
        /// The content layer for the Middle layout plane. It is the only plane that raises
        /// LayoutChanged after arrange.
        /// </summary>
        internal MiddleContentAdornmentLayer( RichDocumentView documentView, AdornmentLayerInfo adornmentLayerInfo ) :
            base( documentView, adornmentLayerInfo ) { }
        #endregion //Constructor

        #region Base class overrides

        #region LayoutPlane

        internal override LayoutPlane LayoutPlane
        {
            get
            {
                return Infragistics.Documents.RichText.LayoutPlane.Middle;
            }
        }

        #endregion //LayoutPlane

        #endregion //Base class overrides
    }
}
