using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	// DN API, Type=ScatterAreaSeriesDescription, _inherited=1, Name=ScatterTriangulationSeriesDescription,
	/// <summary>
	/// Describes the ScatterAreaSeries based on data provided into XamDataChart.
	/// </summary>
	[DontHideAttribute()]
	[DontObfuscateAttribute()]
	public class ScatterAreaSeriesDescription : ScatterTriangulationSeriesDescription
	{
		#region Members
		private ColorScaleDescription _colorScale;
		private System.String _colorMemberPath;
		#endregion //Members

		#region Base class overrides

		#region Type
		/// <summary>
		/// Returns the type of this description element.
		/// </summary>
		public override string Type { get { return "ScatterAreaSeries"; } }
		#endregion //Type

		#endregion //Base class overrides

		#region Constructor
		/// <summary>
		/// Creates a new ScatterAreaSeriesDescription instance	.
		/// </summary>
		public ScatterAreaSeriesDescription() 
		{
		}
		#endregion //Constructor

		#region Properties

		#region ColorScale
		// DN API, Name=colorScale, Type=ExportedType:ColorScale
		[System.Runtime.CompilerServices.ClientName("colorScale")]
		/// <summary>
		/// Scales between values and bounds for the Color property of areas.
		/// </summary>
		public ColorScaleDescription ColorScale 
		{
			get
			{
				return _colorScale;
			}
			set
			{
				_colorScale = value;
				MarkDirty("ColorScale");
			}
		}
		#endregion //ColorScale

		#region ColorMemberPath
		// DN API, Name=colorMemberPath, Type=string
		[System.Runtime.CompilerServices.ClientName("colorMemberPath")]
		/// <summary>
		/// Path to data item member, which values should be used as colors.
		/// </summary>
		public System.String ColorMemberPath 
		{
			get
			{
				return _colorMemberPath;
			}
			set
			{
				_colorMemberPath = value;
				MarkDirty("ColorMemberPath");
			}
		}
		#endregion //ColorMemberPath

		#endregion //Properties
	}

	/// <summary>
	/// Describes the structure of the ScatterAreaSeriesDescription object.
	/// </summary>
	public class ScatterAreaSeriesDescriptionMetadata
	{
		#region Members
		private static Dictionary<string, string> _metadata;
		#endregion //Members

		#region Methods

		#region EnsureMetadata
		/// <summary>
		/// The map is filled before ColorScale is registered. Both steps run only on the first
		/// call.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null) 
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(context, (Dictionary<string, string>)_metadata);

				// Registers ColorScaleDescription so the context can resolve the
				// "ExportedType:ColorScale" entry of the ColorScale property.
				ColorScaleDescriptionMetadata.Register(context);
			}
		}
		#endregion //EnsureMetadata

		#region FillMetadata
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// The base triangulation entries are added first, and this type's two entries after
			// them.
			ScatterTriangulationSeriesDescriptionMetadata.FillMetadata(context, metadata);
			metadata["ColorScale"] = "ExportedType:ColorScale";	// Value type ColorScale
			metadata["ColorMemberPath"] = "String";	// Value type string
		}
		#endregion //FillMetadata

		#region Register
		// DN API, Type=ScatterAreaSeriesDescription
		/// <summary>
		/// Registers the ScatterAreaSeriesDescription type with the stub infrastructure.
		/// </summary>
		/// <param name="context">The TypeDescriptionContext controlling the registration context.</param>
		/// <remarks>
		/// Call this method with a TypeDescriptionContext to register the ScatterAreaSeriesDescription type.
		/// Passing the same context is guaranteed to prevent multiple registrations.		
		/// </remarks>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// "ScatterAreaSeries" must equal this class's Type override so the factory matches the
			// serialized type name.
			context.RegisterDescriptionConstructor("ScatterAreaSeries", () => new ScatterAreaSeriesDescription());
			context.Register("ScatterAreaSeries", _metadata);
		}
		#endregion //Register

		#endregion //Methods
	}

	/// <summary>
	/// Provides registration for the ScatterAreaSeriesDescription type with the Infragistics workspace.
	/// </summary>
	[DontObfuscateAttribute()]
	public class ScatterAreaSeriesDescriptionModule
	{
		#region Methods

		#region Register
		/// <summary>
		/// Registers the ScatterAreaSeriesDescription type with the provided context.
		/// </summary>
		/// <param name="context">The context to register the ScatterAreaSeriesDescription type with.</param>
		/// <remarks>
		/// Calling this method will result in the TypeDescriptionContext tracking the registered type.
		/// </remarks>
		public static void Register(TypeDescriptionContext context)
		{
			ScatterAreaSeriesDescriptionMetadata.Register(context);
		}
		#endregion //Register

		#endregion //Methods
	}
}
