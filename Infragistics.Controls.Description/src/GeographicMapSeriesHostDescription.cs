using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Wraps a Infragistics.Controls.Charts.GeographicMapSeriesHostDescription instance and supports serializing its properties.
	/// </summary>
	[DontObfuscateAttribute()]
	[DontHideAttribute()]
	public abstract class GeographicMapSeriesHostDescription : SeriesDescription
	{
		#region Members
		
		/// <summary>
		/// VisibleFromScale is stored as any double with no range check.
		/// </summary>
		private double _visibleFromScale;
		private string _coercionMethodsRef;
		// Members
		#endregion //Members
		
		#region Type
		/// <summary>
		/// Gets the string type of the target object.
		/// </summary>
		public override string Type
		{
			// This override must match the key used in
			// GeographicMapSeriesHostDescriptionMetadata.Register.
			get { return "GeographicMapSeriesHost"; }
		}
		#endregion //Type
		
		#region Constructor
		/// <summary>Initializes a new instance of the GeographicMapSeriesHostDescription class.</summary>
		public GeographicMapSeriesHostDescription()
		{
		}
		#endregion //Constructor
		#region Properties
		#region VisibleFromScale

		/// <summary>Gets or sets the VisibleFromScale.</summary>
		[ClientName("visibleFromScale")]		
		public double VisibleFromScale
		{
			get
			{
				return this._visibleFromScale;
			}
			set
			{
				this._visibleFromScale = value;
				MarkDirty("VisibleFromScale");
			}
		}
		#endregion //VisibleFromScale
		#region CoercionMethodsReference

		/// <summary>Gets or sets the CoercionMethodsReference.</summary>
		/// <remarks>Setting this property to a value that is the path to an object on the client will provide it as the value to this property for the .NET instance.</remarks>
		[ClientName("coercionMethodsRef")]
		public string CoercionMethodsRef
		{
			// Holds a path to a client object, not the coercion methods themselves.
			get
			{
				return this._coercionMethodsRef;
			}
			set
			{
				// The client name and dirty key are both "CoercionMethodsRef", matching the
				// metadata key.
				this._coercionMethodsRef = value;
				MarkDirty("CoercionMethodsRef");
			}
		}
		#endregion //CoercionMethodsReference
		#endregion Properties
	}
}
