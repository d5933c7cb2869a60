using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	// DN API, Type=RowSeparatorInfoDescription, _inherited=1, Name=CellInfoDescription, _marshalByValue=true, _marshalByValueAlias=RowSeparatorModel
	/// <summary>
	/// Contains information about the grid row separator.
	/// </summary>
	[DontHideAttribute()]
	[DontObfuscateAttribute()]
	public class RowSeparatorInfoDescription : CellInfoDescription
	{
		#region Base class overrides

		#region Type
		/// <summary>
		/// Returns the type of this description element.
		/// </summary>
		public override string Type { get { return "RowSeparatorInfo"; } }
		#endregion //Type

		#endregion //Base class overrides

		#region Constructor
		/// <summary>
		/// Creates a new RowSeparatorInfoDescription instance	.
		/// </summary>
		public RowSeparatorInfoDescription() 
		{
		}
		#endregion //Constructor

		#region Marshaling
		/// <summary>
		/// Indicates whether the object is marshaled by value.
		/// </summary>
		[field: DontObfuscate()]
		private static bool __marshalByValue = true;
		/// <summary>
		/// Indicates the alias to use for marshaling by value.
		/// </summary>
		[field: DontObfuscate()]
		private static string __marshalByValueAlias = "RowSeparatorModel";
		#endregion //Marshaling
	}

	/// <summary>
	/// Describes the structure of the RowSeparatorInfoDescription object.
	/// </summary>
	public class RowSeparatorInfoDescriptionMetadata
	{
		#region Members
		private static Dictionary<string, string> _metadata;
		#endregion //Members

		#region Methods

		#region EnsureMetadata
		/// <summary>
		/// This type adds no properties, so the cached map holds only the CellInfo entries.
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
			CellInfoDescriptionMetadata.FillMetadata(context, metadata);
		}
		#endregion //FillMetadata

		#region Register
		// DN API, Type=RowSeparatorInfoDescription
		/// <summary>
		/// Registers the RowSeparatorInfoDescription type with the stub infrastructure.
		/// </summary>
		/// <param name="context">The TypeDescriptionContext controlling the registration context.</param>
		/// <remarks>
		/// Call this method with a TypeDescriptionContext to register the RowSeparatorInfoDescription type.
		/// Passing the same context is guaranteed to prevent multiple registrations.		
		/// </remarks>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The key "RowSeparatorInfo" must equal this class's Type. The marshal-by-value alias
			// "RowSeparatorModel" is a separate name and is not used here.
			context.RegisterDescriptionConstructor("RowSeparatorInfo", () => new RowSeparatorInfoDescription());
			context.Register("RowSeparatorInfo", _metadata);
		}
		#endregion //Register

		#endregion //Methods
	}
}
