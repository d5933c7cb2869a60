using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	// DN API, Type=ScalerParamsDescription, _inherited=1, Name=Description,
	/// <summary>
	/// Describes the ScalerParams.
	/// </summary>
	[DontHideAttribute()]
	[DontObfuscateAttribute()]
	public class ScalerParamsDescription : Description
	{
		#region Members
		private System.Double _referenceValue;
		#endregion //Members

		#region Base class overrides

		#region Type
		/// <summary>
		/// Returns the type of this description element.
		/// </summary>
		public virtual string Type { get { return "ScalerParams"; } }
		#endregion //Type

		#endregion //Base class overrides

		#region Constructor
		/// <summary>
		/// Creates a new ScalerParamsDescription instance	.
		/// </summary>
		public ScalerParamsDescription() 
		{
		}
		#endregion //Constructor

		#region Properties

		#region ReferenceValue
		// DN API, Name=referenceValue, Orig=number, Type=double
		[System.Runtime.CompilerServices.ClientName("referenceValue")]
		/// <summary>
		/// Gets or sets the reference value.
		/// </summary>
		public System.Double ReferenceValue 
		{
			get
			{
				return _referenceValue;
			}
			set
			{
				_referenceValue = value;
				MarkDirty("ReferenceValue");
			}
		}
		#endregion //ReferenceValue

		#endregion //Properties
	}

	/// <summary>
	/// Describes the structure of the ScalerParamsDescription object.
	/// </summary>
	public class ScalerParamsDescriptionMetadata
	{
		#region Members
		private static Dictionary<string, string> _metadata;
		#endregion //Members

		#region Methods

		#region EnsureMetadata
		/// <summary>
		/// The map is built once per process and then reused for every context.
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
			// The key must match MarkDirty("ReferenceValue"). "Number:double" mirrors the Double
			// field.
			metadata["ReferenceValue"] = "Number:double";	// Value type double
		}
		#endregion //FillMetadata

		#region Register
		// DN API, Type=ScalerParamsDescription
		/// <summary>
		/// Registers the ScalerParamsDescription type with the stub infrastructure.
		/// </summary>
		/// <param name="context">The TypeDescriptionContext controlling the registration context.</param>
		/// <remarks>
		/// Call this method with a TypeDescriptionContext to register the ScalerParamsDescription type.
		/// Passing the same context is guaranteed to prevent multiple registrations.		
		/// </remarks>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// "ScalerParams" must match this class's Type property so the registered constructor
			// can be located.
			context.RegisterDescriptionConstructor("ScalerParams", () => new ScalerParamsDescription());
			context.Register("ScalerParams", _metadata);
		}
		#endregion //Register

		#endregion //Methods
	}
}
