/*
 * Orders a project's tasks so that each task comes after the tasks it depends on, and reports
 * groups of tasks whose links form cycles. The private constructor builds one vertex per task and
 * edges from dependency links, and optionally from each subtask to its summary. The instance
 * TopologicalSort then consumes that graph. A queue-based pass emits every task not blocked by a
 * cycle, and a two-pass depth-first search over what remains splits it into strongly connected
 * components and flags the cyclic ones. Sorting mutates the graph, so each public TopologicalSort
 * call builds a new instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Infragistics;

namespace Infragistics.Controls.Schedules
{
	internal class TaskDependencyGraph
	{
		#region Enums

		/// <summary>
		/// Bits recording which depth-first pass of the cycle search has visited a vertex; both
		/// passes share one field per vertex.
		/// </summary>
		[Flags]
		private enum TraversalState
		{
			Default = 0,
			PerformedFirstPass = 1,
			PerformedSecondPass = 1 << 1,
		}

		#endregion Enums

		#region Classes

		private class Vertex
		{
			#region Member Variables

			/// <summary>
			/// These two maps hold each edge from both ends: the key is the neighbouring vertex and
			/// the value is the set of links that produced the edge, which holds null for summary
			/// edges.
			/// </summary>
			private Dictionary<Vertex, HashSet<ProjectTaskDependency>> _dependsUpon;
			private Dictionary<Vertex, HashSet<ProjectTaskDependency>> _dependents;
			private readonly ProjectTask _task;
			private TraversalState _traversalState;

			#endregion Member Variables

			#region Constructor

			public Vertex(ProjectTask task)
			{
				_task = task;
			}

			#endregion Constructor

			#region Public Methods

			/// <summary>
			/// Records the edge this→dependent in both vertices' maps so it can be walked either
			/// way; several links between one pair share a set, and adding the same link twice
			/// leaves one entry.
			/// </summary>
			public void AddDependent(Vertex dependent, ProjectTaskDependency link)
			{
				HashSet<ProjectTaskDependency> depencyHash;

				if (!this.Dependents.TryGetValue(dependent, out depencyHash))
				{
					depencyHash = new HashSet<ProjectTaskDependency>();
					this.Dependents.Add(dependent, depencyHash);
				}

				depencyHash.Add(link);

				if (!dependent.DependsUponVertices.TryGetValue(this, out depencyHash))
				{
					depencyHash = new HashSet<ProjectTaskDependency>();
					dependent.DependsUponVertices.Add(this, depencyHash);
				}

				depencyHash.Add(link);
			}

			#endregion Public Methods

			#region Properties

			/// <summary>
			/// Created on first read, so reading this on a vertex with no edges allocates an empty
			/// map; DoesDependOnOthers and HasDependents test the fields directly and allocate
			/// nothing.
			/// </summary>
			public Dictionary<Vertex, HashSet<ProjectTaskDependency>> DependsUponVertices
			{
				[System.Diagnostics.DebuggerStepThrough]
				get
				{
					if (_dependsUpon == null)
						_dependsUpon = new Dictionary<Vertex, HashSet<ProjectTaskDependency>>();

					return _dependsUpon;
				}
			}
			public Dictionary<Vertex, HashSet<ProjectTaskDependency>> Dependents
			{
				[System.Diagnostics.DebuggerStepThrough]
				get
				{
					if (_dependents == null)
						_dependents = new Dictionary<Vertex, HashSet<ProjectTaskDependency>>();

					return _dependents;
				}
			}
			public bool DoesDependOnOthers
			{
				get { return _dependsUpon != null && _dependsUpon.Count > 0; }
			}
			public bool HasDependents
			{
				get { return _dependents != null && _dependents.Count != 0; }
			}
			public ProjectTask Task
			{
				[System.Diagnostics.DebuggerStepThrough]
				get { return _task; }
			}

			#endregion Properties

			#region ShortCut Properties

			public Boolean PerformedFirstPass
			{
				[System.Diagnostics.DebuggerStepThrough]
				get
				{
					return this.GetTraversalState(TraversalState.PerformedFirstPass);
				}
				[System.Diagnostics.DebuggerStepThrough]
				set
				{
					this.SetTraversalState(TraversalState.PerformedFirstPass, value);
				}
			}

			public Boolean PerformedSecondPass
			{
				[System.Diagnostics.DebuggerStepThrough]
				get
				{
					return this.GetTraversalState(TraversalState.PerformedSecondPass);
				}
				[System.Diagnostics.DebuggerStepThrough]
				set
				{
					this.SetTraversalState(TraversalState.PerformedSecondPass, value);
				}
			}

			#endregion

			#region Private Methods

			private Boolean GetTraversalState(TraversalState traversalStateFlag)
			{
				return (_traversalState & traversalStateFlag) != 0;
			}

			/// <summary>
			/// Drops the whole edge this→dependent from both ends, discarding every link between
			/// the pair at once.
			/// </summary>
			public void RemoveDependency(Vertex dependent)
			{
				if (_dependents != null)
				{
					_dependents.Remove(dependent);

					if (dependent._dependsUpon != null)
						dependent._dependsUpon.Remove(this);
				}
			}

			#endregion Private Methods

			#region Private Methods

			private void SetTraversalState(TraversalState traversalStateFlag, Boolean set)
			{
				if (set)
					_traversalState |= traversalStateFlag;
				else
					_traversalState &= ~traversalStateFlag;
			}

			#endregion Private Methods

		}

		#endregion Classes

		#region Member Variables

		private Dictionary<ProjectTask, Vertex> _verticesByTask;
		/// <summary>
		/// Vertices with no incoming edge, which seed the acyclic pass; GetVertex adds each new
		/// vertex and AddDependencyRelationship removes it once it gains an incoming edge.
		/// </summary>
		private HashSet<Vertex> _verticiesNotDependingOnOthersSet;

		#endregion Member Variables

		#region Constructor

		private TaskDependencyGraph(
			ProjectTask anyTaskInProject,
			Boolean predecessorFirstOrdering, 
			Boolean summariesDependOnSubtasks,
			ProjectTaskDependency dependencyBeingAdded = null,
			HashSet<ProjectTaskDependency> ignoredDependencies = null)
		{
			// Starts from the root so the whole project is included whichever task the caller
			// passed.
			while (anyTaskInProject.Parent != null)
				anyTaskInProject = anyTaskInProject.Parent;

			_verticesByTask = new Dictionary<ProjectTask, Vertex>();
			_verticiesNotDependingOnOthersSet = new HashSet<Vertex>();

			anyTaskInProject.IterateTasks(true, task =>
			{
				Vertex sourceVertex = this.GetVertex(task);
				
				// Makes each summary a dependent of its subtasks, so a summary is ordered after
				// them.
				if (summariesDependOnSubtasks)
				{
					ProjectTask parentTask = task.Parent;

					if (parentTask != null)
						this.AddDependencyRelationship(sourceVertex, this.GetVertex(parentTask), null);
				}

				// The edge runs from the current task to dependency.To when
				// predecessorFirstOrdering is true and to dependency.From otherwise; the iterator
				// receives the negated flag.
				task.IterateCurrentAndAncestorDependencies(false == predecessorFirstOrdering, dependency =>
				{
					if (ignoredDependencies != null && ignoredDependencies.Contains(dependency))
						return true;

					ProjectTask dependentTask = predecessorFirstOrdering ? dependency.To : dependency.From;
					
					this.AddDependencyRelationshipRecursive(sourceVertex, dependentTask, dependency);

					return true;
				});
			});

			// The link being added is not yet in the project, so its edges are added here from
			// every task under its prerequisite end to the other end, and a cycle it would close
			// appears in the result.
			if (dependencyBeingAdded != null)
			{
				ProjectTask prerequisiteTask = false == predecessorFirstOrdering ? dependencyBeingAdded.To : dependencyBeingAdded.From;
				ProjectTask dependentTask = predecessorFirstOrdering ? dependencyBeingAdded.To : dependencyBeingAdded.From;

				prerequisiteTask.IterateTasks(true, subTask =>
				{
					this.AddDependencyRelationshipRecursive(this.GetVertex(subTask), dependentTask, dependencyBeingAdded);
				});
			}
		}

		#endregion Constructor  

		#region Private Methods

		/// <summary>
		/// Links source to dependentTask and to each task IterateTasks visits from it, so those
		/// tasks are ordered after source too.
		/// </summary>
		private void AddDependencyRelationshipRecursive(Vertex source, ProjectTask dependentTask, ProjectTaskDependency dependency)
		{
			dependentTask.IterateTasks(true, (subTask) =>
				{
					this.AddDependencyRelationship(source, this.GetVertex(subTask), dependency);
				});
		}

		private void AddDependencyRelationship(Vertex source, Vertex dependent, ProjectTaskDependency dependency)
		{
			// Removal must precede adding the edge, since afterwards DoesDependOnOthers is true; a
			// self-edge also removes the vertex from the start set.
			if (dependent.DoesDependOnOthers == false)
				_verticiesNotDependingOnOthersSet.Remove(dependent);

			source.AddDependent(dependent, dependency);
		}

		/// <summary>
		/// Second depth-first pass, following edges forward: puts into Item1 each vertex reachable
		/// from vertex that no earlier group claimed, which in first-pass order yields one strongly
		/// connected component, and puts into Item2 the non-null links on edges within the group.
		/// </summary>
		private void AddDependentsRecursive(Vertex vertex, Tuple<HashSet<Vertex>, HashSet<ProjectTaskDependency>> dependents, Boolean predecessorFirstOrdering)
		{
			if (vertex.PerformedSecondPass)
				return;

			vertex.PerformedSecondPass = true;
			dependents.Item1.Add(vertex);
			
			foreach (KeyValuePair<Vertex, HashSet<ProjectTaskDependency>> kvp in vertex.Dependents)
			{
				// A dependent already placed in an earlier group is not part of this one.
				Boolean isInGroup = false == kvp.Key.PerformedSecondPass || dependents.Item1.Contains(kvp.Key);

				// isInGroup is read above because this call marks an unvisited dependent as
				// visited.
				this.AddDependentsRecursive(kvp.Key, dependents, predecessorFirstOrdering);

				if (false == isInGroup)
					continue;
				
				foreach (ProjectTaskDependency dependency in kvp.Value)
				{
					if (dependency == null)
						continue;

					dependents.Item2.Add(dependency);

					// A link's own end tasks are added when still in the graph, because the link
					// may have been expanded onto subtasks and its declared ends would otherwise
					// be absent from the reported cycle.
					Vertex vertex1 = this.GetVertex(dependency.From, false);
					
					if (vertex1 != null)
						dependents.Item1.Add(vertex1);

					vertex1 = this.GetVertex(dependency.To, false);
					
					if (vertex1 != null)
						dependents.Item1.Add(vertex1);
				}
			}
		}

		/// <summary>
		/// With forceGet false a missing task yields null instead of a new vertex, which lets
		/// callers ask whether a task is still in the graph.
		/// </summary>
		private Vertex GetVertex(ProjectTask task, bool forceGet = true)
		{
			Vertex vertex;

			if (!_verticesByTask.TryGetValue(task, out vertex))
			{
				if (!forceGet)
					return null;

				vertex = new Vertex(task);
				_verticesByTask.Add(task, vertex);
				_verticiesNotDependingOnOthersSet.Add(vertex);
			}

			return vertex;
		}

		/// <summary>
		/// Two or more vertices always form a cycle; one vertex does only with an edge to itself,
		/// as from a task linked to itself; an empty set does not.
		/// </summary>
		private static Boolean IsCycle(HashSet<Vertex> stronglyConnectedComponent)
		{
			if (stronglyConnectedComponent.Count > 1)
				return true;

			if (stronglyConnectedComponent.Count == 0)
				return false;

			Vertex vertex = stronglyConnectedComponent.First();

			return vertex.Dependents.ContainsKey(vertex);
		}

		private void RemoveVertex(Vertex vertex)
		{
			_verticesByTask.Remove(vertex.Task);
		}

		/// <summary>
		/// First depth-first pass, walking edges backward and appending a vertex only after every
		/// vertex it depends on, so a vertex appended later finishes later.
		/// </summary>
		private static void SortAncestorsWithPostOrderTraversal(IEnumerable<Vertex> verticies, List<Vertex> sortedVertices)
		{
			foreach (Vertex node in verticies)
			{
				if (node.PerformedFirstPass)
					continue;

				node.PerformedFirstPass = true;

				if (node.DoesDependOnOthers)
					TaskDependencyGraph.SortAncestorsWithPostOrderTraversal(node.DependsUponVertices.Keys, sortedVertices);

				sortedVertices.Add(node);
			}
		}

		/// <summary>
		/// Kahn's algorithm: each dequeued vertex is emitted and its outgoing edges removed, and a
		/// dependent whose last incoming edge goes is queued. Vertices on or after a cycle never
		/// lose all incoming edges and stay in _verticesByTask.
		/// </summary>
		private void SortNonCircularReferences(Queue<Vertex> verticiesNotDependingOnOthersQueue, List<ProjectTask> orderedTasks)
		{
			while (verticiesNotDependingOnOthersQueue.Count > 0)
			{
				Vertex vertex = verticiesNotDependingOnOthersQueue.Dequeue();
				orderedTasks.Add(vertex.Task);

				if (vertex.HasDependents)
				{
					// Copied because RemoveDependency changes the map being walked.
					List<KeyValuePair<Vertex, HashSet<ProjectTaskDependency>>> dependents = new List<KeyValuePair<Vertex, HashSet<ProjectTaskDependency>>>(vertex.Dependents);

					for (int i = 0; i < dependents.Count; i++)
					{
						KeyValuePair<Vertex, HashSet<ProjectTaskDependency>> kvp = dependents[i];
						Vertex dependent = kvp.Key;

						vertex.RemoveDependency(dependent);

						// For edges A→B, A→C, B→C: A is emitted, B loses its only edge and is
						// queued, C still has B's edge; B is emitted and C is queued.
						if (false == dependent.DoesDependOnOthers)
							verticiesNotDependingOnOthersQueue.Enqueue(dependent);
					}
				}

				RemoveVertex(vertex);
			}
		}

		#endregion Private Methods

		#region Public Methods

		/// <summary>
		/// Summary ordering is on and cycle output is dropped, so tasks on or after a cycle are
		/// simply absent from the result.
		/// </summary>
		public static List<ProjectTask> TopologicalSort(ProjectTask anyTaskInProject, bool predecessorFirstOrdering)
		{
			TaskDependencyGraph dependencyGraph = new TaskDependencyGraph(anyTaskInProject, predecessorFirstOrdering, true);

			ReadOnlyCollection<ProjectTask> dependencyCycle;
			ReadOnlyCollection<ProjectTaskDependency> linksCausingCycle;

			return dependencyGraph.TopologicalSort(predecessorFirstOrdering, out dependencyCycle, out linksCausingCycle);
		}

		/// <summary>
		/// ignoredDependencies are left out of the graph and dependencyBeingAdded is treated as
		/// present, so the cycle outputs describe that hypothetical project.
		/// </summary>
		public static List<ProjectTask> TopologicalSort(
			ProjectTask anyTaskInProject,
			bool predecessorFirstOrdering,
			bool summariesDependOnSubtasks,
			ProjectTaskDependency dependencyBeingAdded,
			HashSet<ProjectTaskDependency> ignoredDependencies,
			out ReadOnlyCollection<ProjectTask> dependencyCycle,
			out ReadOnlyCollection<ProjectTaskDependency> linksCausingCycle)
		{
			TaskDependencyGraph dependencyGraph = new TaskDependencyGraph(
				anyTaskInProject,
				predecessorFirstOrdering,
				summariesDependOnSubtasks,
				dependencyBeingAdded,
				ignoredDependencies);

			return dependencyGraph.TopologicalSort(predecessorFirstOrdering, out dependencyCycle, out linksCausingCycle);
		}

		private List<ProjectTask> TopologicalSort(
			Boolean predecessorFirstOrdering,
			out ReadOnlyCollection<ProjectTask> dependencyCycle,
			out ReadOnlyCollection<ProjectTaskDependency> linksCausingCycle)
		{
			List<ProjectTask> cyclicalTaskList = null;
			List<ProjectTaskDependency> cyclicalLinkList = null;

			Queue<Vertex> verticiesNotDependingOnOthersQueue = new Queue<Vertex>(_verticiesNotDependingOnOthersSet);
			List<ProjectTask> orderedTasks = new List<ProjectTask>();

			this.SortNonCircularReferences(verticiesNotDependingOnOthersQueue, orderedTasks);

			// Anything left after the acyclic pass lies on a cycle or after one.
			if (_verticesByTask.Count != 0)
			{
				List<Vertex> sortedVertices = new List<Vertex>();
				TaskDependencyGraph.SortAncestorsWithPostOrderTraversal(_verticesByTask.Values, sortedVertices);

				Stack<Tuple<HashSet<Vertex>, HashSet<ProjectTaskDependency>>> pendingResults = new Stack<Tuple<HashSet<Vertex>, HashSet<ProjectTaskDependency>>>();

				// Taking vertices in reverse first-pass order, as in Kosaraju's algorithm, makes
				// each second-pass walk stop at one component; claimed vertices start no new
				// group.
				for (int i = sortedVertices.Count - 1; i >= 0; i--)
				{
					Vertex vertex = sortedVertices[i];

					if (false == vertex.PerformedSecondPass)
					{
						Tuple<HashSet<Vertex>, HashSet<ProjectTaskDependency>> newResult = new Tuple<HashSet<Vertex>, HashSet<ProjectTaskDependency>>(new HashSet<Vertex>(), new HashSet<ProjectTaskDependency>());
						this.AddDependentsRecursive(vertex, newResult, predecessorFirstOrdering);
						pendingResults.Push(newResult);
					}
				}

				// Only groups accepted by IsCycle are reported, so a vertex that merely follows a
				// cycle is dropped silently.
				while (pendingResults.Count != 0)
				{
					Tuple<HashSet<Vertex>, HashSet<ProjectTaskDependency>> stronglyConnectedComponentResult = pendingResults.Pop();

					if (TaskDependencyGraph.IsCycle(stronglyConnectedComponentResult.Item1))
					{
						if (cyclicalTaskList == null)
							cyclicalTaskList = new List<ProjectTask>();

						if (cyclicalLinkList == null)
							cyclicalLinkList = new List<ProjectTaskDependency>();

						foreach (Vertex vertex in stronglyConnectedComponentResult.Item1)
						{
							cyclicalTaskList.Add(vertex.Task);
						}

						cyclicalLinkList.AddRange(stronglyConnectedComponentResult.Item2);
					}
				}

				// Every remaining vertex was appended by the first pass, so this leaves
				// _verticesByTask empty.
				for (int i = 0; i < sortedVertices.Count; i++)
				{
					this.RemoveVertex(sortedVertices[i]);
				}
			}

			// Both outputs stay null, not empty, when no cycle is found.
			if (cyclicalTaskList != null)
				dependencyCycle = new ReadOnlyCollection<ProjectTask>(cyclicalTaskList);
			else
				dependencyCycle = null;

			if (cyclicalLinkList != null)
				linksCausingCycle = new ReadOnlyCollection<ProjectTaskDependency>(cyclicalLinkList);
			else
				linksCausingCycle = null;

			return orderedTasks;
		}

		#endregion Public Methods
	}
}
