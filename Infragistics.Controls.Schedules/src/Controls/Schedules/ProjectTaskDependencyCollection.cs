namespace Infragistics.Controls.Schedules
{
    #region Using Directives

    using System;
    using System.Linq;

    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Globalization;
    using System.Text;

    #endregion // Using Directives

    /// <summary>
    /// Represents a collection of <see cref="ProjectTaskDependency"/> objects, 
    /// most notably a <see cref="ProjectTask"/> object's Predecessors and Successors.
    /// </summary>
    public class ProjectTaskDependencyCollection : ObservableCollection<ProjectTaskDependency>, ISupportPropertyChangeNotifications, ITypedSupportPropertyChangeNotifications<object, string>
    {
        #region Member Variables


        internal readonly ProjectTask _parent;
        private bool _isPredecessors;

        private PropertyChangeListenerList _propChangeListeners;


        #endregion // Member Variables

        #region Constructors


        internal ProjectTaskDependencyCollection(ProjectTask parent, bool isPredecessors)
        {
            Infragistics.CoreUtilities.ValidateNotNull(parent);

            _parent = parent;
            _isPredecessors = isPredecessors;
        }


        #endregion // Constructors

        #region Base class overrides


        /// <summary>
        /// Removes all items from the collection, removing the inverse links on the other tasks.
        /// </summary>
        protected override void ClearItems()
        {
            // Both this task and every task at the far end of a link are checked before anything
            // changes. A read-only task then fails the whole clear instead of leaving it half
            // done.
            this._parent.VerifyCanModify();

            // removing the items also removes the inverse links so the other tasks must be modifiable as well
            foreach (ProjectTaskDependency item in this)
                (this._isPredecessors ? item.From : item.To).VerifyCanModify();

            using (var transaction = this._parent.CreateTransaction(true))
            {
                // The items are copied before base.ClearItems empties the list, so that their
                // inverse links can still be removed afterward.
                ProjectTaskDependency[] removedItems = new ProjectTaskDependency[this.Count];
                this.CopyTo(removedItems, 0);

                base.ClearItems();

                foreach (ProjectTaskDependency removedItem in removedItems)
                    this.OnAfterItemRemoved(removedItem);

                transaction.Commit();
            }
        }


        /// <summary>
        /// Performs the insertion at the specified index, adding the inverse link on the other task and verifying that doing so does not cause circular dependencies.
        /// </summary>
        protected override void InsertItem(int index, ProjectTaskDependency item)
        {
            // Validation runs before the transaction opens, so an invalid link throws without
            // changing anything.
            this.VerifyCanAddItem(item);

            using (var transaction = this._parent.CreateTransaction(true))
            {
                base.InsertItem(index, item);

                this.OnAfterItemAdded(item);

                // The circularity check runs after the inverse link has been added, because the
                // graph walk needs both sides. If it throws, the transaction is not committed,
                // which leaves the insert to be undone.
                this.CheckForCircularities(item);
                transaction.Commit();
            }
        }

        /// <summary>
        /// Called when the collection has changed and fires associated Listeners.
        /// </summary>
        /// <param name="e">Arguments describing the change.</param>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);

            if (this._propChangeListeners != null)
                this._propChangeListeners.OnCollectionChanged(this, e);
        }
        

        /// <summary>
        /// Called when a property on the collection is changed
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            if (this._propChangeListeners != null)
                this._propChangeListeners.OnPropertyValueChanged(this, e.PropertyName, null);
        }


        /// <summary>
        /// Performs the removal of an item at a specified index, removing the inverse link on the other Task.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            this._parent.VerifyCanModify();

            ProjectTaskDependency itemBeingRemoved = this[index];
            (this._isPredecessors ? itemBeingRemoved.From : itemBeingRemoved.To).VerifyCanModify();

            using (var transaction = this._parent.CreateTransaction(true))
            {
                base.RemoveItem(index);

                this.OnAfterItemRemoved(itemBeingRemoved);

                transaction.Commit();
            }
        }


        /// <summary>
        /// Performs a change at a specified index, updating the inverse link and verifying that doing so does not cause circular dependencies.
        /// </summary>
        protected override void SetItem(int index, ProjectTaskDependency item)
        {
            // The link being replaced is passed as ignored, so swapping a link for another between
            // the same two tasks is not reported as a duplicate.
            this.VerifyCanAddItem(item, this[index]);

            using (var transaction = this._parent.CreateTransaction(true))
            {
                ProjectTaskDependency originalItem = this[index];
                base.SetItem(index, item);

                // The inverse of the old link is removed before the new one is added. Otherwise,
                // replacing a link between the same tasks would leave both entries in the other
                // collection.
                this.OnAfterItemRemoved(originalItem);
                this.OnAfterItemAdded(item);

                this.CheckForCircularities(item);
                transaction.Commit();
            }
        }


        #endregion // Base class overrides

        #region Public Properties

        internal string IdText
        {
            get
            {
                var settings = this._parent.Project != null ? this._parent.Project.SettingsResolved : null;

                if (settings != null)
                    return this.ToString(CultureInfo.CurrentCulture, settings.MinutesPerDay, settings.MinutesPerWeek, settings.DaysPerMonth, settings.DurationFormat);

                // These defaults are used when the task has no project: 8-hour days (480 minutes),
                // 5-day weeks (2400 minutes) and 20-day months.
                return this.ToString(CultureInfo.CurrentCulture, 480, 2400, 20, ProjectDurationFormat.Days);
            }
            set
            {
                // Assigning text during data initialization or during an undo would start a nested
                // transaction with validation, so it is refused.
                if (this._parent.IsInitializingData || this._parent.IsTransactionCancelling)
                    throw new InvalidOperationException(Project.GetString("LE_InvalidPropertySetWhileInitializing", this.IdTextPropertyName));

                var settings = this._parent.Project != null ? this._parent.Project.SettingsResolved : null;

                IList<ProjectTaskDependency> deps; 
                if (settings != null)
                    deps = this.FromString(value, CultureInfo.CurrentCulture, settings.MinutesPerDay, settings.MinutesPerWeek, settings.DaysPerMonth, settings.DurationFormat);
                else
                    deps = this.FromString(value, CultureInfo.CurrentCulture, 480, 2400, 20, ProjectDurationFormat.Days);

                // The parsed list replaces the whole collection in one transaction. Manual tasks
                // are queued so that they respect the new links.
                this.Reinitialize(deps, true);
            }
        }

        internal string IdTextPropertyName
        {
            get { return this._isPredecessors ? "PredecessorsIdText" : "SuccessorsIdText"; }
        }


        internal bool IsPredecessors
        {
            get { return _isPredecessors; }
        }

        #endregion // Public Properties


        #region Private/Internal Properties


        internal PropertyChangeListenerList PropChangeListeners
        {
            get
            {
                if (this._propChangeListeners == null)
                    this._propChangeListeners = new PropertyChangeListenerList();

                return this._propChangeListeners;
            } 
        }


        #endregion // Private/Internal Properties

        #region Methods


        #region Overrides of Collection methods


        [EditorBrowsable(EditorBrowsableState.Never)]
        new public void Add(ProjectTaskDependency item)
        {
            base.Add(item);
        }
        
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        new public void Insert(int index, ProjectTaskDependency item)
        {
            base.Insert(index, item);
        }



        #endregion // Overrides of Collection methods



        #region Public Methods

        /// <summary>
        /// Adds the specified task to the end of the task depencency collection.
        /// </summary>
        /// <param name="task">The task to add to the collection must not belong to another task.</param>
        /// <param name="link">Specifies the type of link between the tasks. The default value is <see cref="ProjectTaskLinkType.FinishToStart"/>.</param>
        /// <returns>The newly created <see cref="ProjectTaskDependency"/>.</returns>
        public ProjectTaskDependency Add(ProjectTask task, ProjectTaskLinkType link = ProjectTaskLinkType.FinishToStart)
        {
            return this.Add(task, link, ProjectDuration.Null);
        }

        /// <summary>
        /// Adds the specified task to the end of the task depencency collection.
        /// </summary>
        /// <param name="task">The task to add to the collection must not belong to another task.</param>
        /// <param name="link">Specifies the type of link between the tasks. The default value is <see cref="ProjectTaskLinkType.FinishToStart"/>.</param>
        /// <param name="lag">A positive or negative amount of time to lag or lead the relative task.</param>
        /// <returns>The newly created <see cref="ProjectTaskDependency"/>.</returns>
        public ProjectTaskDependency Add(ProjectTask task, ProjectTaskLinkType link, ProjectDuration lag)
        {
            // Create builds the link with this collection's owner at the matching end. The Add
            // call then runs InsertItem, including its inverse sync and circularity checks.
            ProjectTaskDependency item = ProjectTaskDependency.Create(this._parent, this._isPredecessors, task, link, lag);
            this.Add(item);

            return item;
        }


        #endregion // Public Methods

        #region Private/Internal Methods


        /// <summary>
        /// This is a non-throwing version of the add checks. It does not verify modifiability or
        /// project membership. It runs a trial topological sort that includes the candidate link
        /// without adding it.
        /// </summary>
        internal bool CanItemBeAdded(ProjectTaskDependency item)
        {
            if (item == null)
                return false;

            if (null != this.CheckBasicValidation(item))
                return false;

            if (this.CheckForBasicCircularities(item) != null)
                return false;

            ReadOnlyCollection<ProjectTask> tasksWithinCycles;
            ReadOnlyCollection<ProjectTaskDependency> cycles;

            TaskDependencyGraph.TopologicalSort(this._parent, true, false, item, null, out tasksWithinCycles, out cycles);

            return tasksWithinCycles == null;
        }
        

        private void CheckForCircularities(ProjectTaskDependency itemPossiblyInViolation)
        {
            this.CheckForCircularities(new[] { itemPossiblyInViolation }, false);
        }        

        internal void CheckForCircularities(IList<ProjectTaskDependency> itemsPossiblyInViolation, bool isDuringReparenting)
        {
            // While a transaction is being undone, links are put back as they were. Rejecting one
            // here would interfere with the rollback.
            if (this._parent.IsTransactionCancelling)
                return;

            Project project = this._parent.Project;

            // first check for cycles that were generated by items that are directly involved
            // i.e. a task depends on itself or a task depends on one of its ancestors or descendants
            if (itemsPossiblyInViolation != null)
            {
                for (int i = 0; i < itemsPossiblyInViolation.Count; i++)
                {
                    var itemPossiblyInViolation = itemsPossiblyInViolation[i];
                    var checkResult = this.CheckForBasicCircularities(itemPossiblyInViolation);

                    if (checkResult != null)
                    {
                        var info = checkResult.GetValueOrDefault();

                        // When the event returns false, the offending link is silently removed.
                        // Otherwise, or when there is no project, the insertion fails and the
                        // enclosing transaction is rolled back.
                        if (project != null && !project.FireDependencyCircularityDetectedEvent(itemPossiblyInViolation, info.CircularityType, isDuringReparenting, info.Tasks))
                        {
                            this.Remove(itemPossiblyInViolation);
                        }
                        else
                        {
                            throw new ProjectInvalidOperationException(info.Message);
                        }
                    }
                }
            }

            // remove cycles between tasks that don't themselves directly have a circular link:
            // A > B > C > A
            // in this example, no individual link is problematic on its own
            this.CheckForCircularitiesHelper(project, itemsPossiblyInViolation, isDuringReparenting);
        }

        private void CheckForCircularitiesHelper(Project project, IList<ProjectTaskDependency> itemsPossiblyInViolation, bool isDuringReparenting, bool noCyclesExpected = false)
        {
            // this may be expensive but it gives us control over the task schedule
            // (to some degree) depending on the value given back by the Project's 
            // dependency circularity resolution event
            ReadOnlyCollection<ProjectTask> tasksWithinCycles;
            ReadOnlyCollection<ProjectTaskDependency> foundCycles;

            TaskDependencyGraph.TopologicalSort(this._parent, true, false, null, null, out tasksWithinCycles, out foundCycles);

            // no circular dependency
            if (tasksWithinCycles == null)
                return;

            if (project != null && !project.FireDependencyCircularityDetectedEvent(tasksWithinCycles, foundCycles, DependencyCircularityType.CircularDependency, isDuringReparenting))
            {
                // With no specific candidates, every link that closes a cycle is removed.
                // Otherwise only the candidates that sit on a cycle are removed, which can leave
                // cycles made from other links, so the recursion below checks once more across all
                // links.
                IList<ProjectTaskDependency> cyclicalOrDependencies = itemsPossiblyInViolation != null ? itemsPossiblyInViolation : foundCycles;

                // remove all possibly problematic items that are involved in a cycle
                for (int i = 0; i < cyclicalOrDependencies.Count; i++)
                {
                    var potentialCyclicalOrTaskDependency = cyclicalOrDependencies[i];

                    if (foundCycles.Contains(potentialCyclicalOrTaskDependency))
                        potentialCyclicalOrTaskDependency.From.Successors.Remove(potentialCyclicalOrTaskDependency);
                }

                // if the two collections don't match, then cycles may have been introduced from 
                // other items and we'll need to check again for cycles that weren't directly involved
                // for example, A -> B -> C -> A wouldn't involve any link that we'd consider 
                // 'possibly in violation' unless we consideredall dependencies (i.e. B -> C)
                if (cyclicalOrDependencies != foundCycles)
                {
                    // On this second pass the found cycles become the removal list, so every
                    // remaining cyclic link is removed and the recursion does not go deeper.
                    this.CheckForCircularitiesHelper(project, null, isDuringReparenting, true);
                }
            }
            else
            {
                // Without a project, no handler can resolve the cycle, so a cycle found then
                // always throws.
                throw new ProjectInvalidOperationException(Project.GetString("LE_InvalidCircularDependencyLinkChain"));
            }
        }


        internal IList<ProjectTaskDependency> FromString(string strValue, IFormatProvider formatProvider, int minutesPerDay = 480, int minutesPerWeek = 2400, int daysPerMonth = 20, ProjectDurationFormat numericOnlyUnit = ProjectDurationFormat.Days)
        {
            // null or empty string should return an empty collection
            if (string.IsNullOrWhiteSpace(strValue))
                return new ProjectTaskDependency[]{};

            CultureInfo culture = formatProvider as CultureInfo ?? CultureInfo.CurrentCulture;

            // Empty entries are removed, so repeated or trailing list separators produce no links.
            // Any other malformed token fails inside Parse and aborts the whole list.
            string[] tokens = strValue.Split(new string[] { culture.TextInfo.ListSeparator }, StringSplitOptions.RemoveEmptyEntries);

            if (tokens == null || tokens.Length == 0)
                return new ProjectTaskDependency[] { };

            List<ProjectTaskDependency> returnValue = new List<ProjectTaskDependency>();

            for (int i = 0; i < tokens.Length; i++)
            {
                string str = tokens[i];

                var dependency = ProjectTaskDependency.Parse( str, this._parent, this._isPredecessors, culture, minutesPerDay, minutesPerWeek, daysPerMonth, numericOnlyUnit );

                returnValue.Add(dependency);
            }

            return returnValue;
        }

        internal ProjectTaskDependency FromTask(ProjectTask task)
        {
            var index = this.IndexOf(task);

            if (index >= 0)
                return this[index];

            return null;
        }

        internal int IndexOf(ProjectTask task)
        {
            bool isPredecessors = this._isPredecessors;

            // The scan runs backward and returns the last link that points to the given task.
            // Since duplicates are rejected, at most one match is normally present.
            for (int i = this.Count - 1; i >= 0; i--)
            {
                var dependency = this[i];

                var testTo = isPredecessors ? dependency.From : dependency.To;

                if (testTo == task)
                    return i;
            }

            return -1;
        }

        internal static bool IsValidSummaryPredecessorLink(ProjectTaskDependency summaryPredecessorLink)
        {
            return summaryPredecessorLink.Link == ProjectTaskLinkType.FinishToStart ||
                summaryPredecessorLink.Link == ProjectTaskLinkType.StartToStart;
        }

        internal void OnIdChanged()
        {
            bool isPredecessors = this._isPredecessors;
            // A change to the owner's id changes how the owner appears in the opposite text of
            // every linked task. For example, a predecessor's SuccessorsIdText lists this task.
            string otherPropertyName = isPredecessors ? "SuccessorsIdText" : "PredecessorsIdText";

            foreach (var dep in this)
            {
                (isPredecessors ? dep.From : dep.To).RaisePropertyChanged(otherPropertyName);
            }
        }

        internal void RemoveInvalidLinks()
        {
            bool isPredecessors = this._isPredecessors;
            Project project = this._parent.Project;

            // The loop runs backward because RemoveAt shifts the later items down.
            for (int i = this.Count - 1; i >= 0; i--)
            {
                var dependency = this[i];

                var testTo = isPredecessors ? dependency.From : dependency.To;

                // Links whose far task now belongs to a different project, or to none, are
                // removed. This goes through RemoveItem, so their inverse links are removed as
                // well.
                if (testTo.Project != project)
                    this.RemoveAt(i);
            }
        }

        internal string ToString(IFormatProvider formatProvider, int minutesPerDay = 480, int minutesPerWeek = 2400, int daysPerMonth = 20, ProjectDurationFormat numericOnlyUnit = ProjectDurationFormat.Days)
        {
            int count = this.Count;
            // An empty collection gives null, not an empty string.
            if (count == 0)
                return null;

            var culture = formatProvider as CultureInfo ?? CultureInfo.CurrentCulture;

            StringBuilder sb = new StringBuilder();

            bool isPredecessors = this._isPredecessors;

            for (int i = 0; i < count; i++)
            {
                if (i > 0)
                    sb.Append(culture.TextInfo.ListSeparator);

                this[i].ToString(isPredecessors, sb, formatProvider, minutesPerDay, minutesPerWeek, daysPerMonth, numericOnlyUnit);
            }

            return sb.ToString();
        }

        internal static void VerifySummaryLink(ProjectTaskDependency summaryPredecessorLink)
        {
            if (!IsValidSummaryPredecessorLink(summaryPredecessorLink))
                throw new InvalidOperationException(Project.GetString("LE_InvalidSummaryPredecessorLinkType"));
        }


        #endregion // Private/Internal Methods

        #region Private Methods

        /// <summary>
        /// Performs checks for trivial circularities returning information about the circularity or null if there isn't one.
        /// </summary>
        /// <param name="item">The item being checked.</param>
        private Nullable<CircularityInfo> CheckForBasicCircularities(ProjectTaskDependency item)
        {
            // The pair is normalized so that "from" is always the task at the far end and "to" is
            // always the owner of this collection, whichever direction this collection holds.
            var from = this._isPredecessors ? item.From : item.To;
            var to = this._isPredecessors ? item.To : item.From;

            if (from == to)
            {
                return new CircularityInfo(DependencyCircularityType.TaskDependsOnSelf, Project.GetString("LE_InvalidDependencyLinkToSelf"), this._parent);
            }
            else if ((to.IsSummary && to.IsAncestorOf(from)) || (from.IsSummary && from.IsAncestorOf(to)))
            {
                // can't link to an descendant directly or indirectly
                return new CircularityInfo(DependencyCircularityType.TaskDependsOnDescendant, Project.GetString("LE_InvalidLinkToDescendantTask"), to, from);
            }
            else if (this._parent.HasDependency(from, !this._isPredecessors))
            {
                // can't have the same task in the predecessors and the successors
                return new CircularityInfo(DependencyCircularityType.TaskDependsOnDependent, Project.GetString("LE_InvalidLinkToSameTaskInPredecessorsAndSuccessors"), to, from);
            }

            return null;
        }

        private string CheckBasicValidation(ProjectTaskDependency itemToAdd, params ProjectTaskDependency[] dependenciesToIgnore)
        {
            // A link whose To task is a summary may only be FinishToStart or StartToStart.
            if (itemToAdd.To.IsSummary && !ProjectTaskDependencyCollection.IsValidSummaryPredecessorLink(itemToAdd))
            {
                return Project.GetString("LE_InvalidSummaryPredecessorLinkType");
            }
            else if (this.Contains(itemToAdd, ToFromOnlyComparer.Instance))
            {
                // a link between the same two tasks is allowed only when it replaces one of the ignored dependencies
                if (dependenciesToIgnore == null || !dependenciesToIgnore.Contains(itemToAdd, ToFromOnlyComparer.Instance))
                {
                    return Project.GetString("LE_InvalidDuplicateTaskDependencyLinks");
                }
            }

            return null;
        }

        private ProjectTaskDependencyCollection GetOtherCollection(ProjectTaskDependency item)
        {
            var task = this._isPredecessors ? item.From : item.To;
            return GetOtherCollection(task);
        }

        private ProjectTaskDependencyCollection GetOtherCollection(ProjectTask task)
        {
            return this._isPredecessors ? task.Successors : task.Predecessors;
        }

        private void OnAfterItemAdded(ProjectTaskDependency item)
        {
            // During an undo, the transaction restores both collections itself, so syncing here
            // would duplicate or remove entries twice.
            if (this._parent.IsTransactionCancelling)
                return;

            // define inverse link
            this.GetOtherCollection(item).SyncAdd(item);

            this.TryAddItemToRespectLinksQueue(item);
        }

        private void OnAfterItemRemoved(ProjectTaskDependency item)
        {
            if (this._parent.IsTransactionCancelling)
                return;

            // remove inverse link on the other task
            this.GetOtherCollection(item).SyncRemove(item);
        }


        private void Reinitialize(IList<ProjectTaskDependency> dependencies, bool shouldTryToRespectLinks = false)
        {
            Infragistics.CoreUtilities.ValidateNotNull(dependencies, "dependencies");

            if (CoreUtilities.AreEqual<ProjectTaskDependency>(this, dependencies))
                return;

            // Snapshot taken before the transaction opens, so the old links can still be unlinked
            // from their other tasks after this collection is rebuilt.
            ProjectTaskDependency[] removedDependencies = this.ToArray();

            using (var transaction = this._parent.CreateTransaction(true))
            {
                if (dependencies.Count > 1)
                {
                    // Duplicates are judged by the From/To pair alone, so two links between the
                    // same tasks that differ only in link type or lag still count as duplicates.
                    // During data initialization they are quietly dropped; at any other time the
                    // whole assignment fails.
                    var uniqueItems = ProjectUtilities.GetUniqueItems(dependencies, ToFromOnlyComparer.Instance);

                    if (uniqueItems != dependencies)
                    {
                        if (this._parent.IsInitializingData)
                            dependencies = uniqueItems;
                        else
                            throw new ArgumentException(Project.GetString("LE_InvalidDuplicateTaskDependencyLinks"));
                    }
                }

                #region Remove old dependencies from 'to-be' inverse collections

                var removedDependencySet = new HashSet<ProjectTaskDependency>(removedDependencies);
                var invertCollections = new HashSet<ProjectTaskDependencyCollection>();
                HashSet<ITransaction> modifyingTransactions = new HashSet<ITransaction>();

                // find the collections that need to be modified
                foreach (var removedDependency in this)
                    invertCollections.Add(this.GetOtherCollection(removedDependency));

                foreach (var newDependency in dependencies)
                    invertCollections.Add(GetOtherCollection(newDependency));

                // this collection is modified as well
                invertCollections.Add(this);

                
                // Every collection that will be touched opens its own transaction on its owning
                // task. All of them commit together only after the circularity check, so a throw
                // during that check rolls back every side.
                foreach (var invertCollection in invertCollections)
                    modifyingTransactions.Add(invertCollection._parent.CreateTransaction(true));

                foreach (var removedDependency in removedDependencySet)
                {
                    // The inverse links are removed through Items, which raises no notifications
                    // and does not re-enter RemoveItem. This keeps the other side from trying to
                    // sync back into this collection. A single reset is raised on each collection
                    // further down.
                    this.GetOtherCollection(removedDependency).Items.Remove(removedDependency);
                }

                foreach (var removedDependency in removedDependencySet)
                {
                    this.Items.Remove(removedDependency);
                }

                #endregion // Remove old dependencies from 'to-be' inverse collections

                #region Add new dependencies

                for (int i = 0; i < dependencies.Count; i++)
                {
                    ProjectTaskDependency dependency = dependencies[i];

                    // The old links were already removed above, so a new link that matches an old
                    // one does not count as a duplicate. A new link that duplicates one added
                    // earlier in this loop is still rejected.
                    this.VerifyCanAddItem(dependency);

                    // Add to  collection
                    this.Items.Add(dependency);

                    // Insert inverse to the other task collection
                    this.GetOtherCollection(dependency).Items.Add(dependency);

                    if (shouldTryToRespectLinks)
                        this.TryAddItemToRespectLinksQueue(dependency);
                }

                var args = ProjectUtilities.ResetArgs;

                // fire the collection changed event on all the modified collections
                foreach (var invertCollection in invertCollections)
                    invertCollection.OnCollectionChanged(args);

                #endregion // Add new dependencies

                // The cycle check runs only after both sides of every new link are in place,
                // because the topological sort walks the live Predecessors/Successors collections.
                this.CheckForCircularities(dependencies, false);

                foreach (var modifyingTransaction in modifyingTransactions)
                {
                    modifyingTransaction.Commit();
                    modifyingTransaction.Dispose();
                }

                transaction.Commit();
            }
        }


        /// <summary>
        /// base.InsertItem is called directly and skips this class's override, which would validate
        /// and try to sync back into the originating collection endlessly.
        /// </summary>
        private void SyncAdd(ProjectTaskDependency item)
        {
            using (var transaction = this._parent.CreateTransaction(true))
            {
                base.InsertItem(this.Count, item);
                transaction.Commit();
            }
        }

        private void SyncRemove(ProjectTaskDependency item)
        {
            using (var transaction = this._parent.CreateTransaction(true))
            {
                // IndexOf(ProjectTaskDependency) matches by reference here; the ProjectTask
                // overload is only selected for a ProjectTask argument.
                int index = this.IndexOf(item);
                base.RemoveItem(index);
                transaction.Commit();
            }
        }

        private void TryAddItemToRespectLinksQueue(ProjectTaskDependency item)
        {
            // Only links that involve a manual task are queued. Automatic tasks are already
            // rescheduled by the regular calculation.
            if (item.From.IsManual || item.To.IsManual)
            {
                var project = this._parent.Project;

                // No queuing happens during initialization, so that loading data does not move
                // manual tasks.
                if (project != null && !project.IsInitializingData)
                {
                    var settings = project.SettingsResolved;

                    // the settings determine whether manual tasks get adjusted when links are edited
                    if (settings.ShouldCalculateAfterEachEdit && settings.ShouldUpdateManualTasksWhenEditingLinks)
                        project.AddPendingRespectLinksDependency(item);
                }
            }
        }

        void VerifyCanAddItem(ProjectTaskDependency item, params ProjectTaskDependency[] dependenciesToIgnore)
        {
            CoreUtilities.ValidateNotNull(item);

            if (this._parent.IsTransactionCancelling)
                return;

            var from = _isPredecessors ? item.From : item.To;
            var to = _isPredecessors ? item.To : item.From;

            // The "to" end is the owner of this collection and is verified first. Both tasks must
            // be modifiable, because adding a link also changes the far task's inverse collection.
            to.VerifyCanModify();
            from.VerifyCanModify();

            // throw an exception if we're not initializing the data and the link crosses project boundaries
            if (!to.IsInitializingData || !from.IsInitializingData)
            {
                if (from.Project != to.Project)
                    throw new InvalidOperationException(Infragistics.Controls.Schedules.Project.GetString("LE_InvalidNewLinkToTaskOutsideProject"));
            }

            // the owner of this collection must be the matching end of the dependency
            if (to != this._parent)
                throw new InvalidOperationException(Project.GetString("LE_InvalidLinkOwnerDoesNotMatchCollection", this._isPredecessors ? "From" : "To"));


            string checkResult = this.CheckBasicValidation(item, dependenciesToIgnore);
            if (checkResult != null)
                throw new InvalidOperationException(checkResult);
        }


        #endregion // Private Methods

        #endregion // Methods

        #region Nested Types

        private struct CircularityInfo
        {
            public readonly DependencyCircularityType CircularityType;
            public readonly string Message;
            public readonly ProjectTask[] Tasks;

            public CircularityInfo(DependencyCircularityType circularityType, string message, params ProjectTask[] tasks)
            {
                this.CircularityType = circularityType;
                this.Message = message;
                this.Tasks = tasks;
            }
        }

        private class ToFromOnlyComparer : IEqualityComparer<ProjectTaskDependency>
        {
            internal static readonly IEqualityComparer<ProjectTaskDependency> Instance = new ToFromOnlyComparer();

            bool IEqualityComparer<ProjectTaskDependency>.Equals(ProjectTaskDependency x, ProjectTaskDependency y)
            {
                if (x == y)
                    return true;
                else if (x == null || y == null)
                    return false;
                else
                    return x.From == y.From && x.To == y.To;
            }

            int IEqualityComparer<ProjectTaskDependency>.GetHashCode(ProjectTaskDependency obj)
            {
                if (obj == null)
                    return 0;

                // XOR makes the hash symmetric. A→B and B→A therefore collide, which costs speed
                // only, since Equals still compares direction.
                return obj.From.GetHashCode() ^ obj.To.GetHashCode();
            }
        }
        #endregion // Nested Types



        void ITypedSupportPropertyChangeNotifications<object, string>.AddListener(ITypedPropertyChangeListener<object, string> listener, bool useWeakReference)
        {
            this.PropChangeListeners.Add(listener, useWeakReference);
        }

        void ITypedSupportPropertyChangeNotifications<object, string>.RemoveListener(ITypedPropertyChangeListener<object, string> listener)
        {
            this.PropChangeListeners.Remove(listener);
        }
    }
}
