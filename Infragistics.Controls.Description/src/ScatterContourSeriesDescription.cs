using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Description
{
	// DN API, Type=ScatterContourSeriesDescription, _inherited=1, Name=ScatterTriangulationSeriesDescription,
	/// <summary>
	/// Describes the ScatterContourSeries based on data provided into XamDataChart.
	/// </summary>
	[DontHideAttribute()]
	[DontObfuscateAttribute()]
	public class ScatterContourSeriesDescription : ScatterTriangulationSeriesDescription
	{
		#region Members
		private System.String _valueMemberPath;
		private ValueBrushScaleDescription _fillScale;
		private ContourValueResolverDescription _valueResolver;
		#endregion //Members

		#region Base class overrides

		#region Type
		/// <summary>
		/// Returns the type of this description element.
		/// </summary>
		public override string Type { get { return "ScatterContourSeries"; } }
		#endregion //Type

		#endregion //Base class overrides

		#region Constructor
		/// <summary>
		/// Creates a new ScatterContourSeriesDescription instance	.
		/// </summary>
		public ScatterContourSeriesDescription() 
		{
		}
		#endregion //Constructor

		#region Properties

		#region ValueMemberPath
		// DN API, Name=valueMemberPath, Type=string
		[System.Runtime.CompilerServices.ClientName("valueMemberPath")]
		/// <summary>
		/// Gets or sets the property path to extract value from a data item.
		/// </summary>
		public System.String ValueMemberPath 
		{
			get
			{
				return _valueMemberPath;
			}
			set
			{
				_valueMemberPath = value;
				MarkDirty("ValueMemberPath");
			}
		}
		#endregion //ValueMemberPath

		#region FillScale
		// DN API, Name=fillScale, Type=ExportedType:ValueBrushScale
		[System.Runtime.CompilerServices.ClientName("fillScale")]
		/// <summary>
		/// Scale that is being used to determine the colors of the created contours.
		/// </summary>
		public ValueBrushScaleDescription FillScale 
		{
			get
			{
				return _fillScale;
			}
			set
			{
				_fillScale = value;
				MarkDirty("FillScale");
			}
		}
		#endregion //FillScale

		#region ValueResolver
		// DN API, Name=valueResolver, Type=ExportedType:ContourValueResolver
		[System.Runtime.CompilerServices.ClientName("valueResolver")]
		/// <summary>
		/// Gets or sets the ValueResolver.
		/// </summary>
		public ContourValueResolverDescription ValueResolver 
		{
			get
			{
				return _valueResolver;
			}
			set
			{
				_valueResolver = value;
				MarkDirty("ValueResolver");
			}
		}
		#endregion //ValueResolver

		#endregion //Properties
	}

	/// <summary>
	/// Describes the structure of the ScatterContourSeriesDescription object.
	/// </summary>
	public class ScatterContourSeriesDescriptionMetadata
	{
		#region Members
		private static Dictionary<string, string> _metadata;
		#endregion //Members

		#region Methods

		#region EnsureMetadata
		/// <summary>
		/// The map is filled first. The two referenced types are then registered so their
		/// ExportedType tags resolve.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null) 
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(context, (Dictionary<string, string>)_metadata);

				// Registers ValueBrushScale for FillScale and ContourValueResolver for
				// ValueResolver. Both run only on the first call.
				ValueBrushScaleDescriptionMetadata.Register(context);
				ContourValueResolverDescriptionMetadata.Register(context);
			}
		}
		#endregion //EnsureMetadata

		#region FillMetadata
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// The triangulation base entries come first. This type then adds value, fill scale and
			// resolver entries.
			ScatterTriangulationSeriesDescriptionMetadata.FillMetadata(context, metadata);
			metadata["ValueMemberPath"] = "String";	// Value type string
			metadata["FillScale"] = "ExportedType:ValueBrushScale";	// Value type ValueBrushScale
			metadata["ValueResolver"] = "ExportedType:ContourValueResolver";	// Value type ContourValueResolver
		}
		#endregion //FillMetadata

		#region Register
		// DN API, Type=ScatterContourSeriesDescription
		/// <summary>
		/// Registers the ScatterContourSeriesDescription type with the stub infrastructure.
		/// </summary>
		/// <param name="context">The TypeDescriptionContext controlling the registration context.</param>
		/// <remarks>
		/// Call this method with a TypeDescriptionContext to register the ScatterContourSeriesDescription type.
		/// Passing the same context is guaranteed to prevent multiple registrations.		
		/// </remarks>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// "ScatterContourSeries" must match the Type override so the factory can be found by
			// type name.
			context.RegisterDescriptionConstructor("ScatterContourSeries", () => new ScatterContourSeriesDescription());
			context.Register("ScatterContourSeries", _metadata);
		}
		#endregion //Register

		#endregion //Methods
	}

	/// <summary>
	/// Provides registration for the ScatterContourSeriesDescription type with the Infragistics workspace.
	/// </summary>
	[DontObfuscateAttribute()]
	public class ScatterContourSeriesDescriptionModule
	{
		#region Methods

		#region Register
		/// <summary>
		/// Registers the ScatterContourSeriesDescription type with the provided context.
		/// </summary>
		/// <param name="context">The context to register the ScatterContourSeriesDescription type with.</param>
		/// <remarks>
		/// Calling this method will result in the TypeDescriptionContext tracking the registered type.
		/// </remarks>
		public static void Register(TypeDescriptionContext context)
		{
			ScatterContourSeriesDescriptionMetadata.Register(context);
		}
		#endregion //Register

		#endregion //Methods
	}
}
