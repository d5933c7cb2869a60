using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	// DN API, Type=ScatterLineSeriesDescription, _inherited=1, Name=ScatterBaseDescription,
	/// <summary>
	/// A description for a ScatterLineSeries
	/// </summary>
	[DontHideAttribute()]
	[DontObfuscateAttribute()]
	public class ScatterLineSeriesDescription : ScatterBaseDescription
	{
		#region Members
		private System.String _unknownValuePlotting;
		#endregion //Members

		#region Base class overrides

		#region Type
		/// <summary>
		/// Returns the type of this description element.
		/// </summary>
		public override string Type { get { return "ScatterLineSeries"; } }
		#endregion //Type

		#endregion //Base class overrides

		#region Constructor
		/// <summary>
		/// Creates a new ScatterLineSeriesDescription instance	.
		/// </summary>
		public ScatterLineSeriesDescription() 
		{
		}
		#endregion //Constructor

		#region Properties

		#region UnknownValuePlotting
		// DN API, Name=unknownValuePlotting, Orig_type=string:UnknownValuePlotting, Type=string
		[System.Runtime.CompilerServices.ClientName("unknownValuePlotting")]
		/// <summary>
		/// Gets or sets the value plotting method for the series.
		/// </summary>
		public System.String UnknownValuePlotting 
		{
			get
			{
				return _unknownValuePlotting;
			}
			set
			{
				_unknownValuePlotting = value;
				MarkDirty("UnknownValuePlotting");
			}
		}
		#endregion //UnknownValuePlotting

		#endregion //Properties
	}

	/// <summary>
	/// Describes the structure of the ScatterLineSeriesDescription object.
	/// </summary>
	public class ScatterLineSeriesDescriptionMetadata
	{
		#region Members
		private static Dictionary<string, string> _metadata;
		#endregion //Members

		#region Methods

		#region EnsureMetadata
		/// <summary>
		/// No referenced types need registering, because this type adds only an enumeration-valued
		/// string.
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
			// The ScatterBase entries come first, including the axis references and trend line
			// settings. One entry is added after them.
			ScatterBaseDescriptionMetadata.FillMetadata(context, metadata);
			// Stored as a string, but tagged as the UnknownValuePlotting enumeration.
			metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";	// Value type string
		}
		#endregion //FillMetadata

		#region Register
		// DN API, Type=ScatterLineSeriesDescription
		/// <summary>
		/// Registers the ScatterLineSeriesDescription type with the stub infrastructure.
		/// </summary>
		/// <param name="context">The TypeDescriptionContext controlling the registration context.</param>
		/// <remarks>
		/// Call this method with a TypeDescriptionContext to register the ScatterLineSeriesDescription type.
		/// Passing the same context is guaranteed to prevent multiple registrations.		
		/// </remarks>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// "ScatterLineSeries" must equal this class's Type override so the factory matches the
			// type name.
			context.RegisterDescriptionConstructor("ScatterLineSeries", () => new ScatterLineSeriesDescription());
			context.Register("ScatterLineSeries", _metadata);
		}
		#endregion //Register

		#endregion //Methods
	}

	/// <summary>
	/// Provides registration for the ScatterLineSeriesDescription type with the Infragistics workspace.
	/// </summary>
	[DontObfuscateAttribute()]
	public class ScatterLineSeriesDescriptionModule
	{
		#region Methods

		#region Register
		/// <summary>
		/// Registers the ScatterLineSeriesDescription type with the provided context.
		/// </summary>
		/// <param name="context">The context to register the ScatterLineSeriesDescription type with.</param>
		/// <remarks>
		/// Calling this method will result in the TypeDescriptionContext tracking the registered type.
		/// </remarks>
		public static void Register(TypeDescriptionContext context)
		{
			ScatterLineSeriesDescriptionMetadata.Register(context);
		}
		#endregion //Register

		#endregion //Methods
	}
}
