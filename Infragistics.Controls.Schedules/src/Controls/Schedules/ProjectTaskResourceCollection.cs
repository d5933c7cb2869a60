/*
 * Holds the resource assignments of one ProjectTask and makes every edit go through the parent
 * task. Add, replace and remove first check that the task can be modified and then run inside a
 * transaction on the parent. Any change to the collection also raises a ResourcesText change on
 * the task. The internal Names property turns the task's resources into one culture-specific list
 * string and parses such a string back. While parsing, names are resolved against the project's
 * resources: a missing one is auto-added or reported through a warning event. Duplicates throw,
 * except while the task is initializing data, when they are dropped.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Infragistics.Controls.Schedules
{
    /// <summary>
    /// Represents a collection of task resources.
    /// </summary>
    /// <remarks>
    /// <para class="body">
    /// The ProjectTaskResourceCollection manages a collection of <see cref="ProjectTaskResource"/> instances.
    /// Items in the collection can be accessed using their zero-based indices. 
    /// </para>
    /// </remarks>
    /// <seealso cref="ProjectTask.Resources"/>
    /// <seealso cref="ProjectTaskResource"/>
    /// <seealso cref="Infragistics.Controls.Schedules.XamGantt"/>
    /// <seealso cref="ProjectTask"/>
    /// <seealso cref="ProjectTask.Resources"/>
    public class ProjectTaskResourceCollection: ObservableCollection<ProjectTaskResource>, ISupportPropertyChangeNotifications, ITypedSupportPropertyChangeNotifications<object, string>
    {
        /// <summary>
        /// Owning task; never null, enforced by the constructor.
        /// </summary>
        internal readonly ProjectTask _parent;
        /// <summary>
        /// Created on first use by PropChangeListeners, so a collection without listeners allocates
        /// nothing.
        /// </summary>
        private PropertyChangeListenerList _propChangeListeners;

        internal ProjectTaskResourceCollection(ProjectTask parent)
        {
            CoreUtilities.ValidateNotNull(parent);
            this._parent = parent;
        }

        /// <summary>
        /// The modify check runs inside the transaction. Commit is reached only when the base clear
        /// returns normally.
        /// </summary>
        protected override void ClearItems()
        {
            using (var t = this._parent.CreateTransaction(true))
            {
                this._parent.VerifyCanModify();
                base.ClearItems();
                t.Commit();
            }
        }

        /// <summary>
        /// VerifyCanAddItem returns false only for a duplicate while the task is initializing data,
        /// so in that case the item is silently not inserted. Outside initialization a duplicate
        /// throws instead.
        /// </summary>
        protected override void InsertItem(Int32 index, ProjectTaskResource item)
        {
            if (!this.VerifyCanAddItem(item))
                return;

            using (var t = this._parent.CreateTransaction(true))
            {
                base.InsertItem(index, item);
                t.Commit();
            }
        }

        /// <summary>
        /// Listeners are told after the base event, and the task then re-announces ResourcesText,
        /// since its text form depends on the contents.
        /// </summary>
        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);

            if (this._propChangeListeners != null)
                this._propChangeListeners.OnCollectionChanged(this, e);

            this._parent.RaisePropertyChanged("ResourcesText");
        }

        /// <summary>
        /// Forwards base property changes such as Count to the registered listeners by name.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            if (this._propChangeListeners != null)
                this._propChangeListeners.OnPropertyValueChanged(this, e.PropertyName, null);
        }

        /// <summary>
        /// The modify check happens before the transaction is opened, unlike in ClearItems.
        /// </summary>
        protected override void RemoveItem(Int32 index)
        {
            this._parent.VerifyCanModify();

            using (var t = this._parent.CreateTransaction(true))
            {
                base.RemoveItem(index);
                t.Commit();
            }
        }

        /// <summary>
        /// The item being replaced is excluded from the duplicate check, so an entry can be
        /// replaced by one with the same ResourceId, for example to change its units.
        /// </summary>
        protected override void SetItem(Int32 index, ProjectTaskResource item)
        {
            if (!this.VerifyCanAddItem(item, this[index]))
                return;

            using (var t = this._parent.CreateTransaction(true))
            {
                base.SetItem(index, item);
                t.Commit();
            }
        }

        /// <summary>
        /// Lazily creates the listener list used by both the notification overrides and the
        /// interface methods.
        /// </summary>
        internal PropertyChangeListenerList PropChangeListeners
        {
            get
            {
                if (this._propChangeListeners == null)
                    this._propChangeListeners = new PropertyChangeListenerList();
                return this._propChangeListeners;
            }
        }

        /// <summary>
        /// Text form of the collection. It reads through ToNameString and writes through
        /// FromNameString, both using the current culture.
        /// </summary>
        internal String Names
        {
            get { return this.ToNameString(CultureInfo.CurrentCulture); }
            set
            {
                // Setting text is rejected while the task is initializing data or cancelling a
                // transaction.
                if(this._parent.IsInitializingData || this._parent.IsTransactionCancelling)
                    throw new InvalidOperationException(Project.GetString("LE_InvalidPropertySetWhileInitializing", "ResourcesText"));

                // A null result means the missing-resource warning was cancelled, so the
                // collection is left unchanged.
                var items = this.FromNameString(value, CultureInfo.CurrentCulture);
                if (items == null)
                    return;

                // An empty string on an empty collection changes nothing and raises no events.
                if (items.Count == 0 && this.Count == 0)
                    return;

                // Some of the code below (especially the use of the Items collection instead of this one) expedites
                // the process of modifying the collection because it doesn't raise the CollectionChanged event.
                // In the case we have a single add/remove, we want the chips to be added/removed to not interfere
                // with the content of the textbox.
                if (items.Count == 0)
                {
                    this.Clear();
                    return;
                }
                else if (items.Count == 1 && this.Count <= 1)
                {
                    // A single entry goes through the indexer or Add, so the normal overrides run
                    // and one Replace or Add notification is raised rather than a Reset.
                    if (this.Count == 1)
                        this[0] = items[0];
                    else
                        this.Add(items[0]);
                    return;
                }

                // For the general case the protected Items list is rewritten directly. This
                // bypasses InsertItem and ClearItems, so no per-item events or per-item duplicate
                // checks occur; duplicates were already handled in FromNameString. The modify
                // check and the transaction therefore have to be done here explicitly.
                this._parent.VerifyCanModify();
                using (var t = this._parent.CreateTransaction(true))
                {
                    this.Items.Clear();
                    foreach (var item in items)
                        this.Items.Add(item);
                    t.Commit();
                }

                // Because Items was modified directly, one Reset notification stands in for all
                // the skipped per-item events.
                this.OnCollectionChanged(ProjectUtilities.ResetArgs);
            }
        }

        /// <summary>
        /// Converts a string list with culture-specific units and resource names into a collection of <see cref="ProjectTaskResource"/>.
        /// </summary>
        /// <param name="strValue">The string to convert</param>
        /// <param name="formatProvider">The IFormatProvider to use</param>
        /// <exception cref="System.InvalidOperationException">is thrown when attempting to add a duplicate task resource and <see cref="ProjectTask.IsInitializingData"/> equals false.</exception>
        private IList<ProjectTaskResource> FromNameString(String strValue, IFormatProvider formatProvider)
        {
            // Null, empty or whitespace-only text parses to an empty list, which the setter treats
            // as a clear.
            if (string.IsNullOrWhiteSpace(strValue))
                return new ProjectTaskResource[0];

            var projParent = this._parent.Project;
            var cultureInfo = formatProvider as CultureInfo ?? CultureInfo.CurrentCulture;
            // Splits on the culture's list separator, for example "," in en-US, so "Ann,,Bob"
            // yields the two entries "Ann" and "Bob". Empty pieces are discarded.
            var items = strValue.Split(new string[] { cultureInfo.TextInfo.ListSeparator }, StringSplitOptions.RemoveEmptyEntries);
            if (items == null || items.Length == 0)
                return new ProjectTaskResource[0];

            IList<ProjectTaskResource> retVal = new List<ProjectTaskResource>();
            foreach (var item in items)
            {
                // Entries that Parse turns into null are skipped.
                var resourceTask = ProjectTaskResource.Parse(item, cultureInfo);
                if (resourceTask != null)
                    retVal.Add(resourceTask);
            }

            // NOTE: Each ResourceTask with a unique ResourceName should only appear once. Allowing duplicates could
            // cause inaccurate planning calculations.
            if (retVal.Count > 1)
            {
                // Duplicates are judged by ResourceId ignoring case, so "Ann" and "ann" collide. A
                // result that is not the same list instance as retVal means duplicates were found.
                var unique = ProjectUtilities.GetUniqueItems(retVal, ProjectTaskResourceCollection.IdOnlyComparer.Instance);
                if (!ReferenceEquals(unique, retVal))
                {
                    if (this._parent.IsInitializingData)
                        retVal = unique;
                    else
                        throw new InvalidOperationException(Project.GetString("LE_InvalidDuplicateTaskResource"));
                }
            }

            if (projParent != null)
            {
                // Walks backwards so RemoveAt(i) for a skipped resource does not shift entries
                // still to be visited.
                for (int i = retVal.Count - 1; i >= 0; i--)
                {
                    var resourceTask = retVal[i];
                    // At this point ResourceId holds a parsed name, not an id. It is matched
                    // against the project's resources by name, ignoring case.
                    var resource = projParent.ResourceItems.FromName(resourceTask.ResourceId, StringComparer.CurrentCultureIgnoreCase);
                    if (resource == null)
                    {
                        if (projParent.SettingsResolved.AutoAddNewResources)
                        {
                            // Auto-added resources get a fresh GUID string as UniqueId and the
                            // typed name as DisplayName.
                            resource = new ProjectResource
                            {
                                UniqueId = Guid.NewGuid().ToString(),
                                DisplayName = resourceTask.ResourceId
                            };
                            projParent.ResourceItems.Add(resource);
                        }
                        else
                        {
                            // The handler can cancel the whole parse, skip this entry, or supply a
                            // resource. If it does none of these, the name is rejected with an
                            // ArgumentException.
                            var e = projParent.FireMissingResourceWarningEvent(this._parent, resourceTask.ResourceId);
                            if (e.IsCancelled)
                                return null;

                            if (e.ShouldSkipResource)
                            {
                                retVal.RemoveAt(i);
                                continue;
                            }
                            resource = e.Resource;
                            if (resource == null)
                                throw new ArgumentException(Project.GetString("LE_UnrecognizedResourceName", resourceTask.ResourceId));
                        }
                    }

                    // Replaces the name-based entry with a new one keyed by the resource's
                    // UniqueId, keeping the parsed units. Without a project, entries keep the
                    // parsed names as their ResourceId.
                    retVal[i] = new ProjectTaskResource(resource.UniqueId, resourceTask.Units);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Maps a stored UniqueId back to the resource's DisplayName. It falls back to the raw
        /// ResourceId when there is no project or no match.
        /// </summary>
        private String GetResourceName(ProjectTaskResource resource)
        {
            var project = this._parent.Project;
            if (project != null)
            {
                var match = project.ResourceItems.FromUniqueId(resource.ResourceId);
                if (match != null)
                    return match.DisplayName;
            }
            return resource.ResourceId;
        }

        private String ToNameString(IFormatProvider formatProvider)
        {
            var count = this.Count;
            // An empty collection gives null rather than an empty string.
            if (count == 0)
                return null;

            var ci = formatProvider as CultureInfo ?? CultureInfo.CurrentCulture;
            var result = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                if (i > 0)
                    result.Append(ci.TextInfo.ListSeparator);

                // Each entry appends its own text to the shared builder, using GetResourceName to
                // turn its id into a display name.
                this[i].ToString(result, this.GetResourceName);
            }
            return result.ToString();
        }

        /// <summary>
        /// The modify check runs before the null check, so a read-only task rejects even a null
        /// item first. Duplicates are found by exact string equality of ResourceId, skipping the
        /// entry being replaced. A duplicate throws unless the task is initializing data, in which
        /// case false is returned and the caller drops the item.
        /// </summary>
        private Boolean VerifyCanAddItem(ProjectTaskResource item, ProjectTaskResource resourceToSkip = null)
        {
            this._parent.VerifyCanModify();

            CoreUtilities.ValidateNotNull(item);

            foreach (var other in this)
                if (!object.ReferenceEquals(other, resourceToSkip))
                    if (item.ResourceId == other.ResourceId)
                    {
                        if (!this._parent.IsInitializingData)
                            throw new InvalidOperationException(Project.GetString("LE_InvalidDuplicateTaskResource"));

                        return false;
                    }

            return true;
        }

        void ITypedSupportPropertyChangeNotifications<object, string>.AddListener(ITypedPropertyChangeListener<object, string> listener, Boolean useWeakReference)
        {
            // Listeners can be held weakly, as the caller requests.
            this.PropChangeListeners.Add(listener, useWeakReference);
        }

        void ITypedSupportPropertyChangeNotifications<object, string>.RemoveListener(ITypedPropertyChangeListener<object, string> listener)
        {
            this.PropChangeListeners.Remove(listener);
        }

        #region IdOnlyComparer
        /// <summary>
        /// Treats two entries as equal when their ResourceIds match ignoring case, ignoring units.
        /// </summary>
        private class IdOnlyComparer : IEqualityComparer<ProjectTaskResource>
        {
            internal static readonly IEqualityComparer<ProjectTaskResource> Instance = new ProjectTaskResourceCollection.IdOnlyComparer();

            /// <summary>
            /// Two nulls or the same instance are equal; otherwise both ResourceIds are compared
            /// with the current culture, ignoring case, and units are not considered.
            /// </summary>
            bool IEqualityComparer<ProjectTaskResource>.Equals(ProjectTaskResource x, ProjectTaskResource y)
            {
                if (object.ReferenceEquals(x, y))
                    return true;
                if (x == null || y == null)
                    return false;

                return StringComparer.CurrentCultureIgnoreCase.Equals(x.ResourceId, y.ResourceId);
            }

            int IEqualityComparer<ProjectTaskResource>.GetHashCode(ProjectTaskResource obj)
            {
                // The hash uses the same case-insensitive comparer as Equals, so entries that
                // compare equal always share a bucket. Null hashes to 0.
                if (obj == null)
                    return 0;

                return StringComparer.CurrentCultureIgnoreCase.GetHashCode(obj.ResourceId);
            }
        }
        #endregion
    }
}
