/*
 * Describes the settings carried by stacked series created event arguments: brushes, outline
 * thickness, legend item settings, a title reference and marker appearance. It derives directly
 * from Description rather than from a series description. Each setter stores its value and then
 * calls MarkDirty with the property's own name, which matches the keys in
 * StackedSeriesCreatedEventArgsDescriptionMetadata.
 */
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using Infragistics.Description;
using System;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description {
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class StackedSeriesCreatedEventArgsDescription : Description {

		#region Members

		/// <summary>
		/// Brush, Outline and the two marker brushes are strings that the metadata types as Brush.
		/// </summary>
		private string _brush;
		/// <summary>
		/// The template references and TitleRef are plain strings that the metadata marks as
		/// DataRef descriptors.
		/// </summary>
		private string _legendItemTemplateRef;
		private string _legendItemBadgeTemplateRef;
		/// <summary>
		/// Kept as a string; the metadata ties it to the exported Visibility type.
		/// </summary>
		private string _legendItemVisibility;
		private string _outline;
		/// <summary>
		/// This is the only numeric member, typed by the metadata as Number:double. It reads 0
		/// until it is assigned.
		/// </summary>
		private double _thickness;
		private string _titleRef;
		private string _markerBrush;
		private string _markerOutline;
		/// <summary>
		/// This is the only nested description member. Its metadata class registers
		/// StyleDescriptionMetadata alongside its own entries.
		/// </summary>
		private StyleDescription _markerStyle;
		private string _markerTemplateRef;
		/// <summary>
		/// Kept as a string; the metadata ties it to the exported MarkerType type.
		/// </summary>
		private string _markerType;

		#endregion

		/// <summary>
		/// The returned name is the key under which the metadata class registers both the
		/// constructor and the dictionary.
		/// </summary>
		public virtual string Type {
			get { return "StackedSeriesCreatedEventArgs"; }
		}

		#region Ctor

		public StackedSeriesCreatedEventArgsDescription()
        {
        }

		#endregion

		#region Public Properties
		[System.Runtime.CompilerServices.ClientName("brush")]
        public string Brush
        {
			get { return this._brush; }
			set { this._brush = value; this.MarkDirty("Brush"); }
        }

        [System.Runtime.CompilerServices.ClientName("legendItemTemplateRef")]
        public string LegendItemTemplateRef
        {
			get { return this._legendItemTemplateRef; }
			set { this._legendItemTemplateRef = value; this.MarkDirty("LegendItemTemplateRef"); }
        }

        [System.Runtime.CompilerServices.ClientName("legendItemBadgeTemplateRef")]
        public string LegendItemBadgeTemplateRef
        {
			get { return this._legendItemBadgeTemplateRef; }
			set { this._legendItemBadgeTemplateRef = value; this.MarkDirty("LegendItemBadgeTemplateRef"); }
        }

        [System.Runtime.CompilerServices.ClientName("legendItemVisibility")]
        public string LegendItemVisibility
        {
			get { return this._legendItemVisibility; }
			set { this._legendItemVisibility = value; this.MarkDirty("LegendItemVisibility"); }
        }

        [System.Runtime.CompilerServices.ClientName("outline")]
        public string Outline
        {
			get { return this._outline; }
			set { this._outline = value; this.MarkDirty("Outline"); }
        }

        [System.Runtime.CompilerServices.ClientName("thickness")]
        public double Thickness
        {
			get { return this._thickness; }
			set { this._thickness = value; this.MarkDirty("Thickness"); }
        }

        [System.Runtime.CompilerServices.ClientName("titleRef")]
        public string TitleRef
        {
			get { return this._titleRef; }
			set { this._titleRef = value; this.MarkDirty("TitleRef"); }
        }

        [System.Runtime.CompilerServices.ClientName("markerBrush")]
        public string MarkerBrush
        {
			get { return this._markerBrush; }
			set { this._markerBrush = value; this.MarkDirty("MarkerBrush"); }
        }

        [System.Runtime.CompilerServices.ClientName("markerOutline")]
        public string MarkerOutline
        {
			get { return this._markerOutline; }
			set { this._markerOutline = value; this.MarkDirty("MarkerOutline"); }
        }

        [System.Runtime.CompilerServices.ClientName("markerStyle")]
        public StyleDescription MarkerStyle
        {
			get { return this._markerStyle; }
			// The setter stores the reference as given. Changes made later inside the
			// StyleDescription do not go through this setter.
			set { this._markerStyle = value; this.MarkDirty("MarkerStyle"); }
        }

        [System.Runtime.CompilerServices.ClientName("markerTemplateRef")]
        public string MarkerTemplateRef
        {
			get { return this._markerTemplateRef; }
			set { this._markerTemplateRef = value; this.MarkDirty("MarkerTemplateRef"); }
        }

        [System.Runtime.CompilerServices.ClientName("markerType")]
        public string MarkerType
        {
			get { return this._markerType; }
			set { this._markerType = value; this.MarkDirty("MarkerType"); }
        }

		#endregion
    }
}
