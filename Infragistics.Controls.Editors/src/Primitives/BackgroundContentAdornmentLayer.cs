using Infragistics.Documents.RichText;
using Infragistics;

namespace Infragistics.Controls.Editors.Primitives
{
	/// <summary>
    /// Implements the background content layer of content elements.
	/// </summary>
    /// <seealso cref="ContentAdornmentLayerBase.LayoutPlane"/>
	/// <seealso cref="ForegroundContentAdornmentLayer"/>
	/// <seealso cref="MiddleContentAdornmentLayer"/>
    /// <seealso cref="Infragistics.Documents.RichText.LayoutPlane"/>
	/// <seealso cref="ContentAdornmentLayerBase"/>
	/// <seealso cref="AdornmentLayer"/>
	/// <seealso cref="RichDocumentView"/>
	/// <seealso cref="XamRichTextEditor"/>
	internal class BackgroundContentAdornmentLayer : ContentAdornmentLayerBase
	{
        #region Constructor

        /// <summary>
        /// The content layer for the Background layout plane.
        /// </summary>
        internal BackgroundContentAdornmentLayer( RichDocumentView documentView, AdornmentLayerInfo adornmentLayerInfo ) :
            base( documentView, adornmentLayerInfo ) { }
        #endregion //Constructor

        #region Base class overrides

        #region LayoutPlane

        internal override LayoutPlane LayoutPlane
        {
            get
            {
                return Infragistics.Documents.RichText.LayoutPlane.Background;
            }
        }

        #endregion //LayoutPlane

        #endregion //Base class overrides
    }
}
