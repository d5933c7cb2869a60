/*
 * Defines the bit flags a syntax node carries and the node interface that exposes them; each node
 * is also an item of a hierarchical array.
 */
using System;
using Infragistics.Documents.Lexing;

namespace Infragistics.Documents.Parsing
{
	[Flags]
	internal enum SyntaxNodeFlags : ushort
	{
		None = 0x0,

		#region InvariantFlags Group

		IsMissing = 0x01,
		IsSkipped = 0x02,

		/// <summary>
		/// This value includes the ContainsDiagnostics bit, so a test for ContainsDiagnostics also
		/// matches nodes with their own diagnostics; IsIncludedInTree and HasAnnotationsAttached
		/// pair up the same way.
		/// </summary>
		HasDiagnosticsAttached = 0x04 | ContainsDiagnostics,	// 0x0C
		ContainsDiagnostics = 0x08,

		IsIncludedInTree = 0x10 | HasIncludedNodesInTree,		// 0x30
		HasIncludedNodesInTree = 0x20,

		HasAnnotationsAttached = 0x40 | ContainsAnnotations,	// 0xC0
		ContainsAnnotations = 0x80,

		#endregion // InvariantFlags Group

		#region InheritedFlags Group

		IncludeFirstParentNonTerminal = 0x100,
		IsRepetitionConstructionNode = 0x200,

		#endregion // InheritedFlags Group


		#region Masks

		InvariantFlags = IsMissing | IsSkipped | IsIncludedInTree /* 0x33 */,

		InheritedFlags = IsRepetitionConstructionNode | ContainsAnnotations | ContainsDiagnostics /* 0x288 */,

		#endregion // Masks
	}

	internal interface ISyntaxNode : IHierarchicalArrayItem< ISyntaxNode >
	{
		SyntaxNodeFlags Flags { get; }
	}
}
