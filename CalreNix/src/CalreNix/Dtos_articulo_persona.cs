/*
 * Holds one record keyed by a Guid that joins an Articulo and a Persona through string keys, with
 * a date range and two numbered groups of fields (the dto1 and dto2 members), and keeps each key
 * in step with its link on both sides. Every primitive setter writes only on change and then calls
 * OnPropertyChanged, which moves the ChangeTracker to Modified and clears PuedeCerrar. Assigning
 * Articulo or Persona runs its Fixup method, which moves this object between the related objects'
 * Dtos_articulo_persona collections, copies or clears the matching key and logs the previous
 * reference on the tracker. The tracker is created lazily and clears both links when the state
 * becomes Deleted. Data-contract deserialization turns fixup off through IsDeserializing and
 * switches tracking on at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Persona))]
    public class Dtos_articulo_persona: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Key of the record; while tracking is off any Guid, including Guid.Empty, is accepted.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // Key rule: once tracking is on, Id may change only in the Added state; any
                    // other state throws and leaves _id as it was.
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
    
        /// <summary>
        /// Key matching Persona.Codigo; null means no Persona.
        /// </summary>
        [DataMember]
        public string Fk_persona
        {
            get
            {
                return _fk_persona;
            }
            set
            {
                if (_fk_persona != value)
                {
                    // The previous key goes to the tracker before being overwritten, so the
                    // tracker receives the value before this change.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    // While IsDeserializing is true the key is stored without checking Persona, so
                    // restoring members does not drop a link already restored.
                    if (!IsDeserializing)
                    {
                        // A key that no longer matches the attached Persona drops the link; the
                        // resulting FixupPersona sets this property to null through this setter,
                        // and then this outer call stores the new value, so the final key is the
                        // one assigned.
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
    
        /// <summary>
        /// Key matching Articulo.Codigo; null means no Articulo.
        /// </summary>
        [DataMember]
        public string Fk_articulo
        {
            get
            {
                return _fk_articulo;
            }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        // Example: with Articulo.Codigo "A1", setting Fk_articulo to "B2" nulls
                        // Articulo; its fixup removes this object from the old Articulo's
                        // collection and sets Fk_articulo to null, then this call stores "B2",
                        // leaving a key with no attached Articulo.
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        /// <summary>
        /// Stored as given; nothing in this class relates it to Fecha_hasta.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_desde
        {
            get
            {
                return _fecha_desde;
            }
            set
            {
                if (_fecha_desde != value)
                {
                    _fecha_desde = value;
                    OnPropertyChanged("Fecha_desde");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_desde;
    
        /// <summary>
        /// Stored as given; nothing in this class relates it to Fecha_desde.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_hasta
        {
            get
            {
                return _fecha_hasta;
            }
            set
            {
                if (_fecha_hasta != value)
                {
                    _fecha_hasta = value;
                    OnPropertyChanged("Fecha_hasta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hasta;
    
        /// <summary>
        /// Nullable byte compared by value: assigning null over null or an equal number raises
        /// nothing.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_dto1
        {
            get
            {
                return _tipo_dto1;
            }
            set
            {
                if (_tipo_dto1 != value)
                {
                    _tipo_dto1 = value;
                    OnPropertyChanged("Tipo_dto1");
                }
            }
        }
        private Nullable<byte> _tipo_dto1;
    
        /// <summary>
        /// Decimal equality ignores scale: changing 1.0 to 1.00 counts as equal, so the old value
        /// and its scale are kept and no event is raised.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Valor_dto1
        {
            get
            {
                return _valor_dto1;
            }
            set
            {
                if (_valor_dto1 != value)
                {
                    _valor_dto1 = value;
                    OnPropertyChanged("Valor_dto1");
                }
            }
        }
        private Nullable<decimal> _valor_dto1;
    
        /// <summary>
        /// Set independently of Valor_dto1 and Tipo_dto1; nothing in this class derives one from
        /// the others.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_dto1
        {
            get
            {
                return _importe_dto1;
            }
            set
            {
                if (_importe_dto1 != value)
                {
                    _importe_dto1 = value;
                    OnPropertyChanged("Importe_dto1");
                }
            }
        }
        private Nullable<decimal> _importe_dto1;
    
        /// <summary>
        /// Has no counterpart in the dto1 group; like the other values it is stored as given.
        /// </summary>
        [DataMember]
        public Nullable<byte> Aplicacion_dto2
        {
            get
            {
                return _aplicacion_dto2;
            }
            set
            {
                if (_aplicacion_dto2 != value)
                {
                    _aplicacion_dto2 = value;
                    OnPropertyChanged("Aplicacion_dto2");
                }
            }
        }
        private Nullable<byte> _aplicacion_dto2;
    
        /// <summary>
        /// Same nullable-byte comparison as Tipo_dto1.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_dto2
        {
            get
            {
                return _tipo_dto2;
            }
            set
            {
                if (_tipo_dto2 != value)
                {
                    _tipo_dto2 = value;
                    OnPropertyChanged("Tipo_dto2");
                }
            }
        }
        private Nullable<byte> _tipo_dto2;
    
        /// <summary>
        /// Same scale-insensitive decimal comparison as Valor_dto1.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Valor_dto2
        {
            get
            {
                return _valor_dto2;
            }
            set
            {
                if (_valor_dto2 != value)
                {
                    _valor_dto2 = value;
                    OnPropertyChanged("Valor_dto2");
                }
            }
        }
        private Nullable<decimal> _valor_dto2;
    
        /// <summary>
        /// Set independently of the other dto2 values.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_dto2
        {
            get
            {
                return _importe_dto2;
            }
            set
            {
                if (_importe_dto2 != value)
                {
                    _importe_dto2 = value;
                    OnPropertyChanged("Importe_dto2");
                }
            }
        }
        private Nullable<decimal> _importe_dto2;
    
        /// <summary>
        /// String comparison is by value, so assigning an equal text changes nothing and leaves
        /// PuedeCerrar as it was.
        /// </summary>
        [DataMember]
        public string Descripcion_dto1
        {
            get
            {
                return _descripcion_dto1;
            }
            set
            {
                if (_descripcion_dto1 != value)
                {
                    _descripcion_dto1 = value;
                    OnPropertyChanged("Descripcion_dto1");
                }
            }
        }
        private string _descripcion_dto1;
    
        [DataMember]
        public string Descripcion_dto2
        {
            get
            {
                return _descripcion_dto2;
            }
            set
            {
                if (_descripcion_dto2 != value)
                {
                    _descripcion_dto2 = value;
                    OnPropertyChanged("Descripcion_dto2");
                }
            }
        }
        private string _descripcion_dto2;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Reference comparison, so assigning the same instance again does no fixup and
                // raises nothing.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    // The field is set before FixupArticulo because the fixup writes Fk_articulo,
                    // whose setter compares against the current Articulo; with the new one already
                    // in place the codes match and the link is kept.
                    _articulo = value;
                    FixupArticulo(previousValue);
                    // Raised without changing tracker state; FixupArticulo already logged the
                    // change.
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    // Example: replacing Persona Q with P (Codigo "X") removes this object from
                    // Q's collection, adds it to P's and sets Fk_persona to "X"; the key setter
                    // then sees P.Codigo equal to "X" and keeps P.
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        #endregion

        #region Extended Properties
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call; navigation changes
        /// alone do not clear it, and nothing in this class sets it back.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Any state other than Added or Deleted becomes Modified, so a new or removed record
            // keeps its state.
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
        /// Leaves both the tracker state and PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: handlers attach only through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region IObjectWithChangeTracker
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and subscribed to HandleObjectStateChanging, so reading
                // ChangeTracker never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing first keeps a replaced tracker from still clearing this object's
                // links.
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
    
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted clears the links; other transitions are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion

        #region Association Fixup
    
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Until OnDeserializedMethod runs, both Fixup methods return at once and the key
            // setters skip their link check.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Tracking is switched on for every deserialized instance, whatever its state before
            // serialization.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
    
        /// <summary>
        /// Setting each link to null runs its fixup, which removes this object from the related
        /// collection and clears the matching key.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Articulo = null;
            Persona = null;
        }

        /// <summary>
        /// skipKeys is never passed here, so a null Articulo always clears Fk_articulo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Removal from the old Articulo happens only if it still lists this object.
            if (previousValue != null && previousValue.Dtos_articulo_persona.Contains(this))
            {
                previousValue.Dtos_articulo_persona.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Dtos_articulo_persona.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // An undone change erases the log entry: moving from A to B records A, moving back
                // to A finds A recorded and equal to the current Articulo and removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ChangeTracker.OriginalValues["Articulo"] == Articulo)
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // A related Articulo that is not yet tracking is started once this object tracks
                // it.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupArticulo, applied to Persona and Fk_persona.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Dtos_articulo_persona.Contains(this))
            {
                previousValue.Dtos_articulo_persona.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Dtos_articulo_persona.Add(this);
                // Copying the code here is what keeps Fk_persona in step when only the reference
                // is assigned.
                Fk_persona = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // As for Articulo, returning to the recorded Persona removes the entry instead of
                // recording again.
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ChangeTracker.OriginalValues["Persona"] == Persona)
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                // A related Persona that is not yet tracking is started once this object tracks
                // it.
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }

        #endregion
    
        #endregion

    }
}
