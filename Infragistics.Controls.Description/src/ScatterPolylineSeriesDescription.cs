using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	// DN API, Type=ScatterPolylineSeriesDescription, _inherited=1, Name=ShapeSeriesBaseDescription,
	/// <summary>
	/// The ScatterPolylineSeriesDescription.
	/// </summary>
	[DontHideAttribute()]
	[DontObfuscateAttribute()]
	public class ScatterPolylineSeriesDescription : ShapeSeriesBaseDescription
	{
		#region Members
		private StyleDescription _shapeStyle;
		#endregion //Members

		#region Base class overrides

		#region Type
		/// <summary>
		/// Returns the type of this description element.
		/// </summary>
		public override string Type { get { return "ScatterPolylineSeries"; } }
		#endregion //Type

		#endregion //Base class overrides

		#region Constructor
		/// <summary>
		/// Creates a new ScatterPolylineSeriesDescription instance	.
		/// </summary>
		public ScatterPolylineSeriesDescription() 
		{
		}
		#endregion //Constructor

		#region Properties

		#region ShapeStyle
		// DN API, Name=shapeStyle, Type=ExportedType:Style
		[System.Runtime.CompilerServices.ClientName("shapeStyle")]
		/// <summary>
		/// Gets or sets the ShapeStyle.
		/// </summary>
		public StyleDescription ShapeStyle 
		{
			get
			{
				return _shapeStyle;
			}
			set
			{
				_shapeStyle = value;
				MarkDirty("ShapeStyle");
			}
		}
		#endregion //ShapeStyle

		#endregion //Properties
	}

	/// <summary>
	/// Describes the structure of the ScatterPolylineSeriesDescription object.
	/// </summary>
	public class ScatterPolylineSeriesDescriptionMetadata
	{
		#region Members
		private static Dictionary<string, string> _metadata;
		#endregion //Members

		#region Methods

		#region EnsureMetadata
		/// <summary>
		/// The polyline map is cached once, and StyleDescription is registered alongside it on the
		/// first call.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null) 
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(context, (Dictionary<string, string>)_metadata);

				StyleDescriptionMetadata.Register(context);
			}
		}
		#endregion //EnsureMetadata

		#region FillMetadata
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// Only ShapeStyle is added on top of the ShapeSeriesBase entries. Unlike the polygon
			// series, there are no marker entries here.
			ShapeSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
			metadata["ShapeStyle"] = "ExportedType:Style";	// Value type Style
		}
		#endregion //FillMetadata

		#region Register
		// DN API, Type=ScatterPolylineSeriesDescription
		/// <summary>
		/// Registers the ScatterPolylineSeriesDescription type with the stub infrastructure.
		/// </summary>
		/// <param name="context">The TypeDescriptionContext controlling the registration context.</param>
		/// <remarks>
		/// Call this method with a TypeDescriptionContext to register the ScatterPolylineSeriesDescription type.
		/// Passing the same context is guaranteed to prevent multiple registrations.		
		/// </remarks>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// "ScatterPolylineSeries" must match this class's Type override so the factory is
			// keyed correctly.
			context.RegisterDescriptionConstructor("ScatterPolylineSeries", () => new ScatterPolylineSeriesDescription());
			context.Register("ScatterPolylineSeries", _metadata);
		}
		#endregion //Register

		#endregion //Methods
	}

	/// <summary>
	/// Provides registration for the ScatterPolylineSeriesDescription type with the Infragistics workspace.
	/// </summary>
	[DontObfuscateAttribute()]
	public class ScatterPolylineSeriesDescriptionModule
	{
		#region Methods

		#region Register
		/// <summary>
		/// Registers the ScatterPolylineSeriesDescription type with the provided context.
		/// </summary>
		/// <param name="context">The context to register the ScatterPolylineSeriesDescription type with.</param>
		/// <remarks>
		/// Calling this method will result in the TypeDescriptionContext tracking the registered type.
		/// </remarks>
		public static void Register(TypeDescriptionContext context)
		{
			// Module entry point that forwards to
			// ScatterPolylineSeriesDescriptionMetadata.Register.
			ScatterPolylineSeriesDescriptionMetadata.Register(context);
		}
		#endregion //Register

		#endregion //Methods
	}
}
