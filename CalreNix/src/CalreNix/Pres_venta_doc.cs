/*
 * Holds the link between a sales quote and a document record as a self-tracking entity that is
 * serialized by data contract and raises property change events. Setting a key property drops any
 * related object whose key no longer matches. Setting a related object goes the other way: it
 * moves this entity between the related objects' collections and copies their keys into the key
 * properties. Each change goes through the shared ChangeTracker, which records original values and
 * state, while OnPropertyChanged also clears PuedeCerrar. While deserializing, every link check
 * and fixup is skipped, and tracking is turned on once deserialization ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Documentacion))]
    [KnownType(typeof(Pres_venta))]
    public partial class Pres_venta_doc : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Primary key; reading ChangeTracker here creates a tracker on first use, so even an
        /// untracked entity gets one.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // A key may change only while tracking is off or the entity is still Added;
                    // any other tracked state throws before the field is touched.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
                if (_fk_serie != value)
                {
                    // The old value goes to the tracker before the field changes, so the tracker
                    // sees the value being replaced.
                    ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie);
                    if (!IsDeserializing)
                    {
                        // If the linked quote's series differs from the new value, the link is
                        // dropped; FixupPres_venta then runs with a null quote and so writes no
                        // keys back over the value about to be stored.
                        if (Pres_venta != null && Pres_venta.Serie != value)
                        {
                            Pres_venta = null;
                        }
                    }
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private string _fk_serie;
    
        [DataMember]
        public long Fk_numero
        {
            get { return _fk_numero; }
            set
            {
                if (_fk_numero != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_numero", _fk_numero);
                    if (!IsDeserializing)
                    {
                        // Same rule as Fk_serie. For example, with a quote linked at series A and
                        // number 5, setting 6 here unlinks the quote and stores 6, while Fk_serie
                        // stays A.
                        if (Pres_venta != null && Pres_venta.Numero != value)
                        {
                            Pres_venta = null;
                        }
                    }
                    _fk_numero = value;
                    OnPropertyChanged("Fk_numero");
                }
            }
        }
        private long _fk_numero;
    
        [DataMember]
        public long Fk_id_doc
        {
            get { return _fk_id_doc; }
            set
            {
                if (_fk_id_doc != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_id_doc", _fk_id_doc);
                    if (!IsDeserializing)
                    {
                        // Clears the document link when its Codigo no longer equals the new key,
                        // with the same ordering as the other key setters.
                        if (Documentacion != null && Documentacion.Codigo != value)
                        {
                            Documentacion = null;
                        }
                    }
                    _fk_id_doc = value;
                    OnPropertyChanged("Fk_id_doc");
                }
            }
        }
        private long _fk_id_doc;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Documentacion Documentacion
        {
            get { return _documentacion; }
            set
            {
                // Compares by reference, so assigning the same instance again does nothing and
                // starts no fixup.
                if (!ReferenceEquals(_documentacion, value))
                {
                    var previousValue = _documentacion;
                    // The field is set before the fixup runs, so the key setters called during the
                    // fixup compare against the new document, find that its key matches, and keep
                    // the link.
                    _documentacion = value;
                    FixupDocumentacion(previousValue);
                    // Raises only the change event; it does not mark the entity Modified or clear
                    // PuedeCerrar, although the key writes made during the fixup can do both.
                    OnNavigationPropertyChanged("Documentacion");
                }
            }
        }
        private Documentacion _documentacion;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Pres_venta Pres_venta
        {
            get { return _pres_venta; }
            set
            {
                if (!ReferenceEquals(_pres_venta, value))
                {
                    var previousValue = _pres_venta;
                    _pres_venta = value;
                    FixupPres_venta(previousValue);
                    OnNavigationPropertyChanged("Pres_venta");
                }
            }
        }
        private Pres_venta _pres_venta;

        /// <summary>
        /// Every scalar change marks the entity Modified unless it is Added or Deleted, which keeps
        /// those two states as they are. It then notifies listeners and marks the entity as no
        /// longer closable through PuedeCerrar.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                 ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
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
        /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
        /// interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // The tracker is created lazily and hooked to the delete handler at that point.
                if(_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker; 
            }
            set
            {
                // Moves the handler from the old tracker to the new one, so only the current
                // tracker triggers clearing on delete.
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
    
        /// <summary>
        /// When the entity is about to become Deleted, its links are cleared, which takes it out of
        /// both parents' collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks, when the related
        /// objects may still be half built.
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
            // Tracking is switched on only after every member has been read, so the values
            // restored during deserialization are not recorded as changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Each assignment goes through its setter, so the matching fixup removes this entity
            // from the parent's collection.
            Documentacion = null;
            Pres_venta = null;
        }
    
        private void FixupDocumentacion(Documentacion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Removes this entity from the old document's collection only if it is there, which
            // avoids a second removal when the collection side started the change.
            if (previousValue != null && previousValue.Pres_venta_doc.Contains(this))
            {
                previousValue.Pres_venta_doc.Remove(this);
            }
    
            if (Documentacion != null)
            {
                Documentacion.Pres_venta_doc.Add(this);
                // Copies the parent key through the setter, so the change is tracked and raises
                // its notification.
                Fk_id_doc = Documentacion.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the document now linked equals the one recorded as original, the change has
                // been undone and the entry is removed; otherwise the previous document is
                // recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Documentacion")
                    && (ChangeTracker.OriginalValues["Documentacion"] == Documentacion))
                {
                    ChangeTracker.OriginalValues.Remove("Documentacion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Documentacion", previousValue);
                }
                // A newly attached document that is not yet tracked starts tracking, so changes
                // made through this link are tracked on both sides.
                if (Documentacion != null && !Documentacion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Documentacion.StartTracking();
                }
            }
        }
    
        private void FixupPres_venta(Pres_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pres_venta_doc.Contains(this))
            {
                previousValue.Pres_venta_doc.Remove(this);
            }
    
            if (Pres_venta != null)
            {
                Pres_venta.Pres_venta_doc.Add(this);
                // Both parts of the composite key are copied; each setter sees that the linked
                // quote matches and keeps the link.
                Fk_serie = Pres_venta.Serie;
                Fk_numero = Pres_venta.Numero;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Pres_venta")
                    && (ChangeTracker.OriginalValues["Pres_venta"] == Pres_venta))
                {
                    ChangeTracker.OriginalValues.Remove("Pres_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Pres_venta", previousValue);
                }
                if (Pres_venta != null && !Pres_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Pres_venta.StartTracking();
                }
            }
        }

        #endregion

    }
}
