/*
 * Models one change-tracked series entity keyed by the string Serie. It holds the scalars
 * Descripcion, Ultimo_numero, Cerrada and Report_habitual, plus four child collections:
 * Pres_venta, Parametros, Centros and Personas. Every scalar setter goes through
 * OnPropertyChanged, which marks the ObjectChangeTracker Modified, raises PropertyChanged and
 * clears PuedeCerrar. Each collection is created lazily and wired to a Fixup handler that keeps
 * the child's Series_presupuestos_venta back-reference in step and, while tracking is on, records
 * additions and removals in the tracker. Only Pres_venta children follow this object's state
 * changes through HandleCascadeDelete and are marked deleted when removed. Deserialization
 * suppresses the fixups and then turns tracking on.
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
    [System.Runtime.Serialization.KnownType(typeof(Pres_venta))]
    [System.Runtime.Serialization.KnownType(typeof(Parametro))]
    [System.Runtime.Serialization.KnownType(typeof(Centro))]
    [System.Runtime.Serialization.KnownType(typeof(Persona))]
    public class Series_presupuestos_venta : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        private string _serie;
        private string _descripcion;
        private System.Nullable<long> _ultimo_numero;
        private System.Nullable<bool> _cerrada;
        private string _report_habitual;

        /// <summary>
        /// Starts true. OnPropertyChanged sets it to false, so it reads false once any scalar
        /// property has taken a new value. Replacing or editing a collection leaves it untouched,
        /// and only this setter can make it true again.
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
                // Equal values return before the key check, so assigning the current key never
                // throws, even on a tracked object.
                if ((this._serie != value))
                {
                    // Serie is the key. With tracking on, it may change only while the object is
                    // Added. For example, a tracked Unchanged series set from A to B throws here
                    // and keeps A. Reading ChangeTracker also creates the tracker if none exists
                    // yet.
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
                // String inequality compares text, so assigning an equal string raises nothing and
                // leaves the tracker state alone.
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
                // The values count as equal only if both the value and HasValue match. Setting 5
                // to 5 is skipped. Setting null to 0 counts as a change: GetValueOrDefault gives 0
                // for both, but HasValue differs.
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
                // Same test as Ultimo_numero: null to false is a change, false to false is not.
                if (!(e.GetValueOrDefault() == i.GetValueOrDefault() && e.HasValue == i.HasValue))
                {
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Report_habitual
        {
            get
            {
                return this._report_habitual;
            }
            set
            {
                if ((this._report_habitual != value))
                {
                    this._report_habitual = value;
                    this.OnPropertyChanged("Report_habitual");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<CalreNix.Pres_venta> Pres_venta
        {
            get
            {
                // Created on first read, so the getter never returns null, even after the setter
                // stored null. The fixup handler is attached at creation, so every later add or
                // remove reaches FixupPres_venta.
                if ((this._pres_venta == null))
                {
                    this._pres_venta = new TrackableCollection<Pres_venta>();
                    this._pres_venta.CollectionChanged += FixupPres_venta;
                }
                return this._pres_venta;
            }
            set
            {
                // Assigning the instance already held does nothing, so no handlers are unhooked or
                // doubled.
                if (!object.ReferenceEquals(this._pres_venta, value))
                {
                    // A whole collection may replace the current one only while tracking is off.
                    // With tracking on, children must be added or removed one at a time so the
                    // fixup can record each change.
                    if ((this.ChangeTracker.ChangeTrackingEnabled == true))
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Detaches the old collection: its fixup handler and each child's
                    // cascade-delete subscription are removed, so those children no longer follow
                    // this object's state.
                    if ((this._pres_venta != null))
                    {
                        this._pres_venta.CollectionChanged -= FixupPres_venta;
                        foreach (Pres_venta item in this._pres_venta)
                        {
                            this.ChangeTracker.ObjectStateChanging -= new System.EventHandler<ObjectStateChangingEventArgs>(item.HandleCascadeDelete);
                        }
                    }
                    this._pres_venta = value;
                    // Items already in the new collection get only the cascade-delete
                    // subscription. The fixup does not run for them, so their back-references and
                    // tracker records are not set here.
                    if ((this._pres_venta != null))
                    {
                        this._pres_venta.CollectionChanged += FixupPres_venta;
                        foreach (Pres_venta item in this._pres_venta)
                        {
                            this.ChangeTracker.ObjectStateChanging += new System.EventHandler<ObjectStateChangingEventArgs>(item.HandleCascadeDelete);
                        }
                    }
                    // Uses the navigation notifier, so neither the tracker state nor PuedeCerrar
                    // changes.
                    this.OnNavigationPropertyChanged("Pres_venta");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<CalreNix.Parametro> Parametros
        {
            get
            {
                if ((this._parametros == null))
                {
                    this._parametros = new TrackableCollection<Parametro>();
                    this._parametros.CollectionChanged += FixupParametros;
                }
                return this._parametros;
            }
            set
            {
                // Same replacement rules as Pres_venta, but with no cascade-delete wiring:
                // Parametro children do not follow this object's state changes.
                if (!object.ReferenceEquals(this._parametros, value))
                {
                    if ((this.ChangeTracker.ChangeTrackingEnabled == true))
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((this._parametros != null))
                    {
                        this._parametros.CollectionChanged -= FixupParametros;
                    }
                    this._parametros = value;
                    if ((this._parametros != null))
                    {
                        this._parametros.CollectionChanged += FixupParametros;
                    }
                    this.OnNavigationPropertyChanged("Parametros");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<CalreNix.Centro> Centros
        {
            get
            {
                if ((this._centros == null))
                {
                    this._centros = new TrackableCollection<Centro>();
                    this._centros.CollectionChanged += FixupCentros;
                }
                return this._centros;
            }
            set
            {
                // Same replacement rules as Parametros, applied to the Centro children.
                if (!object.ReferenceEquals(this._centros, value))
                {
                    if ((this.ChangeTracker.ChangeTrackingEnabled == true))
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((this._centros != null))
                    {
                        this._centros.CollectionChanged -= FixupCentros;
                    }
                    this._centros = value;
                    if ((this._centros != null))
                    {
                        this._centros.CollectionChanged += FixupCentros;
                    }
                    this.OnNavigationPropertyChanged("Centros");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<CalreNix.Persona> Personas
        {
            get
            {
                if ((this._personas == null))
                {
                    this._personas = new TrackableCollection<Persona>();
                    this._personas.CollectionChanged += FixupPersonas;
                }
                return this._personas;
            }
            set
            {
                // Same replacement rules as Parametros, applied to the Persona children.
                if (!object.ReferenceEquals(this._personas, value))
                {
                    if ((this.ChangeTracker.ChangeTrackingEnabled == true))
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((this._personas != null))
                    {
                        this._personas.CollectionChanged -= FixupPersonas;
                    }
                    this._personas = value;
                    if ((this._personas != null))
                    {
                        this._personas.CollectionChanged += FixupPersonas;
                    }
                    this.OnNavigationPropertyChanged("Personas");
                }
            }
        }

        /// <summary>
        /// Scalar-change path. Any state other than Added or Deleted becomes Modified, while Added
        /// and Deleted are kept. Listeners run before PuedeCerrar is cleared, so a handler still
        /// reads its previous value.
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

        /// <summary>
        /// Notifies listeners without touching the tracker state or PuedeCerrar. The collection
        /// setters use this path.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so callers must subscribe through an INotifyPropertyChanged
        /// reference. Both notifiers raise the private _propertyChanged.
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
        private TrackableCollection<Pres_venta> _pres_venta;
        private TrackableCollection<Parametro> _parametros;
        private TrackableCollection<Centro> _centros;
        private TrackableCollection<Persona> _personas;

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily on first access, and HandleObjectStateChanging is subscribed at
                // creation, so a move to Deleted clears the child collections.
                if ((this._changeTracker == null))
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._changeTracker;
            }
            set
            {
                // Moving the subscription keeps HandleObjectStateChanging attached to the current
                // tracker only. Assigning null leaves none until the getter creates a new tracker.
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

        /// <summary>
        /// A new state of Deleted empties all four child collections; any other new state is
        /// ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if ((e.NewState == ObjectState.Deleted))
            {
                this.ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks. While it is set, every
        /// fixup handler returns at once, so collections filled by the serializer neither record
        /// changes nor rewrite back-references.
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
            // The flag is cleared first so fixups run again. Turning tracking on means later edits
            // of a deserialized series are recorded, and changing Serie throws unless the object
            // is Added.
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Goes through the properties, so a collection not yet created is first created empty and
        /// then cleared.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Pres_venta.Clear();
            this.Parametros.Clear();
            this.Centros.Clear();
            this.Personas.Clear();
        }

        /// <summary>
        /// Keeps both sides of the Pres_venta relation in step. NewItems or OldItems is null when
        /// the change carries none, hence the separate checks.
        /// </summary>
        private void FixupPres_venta(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Pres_venta item in e.NewItems)
                {
                    // The back-reference is set even when tracking is off.
                    item.Series_presupuestos_venta = this;
                    // Only with tracking on: a child not yet tracked starts tracking, then the
                    // addition is recorded under the property name Pres_venta.
                    if ((this.ChangeTracker.ChangeTrackingEnabled == true))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta", item);
                    }
                    // Subscribed whatever the tracking state, so every state change of this series
                    // reaches the child's HandleCascadeDelete.
                    this.ChangeTracker.ObjectStateChanging += new System.EventHandler<ObjectStateChangingEventArgs>(item.HandleCascadeDelete);
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Pres_venta item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so a child
                    // already moved to another series keeps its new parent.
                    if (object.ReferenceEquals(item.Series_presupuestos_venta, this))
                    {
                        item.Series_presupuestos_venta = null;
                    }
                    if ((this.ChangeTracker.ChangeTrackingEnabled == true))
                    {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta", item);
                        // A removed child in the Added state is only detached. Any other removed
                        // child is marked deleted, not just unlinked.
                        if ((item.ChangeTracker.State != ObjectState.Added))
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // Undoes the subscription made on insertion. A new delegate with the same
                    // target and method matches the old one, so the removal succeeds.
                    this.ChangeTracker.ObjectStateChanging -= new System.EventHandler<ObjectStateChangingEventArgs>(item.HandleCascadeDelete);
                }
            }
        }

        /// <summary>
        /// Same steps as FixupPres_venta without cascade handling. Removed Parametro items lose the
        /// back-reference and the removal is recorded, but they are not marked deleted.
        /// </summary>
        private void FixupParametros(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Series_presupuestos_venta = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled == true))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (object.ReferenceEquals(item.Series_presupuestos_venta, this))
                    {
                        item.Series_presupuestos_venta = null;
                    }
                    if ((this.ChangeTracker.ChangeTrackingEnabled == true))
                    {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupParametros for Centro items, recorded under the name Centros.
        /// </summary>
        private void FixupCentros(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Series_presupuestos_venta = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled == true))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("Centros", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Centro item in e.OldItems)
                {
                    if (object.ReferenceEquals(item.Series_presupuestos_venta, this))
                    {
                        item.Series_presupuestos_venta = null;
                    }
                    if ((this.ChangeTracker.ChangeTrackingEnabled == true))
                    {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("Centros", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupParametros for Persona items, recorded under the name Personas.
        /// Removed people are only unlinked, never marked deleted.
        /// </summary>
        private void FixupPersonas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Series_presupuestos_venta = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled == true))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("Personas", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Persona item in e.OldItems)
                {
                    if (object.ReferenceEquals(item.Series_presupuestos_venta, this))
                    {
                        item.Series_presupuestos_venta = null;
                    }
                    if ((this.ChangeTracker.ChangeTrackingEnabled == true))
                    {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }
    }
}
