/*
 * Represents one distribution entry of a sales invoice line (code, amount, percentage) as a
 * self-tracking, data-contract-serializable entity. Two foreign keys, a short distribution code
 * and a line Guid, are kept in step with references to Asientos_codigos_reparto and to the invoice
 * line. Scalar setters skip unchanged values and go through OnPropertyChanged, which updates the
 * tracker state, raises PropertyChanged and clears PuedeCerrar. Assigning a reference runs a fixup
 * that moves this object between the related collections, copies the key and records the original
 * reference. Setting a key that no longer matches drops the reference. Both keys are value types,
 * so clearing a reference leaves its key unchanged.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Asientos_codigos_reparto))]
    [KnownType(typeof(Facturas_venta_lineas))]
    public class Facturas_venta_repartos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        private short _fk_codigo_reparto;
        private decimal _importe;
        private System.Guid _fk_linea;
        private Nullable<decimal> _porcentaje;
    
        /// <summary>
        /// Set to false by every OnPropertyChanged call, including key updates made by fixups; this
        /// class never restores it to true.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        [DataMember]
        public System.Guid id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // The key guard throws when tracking is on and the state is anything but
                    // Added, before the field is touched.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }

        [DataMember]
        public short fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    // The old code is passed to the tracker first, so the tracker sees the value
                    // held before this assignment.
                    ChangeTracker.RecordOriginalValue("fk_codigo_reparto", _fk_codigo_reparto);
                    if (!IsDeserializing)
                    {
                        // Example: the reference has codigo 3 and the key is set to 5; the
                        // reference is set to null, its fixup leaves the key untouched, and 5 is
                        // then stored.
                        if (Asientos_codigos_reparto != null && Asientos_codigos_reparto.codigo != value)
                        {
                            Asientos_codigos_reparto = null;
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
            get { return _importe; }
            set
            {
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
            get { return _fk_linea; }
            set
            {
                if (_fk_linea != value)
                {
                    // The old line Guid is passed to the tracker before the field changes.
                    ChangeTracker.RecordOriginalValue("fk_linea", _fk_linea);
                    if (!IsDeserializing)
                    {
                        // A line reference whose Id differs from the new key is detached; because
                        // fk_linea is not nullable, the fixup does not clear it, and the new Guid
                        // is then stored.
                        if (Facturas_venta_lineas != null && Facturas_venta_lineas.Id != value)
                        {
                            Facturas_venta_lineas = null;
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
            get { return _porcentaje; }
            set
            {
                if (_porcentaje != value)
                {
                    _porcentaje = value;
                    OnPropertyChanged("Porcentaje");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public CalreNix.Asientos_codigos_reparto Asientos_codigos_reparto
        {
            get { return _asientos_codigos_reparto; }
            set
            {
                if (!ReferenceEquals(_asientos_codigos_reparto, value))
                {
                    // The previous reference is passed to the fixup so this object can be removed
                    // from that entity's collection.
                    var previousValue = _asientos_codigos_reparto;
                    _asientos_codigos_reparto = value;
                    FixupAsientos_codigos_reparto(previousValue);
                    OnNavigationPropertyChanged("Asientos_codigos_reparto");
                }
            }
        }
        private CalreNix.Asientos_codigos_reparto _asientos_codigos_reparto;

        [DataMember]
        [XmlIgnore]
        public CalreNix.Facturas_venta_lineas Facturas_venta_lineas
        {
            get { return _facturas_venta_lineas; }
            set
            {
                if (!ReferenceEquals(_facturas_venta_lineas, value))
                {
                    var previousValue = _facturas_venta_lineas;
                    _facturas_venta_lineas = value;
                    FixupFacturas_venta_lineas(previousValue);
                    OnNavigationPropertyChanged("Facturas_venta_lineas");
                }
            }
        }
        private CalreNix.Facturas_venta_lineas _facturas_venta_lineas;

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Only an Unchanged entity moves to Modified; Added and Deleted entities keep their
            // state.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises the event only; the state and PuedeCerrar change only if the fixup changes a key.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access and subscribed to
                // HandleObjectStateChanging, so deletions always clear the references.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribes from the replaced tracker before subscribing to the new one, so
                // only the assigned tracker triggers reference clearing.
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
            // Clearing both references on deletion removes this object from both related
            // collections; the keys keep their values.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While true, fixups return at once and the key setters keep their references, so
            // deserialized members are stored as given.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking begins only after deserialization, so loaded values are not recorded as
            // edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// To be attached to a related entity's state event; marks this entity deleted when that
        /// entity becomes Deleted.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        protected virtual void ClearNavigationProperties()
        {
            Asientos_codigos_reparto = null;
            Facturas_venta_lineas = null;
        }
    
        private void FixupAsientos_codigos_reparto(Asientos_codigos_reparto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The object is removed from the previous code's collection only if it is actually in
            // it.
            if (previousValue != null && previousValue.Facturas_venta_repartos.Contains(this))
            {
                previousValue.Facturas_venta_repartos.Remove(this);
            }

            if (Asientos_codigos_reparto != null)
            {
                Asientos_codigos_reparto.Facturas_venta_repartos.Add(this);
                // Copying codigo into the key keeps key and reference in step; a null reference
                // adds nothing and leaves the key as it was.
                fk_codigo_reparto = Asientos_codigos_reparto.codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: code X is replaced by Y, so X is recorded; if Y is then replaced by X,
                // the entry matches and is removed, because the reference is back at its original
                // value.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_codigos_reparto")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Asientos_codigos_reparto"], Asientos_codigos_reparto))
                {
                    // Restore original values after fixup
                    ChangeTracker.OriginalValues.Remove("Asientos_codigos_reparto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_codigos_reparto", previousValue);
                }
                // A newly attached distribution code that is not yet tracking starts tracking, so
                // its own changes are recorded.
                if (Asientos_codigos_reparto != null && !Asientos_codigos_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_codigos_reparto.StartTracking();
                }
            }
        }
    
        private void FixupFacturas_venta_lineas(Facturas_venta_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Facturas_venta_repartos.Contains(this))
            {
                previousValue.Facturas_venta_repartos.Remove(this);
            }

            if (Facturas_venta_lineas != null)
            {
                Facturas_venta_lineas.Facturas_venta_repartos.Add(this);
                // The line's Id becomes fk_linea; there is no else branch, so a null line
                // reference keeps the last Guid.
                fk_linea = Facturas_venta_lineas.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The same rule applies here: when the line reference returns to the recorded
                // original, the entry is removed rather than recorded again.
                if (ChangeTracker.OriginalValues.ContainsKey("Facturas_venta_lineas")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Facturas_venta_lineas"], Facturas_venta_lineas))
                {
                    // Restore original values after fixup
                    ChangeTracker.OriginalValues.Remove("Facturas_venta_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Facturas_venta_lineas", previousValue);
                }
                if (Facturas_venta_lineas != null && !Facturas_venta_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Facturas_venta_lineas.StartTracking();
                }
            }
        }
    }
}
