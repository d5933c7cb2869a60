/*
 * Holds one distribution row that ties an amount and an optional percentage to a distribution code
 * and to an order line, and tracks its own changes for a self-tracking entity graph. Scalar
 * setters compare before writing, record original key values, and go through OnPropertyChanged,
 * which marks the tracker Modified and clears PuedeCerrar. Navigation setters store the new
 * reference and then run a fixup that moves this object between the related objects'
 * Ped_venta_repartos collections and copies the related key into the foreign key. The
 * IsDeserializing flag turns that syncing off while a serialized graph is rebuilt. Moving to the
 * Deleted state detaches both navigations.
 */
namespace CalreNix
{
    using Globales;
    using System;
    using System.Data.SqlTypes;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Asientos_codigos_reparto))]
    [KnownType(typeof(Ped_venta_lineas))]
    public class Ped_venta_repartos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        private short _fk_codigo_reparto;
        private decimal _importe;
        private System.Guid _fk_linea;
        private Nullable<decimal> _porcentaje;
        /// <summary>
        /// Starts true. OnPropertyChanged sets it false whenever a scalar property really changes,
        /// and it stays false until a caller resets it through the public setter.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        #region Primitive Properties
        [DataMember]
        public System.Guid id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // The key may change only while tracking is off or the object is still Added.
                    // Otherwise it throws. Unlike the foreign keys, no original value is recorded
                    // for the key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property '" + "id" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }

        [DataMember]
        public short fk_codigo_reparto
        {
            get
            {
                return _fk_codigo_reparto;
            }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    // The old code is recorded before it is overwritten, so the tracker keeps what
                    // was loaded.
                    ChangeTracker.RecordOriginalValue("fk_codigo_reparto", _fk_codigo_reparto);
                    // Skipped during deserialization because members may arrive in any order, and
                    // a navigation not yet filled must not be judged stale.
                    if (!IsDeserializing)
                    {
                        // Keeps key and navigation consistent. For example, if the loaded object
                        // has codigo 5 and the key is set to 7, the reference is dropped, and its
                        // fixup removes this row from that object's collection.
                        if (this.Asientos_codigos_reparto != null && this.Asientos_codigos_reparto.codigo != value)
                        {
                            this.Asientos_codigos_reparto = null;
                        }
                    }
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("fk_codigo_reparto");
                }
            }
        }

        [DataMember]
        public decimal importe
        {
            get
            {
                return _importe;
            }
            set
            {
                // Only marks the object Modified through OnPropertyChanged; no original amount is
                // recorded.
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("importe");
                }
            }
        }

        [DataMember]
        public System.Guid fk_linea
        {
            get
            {
                return _fk_linea;
            }
            set
            {
                if (_fk_linea != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_linea", _fk_linea);
                    if (!IsDeserializing)
                    {
                        // Same rule as fk_codigo_reparto: a related line whose Id differs from the
                        // new key is detached.
                        if (this.Ped_venta_lineas != null && this.Ped_venta_lineas.Id != value)
                        {
                            this.Ped_venta_lineas = null;
                        }
                    }
                    _fk_linea = value;
                    OnPropertyChanged("fk_linea");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Porcentaje
        {
            get
            {
                return _porcentaje;
            }
            set
            {
                // Nullable comparison counts null to a value, or a value to null, as a change,
                // while null to null raises nothing.
                if (_porcentaje != value)
                {
                    _porcentaje = value;
                    OnPropertyChanged("Porcentaje");
                }
            }
        }

        #endregion

        #region Navigation Properties
        [DataMember]
        [XmlIgnore]
        public Asientos_codigos_reparto Asientos_codigos_reparto
        {
            get
            {
                return _asientos_codigos_reparto;
            }
            set
            {
                // Compares by reference, so assigning an equal but distinct instance still runs
                // the fixup.
                if (!ReferenceEquals(_asientos_codigos_reparto, value))
                {
                    var previousValue = _asientos_codigos_reparto;
                    _asientos_codigos_reparto = value;
                    // The fixup runs after the field is assigned because it reads the new value
                    // back through the getter.
                    FixupAsientos_codigos_reparto(previousValue);
                    // A navigation change by itself neither sets Modified nor clears PuedeCerrar.
                    // Only the foreign key write inside the fixup does that.
                    OnNavigationPropertyChanged("Asientos_codigos_reparto");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Ped_venta_lineas Ped_venta_lineas
        {
            get
            {
                return _ped_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_lineas, value))
                {
                    var previousValue = _ped_venta_lineas;
                    _ped_venta_lineas = value;
                    FixupPed_venta_lineas(previousValue);
                    OnNavigationPropertyChanged("Ped_venta_lineas");
                }
            }
        }

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept as they are, because a new or removed row must not be
            // downgraded to Modified. Any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared even when change tracking is disabled.
            PuedeCerrar = false;
        }

        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily so the getter never returns null, and subscribed at once so the
                // deletion handling is always wired.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribes from the replaced tracker so that its later state changes no longer
                // clear this object's navigations.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Nulling both navigations goes through their setters, so the fixups remove this row
            // from both related collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after the whole graph has been rebuilt, so the values
            // read during deserialization are not recorded as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Carries the principal's deletion down to this dependent row.
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Each assignment runs its own fixup, and a reference already null is skipped by the
            // setter's reference check.
            this.Asientos_codigos_reparto = null;
            this.Ped_venta_lineas = null;
        }

        #endregion

        #region Association Fixup
    
        private Asientos_codigos_reparto _asientos_codigos_reparto;
    
        private void FixupAsientos_codigos_reparto(Asientos_codigos_reparto previousValue)
        {
            // During deserialization the collections and keys already come from the serialized
            // graph, so syncing here would duplicate or overwrite them.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check means Remove is only called on a collection that really holds
            // this row.
            if (previousValue != null && previousValue.Ped_venta_repartos.Contains(this))
            {
                previousValue.Ped_venta_repartos.Remove(this);
            }
    
            if (Asientos_codigos_reparto != null)
            {
                // Adds this row to the new object's collection, then copies its codigo into the
                // key. For example, with codigo 3 the key becomes 3, and because the codigos
                // match, the check in the key setter keeps the reference.
                Asientos_codigos_reparto.Ped_venta_repartos.Add(this);
                fk_codigo_reparto = Asientos_codigos_reparto.codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Going back to the originally recorded object removes the entry, so the
                // navigation no longer looks changed. Otherwise the previous object is recorded as
                // the original.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_codigos_reparto") && ChangeTracker.OriginalValues["Asientos_codigos_reparto"] == Asientos_codigos_reparto)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_codigos_reparto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_codigos_reparto", previousValue);
                }
                // Starts tracking on a newly attached object so its own later edits are recorded
                // as well.
                if (Asientos_codigos_reparto != null && !Asientos_codigos_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_codigos_reparto.StartTracking();
                }
            }
        }
    
        private Ped_venta_lineas _ped_venta_lineas;
    
        private void FixupPed_venta_lineas(Ped_venta_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The old line loses this row before the new line gains it, so the row is never listed
            // under two lines.
            if (previousValue != null && previousValue.Ped_venta_repartos.Contains(this))
            {
                previousValue.Ped_venta_repartos.Remove(this);
            }
    
            if (Ped_venta_lineas != null)
            {
                Ped_venta_lineas.Ped_venta_repartos.Add(this);
                // Copying the line's Id makes the key setter find a matching Ped_venta_lineas, so
                // the reference just set is kept.
                fk_linea = Ped_venta_lineas.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same original-value rule as for Asientos_codigos_reparto: reverting to the
                // recorded line removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Ped_venta_lineas") && ChangeTracker.OriginalValues["Ped_venta_lineas"] == Ped_venta_lineas)
                {
                    ChangeTracker.OriginalValues.Remove("Ped_venta_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ped_venta_lineas", previousValue);
                }
                if (Ped_venta_lineas != null && !Ped_venta_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    // Starts tracking on a line that was attached while untracked.
                    Ped_venta_lineas.StartTracking();
                }
            }
        }

        #endregion
    }
}
