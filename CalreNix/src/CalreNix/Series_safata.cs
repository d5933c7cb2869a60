/*
 * Models a change-tracked series entity keyed by the string Serie, with Descripcion,
 * Ultimo_numero, Cerrada and a Safatas collection of Safata children. Scalar setters funnel into
 * OnPropertyChanged, which marks the tracker Modified, notifies listeners and clears PuedeCerrar.
 * The lazily created Safatas collection reports adds and removes to FixupSafatas, which keeps each
 * child's Series_safata back-reference in step and records the change while tracking is on.
 * Removed Safata children are only unlinked, never marked deleted. Deserialization skips the
 * fixups and then turns tracking on.
 */
using Newtonsoft.Json;
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Text.Json.Serialization;
namespace CalreNix
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [System.Runtime.Serialization.KnownType(typeof(Safata))]
    public class Series_safata : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        private string _serie;
        private string _descripcion;
        private System.Nullable<long> _ultimo_numero;
        private System.Nullable<bool> _cerrada;

        /// <summary>
        /// True until OnPropertyChanged runs for any scalar change; collection edits leave it as
        /// is.
        /// </summary>
        public bool PuedeCerrar
        {
            get => _PuedeCerrar;
            set => _PuedeCerrar = value;
        }
        bool _PuedeCerrar = true;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Serie
        {
            get
            {
                return this._serie;
            }
            set
            {
                // Equal values return first, so reassigning the current key never throws.
                if ((this._serie != value))
                {
                    // Serie is the key. With tracking on, it can change only while the object is
                    // Added; otherwise this throws and the old key stays.
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added)))
                    {
                        throw new System.InvalidOperationException("The property \'Serie\' is part of the object\'s key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    this._serie = value;
                    this.OnPropertyChanged("Serie");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion
        {
            get
            {
                return this._descripcion;
            }
            set
            {
                if ((this._descripcion != value))
                {
                    this._descripcion = value;
                    this.OnPropertyChanged("Descripcion");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Ultimo_numero
        {
            get
            {
                return this._ultimo_numero;
            }
            set
            {
                long? e = _ultimo_numero;
                long? i = value;
                // Both value and HasValue must match to skip: 7 to 7 does nothing, but null to 0
                // is a change, because only HasValue differs.
                if (!(e.GetValueOrDefault() == i.GetValueOrDefault() && e.HasValue == i.HasValue))
                {
                    _ultimo_numero = value;
                    OnPropertyChanged("Ultimo_numero");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Cerrada
        {
            get
            {
                return this._cerrada;
            }
            set
            {
                bool? e = _cerrada;
                bool? i = value;
                // Same comparison for Cerrada: null to false is a change.
                if (!(e.GetValueOrDefault() == i.GetValueOrDefault() && e.HasValue == i.HasValue))
                {
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<CalreNix.Safata> Safatas
        {
            get
            {
                // Created on first read and wired to FixupSafatas, so the getter never returns
                // null.
                if ((this._safatas == null))
                {
                    this._safatas = new TrackableCollection<Safata>();
                    this._safatas.CollectionChanged += FixupSafatas;
                }
                return this._safatas;
            }
            set
            {
                if (!object.ReferenceEquals(this._safatas, value))
                {
                    // Whole-collection replacement is refused while tracking is on. Items already
                    // in an assigned collection do not pass through FixupSafatas.
                    if ((this.ChangeTracker.ChangeTrackingEnabled == true))
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((this._safatas != null))
                    {
                        this._safatas.CollectionChanged -= FixupSafatas;
                    }
                    this._safatas = value;
                    if ((this._safatas != null))
                    {
                        this._safatas.CollectionChanged += FixupSafatas;
                    }
                    this.OnNavigationPropertyChanged("Safatas");
                }
            }
        }

        /// <summary>
        /// Any state but Added or Deleted becomes Modified. PuedeCerrar is cleared after listeners
        /// run.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (((this.ChangeTracker.State != ObjectState.Added)
                        && (this.ChangeTracker.State != ObjectState.Deleted)))
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }

        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: subscribe through an INotifyPropertyChanged reference.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private TrackableCollection<Safata> _safatas;

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created, with HandleObjectStateChanging subscribed, so a move to Deleted
                // empties Safatas.
                if ((this._changeTracker == null))
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._changeTracker;
            }
            set
            {
                if ((this._changeTracker != null))
                {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this._changeTracker = value;
                if ((this._changeTracker != null))
                {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if ((e.NewState == ObjectState.Deleted))
            {
                this.ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between the deserialization callbacks, during which FixupSafatas returns at once.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // Fixups resume, then tracking is enabled, so later edits are recorded.
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            this.Safatas.Clear();
        }

        private void FixupSafatas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // NewItems or OldItems is null when the change carries none. An untracked child starts
            // tracking before its addition is recorded.
            if ((e.NewItems != null))
            {
                foreach (Safata item in e.NewItems)
                {
                    // The back-reference is set even with tracking off.
                    item.Series_safata = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled == true))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("Safatas", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Safata item in e.OldItems)
                {
                    // Cleared only when it still points here, so a child moved to another series
                    // keeps its new parent.
                    if (object.ReferenceEquals(item.Series_safata, this))
                    {
                        item.Series_safata = null;
                    }
                    // Only the removal is recorded; the child's own state is left unchanged.
                    if ((this.ChangeTracker.ChangeTrackingEnabled == true))
                    {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("Safatas", item);
                    }
                }
            }
        }
    }
}
