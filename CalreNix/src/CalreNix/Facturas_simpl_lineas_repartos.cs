/*
 * A serializable, change-tracked record holds two foreign keys, an amount and an optional
 * percentage, along with two references to related objects that are kept consistent with those
 * keys. Scalar setters go through OnPropertyChanged, which marks the tracker Modified unless the
 * object is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Reference setters
 * call a fixup method that moves this object from the old related object's
 * Facturas_simpl_lineas_repartos collection to the new one, copies the new key into the foreign
 * key and records the original reference. While data-contract deserialization runs,
 * IsDeserializing turns fixup and reference clearing off, and tracking is enabled once it ends.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Asientos_codigos_reparto))]
    [KnownType(typeof(Facturas_simpl_lineas))]
    public class Facturas_simpl_lineas_repartos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set false by every scalar property change in OnPropertyChanged; only
        /// the public setter can set it back to true.
        /// </summary>
        bool _PuedeCerrar = true;
public bool PuedeCerrar
{
          get { return _PuedeCerrar; }

            set { _PuedeCerrar = value; }
        }
        #region Primitive Properties
    
        [DataMember]
        public global::System.Guid id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // The key may change only while tracking is off or the object is in the Added
                    // state; otherwise the setter throws. Unlike the foreign keys, no original
                    // value is recorded.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "id" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
    
        [DataMember]
        public global::System.Guid fk_linea
        {
            get
            {
                return _fk_linea;
            }
            set
            {
                if (_fk_linea != value)
                {
                    // The old key goes to RecordOriginalValue before the field is overwritten.
                    ChangeTracker.RecordOriginalValue("fk_linea", _fk_linea);
                    if (!IsDeserializing)
                    {
                        // A loaded reference whose Id no longer matches the new key is dropped,
                        // and its fixup removes this object from that line's collection. This is
                        // skipped during deserialization, because the key and the reference may
                        // arrive in either order.
                        if (this.Facturas_simpl_lineas != null && this.Facturas_simpl_lineas.Id != value)
                        {
                            this.Facturas_simpl_lineas = null;
                        }
                    }
                    _fk_linea = value;
                    OnPropertyChanged("fk_linea");
                }
            }
        }
        private global::System.Guid _fk_linea;
    
        [DataMember]
        public global::System.Int16 fk_codigo_reparto
        {
            get
            {
                return _fk_codigo_reparto;
            }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_codigo_reparto", _fk_codigo_reparto);
                    if (!IsDeserializing)
                    {
                        // Same rule as fk_linea: a reference whose codigo differs from the new
                        // value is cleared, except during deserialization.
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
        private global::System.Int16 _fk_codigo_reparto;
    
        [DataMember]
        public global::System.Decimal importe
        {
            get { return _importe; }
            set
            {
                // The amount records no original value; changing it only marks the object Modified
                // and raises the event.
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("importe");
                }
            }
        }
        private global::System.Decimal _importe;
    
        [DataMember]
        public Nullable<decimal> Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                // The comparison is lifted over nulls: null to null does nothing, while null to 5
                // or 5 to null raises the change.
                if (_porcentaje != value)
                {
                    _porcentaje = value;
                    OnPropertyChanged("Porcentaje");
                }
            }
        }
        private Nullable<decimal> _porcentaje;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Asientos_codigos_reparto Asientos_codigos_reparto
        {
            get { return _asientos_codigos_reparto; }
            set
            {
                // Setting the same instance again does nothing. The field is assigned before
                // fixup, so the fixup reads the new value through the property and gets the old
                // one as its parameter.
                if (!ReferenceEquals(_asientos_codigos_reparto, value))
                {
                    var previousValue = _asientos_codigos_reparto;
                    _asientos_codigos_reparto = value;
                    FixupAsientos_codigos_reparto(previousValue);
                    OnNavigationPropertyChanged("Asientos_codigos_reparto");
                }
            }
        }
        private Asientos_codigos_reparto _asientos_codigos_reparto;
    
        [DataMember]
        [XmlIgnore]
        public Facturas_simpl_lineas Facturas_simpl_lineas
        {
            get { return _facturas_simpl_lineas; }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_lineas, value))
                {
                    var previousValue = _facturas_simpl_lineas;
                    _facturas_simpl_lineas = value;
                    FixupFacturas_simpl_lineas(previousValue);
                    OnNavigationPropertyChanged("Facturas_simpl_lineas");
                }
            }
        }
        private Facturas_simpl_lineas _facturas_simpl_lineas;

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted objects keep their state, so an Unchanged object becomes Modified
            // on its first edit.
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
        /// Reference changes only raise the event; they leave the tracker state and PuedeCerrar
        /// alone, since the matching key change already went through OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through the
        /// INotifyPropertyChanged interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created on first access and hooked to HandleObjectStateChanging. The
            // setter unhooks the old tracker first, so a replaced tracker no longer reaches this
            // object.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                   _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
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
        private ObjectChangeTracker _changeTracker;
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // On a move to Deleted both references are cleared, and their fixups take this object
            // out of both related collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is set, key setters keep their references and both fixup methods
            // return early.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is turned on only after all members are restored, so deserialized values
            // are not recorded as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Handler for another object's state-change event: when that object is deleted,
        /// MarkAsDeleted is called on this one.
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
            this.Asientos_codigos_reparto = null;
            this.Facturas_simpl_lineas = null;
        }

        #endregion

        #region Association Fixup
    
        private void FixupAsientos_codigos_reparto(Asientos_codigos_reparto previousValue)
        {
            if (IsDeserializing)
            {
                // This method will be called after all properties are set during deserialization.
                // So, we need to skip executing the rest of the code in this method.
                return;
            }
    
            // The object is first removed from the previous related object's collection so that it
            // belongs to only one of them.
            if (previousValue != null && previousValue.Facturas_simpl_lineas_repartos.Contains(this))
            {
                previousValue.Facturas_simpl_lineas_repartos.Remove(this);
            }
    
            if (Asientos_codigos_reparto != null)
            {
                Asientos_codigos_reparto.Facturas_simpl_lineas_repartos.Add(this);
                // The setter call here sees a codigo equal to the new value, so it keeps the
                // reference; for example, attaching a code object with codigo 7 sets
                // fk_codigo_reparto to 7 and records the old key.
                if (fk_codigo_reparto != Asientos_codigos_reparto.codigo)
                {
                    fk_codigo_reparto = Asientos_codigos_reparto.codigo;
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the originally recorded reference deletes the record. For example,
                // A to B records A, and B back to A finds A stored and removes it, so the
                // reference no longer counts as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_codigos_reparto")
                    && (ChangeTracker.OriginalValues["Asientos_codigos_reparto"] == Asientos_codigos_reparto))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_codigos_reparto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_codigos_reparto", previousValue);
                }
                // A newly attached related object is put under tracking too, so both sides of the
                // link are tracked together.
                if (Asientos_codigos_reparto != null && !Asientos_codigos_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_codigos_reparto.StartTracking();
                }
            }
        }
    
        private void FixupFacturas_simpl_lineas(Facturas_simpl_lineas previousValue)
        {
            if (IsDeserializing)
            {
                // This method will be called after all properties are set during deserialization.
                // So, we need to skip executing the rest of the code in this method.
                return;
            }
    
            // Detaches from the previous invoice line's collection before linking to the new one.
            if (previousValue != null && previousValue.Facturas_simpl_lineas_repartos.Contains(this))
            {
                previousValue.Facturas_simpl_lineas_repartos.Remove(this);
            }
    
            if (Facturas_simpl_lineas != null)
            {
                Facturas_simpl_lineas.Facturas_simpl_lineas_repartos.Add(this);
                // This copies the line's Id into fk_linea; the setter then finds a matching Id and
                // leaves the reference in place.
                if (fk_linea != Facturas_simpl_lineas.Id)
                {
                    fk_linea = Facturas_simpl_lineas.Id;
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The same original-value bookkeeping as the code reference: restoring the first
                // recorded line removes its entry, and any other change records previousValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Facturas_simpl_lineas")
                    && (ChangeTracker.OriginalValues["Facturas_simpl_lineas"] == Facturas_simpl_lineas))
                {
                    ChangeTracker.OriginalValues.Remove("Facturas_simpl_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Facturas_simpl_lineas", previousValue);
                }
                // The attached line starts tracking if it was not already, matching this object's
                // tracking state.
                if (Facturas_simpl_lineas != null && !Facturas_simpl_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Facturas_simpl_lineas.StartTracking();
                }
            }
        }

        #endregion
    }
}
