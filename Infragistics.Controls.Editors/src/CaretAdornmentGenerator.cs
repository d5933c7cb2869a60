using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Media;
using Infragistics.Documents.RichText;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Editors;

namespace Infragistics.Controls.Editors
{
	#region CaretAdornmentGenerator

	/// <summary>
	/// An internal adornment generator for the <see cref="Infragistics.Controls.Editors.Primitives.Caret"/>.
	/// </summary>
	/// <seealso cref="Infragistics.Controls.Editors.AdornmentGeneratorProvider"/>
	/// <seealso cref="Infragistics.Controls.Editors.AdornmentLayerInfo"/>
	/// <seealso cref="Infragistics.Controls.Editors.Primitives.AdornmentLayer"/>
	/// <seealso cref="Infragistics.Controls.Editors.AdornmentInfo"/>
	/// <seealso cref="Infragistics.Controls.Editors.EditGlyphsAdornmentGenerator"/>
	internal class CaretAdornmentGenerator : RichTextAdornmentGeneratorBase
	{
		#region Private Members

		/// <summary>
		/// The caret is captured once at construction. If the view later swaps its caret, that new
		/// caret is not tracked.
		/// </summary>
		private Caret						_caret;
		private AdornmentInfo				_caretAdornmentInfo;
		private RichDocumentView			_documentView;
		private bool						_adornmentsInitialized;
		
		/// <summary>
		/// This guards against re-entry. VerifyPixelLocation and the transform changes can raise
		/// caret or layout events that would call the update again.
		/// </summary>
		private bool						_updatingCaretSkewAndSize;

		#endregion //Private Members

		#region Constructor
		/// <summary>
		/// Initializes a new instance of <see cref="CaretAdornmentGenerator"/>.
		/// </summary>
		internal CaretAdornmentGenerator(RichDocumentView documentView)
			: base(documentView, AdornmentLayerInfo.Caret)
		{
			// A field copy is kept so that OnUnloaded unhooks from exactly the view that was
			// hooked, rather than from the base property.
			_documentView = documentView;

			// Hook into some events.
			
			_documentView.LayoutChanged += new EventHandler<RichDocumentViewLayoutChangedEventArgs>(_documentView_LayoutChanged);

			_caret = _documentView.Caret;
			_caret.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(caret_PropertyChanged);

			_documentView.Document.ContentChanged += new EventHandler<Documents.RichText.DocumentContentChangedEventArgs>(document_ContentChanged);

			_documentView.SelectionManager.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(selectionManager_PropertyChanged);

			// Attempt to initialize the adornments right here (but it may not be possible if the
			// text area hasn't been created yet).
			//
			this.InitializeAdornments();
		}
		#endregion //Constructor
		
		#region Overrides

		#region OnUnloaded
		/// <summary>
		/// Called when the adornment generator is being unloaded and is no longer needed.
		/// </summary>
		protected internal override void OnUnloaded()
		{ 
			// Every event hooked in the constructor is unhooked here. Without this, the view and
			// the document would keep this generator alive.
			_caret.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(caret_PropertyChanged);
			_documentView.LayoutChanged -= new EventHandler<RichDocumentViewLayoutChangedEventArgs>(_documentView_LayoutChanged);
			_documentView.Document.ContentChanged -= new EventHandler<Documents.RichText.DocumentContentChangedEventArgs>(document_ContentChanged);
			_documentView.SelectionManager.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(selectionManager_PropertyChanged);

			if (_adornmentsInitialized)
			{
				this.AdornmentLayer.RemoveAdornment(_caretAdornmentInfo);

				_caretAdornmentInfo = null;

				_adornmentsInitialized = false;
			}
		}
		#endregion //OnUnloaded

		#region OnRefreshAdornments
		/// <summary>
		/// Called when the adornments need to be refreshed.
		/// </summary>
		protected internal override void OnRefreshAdornments()
		{
		}
		#endregion //OnRefreshAdornments

		#region OnTextAreaInitialized
		/// <summary>
		/// Called when the text area for the document becomes initialized.
		/// </summary>
		protected internal override void OnTextAreaInitialized()
		{
			base.OnTextAreaInitialized();

			// Attempt to initialize the caret adornment now.
			//
			this.InitializeAdornments();
		}
		#endregion //OnTextAreaInitialized

		#endregion //Overrides

		#region Private Methods

		#region AddSkewTransform

