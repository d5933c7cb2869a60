using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	// DN API, Type=ScaleLegendDescription, _inherited=1, Name=LegendBaseDescription,
	/// <summary>
	/// A description for a ScaleLegend
	/// </summary>
	[DontHideAttribute()]
	[DontObfuscateAttribute()]
	public class ScaleLegendDescription : LegendBaseDescription
	{
		#region Base class overrides

		#region Type
		/// <summary>
		/// Returns the type of this description element.
		/// </summary>
		public override string Type { get { return "ScaleLegend"; } }
		#endregion //Type

		#endregion //Base class overrides

		#region Constructor
		/// <summary>
		/// Creates a new ScaleLegendDescription instance	.
		/// </summary>
		public ScaleLegendDescription() 
		{
		}
		#endregion //Constructor
	}

	/// <summary>
	/// Describes the structure of the ScaleLegendDescription object.
	/// </summary>
	public class ScaleLegendDescriptionMetadata
	{
		#region Members
		private static Dictionary<string, string> _metadata;
		#endregion //Members

		#region Methods

		#region EnsureMetadata
		/// <summary>
		/// This type adds no properties, so the map is exactly the LegendBase entries.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null) 
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(context, (Dictionary<string, string>)_metadata);
			}
		}
		#endregion //EnsureMetadata

		#region FillMetadata
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			LegendBaseDescriptionMetadata.FillMetadata(context, metadata);
		}
		#endregion //FillMetadata

		#region Register
		// DN API, Type=ScaleLegendDescription
		/// <summary>
		/// Registers the ScaleLegendDescription type with the stub infrastructure.
		/// </summary>
		/// <param name="context">The TypeDescriptionContext controlling the registration context.</param>
		/// <remarks>
		/// Call this method with a TypeDescriptionContext to register the ScaleLegendDescription type.
		/// Passing the same context is guaranteed to prevent multiple registrations.		
		/// </remarks>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// "ScaleLegend" must match this class's Type override so the factory can be found by
			// type name.
			context.RegisterDescriptionConstructor("ScaleLegend", () => new ScaleLegendDescription());
			context.Register("ScaleLegend", _metadata);
		}
		#endregion //Register

		#endregion //Methods
	}


}
