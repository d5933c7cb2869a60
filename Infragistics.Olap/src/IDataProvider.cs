/*
 * Public contract for loading an OLAP schema, cubes, metadata and members. Loading follows the
 * event-based asynchronous pattern: each LoadXxxAsync method returns void and has a
 * LoadXxxCompleted event with the matching name. Cubes are loaded for a catalog name, the schema
 * needs no argument, and every other loader takes the ICube to read from.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
    public interface IDataProvider
    {
		/// <summary>
		/// Each SuppressMessage here silences code-analysis rule CA1716 for the word Event and has
		/// no effect at run time.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Event", Justification = "Follows the .NET pattern.")]
		event EventHandler<LoadSchemaCompletedEventArgs> LoadSchemaCompleted;
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Event", Justification = "Follows the .NET pattern.")]
		event EventHandler<LoadCubesCompletedEventArgs> LoadCubesCompleted;
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Event", Justification = "Follows the .NET pattern.")]
		event EventHandler<AsyncCompletedEventArgs> LoadMeasureGroupDimensionsCompleted;
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Event", Justification = "Follows the .NET pattern.")]
		event EventHandler<AsyncCompletedEventArgs> LoadMeasureGroupsCompleted;
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Event", Justification = "Follows the .NET pattern.")]
		event EventHandler<AsyncCompletedEventArgs> LoadMeasuresCompleted;
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Event", Justification = "Follows the .NET pattern.")]
		event EventHandler<AsyncCompletedEventArgs> LoadKpisCompleted;
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Event", Justification = "Follows the .NET pattern.")]
		event EventHandler<AsyncCompletedEventArgs> LoadDimensionsCompleted;
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Event", Justification = "Follows the .NET pattern.")]
		event EventHandler<AsyncCompletedEventArgs> LoadMembersCompleted;


		IConnectionSettings ConnectionSettings { get; }

		void LoadSchemaAsync();
		void LoadCubesAsync(string catalogName);
		void LoadDimensionsAsync(ICube cube);
		void LoadMeasureGroupDimensionsAsync(ICube cube);
		void LoadMeasureGroupsAsync(ICube cube);
		void LoadMeasuresAsync(ICube cube);
		void LoadKpisAsync(ICube cube);
		/// <summary>
		/// Four overloads choose where member loading starts: a member, a filter member, a level or
		/// a whole hierarchy.
		/// </summary>
		void LoadMembersAsync(ICube cube, IMember member);
		void LoadMembersAsync(ICube cube, IFilterMember filterMember);
		void LoadMembersAsync(ICube cube, ILevel level);
		void LoadMembersAsync(ICube cube, IHierarchy hierarchy);
		/// <summary>
		/// Unlike the Async loaders, it names its result receiver in its own signature: a callback
		/// over the filter view model and a PrefilteredMemberInfo; treeOpValue is a plain int.
		/// </summary>
		void LoadMembers(ICube cube, IFilterViewModel filterViewModel, string memberUniqueName, int treeOpValue,
						 Action<IFilterViewModel, PrefilteredMemberInfo> action);
	}
}
