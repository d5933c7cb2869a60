/*
 * Represents a row holding an importe and an optional Porcentaje, linked by keys and references to
 * an Alb_compra_lineas line and an Asientos_codigos_reparto code. Scalar setters go through
 * OnPropertyChanged, which marks the entity Modified, raises PropertyChanged and clears
 * PuedeCerrar; reference setters run Fixup methods that move this row between the related objects'
 * Alb_compra_repartos collections, copy their keys into fk_linea and fk_codigo_reparto and record
 * the previous reference. Key setters drop a reference whose key no longer matches.
 * HandleCascadeDelete lets this row follow another object into Deleted, and deserialization
 * suspends all fixup work until it completes.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    /// <summary>
    /// IsReference=true keeps object identity during serialization, so this row and the collections
    /// that contain it are written as references; the KnownType entries list the two related types.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Asientos_codigos_reparto))]
    [Serializable]
    public class Alb_compra_repartos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Set to false by every OnPropertyChanged call and never set back to true in this class;
        /// reference changes alone leave it unless their fixup writes a different key.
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
                    // Changing the key throws InvalidOperationException once the row is tracked in
                    // any state but Added; _id is then left unchanged.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public short fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_codigo_reparto", _fk_codigo_reparto);
                    if (!IsDeserializing)
                    {
                        // The short key is compared with the code object's codigo; a mismatch
                        // drops the reference, whose fixup removes this row from that code's
                        // collection and leaves the key for the assignment below.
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
        private short _fk_codigo_reparto;
    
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
        private decimal _importe;
    
        [DataMember]
        public System.Guid fk_linea
        {
            get { return _fk_linea; }
            set
            {
                if (_fk_linea != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_linea", _fk_linea);
                    if (!IsDeserializing)
                    {
                        // Same rule for the line key: a line with a different Id is dropped, and
                        // its fixup does not touch fk_linea.
                        if (Alb_compra_lineas != null && Alb_compra_lineas.Id != value)
                        {
                            Alb_compra_lineas = null;
                        }
                    }
                    _fk_linea = value;
                    OnPropertyChanged("fk_linea");
                }
            }
        }
        private System.Guid _fk_linea;
    
        [DataMember]
        public Nullable<decimal> Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                // Null and 0 compare as different, so setting 0 on a row with no percentage is a
                // change and marks it Modified.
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
        public Alb_compra_lineas Alb_compra_lineas
        {
            get { return _alb_compra_lineas; }
            set
            {
                // Reference comparison: a different instance with the same key still runs the
                // fixup.
                if (!ReferenceEquals(_alb_compra_lineas, value))
                {
                    var previousValue = _alb_compra_lineas;
                    _alb_compra_lineas = value;
                    // The fixup runs after the field is set, since it reads the new line through
                    // the property and detaches from previousValue.
                    FixupAlb_compra_lineas(previousValue);
                    OnNavigationPropertyChanged("Alb_compra_lineas");
                }
            }
        }
        private Alb_compra_lineas _alb_compra_lineas;
    
        [DataMember]
        [XmlIgnore]
        public Asientos_codigos_reparto Asientos_codigos_reparto
        {
            get { return _asientos_codigos_reparto; }
            set
            {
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

        #endregion

        /// <summary>
        /// Backing delegate for the explicitly implemented PropertyChanged event.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // New and deleted rows keep their state; any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // Cleared after handlers run, so they still see the earlier value.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Only raises the event; it neither changes the tracker state nor clears PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #region ChangeTracking
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read and subscribed, so the getter never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the subscription from the old tracker to the new one; a null assignment
                // leaves none until the getter recreates a tracker.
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
            // Clearing both references before deletion removes this row from both related
            // collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #region Deserialization Method
    
        /// <summary>
        /// While true, fixups return at once and key setters keep their references.
        /// </summary>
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
            // Every deserialized row ends with tracking enabled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        #endregion
    
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// When the observed state change is to Deleted, MarkAsDeleted is called on this row, so
        /// its deletion follows the object whose event this handler receives.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        /// <summary>
        /// Both keys are non-nullable and the fixups leave them unchanged, so only the references
        /// and collection memberships are removed.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Alb_compra_lineas = null;
            Asientos_codigos_reparto = null;
        }
    
        /// <summary>
        /// Detaches from previousValue's collection, attaches to the new line and copies its Id
        /// into fk_linea, then updates the tracker's record of the original reference.
        /// </summary>
        private void FixupAlb_compra_lineas(Alb_compra_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra_repartos.Contains(this))
            {
                previousValue.Alb_compra_repartos.Remove(this);
            }
    
            if (Alb_compra_lineas != null)
            {
                Alb_compra_lineas.Alb_compra_repartos.Add(this);                
                fk_linea = Alb_compra_lineas.Id;                
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: switching the line from L1 to L2 records L1; switching back to L1
                // matches that record and removes it, so no reference change remains.
                if (ChangeTracker.OriginalValues.ContainsKey("Alb_compra_lineas")
                    && ChangeTracker.OriginalValues["Alb_compra_lineas"] == Alb_compra_lineas)
                {
                    ChangeTracker.OriginalValues.Remove("Alb_compra_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Alb_compra_lineas", previousValue);
                }
                // A newly attached line whose tracker is off gets StartTracking as well.
                if (Alb_compra_lineas != null && !Alb_compra_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Alb_compra_lineas.StartTracking();
                }
            }
        }
    
        private void FixupAsientos_codigos_reparto(Asientos_codigos_reparto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra_repartos.Contains(this))
            {
                previousValue.Alb_compra_repartos.Remove(this);
            }
    
            if (Asientos_codigos_reparto != null)
            {
                Asientos_codigos_reparto.Alb_compra_repartos.Add(this);                
                // Copies the short codigo; the key setter then finds codigo equal to value and
                // keeps this reference.
                fk_codigo_reparto = Asientos_codigos_reparto.codigo;                
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_codigos_reparto")
                    && ChangeTracker.OriginalValues["Asientos_codigos_reparto"] == Asientos_codigos_reparto)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_codigos_reparto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_codigos_reparto", previousValue);
                }
                if (Asientos_codigos_reparto != null && !Asientos_codigos_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_codigos_reparto.StartTracking();
                }
            }
        }

        #endregion

    }
}
