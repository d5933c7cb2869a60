using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	// DN API, Type=RowSeparatorDescription, _inherited=1, Name=DefinitionBaseDescription,
	/// <summary>
	/// A description for a RowSeparator
	/// </summary>
	[DontHideAttribute()]
	[DontObfuscateAttribute()]
	public class RowSeparatorDescription : DefinitionBaseDescription
	{
		#region Base class overrides

		#region Type
		/// <summary>
		/// Returns the type of this description element.
		/// </summary>
		public override string Type { get { return "RowSeparator"; } }
		#endregion //Type

		#endregion //Base class overrides

		#region Constructor
		/// <summary>
		/// Creates a new RowSeparatorDescription instance	.
		/// </summary>
		public RowSeparatorDescription() 
		{
		}
		#endregion //Constructor
	}

	/// <summary>
	/// Describes the structure of the RowSeparatorDescription object.
	/// </summary>
	public class RowSeparatorDescriptionMetadata
	{
		#region Members
		private static Dictionary<string, string> _metadata;
		#endregion //Members

		#region Methods

		#region EnsureMetadata
		/// <summary>
		/// This type adds no properties, so its map holds only the DefinitionBase entries.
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
			DefinitionBaseDescriptionMetadata.FillMetadata(context, metadata);
		}
		#endregion //FillMetadata

		#region Register
		// DN API, Type=RowSeparatorDescription
		/// <summary>
		/// Registers the RowSeparatorDescription type with the stub infrastructure.
		/// </summary>
		/// <param name="context">The TypeDescriptionContext controlling the registration context.</param>
		/// <remarks>
		/// Call this method with a TypeDescriptionContext to register the RowSeparatorDescription type.
		/// Passing the same context is guaranteed to prevent multiple registrations.		
		/// </remarks>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// "RowSeparator" must match this class's Type override, or the factory cannot be found
			// by type name.
			context.RegisterDescriptionConstructor("RowSeparator", () => new RowSeparatorDescription());
			context.Register("RowSeparator", _metadata);
		}
		#endregion //Register

		#endregion //Methods
	}

	/// <summary>
	/// Provides registration for the RowSeparatorDescription type with the Infragistics workspace.
	/// </summary>
	[DontObfuscateAttribute()]
	public class RowSeparatorDescriptionModule
	{
		#region Methods

		#region Register
		/// <summary>
		/// Registers the RowSeparatorDescription type with the provided context.
		/// </summary>
		/// <param name="context">The context to register the RowSeparatorDescription type with.</param>
		/// <remarks>
		/// Calling this method will result in the TypeDescriptionContext tracking the registered type.
		/// </remarks>
		public static void Register(TypeDescriptionContext context)
		{
			// Module entry point that forwards to RowSeparatorDescriptionMetadata.Register.
			RowSeparatorDescriptionMetadata.Register(context);
		}
		#endregion //Register

		#endregion //Methods
	}
}
