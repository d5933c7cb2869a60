using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Editors;
using Infragistics.Documents.RichText;




namespace Infragistics.Controls.Editors
{
	#region AdornmentLayerInfo

	/// <summary>
	/// This class describes the key and relative location (before or after) the corresponding <see cref="AdornmentLayer"/>
	/// that is within a document view's <see cref="Primitives.AdornmentLayersManager"/> instance's <see cref="Primitives.AdornmentLayersManager.AdornmentLayers"/> collection.
	/// </summary>
	public class AdornmentLayerInfo : ISupportPositioning
	{
		#region Private Members

		private string					_key;
		private IEnumerable<String>		_beforeKeys;
		private IEnumerable<String>		_afterKeys;
        
        /// <summary>
        /// Each standard layer info is created lazily and once per thread. Each UI thread therefore
        /// gets its own instances, and a layer lookup on one thread never matches an instance from
        /// another thread.
        /// </summary>
        [ThreadStatic]
		private static AdornmentLayerInfo	s_adornmentLayerInfo_BackgroundContent;

        [ThreadStatic]
        private static AdornmentLayerInfo   s_adornmentLayerInfo_SpellingError;

        [ThreadStatic]
		private static AdornmentLayerInfo	s_adornmentLayerInfo_MiddleContent;

        [ThreadStatic]
		private static AdornmentLayerInfo	s_adornmentLayerInfo_ForegroundContent;

        [ThreadStatic]
		private static AdornmentLayerInfo	s_adornmentLayerInfo_Selection;

        [ThreadStatic]
		private static AdornmentLayerInfo	s_adornmentLayerInfo_Caret;

        [ThreadStatic]
		private static AdornmentLayerInfo	s_adornmentLayerInfo_EditGlyphs;

		#endregion //Private Members

		#region Constructor
		/// <summary>
		/// Initializes a new instance of <see cref="AdornmentLayerInfo"/>.
		/// </summary>
		/// <param name="key">Specifies the <see cref="Key"/> for the layer.</param>
		/// <param name="beforeKeys">Specifies the keys to insert the corresponding <see cref="AdornmentLayer"/> <b>BEFORE</b>.</param>
		/// <param name="afterKeys">Specifies the keys to insert the corresponding <see cref="AdornmentLayer"/> <b>AFTER</b>.</param>
		public AdornmentLayerInfo(string key, IEnumerable<String> beforeKeys, IEnumerable<String> afterKeys)
		{
			// An empty key is rejected. Null before or after lists are accepted and stored as they
			// are, so readers of Before and After must handle null.
			CoreUtilities.ValidateNotEmpty(key, "key");

			_key = key;
			_beforeKeys = beforeKeys;
			_afterKeys = afterKeys;
		}

		#endregion //Constructor
		
		#region Properties

		#region BackgroundContent
		/// <summary>
		/// Returns information about the background content layer used by the adornment generator.
		/// </summary>
		public static AdornmentLayerInfo BackgroundContent
		{
			// Background sits below SpellingError and has nothing listed beneath it, which makes
			// it the bottom of the standard stack.
			get 
			{
				if (null == s_adornmentLayerInfo_BackgroundContent)
					s_adornmentLayerInfo_BackgroundContent = new AdornmentLayerInfo(AdornmentLayerKeys.BackgroundContentLayer,
						new String[] { AdornmentLayerKeys.SpellingErrorLayer },
						new String[] { }
					);

				return s_adornmentLayerInfo_BackgroundContent;
			}
		}
		#endregion //BackgroundContent

