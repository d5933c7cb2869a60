/*
 * Represents one manipulation record of a lot as a change-tracked entity that can be serialized as
 * a data contract. It holds a Guid key, an optional link to a Lote through both the Fk_lote key
 * and the Lote navigation property, plus a date, notes and a document series and number. Scalar
 * setters go through OnPropertyChanged, which marks the tracker Modified, raises PropertyChanged
 * and clears PuedeCerrar. Assigning Lote runs FixupLote, which keeps the lot's
 * Lotes_manipulaciones collection, Fk_lote and the tracker's original values in step. Between the
 * OnDeserializing and OnDeserialized callbacks, IsDeserializing turns that fixup off, and tracking
 * is switched on once deserialization ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Data.Objects;
using BelteFen;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Lote))]
    
    
    public class Lotes_manipulaciones: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        private string _displayValue;
        /// <summary>
        /// Starts true, and OnPropertyChanged sets it to false on any scalar change, so it stays
        /// true only until the first real edit unless a caller sets it back.
        /// </summary>
        private bool _PuedeCerrar = true;
        [DataMember]
        public string DocDescripcion
        {
            get
            {
                // Joins the series-type description, the series and the number. For example,
                // description "X", Serie "A" and Numero 15 give "X A - 15", and a null Numero
                // gives "X A - " because ToString on an empty Nullable yields an empty string.
                return Globales.Funciones.SerieTipoDocGetDescripcion(_serieTipoDoc) + " " + _serie + " - " + _numero.ToString();
            }
            set {
                _displayValue = value;
                OnPropertyChanged("DisplayValue");
            }
        }
        /// <summary>
        /// Has no DataMember attribute, so the data contract serializer does not carry it; a
        /// deserialized instance starts again at true.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        [DataMember]
        
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Only a real change does anything. A key may change only while tracking is off or
                // the entity is Added; any other tracked state throws before the field is touched.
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
        private System.Guid _id;
    
        [DataMember]
        
        public Nullable<System.Guid> Fk_lote
        {
            get { return _fk_lote; }
            set
            {
                if (_fk_lote != value)
                {
                    // Records the previous key with the tracker before it is overwritten.
                    ChangeTracker.RecordOriginalValue("Fk_lote", _fk_lote);
                    // Outside deserialization, a loaded Lote whose Id no longer matches the new
                    // key is detached. That nested FixupLote first sets Fk_lote to null, and this
                    // setter then assigns the requested value, so the final key is the new one.
                    // During deserialization the check is skipped, because Lote and Fk_lote may
                    // arrive in either order.
                    if (!IsDeserializing)
                    {
                        if (this.Lote != null && this.Lote.Id != value)
                        {
                            this.Lote = null;
                        }
                    }
                    _fk_lote = value;
                    OnPropertyChanged("Fk_lote");
                }
            }
        }
        private Nullable<System.Guid> _fk_lote;
    
        [DataMember]
        
        public Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                // As with the other plain scalar setters, assigning an equal value is a no-op, so
                // it neither marks the entity Modified nor clears PuedeCerrar.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private Nullable<System.DateTime> _fecha;
    
        [DataMember]
        
        public string Fk_manipulacion
        {
            get { return _fk_manipulacion; }
            set
            {
                if (_fk_manipulacion != value)
                {
                    _fk_manipulacion = value;
                    OnPropertyChanged("Fk_manipulacion");
                }
            }
        }
        private string _fk_manipulacion;
    
        [DataMember]
        
        public string Notas
        {
            get { return _notas; }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private string _notas;
    
        [DataMember]
        
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;
    
        [DataMember]
        
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        [DataMember]
        
        public Nullable<long> Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private Nullable<long> _numero;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Lote Lote
        {
            get { return _lote; }
            set
            {
                // Compares references, so assigning an equal but distinct Lote instance still runs
                // the fixup. The new value is stored before FixupLote is called, because the fixup
                // reads Lote as the new end and receives the old one as previousValue.
                if (!ReferenceEquals(_lote, value))
                {
                    var previousValue = _lote;
                    _lote = value;
                    FixupLote(previousValue);
                    OnNavigationPropertyChanged("Lote");
                }
            }
        }
        private Lote _lote;

        #endregion

        #region ChangeTracking
    
        #region Change Tracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // An entity that is Added or Deleted keeps that state, so a new row is not turned into
            // an update and a deleted row is not revived.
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
        /// Raises the event only. It leaves the tracker state and PuedeCerrar alone; the Fk_lote
        /// change made during fixup handles those.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #endregion
        /// <summary>
        /// The event is implemented explicitly, so handlers can subscribe only through an
        /// INotifyPropertyChanged reference.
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
            get
            {
                // The tracker is created on first read and hooked to HandleObjectStateChanging, so
                // a later move to Deleted clears the navigation property.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is unhooked from the old tracker before the new one is hooked, so a
                // replaced tracker no longer triggers it. Assigning null makes the next read
                // create a fresh tracker.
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

        #region ISupportInitializeNotification
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Stays true until OnDeserializedMethod runs. While it is true, FixupLote returns at
            // once and the Fk_lote setter skips its consistency check.
            IsDeserializing = true;
        }
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only once every member has been read, so values set during
            // deserialization are not recorded as changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion

        #region State Management
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Reacts only to a move to Deleted. Clearing Lote removes this record from the lot's
            // collection and sets Fk_lote to null through FixupLote.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Any other new state of the principal is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        protected virtual void ClearNavigationProperties()
        {
            this.Lote = null;
        }
        #endregion

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// With skipKeys false, which is how the Lote setter calls it, clearing the navigation
        /// property also sets the foreign key to null.
        /// </summary>
        private void FixupLote(Lote previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check makes removal a no-op when the old lot's collection no longer
            // holds this record.
            if (previousValue != null && previousValue.Lotes_manipulaciones.Contains(this))
            {
                previousValue.Lotes_manipulaciones.Remove(this);
            }
    
            if (Lote != null)
            {
                Lote.Lotes_manipulaciones.Add(this);
                // Goes through the Fk_lote setter. Because Lote.Id now equals the new value, that
                // setter keeps this Lote instead of detaching it.
                Fk_lote = Lote.Id;
            }
            else if(!skipKeys)
            {
                Fk_lote = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original equals the current Lote, the change has been undone and
                // the entry is dropped; otherwise the previous lot is recorded. For example, A to
                // B records A, and going back from B to A finds A and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Lote")
                    && (ChangeTracker.OriginalValues["Lote"] == Lote))
                {
                    ChangeTracker.OriginalValues.Remove("Lote");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Lote", previousValue);
                }
                // A newly attached lot that is not yet tracked starts tracking, so its own changes
                // are recorded as well.
                if (Lote != null && !Lote.ChangeTracker.ChangeTrackingEnabled)
                {
                    Lote.StartTracking();
                }
            }
        }

        #endregion


    }

    
}
