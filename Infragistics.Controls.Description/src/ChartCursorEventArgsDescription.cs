/*
 * Describes a ChartCursorEventArgs by an item reference string and two nested descriptions, one
 * for the series and one for the series viewer. Each setter stores the value and calls MarkDirty
 * with the property name, which is also the key in ChartCursorEventArgsDescriptionMetadata, so
 * renaming a property means changing that key and the MarkDirty string together. All three fields
 * hold their default values until set.
 */
namespace Infragistics.Controls.Description {
using System;
using Infragistics;
using System.Windows.Media.Animation;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Primitives;
using System.ComponentModel;

using Infragistics.Controls.Description;

    // Begin Class: ChartCursorEventArgsDescription
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class ChartCursorEventArgsDescription : Description
	{
		private string _itemRef; 
		/// <summary>
		/// Typed as SeriesDescription; the metadata class registers SeriesDescriptionMetadata on
		/// its first call so the context also has this nested type.
		/// </summary>
		private SeriesDescription _series; 
		/// <summary>
		/// Exposed as SeriesViewer, while ChartMouseEventArgsDescription exposes the same kind of
		/// value under the name Chart.
		/// </summary>
		private SeriesViewerDescription _seriesViewer; 

        /// <summary>
        /// Gets the type of this description.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "ChartCursorEventArgs";
            }

        }
    
        public ChartCursorEventArgsDescription() 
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

    
		[System.Runtime.CompilerServices.ClientNameAttribute("seriesViewer")]
        public SeriesViewerDescription SeriesViewer
        {
            get
            {
                return _seriesViewer;
            }

            set
            {
				_seriesViewer = value;
				MarkDirty("SeriesViewer");
            }
        }

		 
	}
    // End Class: ChartCursorEventArgsDescription
}
