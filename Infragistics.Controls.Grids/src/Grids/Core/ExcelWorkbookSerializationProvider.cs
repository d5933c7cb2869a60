using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.ConditionalFormatting;
using Infragistics.Documents.Excel.Serialization;
using Infragistics.Collections;
using CalcUtilities = Infragistics.Documents.Excel.FormulaUtilities.CalcEngine.CalcUtilities;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// An abstract base class from which workbook handlers that write to Excel can derive.
    /// </summary>
    internal abstract class ExcelWorkbookSerializationProvider : WorkbookSerializationProviderBase
    {
		// the highest format value flag; it is not copied as an individual property
		private const CellFormatValue AdditionalFormatValue = (CellFormatValue)(1 << 30);

		private const CellFormatValueChangedOptions RowColumnFormatOptions = ~(CellFormatValueChangedOptions)96;
		private const CellFormatValueChangedOptions CellFormatPropertyOptions = (CellFormatValueChangedOptions)1;

		[ThreadStatic]
		private static ResolvedWorksheetCellFormatDataFont _tempResolvedFont;

        /// <summary>
        /// Constructs a new ExcelWorkbookSerializationProvider.
        /// </summary>
        /// <param name="supportedFormats">The array of WorkbookReferenceBase with which this handler can be associated.</param>
        protected ExcelWorkbookSerializationProvider(params string[] supportedFormats) : base(supportedFormats)
        {
        }

		/// <summary>
		/// Constructs a new ExcelWorkbookSerializationProvider.
		/// </summary>
		/// <param name="supportedLoadFormats">The array of WorkbookReferenceBase that can be loaded.</param>
		/// <param name="supportedSaveFormats">The array of WorkbookReferenceBase that can be saved.</param>
		protected ExcelWorkbookSerializationProvider(string[] supportedLoadFormats, string[] supportedSaveFormats) : base(supportedLoadFormats, supportedSaveFormats)
		{
		}

		private static void CopyCellFormat( Workbook wbSource, Workbook wbTarget, HashSet<WorksheetTable> tablesWithFormattingToCopy, bool copyFont, bool copyStyle,
			bool copyTableFormatting, bool copySourceStyleFormatting, Dictionary<WorkbookFontData, IWorkbookFont> fontMap, Dictionary<WorkbookStyle, WorkbookStyle> styleMap,
			List<WorkbookStyle> originalTargetStyles, Worksheet wsSource, CellFormatValue formatPropertiesToCopyForWs, 
			WorksheetRow targetRow, int srcRowIdx, WorksheetRow srcRow, int colIdx, int srcColIdx )
		{
			bool suppressTableFormatting = copyTableFormatting;
			if ( suppressTableFormatting )
			{
				var table = wsSource.GetCellAssociatedTableInternal( srcRowIdx, (short)srcColIdx );
				if ( table != null && !tablesWithFormattingToCopy.Contains( table ) )
					suppressTableFormatting = false;
			}

			var srcFormat = wsSource.GetCellFormatElementReadOnly(srcRow, (short)srcColIdx);
			if ( suppressTableFormatting )
				srcFormat = wsSource.GetTableCellFormatElementReadOnly( srcFormat, srcRowIdx, (short)srcColIdx ) ?? srcFormat;

			if ( !copySourceStyleFormatting )
			{
				var formatProps = formatPropertiesToCopyForWs;
				if ( copyFont )
					formatProps |= CellFormatValue.FontAll;

				var targetFormat = targetRow.Worksheet.GetCellFormatElementReadOnly( targetRow, (short)colIdx );
				if ( !WorksheetCellFormatProxy.HasDifferences( targetFormat, srcFormat, formatProps ) )
				{
					if ( !copyStyle || targetFormat.Style.Name == srcFormat.Style.Name )
						return;
				}
			}

			// get the target format to set up the copy.
			var targetCellFormat = targetRow.GetCellFormatInternal( (short)colIdx );

			// next copy the effective values from the source cell to the effective cell format of the target.
			CopyFormatting( wbSource, wbTarget, copyFont, copyStyle, copySourceStyleFormatting, fontMap, styleMap, originalTargetStyles,
				formatPropertiesToCopyForWs, srcFormat, targetCellFormat, isCellFormat: true );
		}

		private void CopyConditionalFormatting( WorksheetRegionAddress[] cellRangesTarget, bool copySourceFormatting, CellRegionMapBase regionMap, 
			Worksheet wsSource, Worksheet wsTarget, bool clearExistingConditionalFormats, Action<Worksheet, Formula> formulaCallback )
		{
			if ( clearExistingConditionalFormats && wsTarget.ConditionalFormats.Count > 0 )
				SpreadsheetUtilities.RemoveConditionalFormatRegions( wsTarget, cellRangesTarget );

			if ( wsSource.ConditionalFormats.Count > 0 )
			{
				var applicableRegions = new WorksheetReferenceCollection( wsTarget );
				int wSrc = regionMap.SourceWidth;
				// Every target range is tiled by whole copies of the source; a 3-wide source into
				// a 7-wide target gives 7 / 3 = 2 copies, and the leftover column gets nothing.
				int hSrc = regionMap.SourceHeight;
				var sourceRegions = regionMap.SourceRegions;
				int cFmtAdded = 0;
				foreach ( ConditionBase cFmt in wsSource.ConditionalFormats )
				{
					if ( cFmt.IntersectsWith( sourceRegions ) )
					{
						applicableRegions.Clear();
						var regionColl = cFmt.Regions;
						for ( int iSrc = 0; iSrc < sourceRegions.Length; iSrc++ )
						{
							WorksheetRegionAddress sourceAddr = sourceRegions[iSrc];
							int rOffset = regionMap.GetSourceRegionRowOffset( iSrc );
							int cOffset = regionMap.GetSourceRegionColOffset( iSrc );
							for ( int i = 0; i < regionColl.Count; i++ )
							{
								if ( regionColl[i].IntersectsWith( sourceAddr.FirstRowIndex, sourceAddr.FirstColumnIndex, sourceAddr.LastRowIndex, sourceAddr.LastColumnIndex ) )
								{
									var regionAddress = regionColl[i].Address;
									var intersection = new WorksheetRegionAddress( Math.Max( sourceAddr.FirstRowIndex, regionAddress.FirstRowIndex ),
										Math.Min( sourceAddr.LastRowIndex, regionAddress.LastRowIndex ),
										Math.Max( sourceAddr.FirstColumnIndex, regionAddress.FirstColumnIndex ),
										Math.Min( sourceAddr.LastColumnIndex, regionAddress.LastColumnIndex ) );

									int iColOffset = intersection.FirstColumnIndex - sourceAddr.FirstColumnIndex + cOffset;
									int iRowOffset = intersection.FirstRowIndex - sourceAddr.FirstRowIndex + rOffset;
									int width = intersection.Width;
									int height = intersection.Height;
									int wInc = wSrc;
									int hInc = hSrc;
									foreach ( var target in cellRangesTarget )
									{
										int wTgt = target.Width;
										int hTgt = target.Height;
										// Integer division drops partial tiles; ExpandRangeForFill
										// and the range checks in LoadFromWorkbook make the target
										// a multiple of the source before this runs.
										for ( int w = 0, wTotal = wTgt / wInc; w < wTotal; w++ )
										{
											for ( int h = 0, hTotal = hTgt / hInc; h < hTotal; h++ )
											{
												int fr = target.FirstRowIndex + h * hInc + iRowOffset;
												int fc = target.FirstColumnIndex + w * wInc + iColOffset;
												var wAddr = new WorksheetRegion( wsTarget, fr, fc, fr + height - 1, fc + width - 1 );
												applicableRegions.Add( wAddr );
											}
										}
									}
								}
							}
						}

						// The clone is made once per source format, holding all tiled target
						// regions, so each source format yields one target format, not one per
						// tile.
						ConditionBase cFmtClone = cFmt.Clone( applicableRegions, copySourceFormatting );
						cFmtClone.IterateFormulas( formulaCallback );
						// Clones go in at the front, in source order, so they take precedence over
						// the formats the target already had.
						wsTarget.ConditionalFormats.Insert( cFmtAdded, cFmtClone );
						cFmtAdded++;
					}
				}
			}
		}

		private void CopyComments( WorksheetRegionAddress[] cellRangesTarget, CellRegionMapBase regionMap, Worksheet wsSource, Worksheet wsTarget)
		{
			if ( wsTarget.CellOwnedComments.Count > 0 )
			{
				// Comments are collected first and cleared afterwards, because clearing inside the
				// loop would change CellOwnedComments while it is being enumerated.
				var rgnsToClear = new List<WorksheetCellComment>();
				foreach ( var kvp in wsTarget.CellOwnedComments )
				{
					for ( int i = 0; i < cellRangesTarget.Length; i++ )
					{
						if ( cellRangesTarget[i].Contains( kvp.Key ) )
						{
							rgnsToClear.Add( kvp.Value );
							break;
						}
					}
				}

				foreach( var rgn in rgnsToClear )
					rgn.Cell.Comment = null;
			}

			if ( wsSource.CellOwnedComments.Count > 0 )
			{
				var wbTarget = wsTarget.Workbook;
				int wSrc = regionMap.SourceWidth;
				int hSrc = regionMap.SourceHeight;
				WorksheetRegionAddress[] sourceRegions = regionMap.SourceRegions;
				foreach ( var kvp in wsSource.CellOwnedComments )
				{
					for ( int iSrc = 0; iSrc < sourceRegions.Length; iSrc++ )
					{
						WorksheetRegionAddress sourceAddr = sourceRegions[iSrc];
						if ( sourceAddr.Contains( kvp.Key ) )
						{
							int rOffset = regionMap.GetSourceRegionRowOffset( iSrc );
							int cOffset = regionMap.GetSourceRegionColOffset( iSrc );
							var cmt = kvp.Value;
                            int iRowOffset = kvp.Key.RowIndex - sourceAddr.FirstRowIndex + rOffset;
                            int iColOffset = kvp.Key.ColumnIndex - sourceAddr.FirstColumnIndex + cOffset;
							int wInc = wSrc;
							int hInc = hSrc;
							foreach (WorksheetRegionAddress target in cellRangesTarget)
							{
								int wTgt = target.Width;
								int hTgt = target.Height;
								for ( int w = 0, wTotal = wTgt / wInc; w < wTotal; w++ )
								{
									for ( int h = 0, hTotal = hTgt / hInc; h < hTotal; h++ )
									{
										int fr = target.FirstRowIndex + h * hInc + iRowOffset;
										int fc = target.FirstColumnIndex + w * wInc + iColOffset;

										// Each tile gets its own comment object; the text element
										// is cloned into the target workbook so the source string
										// is not shared across workbooks.
										var commentToAdd = new WorksheetCellComment();
                                        commentToAdd.Author = cmt.Author;
                                        commentToAdd.Visible = cmt.Visible;
                                        commentToAdd.NoteOptionFlags = cmt.NoteOptionFlags;
                                        if (cmt.Text != null)
                                            commentToAdd.Text = new FormattedString(wbTarget, cmt.Text.Element.Clone(wbTarget) as StringElement);

										wsTarget.Rows[fr].SetCellComment( fc, commentToAdd );
									}
								}
							}
						}
					}
				}
			}
		}

		private static void CopyFont( Dictionary<WorkbookFontData, IWorkbookFont> fontMap, WorksheetCellFormatData srcFormat,
			WorksheetCellFormatProxy targetFormat, bool copySourceStyleFormatting, bool isCellFormat, CellFormatValueChangedOptions formatOptions )
		{
			WorkbookFontProxy srcFormatFont = srcFormat.FontInternal;
			bool isDefaultFont = srcFormatFont.Element.IsEmpty;
			if (isDefaultFont && !(copySourceStyleFormatting && isCellFormat))
			{
				// not copying null fonts if the source style is not considered 
				// as obtaining formatting from the source wb styles will be 
				// just repeated when the style is applied automatically.
				targetFormat.FormatOptions = targetFormat.FormatOptions & ~WorksheetCellFormatOptions.UseFontFormatting;
			}
			else
			{
				// first look in the map to try to find the already created font
				IWorkbookFont resolvedFont;
				// Fonts already copied are reused from the map, so many cells with the same source
				// font share one target font.
				fontMap.TryGetValue( srcFormatFont.Element, out resolvedFont );
				bool foundFontInMap = resolvedFont != null;

				// if the font was not found then create a new one.  either using the source font or 
				// the resolved font from the source cell
				if ( resolvedFont == null )
				{
					// A default (empty) font is only resolved from the source styles when those
					// styles are being carried over for a cell format.
					if ( copySourceStyleFormatting && isDefaultFont )
					{
						// get the calculated resolved font
						if ( _tempResolvedFont == null )
							resolvedFont = _tempResolvedFont = new ResolvedWorksheetCellFormatDataFont( srcFormat );
						else
						{
							_tempResolvedFont.Initialize( srcFormat );
							resolvedFont = _tempResolvedFont;
						}
					}
					else
					{
						resolvedFont = srcFormatFont;
					}
				}

				targetFormat.SetFontFormatting( resolvedFont, false, formatOptions );

				// resolve the font colors 
				if ( !foundFontInMap ) // not already in the map
				{
					if ( copySourceStyleFormatting )
					{
						var fontColorInfo = resolvedFont.ColorInfo;
						if ( fontColorInfo != null && fontColorInfo.ThemeColorType.HasValue )
						{
							targetFormat.Font.ColorInfo = fontColorInfo.ToResolved( srcFormatFont.Element.Workbook, true );
						}
					}

					// only add the font override if it's NOT the static/shared instance
					if ( !ReferenceEquals( resolvedFont, _tempResolvedFont ) )
						fontMap.Add( srcFormatFont.Element, targetFormat.Element.FontInternal.Element );
				}
			}
		}

		private static void CopyFormatProperties( Workbook wbSource, bool copySourceStyleFormatting, bool isCellFormat,
			CellFormatValue formatPropertiesToCopyForWs,
			WorksheetCellFormatData srcFormat, WorksheetCellFormatProxy targetFormat, CellFormatValueChangedOptions formatOptions )
		{
			// for every format property that we need to copy
			var fmtsToCopyForWs = formatPropertiesToCopyForWs;
			// Walks each single-bit flag from Alignment up to, but not including,
			// AdditionalFormatValue; the flag itself is only a marker and is never copied.
			for ( CellFormatValue currentValue = CellFormatValue.Alignment;
				currentValue != AdditionalFormatValue;
				currentValue = (CellFormatValue)((int)currentValue << 1) )
			{
				if ( 0 != ( fmtsToCopyForWs & currentValue ) )
				{
					// get the source object, and if necessary, from the source style
					var value = srcFormat.GetValue( currentValue );
					// Colors and fills are resolved against the source workbook so that
					// theme-based values keep their look in the target, which may use another
					// theme.
					if ( copySourceStyleFormatting &&
						0 != ( currentValue &
							( CellFormatValue.BottomBorderColorInfo | CellFormatValue.DiagonalBorderColorInfo |
							CellFormatValue.Fill | CellFormatValue.FontColorInfo | CellFormatValue.FontName |
							CellFormatValue.LeftBorderColorInfo | CellFormatValue.RightBorderColorInfo |
							CellFormatValue.TopBorderColorInfo ) ) )
					{
						// An unset value is taken from a built-in source style only, because a
						// user-defined style is not carried over when formatting comes from the
						// source.
						if ( value == null && isCellFormat )
						{
							// grab the source style if one exists.
							var sourceStyle = srcFormat.Style;

							if ( sourceStyle != null && sourceStyle.IsBuiltIn )
								value = sourceStyle.StyleFormatInternal.GetValue( currentValue );
						}

						// if we got a source value then resolve the color info
						if ( value != null )
						{
							switch ( currentValue )
							{
								case CellFormatValue.Fill:
									value = Infragistics.Documents.Excel.Utilities.ToResolved( (CellFill)value, wbSource );
									break;

								case CellFormatValue.BottomBorderColorInfo:
								case CellFormatValue.DiagonalBorderColorInfo:
								case CellFormatValue.FontColorInfo:
								case CellFormatValue.LeftBorderColorInfo:
								case CellFormatValue.RightBorderColorInfo:
								case CellFormatValue.TopBorderColorInfo:
									value = Infragistics.Documents.Excel.Utilities.ToResolved( (WorkbookColorInfo)value, wbSource );
									break;
							}
						}
					}

					// set the value on the target.
					targetFormat.SetValue( currentValue, value, false, formatOptions );
				}
			}
		}

		private static void CopyFormatting( Workbook wbSource, Workbook wbTarget, bool copyFont, bool copyStyle,
			bool copySourceStyleFormatting, Dictionary<WorkbookFontData, IWorkbookFont> fontMap,
			Dictionary<WorkbookStyle, WorkbookStyle> styleMap, List<WorkbookStyle> originalTargetStyles,
			CellFormatValue formatPropertiesToCopyForWs, WorksheetCellFormatData srcFormat,
			WorksheetCellFormatProxy targetFormat, bool isCellFormat )
		{
			// Algorithm:
			// 1. if we're coping the cell style, we need to insert the "workbook" style in the target.
			//   this way we avoid adding a new style for every single cell being styles
			// 2. next we have to create a font as well if "CopyFont" is true. same reasones as the "workbook" style object as above
			// 3. finally we have to copy over all the atomic format properties as dictated

			// begin the change
			var changed = targetFormat.BeforeSet( true );

			// step 1 - copy the source style formatting if requested
			if ( copyStyle )
				CopyStyle( wbTarget, styleMap, originalTargetStyles, srcFormat, targetFormat, isCellFormat ? (CellFormatValueChangedOptions)0 : RowColumnFormatOptions);

			// step 2 - copy the source font formatting if requested
			if ( copyFont )
				CopyFont( fontMap, srcFormat, targetFormat, copySourceStyleFormatting, isCellFormat, isCellFormat ? (CellFormatValueChangedOptions)0 : RowColumnFormatOptions);

			// step 3 - copy all the format properties used by the worksheet cell formats and not the worksheet styles
			CopyFormatProperties( wbSource, copySourceStyleFormatting, isCellFormat, formatPropertiesToCopyForWs, srcFormat, targetFormat, isCellFormat ? CellFormatPropertyOptions : RowColumnFormatOptions);

			// commit the change
			targetFormat.AfterSet( changed );
		}

		private static void CopyHyperlinks( WorksheetRegionAddress[] cellRangesTarget, CellRegionMapBase regionMap,
			Worksheet wsSource, Worksheet wsTarget )
		{
			if ( wsSource.HasHyperlinks )
			{
				var wbTarget = wsTarget.Workbook;
				var mode = wbTarget.CellReferenceMode;
				int wSrc = regionMap.SourceWidth;
				int hSrc = regionMap.SourceHeight;
				var sourceRegions = regionMap.SourceRegions;
				for ( int iSrc = 0; iSrc < sourceRegions.Length; iSrc++ )
				{
					WorksheetRegionAddress sourceAddr = sourceRegions[iSrc];
					int rOffset = regionMap.GetSourceRegionRowOffset( iSrc );
					int cOffset = regionMap.GetSourceRegionColOffset( iSrc );
					foreach ( var hyperlink in wsSource.Hyperlinks )
					{
						var srcHyperlinkRegion = hyperlink.SourceRegion.Address;
						if ( srcHyperlinkRegion.IntersectsWith( sourceAddr ) )
						{
							var intersection = new WorksheetRegionAddress( Math.Max( sourceAddr.FirstRowIndex, srcHyperlinkRegion.FirstRowIndex ),
								Math.Min( sourceAddr.LastRowIndex, srcHyperlinkRegion.LastRowIndex ),
								Math.Max( sourceAddr.FirstColumnIndex, srcHyperlinkRegion.FirstColumnIndex ),
								Math.Min( sourceAddr.LastColumnIndex, srcHyperlinkRegion.LastColumnIndex ) );
							int iColOffset = intersection.FirstColumnIndex - sourceAddr.FirstColumnIndex + cOffset;
							int iRowOffset = intersection.FirstRowIndex - sourceAddr.FirstRowIndex + rOffset;
							int width = intersection.Width;
							int height = intersection.Height;
							int wInc = wSrc;
							int hInc = hSrc;
							object targetDef = null;
							var isInvalid = false;
							// Hyperlink targets are resolved against the target workbook. A named
							// reference is looked up scoped to the target sheet first, then
							// workbook-wide; if neither exists, the raw address is kept and the
							// link is marked invalid.
							if ( hyperlink.TargetNamedReference != null )
							{
								targetDef = wbTarget.NamedReferences.Find( hyperlink.TargetNamedReference.Name, wsTarget );
								if ( targetDef == null )
								{
									targetDef = wbTarget.NamedReferences.Find( hyperlink.TargetNamedReference.Name );
									if ( targetDef == null )
									{
										targetDef = hyperlink.TargetAddress;
										isInvalid = true;
									}
								}
							}
							else if ( hyperlink.TargetCell != null )
							{
                                // The cell is written out and then parsed again against the target
                                // sheet. An ArgumentException here means the address does not fit
                                // the target, so the text is kept and the link is marked invalid.
                                string cellAddrStr = hyperlink.TargetCell.ToString(mode, true);
                                try
                                {
                                    targetDef = wsTarget.GetCell(cellAddrStr, mode, null);
                                }
                                catch (ArgumentException)
                                {
                                    targetDef = cellAddrStr;
                                    isInvalid = true;
                                }
							}
							else if ( hyperlink.TargetRegion != null )
							{
								string regionAddrStr = hyperlink.TargetRegion.ToString( mode, true );
								try
								{
									targetDef = wsTarget.GetRegion( regionAddrStr, mode, null );
								}
								catch ( ArgumentException )
								{
									targetDef = regionAddrStr;
									isInvalid = true;
								}
							}
							else
							{
								targetDef = hyperlink.TargetAddress;
							}

							foreach ( var target in cellRangesTarget )
							{
								int wTgt = target.Width;
								int hTgt = target.Height;
								for ( int w = 0, wTotal = wTgt / wInc; w < wTotal; w++ )
								{
									for ( int h = 0, hTotal = hTgt / hInc; h < hTotal; h++ )
									{
										int fr = target.FirstRowIndex + h * hInc + iRowOffset;
										int fc = target.FirstColumnIndex + w * wInc + iColOffset;
										var copyAddr = new WorksheetRegion( wsTarget, fr, fc, fr + height - 1, fc + width - 1 );
										var hlClone = new WorksheetHyperlink( copyAddr, targetDef, hyperlink.DisplayText, hyperlink.ToolTip );
										hlClone.IsInvalidTargetLocation = isInvalid;
										wsTarget.Hyperlinks.Add( hlClone );
									}
								}
							}
						}
					}
				}
			}
		}

		private static void CopyStyle( Workbook wbTarget, Dictionary<WorkbookStyle, WorkbookStyle> styleMap, List<WorkbookStyle> originalTargetStyles,
			WorksheetCellFormatData srcFormat, WorksheetCellFormatProxy targetFormat, CellFormatValueChangedOptions formatOptions )
		{
			// grab the source style if one exists.
			var sourceStyle = srcFormat.Style;
			WorkbookStyle mapStyle = null;
			// styleMap makes sure each source style is mapped once, so every cell with that style
			// shares one target style.
			if ( sourceStyle != null && !styleMap.TryGetValue( sourceStyle, out mapStyle ) )
			{
				// handle the built-in styles first and then user-defined styles
				if ( sourceStyle.IsBuiltIn )
				{
					mapStyle = wbTarget.Styles[sourceStyle.Name];

					// fallthrough and start user-defined style processing.
				}

				// handle the user defined styles
				if ( mapStyle == null )
				{
					var baseStyleName = sourceStyle.Name;

					// Look for an existing target style with the same name.  If we find one,
					// save it for the next style with the same name.
					// Keep track of large enough numbers with the same base name so we can make
					// a unique name for a new target style.
					int baseNameLen = baseStyleName.Length;
					var duplicateNameNumbers = new List<int>();
					// originalTargetStyles is sorted by name, so the first match is the bare base
					// name or the lowest numbered name, such as "Good" before "Good 1".
					foreach ( var otherTargetStyle in originalTargetStyles )
					{
						if ( otherTargetStyle.Name.StartsWith( baseStyleName, StringComparison.CurrentCulture ) )
						{
							// The other target style has a longer name than the source style.
							// It might just be a similar style name with a suffix.
							if ( baseNameLen != otherTargetStyle.Name.Length )
							{
								// If the name doesn't end with space followed by 
								// a number, then don't try to use this style.
								int duplicateNameNumber;
								// Only names made of the base name, a space and one or more digits
								// count as variants. For example, "Good 2" counts, but "Good2" and
								// "Good " do not.
								if ( otherTargetStyle.Name[baseNameLen] != ' ' ||
									otherTargetStyle.Name.Length == baseNameLen + 1 || // need at least one digit
									!int.TryParse( otherTargetStyle.Name.Substring( baseNameLen + 1 ),
										System.Globalization.NumberStyles.None, wbTarget.CultureResolved,
										out duplicateNameNumber ) )
									continue;

								duplicateNameNumbers.Add( duplicateNameNumber );
							}

							mapStyle = otherTargetStyle;
							break;
						}
					}

					// if I couldn't find one then create one.
					if ( mapStyle == null )
					{
						// We must create a unique name for the new style that doesn't exist before
						// we can create the new style.
						string mapStyleName = sourceStyle.Name;

						if ( wbTarget.Styles[sourceStyle.Name] != null )
						{
							// First look for an unused number as a suffix to the name.
							duplicateNameNumbers.Sort();
							// Takes the first gap in the sorted suffix numbers. For example, the
							// numbers {1,2,4} give 3, and {2} gives 1.
							int number = 1;
							foreach ( int duplicateNameNumber in duplicateNameNumbers )
							{
								if ( duplicateNameNumber != number )
									break;

								number++;
							}

							// Put a space and the number after the name.
							mapStyleName += " " + number.ToString( wbTarget.CultureResolved );
						}
						mapStyle = wbTarget.Styles.AddUserDefinedStyle( sourceStyle.StyleFormat, mapStyleName );
					}
				}
				styleMap[sourceStyle] = mapStyle;
			}
			targetFormat.SetStyle( mapStyle, false, formatOptions );
		}

		// Moved to a method so we can defer the new table name requests where tables overlap.
		private void CopyTables( CellRangeTargetInfo targetInfo, bool copySourceFormatting,
			Worksheet wsSource, Worksheet wsTarget, HashSet<WorksheetTable> tablesToCopy, Action<int, int, int, Formula> formulaCallback )
		{
			var cellRangesTarget = targetInfo.TargetRanges;
			var regionMap = targetInfo.RegionMap;
            // The loop runs backwards so that RemoveAt does not shift the indexes still to be
            // visited.
            if (wsTarget.Tables.Count > 0)
            {
                // We should remove all target tables that are contained in any of our target ranges.
                for (int iTarget = wsTarget.Tables.Count - 1; iTarget >= 0; iTarget--)
                {
                    var tableAddress = wsTarget.Tables[iTarget].WholeTableAddress;
                    for (int i = 0; i < cellRangesTarget.Length; i++)
                    {
                        if (cellRangesTarget[i].Contains(tableAddress))
                        {
                            wsTarget.Tables.RemoveAt(iTarget, deleteFormulas: false);
                            break;
                        }
                    }
                }
            }
			if ( tablesToCopy.Count > 0 )
			{
				// prevent the new table being created from intersecting the existing
				// so make a copy of the current tables as they stand right now
				var existingTables = new List<WorksheetTable>( wsTarget.Tables );

				// grab a list of all the target table names since we may not want
				// to use an existing table name
				var tableNames = new HashSet<string>();
				foreach ( var targetWS in wsTarget.Workbook.Worksheets )
				{
					foreach ( WorksheetTable table in targetWS.Tables )
					{
						string name = table.Name;
						tableNames.Add( name );
					}
				}

				// copy the tables as appropriate
				int wSrc = regionMap.SourceWidth;
				int hSrc = regionMap.SourceHeight;
				var sourceRegions = regionMap.SourceRegions;
				for ( int iSrc = 0; iSrc < sourceRegions.Length; iSrc++ )
				{
					WorksheetRegionAddress sourceAddr = sourceRegions[iSrc];
					int rOffset = regionMap.GetSourceRegionRowOffset( iSrc );
					int cOffset = regionMap.GetSourceRegionColOffset( iSrc );
					foreach ( var table in tablesToCopy )
					{
						string origTableName = table.Name;
						var tableRegion = table.WholeTableAddress;
						if ( sourceAddr.Contains( tableRegion ) )
						{
							int colOffset = tableRegion.FirstColumnIndex - sourceAddr.FirstColumnIndex + cOffset;
							int rowOffset = tableRegion.FirstRowIndex - sourceAddr.FirstRowIndex + rOffset;
							for ( int i = 0; i < cellRangesTarget.Length; i++ )
							{
								WorksheetRegionAddress target = cellRangesTarget[i];
								int wTgt = target.Width;
								int hTgt = target.Height;
								for ( int pw = 0, wTotal = wTgt / wSrc; pw < wTotal; pw++ )
								{
									for ( int ph = 0, hTotal = hTgt / hSrc; ph < hTotal; ph++ )
									{
										int fr = target.FirstRowIndex + ph * hSrc + rowOffset;
										int fc = target.FirstColumnIndex + pw * wSrc + colOffset;
										var resultAddress = new WorksheetRegionAddress(fr, fr + tableRegion.Height - 1, (short)fc, (short)(fc + tableRegion.Width - 1));

										// if there are existing tables that intersect with the new table's area, don't do the copy
										bool intersectsWithExistingTables = true;
										// The flag is true when the spot is free. It is set to
										// false once an existing table overlaps, and the copy is
										// skipped.
										for ( int i2 = 0; i2 < existingTables.Count; i2++ )
										{
											if ( existingTables[i2].WholeTableAddress.IntersectsWith( resultAddress ) )
											{
												intersectsWithExistingTables = false;
												break;
											}
										}

										if ( intersectsWithExistingTables )
										{
											string newTableName;
											if ( !tableNames.Contains( origTableName ) )
											{
												newTableName = origTableName;
											}
											else
											{
												int tableCount = tableNames.Count;
												// The count of names plus 2 is a starting suffix; it
												// is raised until the name is unused. For example,
												// with 3 names, Table1 becomes Table15 if that name
												// is free.
												int number = tableCount + 2;
												do
												{
													newTableName = origTableName + number;
													++number;
												} while ( tableNames.Contains( newTableName ) );
											}
											tableNames.Add( newTableName );

											string targetStr = resultAddress.ToString( true, true, wsTarget.Workbook.CurrentFormat, CellReferenceMode.R1C1, null );
											var newTable = wsTarget.CopyTable( table, true, targetStr, CellReferenceMode.R1C1, copySourceFormatting );
											newTable.Name = newTableName;
											targetInfo.AddClonedTable( i, ph, pw, table, newTableName );
										}
									}
								}
							}
						}
					}
				}

				// Table formulas are fixed only after all tables exist, so that a formula can
				// point to a table cloned later in the same tile.
				for ( int i = 0; i < cellRangesTarget.Length; i++ )
				{
					WorksheetRegionAddress target = cellRangesTarget[i];
					int wTgt = target.Width;
					int hTgt = target.Height;
					for ( int pw = 0, wTotal = wTgt / wSrc; pw < wTotal; pw++ )
					{
						for ( int ph = 0, hTotal = hTgt / hSrc; ph < hTotal; ph++ )
						{
							var copiedTables = targetInfo.GetTargetTables(i, ph, pw);
							if (copiedTables != null)
							{
								foreach (var newTableName in copiedTables)
								{
									var newTable = wsTarget.Tables[newTableName];
									foreach (var column in newTable.Columns)
									{
										var coli = column.ColumnFormula;
										if (coli != null)
											formulaCallback(i, ph, pw, coli);

										if (column.TotalFormulaInternal != null)
											formulaCallback(i, ph, pw, column.TotalFormulaInternal);
									}
								}
							}
						}
					}
				}
			}
		}

		private void CopyValidation( WorksheetRegionAddress[] cellRangesTarget, CellRegionMapBase regionMap, 
			Worksheet wsSource, Worksheet wsTarget, Action<Formula> formulaCallback)
		{
			if ( wsTarget.HasDataValidationRules )
			{
				foreach ( var targetRange in cellRangesTarget )
					wsTarget.DataValidationRules.Remove( targetRange );
			}

			if ( wsSource.HasDataValidationRules )
			{
				foreach ( KeyValuePair<DataValidationRule, WorksheetReferenceCollection> validationAndApplicableRegions in wsSource.DataValidationRules )
				{
					WorksheetReferenceCollection applicableRegions = null;
					int wSrc = regionMap.SourceWidth;
					int hSrc = regionMap.SourceHeight;
					var sourceRegions = regionMap.SourceRegions;
					for ( int iSrc = 0; iSrc < sourceRegions.Length; iSrc++ )
					{
						WorksheetRegionAddress sourceAddr = sourceRegions[iSrc];
						int rOffset = regionMap.GetSourceRegionRowOffset( iSrc );
						int cOffset = regionMap.GetSourceRegionColOffset( iSrc );
						if ( validationAndApplicableRegions.Value.IntersectsWith( sourceAddr ) )
						{
							foreach ( WorksheetRegionAddress validationRegion in validationAndApplicableRegions.Value.Regions )
							{
								if ( validationRegion.IntersectsWith( sourceAddr ) )
								{
									if ( applicableRegions == null )
									{
										applicableRegions = new WorksheetReferenceCollection( wsTarget );
									}

									var intersection = new WorksheetRegionAddress( Math.Max( sourceAddr.FirstRowIndex, validationRegion.FirstRowIndex ),
										Math.Min( sourceAddr.LastRowIndex, validationRegion.LastRowIndex ),
										Math.Max( sourceAddr.FirstColumnIndex, validationRegion.FirstColumnIndex ),
										Math.Min( sourceAddr.LastColumnIndex, validationRegion.LastColumnIndex ) );
									int iColOffset = intersection.FirstColumnIndex - sourceAddr.FirstColumnIndex + cOffset;
									int iRowOffset = intersection.FirstRowIndex - sourceAddr.FirstRowIndex + rOffset;
									int width = intersection.Width;
									int height = intersection.Height;
									int wInc = wSrc;
									int hInc = hSrc;
									foreach ( var target in cellRangesTarget )
									{
										int wTgt = target.Width;
										int hTgt = target.Height;
										for ( int w = 0, wTotal = wTgt / wInc; w < wTotal; w++ )
										{
											for ( int h = 0, hTotal = hTgt / hInc; h < hTotal; h++ )
											{
												int fr = target.FirstRowIndex + h * hInc + iRowOffset;
												int fc = target.FirstColumnIndex + w * wInc + iColOffset;
												var wAddr = new WorksheetRegion( wsTarget, fr, fc, fr + height - 1, fc + width - 1 );
												applicableRegions.Add( wAddr );
											}
										}
									}
								}
							}
						}
					}

					if ( applicableRegions != null )
					{
						DataValidationRule dvClone = validationAndApplicableRegions.Key;
						DataValidationRule existingClone = null;
						// An equivalent rule already on the target is reused, so the target does
						// not collect duplicate rules.
						foreach ( var kvp in wsTarget.DataValidationRules )
						{
							if ( kvp.Key.IsEquivalentTo( dvClone ) )
							{
								existingClone = kvp.Key;
								break;
							}
						}
						if ( existingClone == null )
						{
							existingClone = dvClone.Clone();

							var form1 = existingClone.GetFormula1( null );
							var form2 = existingClone.GetFormula2( null );
							if ( form1 != null )
								formulaCallback( form1 );
							if ( form2 != null )
								formulaCallback( form2 );
						}
						wsTarget.DataValidationRules.Add( existingClone, applicableRegions );
					}
				}
			}
		}

		private static Func<NamedReferenceBase, Action<Formula>, NamedReferenceBase> CreateNamedReferenceCallback(Worksheet wsSource, Worksheet wsTarget)
		{
			var wbTarget = wsTarget.Workbook;
			var wbSource = wsSource.Workbook;
			var namedReferenceTable = new Dictionary<NamedReferenceBase, NamedReferenceBase>();
			// This map caches each source name, so that a name used by many formulas creates at
			// most one target name.
			return (namedRefBaseSource, adjustFormulas) =>
			{
				NamedReferenceBase namedRefBaseTarget;
				if (!namedReferenceTable.TryGetValue(namedRefBaseSource, out namedRefBaseTarget))
				{
					// A name scoped to the source sheet maps to the same name on the target sheet.
					// A name scoped to another sheet becomes an external reference to the source
					// workbook's path. A workbook-scoped name is looked up in the target workbook.
					var namedRefBaseSrcScope = namedRefBaseSource.Scope as Worksheet;
					// 1. lookup normal
					if (namedRefBaseSrcScope == wsSource)
					{
						namedRefBaseTarget = wbTarget.GetNormalNamedItem(namedRefBaseSource.Name, wsTarget);
					}
					else if (namedRefBaseSrcScope != null) // if its sheet scoped
					{
						// 2. create worksheet scoped named ref that references book on another workbook path
						namedRefBaseTarget = new NamedReferenceUnconnected(namedRefBaseSrcScope.Name,
							wbTarget.GetWorkbookReference(wbSource.LoadingPath),
							namedRefBaseSource.Hidden, wbTarget.CurrentFormat, true);
					}
					else
					{
						// 3. lookup workbook scoped
						namedRefBaseTarget = wbTarget.GetWorkbookScopedNamedItem(namedRefBaseSource.Name);
					}

					if (namedRefBaseTarget == null)
					{
						if (namedRefBaseSource is NamedReference)
						{
							namedRefBaseTarget = new NamedReference( wbTarget.NamedReferences, namedRefBaseSrcScope == null ? (object)wbTarget : wsTarget, namedRefBaseSource.Hidden );
							namedRefBaseTarget.SetNameInternal( namedRefBaseSource.Name, "Name", wbTarget.CurrentFormat, true );
							namedRefBaseTarget.IsFunction = namedRefBaseSource.IsFunction;
							namedRefBaseTarget.Comment = namedRefBaseSource.Comment;

							if (namedRefBaseSource.FormulaInternal != null && !namedRefBaseSource.IsBuiltIn)
							{
								var srcFormulaRefClone = (SingleTargetFormula)namedRefBaseSource.FormulaInternal.Clone();
								adjustFormulas(srcFormulaRefClone);
								namedRefBaseTarget.FormulaInternal = srcFormulaRefClone;
							}

							wbTarget.NamedReferences.AddInternal( (NamedReference)namedRefBaseTarget );
						}
					}

					namedReferenceTable[namedRefBaseSource] = namedRefBaseTarget;
				}
				return namedRefBaseTarget;
			};
		}

		/// <summary>
		/// When the target is not a multiple of the source, it shrinks to one source-sized block at
		/// its top-left. A single row or column keeps its length when that length is a multiple.
		/// For example, a 2x2 source into a 1x6 column becomes 2x6.
		/// </summary>
		private static bool ExpandRangeForFill(int srcWidth, int srcHeight, ref WorksheetRegionAddress target)
		{
			// get the width/height of the target selection
			int selectedWidth = target.Width;
			int selectedHeight = target.Height;

			int wTotal = srcWidth;
			int hTotal = srcHeight;

			// don't try to expand the address if its not necessary
			if ((selectedWidth % wTotal) != 0 || (selectedHeight % hTotal) != 0)
			{
				// normalize if we've got the odd cases of a single row or single column
				if (selectedHeight % hTotal == 0 && selectedWidth == 1)
					hTotal = selectedHeight;

				if (selectedWidth % wTotal == 0 && selectedHeight == 1)
					wTotal = selectedWidth;

				// keep the top/left but expand them to match the right width/height
				target = new WorksheetRegionAddress(target.FirstRowIndex, target.FirstRowIndex + hTotal - 1,
					target.FirstColumnIndex, (short)(target.FirstColumnIndex + wTotal - 1));
				return true;
			}

			return false;
		}

		private static IEnumerable<WorksheetRow> GetAllRowsInRange(WorksheetRowCollection rows, int firstRow, int lastRow)
		{
			for (int i = firstRow; i <= lastRow; i++)
				yield return rows[i];
		}

		// returns the number of cells that would ideally be
		// created when serializing with the given region map and worksheets.
		// numberOfCopies assumes that the regionMap is the src regionmap
		protected long GetCellCount(CellRegionMapBase regionMap, Worksheet[] worksheets, long numberOfCopies = 1)
		{
			long count = 0;
			foreach (var sourceRange in regionMap.SourceRegions)
			{
				foreach (var srcWs in worksheets)
				{
					var srcUsed = srcWs.GetUsedRange( sourceRange.FirstRowIndex, sourceRange.LastRowIndex, sourceRange.FirstColumnIndex, sourceRange.LastColumnIndex, isAbsolute: false);
					if ( srcUsed.IsValid )
						count += (long)srcUsed.Width * (long)srcUsed.Height * numberOfCopies;
				}
			}

			return count;
		}

		/// <summary>
		/// Copies the selection of <paramref name="wbSource"/> into the selection of the context's workbook. Returns false if the load could not be performed.
		/// </summary>
		protected bool LoadFromWorkbook(WorkbookDataObjectLoadContext context, Workbook wbSource, bool useOleSize, WorkbookReferenceBase pasteWorkbookReference = null)
		{
			var wbTarget = context.Workbook;

			// suspend calculations in the source for better performance. 
			if (wbSource != wbTarget)
				wbSource.SuspendCalculations();

			// get our source worksheets
			Worksheet[] wsSrcs;
			// OleSize describes the copied area when the source comes from an OLE data object;
			// without it the selected tabs and sheet selection are used instead.
			if (useOleSize && wbSource.OleSize == null)
				useOleSize = false;

			if (useOleSize)
			{
				wsSrcs = new Worksheet[] { wbSource.WindowOptions.SelectedWorksheet };
			}
			else
			{
				wsSrcs = wbSource.Worksheets.Where(s => s.IsTabSelected).ToArray();
			}

			// get our target worksheets
			var wsTargets = SpreadsheetUtilities.GetSelectedWorksheets(wbTarget);

			// ensure a proper number of sheets
			if (wsTargets.Length % wsSrcs.Length != 0)
			{
				context.OnError(WorkbookSerializationLoadError.WorksheetCountMismatch);
				return false;
			}

			var categoriesToLoad = context.CategoriesToLoad;
			bool skipBlanks = context.SkipBlanks;
			var mathOperation = context.MathOperation;

			// get our source cells and selection info
			Worksheet wsSrcSelectedSheet = wbSource.WindowOptions.SelectedWorksheet;
			Worksheet wsTgtSelectedSheet = wbTarget.WindowOptions.SelectedWorksheet;


			WorksheetPaneSelection wsrcSelection;
			if (useOleSize)
			{
                wsrcSelection = new WorksheetPaneSelection();
                wsrcSelection.ActiveCell = new WorksheetCellAddress( ((WorksheetRegionAddress)wbSource.OleSize).FirstRowIndex, 
                    ((WorksheetRegionAddress)wbSource.OleSize).FirstColumnIndex );
                wsrcSelection.ActiveCellRangesId = 0;
                wsrcSelection.Location = PaneLocation.TopLeft;
                wsrcSelection.Ranges.Add(wbSource.OleSize.Value);
			}
			else
			{
				wsrcSelection = wsSrcSelectedSheet.DisplayOptions.Selection.GetSelection(wsSrcSelectedSheet.DisplayOptions.ActivePane);
			}
			var wTgtSelection = wsTgtSelectedSheet.DisplayOptions.Selection.GetSelection(wsTgtSelectedSheet.DisplayOptions.ActivePane);

			if (wsrcSelection == null || wsrcSelection.Ranges.Count == 0)
			{
				context.OnError(WorkbookSerializationLoadError.MissingSelectionInfo);
				return false;
			}

			var wsrcRanges = wsrcSelection.Ranges.ToArray();

			bool copyTables = (categoriesToLoad & WorkbookSerializationLoadCategories.Tables) !=
				WorkbookSerializationLoadCategories.None;
			bool copyTableFormatting = (categoriesToLoad & WorkbookSerializationLoadCategories.TableFormatting) !=
				WorkbookSerializationLoadCategories.None;
			var tablesFullyCopied = new HashSet<WorksheetTable>();
			var tablesToCopy = new HashSet<WorksheetTable>();
			bool anyTablesInSelectionRange = false;
			foreach (var ws in wsSrcs)
			{
				foreach( var t in ws.Tables)
				{
					foreach (var cr in wsrcRanges)
					{
						var tableRgn = t.WholeTableAddress;

						bool addTable = false;
						if (cr.Contains(tableRgn))
						{
							// Add returns false for a table already seen in another range, so the
							// table is counted once.
							if ( tablesFullyCopied.Add(t) && !copyTables )
								addTable = true;
						}
						else if ( copyTableFormatting && tableRgn.Contains(cr) )
						{
							tablesToCopy.Add( t );
							addTable = true;
						}

						if ( addTable )
						{
							anyTablesInSelectionRange = true;
							var firstRow = Math.Max(cr.FirstRowIndex, tableRgn.FirstRowIndex);
							var lastRow = Math.Min(cr.LastRowIndex, tableRgn.LastRowIndex);
							for (int i = firstRow; i <= lastRow; i++)
							{
								var row = ws.Rows[i];
							}
						}
					}
				}

				// tables can only be copied from a single worksheet
				if (tablesFullyCopied.Count > 0 && wsSrcs.Length > 1)
				{
					context.OnError(WorkbookSerializationLoadError.TablesWithMultipleWorksheets);
					return false;
				}
			}

			if (!copyTables)
			{
				tablesFullyCopied.Clear();
			}

			bool forcedSingleSource = false;

			bool selectsEntireRows = true;
			bool selectsEntireColumns = true;
			foreach (var sourceRange in wsrcRanges)
			{
				if ( sourceRange.FirstRowIndex > 0 || sourceRange.LastRowIndex < wbSource.MaxRowCount - 1 )
					selectsEntireRows = false;

				if ( sourceRange.FirstColumnIndex > 0 || sourceRange.LastColumnIndex < wbSource.MaxColumnCount - 1 )
					selectsEntireColumns = false;
            }
			WorksheetRegionAddress[] wtgtRanges = wTgtSelection.Ranges.ToArray();
			// ensure the target ranges are equal to or a multiple of the source selections
			CellRegionMapBase regionMap;
			if (wsrcRanges.Length > 1)
			{
				if (wtgtRanges.Length > 1)
				{
					context.OnError(WorkbookSerializationLoadError.MultipleSourceAndTargetRanges);
					return false;
				}

				regionMap = new CellRegionMapMany( wsrcRanges );
			}
			else
			{
				regionMap = new CellRegionMapSingle( wsrcRanges[0] );


				if ( wtgtRanges.Length > 1)
				{
					// the width and height of each range doesn't have to be equal
					// to the width and height of the source as long as either the 
					// target width is a multiple of source width or the target
					// width is 1 and vice versa with the height
					int wSrc = wsrcRanges[ 0 ].Width;
					int hSrc = wsrcRanges[ 0 ].Height;

					for ( int i = 0; i < wtgtRanges.Length; i++ )
					{
						WorksheetRegionAddress wtgtRange = wtgtRanges[i];
						int wTgt = wtgtRange.Width;
						int hTgt = wtgtRange.Height;
						// A width or height of 1 is allowed in any target. It is then stretched
						// below to the size of the source.
						if (  wTgt > 1 && wTgt % wSrc != 0 ||
							  hTgt > 1 && hTgt % hSrc != 0)
						{
							context.OnError(WorkbookSerializationLoadError.CellRangeMismatch);
							return false;
						}


						// can't have SINGLE target height or width when the source
						// isn't equal to 1 - normalize the single target region to match the source
						if (wTgt == 1 && wSrc != 1 || hTgt == 1 && hSrc != 1)
						{
							forcedSingleSource = true;
							wtgtRanges[i] = new WorksheetRegionAddress(
								wtgtRanges[i].FirstRowIndex, hTgt == 1 ? wtgtRanges[i].FirstRowIndex + hSrc - 1 : wtgtRanges[i].LastRowIndex,
								wtgtRanges[i].FirstColumnIndex, wTgt == 1 ? (short)( wtgtRanges[i].FirstColumnIndex + wSrc - 1) : wtgtRanges[i].LastColumnIndex );
						}

					}
				}
			}

			if (selectsEntireRows || selectsEntireColumns)
			{
				// ensure that wtgt ranges start in the first col
				foreach (WorksheetRegionAddress wtgtRange in wtgtRanges)
				{
					// Whole rows or columns only fit when the target starts at index 0 along that
					// axis.
					if ( selectsEntireColumns && wtgtRange.FirstColumnIndex != 0 ||
						selectsEntireRows && wtgtRange.FirstRowIndex != 0 )
					{
						context.OnError(WorkbookSerializationLoadError.CellRangeMismatch);
						return false;
					}
				}
			}

			if ( wtgtRanges.Length == 1 )
			{
				// The flag is set again here; a single range that had to be expanded also counts
				// as a forced change of size.
				forcedSingleSource = ExpandRangeForFill(regionMap.SourceWidth, regionMap.SourceHeight, ref wtgtRanges[0]);
			}

			// ensure that the target region is valid
			if ( !context.ValidateTarget( wsTargets, wtgtRanges, true ) )
				return false;

            long cellCopies = 0;
            foreach (WorksheetRegionAddress wtgtRange in wtgtRanges)
            {
                // The count of whole tiles per range, times the used source cells, gives the cell
                // count that the context uses to reject pastes that are too large.
                cellCopies += (long)(wtgtRange.Width / regionMap.SourceWidth) * (long)(wtgtRange.Height / regionMap.SourceHeight);
            }
            long maxCellCount = GetCellCount(regionMap, wsSrcs, cellCopies);

			// ensure the source is valid
			if (!context.ValidateSource(maxCellCount))
				return false;


			WorksheetRegionAddress? wsSrcSheetSelection = null;
			if ( forcedSingleSource )
			{
				// If we are pasting a single cell to multiple cell ranges, change the sheet selection to match the size of the target ranges.
				wsSrcSheetSelection = WorkbookSerializationProviderBase.UpdateSheetSelection( wsTargets, wtgtRanges );
			}

			if (wsSrcSheetSelection != null)
			{
				context.OnError(WorkbookSerializationLoadError.IntersectsMergedCell);
				return false;
			}

			// save the source/target cache data for later
			var wsCreatedTargetRegions = new WorksheetRegion[wtgtRanges.Length];

			// clear any blocked cells
			{
				var blockedCellValues = new HashSet<IRegionBlockingValue>();
				foreach( Worksheet wsTarget in wsTargets )
				{
					for ( int i = 0; i < wtgtRanges.Length; i++ )
					{
						wsCreatedTargetRegions[i] = wsTarget.GetCachedRegion( wtgtRanges[i] );
					}

					// Blocked values such as array formulas or tables that reach into the target
					// are gathered across all target sheets. They are removed only for a plain
					// paste; a math operation keeps them.
					Infragistics.Documents.Excel.Utilities.VerifyBlockedRegions( wsCreatedTargetRegions, blockedCellValues );
				}
				if ( context.MathOperation == LoadMathOperation.None )
				{
					// remove the values that need to be removed.
					foreach ( var blockedValue in blockedCellValues )
						blockedValue.RemoveFromRegion();
				}
			}

			bool copyValues = ( categoriesToLoad & WorkbookSerializationLoadCategories.Values ) != WorkbookSerializationLoadCategories.None;
			bool copyFormulas = ( categoriesToLoad & WorkbookSerializationLoadCategories.Formulas ) != WorkbookSerializationLoadCategories.None;

			if ( wsrcRanges.Length > 1 && ( categoriesToLoad & WorkbookSerializationLoadCategories.SkipFormulasFromMultipleSourceRanges ) != 0 )
				copyFormulas = false;

			bool copyBorders =		( categoriesToLoad & WorkbookSerializationLoadCategories.Borders        ) != WorkbookSerializationLoadCategories.None;
			bool copyFont =			( categoriesToLoad & WorkbookSerializationLoadCategories.Font           ) != WorkbookSerializationLoadCategories.None;
			bool copyStyle =		( categoriesToLoad & WorkbookSerializationLoadCategories.Style          ) != WorkbookSerializationLoadCategories.None;
			bool copyColumnWidths = ( categoriesToLoad & WorkbookSerializationLoadCategories.ColumnWidths   ) != WorkbookSerializationLoadCategories.None;
            bool copyRowHeights = (categoriesToLoad & WorkbookSerializationLoadCategories.RowHeights) != WorkbookSerializationLoadCategories.None;
            bool copyTableFormat = (categoriesToLoad & WorkbookSerializationLoadCategories.TableFormatting) != WorkbookSerializationLoadCategories.None && tablesToCopy.Count > 0;
			bool copySourceTheme = (categoriesToLoad & WorkbookSerializationLoadCategories.UseSourceTheme ) != WorkbookSerializationLoadCategories.None;
			bool copyMergedCells =	(categoriesToLoad & WorkbookSerializationLoadCategories.MergedCells     ) != WorkbookSerializationLoadCategories.None;
			bool copyHyperlinks =	( categoriesToLoad & WorkbookSerializationLoadCategories.Hyperlinks     ) != WorkbookSerializationLoadCategories.None;
			bool copyValidation =	( categoriesToLoad & WorkbookSerializationLoadCategories.Validation     ) != WorkbookSerializationLoadCategories.None;
			bool copyComments =	    ( categoriesToLoad & WorkbookSerializationLoadCategories.Comments       ) != WorkbookSerializationLoadCategories.None;
			bool copyFormattedStrings =(categoriesToLoad & WorkbookSerializationLoadCategories.FormattedStrings) != WorkbookSerializationLoadCategories.None;
			bool copyConditionalFormatting =(categoriesToLoad & WorkbookSerializationLoadCategories.ConditionalFormatting) != WorkbookSerializationLoadCategories.None;
			bool copyConditionalFormattingExisting = (categoriesToLoad & WorkbookSerializationLoadCategories.MergeConditionalFormatting) != WorkbookSerializationLoadCategories.None;

            if (!copyColumnWidths && selectsEntireRows && (categoriesToLoad & WorkbookSerializationLoadCategories.IncludeColumnWidthsWithColumnSelection) != 0)
                copyColumnWidths = true;

            if (!copyRowHeights && selectsEntireColumns && (categoriesToLoad & WorkbookSerializationLoadCategories.IncludeRowHeightsWithRowSelection) != 0)
                copyRowHeights = true;

			// created merged cells
			var newMergedCells = new HashSet<WorksheetMergedCellsRegion>();
			var fontMap = new Dictionary<WorkbookFontData, IWorkbookFont>();
			var styleMap = new Dictionary<WorkbookStyle, WorkbookStyle>();

			// the existing target styles in alphabetical order; used to find unique names for new styles
			var originalTargetStyles = wbTarget.Styles.OrderBy( s => s.Name, StringComparer.CurrentCulture ).ToList();

			var targetCellRanges = SpreadsheetUtilities.ToSheetCellRange( wtgtRanges );

			// determine what needs to be copied in the cell
			CellFormatValue cellFormatValueMask = 0;
			if ( ( categoriesToLoad & WorkbookSerializationLoadCategories.Alignment ) != 0 )
				cellFormatValueMask |= CellFormatValue.AlignmentAll;

			if ( ( categoriesToLoad & WorkbookSerializationLoadCategories.Fill ) != 0 )
				cellFormatValueMask |= CellFormatValue.Fill | AdditionalFormatValue;

			if ( ( categoriesToLoad & WorkbookSerializationLoadCategories.Protection ) != 0 )
				cellFormatValueMask |= CellFormatValue.Locked | AdditionalFormatValue;

			if ( ( categoriesToLoad & WorkbookSerializationLoadCategories.NumberFormat ) != 0 )
				cellFormatValueMask |= CellFormatValue.FormatString | AdditionalFormatValue;

			if ( copyBorders )
				cellFormatValueMask |= CellFormatValue.BordersAll;

			// Pre-created variables for copy process
			int repeatHeight = regionMap.SourceHeight;
			int repeatWidth = regionMap.SourceWidth;

			// keeps track of the target tables that we clone when doing this copy
			ExcelWorkbookSerializationProvider.CellRangeTargetInfo targetInfo = new CellRangeTargetInfo(wbTarget, wtgtRanges, regionMap);

			// for each of the target worksheets
			for (int iTargetWS = 0; iTargetWS < wsTargets.Length; iTargetWS++)
			{
				Worksheet wsSource = wsSrcs[ iTargetWS % wsSrcs.Length ];
				Worksheet wsTarget = wsTargets[iTargetWS];
				
				// reinitialize the set of merged regions for each copy
				newMergedCells.Clear();

				Func<NamedReferenceBase, Action<Formula>, NamedReferenceBase> getNamedRef = CreateNamedReferenceCallback(wsSource, wsTarget);

				// suspend the implicit cell formatting changes
				bool oldPreventImplicitSetCellValueChanges = wsTarget.PreventImplicitSetCellValueChanges;
				CellFormatValue tgtCellFormatValue = cellFormatValueMask;
				
				// On a protected sheet the Locked flag is left alone.
				if (((Sheet)wsTarget).IsProtected)
					tgtCellFormatValue &= ~CellFormatValue.Locked;

				bool copyCellFormatting = tgtCellFormatValue != 0 || copyFont;

				try
				{
					wsTarget.PreventImplicitSetCellValueChanges = true;
                    
					// clear out any existing hyperlinks in the target range
					if ( copyHyperlinks )
					{
						bool needsCleanup;
						SpreadsheetPaneManager.RemoveHyperlinks( false, false, out needsCleanup, wsTarget, targetCellRanges );
						CopyHyperlinks( wtgtRanges, regionMap, wsSource, wsTarget );
					}

					if (copyTables)
					{
						CopyTables( targetInfo, copySourceTheme, wsSource, wsTarget, tablesFullyCopied,
							(int t, int r, int c, Formula f) => f.FixPasteReferences( wsSource, pasteWorkbookReference, wsTarget, true, targetInfo.GetTableFixMethod( t, r, c ), getNamedRef ) );
					}
					
					if (copyValidation)
					{
						CopyValidation( wtgtRanges, regionMap, wsSource, wsTarget, 
							f => f.FixPasteReferences( wsSource, pasteWorkbookReference, wsTarget, false, null, getNamedRef ) );
					}

					if (copyConditionalFormatting)
					{
						CopyConditionalFormatting( wtgtRanges, copySourceTheme, regionMap, wsSource, wsTarget, !copyConditionalFormattingExisting,
							(ww, f) => f.FixPasteReferences( wsSource, pasteWorkbookReference, wsTarget, false, null, getNamedRef ) );
					}
					if (copyComments)
					{
						CopyComments(wtgtRanges, regionMap, wsSource, wsTarget);
					}

					// copy the regions from the source sheet to the target sheet.
					for (int i = 0; i < wtgtRanges.Length; i++)
					{
						var wTgtRegion = wtgtRanges[i];
						int tgtRow = wTgtRegion.FirstRowIndex;
						short tgtFirstColIdx = wTgtRegion.FirstColumnIndex;
						var tgtRows = wsTarget.Rows;

						bool tgtRegionHasUniformFormatting;
						// With uniform formatting, only rows that exist need to be visited,
						// because missing rows already show the same column formatting. A
						// difference found here forces every row in the range to be created.
						if (selectsEntireRows)
							tgtRegionHasUniformFormatting = true;
						else if (copyRowHeights && wsSource.DefaultRowHeight != wsTarget.DefaultRowHeight)
							tgtRegionHasUniformFormatting = false;
						else
						{
							tgtRegionHasUniformFormatting = true;
							var srcFmt = new ReadOnlyResolvedWorksheetCellFormatData(wsSource.Workbook.Styles.NormalStyle.StyleFormatInternal);
							var tgtFmt = new ReadOnlyResolvedWorksheetCellFormatData(wsTarget.Workbook.Styles.NormalStyle.StyleFormatInternal);

							var props = tgtCellFormatValue;
							if (copyFont)
								props |= CellFormatValue.FontAll;

							WorksheetColumnBlock srcSheetBlock = null, tgtSheetBlock = null;

							for (int col = wTgtRegion.FirstColumnIndex; col <= wTgtRegion.LastColumnIndex; col++)
							{
								bool changed = false;
								if (tgtSheetBlock == null || !tgtSheetBlock.ContainsColumn((short)col))
								{
									tgtSheetBlock = wsTarget.GetColumnBlock((short)col);
									changed = true;
								}

								// find the corresponding column in the (possibly repeated) source data, and compare with the target column format.
								short tgtColOffset = (short)regionMap.GetColumn(col - wTgtRegion.FirstColumnIndex);
								if (srcSheetBlock == null || !srcSheetBlock.ContainsColumn(tgtColOffset))
								{
									srcSheetBlock = wsSource.GetColumnBlock(tgtColOffset);
									changed = true;
								}

								if (changed)
								{
									srcFmt.Initialize(srcSheetBlock.CellFormat);
									tgtFmt.Initialize(tgtSheetBlock.CellFormat);
									if (WorksheetCellFormatProxy.HasDifferences(srcFmt, tgtFmt, props))
									{
										tgtRegionHasUniformFormatting = false;
										break;
									}
									if(copyStyle && !copySourceTheme && srcFmt.Style.Name != tgtFmt.Style.Name)
									{
										tgtRegionHasUniformFormatting = false;
										break;
									}
								}
							}
						}

						if (selectsEntireRows && selectsEntireColumns)
						{
							// just touching the row will create it
							foreach (var srcRow in wsSource.Rows.GetItemsInRange(0, Math.Min(regionMap.SourceHeight, wTgtRegion.LastRowIndex)))
							{
								var tgtRow0 = tgtRows[srcRow.Index];
							}
						}
						else if ( tgtRegionHasUniformFormatting )
						{
							// Only instantiate the target rows that map to existing source rows.
							int srcRegionHeight = regionMap.SourceHeight;
							// Target rows are created only where source rows exist, once per
							// vertical tile.
							int nSrcRegionRepeats = wTgtRegion.Height / srcRegionHeight;
							var sourceRegionIntervals = regionMap.SourceRows;
							int tgtRegionStartRow = wTgtRegion.FirstRowIndex;
							for (int iSrcRegion = 0; iSrcRegion < sourceRegionIntervals.Length; iSrcRegion++)
							{
								int srcStart = sourceRegionIntervals[iSrcRegion].Start;
								foreach (var srcRow in wsSource.Rows.GetItemsInRange(srcStart, sourceRegionIntervals[iSrcRegion].End))
								{
									int relativeSrcRow = srcRow.Index - srcStart;
									for (int iRepeat = 0; iRepeat < nSrcRegionRepeats; iRepeat++)
									{
										var touchedRow = tgtRows[iRepeat * srcRegionHeight + tgtRegionStartRow + relativeSrcRow]; // just touching the row will create it
									}
								}
								tgtRegionStartRow += sourceRegionIntervals[iSrcRegion].End - srcStart + 1;
							}
						}

						if ( copyColumnWidths )
						{
							WorksheetColumnBlock srcColumnBlock = null;
							WorksheetColumnBlock tgtColumnBlock = null;
							for (int col = wTgtRegion.FirstColumnIndex; col <= wTgtRegion.LastColumnIndex; col++)
							{
								int srcCol = regionMap.GetColumn(col - tgtFirstColIdx);
								if (srcColumnBlock == null || !srcColumnBlock.ContainsColumn((short)srcCol))
									srcColumnBlock = wsSource.GetColumnBlock((short)srcCol);

								int srcWidth = srcColumnBlock.Width;
								// A negative width means the column uses the sheet default.
								if (srcWidth < 0)
									srcWidth = wsSource.DefaultColumnWidth;

								if (tgtColumnBlock == null || col > tgtColumnBlock.LastColumnIndex)
									tgtColumnBlock = wsTarget.GetColumnBlock((short)col);

								int tgtWidth = tgtColumnBlock.Width;
								if (tgtWidth < 0)
									tgtWidth = wsTarget.DefaultColumnWidth;

								if (srcWidth != tgtWidth || srcColumnBlock.Hidden != tgtColumnBlock.Hidden)
								{
									wsTarget.Columns[col].Width = srcWidth;
									wsTarget.Columns[col].Hidden = srcColumnBlock.Hidden;
								}
							}
						}

						if ( selectsEntireRows && copyCellFormatting )
						{
							WorksheetColumnBlock srcColumnBlock = null;
							for (int col = wTgtRegion.FirstColumnIndex; col <= wTgtRegion.LastColumnIndex; col++)
							{
								int srcCol = regionMap.GetColumn(col - tgtFirstColIdx);
								if (srcColumnBlock == null || !srcColumnBlock.ContainsColumn((short)srcCol))
									srcColumnBlock = wsSource.GetColumnBlock((short)srcCol);

								var readColumnFormat = srcColumnBlock.CellFormat;
								var writeColumnFormat = wsTarget.Columns[col].CellFormatInternal;

								if (!skipBlanks)
									CopyFormatting(wbSource, wbTarget, copyFont, copyStyle, copySourceTheme,
										fontMap, styleMap, originalTargetStyles,
										tgtCellFormatValue, readColumnFormat, writeColumnFormat, false);
							}
						}

						var tgtRowItemsEnumerable = (tgtRegionHasUniformFormatting ?
							// only iterate thru the rows that exist.
							tgtRows.GetItemsInRange(wTgtRegion.FirstRowIndex, wTgtRegion.LastRowIndex) :
							
							// Iterate thru all the rows in the targeted range.
							GetAllRowsInRange(tgtRows, wTgtRegion.FirstRowIndex, wTgtRegion.LastRowIndex));

						ExcelWorkbookSerializationProvider.TargetColumnIndexHelper tgtColHelper = 
							new TargetColumnIndexHelper( SpreadsheetUtilities.ToSheetCellRange( wTgtRegion ), regionMap, copyCellFormatting, anyTablesInSelectionRange );
                        
                        foreach (var tgtRowItem in tgtRowItemsEnumerable)
                        {
                            // row index in target address range
                            int tgtRowIdx = tgtRowItem.Index;

                            // row index in the repeated source data
                            int repeatedSrcRowIdx = tgtRowIdx - tgtRow;
                            // row index in the original source data
                            int srcRowIdx = regionMap.GetRow( repeatedSrcRowIdx );
                            // These tile indexes pick the table rename map for this tile when
                            // formulas are fixed.
                            int indexOfRepeatOfSourceData = repeatedSrcRowIdx / repeatHeight;

                            // get the source row from the source sheet
                            var srcRow = wsSource.Rows[srcRowIdx];

                            // copy the row height from the source row in the repeated region selection to the matching
                            // row in the target range
                            if ( copyRowHeights )
                            {
                                tgtRowItem.Height = srcRow.Height;
                                tgtRowItem.Hidden = srcRow.Hidden;
                            }

							if (selectsEntireColumns && copyCellFormatting)
							{
								var readRowFormat = srcRow.HasCellFormat ? srcRow.CellFormatInternal.Element : wsSource.Workbook.CellFormats.DefaultElement;
								var writeRowFormat = tgtRowItem.CellFormatInternal;

								if (!skipBlanks)
									CopyFormatting(wbSource, wbTarget, 
										copyFont, 
										copyStyle, 
										copySourceTheme, 
										fontMap, styleMap, originalTargetStyles, 
										tgtCellFormatValue, readRowFormat, writeRowFormat, false);
							}

							IList<IntRange> relativeColRanges = !selectsEntireColumns ?
								tgtColHelper.GetAllColumnsInRange() :
								tgtColHelper.GetTargetColumnsForSelectedRow( srcRow, tgtRowItem ).ToList();
				
							// process each range in which we are processing the columns
							for (int rangeIndex = 0; rangeIndex < relativeColRanges.Count; rangeIndex++)
							{
								// process each column in the range
								for (int tgtColIdx = relativeColRanges[rangeIndex].Start;
									tgtColIdx <= relativeColRanges[rangeIndex].End;
									tgtColIdx++)
								{
									// the column relative to the target address
									int tgtRelativeColIdx = tgtColIdx - tgtFirstColIdx;

									// get the associated column index in the original source data
									int srcColIdx = regionMap.GetColumn(tgtRelativeColIdx);

									int indexOfRepeatOfSourceSheetCols = tgtRelativeColIdx / repeatWidth;

									var mergedCellsRegion = tgtRowItem.GetCellAssociatedMergedCellsRegion(tgtColIdx);
									WorksheetMergedCellsRegion sourceMergedCellsRegion = null;

									if (mergedCellsRegion != null)
									{
										// if we've already processed this merged cells region continue
										// passing through the source formatting
										if (!newMergedCells.Add(mergedCellsRegion))
										{
											if (copyCellFormatting && wTgtRegion.Contains(mergedCellsRegion.Address))
											{
												CopyCellFormat(wbSource, wbTarget, tablesToCopy, copyFont, copyStyle, copyTableFormat, copySourceTheme,
													fontMap, styleMap, originalTargetStyles, wsSource, tgtCellFormatValue, tgtRowItem, srcRowIdx, srcRow, tgtColIdx, srcColIdx);
											}

											continue;
										}
										else if (!wTgtRegion.Contains(mergedCellsRegion.Address))
										{
											// the merged region extends outside of the target so leave it alone
											continue;
										}
									}

									if (copyMergedCells)
									{
										sourceMergedCellsRegion = srcRow.GetCellAssociatedMergedCellsRegion(srcColIdx);

										if (sourceMergedCellsRegion == null)
										{
											// A single-cell source pasted over a target that is
											// exactly one merged region keeps that merge.
											if (mergedCellsRegion != null &&
												(mergedCellsRegion.Address != wTgtRegion || regionMap.SourceRegions.Length != 1 || !regionMap.SourceRegions[0].IsSingleCell)
												)
											{
												wsTarget.MergedCellsRegions.Remove(mergedCellsRegion);
											}
										}
										else if (mergedCellsRegion == null ||
											mergedCellsRegion.Address != wTgtRegion ||
											regionMap.SourceRegions.Length != 1 ||
											regionMap.SourceRegions[0] != sourceMergedCellsRegion.Address)
										{
											WorksheetRegionAddress srcAddr = regionMap.GetSourceRegion(srcRowIdx, (short)srcColIdx);

											// the source must contain the whole merged cell or else the operation isn't valid.
											if ( !srcAddr.Contains( sourceMergedCellsRegion.Address ) )
												continue;

											var originalMergedCellsRegion = mergedCellsRegion;
											if (mergedCellsRegion != null)
											{
												if ( mergedCellsRegion.Width != sourceMergedCellsRegion.Width || 
													mergedCellsRegion.Height != sourceMergedCellsRegion.Height )
												{
													wsTarget.MergedCellsRegions.Remove( mergedCellsRegion );
													mergedCellsRegion = null;
												}
											}

											if ( mergedCellsRegion == null )
											{
												// Only a larger new merge can overlap other regions,
												// so clearing is skipped when the new merge fits
												// inside the old one.
												if ( originalMergedCellsRegion == null ||
													sourceMergedCellsRegion.Width > originalMergedCellsRegion.Width ||
													sourceMergedCellsRegion.Height > originalMergedCellsRegion.Height )
												{
													// just in case we stomp on an existing merged cells region, clear it out
													// so that we don't get exceptions about intersection...
													wsTarget.RemoveIntersectingMergedCellRegions( new WorksheetRegionAddress(
														tgtRowIdx, tgtRowIdx + sourceMergedCellsRegion.Height - 1, (short)tgtColIdx,
														(short) ( tgtColIdx + sourceMergedCellsRegion.Width - 1) ), newMergedCells );
												}

												mergedCellsRegion = wsTarget.MergedCellsRegions.Add(
													tgtRowIdx, tgtColIdx, tgtRowIdx + sourceMergedCellsRegion.Height - 1,
													tgtColIdx + sourceMergedCellsRegion.Width - 1 );
												newMergedCells.Add( mergedCellsRegion );
											}
										}
									}

									if (skipBlanks && srcRow.GetCellValueRaw((short)srcColIdx) == null)
										continue;

									// copy the source cell formatting
									if ( copyCellFormatting )
									{
										if ( sourceMergedCellsRegion != null && sourceMergedCellsRegion.HasCellFormat && mergedCellsRegion != null )
											CopyFormatting( wbSource, wbTarget, copyFont, copyStyle, copySourceTheme, fontMap, styleMap, originalTargetStyles, tgtCellFormatValue,
												sourceMergedCellsRegion.CellFormatInternal.Element, mergedCellsRegion.CellFormatInternal, true );

										// don't apply the table formatting if the target cell is in a table
										bool suppressTableFormatting = copyTableFormat;
										if ( suppressTableFormatting && wsTarget.GetCellAssociatedTableInternal(tgtRowIdx, (short)tgtColIdx) != null)
											suppressTableFormatting = false;

										CopyCellFormat( wbSource, wbTarget, tablesToCopy, copyFont, copyStyle, suppressTableFormatting, copySourceTheme,
											fontMap, styleMap, originalTargetStyles, wsSource, tgtCellFormatValue,
											tgtRowItem, srcRowIdx, srcRow, tgtColIdx, srcColIdx );
									}

									// process values if we are copying them
									bool doValues = copyValues;
									if ( copyFormulas )
									{
										// get the formula for this cell
										var formula = srcRow.GetCellFormula( srcColIdx );

										// if there's a formula then don't process the "values" even if we're doing them
										if (null != formula)
										{
											doValues = false;

											if (formula.Type == FormulaType.Array)
											{
												if ( mathOperation == LoadMathOperation.None )
												{
													var arrayFormula = (ArrayFormula) formula;
													var copySrc = regionMap.GetSourceRegion( srcRowIdx, (short)srcColIdx );
													var wholeSrc = arrayFormula.CellRange.Address;

													// the array formula is applied only from its first copied cell
													if ( srcRowIdx != Math.Max(copySrc.FirstRowIndex, wholeSrc.FirstRowIndex) || 
														srcColIdx != Math.Max(copySrc.FirstColumnIndex, wholeSrc.FirstColumnIndex) )
													{
														continue;
													}

													var arrayFormulaClone = formula.Clone();
													arrayFormulaClone.FixPasteReferences(wsSource,
														pasteWorkbookReference, wsTarget, SpreadsheetUtilities.NullBool,
														targetInfo.GetTableFixMethod(i, indexOfRepeatOfSourceData, indexOfRepeatOfSourceSheetCols), getNamedRef);

													arrayFormulaClone.OffsetReferences(wbTarget, srcRow, (short)srcColIdx,
														new System.Windows.Point(tgtColIdx - wholeSrc.FirstColumnIndex, tgtRowIdx - wholeSrc.FirstRowIndex));

													WorksheetRegion relativeRange = wsTarget.GetCachedRegion(tgtRowIdx, tgtColIdx,
														tgtRowIdx + Math.Min(copySrc.LastRowIndex, wholeSrc.LastRowIndex) - srcRowIdx,
														tgtColIdx + Math.Min(copySrc.LastColumnIndex, wholeSrc.LastColumnIndex) - srcColIdx);

													arrayFormulaClone.ApplyTo(relativeRange);
												}
												else
												{
													doValues = copyValues;
												}
											}
											else
											{
												// The source formula is made non-shared before
												// cloning, so that the clone carries its own tokens.
												if ( formula.IsSharedFormula )
												{
													// Notify the source worksheet so that the formula knows that
													// its no longer in a shared state.
													wsSource.OnSharedFormulaRemoved( formula, false );
													
													formula.ConvertToNonShared( wbSource );
												}

												var formulaClone = formula.Clone();

												formulaClone.FixPasteReferences(wsSource,
													pasteWorkbookReference, wsTarget, SpreadsheetUtilities.NullBool,
													targetInfo.GetTableFixMethod(i, indexOfRepeatOfSourceData, indexOfRepeatOfSourceSheetCols), getNamedRef);

												// since we're setting the value in a new cell its an offset from the original
												formulaClone.OffsetReferences(wbTarget, srcRow, (short)srcColIdx,
													new System.Windows.Point( tgtColIdx - srcColIdx, tgtRowIdx - srcRowIdx ) );

												if (mathOperation != LoadMathOperation.None)
												{
													ApplyMathOperation(mathOperation, Double.NaN, formulaClone, tgtRowItem, (short)tgtColIdx);
												}
												else
												{
													formulaClone.ApplyTo(tgtRowItem, (short)tgtColIdx, ApplyFormulaFlags.None);						
												}

												// Formulas with external references cannot be
												// recalculated in the target, so the source result
												// is cached on the target cell.
												if (copyValues && formulaClone.DoesHaveExternalReferences())
												{
													var srcValue = srcRow.GetCellValue(srcColIdx);
													if (srcValue != null && !(srcValue is FormattedString))
														tgtRowItem.SetCachedCalculatedValue((short)tgtColIdx, CalcUtilities.CreateExcelCalcValue(srcValue), true);
												}
											}
										}
									}

									if ( doValues )
									{
										// copy the source cell value.
										var value = srcRow.GetCellValue( srcColIdx );
										if ( !skipBlanks || value != null )
										{
											if ( mathOperation != LoadMathOperation.None )
											{
												ApplyMathOperation( mathOperation, GetMathOperationValue( wbSource, value ), null, tgtRowItem, (short)tgtColIdx );
											}
											else
											{
												if ( value is FormattedString )
												{
													if ( copyFormattedStrings )
													{
														var formStr = (value as FormattedString).Element.Clone(wbTarget) as StringElement;
														// Run colors are resolved against the source theme
														// only when the source theme is kept.
														if (copySourceTheme && formStr is FormattedStringElement)
														{
															var fmtElement = (FormattedStringElement)formStr;

															if (fmtElement.HasFormatting)
															{
																foreach (var formattingRun in fmtElement.FormattingRuns)
																{
																	if (formattingRun.HasFont)
																	{
																		var fnt = formattingRun.GetFontInternal();
																		if (fnt.ColorInfo != null)
																			fnt.ColorInfo = Infragistics.Documents.Excel.Utilities.ToResolved(fnt.ColorInfo, wbSource);
																	}
																}
															}
														}
															
														value = new FormattedString( wbTarget, formStr );
													}
													else
													{
														value = ( (FormattedString)value ).UnformattedString;
													}
												}
												tgtRowItem.SetCellValue( tgtColIdx, value );
											}
										}
									}
								}
							}
						}
					}
				}
				finally
				{
					// Restored in the finally block, so that a failure part-way through does not
					// leave implicit value changes turned off on the target.
					wsTarget.PreventImplicitSetCellValueChanges = oldPreventImplicitSetCellValueChanges;
				}

				var completeTargetTableNames = targetInfo.GetAllNewTableNames();
				SpreadsheetUtilities.UpdateTableColumnFormula(wsTarget, wtgtRanges, completeTargetTableNames);
			}

            return true;
        }

		// enumerates the target column indexes of the source cells with data, repeated as needed.
		private class SourceRowColumnIndexEnumerator : IEnumerator<int>
		{
			readonly WorksheetRow _sourceRow;
			readonly CellRegionMapBase _sourceRegionMap;
			readonly int _repeatCount;

			int _indexOfRepeat;
			int _sourceColumnRangeIndex;

			IEnumerator<CellDataContext> _cellEnumerator;

			int _currentIndex;
			int _sourceOffset;
			int _targetStartOffset;
			CellDataContext _previousCell;

			internal SourceRowColumnIndexEnumerator(WorksheetRow sourceRow, CellRegionMapBase sourceRegionMap, int targetStartOffset, int repeatCount)
			{
				_sourceRow = sourceRow;
				_sourceRegionMap = sourceRegionMap;
				_repeatCount = repeatCount;
				_targetStartOffset = targetStartOffset;

				Reset();
			}

			public int Current { get { return _currentIndex; } }

			public void Dispose()
			{
				_cellEnumerator = null;
			}

			object System.Collections.IEnumerator.Current { get { return Current; } }

			private void FreePreviousCell()
			{
				if (_previousCell != null)
					_previousCell.Free();
				_previousCell = null;
			}

			public bool MoveNext()
			{
				if (_indexOfRepeat < _repeatCount)
				{
					if (_cellEnumerator.MoveNext())
					{
						// Maps a source cell to its target column. For example, with target start
						// 10, width 3, repeat 1, and a cell one column into the first range, the
						// result is 10+3+0+1=14.
						_currentIndex = _targetStartOffset + _indexOfRepeat * _sourceRegionMap.SourceWidth + _sourceOffset +
							(_cellEnumerator.Current.ColumnIndex - _sourceRegionMap.SourceColumns[_sourceColumnRangeIndex].Start);

						FreePreviousCell();

						_previousCell = _cellEnumerator.Current;

						return true;
					}

					FreePreviousCell();

					// finished with the number of column sets on this repeat
					_sourceOffset += _sourceRegionMap.SourceColumns[_sourceColumnRangeIndex].End - _sourceRegionMap.SourceColumns[_sourceColumnRangeIndex].Start + 1;

					// advance to the next source column range
					_sourceColumnRangeIndex++;

					// if we've completed all the source column ranges, start over at the next repeat
					if (_sourceColumnRangeIndex >= _sourceRegionMap.SourceColumns.Length)
					{
						_sourceOffset = 0;
						_sourceColumnRangeIndex = 0;
						_indexOfRepeat++;
					}

					// reset the cell ienumerator for the next source cell range
					InitCellEnumerator();

					// This recursion moves past empty ranges and repeats until a cell is found or
					// the repeats run out.
					return MoveNext();
				}
				return false;
			}

			private void InitCellEnumerator()
			{
				FreePreviousCell();
				_cellEnumerator = _sourceRow.GetCellsWithData(
					_sourceRegionMap.SourceColumns[_sourceColumnRangeIndex].Start,
					_sourceRegionMap.SourceColumns[_sourceColumnRangeIndex].End, false).GetEnumerator();
			}

			public void Reset()
			{
				_indexOfRepeat = 0;
				_sourceColumnRangeIndex = 0;
				InitCellEnumerator();
			}
		}

		// enumerates the formatted column blocks of a worksheet, repeated as needed.
		private class RepeatingColumnBlockEnumerator : IEnumerator<IntRange>
		{
            private readonly List<WorksheetColumnBlock> _blocks;

			private readonly int _repeatCount;
			private readonly int _sourceWidth;

			private IEnumerator<WorksheetColumnBlock> _enumerator;
			private int _indexOfRepeat;

			internal RepeatingColumnBlockEnumerator(Worksheet worksheet, int repeatCount)
			{
    			_blocks = worksheet.ColumnBlocks;
				_repeatCount = repeatCount;
				// The width used for repeats is the full column count of the sheet, not the width
				// of the source selection.
				_sourceWidth = worksheet.Columns.MaxCount;

				Reset();
			}

			public IntRange Current
			{
				get 
				{
					int iOffset = _indexOfRepeat * _sourceWidth;

					var enumerator = _enumerator;
					return new IntRange(enumerator.Current.FirstColumnIndex + iOffset, enumerator.Current.LastColumnIndex + iOffset); 
				}
			}

			public void Dispose()
			{
			}

			object System.Collections.IEnumerator.Current
			{
				get { return this.Current; }
			}

			public bool MoveNext()
			{
				if (_indexOfRepeat < _repeatCount)
				{
					if (_enumerator.MoveNext())
						return true;

					_indexOfRepeat++;

					if (_indexOfRepeat < _repeatCount)
					{
						var blocks = _blocks;

						// skip the blocks that use the default format
						_enumerator = (from b in blocks where !b.CellFormat.EqualsInternal(b.CellFormat.Workbook.CellFormats.DefaultElement) select b).GetEnumerator();

						return this.MoveNext();
					}
				}
				return false;
			}

			public void Reset()
			{
				_indexOfRepeat = 0;
				var blocks = _blocks;
				_enumerator = (from b in blocks where !b.CellFormat.EqualsInternal(b.CellFormat.Workbook.CellFormats.DefaultElement) select b).GetEnumerator();
			}
		}

		// Added to handle tables.
		private class RepeatingBlockEnumerator : IEnumerator<IntRange>
		{
			readonly List<IntRange> _blocks;
			readonly int _repeatCount;
			readonly int _sourceWidth;

			IEnumerator<IntRange> _enumerator;
			int _indexOfRepeat;

			internal RepeatingBlockEnumerator(List<IntRange> blocks, int sourceWidth, int repeatCount)
			{
				_blocks = blocks;
				_repeatCount = repeatCount;
				_sourceWidth = sourceWidth;

				Reset();
			}

			public IntRange Current 
			{ 
				get 
				{
					int iOffset = _indexOfRepeat * _sourceWidth;
					return new IntRange(_enumerator.Current.Start + iOffset, _enumerator.Current.End + iOffset);
				} 
			}

			public void Dispose()
			{
			}

			object System.Collections.IEnumerator.Current
			{
				get { return this.Current; }
			}

			public bool MoveNext()
			{
				if (_indexOfRepeat < _repeatCount)
				{
					if (_enumerator.MoveNext())
						return true;

					_indexOfRepeat++;

					if (_indexOfRepeat < _repeatCount)
					{
						_enumerator = _blocks.GetEnumerator();

						return this.MoveNext();
					}

				}
				return false;
			}

			public void Reset()
			{
				_indexOfRepeat = 0;
				_enumerator = _blocks.GetEnumerator();
			}
		}

		// This abstracts the helper class that ensures that all column ranges in the source data aligns 
		// with all column ranges in the target data. If either does not then we will return the maximum 
		// intervals possible (the merge). For example, A5:B10 and A1:C2 are copied to G2:I15 and only the 
		// latter sets a background color for its ranges. The output range for the target column iteration 
		// need to be [G2:H15],[I2:I15] to ensure that the background color is applied only to [I7,I8 and I10].
		//
		private class TargetColumnIndexHelper
		{
			readonly SpreadsheetCellRange _targetRange;
			readonly CellRegionMapBase _sourceRegionMap;
			readonly IntRange[] _targetRangeBlock;
			readonly bool _considerColumnBlockFormatting;
			readonly bool _considerSourceTableFormatting;

			internal TargetColumnIndexHelper(SpreadsheetCellRange targetRange, CellRegionMapBase sourceRegionMap,
				bool considerColumnBlockFormatting, bool considerSourceTableFormatting)
			{
				_targetRange = targetRange;
				_sourceRegionMap = sourceRegionMap;
				_considerColumnBlockFormatting = considerColumnBlockFormatting;
				_considerSourceTableFormatting = considerSourceTableFormatting;

				_targetRangeBlock = new IntRange[] { new IntRange(targetRange.FirstColumn, targetRange.LastColumn) };
			}

			internal List<IntRange> CreateSourceTableBlocks(WorksheetRow sourceRow)
			{
				var tables = ((RowColumnBase)sourceRow).Worksheet.Tables;
				var blocks = new List<IntRange>();

				var rowIndex = ((RowColumnBase)sourceRow).Index;

				for (int iTable = 0; iTable < tables.Count; iTable++)
				{
					var tableRegion = tables[iTable].WholeTableAddress;

					// if the table impacts the row being copied, add it to the list
					if (tableRegion.FirstRowIndex <= rowIndex && tableRegion.LastRowIndex >= rowIndex)
					{
						blocks.Add(new IntRange(tableRegion.FirstColumnIndex, tableRegion.LastColumnIndex));
					}
				}

				if (blocks.Count > 1)
					blocks.Sort(IntRange.StartComparer);

				return blocks;
			}

			// returns the whole target range for every row
			internal IList<IntRange> GetAllColumnsInRange()
			{
				return _targetRangeBlock;
			}

			// returns the contiguous ranges (start..end column indexes) in the target that need processing.
			// this will attempt to create the intersection of the source and target column block ranges along with any table ranges.
			// we can't simply iterate the target range because we don't want to clobber some existing formatting (colors, table formatting etc.) 
			// in the target as part of the copy.
			internal IEnumerable<IntRange> GetTargetColumnsForSelectedRow(WorksheetRow sourceRow, WorksheetRow targetRow)
			{
				int? start = null;
				int end = 0;

				foreach (int tgtColumnIndex in this.GetTargetColumnsForSelectedRowImpl(sourceRow, targetRow))
				{
					if (!start.HasValue)
					{
						start = end = tgtColumnIndex;
						continue;
					}

					if (tgtColumnIndex == end + 1)
					{
						end = tgtColumnIndex;
						continue;
					}

					yield return new IntRange(start.Value, end);

					start = end = tgtColumnIndex;
				}

				// last range
				if (start.HasValue)
				{ 
					yield return new IntRange(start.Value, end);
				}
			}

			private IEnumerable<int> GetTargetColumnsForSelectedRowImpl( WorksheetRow sourceRow, WorksheetRow targetRow)
			{
				int start = -1;

				// create a source ienumerable
				var numRepeats = _targetRange.Width / _sourceRegionMap.SourceWidth;
				SourceRowColumnIndexEnumerator sourceColumnEnumerator = new SourceRowColumnIndexEnumerator(sourceRow, _sourceRegionMap, _targetRange.FirstColumn, numRepeats);

				if (sourceColumnEnumerator.MoveNext() == false)
					sourceColumnEnumerator = null;

				// ensure any cell formatting would be maintained
				var cellEnumerator = targetRow.GetCellsWithData(_targetRange.FirstColumn, _targetRange.LastColumn, false).GetEnumerator();

				if (cellEnumerator.MoveNext() == false)
					cellEnumerator = null;

				// ensure any column block formatting would be maintained
				IEnumerator<IntRange> columnBlockTargetEnumerator = null, columnBlockSourceEnumerator = null;

				if (_considerColumnBlockFormatting)
				{
					columnBlockTargetEnumerator = new RepeatingColumnBlockEnumerator( ((RowColumnBase)targetRow).Worksheet, 1 );
					if (columnBlockTargetEnumerator.MoveNext() == false)
						columnBlockTargetEnumerator = null;

					columnBlockSourceEnumerator = new RepeatingColumnBlockEnumerator( ((RowColumnBase)sourceRow).Worksheet, numRepeats );
					if (columnBlockSourceEnumerator.MoveNext() == false)
						columnBlockSourceEnumerator = null;
				}

				// ensure a table intersections would be maintained
				IEnumerator<IntRange> tableEnumerator = null;

				if (_considerSourceTableFormatting)
				{
					tableEnumerator = new RepeatingBlockEnumerator( this.CreateSourceTableBlocks(sourceRow), _sourceRegionMap.SourceWidth, numRepeats );
					if (tableEnumerator.MoveNext() == false)
						tableEnumerator = null;
				}

				while (true)
				{
					int next = int.MaxValue;

					// ensure we account for the source
					while (sourceColumnEnumerator != null)
					{
						// start is the last column returned, so columns come out in strictly
						// rising order without repeats.
						if (sourceColumnEnumerator.Current > start)
						{
							next = sourceColumnEnumerator.Current;
							break;
						}

						if (sourceColumnEnumerator.MoveNext() == false)
							sourceColumnEnumerator = null;
					}

					// ensure we account for the target
					while (cellEnumerator != null)
					{
						if (cellEnumerator.Current.ColumnIndex > start)
						{
							if (cellEnumerator.Current.ColumnIndex < next)
								next = cellEnumerator.Current.ColumnIndex;
							break;
						}

						var c = cellEnumerator.Current;
						if (cellEnumerator.MoveNext() == false)
							cellEnumerator = null;
						// The cell context is freed only after MoveNext, so that it is not
						// released while the enumerator may still use it.
						c.Free();
					}

					// ensure we account for the column block formatting
					if (_considerColumnBlockFormatting)
					{
						ProcessColumnBlockEnumerator( start, ref columnBlockTargetEnumerator, ref next );
						ProcessColumnBlockEnumerator( start, ref columnBlockSourceEnumerator, ref next );
					}

					// ensure we account for the table ranges
					if (tableEnumerator != null)
					{
						ProcessColumnBlockEnumerator( start, ref tableEnumerator, ref next );
					}

					// didn't find anything in the target, or column blocks or in the source
					if (next == int.MaxValue)
						yield break;

					yield return next;

					// set up for the next search
					start = next;
				}
			}

			private static void ProcessColumnBlockEnumerator(int current, ref IEnumerator<IntRange> columnsEnumerator, ref int next)
			{
				while (columnsEnumerator != null)
				{
					// A block that covers the very next column wins at once. Otherwise next drops
					// to the start of any block lying between current and next.
					if (columnsEnumerator.Current.ContainsInclusive((short)(current + 1)))
					{
						next = current + 1;
						return;
					}

					if (columnsEnumerator.Current.Start > next)
						break;

					if (columnsEnumerator.Current.ContainsInclusive(next))
						break;

					if (columnsEnumerator.Current.Start < next && columnsEnumerator.Current.End > current)
					{
						next = Math.Max(current + 1, columnsEnumerator.Current.Start);
						return;
					}

					if (!columnsEnumerator.MoveNext())
						columnsEnumerator = null;
				}
			}
		}

		// keeps track of the target tables that we clone when doing this copy
		private class CellRangeTargetInfo
		{
			internal readonly Workbook TargetWorkbook;
			internal readonly CellRegionMapBase RegionMap;

			private readonly MDList<Dictionary<string, string>>[] _clonedTables;
			private readonly MDList<Func<string, string>>[] _fixTableCallbacks;

			internal readonly WorksheetRegionAddress[] TargetRanges;

			internal CellRangeTargetInfo(Workbook targetWorkbook, WorksheetRegionAddress[] targetCellRanges, CellRegionMapBase regionMap)
			{
				this.TargetWorkbook = targetWorkbook;
				this.RegionMap = regionMap;
				this.TargetRanges = targetCellRanges;

				_clonedTables = new MDList<Dictionary<string, string>>[ targetCellRanges.Length ];
				_fixTableCallbacks = new MDList<Func<string, string>>[_clonedTables.Length];
			}

			internal void AddClonedTable(int targetCellRangeIndex, int rowRepeatGroup, int colRepeatGroup, WorksheetTable source, string target)
			{
				// Get the cloned tables collection for the range we're currently dealing with
				MDList<Dictionary<string, string>> tablesForRange;
				if (_clonedTables[targetCellRangeIndex] == null)
				{
					int repeatWidth = this.TargetRanges[targetCellRangeIndex].Width / this.RegionMap.SourceWidth;
					int repeatHeight = this.TargetRanges[targetCellRangeIndex].Height / this.RegionMap.SourceHeight;

					tablesForRange = _clonedTables[targetCellRangeIndex] = new MDList<Dictionary<string, string>>(repeatHeight, repeatWidth);

					_fixTableCallbacks[targetCellRangeIndex] = new MDList<Func<string, string>>(repeatHeight, repeatWidth);
				}
				else
				{
					tablesForRange = _clonedTables[targetCellRangeIndex];
				}

				// for each range, keep track of the cloned table 
				var tablesInRepeatRange = tablesForRange[rowRepeatGroup, colRepeatGroup];
				if (tablesInRepeatRange == null)
				{
					tablesInRepeatRange = new Dictionary<string, string>();
					tablesForRange[rowRepeatGroup, colRepeatGroup] = tablesInRepeatRange;

					// The callback captures the map for this tile, so a formula in this tile
					// renames only tables cloned into this tile. It returns null for any other
					// name.
					_fixTableCallbacks[targetCellRangeIndex][rowRepeatGroup, colRepeatGroup] = n =>
						{
							string replacement;
							if (!tablesInRepeatRange.TryGetValue(n, out replacement))
								return null;
							return replacement;
						};

				}
		
				tablesInRepeatRange[source.Name] = target;
			}

			internal HashSet<string> GetAllNewTableNames()
			{
				var allTableNames = new HashSet<string>();

				for (int i = 0; i < _clonedTables.Length; i++)
				{
					var tablesForRange = _clonedTables[i];

					if (tablesForRange != null)
					{
						for (int r = 0; r < tablesForRange.RowCount; r++)
						{
							if (tablesForRange.HasRow(r))
							{
								for (int c = 0; c < tablesForRange.ColumnCount; c++)
								{
									var tableCloneInfo = tablesForRange[r, c];
									if (tableCloneInfo != null)
									{
										foreach (var kvp in tableCloneInfo)
											allTableNames.Add(kvp.Value);
									}
								}
							}
						}
					}
				}

				return allTableNames;
			}

			internal Func<string, string> GetTableFixMethod(int targetCellRangeIndex, int rowRepeatGroup, int colRepeatGroup)
			{
				var callbacks = _fixTableCallbacks[targetCellRangeIndex];
				if (callbacks == null)
					return null;

				return callbacks[rowRepeatGroup, colRepeatGroup];
			}

			internal IEnumerable<string> GetTargetTables(int targetCellRangeIndex, int rowRepeatGroup, int colRepeatGroup)
			{
				var tablesForRange = _clonedTables[targetCellRangeIndex];
				var tablesInRepeatRange = tablesForRange != null ? tablesForRange[rowRepeatGroup, colRepeatGroup] : null;
				if (tablesInRepeatRange == null)
					return null;

				return tablesInRepeatRange.Values;
			}
		}
	}
}