		/// <summary>
		/// Sets the skew when the presenter has no transform or only a skew, which is replaced, and
		/// adds it when it has a single other transform that is not a group. If the transform is
		/// already a group, nothing is added. Callers run this
		/// on every update while the text is italic, so it can be reached when a skew is already
		/// present.
		/// </summary>
		private void AddSkewTransform(RichTextCaretPresenter caretPresenter, SkewTransform skewTransform)
		{
			if (null == caretPresenter.RenderTransform || caretPresenter.RenderTransform is SkewTransform)
			{
				caretPresenter.RenderTransform = skewTransform;
			}
			else if (false == caretPresenter.RenderTransform is TransformGroup)
			{
				TransformGroup transformGroup = new TransformGroup();
				transformGroup.Children.Add(caretPresenter.RenderTransform);
				transformGroup.Children.Add(skewTransform);

				caretPresenter.RenderTransform = transformGroup;
			}
		}

		#endregion //AddSkewTransform

		#region caret_PropertyChanged
		private void caret_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// The adornment info does not exist until initialization, so no change can be
			// forwarded before then.
			if (false == _adornmentsInitialized)
				return;

			if ("PixelLocation" == e.PropertyName)
			{
				// Just keep the adornment info up-to-date with the Caret's PixelLocation.
				//
				_caretAdornmentInfo.PixelLocation = _caret.PixelLocation;
			}

			// Moving the caret can land it in text with different italics, size or script, so the
			// shape is recalculated.
			if ("DocumentOffset" == e.PropertyName)
			{
				this.UpdateCaretSkewAndSize();
			}
		}
		#endregion //caret_PropertyChanged

		#region document_ContentChanged
		private void document_ContentChanged(object sender, Documents.RichText.DocumentContentChangedEventArgs e)
		{
			// Only character formatting changes are handled here, because only those can change
			// italics, size or script at the caret.
			if (e.ChangeType == DocumentChangeType.Character)
			{
				this.UpdateCaretSkewAndSize();
			}
		}
		#endregion //document_ContentChanged

		#region _documentView_LayoutChanged
		/// <summary>
		/// The order matters. Visibility and location are settled first, and the skew is applied
		/// only after that.
		/// </summary>
		private void _documentView_LayoutChanged(object sender, RichDocumentViewLayoutChangedEventArgs e)
		{
			Caret caret = this.DocumentView.Caret;

			// Make sure the caret is visible.
			//
			caret.UpdateVisibility();

			// Verify the caret's pixel location.
			//
			caret.VerifyPixelLocation();

			// Skew this caret if it needs to be skewed (italics).
			//
			this.UpdateCaretSkewAndSize();
		}
		#endregion //_documentView_LayoutChanged

		#region ExtractFontSize

		/// <summary>
		/// The source is ignored when it is null or has no size. Otherwise its size replaces the
		/// current one, so the last source that has a size wins. The comparison in points only
		/// skips an assignment that would produce the same value.
		/// </summary>
		private void ExtractFontSize(CharacterSettings characterSettings, ref Extent? fontSize)
		{
			if (characterSettings == null)
				return;

			if (characterSettings.FontSize == null)
				return;

			if (fontSize == null)
			{
				fontSize = characterSettings.FontSize.Value;
			}
			else
			{
				if (fontSize.Value.Points != characterSettings.FontSize.Value.Points)
				{
					fontSize = characterSettings.FontSize.Value;
				}
			}
		}

		#endregion //ExtractFontSize

		#region ExtractItalics

		/// <summary>
		/// Normally a source can only turn italic on. With honorFalseValue set, an explicit false
		/// also turns it off. This lets pending settings such as toggling italic off before typing
		/// override the earlier sources.
		/// </summary>
		private void ExtractItalics(CharacterSettings characterSettings, ref bool isItalic, bool honorFalseValue = false)
		{
			if (honorFalseValue && isItalic)
			{
				if (characterSettings != null)
				{
					if (characterSettings.Italics != null)
					{
						if (characterSettings.Italics.Value == false)
						{
							isItalic = false;
							return;
						}
					}
				}
			}

			if (isItalic == false)
			{
				if (characterSettings != null)
				{
					if (characterSettings.Italics != null)
					{
						if (characterSettings.Italics.Value == true)
							isItalic = true;
					}
				}
			}
		}

		#endregion //ExtractItalics

		#region ExtractSubscriptAndSuperscript

