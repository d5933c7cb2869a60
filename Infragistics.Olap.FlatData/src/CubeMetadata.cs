/*
 * Holds a cube's display name, a data type's full name and a lazily created list of dimension
 * settings, which XAML fills as element content.
 */
using System.Collections.Generic;
using Infragistics.Olap.Data;
using System.Windows.Markup;

namespace Infragistics.Olap.FlatData
{
	[ContentProperty("DimensionSettings")]
	public class CubeMetadata
	{
		private List<DimensionMetadata> _dimensionSettings;

		public string DisplayName { get; set; }
		public string DataTypeFullName { get; set; }
		public List<DimensionMetadata> DimensionSettings
		{
			get
			{
				if (_dimensionSettings == null)
					_dimensionSettings = new List<DimensionMetadata>();

				return _dimensionSettings;
			}
		}
	}
}
