using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Infragistics
{
	/// <summary>
	/// Marks a code element as belonging to a named feature (debug builds only).
	/// </summary>
	[Serializable]
	[AttributeUsage( AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Delegate, Inherited = false )]
	[Conditional( "DEBUG" )]
	[EditorBrowsable( EditorBrowsableState.Never )]
	internal class InfragisticsFeatureAttribute : Attribute
	{
		#region Member Variables

		/// <summary>
		/// Because of Conditional("DEBUG"), uses of this attribute are kept only where the
		/// compiling code defines DEBUG. These fields are plain storage with no validation or side
		/// effects.
		/// </summary>
		private bool exclude;
		private string featureName;
		private string subfeatureName;
		private string version;

		#endregion //Member Variables

		#region Properties

		/// <summary>
		/// Indicates whether the element is excluded from the feature.
		/// </summary>
		public bool Exclude
		{
			get { return exclude; }
			set { exclude = value; }
		}

		/// <summary>
		/// The name of the feature.
		/// </summary>
		public string FeatureName
		{
			get { return featureName; }
			set { featureName = value; }
		}

		/// <summary>
		/// The name of the sub feature.
		/// </summary>
		public string SubFeatureName
		{
			get { return subfeatureName; }
			set { subfeatureName = value; }
		}

		/// <summary>
		/// The version in which the feature was introduced.
		/// </summary>
		public string Version
		{
			get { return version; }
			set { version = value; }
		}

		#endregion //Properties
	}
}
