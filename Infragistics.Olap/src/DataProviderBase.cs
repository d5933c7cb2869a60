/*
 * Defines the common base for OLAP data providers. Subclasses implement the asynchronous load
 * methods, fill the object model through the static protected helpers, and then call the matching
 * protected On…Completed method, which raises the event for subscribers. The helpers all reject
 * null arguments; the hierarchy and level helpers also require the child's parent reference to be
 * the very instance passed in. Completion for dimensions, measure groups, measure-group
 * dimensions, measures and KPIs is cube-scoped: the args' UserState is cast to Cube and its loaded
 * flag is set before the event fires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Olap.Data;
using Infragistics.Olap.Data.Base;


namespace Infragistics.Olap {
    /// <summary>
	/// Abstract implementation of the <see cref="IDataProvider"/> interface.
	/// </summary>
	/// <remarks>
	/// <para class="body">This class is an abstract class that implements the <see cref="IDataProvider"/> interface. It defines the common base for all OLAP data providers.</para>
	/// <para class="body">To implement an OLAP data provider you need to inherit from this class and implement all the abstract methods.</para>
	/// </remarks>
	/// <seealso cref="IDataProvider"/>
	public abstract class DataProviderBase : IDataProvider {
        #region public

        #region properties

        #region abstract

        /// <summary>
        /// Supplied by each concrete provider; nothing in this base class reads it.
        /// </summary>
        public abstract IConnectionSettings ConnectionSettings { get; }

        #endregion //abstract

        #endregion //properties
        #region methods

        #region abstract

        /// <summary>
        /// OnLoadSchemaCompleted is the only member that raises LoadSchemaCompleted, so an
        /// implementation signals completion through it.
        /// </summary>
        public abstract void LoadSchemaAsync();

        /// <summary>
        /// Completion is raised through OnLoadCubesCompleted, which passes its
        /// LoadCubesCompletedEventArgs on unchanged.
        /// </summary>
        public abstract void LoadCubesAsync(string catalogName);

        /// <summary>
        /// OnLoadMeasureGroupDimensionsCompleted casts args.UserState to Cube. The args an
        /// implementation passes must therefore carry the cube: another type throws
        /// InvalidCastException, and null throws NullReferenceException when the flag is set.
        /// </summary>
        public abstract void LoadMeasureGroupDimensionsAsync(ICube cube);

        /// <summary>
        /// Same UserState rule as above. OnLoadDimensionsCompleted marks the cube's
        /// DimensionsLoaded flag.
        /// </summary>
        public abstract void LoadDimensionsAsync(ICube cube);

        /// <summary>
        /// Same UserState rule. OnLoadMeasureGroupsCompleted sets MeasureGroupsLoaded on the cube.
        /// </summary>
        public abstract void LoadMeasureGroupsAsync(ICube cube);

        /// <summary>
        /// Same UserState rule. OnLoadMeasuresCompleted sets MeasuresLoaded on the cube.
        /// </summary>
        public abstract void LoadMeasuresAsync(ICube cube);

        /// <summary>
        /// Same UserState rule. OnLoadKpisCompleted sets KpisLoaded on the cube.
        /// </summary>
        public abstract void LoadKpisAsync(ICube cube);

        /// <summary>
        /// The LoadMembersAsync overloads differ only in what the members are loaded under: a
        /// member, a filter member, a level or a hierarchy. All of them report through
        /// OnLoadMembersCompleted, which neither reads UserState nor sets any flag.
        /// </summary>
        public abstract void LoadMembersAsync(ICube cube, IMember member);

        public abstract void LoadMembersAsync(ICube cube, IFilterMember filterMember);

        public abstract void LoadMembersAsync(ICube cube, ILevel level);

        public abstract void LoadMembersAsync(ICube cube, IHierarchy hierarchy);

        #endregion //abstract

        #endregion //methods

        #region events

        /// <summary>
        /// Only these two events carry specialised args. The rest use plain
        /// AsyncCompletedEventArgs, whose UserState holds the cube for every cube-scoped load.
        /// </summary>
        public event EventHandler<LoadSchemaCompletedEventArgs> LoadSchemaCompleted;
        public event EventHandler<LoadCubesCompletedEventArgs> LoadCubesCompleted;
        public event EventHandler<AsyncCompletedEventArgs> LoadMeasureGroupDimensionsCompleted;
        public event EventHandler<AsyncCompletedEventArgs> LoadMeasureGroupsCompleted;
        public event EventHandler<AsyncCompletedEventArgs> LoadMeasuresCompleted;
        public event EventHandler<AsyncCompletedEventArgs> LoadKpisCompleted;
        public event EventHandler<AsyncCompletedEventArgs> LoadDimensionsCompleted;
        public event EventHandler<AsyncCompletedEventArgs> LoadMembersCompleted;

        #endregion //events

        #endregion //public

        #region internal

        #region methods

        #region virtual

        /// <summary>
		/// Loads prefiltered members.
		/// </summary>
		/// <param name="cube">The parent cube.</param>
		/// <param name="filterViewModel">The viewmodel where the loaded prefiltered members will be applied.</param>
		/// <param name="memberUniqueName">The parent member unique name.</param>
		/// <param name="treeOpValue">TreeOp value.</param>
		/// <param name="action">The action that will process the loaded members.</param>
		public virtual void LoadMembers(ICube cube, IFilterViewModel filterViewModel, string memberUniqueName, int treeOpValue, Action<IFilterViewModel, PrefilteredMemberInfo> action) {
        }

        #endregion //virtual


        #endregion //methods

        #endregion //internal

        #region protected

        #region static

        #region methods

        /// <summary>
        /// Appends without checking for duplicates here. Whether a repeated cube is rejected
        /// depends on CubesCollection.
        /// </summary>
        static protected void AddCube(OlapSchema schema, ICube cube) {
            #region Infrastructure

            if (schema == null) { throw new ArgumentNullException("schema"); }
            if (cube == null) { throw new ArgumentNullException("cube"); }

            #endregion //Infrastructure

            schema.CubesCollection.Add(cube);
        }

        /// <summary>
        /// Empties the schema's cube list, for example before reloading cubes for another catalog.
        /// </summary>
        static protected void ClearCubes(OlapSchema schema) {
            #region Infrastructure

            if (schema == null) { throw new ArgumentNullException("schema"); }

            #endregion //Infrastructure

            schema.CubesCollection.Clear();
        }

        static protected void AddDimension(Cube cube, IDimension dimension) {
            #region Infrastructure

            if (cube == null) { throw new ArgumentNullException("cube"); }
            if (dimension == null) { throw new ArgumentNullException("dimension"); }

            #endregion //Infrastructure

            cube.DimensionsCollection.Add(dimension);
        }

        /// <summary>
        /// Links a dimension to a measure group, both found by unique name among the cube's
        /// already-loaded MeasureGroups and Dimensions. If either lookup fails, for instance
        /// because that part of the cube is not loaded yet, nothing happens and no error is raised.
        /// The names themselves are not null-checked; a null name simply matches nothing unless an
        /// item's UniqueName is also null.
        /// </summary>
        static protected void AddMeasureGroupDimensions(Cube cube, string measureGroupUniqueName, string dimensionUniqueName) {
            #region Infrastructure

            if (cube == null) { throw new ArgumentNullException("cube"); }

            #endregion //Infrastructure

            IMeasureGroup measureGroup = null;

            // A linear scan that takes the first measure group whose UniqueName equals the string
            // exactly; string == is ordinal and case-sensitive.
            foreach (IMeasureGroup mg in cube.MeasureGroups) {
                if (mg.UniqueName == measureGroupUniqueName) {
                    measureGroup = mg;
                    break;
                }
            }

            IDimension dimension = null;

            foreach (IDimension dim in cube.Dimensions) {
                if (dim.UniqueName == dimensionUniqueName) {
                    dimension = dim;
                    break;
                }
            }

            // Both lookups must have succeeded before the map is touched.
            if (measureGroup != null && dimension != null) {
                // Duplicates are suppressed. If "[G]" already maps to [D1], adding [D2] gives [D1,
                // D2], while adding [D1] again leaves the list unchanged. The first link for a
                // group creates a new one-element list.
                if (cube.MeasureGroupDimensions.ContainsKey(measureGroup)) {
                    List<IDimension> dims = cube.MeasureGroupDimensions[measureGroup];
                    if (!dims.Contains(dimension)) {
                        dims.Add(dimension);
                    }
                } else {
                    cube.MeasureGroupDimensions.Add(measureGroup, new List<IDimension> { dimension });
                }
            }
        }

        static protected void AddMeasureGroup(Cube cube, IMeasureGroup measureGroup) {
            #region Infrastructure

            if (cube == null) { throw new ArgumentNullException("cube"); }
            if (measureGroup == null) { throw new ArgumentNullException("measureGroup"); }

            #endregion //Infrastructure

            cube.MeasureGroupsCollection.Add(measureGroup);
        }

        /// <summary>
        /// Goes through Member.AddMember rather than the collection directly, so any bookkeeping in
        /// that method also applies.
        /// </summary>
        static protected void AddMember(Member parentMember, IMember member) {
            #region Infrastructure

            if (parentMember == null) { throw new ArgumentNullException("parentMember"); }
            if (member == null) { throw new ArgumentNullException("member"); }

            #endregion //Infrastructure

            parentMember.AddMember(member);
        }

        /// <summary>
        /// Mirrors AddMember by delegating to Member.RemoveMember.
        /// </summary>
        static protected void RemoveMember(Member parentMember, IMember member) {
            #region Infrastructure

            if (parentMember == null) { throw new ArgumentNullException("parentMember"); }
            if (member == null) { throw new ArgumentNullException("member"); }

            #endregion //Infrastructure

            parentMember.RemoveMember(member);
        }

        /// <summary>
        /// Unlike the Member overload, this removes straight from the level's MembersCollection.
        /// </summary>
        static protected void RemoveMember(Level parentLevel, IMember member) {
            #region Infrastructure

            if (parentLevel == null) { throw new ArgumentNullException("parentLevel"); }
            if (member == null) { throw new ArgumentNullException("member"); }

            #endregion //Infrastructure

            parentLevel.MembersCollection.Remove(member);
        }

        /// <summary>
        /// Also visible to the rest of the assembly (internal protected), not just to subclasses.
        /// </summary>
        static internal protected void RemoveFilterMember(FilterViewModelBase filterViewModel, IFilterMember filterMember) {
            #region Infrastructure

            if (filterViewModel == null) { throw new ArgumentNullException("filterViewModel"); }
            if (filterMember == null) { throw new ArgumentNullException("filterMember"); }

            #endregion //Infrastructure

            filterViewModel.FilterMembersCollection.Remove(filterMember);
        }

        static internal protected void AddFilterMember(FilterViewModelBase filterViewModel, IFilterMember filterMember) {
            #region Infrastructure

            if (filterViewModel == null) { throw new ArgumentNullException("filterViewModel"); }
            if (filterMember == null) { throw new ArgumentNullException("filterMember"); }

            #endregion //Infrastructure

            filterViewModel.FilterMembersCollection.Add(filterMember);
        }

        static protected void AddMeasure(Cube cube, IMeasure measure) {
            #region Infrastructure

            if (cube == null) { throw new ArgumentNullException("cube"); }
            if (measure == null) { throw new ArgumentNullException("measure"); }

            #endregion //Infrastructure

            cube.MeasuresCollection.Add(measure);
        }

        static protected void AddKpi(Cube cube, IKpi kpi) {
            #region Infrastructure

            if (cube == null) { throw new ArgumentNullException("cube"); }
            if (kpi == null) { throw new ArgumentNullException("kpi"); }

            #endregion //Infrastructure

            cube.KpisCollection.Add(kpi);
        }

        static protected void AddHierarchy(Dimension dimension, IHierarchy hierarchy) {
            #region Infrastructure

            if (dimension == null) { throw new ArgumentNullException("dimension"); }
            if (hierarchy == null) { throw new ArgumentNullException("hierarchy"); }
            // Casting both sides to object forces a reference comparison, bypassing any overloaded
            // ==. A hierarchy whose ParentDimension is a different instance, even an equal-looking
            // one, throws a plain Exception, and null ParentDimension fails too.
            if ((object)dimension != (object)hierarchy.ParentDimension) { throw new Exception(); }

            #endregion //Infrastructure

            dimension.HierarchiesCollection.Add(hierarchy);
        }

        static protected void RemoveHierarchy(Dimension dimension, IHierarchy hierarchy) {
            #region Infrastructure

            if (dimension == null) { throw new ArgumentNullException("dimension"); }
            if (hierarchy == null) { throw new ArgumentNullException("hierarchy"); }
            // The same parent-identity check guards removal, so a hierarchy can only be removed
            // through its own parent dimension.
            if ((object)dimension != (object)hierarchy.ParentDimension) { throw new Exception(); }

            #endregion //Infrastructure

            dimension.HierarchiesCollection.Remove(hierarchy);
        }

        static protected void AddLevel(Hierarchy hierarchy, ILevel level) {
            #region Infrastructure

            if (hierarchy == null) { throw new ArgumentNullException("hierarchy"); }
            if (level == null) { throw new ArgumentNullException("level"); }
            // Reference check that the level already points at this hierarchy as its parent;
            // attaching it elsewhere throws.
            if ((object)level.ParentHierarchy != (object)hierarchy) { throw new Exception(); }

            #endregion //Infrastructure

            hierarchy.LevelsCollection.Add(level);
        }

        static protected void RemoveLevel(Hierarchy hierarchy, ILevel level) {
            #region Infrastructure

            if (hierarchy == null) { throw new ArgumentNullException("hierarchy"); }
            if (level == null) { throw new ArgumentNullException("level"); }
            // The same parent rule applies on removal.
            if ((object)level.ParentHierarchy != (object)hierarchy) { throw new Exception(); }

            #endregion //Infrastructure

            hierarchy.LevelsCollection.Remove(level);
        }

        /// <summary>
        /// Delegates to Level.AddMember; RemoveMember(Level, …) and ClearMemberChildren(Level), by
        /// contrast, act on MembersCollection directly.
        /// </summary>
        static protected void AddMember(Level level, IMember member) {
            #region Infrastructure

            if (level == null) { throw new ArgumentNullException("level"); }
            if (member == null) { throw new ArgumentNullException("member"); }

            #endregion //Infrastructure

            level.AddMember(member);
        }

        /// <summary>
        /// Clears the level's member list in one call, bypassing any per-member removal logic in
        /// Level.
        /// </summary>
        static protected void ClearMemberChildren(Level level) {
            #region Infrastructure

            if (level == null) { throw new ArgumentNullException("level"); }

            #endregion //Infrastructure

            level.MembersCollection.Clear();
        }

        static protected void ClearMemberChildren(Member parentMember) {
            #region Infrastructure

            if (parentMember == null) { throw new ArgumentNullException("parentMember"); }

            #endregion //Infrastructure

            // Removes the children one at a time through Member.RemoveMember. Walking from the
            // last index down means each removal only shifts entries already visited. With three
            // children, indices 2, 1 and 0 are removed in turn; a forward loop would skip every
            // other child as the later ones moved down.
            for (int i = parentMember.MembersCollection.Count - 1; i >= 0; i--) {
                IMember childMember = parentMember.MembersCollection[i];
                parentMember.RemoveMember(childMember);
            }
        }


        #endregion //methods

        #endregion //static

        #region methods

        /// <summary>
        /// Raises only when there are subscribers, with this provider as the sender.
        /// </summary>
        protected void OnLoadSchemaCompleted(LoadSchemaCompletedEventArgs args) {
            if (LoadSchemaCompleted != null) {
                LoadSchemaCompleted(this, args);
            }
        }

        protected void OnLoadCubesCompleted(LoadCubesCompletedEventArgs args) {
            if (LoadCubesCompleted != null) {
                LoadCubesCompleted(this, args);
            }
        }

        /// <summary>
        /// The cube's loaded flag is set before the event is raised, so handlers already see it
        /// marked. It is set whatever the args' Error or Cancelled values are.
        /// </summary>
        protected void OnLoadMeasureGroupDimensionsCompleted(AsyncCompletedEventArgs args) {
            ((Cube)args.UserState).MeasureGroupDimensionsLoaded = true;
            if (LoadMeasureGroupDimensionsCompleted != null) {
                LoadMeasureGroupDimensionsCompleted(this, args);
            }
        }

        protected void OnLoadMeasureGroupsCompleted(AsyncCompletedEventArgs args) {
            ((Cube)args.UserState).MeasureGroupsLoaded = true;
            if (LoadMeasureGroupsCompleted != null) {
                LoadMeasureGroupsCompleted(this, args);
            }
        }

        protected void OnLoadMeasuresCompleted(AsyncCompletedEventArgs args) {
            ((Cube)args.UserState).MeasuresLoaded = true;
            if (LoadMeasuresCompleted != null) {
                LoadMeasuresCompleted(this, args);
            }
        }

        protected void OnLoadKpisCompleted(AsyncCompletedEventArgs args) {
            ((Cube)args.UserState).KpisLoaded = true;
            if (LoadKpisCompleted != null) {
                LoadKpisCompleted(this, args);
            }
        }

        protected void OnLoadDimensionsCompleted(AsyncCompletedEventArgs args) {
            ((Cube)args.UserState).DimensionsLoaded = true;
            if (LoadDimensionsCompleted != null) {
                LoadDimensionsCompleted(this, args);
            }
        }

        /// <summary>
        /// Unlike the cube-scoped completions, this leaves UserState unread and sets no loaded
        /// flag.
        /// </summary>
        protected void OnLoadMembersCompleted(AsyncCompletedEventArgs args) {
            if (LoadMembersCompleted != null) {
                LoadMembersCompleted(this, args);
            }
        }


        #endregion //methods

        #endregion //protected
    }
}
