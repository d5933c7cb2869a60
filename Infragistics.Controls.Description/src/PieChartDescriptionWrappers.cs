/*
 * Describes a pie chart with string Width, Height and Background values on top of
 * PieChartBaseDescription, with each setter marking its property dirty. The metadata map is filled
 * once: inherited pie chart base entries first, then RegisterOtherMetadata, whose entries
 * overwrite any inherited ones with the same name. Register then records a factory and the map
 * under "PieChart".
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <lead type="none">
	/// 	<en>Describes a PieChart.</en>
	/// 	<ja>Describes a PieChart.</ja>
	/// </lead>
	[DontObfuscate]
	[DontHide]
	public class PieChartDescription : PieChartBaseDescription
	{
		private string _width;
		public string Width
		{
			get
			{
				return _width;
			}
			set
			{
				this._width = value;
				this.MarkDirty("Width");
			}
		}

		private string _height;
		public string Height
		{
			get
			{
				return _height;
			}
			set
			{
				this._height = value;
				this.MarkDirty("Height");
			}
		}

		private string _background;
		public string Background
		{
			get
			{
				return _background;
			}
			set
			{
				this._background = value;
				this.MarkDirty("Background");
			}
		}

		public override string Type
		{
			get
			{
				return "PieChart";
			}
		}
	}


    public class PieChartDescriptionMetadata
    {
        /// <summary>
        /// Adds a _qualifiedName entry holding a fully qualified class name, plus one entry for
        /// each of the three properties declared in PieChartDescription.
        /// </summary>
        private static void RegisterOtherMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
			metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamPieChart";
			metadata["Width"] = "(w:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform)String";
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
        }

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
			PieChartBaseDescriptionMetadata.FillMetadata(context, metadata);
			RegisterOtherMetadata(context, metadata);
        }

        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// EnsureMetadata must run first, because _metadata is null until then and would otherwise
        /// be registered as null.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PieChart", () => { return new PieChartDescription(); });
            context.Register("PieChart", _metadata);
        }
    }
}
