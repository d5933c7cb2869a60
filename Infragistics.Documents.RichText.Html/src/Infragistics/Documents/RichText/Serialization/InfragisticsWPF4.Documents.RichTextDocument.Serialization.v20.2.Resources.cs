/*
 * Holds small helpers for rich text serialization: an inclusive character range, font family and
 * pitch data with a list of character sets, a lazily built sealed instance per object type, and a
 * tracker for horizontal cell positions in a table row. The row tracker's constructor sums the
 * widths of the row's leading and trailing empty columns and sets the table's left offset.
 * OnCellSerialized must then be called once for each cell, in order, so that NextCellLeftEdge
 * moves across the grid columns each cell spans. The tracker's state holds only for the single row
 * it was built for.
 */
namespace Infragistics.Documents.RichText.Serialization {
    using System;
    /// <summary>
    /// Both ends are inclusive, so a range whose Start is greater than End contains no character.
    /// </summary>
    internal struct CharacterRange {
        public readonly char Start;
        public readonly char End;
        
        public CharacterRange(char start, char end) {
            this.Start = start;
            this.End = end;
        }
        
        public override bool Equals(object obj) {
            // The nullable cast yields null both for a null obj and for any other type, so such
            // values are never equal.
            CharacterRange? objAsChRange = obj as CharacterRange?;
            if ((objAsChRange == null)) {
                return false;
            }
            return ((objAsChRange.Value.Start == this.Start) 
                        && (objAsChRange.Value.End == this.End));
        }
        
        public override int GetHashCode() {
            // Start fills the high 16 bits and End the low 16 bits, so each pair gets its own
            // hash; for example, 'A' to 'Z' gives 65 << 16 | 90 = 4259930.
            return ((this.Start << 16) 
                        | this.End);
        }
        
        public override string ToString() {
            // Prints numeric character codes, such as "65 - 90", rather than the characters
            // themselves.
            return (((int)this.Start).ToString() + (" - " + ((int)this.End).ToString()));
        }
        
        public bool Contains(char c) {
            return ((this.Start <= c) 
                        && (c <= this.End));
        }
    }
}
namespace Infragistics.Documents.RichText.Serialization {
    using System.Collections.Generic;
    internal class ExtendedFontInfo {
        
        public readonly List<int> CharSets;
        
        public readonly FontFamilyInternal FontFamilyInternal;
        
        public readonly RtfFontPitch FontPitch;
        
        public ExtendedFontInfo(FontFamilyInternal fontFamilyInternal, RtfFontPitch fontPitch, int charSet) {
            this.CharSets = new List<int>(new int[] {
                        charSet});
            this.FontFamilyInternal = fontFamilyInternal;
            this.FontPitch = fontPitch;
        }
        
        /// <summary>
        /// Unlike AddCharSet, this constructor copies the array as given, so the list can hold
        /// duplicates, and it is empty if no character sets are passed.
        /// </summary>
        public ExtendedFontInfo(FontFamilyInternal fontFamilyInternal, RtfFontPitch fontPitch, params int[] charSets) {
            this.CharSets = new List<int>(charSets);
            this.FontFamilyInternal = fontFamilyInternal;
            this.FontPitch = fontPitch;
        }
        
        public void AddCharSet(int charSet) {
            // The duplicate check is a linear scan of the list.
            if ((this.CharSets.Contains(charSet) == false)) {
                this.CharSets.Add(charSet);
            }
        }
    }
}
namespace Infragistics.Documents.RichText.Serialization {
    using Infragistics.Documents.RichText;
    using System;
    /// <summary>
    /// T's static constructor creates one instance per type T on first access and calls Seal before
    /// publishing it through Instance.
    /// </summary>
    internal static class RichTextSingleton<T> where T : RichTextObjectBase, new() {
        
        internal static readonly T Instance;

        static RichTextSingleton() {
            T instance = new T();
            instance.Seal();
            RichTextSingleton<T>.Instance = instance;
        }
    }
}
namespace Infragistics.Documents.RichText.Serialization {
    using Infragistics.Documents.RichText;
    using System;
    using System.Linq;
    internal class TableRowSerializationContext {
        
        private readonly Extent _cellSpacing;
        
        /// <summary>
        /// Index of the next grid column a cell will consume; it starts just past the leading empty
        /// cells.
        /// </summary>
        private int _currentColumnIndex;
        
        private readonly TableGrid _grid;
        
        public readonly TableExtent? LeadingEmptyAreaPreferredWidth;
        
        public readonly Extent LeadingEmptyAreaWidth;
        
        public readonly int LeadingEmptyCellCount;
        
        public Extent NextCellLeftEdge;
        
        public readonly Extent TableLeftOffset;
        
        public readonly TableExtent? TrailingEmptyAreaPreferredWidth;
        
        public readonly Extent TrailingEmptyAreaWidth;
        
        public readonly int TrailingEmptyCellCount;
        
