/*
 * Holds a flat record of string, decimal, date, flag, integer, long and Guid values as a
 * data-contract object that reports its own edits. Each property setter compares the incoming
 * value with the stored one. Only when they differ does it store the value and call
 * OnPropertyChanged, which moves the ObjectChangeTracker to Modified unless it is Added or
 * Deleted, notifies PropertyChanged subscribers and clears PuedeCerrar. Codigo alone refuses
 * changes while tracking is enabled on an object that is not Added. The tracker is created on
 * first use and rewired whenever it is replaced, so a switch to Deleted always reaches
 * HandleObjectStateChanging, and tracking is turned on once deserialization completes.
 */
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace CalreNix   {
    /// <summary>
    /// IsReference=true makes DataContractSerializer write an instance referenced twice in one
    /// graph only once and restore it as one shared object, instead of as separate copies.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    public class V_ArchivosRVC: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, so it stays true only
        /// until the first real value change. Repeated assignments of an equal value leave it
        /// untouched.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Has no DataMember attribute, so a data-contract round trip does not carry it, and
        /// setting it directly neither raises PropertyChanged nor touches the tracker state.
        /// </summary>
        public bool PuedeCerrar {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value;}
        }

        /// <summary>
        /// The only guarded property in this class; every other setter accepts any new value
        /// regardless of tracker state.
        /// </summary>
        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // Strings compare by value, so assigning an equal string is a no-op that cannot
                // throw, change the state or clear PuedeCerrar.
                if (_codigo != value)
                {
                    // Throws for Unchanged, Modified or Deleted objects while tracking is enabled.
                    // While tracking is off, or while the object is still Added, the change goes
                    // through.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written before OnPropertyChanged, so subscribers reading Codigo
                    // inside their handler see the new value.
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;
    
        [DataMember]
        public string Codigo_interno
        {
            get { return _codigo_interno; }
            set
            {
                if (_codigo_interno != value)
                {
                    _codigo_interno = value;
                    OnPropertyChanged("Codigo_interno");
                }
            }
        }
        private string _codigo_interno;
    
        [DataMember]
        public string Bodega
        {
            get { return _bodega; }
            set
            {
                if (_bodega != value)
                {
                    _bodega = value;
                    OnPropertyChanged("Bodega");
                }
            }
        }
        private string _bodega;
    
        [DataMember]
        public string NIF
        {
            get { return _nIF; }
            set
            {
                if (_nIF != value)
                {
                    _nIF = value;
                    OnPropertyChanged("NIF");
                }
            }
        }
        private string _nIF;
    
        [DataMember]
        public string Variedad
        {
            get { return _variedad; }
            set
            {
                if (_variedad != value)
                {
                    _variedad = value;
                    OnPropertyChanged("Variedad");
                }
            }
        }
        private string _variedad;
    
        [DataMember]
        public string Aptitud
        {
            get { return _aptitud; }
            set
            {
                if (_aptitud != value)
                {
                    _aptitud = value;
                    OnPropertyChanged("Aptitud");
                }
            }
        }
        private string _aptitud;
    
        /// <summary>
        /// Nullable comparison is lifted: null to null counts as equal, and null to 0 counts as a
        /// change. Decimal equality ignores scale, so replacing 5.0m with 5.00m raises no event.
        /// </summary>
        [DataMember]
        public global::System.Nullable<decimal> Peso
        {
            get { return _peso; }
            set
            {
                if (_peso != value)
                {
                    _peso = value;
                    OnPropertyChanged("Peso");
                }
            }
        }
        private global::System.Nullable<decimal> _peso;
    
        [DataMember]
        public global::System.Nullable<decimal> Grado
        {
            get { return _grado; }
            set
            {
                if (_grado != value)
                {
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
        private global::System.Nullable<decimal> _grado;
    
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_hora;
    
        /// <summary>
        /// Holds three states (null, false, true). Moving from null to false is a change and marks
        /// the object Modified.
        /// </summary>
        [DataMember]
        public global::System.Nullable<bool> Correcta
        {
            get { return _correcta; }
            set
            {
                if (_correcta != value)
                {
                    _correcta = value;
                    OnPropertyChanged("Correcta");
                }
            }
        }
        private global::System.Nullable<bool> _correcta;
    
        [DataMember]
        public string Partida
        {
            get { return _partida; }
            set
            {
                if (_partida != value)
                {
                    _partida = value;
                    OnPropertyChanged("Partida");
                }
            }
        }
        private string _partida;
    
        [DataMember]
        public global::System.Nullable<bool> Recibido_DO
        {
            get { return _recibido_DO; }
            set
            {
                if (_recibido_DO != value)
                {
                    _recibido_DO = value;
                    OnPropertyChanged("Recibido_DO");
                }
            }
        }
        private global::System.Nullable<bool> _recibido_DO;
    
        [DataMember]
        public global::System.Nullable<decimal> Hl
        {
            get { return _hl; }
            set
            {
                if (_hl != value)
                {
                    _hl = value;
                    OnPropertyChanged("Hl");
                }
            }
        }
        private global::System.Nullable<decimal> _hl;
    
        /// <summary>
        /// Plain nullable int with no lookup here; DescripcionCampaña further down is stored
        /// independently and is not refreshed when this value changes.
        /// </summary>
        [DataMember]
        public global::System.Nullable<int> Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private global::System.Nullable<int> _fk_campaña;
    
        [DataMember]
        public string Id_articulo
        {
            get { return _id_articulo; }
            set
            {
                if (_id_articulo != value)
                {
                    _id_articulo = value;
                    OnPropertyChanged("Id_articulo");
                }
            }
        }
        private string _id_articulo;
    
        [DataMember]
        public global::System.Nullable<int> Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private global::System.Nullable<int> _fk_centro;
    
        [DataMember]
        public string DO2_entrada
        {
            get { return _dO2_entrada; }
            set
            {
                if (_dO2_entrada != value)
                {
                    _dO2_entrada = value;
                    OnPropertyChanged("DO2_entrada");
                }
            }
        }
        private string _dO2_entrada;
    
        [DataMember]
        public string DO1_entrada
        {
            get { return _dO1_entrada; }
            set
            {
                if (_dO1_entrada != value)
                {
                    _dO1_entrada = value;
                    OnPropertyChanged("DO1_entrada");
                }
            }
        }
        private string _dO1_entrada;
    
        [DataMember]
        public string DO3_entrada
        {
            get { return _dO3_entrada; }
            set
            {
                if (_dO3_entrada != value)
                {
                    _dO3_entrada = value;
                    OnPropertyChanged("DO3_entrada");
                }
            }
        }
        private string _dO3_entrada;
    
        [DataMember]
        public string DO_asignada
        {
            get { return _dO_asignada; }
            set
            {
                if (_dO_asignada != value)
                {
                    _dO_asignada = value;
                    OnPropertyChanged("DO_asignada");
                }
            }
        }
        private string _dO_asignada;
    
        [DataMember]
        public global::System.Nullable<decimal> Kilos_grado
        {
            get { return _kilos_grado; }
            set
            {
                if (_kilos_grado != value)
                {
                    _kilos_grado = value;
                    OnPropertyChanged("Kilos_grado");
                }
            }
        }
        private global::System.Nullable<decimal> _kilos_grado;
    
        [DataMember]
        public global::System.Nullable<decimal> Kilos_grado_1a
        {
            get { return _kilos_grado_1a; }
            set
            {
                if (_kilos_grado_1a != value)
                {
                    _kilos_grado_1a = value;
                    OnPropertyChanged("Kilos_grado_1a");
                }
            }
        }
        private global::System.Nullable<decimal> _kilos_grado_1a;
    
        [DataMember]
        public string Lote
        {
            get { return _lote; }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        private string _lote;
    
        [DataMember]
        public global::System.Nullable<decimal> Kilos_grado_2a
        {
            get { return _kilos_grado_2a; }
            set
            {
                if (_kilos_grado_2a != value)
                {
                    _kilos_grado_2a = value;
                    OnPropertyChanged("Kilos_grado_2a");
                }
            }
        }
        private global::System.Nullable<decimal> _kilos_grado_2a;
    
        [DataMember]
        public global::System.Nullable<bool> Variedad_cava
        {
            get { return _variedad_cava; }
            set
            {
                if (_variedad_cava != value)
                {
                    _variedad_cava = value;
                    OnPropertyChanged("Variedad_cava");
                }
            }
        }
        private global::System.Nullable<bool> _variedad_cava;
    
        [DataMember]
        public string Tina
        {
            get { return _tina; }
            set
            {
                if (_tina != value)
                {
                    _tina = value;
                    OnPropertyChanged("Tina");
                }
            }
        }
        private string _tina;
    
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
    
        /// <summary>
        /// A nullable long, so values beyond the int range fit. Null and 0 count as different
        /// values.
        /// </summary>
        [DataMember]
        public global::System.Nullable<long> Numero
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
        private global::System.Nullable<long> _numero;
    
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_hora_importacion
        {
            get { return _fecha_hora_importacion; }
            set
            {
                if (_fecha_hora_importacion != value)
                {
                    _fecha_hora_importacion = value;
                    OnPropertyChanged("Fecha_hora_importacion");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_hora_importacion;
    
        [DataMember]
        public string Usuario_importacion
        {
            get { return _usuario_importacion; }
            set
            {
                if (_usuario_importacion != value)
                {
                    _usuario_importacion = value;
                    OnPropertyChanged("Usuario_importacion");
                }
            }
        }
        private string _usuario_importacion;
    
        /// <summary>
        /// Guid equality compares all sixteen bytes, and null differs from any Guid, so the first
        /// assignment always raises a change.
        /// </summary>
        [DataMember]
        public global::System.Nullable<global::System.Guid> Id_importacion
        {
            get { return _id_importacion; }
            set
            {
                if (_id_importacion != value)
                {
                    _id_importacion = value;
                    OnPropertyChanged("Id_importacion");
                }
            }
        }
        private global::System.Nullable<global::System.Guid> _id_importacion;
    
        [DataMember]
        public string DescripcionCentro
        {
            get { return _descripcionCentro; }
            set
            {
                if (_descripcionCentro != value)
                {
                    _descripcionCentro = value;
                    OnPropertyChanged("DescripcionCentro");
                }
            }
        }
        private string _descripcionCentro;
    
        [DataMember]
        public string DescripcionCampaña
        {
            get { return _descripcionCampaña; }
            set
            {
                if (_descripcionCampaña != value)
                {
                    _descripcionCampaña = value;
                    OnPropertyChanged("DescripcionCampaña");
                }
            }
        }
        private string _descripcionCampaña;
    
        [DataMember]
        public string DescripcionArticulo
        {
            get { return _descripcionArticulo; }
            set
            {
                if (_descripcionArticulo != value)
                {
                    _descripcionArticulo = value;
                    OnPropertyChanged("DescripcionArticulo");
                }
            }
        }
        private string _descripcionArticulo;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that changed.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added is kept so a pending insert is not downgraded to an update, and Deleted is
            // kept so an edit does not revive a removed object. Whether the assignment to Modified
            // takes effect when ChangeTrackingEnabled is false is left to ObjectChangeTracker.
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The state change happens before subscribers run, so handlers already see Modified.
            // With no subscribers, only the state and PuedeCerrar are affected.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This runs last, so if a subscriber throws, PuedeCerrar keeps its old value even
            // though the field and the state have already changed.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises the NavigationPropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the navigation property that changed.</param>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            // Unlike OnPropertyChanged, this leaves the tracker state and PuedeCerrar unchanged
            // and only notifies subscribers.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so code must cast to INotifyPropertyChanged to subscribe.
        /// Subscribers are stored in the private _propertyChanged field.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Kept behind the ChangeTracker property, which also keeps the ObjectStateChanging
        /// subscription in step with whichever tracker is current.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Included in data-contract serialization so the state travels with the values, but
        /// skipped by XmlSerializer because of XmlIgnore.
        /// </summary>
        [DataMember]
        [global::System.Xml.Serialization.XmlIgnore]    
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means reading the property never returns null. Assigning null
                // through the setter only defers creation of a fresh tracker to the next read.
                if(_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the old tracker before replacement, so state
                // changes on a discarded tracker no longer reach this object.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // A null value is allowed and leaves nothing subscribed until the getter creates a
                // new tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// Reacts only to a pending move to Deleted; every other state change passes through with
        /// no effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // In this class ClearNavigationProperties has an empty body, so any clearing comes
            // from an override.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set only by the two serialization callbacks below; outside deserialization it is false.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// DataContractSerializer calls this before any member is read back, so IsDeserializing is
        /// true while property setters run.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Called after all members are restored, including any serialized ChangeTracker.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Reading ChangeTracker here creates a new tracker if none was deserialized. With
            // tracking now enabled, Codigo becomes immutable unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Clears the values of all of the navigation properties by setting their values to null or empty collections as appropriate.
        /// This should only be called within the HandleObjectStateChanging method when the ObjectState changes to deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }

}
