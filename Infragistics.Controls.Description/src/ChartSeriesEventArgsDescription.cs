/*
 * Describes a ChartSeriesEventArgs by a single nested series description exposed to clients as
 * "series"; setting Series stores it and reports "Series" to MarkDirty, even when the same value
 * is assigned again.
 */
namespace Infragistics.Controls.Description {
using System;
using Infragistics;
using System.Windows.Media.Animation;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Primitives;
using System.ComponentModel;

using Infragistics.Controls.Description;

    // Begin Class: ChartSeriesEventArgsDescription
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class ChartSeriesEventArgsDescription : Description
	{
		/// <summary>
		/// Holds its default value until Series is set.
		/// </summary>
		private SeriesDescription _series; 

        /// <summary>
        /// Gets the type of this description.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Equal to the name ChartSeriesEventArgsDescriptionMetadata uses for both
                // registrations.
                return "ChartSeriesEventArgs";
            }

        }
    
        public ChartSeriesEventArgsDescription() 
        {
			
        }
    
    

    
		[System.Runtime.CompilerServices.ClientNameAttribute("series")]
        public SeriesDescription Series
        {
            get
            {
                return _series;
            }

            set
            {
				_series = value;
				MarkDirty("Series");
            }
        }

		 
	}
    // End Class: ChartSeriesEventArgsDescription
}
