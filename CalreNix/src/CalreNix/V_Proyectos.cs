/*
 * A change-tracked record for one project, holding its own fields next to the code and display
 * text of each related status, charge, country, province, municipality, responsible person, person
 * group, result and client. Each setter compares the new value with the stored one and, only on a
 * real change, calls OnPropertyChanged. That call marks the tracker Modified (unless Added or
 * Deleted), raises PropertyChanged and clears PuedeCerrar. The ChangeTracker is created on first
 * use and hooked so that a move to Deleted clears navigation properties. The deserialization
 * callbacks switch change tracking on once an instance is rebuilt, and from then on the Codigo
 * setter refuses changes unless the state is Added.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using static CalreNix.V_Proyectos;
using System.Transactions;

using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Mapster;

namespace CalreNix
{
    #region Entidad_V_Proyectos
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    public class V_Proyectos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged after any real change to a
        /// primitive property. Only the public setter can set it back to true. The data contract
        /// serializer does not run field initializers, so an instance it builds starts with this
        /// field at false.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Has no DataMember attribute, so data-contract serialization neither writes nor reads it.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return this._PuedeCerrar; }
            // A plain assignment that raises no PropertyChanged and leaves the tracker state
            // alone, so setting it never marks the object Modified.
            set { this._PuedeCerrar = value; }   
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // Assigning the value already held is a no-op, so re-setting the same Codigo on a
                // tracked object never reaches the key guard below.
                if (_codigo != value)
                {
                    // The guard applies only while tracking is enabled and the state is not Added.
                    // A new instance with tracking off can take any Codigo, but once
                    // OnDeserializedMethod enables tracking, a change on an Unchanged or Modified
                    // instance throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The store and the notification happen only after the guard passes, so a
                    // rejected change leaves both the value and the tracker state as they were.
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                // String inequality here compares contents ordinally, so assigning an equal string
                // raises nothing, while null and the empty string count as different and do
                // trigger a change.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha_inicio
        {
            get
            {
                return _fecha_inicio;
            }
            set
            {
                // Nullable comparison is lifted, so null against null is equal and raises nothing,
                // while null against any date, or two different dates, counts as a change.
                if (_fecha_inicio != value)
                {
                    _fecha_inicio = value;
                    OnPropertyChanged("Fecha_inicio");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_inicio;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha_fin
        {
            get
            {
                return _fecha_fin;
            }
            set
            {
                if (_fecha_fin != value)
                {
                    _fecha_fin = value;
                    OnPropertyChanged("Fecha_fin");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_fin;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> Cerrado
        {
            get
            {
                return _cerrado;
            }
            set
            {
                // Cerrado has three states, null, false and true, and each switch between any two
                // of them counts as a change.
                if (_cerrado != value)
                {
                    _cerrado = value;
                    OnPropertyChanged("Cerrado");
                }
            }
        }
        private Nullable<bool> _cerrado;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_estado
        {
            get
            {
                return _fk_estado;
            }
            set
            {
                // Fk_estado and Desc_estado are independent, so setting the code never refreshes
                // the description and each raises its own notification.
                if (_fk_estado != value)
                {
                    _fk_estado = value;
                    OnPropertyChanged("Fk_estado");
                }
            }
        }
        private string _fk_estado;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Desc_estado
        {
            get
            {
                return _desc_estado;
            }
            set
            {
                if (_desc_estado != value)
                {
                    _desc_estado = value;
                    OnPropertyChanged("Desc_estado");
                }
            }
        }
        private string _desc_estado;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> Fk_cargo_habitual
        {
            get
            {
                return _fk_cargo_habitual;
            }
            set
            {

                // Compared as nullable Int16, so moving from null to 0 is a change even though 0
                // is the default number.
                if (_fk_cargo_habitual != value)
                {
                    _fk_cargo_habitual = value;
                    OnPropertyChanged("Fk_cargo_habitual");
                }
            }
        }
        private Nullable<global::System.Int16> _fk_cargo_habitual;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Desc_cargo
        {
            get
            {
                return _desc_cargo;
            }
            set
            {
                if (_desc_cargo != value)
                {
                    _desc_cargo = value;
                    OnPropertyChanged("Desc_cargo");
                }
            }
        }
        private string _desc_cargo;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Notas
        {
            get
            {
                return _notas;
            }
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
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Importe
        {
            get
            {
                return _importe;
            }
            set
            {
   
    
                // Decimal equality compares numeric value, not scale. With 1.0 stored, assigning
                // 1.00 finds them equal, so the stored 1.0 is kept and no event fires.
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }
        private Nullable<global::System.Decimal> _importe;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> Fk_pais
        {
            get
            {
                return _fk_pais;
            }
            set
            {
    
                // Same pattern as the other nullable keys. Fk_pais is never checked against
                // Id_iso2 or Desc_pais, so all three can be set independently.
                if (_fk_pais != value)
                {
                    _fk_pais = value;
                    OnPropertyChanged("Fk_pais");
                }
            }
        }
        private Nullable<global::System.Int16> _fk_pais;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Desc_pais
        {
            get
            {
                return _desc_pais;
            }
            set
            {
                if (_desc_pais != value)
                {
                    _desc_pais = value;
                    OnPropertyChanged("Desc_pais");
                }
            }
        }
        private string _desc_pais;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Id_iso2
        {
            get
            {
                return _id_iso2;
            }
            set
            {
                // Stored as given, with no length or case checks.
                if (_id_iso2 != value)
                {
                    _id_iso2 = value;
                    OnPropertyChanged("Id_iso2");
                }
            }
        }
        private string _id_iso2;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_provincia
        {
            get
            {
                return _fk_provincia;
            }
            set
            {
                if (_fk_provincia != value)
                {
                    _fk_provincia = value;
                    OnPropertyChanged("Fk_provincia");
                }
            }
        }
        private string _fk_provincia;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Desc_provincia
        {
            get
            {
                return _desc_provincia;
            }
            set
            {
                if (_desc_provincia != value)
                {
                    _desc_provincia = value;
                    OnPropertyChanged("Desc_provincia");
                }
            }
        }
        private string _desc_provincia;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> Fk_municipio
        {
            get
            {
                return _fk_municipio;
            }
            set
            {
                // A nullable Guid, so null and Guid.Empty are different values and a move between
                // them raises a change.
                if (_fk_municipio != value)
                {
                    _fk_municipio = value;
                    OnPropertyChanged("Fk_municipio");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_municipio;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Desc_municipio
        {
            get
            {
                return _desc_municipio;
            }
            set
            {
                if (_desc_municipio != value)
                {
                    _desc_municipio = value;
                    OnPropertyChanged("Desc_municipio");
                }
            }
        }
        private string _desc_municipio;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Direccion
        {
            get
            {
                return _direccion;
            }
            set
            {
                if (_direccion != value)
                {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        private string _direccion;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_responsable
        {
            get
            {
                return _fk_responsable;
            }
            set
            {
                // Fk_responsable and NombreResponsable are kept apart, so changing one leaves the
                // other as it was.
                if (_fk_responsable != value)
                {
                    _fk_responsable = value;
                    OnPropertyChanged("Fk_responsable");
                }
            }
        }
        private string _fk_responsable;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string NombreResponsable
        {
            get
            {
                return _nombreResponsable;
            }
            set
            {
                if (_nombreResponsable != value)
                {
                    _nombreResponsable = value;
                    OnPropertyChanged("NombreResponsable");
                }
            }
        }
        private string _nombreResponsable;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Fk_grupo_persona
        {
            get
            {
                return _fk_grupo_persona;
            }
            set
            {

                // Compared as nullable Int32, so null versus any number, including zero, is a
                // change.
                if (_fk_grupo_persona != value)
                {
                    _fk_grupo_persona = value;
                    OnPropertyChanged("Fk_grupo_persona");
                }
            }
        }
        private Nullable<global::System.Int32> _fk_grupo_persona;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Desc_grupo_persona
        {
            get
            {
                return _desc_grupo_persona;
            }
            set
            {
                if (_desc_grupo_persona != value)
                {
                    _desc_grupo_persona = value;
                    OnPropertyChanged("Desc_grupo_persona");
                }
            }
        }
        private string _desc_grupo_persona;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_resultado
        {
            get
            {
                return _fk_resultado;
            }
            set
            {
                if (_fk_resultado != value)
                {
                    _fk_resultado = value;
                    OnPropertyChanged("Fk_resultado");
                }
            }
        }
        private string _fk_resultado;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Desc_resultado
        {
            get
            {
                return _desc_resultado;
            }
            set
            {
                if (_desc_resultado != value)
                {
                    _desc_resultado = value;
                    OnPropertyChanged("Desc_resultado");
                }
            }
        }
        private string _desc_resultado;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Codigo_postal
        {
            get
            {
                return _codigo_postal;
            }
            set
            {
                if (_codigo_postal != value)
                {
                    _codigo_postal = value;
                    OnPropertyChanged("Codigo_postal");
                }
            }
        }
        private string _codigo_postal;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Valoracion_importe
        {
            get
            {
                return _valoracion_importe;
            }
            set
            {

                // Like Importe, a value equal in amount but different in scale is treated as no
                // change and keeps the old scale.
                if (_valoracion_importe != value)
                {
                    _valoracion_importe = value;
                    OnPropertyChanged("Valoracion_importe");
                }
            }
        }
        private Nullable<global::System.Decimal> _valoracion_importe;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Valoracion_horas
        {
            get
            {
                return _valoracion_horas;
            }
            set
            {

                // No range check is made, so negative or zero hours are stored like any other
                // value.
                if (_valoracion_horas != value)
                {
                    _valoracion_horas = value;
                    OnPropertyChanged("Valoracion_horas");
                }
            }
        }
        private Nullable<global::System.Int32> _valoracion_horas;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_cliente
        {
            get
            {
                return _fk_cliente;
            }
            set
            {
                // The client code and NombreCliente are separate members, so callers must update
                // both to keep them matching.
                if (_fk_cliente != value)
                {
                    _fk_cliente = value;
                    OnPropertyChanged("Fk_cliente");
                }
            }
        }
        private string _fk_cliente;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string NombreCliente
        {
            get
            {
                return _nombreCliente;
            }
            set
            {
                if (_nombreCliente != value)
                {
                    _nombreCliente = value;
                    OnPropertyChanged("NombreCliente");
                }
            }
        }
        private string _nombreCliente;

        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Reading ChangeTracker here creates one if none exists yet. An Added object stays Added
        /// and a Deleted one stays Deleted, so a pending insert or delete is never turned into an
        /// update. Any other state, including Unchanged, becomes Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Subscribers are notified after the tracker state is updated, so a handler already
            // sees Modified. It runs before PuedeCerrar is cleared, so during the first change a
            // handler still reads the earlier value.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Set last, after the state update and the notification, so any real change to a
            // primitive property leaves PuedeCerrar false.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Unlike OnPropertyChanged, this only raises the event and leaves both the tracker state
        /// and PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so code can subscribe only through an INotifyPropertyChanged
        /// reference and not through the class type directly. Add and remove forward to the private
        /// event below.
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
        /// <summary>
        /// Null while there are no subscribers, which is why both raising methods check it before
        /// invoking.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion
    
        #region ChangeTracking
    
        #region ObjectChangeTracker
    
        /// <summary>
        /// Backing field for ChangeTracker. It stays null until the getter or setter first runs.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
    
        /// <summary>
        /// Serialized as a data member so the tracker state travels with the data contract, but
        /// XmlIgnore keeps it out of XmlSerializer output.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read and hooked at once, so every caller, including
                // OnPropertyChanged and the Codigo guard, gets a live tracker that reports state
                // changes to this object.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked first so it can no longer clear this object's
                // navigation properties after being replaced. Assigning null is allowed, and the
                // next read of the getter then builds a fresh tracker.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// Only a transition to Deleted matters here, and other new states are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                    // Calls the virtual hook, which is empty in this class, so a Deleted
                    // transition changes nothing here unless a derived class overrides it.
                    ClearNavigationProperties();
            }
        }
        #endregion
    
        /// <summary>
        /// True between the two deserialization callbacks and false otherwise. Only this class can
        /// set it, but derived classes can read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before the serializer fills any members, so the flag is already true while setters
        /// are being called with incoming data.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all members are filled. Enabling change tracking here is what makes the
        /// Codigo key guard take effect on deserialized instances.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Goes through the getter, so if the incoming data had no tracker, one is created and
            // hooked before tracking is switched on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty because this class holds no navigation properties. It is the override point called
        /// from HandleObjectStateChanging when the object moves to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
    }
    #endregion
}