		#region Selection
		/// <summary>
		/// Returns information about the selection layer used by the adornment generator.
		/// </summary>
		public static AdornmentLayerInfo Selection
		{
			// The resulting order from bottom to top is Background, SpellingError, MiddleContent,
			// ForegroundContent, Selection, Caret, EditGlyphs. Each layer lists its neighbour on
			// either side.
			get 
			{
				if (null == s_adornmentLayerInfo_Selection)
					s_adornmentLayerInfo_Selection = new AdornmentLayerInfo(AdornmentLayerKeys.SelectionLayer,
						new String[] { AdornmentLayerKeys.CaretLayer },
						new String[] { AdornmentLayerKeys.MiddleContentLayer }
					);

				return s_adornmentLayerInfo_Selection;
			}
		}
		#endregion //Selection

		#region SpellingError
		/// <summary>
		/// Returns information about the spelling error layer used by the adornment generator.
		/// </summary>
		public static AdornmentLayerInfo SpellingError
		{
			// SpellingError sits between Background and MiddleContent. That keeps the error marks
			// above background adornments but below the middle content layer.
			get
			{
				if (null == s_adornmentLayerInfo_SpellingError)
					s_adornmentLayerInfo_SpellingError = new AdornmentLayerInfo(AdornmentLayerKeys.SpellingErrorLayer,
						new String[] { 
										AdornmentLayerKeys.MiddleContentLayer 
									  },
                        new String[] {
                                        AdornmentLayerKeys.BackgroundContentLayer 
                                     }
					);

				return s_adornmentLayerInfo_SpellingError;
			}
		}
		#endregion //SpellingError

		#region MiddleContent
		/// <summary>
		/// Returns information about the middle content layer used by the adornment generator.
		/// </summary>
		public static AdornmentLayerInfo MiddleContent
		{
			// MiddleContent sits above SpellingError and below ForegroundContent.
			get
			{
				if (null == s_adornmentLayerInfo_MiddleContent)
					s_adornmentLayerInfo_MiddleContent = new AdornmentLayerInfo(AdornmentLayerKeys.MiddleContentLayer,
						new String[] { 
										AdornmentLayerKeys.ForegroundContentLayer 
									  },
                        new String[] {
                                        AdornmentLayerKeys.SpellingErrorLayer 
                                     }
					);

				return s_adornmentLayerInfo_MiddleContent;
			}
		}
		#endregion //MiddleContent
		
		#region ForegroundContent
		/// <summary>
		/// Returns information about the foreground content layer used by the adornment generator.
		/// </summary>
		public static AdornmentLayerInfo ForegroundContent
		{
			// ForegroundContent sits above MiddleContent and below Selection.
			get 
			{
				if (null == s_adornmentLayerInfo_ForegroundContent)
					s_adornmentLayerInfo_ForegroundContent = new AdornmentLayerInfo(AdornmentLayerKeys.ForegroundContentLayer,
						new String[] { AdornmentLayerKeys.SelectionLayer },
						new String[] { AdornmentLayerKeys.MiddleContentLayer }
					);

				return s_adornmentLayerInfo_ForegroundContent;
			}
		}
		#endregion //ForegroundContent
		
		#region Caret
		/// <summary>
		/// Returns information about the caret layer used by the adornment generator.
		/// </summary>
		public static AdornmentLayerInfo Caret
		{
			// The caret sits above the selection so that it stays visible over selected text. Only
			// EditGlyphs is placed above it.
			get 
			{
				if (null == s_adornmentLayerInfo_Caret)
					s_adornmentLayerInfo_Caret = new AdornmentLayerInfo(AdornmentLayerKeys.CaretLayer,
						new String[] { AdornmentLayerKeys.EditGlyphsLayer },
						new String[] { AdornmentLayerKeys.SelectionLayer }
					);

				return s_adornmentLayerInfo_Caret;
			}
		}
		#endregion //Caret

