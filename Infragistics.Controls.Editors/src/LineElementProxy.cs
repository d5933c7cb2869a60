/*
 * Renders one laid-out line of rich text and maps between its document offsets and text area
 * positions. A caller builds the proxy or calls SetupForReuse, passes each RichTextLineContent in
 * line order to AddLineContent, and then calls FinalizeContent. AddLineContent merges neighbouring
 * contents that share all formatting into LineContentProxy runs. FinalizeContent draws
 * backgrounds, find highlights and text into one DocumentViewLineVisual, queues underline and
 * strikethrough lines as BorderElementProxy entries on the host's layout provider, and adds image
 * elements to the content host. Those image elements stay tracked until CleanupImageElements
 * removes them from the host they were added to, which SetupForReuse does before switching hosts.
 */
#region Using directives

using System;
using System.Diagnostics;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Collections.Generic;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Documents.RichText;
#endregion // Using directives

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// Holds one line of a layout block, its merged content runs and the visual they are drawn
	/// into. SetupForReuse points an instance at a new line instead of building a new one.
	/// </summary>
	internal class LineElementProxy
	{
		#region Private Classes
		/// <summary>
		/// A run of neighbouring line content with identical formatting. The constructor copies one
		/// RichTextLineContent, and IsCompatibleWith then absorbs the contents that follow it. One
		/// proxy can therefore stand for several contents, drawn with one DrawText call and
		/// measured once for decorations.
		/// </summary>
		internal class LineContentProxy
		{
			#region Constructor

			internal LineContentProxy(RichTextLineContent lineContent)
			{
				this.TextBuilder = new StringBuilder();
				// Images contribute no text; their node is kept in Content instead. TrailingSpaces
				// is cast to int, dropping any fraction, and appended as that many space
				// characters, so the drawn string carries the same trailing blanks its width
				// includes.
				this.TextBuilder.Append(lineContent.ContentType == RichTextLineContentType.Image ? "" : lineContent.Text);
				this.TextBuilder.Append("".PadRight((int)lineContent.TrailingSpaces));
				CharacterSettings characterSettings = lineContent.CharacterSettings;
				this.Color = characterSettings.Color;
				this.HighlightColor = characterSettings.HighlightColor;
				this.Shading = characterSettings.Shading;
				this.FontSpecification = lineContent.Font;
				// Offsets and sizes are stored in logical pixels, relative to the line.
				// OverallWidth minus ContentWidth is the trailing space part, which is how
				// IsCompatibleWith recomputes ContentWidth after a merge.
				this.OffsetX = lineContent.RelativeOffsetX.LogicalPixels;
				this.OffsetY = lineContent.RelativeOffsetY.LogicalPixels;
				this.OverallWidth = lineContent.OverallWidth.LogicalPixels;
				this.ContentWidth = lineContent.ContentWidth.LogicalPixels;
				this.TrailingSpacesWidth = lineContent.TrailingSpaceWidth.LogicalPixels;
				this.Height = lineContent.Height.LogicalPixels;
				this.IsJustified = lineContent.IsJustified;
				this.IsNewLine = lineContent.IsNewLine;
				this.IsParagraphMark = lineContent.IsParagraphMark;
				this.IsNewLineOrParagraphMark = lineContent.IsNewLineOrParagraphMark;
				this.IsTab = lineContent.IsTab;
				this.IsInListNumberGroup = lineContent.IsInListNumberGroup;
				// IsImage tests the node type of Content. FinalizeContent uses it to send the run
				// to ProcessImageContent instead of DrawText, and IsCompatibleWith uses it to keep
				// images out of merges.
				this.IsImage = lineContent.Content is ImageLayoutNode;
				this.UnderlineType = characterSettings.UnderlineType;
				this.UnderlineColor = characterSettings.UnderlineColor;
				this.StrikeThrough = characterSettings.StrikeThrough;
				this.DoubleStrikeThrough = characterSettings.DoubleStrikeThrough;
				this.Content = lineContent.Content;
			}

			#endregion // Constructor

			#region Properties

			/// <summary>
			/// Rebuilt from the builder on every read, so the result includes every content merged
			/// so far.
			/// </summary>
			internal string Text { get { return this.TextBuilder.ToString(); } }
			internal ColorInfo Color { get; private set; }
			internal double ContentWidth { get; private set; }
			internal HighlightColor? HighlightColor { get; private set; }
			internal Shading? Shading { get; private set; }
			internal FontSpecification FontSpecification { get; private set; }
			internal bool IsJustified { get; private set; }
			internal bool IsNewLine { get; private set; }
			internal bool IsParagraphMark { get; private set; }
			internal bool IsNewLineOrParagraphMark { get; private set; }
			internal bool IsImage { get; private set; }
			internal bool IsTab { get; private set; }
			internal bool IsInListNumberGroup { get; private set; }
			internal double OffsetX { get; private set; }
			internal double OffsetY { get; private set; }
			/// <summary>
			/// OverallWidth and TrailingSpacesWidth have setters because IsCompatibleWith grows
			/// them as contents are merged.
			/// </summary>
			internal double OverallWidth { get; set; }
			internal double TrailingSpacesWidth { get; set; }
			internal double Height { get; private set; }
            internal UnderlineType? UnderlineType { get; private set; }
			// Support for underline colors.
            internal ColorInfo UnderlineColor { get; private set; }
			internal bool? StrikeThrough { get; private set; }
			internal bool? DoubleStrikeThrough { get; private set; }
			internal object Content { get; private set; }
			/// <summary>
			/// GetLineLength sets these flags once a decoration line started at this run or an
			/// earlier one already covers this run. Later calls for the run then return length 0,
			/// so no second line is queued. RefreshUnderlineAndStrikeThroughElements clears them
			/// before measuring again.
			/// </summary>
			internal bool ProcessedForUnderlineLength { get; set; }
			internal bool ProcessedForStrikethroughLength { get; set; }
			private StringBuilder TextBuilder { get; set; }

			#endregion // Properties

			/// <summary>
			/// Merges lineContent into this run and returns true only when it starts where this run
			/// ends, within the DoublesAreClose tolerance. It must also match every color, font,
			/// underline and strike setting, plus the new-line and paragraph-mark flags. Tabs,
			/// list-number content, images and justified incoming content are never merged. On
			/// false the run is unchanged, and AddLineContent starts a new run instead.
			/// </summary>
			internal bool IsCompatibleWith(RichTextLineContent lineContent)
			{
				CharacterSettings lcCharacterSettings = lineContent.CharacterSettings;
				if (RichTextEditorUtilities.DoublesAreClose(this.OffsetX + this.OverallWidth, lineContent.RelativeOffsetX.LogicalPixels) &&
					this.Color == lcCharacterSettings.Color &&
					this.HighlightColor == lcCharacterSettings.HighlightColor &&
					this.Shading == lcCharacterSettings.Shading &&
                    // Check for underline colors as well.
					this.FontSpecification == lineContent.Font && 
                    this.UnderlineType == lcCharacterSettings.UnderlineType &&
                    this.UnderlineColor == lcCharacterSettings.UnderlineColor &&
					this.StrikeThrough == lcCharacterSettings.StrikeThrough &&
					this.DoubleStrikeThrough == lcCharacterSettings.DoubleStrikeThrough &&
					this.IsParagraphMark == lineContent.IsParagraphMark &&
					this.IsNewLine == lineContent.IsNewLine &&
					!lineContent.IsTab &&
					!this.IsTab &&
					!lineContent.IsJustified &&
					!lineContent.IsInListNumberGroup &&
					!this.IsInListNumberGroup &&
					!(lineContent.Content is ImageLayoutNode) &&
					!this.IsImage)
				{
					// Null or empty text adds no characters, but the trailing spaces and widths
					// below are still added.
					string lrichTextLineContentText = lineContent.Text;
					if (!string.IsNullOrEmpty(lrichTextLineContentText))
						this.TextBuilder.Append(lrichTextLineContentText);
					this.TextBuilder.Append("".PadRight((int)lineContent.TrailingSpaces));
					double lrichTextLineContentOverallWidth = lineContent.OverallWidth.LogicalPixels;
					this.OverallWidth += lrichTextLineContentOverallWidth;
					// ContentWidth becomes the merged OverallWidth minus only the appended
					// content's trailing part, because trailing spaces of earlier contents are now
					// followed by text. Example: OverallWidth 40, plus a content with OverallWidth
					// 25 and ContentWidth 20, gives OverallWidth 65 and ContentWidth 60.
					this.ContentWidth = this.OverallWidth - (lrichTextLineContentOverallWidth - lineContent.ContentWidth.LogicalPixels);
					this.TrailingSpacesWidth += lineContent.TrailingSpaceWidth.LogicalPixels;
					return true;
				}

				return false;
			}
		}
		#endregion // Private Classes

		#region Member Variables

		/// <summary>
		/// Fill for the rectangles that ProcessSearchHighlights draws behind find matches.
		/// </summary>
		[ThreadStatic]
		private static SolidColorBrush s_searchHighlightsBrush = new SolidColorBrush(Color.FromArgb(255, 255, 220, 0));

		/// <summary>
		/// The visual FinalizeContent renders into. Init creates it once, and it is kept across
		/// SetupForReuse.
		/// </summary>
		private DocumentViewLineVisual _element;

		[ThreadStatic]
		private static WeakReference s_textDecorationsCache;

		/// <summary>
		/// Merged runs in the order AddLineContent received them. GetLineLength measures spans as
		/// OffsetX differences between successive entries, so it relies on this order running left
		/// to right along the line.
		/// </summary>
		private List<LineContentProxy> _lineContents;
		internal List<System.Windows.Shapes.Line> _underlineAndStrikethroughElements;
		/// <summary>
		/// Outer image containers keyed by their layout node. ProcessImageContent adds them to the
		/// host and to this map, and CleanupImageElements removes them from both.
		/// </summary>
		private Dictionary<ImageLayoutNode, ImageContainer> _imageElementMap;
		/// <summary>
		/// One binder per image element set, disposed by CleanupImageElements.
		/// </summary>
		private List<ImageLayoutNodeBinder> _imageLayoutNodeBinders;
		/// <summary>
		/// Lazily computed values. SetupForReuse clears the first; ResetCachedValues clears the
		/// second.
		/// </summary>
		private double? _smallestContentItemOffsetY;
		private double? _textAreaOffsetYAtGenerationTime;
		#endregion // Member Variables

		#region Constructor

		/// <summary>
		/// Validates every argument except contentElementHost, stores them and creates the line
		/// visual through Init. The editor is taken from documentView. Content is added afterwards
		/// with AddLineContent and drawn with FinalizeContent.
		/// </summary>
		internal LineElementProxy(ILayoutBlock layoutBlock, IRichTextLine richTextLine, Shading layoutBlockResolvedShading, RichDocumentView documentView, IContentElementHost contentElementHost)
		{
			CoreUtilities.ValidateNotNull(layoutBlock, "layoutBlock");
			CoreUtilities.ValidateNotNull(richTextLine, "richTextLine");
			CoreUtilities.ValidateNotNull(layoutBlockResolvedShading, "layoutBlockResolvedShading");
			CoreUtilities.ValidateNotNull(documentView, "documentView");

			this.LayoutBlock = layoutBlock;
			this.RichTextLine = richTextLine;
			this.LayoutBlockResolvedShading = layoutBlockResolvedShading;
			this.DocumentView = documentView;
			this.RichTextEditor = documentView.RichTextEditor;
			this.ContentElementHost = contentElementHost;

			this.Init();
		}

		#endregion // Constructor

		#region Properties

		#region Internal Properties

		/// <summary>
		/// The line rectangle in layout coordinates. Its width is OverallWidth, which already
		/// includes the X offset. Example: a 300-pixel line at X 20 gives a rectangle from 20 to
		/// 340.
		/// </summary>
		internal Rect BoundsInLayoutCoordinates
		{
			get
			{
				return new Rect(this.LayoutOffsetX, this.LayoutOffsetY, this.OverallWidth, this.OverallHeight);
			}
		}

		/// <summary>
		/// The same line in text area coordinates. Unlike BoundsInLayoutCoordinates, its width is
		/// the line's own width without the X offset.
		/// </summary>
		internal Rect BoundsInTextAreaCoordinates
		{
			get
			{
                return new Rect(this.TextAreaOffsetX, this.TextAreaOffsetY, this.RichTextLine.Width.LogicalPixels, this.RichTextLine.OverallHeight.LogicalPixels);
			}
		}

		internal int CachedOffsetForSelectionAdornmentGenerator { get; set; }

        /// <summary>
        /// The host that receives image elements and whose LayoutProvider collects the decoration
        /// proxies. SetupForReuse replaces it only after cleaning images out of the old host.
        /// </summary>
        internal IContentElementHost ContentElementHost { get; private set; }

        internal double ContentHeight
		{
			get
			{
				return this.RichTextLine.ContentHeight.LogicalPixels;
			}
		}

		internal RichDocumentView DocumentView { get; private set; }

		/// <summary>
		/// Exposes the line visual; Dispose removes this same object from the host.
		/// </summary>
		internal DependencyObject Element { get { return _element; } }

		/// <summary>
		/// The Y offset of the first run, images included, or 0 when no runs have been added yet.
		/// SmallestContentItemOffsetY is the alternative that skips images.
		/// </summary>
		internal double FirstContentItemOffsetY
		{
			get
			{
				List<LineContentProxy> lineContents = this.LineContents;
				if (lineContents.Count > 0)
					return lineContents[0].OffsetY;

				return 0;
			}
		}

		/// <summary>
		/// The X offset of the first run, or 0 when the line is empty. GetLineStartDocumentOffset
		/// adds it to TextAreaOffsetX to hit-test where the line's content begins.
		/// </summary>
		internal double FirstLineContentOffsetX
		{
			get
			{
				if (this.LineContents.Count < 1)
					return 0;

				return this.LineContents[0].OffsetX;
			}
		}

		internal bool HasContent
		{
			get
			{
				return this.RichTextLine.HasContent;
			}
		}

		/// <summary>
		/// True only when the block is a LayoutNodeBase that no longer has a DocumentNode. Other
		/// ILayoutBlock types always report false.
		/// </summary>
		internal bool IsLayoutBlockZombied
		{
			get
			{
				LayoutNodeBase layoutNodeBase = this.LayoutBlock as LayoutNodeBase;
				return layoutNodeBase != null && layoutNodeBase.DocumentNode == null;
			}
		}

		internal ILayoutBlock LayoutBlock { get; private set; }

		/// <summary>
		/// The shading of the enclosing block, passed to every foreground brush lookup along with
		/// the run's own shading.
		/// </summary>
		internal Shading LayoutBlockResolvedShading { get; private set; }

		internal double LayoutOffsetX
		{
			get
			{
				// When the parent block clips its content, the paragraph's relative X is used, and
				// LayoutBlock must then be a ParagraphLayoutNode because it is cast directly.
				// Otherwise the block's overall content X is used.
				if (this.LayoutBlock.ParentBlock != null && this.LayoutBlock.ParentBlock.IsContentClipped)
					return ((ParagraphLayoutNode)this.LayoutBlock).RelativeOffsetX.LogicalPixels;

				return this.LayoutBlock.ContentOverallOffsetX.LogicalPixels;
			}
		}

		internal double LayoutOffsetY
		{
			get
			{
				// In the clipped case the vertical view offset is added here, and the fallback
				// branch of TextAreaOffsetY subtracts it again. Example: view offset 500 and line
				// relative Y 30 give LayoutOffsetY 530 and a text area Y of 30.
				if (this.LayoutBlock.ParentBlock != null && this.LayoutBlock.ParentBlock.IsContentClipped)
					return this.DocumentView.VerticalViewOffset + this.RichTextLine.RelativeOffsetY.LogicalPixels;

				return this.LayoutBlock.ContentOverallOffsetY.LogicalPixels + this.RichTextLine.RelativeOffsetY.LogicalPixels;
			}
		}

		internal double OverallHeight
		{
			get
			{
				return this.RichTextLine.OverallHeight.LogicalPixels;
			}
		}

		internal double OverallWidth
		{
			get
			{
                // The line width plus the text area X offset, which is the line's right edge
                // measured from the layout X origin. Example: a width of 300 at X 20 gives 320.
                return this.RichTextLine.Width.LogicalPixels + this.TextAreaOffsetX;
			}
		}

		internal XamRichTextEditor RichTextEditor { get; private set; }

		internal IRichTextLine RichTextLine { get; private set; }

		// Returns the offset of the smallest non-image content item, or 0 if there is none.
		internal double SmallestContentItemOffsetY
		{
			get
			{
				// Computed once and cached until SetupForReuse clears it, so a read made before
				// all runs are added keeps a value that ignores later runs. double.MaxValue
				// survives the loop only when there are no runs or every run is an image, and that
				// case yields 0. Example: runs at Y 4 (an image), 6 and 3 give 3.
				if (!_smallestContentItemOffsetY.HasValue)
				{
					double smallestOffsetY = double.MaxValue;
					foreach (LineContentProxy item in this.LineContents)
					{
						if (!item.IsImage)
							smallestOffsetY = Math.Min(smallestOffsetY, item.OffsetY);
					}

					if (smallestOffsetY != double.MaxValue)
						_smallestContentItemOffsetY = smallestOffsetY;
					else
						_smallestContentItemOffsetY = 0;
				}

				return _smallestContentItemOffsetY.Value;
			}
		}

		internal double TextAreaOffsetX
		{
			get
			{
				// The same value as LayoutOffsetX; no horizontal view offset is subtracted.
				return this.LayoutOffsetX;
			}
		}

		internal double TextAreaOffsetY
		{
			get
			{
                // When the block is clipped the element will not have any vertical offsetting applied which means the element offset won't
                // be in the same coordinate system as the offsets of the children elements. To fix this, return the LayoutOffsetY proeprty instead.
                // This will put the text area offset in the same coordinate system as the children elements.
                if ( this.ContentElementHost is ContentElementClippingHost )
                {
                    // For a clipping host: the line's offset within the block plus the block's
                    // overall Y, minus the view offset. LayoutOffsetY is not used here.
                    double offsetY = this.RichTextLine.RelativeOffsetY.LogicalPixels + this.LayoutBlock.OverallOffsetY.LogicalPixels - this.DocumentView.VerticalViewOffset;
                    return offsetY;
                }

                // For other hosts: the layout Y moved into the viewport. Example: LayoutOffsetY
                // 530 with view offset 500 gives 30.
                return this.LayoutOffsetY - this.DocumentView.VerticalViewOffset;
			}
		}

		internal double TextAreaOffsetYAtGenerationTime
		{
			get
			{
				// Captures TextAreaOffsetY on the first read and returns that value until
				// ResetCachedValues runs. Callers can therefore compare against the offset the
				// line had when it was generated, even after VerticalViewOffset changes.
				if (!_textAreaOffsetYAtGenerationTime.HasValue)
					_textAreaOffsetYAtGenerationTime = this.TextAreaOffsetY;

				return _textAreaOffsetYAtGenerationTime.Value;
			}
		}

		#endregion // Internal Properties

		#region Private Properties

		private Dictionary<ImageLayoutNode, ImageContainer> ImageElementMap
		{
			get
			{
				// Created on first use with room for two images.
				if (_imageElementMap == null)
					_imageElementMap = new Dictionary<ImageLayoutNode, ImageContainer>(2);

				return _imageElementMap;
			}
		}

		private List<ImageLayoutNodeBinder> ImageLayoutNodeBinders
		{
			get
			{
				if (_imageLayoutNodeBinders == null)
					_imageLayoutNodeBinders = new List<ImageLayoutNodeBinder>(2);

				return _imageLayoutNodeBinders;
			}
		}

		private List<LineContentProxy> LineContents
		{
			get
			{
				// Created on first use with capacity 30. SetupForReuse clears it rather than
				// replacing it.
				if (_lineContents == null)
					_lineContents = new List<LineContentProxy>(30);

				return _lineContents;
			}
		}

		private DocumentViewLineVisual LineVisual { get { return _element; } }

		private static Dictionary<string, TextDecorationCollection> TextDecorationsCache
		{
			get
			{
				if (s_textDecorationsCache == null || !s_textDecorationsCache.IsAlive)
					s_textDecorationsCache = new WeakReference(new Dictionary<string, TextDecorationCollection>(5));

				return CoreUtilities.GetWeakReferenceTargetSafe(s_textDecorationsCache) as Dictionary<string, TextDecorationCollection>;
			}
		}
		#endregion // Private Properties
		#endregion // Properties

		#region Methods

		#region Internal Methods

		/// <summary>
		/// Appends lineContent to the last run when IsCompatibleWith accepts it, and otherwise
		/// starts a new run, so only the last run can ever grow. Calls must come in line order and
		/// before FinalizeContent, which draws whatever runs exist when it is called.
		/// </summary>
		internal void AddLineContent(RichTextLineContent lineContent)
		{
			List<LineContentProxy> lineContents = this.LineContents;
			int lineContentsCount = lineContents.Count;
			if (lineContentsCount == 0)
			{
				lineContents.Add(new LineContentProxy(lineContent));
				return;
			}

			LineContentProxy currentLineContent = lineContents[lineContentsCount - 1];
			if (!currentLineContent.IsCompatibleWith(lineContent))
				lineContents.Add(new LineContentProxy(lineContent));
		}

        // For the LayoutProvider model we need to remove the line 
        // from the contentElementHost that was passed in
		internal void Dispose(IContentElementHost contentElementHost)
		{
			// Images are removed first because CleanupImageElements takes them out of this same
			// host; the line visual is removed last.
			this.CleanupImageElements(contentElementHost);
			contentElementHost.RemoveChild(this.Element);
		}

		/// <summary>
		/// Draws the runs in three passes through one DrawingContext: backgrounds, then search
		/// highlights, then text, so text lands on top of both fills. Decorations are queued as
		/// BorderElementProxy entries, and images become separate child elements after the context
		/// is closed. RenderOpen replaces any earlier drawing of this visual.
		/// </summary>
		internal void FinalizeContent()
		{
			List<LineContentProxy> lineContents = this.LineContents;
			List<LineContentProxy> lineImageContents = new List<LineContentProxy>(2);
			IContentElementHost contentElementHost = this.ContentElementHost;

			// Open the DrawingContext for the entire line once, rather than doing
			// it for each content item. This makes rendering faster because there is less work that WPF needs to do. Also, it is more correct because double struck elements
			// render more precisely.
			DrawingContext drawingContext = this.LineVisual.RenderOpen();
			// Draw the highlights and shading.
			int lineContentsCount = lineContents.Count;
			for (int i = 0; i < lineContentsCount; i++)
			{
				LineContentProxy currentLineContent = lineContents[i];
				Brush brush = null;
				// A highlight color takes precedence over shading. New-line and paragraph marks
				// never get a highlight but can still get shading.
				if (!currentLineContent.IsNewLineOrParagraphMark)
					brush = XamRichTextEditor.GetBrushFromHighlightColor(currentLineContent.HighlightColor);
				if (brush == null)
					brush = XamRichTextEditor.GetBrushFromShading(currentLineContent.Shading, this.DocumentView.Document, AutomaticColorUsageType.Background);

				if (brush != null)
					drawingContext.DrawRectangle(brush, null, new Rect(currentLineContent.OffsetX, 0, currentLineContent.ContentWidth, this.ContentHeight));
			}

			// Draw the search highlights.
			this.ProcessSearchHighlights(contentElementHost, drawingContext);

			// Draw the text, images and underlines.
			for (int i = 0; i < lineContentsCount; i++)
			{
				LineContentProxy currentLineContent = lineContents[i];
				// Images are deferred to ProcessImageContent because they become separate elements
				// rather than drawings. They still go through underline processing below.
				if (currentLineContent.IsImage)
					lineImageContents.Add(currentLineContent);

				if (!currentLineContent.IsImage)
				{
					FormattedText formattedText = this.GetFormattedTextHelper(lineContents, i, currentLineContent);
					drawingContext.DrawText(formattedText, new Point(currentLineContent.OffsetX, currentLineContent.OffsetY));
				}
				// Called for every run in order, so GetLineLength lets the first run of a matching
				// span claim the whole span.
				this.AddUnderlineAndStrikeThroughElements(lineContents, i, contentElementHost, currentLineContent);

			}
			// The drawing is committed to the visual only when the context is closed.
			drawingContext.Close();

			// Process the images.
			this.ProcessImageContent(contentElementHost, lineImageContents);
		}

		/// <summary>
		/// The start is taken with list numbers included, the end with default arguments, and both
		/// bounds are inclusive. Example: a start of 10 and an end of 25 accept offsets 10 through
		/// 25.
		/// </summary>
		internal bool GetDoesLineContainDocumentOffset(int documentOffset)
		{
			// The logic for including paragraph boundaries should match what is used by the view.
			//
			if (documentOffset < this.GetLineStartDocumentOffset(true))
				return false;

			if (documentOffset > this.GetLineEndDocumentOffset())
				return false;

			return true;
		}

		internal bool GetDoesLineContainTextAreaOffsetY(double textAreaOffsetY)
		{
			// The test is half-open, top inclusive and bottom exclusive. A Y close to the top
			// snaps the top to it, so it counts as inside. A Y close to the bottom snaps the
			// bottom to it, so it fails the < test and is left to the next line.
			double topAreaOffsetY = this.TextAreaOffsetY;
			// Permit a tolerance here to ensure we don't skip a row.
			topAreaOffsetY = RichTextEditorUtilities.DoublesAreClose(textAreaOffsetY, topAreaOffsetY) ? textAreaOffsetY : topAreaOffsetY;
			double bottomTextAreaOffsetY = this.TextAreaOffsetY + this.RichTextLine.OverallHeight.LogicalPixels;
			// Permit a tolerance here to ensure we don't skip a row.
			bottomTextAreaOffsetY = RichTextEditorUtilities.DoublesAreClose(textAreaOffsetY, bottomTextAreaOffsetY) ? textAreaOffsetY : bottomTextAreaOffsetY;

			return textAreaOffsetY >= topAreaOffsetY && textAreaOffsetY < bottomTextAreaOffsetY;
		}

		// Alternative to scaling a LineElement.
		internal Size GetElementSize()
		{
			// The line's width and height in logical pixels, without any offset.
			return new Size(this.RichTextLine.Width.LogicalPixels, this.RichTextLine.OverallHeight.LogicalPixels);
		}

		/// <summary>
		/// Returns the document offset that defines the end of the region in the document that is contained
		/// by the line being rendered (non-inclusive).
		/// </summary>
		/// <param name="includeListNumbers">If true, any list numbers that are in the line will be included in the returned offset.</param>
		/// <param name="includeNewLine">If true, a new line at the end of the line is included in the returned offset.</param>
		internal int GetLineEndDocumentOffset(bool includeListNumbers = false, bool includeNewLine = false)
		{
			// The block's offset count for this line is added to the line start. Blocks that don't
			// expose lines give an empty range that ends at the start. The start is always taken
			// with default arguments; only the count uses the two flags.
			var linesBlock = this.LayoutBlock as ILayoutNodeWithLines;

			if (null != linesBlock)
				return this.GetLineStartDocumentOffset() + linesBlock.GetDocumentOffsetCountOfLine(this.RichTextLine, includeListNumbers, includeNewLine);
			else
				return this.GetLineStartDocumentOffset();
		}

		/// <summary>
		/// Returns the document offset that defines the start of the region in the document that is contained
		/// by the line being rendered (inclusive).
		/// </summary>
		/// <param name="includeListNumbers">If true, any list numbers that are in the line will be included in the returned offset.</param>
		/// <param name="includeParagraphMarks">If true, paragraph marks are considered when resolving the offset from a point.</param>
		internal int GetLineStartDocumentOffset(bool includeListNumbers = false, bool includeParagraphMarks = false)
		{
			int? result;

			// Asks the block first, which can return null for the line.
			var linesBlock = this.LayoutBlock as ILayoutNodeWithLines;

			if (null != linesBlock)
			{
				result = linesBlock.GetDocumentOffsetOfLine(this.RichTextLine, includeListNumbers);
				if (result != null)
					return result.Value;
			}

			// Fallback: hit-tests the view one pixel below the line's top at the first run's X, a
			// point inside the line rather than on its upper edge. includeParagraphMarks is used
			// only by this hit test. The result is 0 when neither source gives an offset.
			result = this.DocumentView.DocumentOffsetFromTextAreaPoint(new Point(this.TextAreaOffsetX + this.FirstLineContentOffsetX, this.TextAreaOffsetY + 1), includeListNumbers, includeParagraphMarks);
			if (result != null)
				return result.Value;

			return 0;
		}

		// Return the actual logical y position of the line element as it is accounted for by the layout block
		internal double GetTextAreaOffsetYResolved()
		{
            // Use the offset logic based on the content element host
            if (this.ContentElementHost is ContentElementClippingHost)
            {
                // With a clipping host, the host's own Y adjustment takes the place of
                // VerticalViewOffset. Other hosts get TextAreaOffsetY unchanged.
                double hostOffset = RichTextEditorUtilities.GetContentElementHostOffsetYAdjustment( this.ContentElementHost, this.DocumentView, false );
                double offsetY = this.RichTextLine.RelativeOffsetY.LogicalPixels + this.LayoutBlock.OverallOffsetY.LogicalPixels - hostOffset;
                return offsetY;
            }
            return this.TextAreaOffsetY;
		}

		/// <summary>
		/// For each image run, builds an Image inside an inner ImageContainer inside an outer one,
		/// adds the outer container to the host, records it, and hands all three elements to an
		/// ImageLayoutNodeBinder. The elements start top-left aligned with a zero outer
		/// TranslateTransform.
		/// </summary>
		private void ProcessImageContent(IContentElementHost contentElementHost, List<LineContentProxy> lineImageContents)
		{
			foreach (var item in lineImageContents)
			{
				// IsImage was set only when Content is an ImageLayoutNode, so this cast yields a
				// node for every run in the list.
				ImageLayoutNode imageLayoutNode = item.Content as ImageLayoutNode;

				var imageXamlPrimitive = new global::System.Windows.Controls.Image()
				{
					Stretch = Stretch.None,
					HorizontalAlignment = HorizontalAlignment.Left,
					VerticalAlignment = VerticalAlignment.Top,
				};

				var imageContainerInner = new ImageContainer(true)
				{
					HorizontalAlignment = HorizontalAlignment.Left,
					VerticalAlignment = VerticalAlignment.Top,
				};
				imageContainerInner.Children.Add(imageXamlPrimitive);

				var imageContainerOuter = new ImageContainer(false)
				{
					Tag = new Tuple<LineElementProxy, LineElementProxy.LineContentProxy>(this, item),
					RenderTransform = new TranslateTransform { X = 0, Y = 0 },
					HorizontalAlignment = HorizontalAlignment.Left,
					VerticalAlignment = VerticalAlignment.Top,
				};
				imageContainerOuter.Children.Add(imageContainerInner);
                // Indicate that this element is a ImageOuterContainer element.
                LayoutProvider.SetSpecialElementType(imageContainerOuter, LayoutProvider.SpecialElementType.ImageOuterContainer);
                contentElementHost.AddChild(imageContainerOuter);

				// Dictionary.Add throws if the node is already mapped, so each image node can be
				// processed only once between cleanups.
				this.ImageElementMap.Add(imageLayoutNode, imageContainerOuter);

				this.ImageLayoutNodeBinders.Add(new ImageLayoutNodeBinder(this.DocumentView, imageLayoutNode, imageContainerInner, imageContainerOuter, imageXamlPrimitive));

				// The layout system doesn't reliably measure the children of the image container on its own,
				// so force a measure here to get the container's DesiredSize updated.
				imageContainerOuter.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));
			}
		}

		/// <summary>
		/// Draws one rectangle for the part of each find match that falls inside this line's offset
		/// range. The loop returns at the first match starting at or after the line end, so it
		/// relies on HighlightMatches being ordered by start offset.
		/// </summary>
		internal void ProcessSearchHighlights(IContentElementHost contentElementHost, DrawingContext drawingContext)
		{
			List<FindMatch> highlightMatches = this.RichTextEditor.FindReplaceManager.HighlightMatches;
			if (highlightMatches.Count > 0)
			{
				int lineStartDocumentOffset = this.GetLineStartDocumentOffset(true);
				int lineEndDocumentOffset = this.GetLineEndDocumentOffset();

				foreach (var item in highlightMatches)
				{
					// Skip matches that end before the start of the line proxy.
					if ((int)item.Span.End >= lineStartDocumentOffset)
					{
						// If the highlight match comes after the line proxy's end offset, then there are no more matches on this line proxy.
						if ((int)item.Span.Start >= lineEndDocumentOffset)
						{
							return;
						}
						else
						{
							// Clamps the match start to the line start and, below, the match end
							// to the line end.
							int startOffsetForHighlight = 0;
							if ((int)item.Span.Start < lineStartDocumentOffset)
								startOffsetForHighlight = lineStartDocumentOffset;
							else
								startOffsetForHighlight = (int)item.Span.Start;

							int endOffsetForHighlight = 0;
							bool endOffsetForHighlightNextToEndOfLine = false;
							// A match that reaches the line end is drawn to the right edge of the
							// line bounds rather than to the point of the end offset, so the fill
							// covers the rest of the line.
							if ((int)item.Span.End >= lineEndDocumentOffset)
							{
								endOffsetForHighlight = lineEndDocumentOffset;
								endOffsetForHighlightNextToEndOfLine = true;
							}
							else
							{
								endOffsetForHighlight = (int)item.Span.End;
							}

							RichDocumentView documentView = this.DocumentView;
							Point? startOffsetPoint = documentView.TextAreaPointFromDocumentOffset(startOffsetForHighlight);
							Point? endOffsetPoint = null;
							if (endOffsetForHighlightNextToEndOfLine)
							{
								Rect? lineBounds = this.LayoutBlock.GetLineBounds(this.RichTextLine);
								if (lineBounds != null)
									endOffsetPoint = new Point(lineBounds.Value.Right, lineBounds.Value.Top);
							}

							// Also used when the block has no bounds for this line.
							if (endOffsetPoint == null)
								endOffsetPoint = documentView.TextAreaPointFromDocumentOffset(endOffsetForHighlight);

							// If either point can't be resolved, the match is skipped on this
							// line.
							if (startOffsetPoint != null && endOffsetPoint != null)
							{
								Point startPoint = new Point(startOffsetPoint.Value.X, this.TextAreaOffsetY);
								Point endPoint = new Point(endOffsetPoint.Value.X, this.TextAreaOffsetY + this.RichTextLine.OverallHeight.LogicalPixels - 2);

								// The rectangle is made line-local: X minus TextAreaOffsetX, Y of
								// 0, and the line height less 2. Example: TextAreaOffsetX 50, a
								// match from X 80 to 130 and a line height of 20 give Rect(30, 0,
								// 50, 18).
								drawingContext.DrawRectangle(s_searchHighlightsBrush, null, new Rect(startPoint.X - this.TextAreaOffsetX, 0, endPoint.X - startPoint.X, endPoint.Y - startPoint.Y));
							}
						}
					}
					else
					{
						continue;
					}
				}
			}
		}

		/// <summary>
		/// refresh
		/// </summary>
		/// <param name="layoutBlockResolvedShading">The resolved shading of the layout block.</param>
		internal void RefreshLayoutBlockResolvedShading(Shading layoutBlockResolvedShading)
		{
			// Only stores the value. The new shading affects brushes the next time FinalizeContent
			// or RefreshUnderlineAndStrikeThroughElements runs.
			this.LayoutBlockResolvedShading = layoutBlockResolvedShading;
		}

		// Refreshes the Underline and Strikethrough elements without refreshing the whole line.
		// This is useful for taking care of end user changes to selection.
        internal void RefreshUnderlineAndStrikeThroughElements()
		{
			List<LineContentProxy> lineContents = this.LineContents;
			int lineContentsCount = lineContents.Count;
            IContentElementHost contentElementHost = this.ContentElementHost;
			for (int i = 0; i < lineContentsCount; i++)
			{
				LineContentProxy currentLineContent = lineContents[i];
				// The flags must be cleared first; otherwise GetLineLength returns 0 for every run
				// it already measured and no lines are added.
				currentLineContent.ProcessedForUnderlineLength = false;
				currentLineContent.ProcessedForStrikethroughLength = false;

				this.AddUnderlineAndStrikeThroughElements(lineContents, i, contentElementHost, currentLineContent);
			}

        }

		internal void ResetCachedValues()
		{
			// Clears only the generation-time Y. SmallestContentItemOffsetY is cleared by
			// SetupForReuse instead.
			_textAreaOffsetYAtGenerationTime = null;
		}

		// Setup the member variables based on the passed in arguments for reuse. Also remove all old property values from the line
		// element and its content elements.
		internal void SetupForReuse(ILayoutBlock layoutBlock, IRichTextLine richTextLine, Shading layoutBlockResolvedShading, RichDocumentView documentView, IContentElementHost contentElementHost)
		{
			CoreUtilities.ValidateNotNull(layoutBlock, "layoutBlock");
			CoreUtilities.ValidateNotNull(richTextLine, "richTextLine");
			CoreUtilities.ValidateNotNull(layoutBlockResolvedShading, "layoutBlockResolvedShading");
			CoreUtilities.ValidateNotNull(documentView, "documentView");

			this.LayoutBlock = layoutBlock;
			this.RichTextLine = richTextLine;
			this.LayoutBlockResolvedShading = layoutBlockResolvedShading;
			this.DocumentView = documentView;
            // Images are removed from the host they were added to, before the new host is set.
            this.CleanupImageElements(this.ContentElementHost);
            this.ContentElementHost = contentElementHost;
			// The runs and cached values are cleared so the next AddLineContent calls start a
			// fresh line. The visual keeps its old drawing until FinalizeContent runs again.
			_smallestContentItemOffsetY = null;
			this.LineContents.Clear();
			this.ResetCachedValues();
		}

		#endregion // Internal Methods

        #region Private Methods

        /// <summary>
        /// Removes every outer image container from the given host, disposes every binder, and then
        /// empties both collections. ProcessImageContent can then map the same nodes again without
        /// a duplicate key.
        /// </summary>
        private void CleanupImageElements(IContentElementHost contentElementHost)
        {
            foreach (var item in this.ImageElementMap.Values)
            {
                contentElementHost.RemoveChild(item);
            }

            this.ImageElementMap.Clear();

            foreach (var item in this.ImageLayoutNodeBinders)
            {
                item.Dispose();
            }

            this.ImageLayoutNodeBinders.Clear();
        }

		/// <summary>
		/// Builds the text for one run. When all hidden symbols are displayed, a tab becomes a
		/// single arrow glyph at size 12 in the fixed tab typeface. Otherwise the run's text,
		/// trailing spaces included, is used in its own font size. The brush is resolved as a
		/// foreground from the run color, with the block and run shading passed along.
		/// </summary>
		private FormattedText GetFormattedTextHelper(List<LineContentProxy> lineContents, int currentLineContentsIndex, LineContentProxy currentLineContent)
		{
			FontSpecification fontSpecification = currentLineContent.FontSpecification;
			bool displayAllHiddenSymbols = this.DocumentView.RichTextEditor.HiddenSymbolDisplayMode == HiddenSymbolDisplayMode.DisplayAllHiddenSymbols;
			bool displayingTab = currentLineContent.IsTab && displayAllHiddenSymbols;

			// Create the FormattedText.
			FormattedText formattedText = new FormattedText(
				displayingTab ? "➞" : currentLineContent.Text, // Replace tab with arrow character if displaying hidden symbols.
				System.Globalization.CultureInfo.CurrentUICulture,
				FlowDirection.LeftToRight,
				GetTypefaceFromFontSpecification(fontSpecification, displayingTab),
				displayingTab ? 12 : fontSpecification.FontSize.LogicalPixels,
				XamRichTextEditor.GetBrushFromColorInfo( currentLineContent.Color, this.DocumentView.Document, AutomaticColorUsageType.Foreground, this.LayoutBlockResolvedShading, currentLineContent.Shading));

			// For the tab glyph, the regular style and weight of the typeface are left as they
			// are.
			if (!displayingTab)
			{
				// Reset FontStyle and FontWeight based on FontSpecification.
				formattedText.SetFontStyle(RichTextEditorUtilities.FontStyleFromIsItalic(fontSpecification.Italic));
				formattedText.SetFontWeight(RichTextEditorUtilities.FontWeightFromIsBold(fontSpecification.Bold));
			}

			return formattedText;
		}

		private bool GetIsContentJustified(List<LineContentProxy> lineContents, int currentLineContentsIndex, LineContentProxy currentLineContent)
		{
			if (currentLineContent.IsJustified)
				return true;

			if (currentLineContentsIndex > lineContents.Count - 2)
				return false;

			LineContentProxy nextLineContent = lineContents[currentLineContentsIndex + 1];

			return nextLineContent.IsJustified;
		}

		private Typeface GetTypefaceFromFontSpecification(FontSpecification fontSpecification, bool displayingTab)
		{
			// For a displayed tab the font family is fixed, and italic and bold are forced off;
			// otherwise all three come from the specification. The stretch is always normal.
			return new Typeface(
				new FontFamily(displayingTab ? "Calibri" : fontSpecification.FontName),
				RichTextEditorUtilities.FontStyleFromIsItalic(!displayingTab && fontSpecification.Italic),
				RichTextEditorUtilities.FontWeightFromIsBold(!displayingTab && fontSpecification.Bold),
				FontStretches.Normal);
		}

		private void SetTextDecorations(FormattedText formattedText, LineContentProxy lineContentProxy)
		{
			if (lineContentProxy.IsNewLineOrParagraphMark)
				return;

			// Retrieve the TextDecoration instances from the cache.
			TextDecorationCollection strikethroughDecorations = null;
			TextDecorationCollection underlineDecorations = null;

			if (lineContentProxy.StrikeThrough == true || lineContentProxy.DoubleStrikeThrough == true)
			{
				if (lineContentProxy.StrikeThrough == true)
				{
					strikethroughDecorations = TextDecorations.Strikethrough;
				}
				else if (lineContentProxy.DoubleStrikeThrough == true)
				{
                    // Cannot use TextDecorations.StrikeThrough since offset depends on font size
                    Brush brOvr = XamRichTextEditor.GetBrushFromColorInfo(lineContentProxy.Color, this.DocumentView.Document, AutomaticColorUsageType.Foreground, this.LayoutBlockResolvedShading, lineContentProxy.Shading);
                    Pen pOvr    = new Pen(brOvr, 1);
                    string key  = "1" + brOvr.ToString();

					if (TextDecorationsCache.ContainsKey(key))
						strikethroughDecorations = TextDecorationsCache[key];
					else
					{
						strikethroughDecorations = new TextDecorationCollection();

                        TextDecoration overLineTextDecorationHi = new TextDecoration {
                            Location        = TextDecorationLocation.Strikethrough,
                            Pen             = pOvr,
                            PenOffset       = -1,
                            PenOffsetUnit   = TextDecorationUnit.Pixel,
                            PenThicknessUnit = TextDecorationUnit.Pixel
                        };
                        TextDecoration overLineTextDecorationLow = new TextDecoration {
                            Location        = TextDecorationLocation.Strikethrough,
                            Pen             = pOvr,
                            PenOffset       = 1,
                            PenOffsetUnit   = TextDecorationUnit.Pixel,
                            PenThicknessUnit = TextDecorationUnit.Pixel
                        };
						strikethroughDecorations.Add(overLineTextDecorationHi);
                        strikethroughDecorations.Add(overLineTextDecorationLow);

						TextDecorationsCache.Add(key, strikethroughDecorations);
					}
                }
			}

            if ( lineContentProxy.UnderlineType != null && 
                 lineContentProxy.UnderlineType.Value != UnderlineType.WordsOnly ) 
            {
                string   underlineTypeNumber  = GetUnderlineTypeNumber( lineContentProxy.UnderlineType.Value );
                ColorInfo clr   = (null != lineContentProxy.UnderlineColor) && lineContentProxy.UnderlineColor.Color.HasValue ? lineContentProxy.UnderlineColor: lineContentProxy.Color;
                Brush   brOvr   = XamRichTextEditor.GetBrushFromColorInfo( clr, this.DocumentView.Document, AutomaticColorUsageType.Foreground, this.LayoutBlockResolvedShading, lineContentProxy.Shading);
                Pen     pOvr    = new Pen( brOvr, 1 );
                string  key     = underlineTypeNumber + brOvr.ToString();

                if (TextDecorationsCache.ContainsKey(key))
                    underlineDecorations = TextDecorationsCache[key];
                else
                {
                    underlineDecorations = new TextDecorationCollection();

                    switch (underlineTypeNumber)
                    {
                        case "2":	
                        case "4":
                        {
                            if (underlineTypeNumber == "4")
                                pOvr.Thickness = 2;
                            TextDecoration overLineTextDecorationC = new TextDecoration {
                                Location         = TextDecorationLocation.Underline,
                                Pen              = pOvr,
                                PenOffset        = 0,
                                PenOffsetUnit    = TextDecorationUnit.Pixel,
                                PenThicknessUnit = TextDecorationUnit.Pixel
                            };
                            underlineDecorations.Add(overLineTextDecorationC);
                        }
                            break; 

                        case "3":
                        {
                            TextDecoration overLineTextDecorationHi = new TextDecoration {
                                Location         = TextDecorationLocation.Underline,
                                Pen              = pOvr,
                                PenOffset        = -1,
                                PenOffsetUnit    = TextDecorationUnit.Pixel,
                                PenThicknessUnit = TextDecorationUnit.Pixel
                            };
                            TextDecoration overLineTextDecorationLow = new TextDecoration {
                                Location         = TextDecorationLocation.Underline,
                                Pen              = pOvr,
                                PenOffset        = 1,
                                PenOffsetUnit    = TextDecorationUnit.Pixel,
                                PenThicknessUnit = TextDecorationUnit.Pixel
                            };
                            underlineDecorations.Add(overLineTextDecorationHi);
                            underlineDecorations.Add(overLineTextDecorationLow);
                        }
                            break; 

                        case "5":	
                        case "6":
                        {
                            if (underlineTypeNumber == "6")
                                pOvr.Thickness = 2;
                            pOvr.DashStyle = DashStyles.Dot;
                            TextDecoration overLineTextDecorationC = new TextDecoration {
                                Location         = TextDecorationLocation.Underline,
                                Pen              = pOvr,
                                PenOffset        = 0,
                                PenOffsetUnit    = TextDecorationUnit.Pixel,
                                PenThicknessUnit = TextDecorationUnit.Pixel
                            };
                            underlineDecorations.Add(overLineTextDecorationC);
                        }
                            break; 

                        case "7":	
                        case "8":
                        {
                            if (underlineTypeNumber == "8")
                                pOvr.Thickness = 2;
                            pOvr.DashStyle = DashStyles.Dash;
                            TextDecoration overLineTextDecorationC = new TextDecoration {
                                Location = TextDecorationLocation.Underline,
                                Pen = pOvr,
                                PenOffset = 0,
                                PenOffsetUnit = TextDecorationUnit.Pixel,
                                PenThicknessUnit = TextDecorationUnit.Pixel
                            };
                            underlineDecorations.Add(overLineTextDecorationC);
                        }
                            break; 

                        case "9":	
                        case "10":
                        {
                            if (underlineTypeNumber == "10")
                                pOvr.Thickness = 2;
                            DashStyle dDS = new DashStyle(new double[] { 3, 2 }, 0);				
                            pOvr.DashStyle = dDS;
                            TextDecoration overLineTextDecorationC = new TextDecoration {
                                Location = TextDecorationLocation.Underline,
                                Pen = pOvr,
                                PenOffset = 0,
                                PenOffsetUnit = TextDecorationUnit.Pixel,
                                PenThicknessUnit = TextDecorationUnit.Pixel
                            };
                            underlineDecorations.Add(overLineTextDecorationC);
                        }
                            break; 

                        case "11":	
                        case "12":
                        {
                            if (underlineTypeNumber == "12")
                                pOvr.Thickness = 2;
                            pOvr.DashStyle = DashStyles.DashDot;
                            TextDecoration overLineTextDecorationC = new TextDecoration {
                                Location = TextDecorationLocation.Underline,
                                Pen = pOvr,
                                PenOffset = 0,
                                PenOffsetUnit = TextDecorationUnit.Pixel,
                                PenThicknessUnit = TextDecorationUnit.Pixel
                            };
                            underlineDecorations.Add(overLineTextDecorationC);
                        }
                            break; 

                        case "13":	
                        case "14":
                        {
                            if (underlineTypeNumber == "14")
                                pOvr.Thickness = 2;
                            pOvr.DashStyle = DashStyles.DashDotDot;
                            TextDecoration overLineTextDecorationC = new TextDecoration {
                                Location = TextDecorationLocation.Underline,
                                Pen = pOvr,
                                PenOffset = 0,
                                PenOffsetUnit = TextDecorationUnit.Pixel,
                                PenThicknessUnit = TextDecorationUnit.Pixel
                            };
                            underlineDecorations.Add(overLineTextDecorationC);
                        }
                            break;
                    }

                    TextDecorationsCache.Add(key, underlineDecorations);
                }
            } 

            if ( (strikethroughDecorations != null && strikethroughDecorations.Count > 0) ||
                 (underlineDecorations != null && underlineDecorations.Count > 0) )
            {
                TextDecorationCollection textDecorations = new TextDecorationCollection();

				if (strikethroughDecorations != null)
					textDecorations.Add(strikethroughDecorations);

				if (underlineDecorations != null)
					textDecorations.Add(underlineDecorations);

                formattedText.SetTextDecorations(textDecorations);
            }

		}

		/// <summary>
		/// Queues the strikethrough and underline lines for one run. Stroke thickness depends on
		/// the font size in logical pixels: 6 or less gives 1 (1.5 bold), above 28 gives 2 (3),
		/// above 18 gives 1.5 (2.5), and anything else 1 (2). Example: a 20-pixel font gives 1.5,
		/// or 2.5 for bold text or a thick underline code.
		/// </summary>
		private void AddUnderlineAndStrikeThroughElements(List<LineContentProxy> lineContents, int currentLineContentsIndex, IContentElementHost contentElementHost, LineContentProxy currentLineContent)
		{
			// New-line and paragraph marks never get decorations.
			if (currentLineContent.IsNewLineOrParagraphMark)
				return;

			double lineStroke = 1.0;
			double lineStrokeForBoldContent = 2.0;

            Extent fsFontSize = currentLineContent.FontSpecification.FontSize;
			double devicePixelsFontSizeHeight = fsFontSize.LogicalPixels;

			if (devicePixelsFontSizeHeight <= 6)
			{
				lineStrokeForBoldContent = 1.5;
			}
			else if (devicePixelsFontSizeHeight > 28)
			{
				lineStroke = 2;
				lineStrokeForBoldContent = 3;
			}
			else if (devicePixelsFontSizeHeight > 18)
			{
				lineStroke = 1.5;
				lineStrokeForBoldContent = 2.5;
			}

			if (currentLineContent.StrikeThrough == true || currentLineContent.DoubleStrikeThrough == true)
			{
				double lineLength = this.GetLineLength(lineContents, currentLineContentsIndex, false, currentLineContent);
				// A length of 0 means an earlier run's line already covers this run.
				if (lineLength > 0)
				{
					// A strikethrough sits at 55% of the run height below its top. A double
					// strikethrough places two lines, each a quarter pixel farther than the stroke
					// width above and below that point. Example: OffsetY 2, height 20 and stroke 1
					// give 13, with lines at 11.75 and 14.25.
					double offsetY = currentLineContent.OffsetY + currentLineContent.Height * 0.55;

					double gap = lineStroke;
					double doubleStrikeThroughGap = gap + 0.25;

					if (currentLineContent.FontSpecification.Bold)
					{
						gap = lineStrokeForBoldContent;
						doubleStrikeThroughGap = gap + 0.25;
					}

					// When both flags are set, the single strikethrough wins.
					if (currentLineContent.StrikeThrough == true)
					{
						this.CreateAndAddLineElementOrProxy(false, currentLineContent, offsetY, lineLength, gap, contentElementHost, null);
					}
					else if (currentLineContent.DoubleStrikeThrough == true)
					{
						this.CreateAndAddLineElementOrProxy(false, currentLineContent, offsetY - doubleStrikeThroughGap, lineLength, gap, contentElementHost, null);
						this.CreateAndAddLineElementOrProxy(false, currentLineContent, offsetY + doubleStrikeThroughGap, lineLength, gap, contentElementHost, null);
					}
				}
			}

            if (currentLineContent.UnderlineType != null &&
                 currentLineContent.UnderlineType.Value != UnderlineType.WordsOnly) 
            {
                string underlineTypeNumber = GetUnderlineTypeNumber(currentLineContent.UnderlineType.Value);
                double lineLength = this.GetLineLength(lineContents, currentLineContentsIndex, true, currentLineContent);

                if (lineLength > 0)
                {
                    double offsetY = currentLineContent.OffsetY;

                    // An image's underline sits 13% of the font height above the image's bottom. A
                    // text run's underline sits at 87% of its height. Example: text with OffsetY 2
                    // and height 20 gives 19.4.
                    if (currentLineContent.IsImage)
                        offsetY += currentLineContent.Height - 0.13 * currentLineContent.FontSpecification.Height.LogicalPixels;
                    else
                        offsetY += currentLineContent.Height * 0.87;

                    DoubleCollection dashArray = new DoubleCollection();
                    double gapToUse = lineStroke;
                    // Spacing of the second line of a double underline: 2 when logical and device
                    // pixels match, otherwise 1.5.
                    double gap      = Extent.LogicalToDevicePixelFactor == 1 ? 2 : 1.5;

                    // Every code GetUnderlineTypeNumber returns has a case here. Code 4 and the
                    // even codes from 6 to 14 take the bold stroke, code 3 adds a second line
                    // below the first, and codes 5 to 14 pass a dash pattern to the proxy.
                    switch (underlineTypeNumber)
                    {
                        case "2":	
                        case "4":
                            if (underlineTypeNumber == "4")
                                    gapToUse = lineStrokeForBoldContent;
                            this.CreateAndAddLineElementOrProxy(true, currentLineContent, offsetY, lineLength, gapToUse, contentElementHost, null);
                            break; 

                        case "3":
                            this.CreateAndAddLineElementOrProxy(true, currentLineContent, offsetY, lineLength, gapToUse, contentElementHost, null);
                            this.CreateAndAddLineElementOrProxy(true, currentLineContent, offsetY + gap, lineLength, gapToUse, contentElementHost, null);
                            break; 

                        case "5":	
                        case "6":
                            if (underlineTypeNumber == "6")
                                    gapToUse = lineStrokeForBoldContent;
                            dashArray.Add(1);
                            dashArray.Add(3);
                            this.CreateAndAddLineElementOrProxy(true, currentLineContent, offsetY, lineLength, gapToUse, contentElementHost, dashArray);
                            break; 

                        case "7":	
                        case "8":
                            if (underlineTypeNumber == "8")
                                    gapToUse = lineStrokeForBoldContent;
                            dashArray.Add(4);
                            dashArray.Add(4);
                            this.CreateAndAddLineElementOrProxy(true, currentLineContent, offsetY, lineLength, gapToUse, contentElementHost, dashArray);
                            break; 

                        case "9":	
                        case "10":
                            if (underlineTypeNumber == "10")
                                    gapToUse = lineStrokeForBoldContent;
                            dashArray.Add(6);
                            dashArray.Add(4);
                            this.CreateAndAddLineElementOrProxy(true, currentLineContent, offsetY, lineLength, gapToUse, contentElementHost, dashArray);
                            break; 

                        case "11":	
                        case "12":
                            if (underlineTypeNumber == "12")
                                    gapToUse = lineStrokeForBoldContent;
                            dashArray.Add(1);
                            dashArray.Add(3);
                            dashArray.Add(4);
                            dashArray.Add(4);
                            this.CreateAndAddLineElementOrProxy(true, currentLineContent, offsetY, lineLength, gapToUse, contentElementHost, dashArray);
                            break; 

                        case "13":	
                        case "14":
                            if (underlineTypeNumber == "14")
                                    gapToUse = lineStrokeForBoldContent;
                            dashArray.Add(1);
                            dashArray.Add(3);
                            dashArray.Add(1);
                            dashArray.Add(3);
                            dashArray.Add(4);
                            dashArray.Add(4);
                            this.CreateAndAddLineElementOrProxy(true, currentLineContent, offsetY, lineLength, gapToUse, contentElementHost, dashArray);
                            break;
                    }
                }
            }
		}

        /// <summary>
        /// Adds one horizontal line as a BorderElementProxy to the host layout provider's list.
        /// Coordinates stay line-local, and the text area offsets are passed separately; all values
        /// are rounded to whole device pixels. Underlines use UnderlineColor when it holds a color
        /// and otherwise the run color; strikethroughs always use the run color.
        /// </summary>
        private void CreateAndAddLineElementOrProxy(bool isUnderline, LineContentProxy lineContentProxy, double yOffset, double lineLength, double strokeThickness, IContentElementHost contentElementHost, DoubleCollection dashArray)
		{
            ColorInfo clr = null;

            if (isUnderline)
                clr = (null != lineContentProxy.UnderlineColor) && (lineContentProxy.UnderlineColor.Color.HasValue) ? lineContentProxy.UnderlineColor : lineContentProxy.Color;

            var xOffset = lineContentProxy.OffsetX;

			var x1 = xOffset;
			var x2 = x1 + lineLength;
			var y1 = yOffset;
			var y2 = y1;
			var lineColor = isUnderline ? clr : lineContentProxy.Color;
			var lineBrush = XamRichTextEditor.GetBrushFromColorInfo(lineColor, this.DocumentView.Document, AutomaticColorUsageType.Foreground, this.LayoutBlockResolvedShading, lineContentProxy.Shading);

			this.ContentElementHost.LayoutProvider.UnderlineStrikethroughElementProxys.Add(new BorderElementProxy(
				Extent.RoundToIntegralDevicePixel(x1),
				Extent.RoundToIntegralDevicePixel(x2),
				Extent.RoundToIntegralDevicePixel(y1),
				Extent.RoundToIntegralDevicePixel(y2),
				Extent.RoundToIntegralDevicePixel(strokeThickness),
				lineColor,
				lineBrush,
				dashArray,
                Extent.RoundToIntegralDevicePixel(this.TextAreaOffsetX),
                Extent.RoundToIntegralDevicePixel(this.TextAreaOffsetY),
				false));
		}

		/// <summary>
		/// Returns the length of a decoration line starting at this run and marks every run it
		/// covers as processed, so later calls for those runs return 0. With one run, or at the
		/// last run, that run's ContentWidth is used. Otherwise the line extends over the following
		/// runs for as long as they match.
		/// </summary>
		private double GetLineLength(List<LineContentProxy> lineContents, int currentLineContentsIndex, bool isForUnderline, LineContentProxy currentLineContent)
		{
			bool strikeThrough = false;
			bool doubleStrikeThrough = false;
			string underlineType = null;

			if (isForUnderline)
			{
				if (currentLineContent.ProcessedForUnderlineLength)
					return 0;

				// Callers reach this branch only after checking that UnderlineType is not null.
				underlineType = GetUnderlineTypeNumber(currentLineContent.UnderlineType.Value);
			}
			else
			{
				if (currentLineContent.ProcessedForStrikethroughLength)
					return 0;

				// The callers reach this branch only when StrikeThrough or DoubleStrikeThrough is
				// true. A null flag is treated as false.
				strikeThrough = currentLineContent.StrikeThrough == true;
				doubleStrikeThrough = currentLineContent.DoubleStrikeThrough == true;
				if (!doubleStrikeThrough && !strikeThrough)
					return 0;
			}

			double lineLength = 0;
			int lineContentsCount = lineContents.Count;
			LineContentProxy lastGoodLineContent = currentLineContent;
			if (lineContentsCount == 1)
			{
				lineLength = lineContents[0].ContentWidth;
			}
			else if (currentLineContent.IsInListNumberGroup)
			{
				// In a list-number group only the first run draws a line, sized to its own content
				// width. Later runs return 0 and are not marked.
				if (currentLineContent != lineContents[0])
					return 0;

				lineLength = lineContents[0].ContentWidth;
			}
			else if (currentLineContentsIndex == lineContentsCount - 1)
			{
				lineLength = lineContents[lineContentsCount - 1].ContentWidth;
			}
			else
			{
				// Each matching run adds the gap from the previous one. The first non-matching run
				// adds the gap up to its start and stops the loop. A matching last run also adds
				// its OverallWidth. Example: runs at X 0, 40 and 90 with a last OverallWidth of
				// 30, all underlined alike, give 40 + 50 + 30 = 120. If the third run differs, the
				// line stops at 90.
				for (int i = currentLineContentsIndex + 1; i < lineContentsCount; i++)
				{
					LineContentProxy nextLineContent = lineContents[i];
					bool isCandidate = false;
					if (isForUnderline)
					{
						// Underlines continue only across runs with the same code. Types that map
						// to the same code therefore join even when their UnderlineType values
						// differ.
						isCandidate = nextLineContent.UnderlineType != null && nextLineContent.UnderlineType.Value != UnderlineType.WordsOnly && underlineType == GetUnderlineTypeNumber(nextLineContent.UnderlineType.Value);
					}
					else
					{
						bool nextLineContentStrikeThrough = nextLineContent.StrikeThrough == true;
						bool nextLineContentDoubleStrikeThrough = nextLineContent.DoubleStrikeThrough == true;
						// A strikethrough also needs matching Bold, because its stroke thickness
						// depends on it.
						isCandidate = nextLineContent.FontSpecification.Bold == currentLineContent.FontSpecification.Bold &&
							((strikeThrough && nextLineContentStrikeThrough) ||
							(doubleStrikeThrough && nextLineContentDoubleStrikeThrough));
					}

					if (isCandidate)
					{
						lineLength += nextLineContent.OffsetX - lastGoodLineContent.OffsetX;
						if (i == lineContentsCount - 1)
							lineLength += nextLineContent.OverallWidth;

						if (isForUnderline)
							nextLineContent.ProcessedForUnderlineLength = true;
						else
							nextLineContent.ProcessedForStrikethroughLength = true;
					}
					else
					{
						lineLength += nextLineContent.OffsetX - lastGoodLineContent.OffsetX;
						break;
					}

					lastGoodLineContent = nextLineContent;
				}
			}

			if (isForUnderline)
				currentLineContent.ProcessedForUnderlineLength = true;
			else
				currentLineContent.ProcessedForStrikethroughLength = true;

			return lineLength;
		}

		/// <summary>
		/// Maps an UnderlineType to a string code from 2 to 14 that selects the pen style in
		/// AddUnderlineAndStrikeThroughElements and decides joining in GetLineLength. Code 2 is
		/// thin solid, 3 is double, and 4 is thick solid. The pairs 5–6, 7–8, 9–10, 11–12 and 13–14
		/// are dotted, dashed, long dash, dash dot and dash dot dot, with the even code of each
		/// pair taking the bold stroke. WordsOnly and unlisted values fall back to 2.
		/// </summary>
		private string GetUnderlineTypeNumber(UnderlineType underlineType)
		{
			// Maps the underline types to legacy numeric codes.
			switch (underlineType)
			{
                case UnderlineType.ContinuousUnderline:
				case UnderlineType.Single:
				case UnderlineType.DotDashMedium:
					{
						return "2";
					}
				case UnderlineType.DoubleUnderline:
                case UnderlineType.DashLongHeavy:
					{
						return "3";
					}
				case UnderlineType.Bold:
                case UnderlineType.Dashed:
					{
						return "4";
					}
				case UnderlineType.DottedBold:
					{
						return "5";
					}
				case UnderlineType.Dotted:
					{
						return "6";
					}
				case UnderlineType.DashedBold:
					{
						return "7";
					}
				case UnderlineType.Dash:
					{
						return "8";
					}
				case UnderlineType.LongDashSmallGapBold:
					{
						return "9";
					}
				case UnderlineType.LongDashSmallGap:
					{
						return "10";
					}
				case UnderlineType.LongDashDotBold:
					{
						return "11";
					}
				case UnderlineType.LongDashDot:
					{
						return "12";
					}
				case UnderlineType.DoubleDotDashMedium:
					{
						return "13";
					}
				case UnderlineType.DotDashBoldMedium:
					{
						return "14";
					}
                case UnderlineType.WordsOnly:
                    {
                        // Default to normal underline.
                        return "2";
                    }
				default:
                    {
                        // Default to normal underline.
                        return "2";
                    }
			}
		}

		private void Init()
		{
			// Creates the line visual with a back reference to this proxy and a zero
			// TranslateTransform. Only the constructor calls this; SetupForReuse keeps the same
			// visual.
			_element = new DocumentViewLineVisual(this);
			_element.Transform = new TranslateTransform(0, 0);
		}

        #endregion // Private Methods

		#endregion // Methods
	}
}