        public TableRowSerializationContext(TableNode table, TableRowNode currentRow, Extent? tableLeftOffset) {
            this._grid = table.Grid;
            TableColumnsCollection columns = this._grid.Columns;
            TableRowSettings settings = (currentRow.Settings ?? new TableRowSettings());
            this.LeadingEmptyAreaPreferredWidth = settings.LeadingEmptyAreaPreferredWidth;
            // A missing count counts as zero, and the count is capped at the number of grid
            // columns so the width loops stay in range.
            this.LeadingEmptyCellCount = Math.Min((settings.LeadingEmptyCellCount ?? 0), columns.Count);
            this.TrailingEmptyAreaPreferredWidth = settings.TrailingEmptyAreaPreferredWidth;
            this.TrailingEmptyCellCount = Math.Min((settings.TrailingEmptyCellCount ?? 0), columns.Count);
            Extent? cellSpacing = ((TableSettingsBase)(currentRow.TableSettingsResolved)).CellSpacing;
            this._cellSpacing = (cellSpacing ?? new Extent(0, ExtentUnitType.Twips));
            this.LeadingEmptyAreaWidth = new Extent(0, ExtentUnitType.Twips);
            // Sums the widths of the first LeadingEmptyCellCount columns; with widths 100, 200 and
            // 300 twips and a count of 2, the result is 300 twips.
            for (int i = 0; (i < this.LeadingEmptyCellCount); i++) {
                this.LeadingEmptyAreaWidth = (this.LeadingEmptyAreaWidth + columns[i].Width);
            }
            this.TrailingEmptyAreaWidth = new Extent(0, ExtentUnitType.Twips);
            // Walks backwards from the last column; with the same widths and a count of 1, the
            // result is 300 twips.
            for (int i = 0; (i < this.TrailingEmptyCellCount); i++) {
                this.TrailingEmptyAreaWidth = (this.TrailingEmptyAreaWidth + columns[((columns.Count - i) 
                                - 1)].Width);
            }
            Extent? specifiedLeftOffset = tableLeftOffset;
            // _cellSpacing is already set at this point, which matters because
            // CalculateTableLeftOffset reads it; a caller-supplied offset skips that calculation.
            this.TableLeftOffset = (specifiedLeftOffset ?? this.CalculateTableLeftOffset(currentRow));
            this.NextCellLeftEdge = (this.TableLeftOffset + this.LeadingEmptyAreaWidth);
            this._currentColumnIndex = this.LeadingEmptyCellCount;
        }
        
        /// <summary>
        /// Each spanned column adds its width plus twice the cell spacing, and spans that run past
        /// the last grid column are cut off. For example, a 200 twip column with 10 twips of
        /// spacing adds 220 twips. A missing span counts as 1.
        /// </summary>
        public void OnCellSerialized(TableCellNode cell, out int columnSpan) {
            int? cellColumnSpan = cell.SettingsResolved.ColumnSpan;
            columnSpan = (cellColumnSpan ?? 1);
            for (int i = 0; (i < columnSpan); i++) {
                if ((this._grid.Columns.Count <= this._currentColumnIndex)) {
                    break;
                }
                this.NextCellLeftEdge = (this.NextCellLeftEdge + this._grid.Columns[this._currentColumnIndex++].Width);
                this.NextCellLeftEdge = (this.NextCellLeftEdge 
                            + (2 * this._cellSpacing));
            }
            NodeBase cellParent = cell.Parent;
            // A cell without a parent gets no extra outer spacing.
            if ((cellParent == null)) {
                return;
            }
            // The first and last children each add one more cell spacing, so a lone cell gets both
            // additions.
            if ((object.ReferenceEquals(cell, cellParent.ChildNodes[0]) != false)) {
                this.NextCellLeftEdge = (this.NextCellLeftEdge + this._cellSpacing);
            }
            if ((object.ReferenceEquals(cell, cellParent.ChildNodes[(cellParent.ChildNodes.Count - 1)]) 
                        != false)) {
                this.NextCellLeftEdge = (this.NextCellLeftEdge + this._cellSpacing);
            }
        }
        
        /// <summary>
        /// Borders and margins come from the row's first cell if it has one, and otherwise from the
        /// table settings; missing values default to empty settings.
        /// </summary>
        private Extent CalculateTableLeftOffset(TableRowNode row) {
            Extent? tableIndent = row.TableSettingsResolved.TableIndent;
            Extent currentIndentation = (tableIndent ?? new Extent(0, ExtentUnitType.Twips));
            TableCellMargins tableCellMargins = null;
            TableBorderSettingsBase tableBorderSettings = null;
            TableCellNode cell = ((TableCellNode)(row.ChildNodes.OfType<TableCellNode>().FirstOrDefault()));
            if ((cell != null)) {
                tableBorderSettings = cell.SettingsResolved.Borders;
                tableCellMargins = cell.SettingsResolved.Margins;
            }
            else {
                tableBorderSettings = row.TableSettingsResolved.Borders;
                tableCellMargins = row.TableSettingsResolved.CellMargins;
            }
            if ((tableCellMargins == null)) {
                tableCellMargins = new TableCellMargins();
            }
            if ((tableBorderSettings == null)) {
                tableBorderSettings = new TableCellBorderSettings();
            }
            // The tableIndent variable is reused here to hold the start cell margin.
            tableIndent = tableCellMargins.Start;
            Extent tableLeftOffset = ((tableIndent ?? new Extent(0, ExtentUnitType.Twips)) 
                        - currentIndentation + (2 * this._cellSpacing));
            RichTextBorder leftBorder = (tableBorderSettings.Start ?? new RichTextBorder());
            // With an indent of 0, a start margin of 108, spacing of 0 and a border of 10 twips,
            // the result is -(108 + 10) = -118, which shifts the table left so the cell text lines
            // up with the indent.
            return -(tableLeftOffset + leftBorder.BorderThickness);
        }
    }
}
