/*
 * Holds one Accion_opciones record as a self-tracking entity. It is the child side of two links,
 * to an Accion and to a Motivos_devolucion, and the parent side of its own Expediente_accion
 * collection. Setting a reference moves this object between the parents' Accion_opciones
 * collections and copies the parent's key into Fk_accion or Fk_mot_devolucion. Changing a key to a
 * value that no longer matches the loaded parent detaches that parent. Original values of keys and
 * references are recorded for the change tracker, and all fixup is skipped while deserializing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Accion))]
    [KnownType(typeof(Motivos_devolucion))]
    [KnownType(typeof(Expediente_accion))]
    public class Accion_opciones: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Cleared by OnPropertyChanged, which also runs for the Fk updates made during reference
        /// fixup. Setting Accion or Motivos_devolucion to a parent with a different key therefore
        /// clears it too.
        /// </summary>
        private bool _PuedeCerrar = true;
    	
    	public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }

        #region Primitive Properties
    
        /// <summary>
        /// Key property, with the same restriction as Accion.Id: once tracking is on, it may change
        /// only in state Added.
        /// </summary>
        [DataMember]
        public long Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _id;
    
        /// <summary>
        /// The old value is recorded before anything changes. Example: with Accion.Id 5 and
        /// Fk_accion 5, setting 7 sets Accion to null. FixupAccion then removes this object from
        /// that Accion's collection and sets Fk_accion to null through this same setter. The outer
        /// call then stores 7, leaving Fk_accion 7 and Accion null. Setting null likewise detaches
        /// a loaded Accion.
        /// </summary>
        [DataMember]
        public Nullable<long> Fk_accion
        {
            get { return _fk_accion; }
            set
            {
                if (_fk_accion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_accion", _fk_accion);
                    // Skipped while deserializing, so the serializer can set the key and the
                    // reference independently without one clearing the other.
                    if (!IsDeserializing)
                    {
                        if (Accion != null && Accion.Id != value)
                        {
                            Accion = null;
                        }
                    }
                    _fk_accion = value;
                    OnPropertyChanged("Fk_accion");
                }
            }
        }
        private Nullable<long> _fk_accion;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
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
    
        [DataMember]
        public Nullable<bool> Genera_nc
        {
            get { return _genera_nc; }
            set
            {
                if (_genera_nc != value)
                {
                    _genera_nc = value;
                    OnPropertyChanged("Genera_nc");
                }
            }
        }
        private Nullable<bool> _genera_nc;
    
        /// <summary>
        /// Same detach rule as Fk_accion, here compared against Motivos_devolucion.Codigo.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_mot_devolucion
        {
            get { return _fk_mot_devolucion; }
            set
            {
                if (_fk_mot_devolucion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_mot_devolucion", _fk_mot_devolucion);
                    if (!IsDeserializing)
                    {
                        if (Motivos_devolucion != null && Motivos_devolucion.Codigo != value)
                        {
                            Motivos_devolucion = null;
                        }
                    }
                    _fk_mot_devolucion = value;
                    OnPropertyChanged("Fk_mot_devolucion");
                }
            }
        }
        private Nullable<short> _fk_mot_devolucion;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The ReferenceEquals guard makes assigning the current parent a no-op. This ends the
        /// round trip when Accion's collection fixup sets this property to the parent it already
        /// has. Otherwise the field is stored before FixupAccion runs, so the fixup sees the new
        /// parent through the property and the old one through previousValue.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Accion Accion
        {
            get { return _accion; }
            set
            {
                if (!ReferenceEquals(_accion, value))
                {
                    var previousValue = _accion;
                    _accion = value;
                    FixupAccion(previousValue);
                    OnNavigationPropertyChanged("Accion");
                }
            }
        }
        private Accion _accion;
    
        /// <summary>
        /// Same pattern as Accion, driven by FixupMotivos_devolucion.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Motivos_devolucion Motivos_devolucion
        {
            get { return _motivos_devolucion; }
            set
            {
                if (!ReferenceEquals(_motivos_devolucion, value))
                {
                    var previousValue = _motivos_devolucion;
                    _motivos_devolucion = value;
                    FixupMotivos_devolucion(previousValue);
                    OnNavigationPropertyChanged("Motivos_devolucion");
                }
            }
        }
        private Motivos_devolucion _motivos_devolucion;
    
        /// <summary>
        /// Lazily created with its fixup attached, and replaceable only while tracking is off. A
        /// swap moves only the CollectionChanged handler, with no cascade subscriptions.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Expediente_accion> Expediente_accion
        {
            get
            {
                if (_expediente_accion == null)
                {
                    _expediente_accion = new TrackableCollection<Expediente_accion>();
                    _expediente_accion.CollectionChanged += FixupExpediente_accion;
                }
                return _expediente_accion;
            }
            set
            {
                if (!ReferenceEquals(_expediente_accion, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_expediente_accion != null)
                    {
                        _expediente_accion.CollectionChanged -= FixupExpediente_accion;
                    }
                    _expediente_accion = value;
                    if (_expediente_accion != null)
                    {
                        _expediente_accion.CollectionChanged += FixupExpediente_accion;
                    }
                    OnNavigationPropertyChanged("Expediente_accion");
                }
            }
        }
        private TrackableCollection<Expediente_accion> _expediente_accion;

        #endregion

        #region ChangeTracking
    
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
            
            PuedeCerrar = false;
        }
    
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
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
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

        /// <summary>
        /// Attached to a parent's ObjectStateChanging event, as Accion does for each child in its
        /// Accion_opciones collection. When that parent moves to Deleted, this object is passed to
        /// MarkAsDeleted.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// On this object's own deletion it cuts every link, so both parents drop it from their
        /// collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // we need to null out all EntityReference and ForeignKey properties
                // that pointed to this entity since the related entity might exist in a different context
                // or be standalone 
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Deserialization Fixup
    
        /// <summary>
        /// While true, the Fixup methods return immediately and the Fk setters skip detaching
        /// references.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Turns tracking on once the serializer finishes, replacing whatever setting came with the
        /// serialized tracker.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Setting both references to null runs their fixups with skipKeys false. This object
        /// leaves both parents' collections, and Fk_accion and Fk_mot_devolucion become null; then
        /// Expediente_accion is emptied.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Accion = null;
            Motivos_devolucion = null;
            Expediente_accion.Clear();
        }
    
        /// <summary>
        /// Called by the Accion setter after the field is updated. It leaves the previous parent's
        /// collection, then joins the new parent's collection and copies its Id into Fk_accion.
        /// With no parent, it clears the key unless skipKeys is true; no caller in this class
        /// passes it, so it stays false.
        /// </summary>
        private void FixupAccion(Accion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check matters when the previous parent's own removal fixup triggered
            // this call. The object is already out of that collection, so removing it again is
            // avoided.
            if (previousValue != null && previousValue.Accion_opciones.Contains(this))
            {
                previousValue.Accion_opciones.Remove(this);
            }
    
            if (Accion != null)
            {
                // Adding raises the parent's CollectionChanged. Its fixup sets this object's
                // Accion to the same parent, which the setter's ReferenceEquals guard ignores.
                Accion.Accion_opciones.Add(this);
                Fk_accion = Accion.Id;
            }
            else if (!skipKeys)
            {
                Fk_accion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new reference equals the recorded original, the change has been undone
                // and the entry is dropped; otherwise previousValue is recorded. Example: with
                // original A, setting B records A, and setting back to A finds A and removes the
                // entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Accion") && ReferenceEquals(ChangeTracker.OriginalValues["Accion"], Accion))
                {
                    ChangeTracker.OriginalValues.Remove("Accion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Accion", previousValue);
                }
                if (Accion != null && !Accion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Accion.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirror of FixupAccion for Motivos_devolucion, using its Accion_opciones collection and
        /// copying Codigo into Fk_mot_devolucion.
        /// </summary>
        private void FixupMotivos_devolucion(Motivos_devolucion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Accion_opciones.Contains(this))
            {
                previousValue.Accion_opciones.Remove(this);
            }
    
            if (Motivos_devolucion != null)
            {
                Motivos_devolucion.Accion_opciones.Add(this);
                Fk_mot_devolucion = Motivos_devolucion.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_mot_devolucion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Motivos_devolucion") && ReferenceEquals(ChangeTracker.OriginalValues["Motivos_devolucion"], Motivos_devolucion))
                {
                    ChangeTracker.OriginalValues.Remove("Motivos_devolucion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Motivos_devolucion", previousValue);
                }
                if (Motivos_devolucion != null && !Motivos_devolucion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Motivos_devolucion.StartTracking();
                }
            }
        }
    
        private void FixupExpediente_accion(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Parent side of the Expediente_accion link. Added items get Accion_opciones set to
            // this object and, when tracking, are started and recorded. Removed items lose the
            // back-reference only if it still points here, and the removal is recorded; no
            // cascade-delete handler is involved.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expediente_accion item in e.NewItems)
                {
                    item.Accion_opciones = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expediente_accion", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expediente_accion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Accion_opciones, this))
                    {
                        item.Accion_opciones = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expediente_accion", item);
                    }
                }
            }
        }

        #endregion

    }
}
