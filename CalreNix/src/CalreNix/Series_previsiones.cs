/*
 * Models a change-tracked series entity keyed by the string Serie, with Descripcion, a nullable
 * Cerrada and a Previsiones collection of Previsione children. Scalar setters go through
 * OnPropertyChanged, which marks the tracker Modified, notifies listeners and clears PuedeCerrar.
 * The lazily created Previsiones collection is wired to FixupPrevisiones, which sets each child's
 * Series_previsiones back-reference and, with tracking on, records the change. Each child also
 * subscribes to this object's state changes through HandleCascadeDelete and is marked deleted when
 * removed. Fixups are skipped during deserialization, and tracking is switched on afterwards.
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
    [System.Runtime.Serialization.KnownType(typeof(Previsione))]
    public class Series_previsiones : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        private string _serie;
        private string _descripcion;
        private System.Nullable<bool> _cerrada;

        /// <summary>
        /// True until any scalar property takes a new value through OnPropertyChanged. Changes to
        /// Previsiones do not affect it.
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
                // An equal value returns before the key check, so reassigning the current key
                // never throws.
                if ((this._serie != value))
                {
                    // Serie is the key. A tracked object may change it only while Added; for
                    // example, a tracked Unchanged object set from A to B throws and keeps A.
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
                // Equal only when both value and HasValue match: null to false counts as a change,
                // true to true does not.
                if (!(e.GetValueOrDefault() == i.GetValueOrDefault() && e.HasValue == i.HasValue))
                {
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<CalreNix.Previsione> Previsiones
        {
            get
            {
                // Created on first read, so the getter never returns null. The fixup handler is
                // attached at once, so later adds and removes are all seen.
                if ((this._previsiones == null))
                {
                    this._previsiones = new TrackableCollection<Previsione>();
                    this._previsiones.CollectionChanged += FixupPrevisiones;
                }
                return this._previsiones;
            }
            set
            {
                if (!object.ReferenceEquals(this._previsiones, value))
                {
                    // Replacing the whole collection is refused while tracking is on. Changes must
                    // then go item by item through FixupPrevisiones.
                    if ((this.ChangeTracker.ChangeTrackingEnabled == true))
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The old collection loses its fixup handler, and each old child loses its
                    // cascade-delete subscription. Children of the new collection are subscribed,
                    // but their back-references are not set, because the fixup handles only later
                    // changes.
                    if ((this._previsiones != null))
                    {
                        this._previsiones.CollectionChanged -= FixupPrevisiones;
                        foreach (Previsione item in this._previsiones)
                        {
                            this.ChangeTracker.ObjectStateChanging -= new System.EventHandler<ObjectStateChangingEventArgs>(item.HandleCascadeDelete);
                        }
                    }
                    this._previsiones = value;
                    if ((this._previsiones != null))
                    {
                        this._previsiones.CollectionChanged += FixupPrevisiones;
                        foreach (Previsione item in this._previsiones)
                        {
                            this.ChangeTracker.ObjectStateChanging += new System.EventHandler<ObjectStateChangingEventArgs>(item.HandleCascadeDelete);
                        }
                    }
                    this.OnNavigationPropertyChanged("Previsiones");
                }
            }
        }

        /// <summary>
        /// Any state but Added or Deleted becomes Modified. Listeners are notified before
        /// PuedeCerrar is cleared.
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
        private TrackableCollection<Previsione> _previsiones;

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created, with HandleObjectStateChanging subscribed, so a move to Deleted
                // empties Previsiones.
                if ((this._changeTracker == null))
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._changeTracker;
            }
            set
            {
                // Keeps the handler attached to the current tracker only; null leaves none until
                // the next read.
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
        /// Set only between the deserialization callbacks, during which FixupPrevisiones returns at
        /// once.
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
            // Re-enables fixups, then turns tracking on, so later edits of a deserialized series
            // are recorded.
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            this.Previsiones.Clear();
        }

        /// <summary>
        /// Keeps the Previsiones relation consistent on both sides. NewItems and OldItems are each
        /// null when absent.
        /// </summary>
        private void FixupPrevisiones(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Previsione item in e.NewItems)
                {
                    // Set even when tracking is off. With tracking on, an untracked child starts
                    // tracking before the addition is recorded.
                    item.Series_previsiones = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled == true))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("Previsiones", item);
                    }
                    // Subscribed regardless of tracking, so state changes of this series reach
                    // each child's HandleCascadeDelete.
                    this.ChangeTracker.ObjectStateChanging += new System.EventHandler<ObjectStateChangingEventArgs>(item.HandleCascadeDelete);
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Previsione item in e.OldItems)
                {
                    // Cleared only if the child still points here; a child moved to another series
                    // keeps its new parent.
                    if (object.ReferenceEquals(item.Series_previsiones, this))
                    {
                        item.Series_previsiones = null;
                    }
                    if ((this.ChangeTracker.ChangeTrackingEnabled == true))
                    {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("Previsiones", item);
                        // A removed child in the Added state is only detached. Any other removed
                        // child is marked deleted.
                        if ((item.ChangeTracker.State != ObjectState.Added))
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // A fresh delegate with the same target and method removes the one added on
                    // insertion.
                    this.ChangeTracker.ObjectStateChanging -= new System.EventHandler<ObjectStateChangingEventArgs>(item.HandleCascadeDelete);
                }
            }
        }
    }
}
