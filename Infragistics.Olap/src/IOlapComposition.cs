using System;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Olap
{
	/// <summary>
	/// Defines methods that manage Composition connectors for the OLAP Platform
	/// </summary>
	public interface IOlapComposition
	{
		/// <summary>
		/// Registers T under the given connector interface types.
		/// </summary>
		void AddOlapPart<T>(params Type[] interfaceConnectors) where T : class;

        /// <summary>
        /// Resolves a registered part of type T, passing parameters to it.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "T", Justification = "Needs type discrimination.")]
		T ResolveOlapPart<T>(params object[] parameters) where T : class;
	}
}
