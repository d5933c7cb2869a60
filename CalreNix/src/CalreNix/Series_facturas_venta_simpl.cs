/*
 * Holds one sales invoice series as a self-tracking entity: the key Serie, descriptive and
 * numbering fields, and a child collection of Facturas_simpl_cabecera. Every scalar setter passes
 * through OnPropertyChanged, which marks the ChangeTracker Modified, raises PropertyChanged and
 * clears PuedeCerrar. The child collection is created on first read and wired to
 * FixupFacturas_simpl_cabecera. That handler keeps each child's back reference, records additions
 * and removals on the tracker, and subscribes each child's HandleCascadeDelete to this object's
 * state changes. During deserialization the fixup is skipped, and tracking is switched on when it
 * ends.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;

namespace CalreNix
{

    /// <summary>
    /// IsReference = true lets the data contract serializer keep shared references, so the cycle of
    /// parent, child and back reference to the parent can be written and read.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [System.Runtime.Serialization.KnownType(typeof(Facturas_simpl_cabecera))]
    public class Series_facturas_venta_simpl : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        [System.Runtime.Serialization.DataMember]
        private string _displayValue;
        /// <summary>
        /// The getter builds its text from Serie and Descripcion, e.g. "A" and "Contado" give "A -
        /// Contado", and a null part joins as empty text.
        /// </summary>
        public string DisplayValue
        {
            get
            {
                return Serie + " - " + Descripcion;
            }
            set
            {
                // Assigning still goes through OnPropertyChanged, so it marks the object Modified
                // and clears PuedeCerrar like any data change.
                _displayValue = value;
                OnPropertyChanged("DisplayValue");
            }

        }

        [System.Runtime.Serialization.DataMember]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                // Equal values return before the key check, so assigning the current Serie never
                // throws, even while tracked.
                if (_serie != value)
                {
                    // Serie is the key: it may change only while tracking is off or while the
                    // object is still Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;

        [System.Runtime.Serialization.DataMember]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        [System.Runtime.Serialization.DataMember]
        public Nullable<long> Ultimo_numero
        {
            get
            {
                return _ultimo_numero;
            }
            set
            {
                // Lifted comparison on nullable values: null to null counts as equal and raises
                // nothing, while null to 0 counts as a change.
                if (_ultimo_numero != value)
                {
                    _ultimo_numero = value;
                    OnPropertyChanged("Ultimo_numero");
                }
            }
        }
        private Nullable<long> _ultimo_numero;

        [System.Runtime.Serialization.DataMember]
        public bool Serie_rectificativa
        {
            get
            {
                return _serie_rectificativa;
            }
            set
            {
                if (_serie_rectificativa != value)
                {
                    _serie_rectificativa = value;
                    OnPropertyChanged("Serie_rectificativa");
                }
            }
        }
        private bool _serie_rectificativa;

        [System.Runtime.Serialization.DataMember]
        public Nullable<bool> Cerrada
        {
            get
            {
                return _cerrada;
            }
            set
            {
                if (_cerrada != value)
                {
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }
        private Nullable<bool> _cerrada;

        [System.Runtime.Serialization.DataMember]
        public Nullable<bool> Autoconsumo
        {
            get
            {
                return _autoconsumo;
            }
            set
            {
                if (_autoconsumo != value)
                {
                    _autoconsumo = value;
                    OnPropertyChanged("Autoconsumo");
                }
            }
        }
        private Nullable<bool> _autoconsumo;

        [System.Runtime.Serialization.DataMember]
        public string Report_habitual
        {
            get
            {
                return _report_habitual;
            }
            set
            {
                if (_report_habitual != value)
                {
                    _report_habitual = value;
                    OnPropertyChanged("Report_habitual");
                }
            }
        }
        private string _report_habitual;

        [System.Runtime.Serialization.DataMember]
        public Nullable<bool> Sin_factura_resumen
        {
            get
            {
                return _sin_factura_resumen;
            }
            set
            {
                if (_sin_factura_resumen != value)
                {
                    _sin_factura_resumen = value;
                    OnPropertyChanged("Sin_factura_resumen");
                }
            }
        }
        private Nullable<bool> _sin_factura_resumen;

        [System.Runtime.Serialization.DataMember]
        public String Serie_icg
        {
            get
            {
                return _serie_icg;
            }
            set
            {
                if (_serie_icg != value)
                {
                    _serie_icg = value;
                    OnPropertyChanged("Serie_icg");
                }
            }
        }
        private String _serie_icg;

        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera
        {
            get
            {
                // Creating the collection lazily here guarantees the fixup handler is attached
                // before any item can be added through this getter.
                if (_facturas_simpl_cabecera == null)
                {
                    _facturas_simpl_cabecera = new TrackableCollection<Facturas_simpl_cabecera>();
                    _facturas_simpl_cabecera.CollectionChanged += FixupFacturas_simpl_cabecera;
                }
                return _facturas_simpl_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_cabecera, value))
                {
                    // Replacing the whole collection is allowed only while tracking is off,
                    // because this path records no additions or removals.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The old collection's handler and each child's cascade-delete subscription
                    // are detached, then attached for the new collection's items. This setter does
                    // not run the fixup, so it sets no child's back reference.
                    if (_facturas_simpl_cabecera != null)
                    {
                        _facturas_simpl_cabecera.CollectionChanged -= FixupFacturas_simpl_cabecera;
                        foreach (var item in _facturas_simpl_cabecera)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _facturas_simpl_cabecera = value;
                    if (_facturas_simpl_cabecera != null)
                    {
                        _facturas_simpl_cabecera.CollectionChanged += FixupFacturas_simpl_cabecera;
                        foreach (var item in _facturas_simpl_cabecera)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    // Navigation changes raise the event only, leaving the tracker state and
                    // PuedeCerrar untouched.
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera");
                }
            }
        }
        private TrackableCollection<Facturas_simpl_cabecera> _facturas_simpl_cabecera;

        /// <summary>
        /// Added and Deleted keep their state, so a new object is still inserted and a deleted one
        /// is still removed. Reading ChangeTracker here creates a tracker if none exists.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Any scalar change, even one made through DisplayValue, clears PuedeCerrar. The class
            // never sets it back to true.
            PuedeCerrar = false;
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: subscribers must go through an INotifyPropertyChanged reference
        /// to reach the private event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // A tracker is created on first read, so ChangeTracker never returns null, even
                // after null has been assigned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The state-change handler moves with the tracker, so a replaced tracker no longer
                // triggers this object's delete handling.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // When this object turns Deleted, its children are cleared from the collection, and
            // the fixup then detaches or deletes each of them.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // Set before members are read, so collection events raised while the serializer fills
            // data do not re-record changes or rewrite back references.
            IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Objects that come from deserialization start with tracking on, so later edits are
            // recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Facturas_simpl_cabecera.Clear();
        }

        private void FixupFacturas_simpl_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipping during deserialization avoids recording the children just read as new
            // additions.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.NewItems)
                {
                    // The child's reference is pointed at this series so both sides of the
                    // relation agree.
                    item.Series_facturas_venta_simpl = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child joining a tracked parent starts its own tracking, so its later
                        // edits are recorded too.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_cabecera", item);
                    }

                    // The child listens to this tracker, so a state change of the series reaches
                    // the child's HandleCascadeDelete. This is subscribed whether or not tracking
                    // is on.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here, since the child
                    // may already belong to another series.
                    if (ReferenceEquals(item.Series_facturas_venta_simpl, this))
                    {
                        item.Series_facturas_venta_simpl = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_cabecera", item);
                        // A removed child that is tracked and not Added is marked deleted. An
                        // Added child is only detached.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }

                    // Unsubscribing stops cascade deletes reaching a child that has left the
                    // collection.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
        #region ExtendedProperty

        /// <summary>
        /// Starts true and goes false on the first scalar change through OnPropertyChanged.
        /// Collection and navigation changes leave it as it is.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;

        #endregion
    }
}