		/// <summary>
		/// This follows the same rule as ExtractItalics. Sources only set subscript or superscript
		/// while neither is set yet, and the first one found is kept. An explicit Baseline clears
		/// both only when honorBaselineValue is set.
		/// </summary>
		private void ExtractSubscriptAndSuperscript(CharacterSettings characterSettings, ref bool isSubscript, ref bool isSuperscript, bool honorBaselineValue = false)
		{
			if (honorBaselineValue && (isSubscript || isSuperscript))
			{
				if (characterSettings != null)
				{
					if (characterSettings.VerticalAlignment != null)
					{
						if (characterSettings.VerticalAlignment == RunVerticalAlignment.Baseline)
						{
							isSubscript = false;
							isSuperscript = false;
							return;
						}
					}
				}
			}

			if (isSubscript == false && isSuperscript == false)
			{
				if (characterSettings != null)
				{
					if (characterSettings.VerticalAlignment != null)
					{
						if (characterSettings.VerticalAlignment == RunVerticalAlignment.Subscript)
						{
							isSubscript = true;
						}
						else if (characterSettings.VerticalAlignment == RunVerticalAlignment.Superscript)
						{
							isSuperscript = true;
						}
					}
				}
			}
		}

		#endregion //ExtractSubscriptAndSuperscript

		#region InitializeAdornments
		/// <summary>
		/// Both this method and OnTextAreaInitialized call it. It does nothing until the base class
		/// has a layer, and it adds the caret presenter at most once.
		/// </summary>
		private void InitializeAdornments()
		{
			if (_adornmentsInitialized || null == this.AdornmentLayer)
				return;

			_caretAdornmentInfo = this.AdornmentLayer.AddAdornment(_caret.Presenter, _caret.PixelLocation);

			_adornmentsInitialized = true;
		}
		#endregion //InitializeAdornments

		#region RemoveSkewTransform

		/// <summary>
		/// Removes the first skew in the group. The group is then collapsed: with one child left,
		/// that child becomes the transform itself; with none left, the transform is cleared.
		/// </summary>
		private void RemoveSkewTransform(RichTextCaretPresenter caretPresenter)
		{
			if (caretPresenter.RenderTransform is SkewTransform)
			{
				caretPresenter.RenderTransform = null;
			}
			else if (caretPresenter.RenderTransform is TransformGroup)
			{
				TransformGroup transformGroup = caretPresenter.RenderTransform as TransformGroup;

				foreach (Transform transform in transformGroup.Children)
				{
					// The loop stops right after removing an item, because changing the collection
					// would otherwise break the foreach enumerator.
					if (transform is SkewTransform)
					{
						transformGroup.Children.Remove(transform);
						break;
					}
				}

				if (transformGroup.Children.Count == 1)
				{
					caretPresenter.RenderTransform = transformGroup.Children[0];
				}
				else if (transformGroup.Children.Count < 1)
				{
					caretPresenter.RenderTransform = null;
				}
			}
		}

		#endregion //RemoveSkewTransform

		#region selectionManager_PropertyChanged
		private void selectionManager_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (!_adornmentsInitialized)
				return;

