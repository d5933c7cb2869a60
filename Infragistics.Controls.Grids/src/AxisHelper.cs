/*
 * Collects AxisInfo records that pair an Excel chart axis with the axis description built for it.
 * Add counts each record as primary or secondary and as category or value, and keeps numeric axes
 * whose minimum and maximum both auto-scale in separate X and Y lists. The Ensure methods then
 * swap records in place for radial series or for series that need two numeric axes.
 * GetAxisDescriptionArray finally returns the descriptions in list order. The counters and
 * autoscale lists reflect only what Add saw; replacing a record updates neither.
 */
using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Description;
using excel = Infragistics.Documents.Excel.Charts;
using dv = Infragistics.Controls.Charts;

namespace Infragistics.Controls.Grids
{
    internal class AxisInfos
    {
        /// <summary>
        /// Records in insertion order; the Ensure methods overwrite slots by index, so positions
        /// stay stable.
        /// </summary>
        private List<AxisInfo> _axisInfos;
        /// <summary>
        /// Holds straight numeric X axes whose minimum and maximum are both auto; the Y list below
        /// works the same way for Y axes.
        /// </summary>
        private List<AxisInfo> _autoScaleNumericXAxisList;
        private List<AxisInfo> _autoScaleNumericYAxisList;
         
        internal AxisInfos()
        {
            _axisInfos = new List<AxisInfo>();
            _autoScaleNumericXAxisList = new List<AxisInfo>();
            _autoScaleNumericYAxisList = new List<AxisInfo>();
        }

        internal List<AxisInfo> AutoscaleNumericXAxisList { get { return _autoScaleNumericXAxisList; } }
        internal List<AxisInfo> AutoscaleNumericYAxisList { get { return _autoScaleNumericYAxisList; } }

        internal IEnumerable<AxisInfo> List { get { return _axisInfos; } }


        /// <summary>
        /// Set only by Add; they are read by EnsureTwoNumericAxesForSeries to decide whether a
        /// group already has two value axes.
        /// </summary>
        internal int PrimaryValueAxisCount { get; private set; }
        internal int PrimaryCategoryAxisCount { get; private set; }
        internal int SecondaryValueAxisCount { get; private set; }
        internal int SecondaryCategoryAxisCount { get; private set; }

        internal void Add(AxisInfo axisInfo)
        {
            _axisInfos.Add(axisInfo);
            
            // A record that is not primary counts as secondary, and one that is not category
            // counts as value, whatever IsSecondaryAxis or IsValueAxis say.
            if (axisInfo.IsPrimaryAxis)
            {
                if (axisInfo.IsCategoryAxis)
                {
                    PrimaryCategoryAxisCount++;
                }
                else
                {
                    PrimaryValueAxisCount++;
                }
            }
            else
            {
                if (axisInfo.IsCategoryAxis)
                {
                    SecondaryCategoryAxisCount++;
                }
                else
                {
                    SecondaryValueAxisCount++;
                }
            }
            // A numeric axis with neither IsXAxis nor IsYAxis set joins neither autoscale list.
            if (axisInfo.AxisDescription is StraightNumericAxisBaseDescription)
            {
                if (axisInfo.ExcelAxis.MinimumScaleIsAuto && axisInfo.ExcelAxis.MaximumScaleIsAuto)
                {
                    if (axisInfo.IsXAxis)
                        AutoscaleNumericXAxisList.Add(axisInfo);
                    else if (axisInfo.IsYAxis)
                        AutoscaleNumericYAxisList.Add(axisInfo);
                }
            }
        }

