/*
 * Holds one flat row of data (header fields, descriptions, signer and invalidation fields, flags)
 * as a serializable object that records its own edits. Each data property setter compares the new
 * value with the stored one and, only on a real change, stores it and calls OnPropertyChanged.
 * That call moves the shared ChangeTracker to Modified unless the row is Added or Deleted,
 * notifies subscribers, and clears PuedeCerrar. The Id key is guarded: it can only change while
 * tracking is off or the row is Added. Deserialization callbacks switch change tracking on once
 * the object has been fully filled.
 */
namespace CalreNix
{
    #region usings

    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion

    /// <summary>
    /// Marked both for DataContract serialization (IsReference keeps object identity across a
    /// graph) and for the [Serializable] path; only members with DataMember travel over
    /// DataContract, so PuedeCerrar and IsDeserializing are not part of that contract.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_AlbLiqFirmas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Plain flag with no change notification. OnPropertyChanged resets it to false, so any
        /// real value change, including one made by a serializer that fills the object through
        /// these setters, leaves it false. Because its own setter does not call OnPropertyChanged,
        /// setting it never recurses or marks the row Modified.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Nullable setters use lifted comparison: null to null counts as equal and does nothing,
        /// while null to false counts as a change and raises "Bascula".
        /// </summary>
        [DataMember]
        public System.Nullable<bool> Bascula
        {
            get
            {
                return _bascula;
            }
            set
            {
                if (_bascula != value)
                {
                    _bascula = value;
                    OnPropertyChanged("Bascula");
                }
            }
        }
        private System.Nullable<bool> _bascula;
    
        /// <summary>
        /// String comparison is by value, so assigning an equal string from another source is a
        /// no-op; null and an empty string count as different and trigger a change.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get
            {
                return _serie;
            }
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
    
