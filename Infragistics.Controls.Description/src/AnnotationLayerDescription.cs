/*
 * Describes an annotation layer as plain property values, each setter storing its field and then
 * passing the property's name to MarkDirty. Type returns the key the layer's metadata class
 * registers under.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public abstract class AnnotationLayerDescription : SeriesDescription
	{
		private bool _useIndex;
		private bool _useLegend;
		/// <summary>
		/// Held as a PointDescription, which the metadata maps to the Point type code.
		/// </summary>
		private PointDescription _cursorPosition;
		private bool _isDefaultCrosshairDisabled;
		private bool _shouldRenderAsOverlay;
		public AnnotationLayerDescription() : base()
		{
		}

		/// <summary>
		/// Matches the key AnnotationLayerDescriptionMetadata.Register passes to context.Register.
		/// </summary>
		public override string Type
		{
			get
			{
				return "AnnotationLayer";
			}
		}

		[ClientName("useIndex")]
		public bool UseIndex
		{
			get
			{
				return this._useIndex;
			}
			set
			{
				// Stores first and then reports the change through MarkDirty, the same order every
				// setter in this class follows.
				this._useIndex = value;
				this.MarkDirty("UseIndex");
			}
		}

		[ClientName("useLegend")]
		public bool UseLegend
		{
			get
			{
				return this._useLegend;
			}
			set
			{
				this._useLegend = value;
				this.MarkDirty("UseLegend");
			}
		}

		[ClientName("cursorPosition")]
		public PointDescription CursorPosition
		{
			get
			{
				return this._cursorPosition;
			}
			set
			{
				this._cursorPosition = value;
				this.MarkDirty("CursorPosition");
			}
		}

		[ClientName("isDefaultCrosshairDisabled")]
		public bool IsDefaultCrosshairDisabled
		{
			get
			{
				return this._isDefaultCrosshairDisabled;
			}
			set
			{
				this._isDefaultCrosshairDisabled = value;
				this.MarkDirty("IsDefaultCrosshairDisabled");
			}
		}

		[ClientName("shouldRenderAsOverlay")]
		public bool ShouldRenderAsOverlay
		{
			get
			{
				return this._shouldRenderAsOverlay;
			}
			set
			{
				this._shouldRenderAsOverlay = value;
				this.MarkDirty("ShouldRenderAsOverlay");
			}
		}
	}
}