        /// <summary>
        /// For the series' axis group, turns category axes into category angle axes and value axes
        /// into numeric radius axes, enabling each replacement. Axes that are already of the right
        /// kind, and every axis of the other group, are left as they are.
        /// </summary>
        internal void EnsureCorrectAxesForRadialSeries(bool seriesUsesPrimaryAxisGroup, SpreadsheetChartAdapterState staticClassHelper)
        {
            for (int i = 0; i < _axisInfos.Count; i++)
            {
                var axisInfo = _axisInfos[i];
                if ((seriesUsesPrimaryAxisGroup && axisInfo.IsPrimaryAxis) || (!seriesUsesPrimaryAxisGroup && axisInfo.IsSecondaryAxis))
                {
                    if (axisInfo.IsCategoryAxis)
                    {
                        if (!axisInfo.IsCategoryAngleAxis)
                        {
                            // The new record replaces the old one; any autoscale list entry still
                            // refers to the old record.
                            _axisInfos[i] = SpreadsheetChartAdapterHelpers.GetDVCategoryAngleAxisInfo(axisInfo.ExcelAxis, staticClassHelper);
                            _axisInfos[i].AxisDescription.IsDisabled = false;
                        }
                    }
                    else if (axisInfo.IsValueAxis)
                    {
                        if (!axisInfo.IsNumericRadiusAxis)
                        {
                            _axisInfos[i] = SpreadsheetChartAdapterHelpers.GetDVNumericRadiusAxisInfo(axisInfo.ExcelAxis, staticClassHelper);
                            _axisInfos[i].AxisDescription.IsDisabled = false;
                        }
                    }
                }
            }
        }      

        /// <summary>
        /// Gives a group a second value axis by converting its first category axis into a value
        /// axis with labels at the outside top. For example, with one primary value axis and one
        /// primary category axis, the category axis is replaced and the group then has two value
        /// axes.
        /// </summary>
        internal void EnsureTwoNumericAxesForSeries(bool seriesUsesPrimaryAxis, SpreadsheetChartAdapterState staticClassHelper)
        {
            if (seriesUsesPrimaryAxis)
            {
                // Two or more value axes already meet the need, so nothing is converted.
                if (PrimaryValueAxisCount > 1)
                    return;
                
                for (int i = 0; i < _axisInfos.Count; i++)
                {
                    var axisInfo = _axisInfos[i];
                    if (axisInfo.IsPrimaryAxis && axisInfo.IsCategoryAxis)
                    {
                        _axisInfos[i] = SpreadsheetChartAdapterHelpers.GetDVValueAxisInfo(axisInfo.ExcelAxis, staticClassHelper);
                        _axisInfos[i].AxisDescription.LabelLocation = dv.AxisLabelsLocation.OutsideTop.ToString();
                        _axisInfos[i].AxisDescription.IsDisabled = false;
                        // Stop after the first conversion so that only one category axis becomes a
                        // value axis.
                        break;
                    }
                }
                
            }
            else
            {
                if (SecondaryValueAxisCount > 1)
                    return;

                for (int i = 0; i < _axisInfos.Count; i++)
                {
                    var axisInfo = _axisInfos[i];
                    if (axisInfo.IsSecondaryAxis && axisInfo.IsCategoryAxis)
                    {
                        _axisInfos[i] = SpreadsheetChartAdapterHelpers.GetDVValueAxisInfo(axisInfo.ExcelAxis, staticClassHelper);
                        _axisInfos[i].AxisDescription.LabelLocation = dv.AxisLabelsLocation.OutsideTop.ToString();
                        _axisInfos[i].AxisDescription.IsDisabled = false;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The array follows list order, including any replacements made by the Ensure methods.
        /// </summary>
        internal AxisDescription[] GetAxisDescriptionArray()
        {
            List<AxisDescription> axisDescriptions = new List<AxisDescription>();
            foreach (AxisInfo axisInfo in _axisInfos)
            {
                axisDescriptions.Add(axisInfo.AxisDescription);
            }

            return axisDescriptions.ToArray();
        }
    }
    
    /// <summary>
    /// Describes one axis's role through independent flags set by its creator, together with its
    /// Excel source and generated description.
    /// </summary>
    class AxisInfo
    {
        public bool IsCategoryAxis { get; set; }

        public bool IsValueAxis { get; set; }

        public bool IsXAxis { get; set; }

        public bool IsYAxis { get; set; }

        public bool IsPrimaryAxis { get; set; }

        public bool IsSecondaryAxis { get; set; }

        public bool IsCategoryAngleAxis { get; set; }

        public bool IsNumericRadiusAxis { get; set; }

        public bool IsNumericAngleAxis { get; set; }

        /// <summary>
        /// Add reads its auto-scale flags when the description is a straight numeric axis, and the
        /// Ensure methods pass it to the helpers that build replacements.
        /// </summary>
        public excel::Axis ExcelAxis
        {
            get;
            set;
        }
       
         public AxisDescription AxisDescription
        {
            get;
            set;
        }
       
    }

}