        /// <summary>
        /// Example: with Numero at 5, assigning 5 does nothing; assigning 6 stores it, turns an
        /// Unchanged tracker into Modified, raises "Numero" and sets PuedeCerrar to false.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        [DataMember]
        public int Fk_seccion
        {
            get
            {
                return _fk_seccion;
            }
            set
            {
                if (_fk_seccion != value)
                {
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private int _fk_seccion;
    
        [DataMember]
        public string Desc_seccion
        {
            get
            {
                return _desc_seccion;
            }
            set
            {
                if (_desc_seccion != value)
                {
                    _desc_seccion = value;
                    OnPropertyChanged("Desc_seccion");
                }
            }
        }
        private string _desc_seccion;
    
        [DataMember]
        public int Fk_campaña
        {
            get
            {
                return _fk_campaña;
            }
            set
            {
                if (_fk_campaña != value)
                {
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private int _fk_campaña;
    
        [DataMember]
        public string Desc_campaña
        {
            get
            {
                return _desc_campaña;
            }
            set
            {
                if (_desc_campaña != value)
                {
                    _desc_campaña = value;
                    OnPropertyChanged("Desc_campaña");
                }
            }
        }
        private string _desc_campaña;
    
        /// <summary>
        /// DateTime equality compares ticks only, so assigning the same instant with a different
        /// Kind counts as unchanged and raises nothing.
        /// </summary>
        [DataMember]
        public System.DateTime Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private System.DateTime _fecha;
    
        /// <summary>
        /// Like the other nullable dates, clearing this to null from a value is a change and is
        /// tracked the same way as setting a new date.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_operacion
        {
            get
            {
                return _fecha_operacion;
            }
            set
            {
                if (_fecha_operacion != value)
                {
                    _fecha_operacion = value;
                    OnPropertyChanged("Fecha_operacion");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_operacion;
    
        [DataMember]
        public System.Nullable<int> Fk_empresa
        {
            get
            {
                return _fk_empresa;
            }
            set
            {
                if (_fk_empresa != value)
                {
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private System.Nullable<int> _fk_empresa;
    
        [DataMember]
        public string Desc_empresa
        {
            get
            {
                return _desc_empresa;
            }
            set
            {
                if (_desc_empresa != value)
                {
                    _desc_empresa = value;
                    OnPropertyChanged("Desc_empresa");
                }
            }
        }
        private string _desc_empresa;
    
        [DataMember]
        public short Tipo_liq
        {
            get
            {
                return _tipo_liq;
            }
            set
            {
                if (_tipo_liq != value)
                {
                    _tipo_liq = value;
                    OnPropertyChanged("Tipo_liq");
                }
            }
        }
        private short _tipo_liq;
    
        [DataMember]
        public int Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        [DataMember]
        public string Desc_centro
        {
            get
            {
                return _desc_centro;
            }
            set
            {
                if (_desc_centro != value)
                {
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        private string _desc_centro;
    
        [DataMember]
        public string Articulo
        {
            get
            {
                return _articulo;
            }
            set
            {
                if (_articulo != value)
                {
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private string _articulo;
    
        [DataMember]
        public string Tipo_seccion
        {
            get
            {
                return _tipo_seccion;
            }
            set
            {
                if (_tipo_seccion != value)
                {
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
        private string _tipo_seccion;
    
        /// <summary>
        /// Key property for the tracked row: unlike the other setters, it refuses changes once the
        /// object is tracked and no longer new.
        /// </summary>
        [DataMember]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // Example: with tracking enabled and state Unchanged or Modified, assigning a
                    // different Guid throws; in Added state, or with tracking disabled, the new
                    // Guid is accepted. Assigning the same Guid skips this check entirely.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // Throwing before the assignment leaves the stored key, the tracker state
                        // and PuedeCerrar untouched.
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        [DataMember]
        public string Desc_articulo
        {
            get
            {
                return _desc_articulo;
            }
            set
            {
                if (_desc_articulo != value)
                {
                    _desc_articulo = value;
                    OnPropertyChanged("Desc_articulo");
                }
            }
        }
        private string _desc_articulo;
    
        [DataMember]
        public string Codigos_persona
        {
            get
            {
                return _codigos_persona;
            }
            set
            {
                if (_codigos_persona != value)
                {
                    _codigos_persona = value;
                    OnPropertyChanged("Codigos_persona");
                }
            }
        }
        private string _codigos_persona;
    
        [DataMember]
        public string Nombres_persona
        {
            get
            {
                return _nombres_persona;
            }
            set
            {
                if (_nombres_persona != value)
                {
                    _nombres_persona = value;
                    OnPropertyChanged("Nombres_persona");
                }
            }
        }
        private string _nombres_persona;
    
        [DataMember]
        public string Particiones
        {
            get
            {
                return _particiones;
            }
            set
            {
                if (_particiones != value)
                {
                    _particiones = value;
                    OnPropertyChanged("Particiones");
                }
            }
        }
        private string _particiones;
    
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_cerrado
        {
            get
            {
                return _fecha_cerrado;
            }
            set
            {
                if (_fecha_cerrado != value)
                {
                    _fecha_cerrado = value;
                    OnPropertyChanged("Fecha_cerrado");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_cerrado;
    
        /// <summary>
        /// Nullable short; going from null to 0 is a change, while null to null is not.
        /// </summary>
        [DataMember]
        public Nullable<short> Linea
        {
            get
            {
                return _linea;
            }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private Nullable<short> _linea;
    
        /// <summary>
        /// Stored as a single byte, so callers must supply a value from 0 to 255; the setter does
        /// no further range check.
        /// </summary>
        [DataMember]
        public byte Tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                if (_tipo != value)
                {
                    _tipo = value;
                    OnPropertyChanged("Tipo");
                }
            }
        }
        private byte _tipo;
    
        [DataMember]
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
    
        [DataMember]
        public string IdFirma
        {
            get
            {
                return _idFirma;
            }
            set
            {
                if (_idFirma != value)
                {
                    _idFirma = value;
                    OnPropertyChanged("IdFirma");
                }
            }
        }
        private string _idFirma;
    
        [DataMember]
        public string NombreFirma
        {
            get
            {
                return _nombreFirma;
            }
            set
            {
                if (_nombreFirma != value)
                {
                    _nombreFirma = value;
                    OnPropertyChanged("NombreFirma");
                }
            }
        }
        private string _nombreFirma;
    
        [DataMember]
        public string UsFirma
        {
            get
            {
                return _usFirma;
            }
            set
            {
                if (_usFirma != value)
                {
                    _usFirma = value;
                    OnPropertyChanged("UsFirma");
                }
            }
        }
        private string _usFirma;
    
        [DataMember]
        public System.Nullable<System.DateTime> FechaFirma
        {
            get
            {
                return _fechaFirma;
            }
            set
            {
                if (_fechaFirma != value)
                {
                    _fechaFirma = value;
                    OnPropertyChanged("FechaFirma");
                }
            }
        }
        private System.Nullable<System.DateTime> _fechaFirma;
    
        [DataMember]
        public string IdFirmaINV
        {
            get
            {
                return _idFirmaINV;
            }
            set
            {
                if (_idFirmaINV != value)
                {
                    _idFirmaINV = value;
                    OnPropertyChanged("IdFirmaINV");
                }
            }
        }
        private string _idFirmaINV;
    
        [DataMember]
        public string NombreFirmaINV
        {
            get
            {
                return _nombreFirmaINV;
            }
            set
            {
                if (_nombreFirmaINV != value)
                {
                    _nombreFirmaINV = value;
                    OnPropertyChanged("NombreFirmaINV");
                }
            }
        }
        private string _nombreFirmaINV;
    
        [DataMember]
        public string UsFirmaINV
        {
            get
            {
                return _usFirmaINV;
            }
            set
            {
                if (_usFirmaINV != value)
                {
                    _usFirmaINV = value;
                    OnPropertyChanged("UsFirmaINV");
                }
            }
        }
        private string _usFirmaINV;
    
        [DataMember]
        public System.Nullable<System.DateTime> FechaFirmaINV
        {
            get
            {
                return _fechaFirmaINV;
            }
            set
            {
                if (_fechaFirmaINV != value)
                {
                    _fechaFirmaINV = value;
                    OnPropertyChanged("FechaFirmaINV");
                }
            }
        }
        private System.Nullable<System.DateTime> _fechaFirmaINV;
    
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_invalidacionINV
        {
            get
            {
                return _fecha_invalidacionINV;
            }
            set
            {
                if (_fecha_invalidacionINV != value)
                {
                    _fecha_invalidacionINV = value;
                    OnPropertyChanged("Fecha_invalidacionINV");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_invalidacionINV;
    
        [DataMember]
        public string Usuario_invalidacionINV
        {
            get
            {
                return _usuario_invalidacionINV;
            }
            set
            {
                if (_usuario_invalidacionINV != value)
                {
                    _usuario_invalidacionINV = value;
                    OnPropertyChanged("Usuario_invalidacionINV");
                }
            }
        }
        private string _usuario_invalidacionINV;
    
        [DataMember]
        public System.Nullable<bool> Corredor_socio
        {
            get
            {
                return _corredor_socio;
            }
            set
            {
                if (_corredor_socio != value)
                {
                    _corredor_socio = value;
                    OnPropertyChanged("Corredor_socio");
                }
            }
        }
        private System.Nullable<bool> _corredor_socio;
    
        [DataMember]
        public System.Nullable<bool> Contrato
        {
            get
            {
                return _contrato;
            }
            set
            {
                if (_contrato != value)
                {
                    _contrato = value;
                    OnPropertyChanged("Contrato");
                }
            }
        }
        private System.Nullable<bool> _contrato;

        #endregion

    
        #region Change Tracking
    
        /// <summary>
        /// Shared by every data setter and called only after a real change. It updates the tracker
        /// state first, then notifies listeners, then clears PuedeCerrar, so handlers run while
        /// PuedeCerrar still holds its old value.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are, so editing a new row keeps it an insert and
            // editing a deleted row keeps it a delete. Any other state becomes Modified. This runs
            // whether or not ChangeTrackingEnabled is set, and reading ChangeTracker here creates
            // a tracker if none exists yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised only when someone has subscribed. With no subscribers, the state
            // change and the PuedeCerrar reset still happen.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Any property change marks the record as not closable
            PuedeCerrar = false;
                }
    
        /// <summary>
        /// Raises only the notification: it leaves the tracker state and PuedeCerrar unchanged,
        /// unlike OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: subscribers must go through the INotifyPropertyChanged
        /// interface, and the handlers are kept in the private _propertyChanged event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Backing event holding every handler added through the interface; both notification
        /// methods invoke it.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Sent with the DataContract but skipped by XmlSerializer. The getter never returns null,
        /// because it creates a tracker on first access.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation also hooks HandleObjectStateChanging, so a tracker obtained this
                // way reacts to deletion just like one assigned through the setter.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the old tracker stops it from calling back into this object after
                // being replaced.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Assigning null leaves the field null with no handler attached; the next read of
                // ChangeTracker then builds a fresh tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// Runs whenever the tracker is about to change state, and acts only when the new state is
        /// Deleted.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // This is a virtual hook. In this class ClearNavigationProperties is empty, so
                // deletion has no effect here unless a subclass overrides it.
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks, and false at all
        /// other times.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Called by the serializer before any member is populated, so setters running during
        /// deserialization see IsDeserializing as true.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Called after all members, including any serialized ChangeTracker, have been populated.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Turns on tracking only after all fields are filled, so the values written during
            // deserialization do not trip the Id key guard. After this, changing Id requires the
            // Added state, and if no tracker came with the data, reading the property here creates
            // one.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty hook invoked when the tracker moves to Deleted, for subclasses that need to drop
        /// related objects.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    
    }
}
