using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	// DN API, Type=RingSeriesDescription, _inherited=1, Name=RingSeriesBaseDescription,
	/// <summary>
	/// The RingSeriesDescription.
	/// </summary>
	[DontHideAttribute()]
	[DontObfuscateAttribute()]
	public class RingSeriesDescription : RingSeriesBaseDescription
	{
		#region Members
		private RingDescription _ring;
		#endregion //Members

		#region Base class overrides

		#region Type
		/// <summary>
		/// Returns the type of this description element.
		/// </summary>
		public override string Type { get { return "RingSeries"; } }
		#endregion //Type

		#endregion //Base class overrides

		#region Constructor
		/// <summary>
		/// Creates a new RingSeriesDescription instance	.
		/// </summary>
		public RingSeriesDescription() 
		{
		}
		#endregion //Constructor

		#region Properties

		#region Ring
		// DN API, Name=ring, Type=ExportedType:Ring
		[System.Runtime.CompilerServices.ClientName("ring")]
		/// <summary>
		/// Gets or sets the Ring.
		/// </summary>
		public RingDescription Ring 
		{
			get
			{
				return _ring;
			}
			set
			{
				_ring = value;
				MarkDirty("Ring");
			}
		}
		#endregion //Ring

		#endregion //Properties
	}

	/// <summary>
	/// Describes the structure of the RingSeriesDescription object.
	/// </summary>
	public class RingSeriesDescriptionMetadata
	{
		#region Members
		private static Dictionary<string, string> _metadata;
		#endregion //Members

		#region Methods

		#region EnsureMetadata
		/// <summary>
		/// The map is filled once and cached in a static field. Registering with a second context
		/// reuses that same dictionary instance.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null) 
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(context, (Dictionary<string, string>)_metadata);

				// Ring and RingSeries refer to each other. Ring's own EnsureMetadata registers
				// RingSeriesBase, not RingSeries, so this does not recurse back here.
				RingDescriptionMetadata.Register(context);
			}
		}
		#endregion //EnsureMetadata

		#region FillMetadata
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// The base entries are written first, and the derived entries after them. A key
			// present in both keeps the derived value.
			RingSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
			metadata["Ring"] = "ExportedType:Ring";	// Value type Ring
		}
		#endregion //FillMetadata

		#region Register
		// DN API, Type=RingSeriesDescription
		/// <summary>
		/// Registers the RingSeriesDescription type with the stub infrastructure.
		/// </summary>
		/// <param name="context">The TypeDescriptionContext controlling the registration context.</param>
		/// <remarks>
		/// Call this method with a TypeDescriptionContext to register the RingSeriesDescription type.
		/// Passing the same context is guaranteed to prevent multiple registrations.		
		/// </remarks>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// "RingSeries" must match this class's Type override. Otherwise a serialized type name
			// finds no factory.
			context.RegisterDescriptionConstructor("RingSeries", () => new RingSeriesDescription());
			context.Register("RingSeries", _metadata);
		}
		#endregion //Register

		#endregion //Methods
	}

	/// <summary>
	/// Provides registration for the RingSeriesDescription type with the Infragistics workspace.
	/// </summary>
	[DontObfuscateAttribute()]
	public class RingSeriesDescriptionModule
	{
		#region Methods

		#region Register
		/// <summary>
		/// Registers the RingSeriesDescription type with the provided context.
		/// </summary>
		/// <param name="context">The context to register the RingSeriesDescription type with.</param>
		/// <remarks>
		/// Calling this method will result in the TypeDescriptionContext tracking the registered type.
		/// </remarks>
		public static void Register(TypeDescriptionContext context)
		{
			// Module entry point that only forwards to the metadata Register.
			RingSeriesDescriptionMetadata.Register(context);
		}
		#endregion //Register

		#endregion //Methods
	}
}
