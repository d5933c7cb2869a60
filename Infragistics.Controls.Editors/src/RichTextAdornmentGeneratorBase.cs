using System.Linq;

namespace Infragistics.Controls.Editors
{
	#region RichTextAdornmentGeneratorBase

	/// <summary>
	/// A base class for developers to derive from to create their own adornment generators.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// The following internal adornment generators for the various edit glyphs inherit from this class:
	/// <see cref="Infragistics.Controls.Editors.CaretAdornmentGenerator"/> and 
	/// <see cref="Infragistics.Controls.Editors.EditGlyphsAdornmentGenerator"/>.
	/// </para>
	/// </remarks>
	/// <seealso cref="AdornmentGeneratorProvider"/>
	/// <seealso cref="AdornmentLayerInfo"/>
	/// <seealso cref="Infragistics.Controls.Editors.Primitives.AdornmentLayer"/>
	/// <seealso cref="AdornmentInfo"/>
	/// <seealso cref="Infragistics.Controls.Editors.CaretAdornmentGenerator"/>
	/// <seealso cref="Infragistics.Controls.Editors.EditGlyphsAdornmentGenerator"/>
	public abstract class RichTextAdornmentGeneratorBase
	{
		#region Private Members

		private AdornmentLayerInfo _layerInfo;
		private Infragistics.Controls.Editors.Primitives.AdornmentLayer _adornmentLayer;
		/// <summary>
		/// Once this is true the layer is never looked up again, even if the text area is later
		/// replaced.
		/// </summary>
		private bool _adornmentLayerInitialized;

		#endregion //Private Members

		
		#region Constructor

		/// <summary>
		/// Initializes a new instance of <see cref="RichTextAdornmentGeneratorBase"/>.
		/// </summary>
		public RichTextAdornmentGeneratorBase(RichDocumentView documentView, AdornmentLayerInfo layerInfo)
		{
			// The editor is checked too, because RichTextEditor is copied from the view and never
			// changes afterwards.
			CoreUtilities.ValidateNotNull(documentView, "documentView");
			CoreUtilities.ValidateNotNull(documentView.RichTextEditor, "documentView.RichTextEditor");
			CoreUtilities.ValidateNotNull(layerInfo, "layerInfo");

			this.DocumentView = documentView;
			this.RichTextEditor = documentView.RichTextEditor;

			_layerInfo = layerInfo;

			// Attempt to initialize the adornment layer right here (but it may not be possible if the
			// text area hasn't been created yet).
			//
			this.InitializeAdornmentLayer();
		}

		#endregion //Constructor
		
		#region Internal Properties

		#region AdornmentLayer
		/// <summary>
		/// Returns the <see cref="Infragistics.Controls.Editors.Primitives.AdornmentLayer"/> into which the generator is inserting adornments.
		/// </summary>
		protected internal Infragistics.Controls.Editors.Primitives.AdornmentLayer AdornmentLayer
		{
			get { return _adornmentLayer; }
		}
		#endregion //AdornmentLayer
		
		#region DocumentView
		/// <summary>
		/// Returns the document view.
		/// </summary>
		/// <remarks>
		/// <para class="note"><b>Note:</b> This is typically the same instance as the <see cref="XamRichTextEditor.DocumentView"/>,
		/// but if the editor is being printed or was used to print a document, there may be transient document views.</para>
		/// </remarks>
		protected RichDocumentView DocumentView { get; private set; }
		#endregion //DocumentView

		#region LayerInfo
		/// <summary>
		/// Returns information about the <see cref="AdornmentLayer"/> that this generator
		/// is providing adornments for.
		/// </summary>
		internal AdornmentLayerInfo LayerInfo
		{
			get { return _layerInfo; }
		}
		#endregion //LayerInfo
		
		#region RichTextEditor
		/// <summary>
		/// Returns the associated rich text editor.
		/// </summary>
		/// <remarks>
		/// <para class="note"><b>Note:</b> This is the rich text editor that is using the related <see cref="DocumentView"/>.
		/// It will be the same instance as the document view's <see cref="RichDocumentView.RichTextEditor"/>.</para>
		/// </remarks>
		protected XamRichTextEditor RichTextEditor { get; private set; }
		#endregion //RichTextEditor

		#endregion //Internal Properties

		#region Internal Methods
		
		#region OnRefreshAdornments
		/// <summary>
		/// Called when the adornments need to be refreshed.
		/// </summary>
		protected internal virtual void OnRefreshAdornments()
		{ 
			
		}
		#endregion //OnRefreshAdornments
		
		#region OnTextAreaInitialized
		/// <summary>
		/// Called when the text area for the document becomes initialized.
		/// </summary>
		protected internal virtual void OnTextAreaInitialized()
		{ 
			// This is the second chance to bind the layer when the text area did not exist at
			// construction. Derived overrides must call the base before using AdornmentLayer.
			this.InitializeAdornmentLayer();
		}
		#endregion //OnTextAreaInitialized
		
		#region OnUnloaded
		/// <summary>
		/// Called when the adornment generator is being unloaded and is no longer needed.
		/// </summary>
		protected internal virtual void OnUnloaded()
		{ 
			
		}
		#endregion //OnUnloaded
		#endregion Internal Methods

		#region Private Methods

		#region InitializeAdornmentLayer
		/// <summary>
		/// Binds this generator to the layer for its key. If a layer with that key already exists,
		/// possibly created by another generator, it is shared instead of adding a duplicate. If
		/// the text area is missing this does nothing, and AdornmentLayer stays null until a later
		/// call succeeds.
		/// </summary>
		private void InitializeAdornmentLayer()
		{
			if (_adornmentLayerInitialized)
				return;

			if (null == this.DocumentView ||
				null == this.DocumentView.Presenter ||
				null == this.DocumentView.Presenter.TextArea)
				return;

			Primitives.AdornmentLayersManager adornmentLayersMgr = this.DocumentView.Presenter.TextArea.AdornmentLayersManager;

			// The layer is looked up by its info first, so every generator that shares a layer
			// info ends up drawing into a single layer.
			_adornmentLayer = adornmentLayersMgr.GetAdornmentLayer(_layerInfo);

			if (null == _adornmentLayer)
			{
				_adornmentLayer = new Primitives.AdornmentLayer(this.DocumentView, _layerInfo);
				adornmentLayersMgr.AddAdornmentLayer(_adornmentLayer);
			}

			// This is set only after the layer is found or added. An early return above leaves it
			// false, so the next call tries again.
			_adornmentLayerInitialized = true;
		}
		#endregion //InitializeAdornmentLayer

		#endregion //Private Methods
	}

	#endregion // RichTextAdornmentGeneratorBase
}
