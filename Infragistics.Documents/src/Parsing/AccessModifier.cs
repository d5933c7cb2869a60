using System;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Flags specifying access modifiers.
	/// </summary>
	[Flags]
	internal enum AccessModifier : short
	{
		/// <summary>
		/// Private access modifier. Accessible only to the containing type.
		/// </summary>
		Private = 0x0001,

		/// <summary>
		/// Public access modifier. Accessible to all types in all assemblies.
		/// </summary>
		Public = 0x0002,

		/// <summary>
		/// Internal access modifier. Accessible only to types within the containing assembly.
		/// </summary>
		Internal = 0x0004,

		/// <summary>
		/// Protected access modifier. Accessible to the containing type and all the derived types.
		/// </summary>
		Protected = 0x0008,

		/// <summary>
		/// Static access modifier. Member belongs to the type rather than class instance.
		/// </summary>
		Static = 0x0010,

		/// <summary>
		/// Abstract access modifier. Member must be overridden by a derived type.
		/// </summary>
		Abstract = 0x0020,

		/// <summary>
		/// Override access modifier. Member overrides an identically named member of the base class.
		/// </summary>
		Override = 0x0040,

		/// <summary>
		/// Sealed access modifier. Member cannot be overridden. In C# has to be applied in conjunction with Override.
		/// </summary>
		Sealed = 0x0080,

		/// <summary>
		/// Partial access modifier. Indicates that the member can be extended in another source file.
		/// </summary>
		Partial = 0x0100,

		/// <summary>
		/// Const access modifier. Value is a compile-time constant.
		/// </summary>
		Const = 0x0200,

		/// <summary>
		/// Private access modifier with the Static flag.
		/// </summary>
		PrivateStatic = Private | Static,

		/// <summary>
		/// Public access modifier with the Static flag.
		/// </summary>
		PublicStatic = Public | Static,

		/// <summary>
		/// Access modifier which combined the visibility behavior of both Internal and Protected.
		/// </summary>
		ProtectedInternal = Internal | Protected,

		/// <summary>
		/// Access modifier which combined the behavior of both Protected and Override.
		/// </summary>
		ProtectedOverride = Protected | Override
	}
}
