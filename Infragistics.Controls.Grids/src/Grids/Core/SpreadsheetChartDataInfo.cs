/*
 * Records which worksheet cells have changed since the last clear, so that charts can be asked
 * whether they read any of that data. Changes are merged into one mutable region per worksheet.
 * These regions sit in a list indexed by worksheet position, and each is also entered in a
 * dictionary keyed by worksheet the first time it is touched while empty. IsAffected therefore
 * walks only worksheets with changes. DirtyAll switches to a workbook-wide flag that marks every
 * chart as affected and turns per-cell marking into a no-op until ClearDirtyState resets both.
 */
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.Charts;
using System.Collections.Generic;

namespace Infragistics.Controls.Grids.Core
{
    internal class SpreadsheetChartDataInfo
    {
        /// <summary>
        /// Set by DirtyAll; while true, the per-worksheet regions are emptied and no longer
        /// updated.
        /// </summary>
        private bool _isDirty;
        private readonly Workbook _workbook;
        private readonly Dictionary<Worksheet, MutableWorksheetRegionAddress> _changedData;
        /// <summary>
        /// Indexed by Worksheet.Index. The region objects are created once and emptied in place
        /// rather than replaced, so the dictionary holds these same instances.
        /// </summary>
        private readonly List<MutableWorksheetRegionAddress> _sparseChangedData;

        internal SpreadsheetChartDataInfo(Workbook workbook)
        {
            _workbook = workbook;
            _changedData = new Dictionary<Worksheet, MutableWorksheetRegionAddress>();
            _sparseChangedData = new List<MutableWorksheetRegionAddress>();
        }

        internal bool AreAllDirty
        {
            get { return _isDirty; }
        }

        internal bool HasChanges
        {
            get { return _isDirty || _changedData.Count > 0; }
        }

        private void ClearChangedData()
        {
            // Each non-empty region was registered in the dictionary when first touched, so an
            // empty dictionary means there is nothing to reset.
            if (_changedData.Count > 0)
            {
                _changedData.Clear();
                foreach (var keyValuePair in _sparseChangedData)
                {
                    if (keyValuePair != null && !keyValuePair.IsEmpty)
                    {
                        keyValuePair.Clear();
                    }
                }
            }
        }

        internal void ClearDirtyState()
        {
            _isDirty = false;
            ClearChangedData();
        }

        internal void Dirty(Worksheet worksheet, int row, short column)
        {
            if (!_isDirty)
            {
                // Skipped when everything is already dirty, since IsAffected then returns true
                // regardless of regions.
                MutableWorksheetRegionAddress region = GetWorksheetAddress(worksheet);
                region.Union(row, column);
            }
        }

        internal void DirtyAll()
        {
            _isDirty = true;
            ClearChangedData();
        }

        internal void DirtyHiddenRegion(Worksheet worksheet, IWorksheetRegionAddressContext context)
        {
            if (!_isDirty)
            {
                MutableWorksheetRegionAddress region = GetWorksheetAddress(worksheet);
                region.Union(context.GetRegionAddress());
            }
        }

        private MutableWorksheetRegionAddress GetWorksheetAddress(Worksheet worksheet)
        {
            int worksheetIndex = worksheet.Index;
            // Grows the list lazily up to the workbook's current worksheet count, for example from
            // 1 entry to 3 when the sheet at index 2 is first dirtied.
            if (worksheetIndex > _sparseChangedData.Count - 1)
            {
                VerifySparseChangedDataSize();
            }

            MutableWorksheetRegionAddress region = _sparseChangedData[worksheetIndex];
            // Registering while still empty, before the caller unions into it, adds each worksheet
            // to the dictionary once: the first time it gains changes after a clear.
            if (region.IsEmpty)
            {
                _changedData[worksheet] = region;
            }

            return region;
        }

        internal bool IsAffected(IChartObject chart)
        {
            if (_isDirty)
            {
                return true;
            }

            // Only worksheets with registered regions are checked, so unchanged sheets cost
            // nothing.
            foreach (var keyValuePair in _changedData)
            {
                if (chart.IsReferencingAnythingInRegion(keyValuePair.Key, keyValuePair.Value.ToRegionAddress()))
                {
                    return true;
                }
            }

            return false;
        }

        private void VerifySparseChangedDataSize()
        {
            int worksheetCount = _workbook.Worksheets.Count;
            int sparseListCount = _sparseChangedData.Count;
            for (int i = sparseListCount; i < worksheetCount; i++)
            {
                _sparseChangedData.Add(new MutableWorksheetRegionAddress());
            }
        }
    }
}