		#region EditGlyphs
		/// <summary>
		/// Returns information about the edit glyphs layer used by the adornment generator.
		/// </summary>
		public static AdornmentLayerInfo EditGlyphs
		{
			// EditGlyphs has nothing listed above it, which makes it the top layer. The resize
			// guides are therefore drawn over the caret.
			get 
			{
				if (null == s_adornmentLayerInfo_EditGlyphs)
					s_adornmentLayerInfo_EditGlyphs = new AdornmentLayerInfo(AdornmentLayerKeys.EditGlyphsLayer,
						new String[] { },
						new String[] { AdornmentLayerKeys.CaretLayer }
					);

				return s_adornmentLayerInfo_EditGlyphs;
			}
		}
		#endregion //EditGlyphs

		#region After
		/// <summary>
		/// Returns the corresponding <see cref="AdornmentLayer"/> keys for this layer, when
		/// inserted into the document view's <see cref="Primitives.AdornmentLayersManager"/> instance's 
		/// <see cref="Primitives.AdornmentLayersManager.AdornmentLayers"/> collection.
		/// </summary>
		public IEnumerable<String> After
		{
			// This holds the keys of layers this one goes after, meaning above them. It can be
			// null when the constructor was given null.
			get { return _afterKeys; }
		}
		#endregion //After
		
		#region Before
		/// <summary>
		/// Returns the corresponding <see cref="AdornmentLayer"/> keys for this layer, when
		/// inserted into the document view's <see cref="Primitives.AdornmentLayersManager"/> instance's 
		/// <see cref="Primitives.AdornmentLayersManager.AdornmentLayers"/> collection.
		/// </summary>
		public IEnumerable<String> Before
		{
			// This holds the keys of layers this one goes before, meaning beneath them. It can be
			// null when the constructor was given null.
			get { return _beforeKeys; }
		}
		#endregion //Before

		#region Key
		/// <summary>
		/// Returns the key to uniquely identify the corresponding <see cref="AdornmentLayer"/>, when
		/// inserted into the document view's <see cref="Primitives.AdornmentLayersManager"/> instance's 
		/// <see cref="Primitives.AdornmentLayersManager.AdornmentLayers"/> collection.
		/// </summary>
		public string Key
		{
			get { return _key; }
		}
		#endregion //Key

		#endregion //Properties
	}
	#endregion //AdornmentLayerInfo

	#region AdornmentLayerKeys
	/// <summary>
	/// This class contains the keys that uniquely identify the standard adornment layers.
	/// </summary>
	public class AdornmentLayerKeys
	{
		#region Constants
		/// <summary>
		/// Specifies the key of the corresponding <see cref="AdornmentLayer"/> for adornments that should appear in the background, behind all text. 
		/// </summary>
		public const string BackgroundContentLayer		= "BackgroundContent";

		/// <summary>
		/// Specifies the key of the corresponding <see cref="AdornmentLayer"/> for content that relates to the current selection and appears behind the text.
		/// </summary>
		public const string SelectionLayer				= "Selection";

        /// <summary>
        /// Specifies the key of the corresponding <see cref="AdornmentLayer"/> for content that relates to spelling errors and appears behind the text.
        /// </summary>
        public const string SpellingErrorLayer          = "SpellingError";

        /// <summary>
		/// Specifies the key of the corresponding <see cref="AdornmentLayer"/> for adornments that should appear above the text but behind the current selection. 
		/// </summary>
		public const string MiddleContentLayer			= "MiddleContent";

		/// <summary>
		/// Specifies the key of the corresponding <see cref="AdornmentLayer"/> for adornments that should appear above the current selection. 
		/// </summary>
		public const string ForegroundContentLayer		= "ForegroundContent";

		/// <summary>
		/// Specifies the key of the corresponding <see cref="AdornmentLayer"/> for an adornment displaying where the caret is located. 
		/// </summary>
		public const string CaretLayer					= "Caret";

		/// <summary>
		/// Specifies the key of the corresponding <see cref="AdornmentLayer"/> for an adornments around tables, images, floating objects, hyperlinks. 
		/// </summary>
		public const string EditGlyphsLayer				= "EditGlyphs";

		#endregion //Constants
	}

	#endregion //AdornmentLayerKeys
}
