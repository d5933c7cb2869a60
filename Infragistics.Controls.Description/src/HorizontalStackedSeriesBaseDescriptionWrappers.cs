/*
 * Describes the abstract horizontal stacked series base, adding XAxisRef and YAxisRef string
 * properties on top of StackedSeriesBaseDescription, with each setter marking its property dirty.
 * The metadata class fills its map from the stacked series base first and then adds one entry per
 * axis reference. Register records only that map under "HorizontalStackedSeriesBase", with no
 * factory because the type is abstract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <lead type="none">
	/// 	<en>Describes a HorizontalStackedSeriesBase.</en>
	/// 	<ja>Describes a HorizontalStackedSeriesBase.</ja>
	/// </lead>
	[DontObfuscate]
	[DontHide]
	public abstract class HorizontalStackedSeriesBaseDescription : StackedSeriesBaseDescription
	{
		public override string Type
		{
			get
			{
				return "HorizontalStackedSeriesBase";
			}
		}

		private string _xAxisRef;
		[ClientName("xAxisRef")]
		public string XAxisRef
		{
			get
			{
				return this._xAxisRef;
			}
			set
			{
				this._xAxisRef = value;
				this.MarkDirty("XAxisRef");
			}
		}

		private string _yAxisRef;
		[ClientName("yAxisRef")]
		public string YAxisRef
		{
			get
			{
				return this._yAxisRef;
			}
			set
			{
				this._yAxisRef = value;
				this.MarkDirty("YAxisRef");
			}
		}
	}


    public class HorizontalStackedSeriesBaseDescriptionMetadata
    {
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
			StackedSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
			// Each key matches the property name passed to MarkDirty, not the ClientName value,
			// and is written after the base fill, so it replaces any inherited entry of the same
			// name.
			metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
			metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
        }

        private static Dictionary<string, string> _metadata;

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("HorizontalStackedSeriesBase", _metadata);
        }
    }
}
