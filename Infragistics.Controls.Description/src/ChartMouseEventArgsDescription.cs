/*
 * Describes a ChartMouseEventArgs with the same three kinds of value as
 * ChartCursorEventArgsDescription, an item reference string, a series description and a series
 * viewer description, but exposes the viewer as Chart with client name "chart". Each setter stores
 * the value and reports the property's own name to MarkDirty, matching the key in
 * ChartMouseEventArgsDescriptionMetadata.
 */
namespace Infragistics.Controls.Description {
using System;
using Infragistics;
using System.Windows.Media.Animation;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Primitives;
using System.ComponentModel;

using Infragistics.Controls.Description;

    // Begin Class: ChartMouseEventArgsDescription
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class ChartMouseEventArgsDescription : Description
	{
		private string _itemRef; 
		private SeriesDescription _series; 
		/// <summary>
		/// Backs Chart; its metadata descriptor is ExportedType:SeriesViewer.
		/// </summary>
		private SeriesViewerDescription _chart; 

        /// <summary>
        /// Gets the type of this description.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "ChartMouseEventArgs";
            }

        }
    
        public ChartMouseEventArgsDescription() 
        {
			
        }
    
    

    
		[System.Runtime.CompilerServices.ClientNameAttribute("itemRef")]
        public string ItemRef
        {
            get
            {
                return _itemRef;
            }

            set
            {
				_itemRef = value;
				MarkDirty("ItemRef");
            }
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

    
		[System.Runtime.CompilerServices.ClientNameAttribute("chart")]
        public SeriesViewerDescription Chart
        {
            get
            {
                return _chart;
            }

            set
            {
				_chart = value;
				MarkDirty("Chart");
            }
        }

		 
	}
    // End Class: ChartMouseEventArgsDescription
}