			if (e.PropertyName == "CharacterSettings")
			{
				this.UpdateCaretSkewAndSize();
			}
		}
		#endregion //selectionManager_PropertyChanged

		#region UpdateCaretSkewAndSize
		/// <summary>
		/// Merges four sources in order: settings before the last backspace, before the last
		/// paragraph insert, at the caret, and then pending settings. Only the pending settings may
		/// turn italic or script back off. The merged result resizes the caret, and italics skew
		/// it.
		/// </summary>
		private void UpdateCaretSkewAndSize()
		{
			// Don't re-enter this method!
			//
			if (!_updatingCaretSkewAndSize)
			{
				try
				{
					_updatingCaretSkewAndSize = true;

                    bool isItalic = false;
                    bool isSubscript = false, isSuperscript = false;
                    Extent? fontSize = null;

					RichDocumentView documentView = _documentView;

					RichTextCaretPresenter caretPresenter;

					if (documentView != null && documentView.Document != null)
					{
						// Get the characters settings applied before the last backspace.
						//
						CharacterSettings characterSettings = documentView.KeyboardHandler.CharacterSettingsInEffectBeforeLastBackspace;

                        ExtractItalics(characterSettings, ref isItalic);
                        ExtractSubscriptAndSuperscript(characterSettings, ref isSubscript, ref isSuperscript);
                        ExtractFontSize(characterSettings, ref fontSize);

						// Get the characters settings applied before the last paragraph insert
						//
						characterSettings = documentView.KeyboardHandler.CharacterSettingsInEffectBeforeLastParagraphInsert;

                        ExtractItalics(characterSettings, ref isItalic);
                        ExtractSubscriptAndSuperscript(characterSettings, ref isSubscript, ref isSuperscript);
                        ExtractFontSize(characterSettings, ref fontSize);

						// Get the characters settings at the caret's document offset
						characterSettings = documentView.Document.GetCommonCharacterSettings(new DocumentSpan((int)this._caret.DocumentOffset, 0));

                        ExtractItalics(characterSettings, ref isItalic);
                        ExtractSubscriptAndSuperscript(characterSettings, ref isSubscript, ref isSuperscript);
                        ExtractFontSize(characterSettings, ref fontSize);

						// Get the pending character settings
						//
						characterSettings = documentView.Selection.PendingCharacterSettings;

                        ExtractItalics(characterSettings, ref isItalic, true);
                        ExtractSubscriptAndSuperscript(characterSettings, ref isSubscript, ref isSuperscript, true);
                        ExtractFontSize(characterSettings, ref fontSize);

						// Now apply the italic/subscript/superscript settings after verifying the caret's pixel location.
						// The reason we need to verify the pixel location is because the fontsize may not be scaled correctly.
						//
						characterSettings = new CharacterSettings 
                        { 
                            Italics = isItalic ? true : (bool?)null, FontSize = fontSize ,
                            VerticalAlignment = isSuperscript ? RunVerticalAlignment.Superscript :
                                                isSubscript ? RunVerticalAlignment.Subscript :
                                                RunVerticalAlignment.Baseline };

						// VerticalAlignment is always set in the object above, so this check
						// always passes and the location is always verified.
						if (characterSettings.Italics != null ||
							characterSettings.FontSize != null ||
							characterSettings.VerticalAlignment != null)
						{
							this._caret.VerifyPixelLocation(characterSettings);
						}
					}

					// Skew the caret to match italicized characters.
					//
					caretPresenter = this._caret.Presenter;

					// The caret presenter is skewed or unskewed even when the view or document is
					// null, in which case isItalic stays false.
					if (isItalic)
					{
						// An AngleX of 347 degrees is the same as minus 13, which slants the top
						// to the right. The pivot is three quarters down, so for a caret 20 high
						// the point at y=15 stays fixed.
						AddSkewTransform(caretPresenter, new SkewTransform() { AngleX = 347, CenterY = caretPresenter.ActualHeight * 0.75 });
					}
					else
					{
						if (caretPresenter.RenderTransform != null)
							RemoveSkewTransform(caretPresenter);
					}
				}
				finally
				{
					_updatingCaretSkewAndSize = false;
				}
			}
		}
		#endregion //UpdateCaretSkewAndSize

		#endregion //Private Methods


	}
	#endregion //CaretAdornmentGenerator

	#region CaretAdornmentGeneratorProvider

	/// <summary>
	/// An internal provider for the <see cref="CaretAdornmentGenerator"/>.
	/// </summary>
	/// <seealso cref="AdornmentGeneratorProvider"/>
	/// <seealso cref="CaretAdornmentGenerator"/>
	/// <seealso cref="EditGlyphsAdornmentGenerator"/>
	internal class CaretAdornmentGeneratorProvider : AdornmentGeneratorProvider
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of <see cref="CaretAdornmentGeneratorProvider"/>.
		/// </summary>
		internal CaretAdornmentGeneratorProvider()
		{
		}
		#endregion Constructor

		#region Overrides

		#region CreateAdornmentGenerator
		/// <summary>
		/// Creates an adornment generator for the specified <see cref="RichDocumentView" />.
		/// </summary>
		/// <param name="documentView">The <see cref="RichDocumentView" />.</param>
		/// <returns>A new instance of a <see cref="CaretAdornmentGenerator"/>.</returns>
		public override RichTextAdornmentGeneratorBase CreateAdornmentGenerator(RichDocumentView documentView)
		{
			return new CaretAdornmentGenerator(documentView);
		}
		#endregion //CreateAdornmentGenerator

		#endregion //Overrides
	}
	#endregion // CaretAdornmentGeneratorProvider
}
