/*
 * Describes how one source property becomes a dimension, a measure or both, with its display text,
 * format, group, hierarchy descriptors and aggregation.
 */
using System.Collections.Generic;
using Infragistics.Olap.Data;

namespace Infragistics.Olap.FlatData
{
	public class DimensionMetadata
	{
		private List<HierarchyDescriptor> _hierarchyDescriptors;

        public DimensionMetadata()
        {
            this.AutoGenerateField = true;
            this.AggregatorType = AggregatorType.Sum;
            this.DimensionType = DimensionType.Dimension | DimensionType.Measure;
        }

		/// <summary>
		/// Gets or sets the source property name.
		/// </summary>
		/// <value>The source property name.</value>
        public string SourcePropertyName { get; set; }
		public string DisplayName { get; set; }
		public string DisplayFormat { get; set; }
		public bool AutoGenerateField { get; set; }
        public DimensionType DimensionType { get; set; }
		public List<HierarchyDescriptor> HierarchyDescriptors
		{
			get
			{
				// Created on first read, so callers and XAML can add descriptors without checking
				// for null.
				if (_hierarchyDescriptors == null)
					_hierarchyDescriptors = new List<HierarchyDescriptor>();

				return _hierarchyDescriptors;
			}
		}
        public string GroupName { get; set; }
		public IAggregator Aggregator { get; set; }
		public AggregatorType AggregatorType { get; set; }
    }
}
