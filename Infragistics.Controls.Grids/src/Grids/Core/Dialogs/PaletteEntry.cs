using System.Windows.Automation.Peers;
using System.Windows.Media;

using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core.Dialogs
{
	/// <summary>
	/// Represents an Entry in a Color Palette
	/// </summary>
	public class PaletteEntry
	{
        /// <summary>
        /// Kept so Color can resolve theme-based entries against this workbook's theme on every
        /// read.
        /// </summary>
        private Workbook _workbook;

		internal PaletteEntry(WorkbookColorInfo colorInfo, Workbook workbook)
		{
			this.ColorInfo = colorInfo;
            this._workbook = workbook;
		}

		/// <summary>
		/// Gets the ColorInfo.
		/// </summary>
		public WorkbookColorInfo ColorInfo { get; private set; }

        /// <summary>
		/// Gets the resolved color.
		/// </summary>
		public Color Color
        {
			get
            {   
                    
             
					// Resolved on each access, so a theme change in the workbook shows up without
					// rebuilding the palette.
					return this.ColorInfo.GetResolvedColor(this._workbook);
                   
			}
		}
	}

}
