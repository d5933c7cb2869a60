using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// Vias Publicas
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Personas_direcciones))]
    public partial class vias_publicas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }
        #region Primitive Properties
    
        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;
    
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
        public string Codigo_sage
        {
            get { return _codigo_sage; }
            set
            {
                if (_codigo_sage != value)
                {
                    _codigo_sage = value;
                    OnPropertyChanged("Codigo_sage");
                }
            }
        }
        private string _codigo_sage;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Empresa> Empresas
        {
            get
            {
                if (_empresas == null)
                {
                    _empresas = new TrackableCollection<Empresa>();
                    _empresas.CollectionChanged += FixupEmpresas;
                }
                return _empresas;
            }
            set
            {
                if (!ReferenceEquals(_empresas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_empresas != null)
                    {
                        _empresas.CollectionChanged -= FixupEmpresas;
                    }
                    _empresas = value;
                    if (_empresas != null)
                    {
                        _empresas.CollectionChanged += FixupEmpresas;
                    }
                    OnNavigationPropertyChanged("Empresas");
                }
            }
        }
        private TrackableCollection<Empresa> _empresas;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            set
            {
                if (!ReferenceEquals(_centros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_centros != null)
                    {
                        _centros.CollectionChanged -= FixupCentros;
                    }
                    _centros = value;
                    if (_centros != null)
                    {
                        _centros.CollectionChanged += FixupCentros;
                    }
                    OnNavigationPropertyChanged("Centros");
                }
            }
        }
        private TrackableCollection<Centro> _centros;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_direcciones> Personas_direcciones
        {
            get
            {
                if (_personas_direcciones == null)
                {
                    _personas_direcciones = new TrackableCollection<Personas_direcciones>();
                    _personas_direcciones.CollectionChanged += FixupPersonas_direcciones;
                }
                return _personas_direcciones;
            }
            set
            {
                if (!ReferenceEquals(_personas_direcciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas_direcciones != null)
                    {
                        _personas_direcciones.CollectionChanged -= FixupPersonas_direcciones;
                    }
                    _personas_direcciones = value;
                    if (_personas_direcciones != null)
                    {
                        _personas_direcciones.CollectionChanged += FixupPersonas_direcciones;
                    }
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }
        private TrackableCollection<Personas_direcciones> _personas_direcciones;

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
        [XmlIgnore]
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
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
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            Empresas.Clear();
            Centros.Clear();
            Personas_direcciones.Clear();
        }
    
        private void FixupEmpresas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Empresa item in e.NewItems)
                {
                    item.vias_publicas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Empresas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Empresa item in e.OldItems)
                {
                    if (ReferenceEquals(item.vias_publicas, this))
                    {
                        item.vias_publicas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Empresas", item);
                    }
                }
            }
        }
    
        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.vias_publicas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Centros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    if (ReferenceEquals(item.vias_publicas, this))
                    {
                        item.vias_publicas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Centros", item);
                    }
                }
            }
        }
    
        private void FixupPersonas_direcciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Personas_direcciones item in e.NewItems)
                {
                    item.vias_publicas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ObjectWithChangeTrackerExtensions.StartTracking(item);
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_direcciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Personas_direcciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.vias_publicas, this))
                    {
                        item.vias_publicas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_direcciones", item);
                    }
                }
            }
        }
        #endregion

        private bool _PuedeCerrar = true;
    }
    
    /// <summary>
    /// Visitas
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Visitante))]
    [KnownType(typeof(Centro))]
    public partial class Visita : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }
        #region Primitive Properties
    
        [DataMember]
        public System.Guid id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public Nullable<System.Guid> Fk_visitante
        {
            get { return _fk_visitante; }
            set
            {
                if (_fk_visitante != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_visitante", _fk_visitante);
                    if (!IsDeserializing)
                    {
                        if (Visitante != null && Visitante.Id != value)
                        {
                            Visitante = null;
                        }
                    }
                    _fk_visitante = value;
                    OnPropertyChanged("Fk_visitante");
                }
            }
        }
        private Nullable<System.Guid> _fk_visitante;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_entrada
        {
            get { return _fecha_entrada; }
            set
            {
                if (_fecha_entrada != value)
                {
                    _fecha_entrada = value;
                    OnPropertyChanged("Fecha_entrada");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_entrada;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_salida
        {
            get { return _fecha_salida; }
            set
            {
                if (_fecha_salida != value)
                {
                    _fecha_salida = value;
                    OnPropertyChanged("Fecha_salida");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_salida;
    
        [DataMember]
        public Nullable<bool> Salida_obligada
        {
            get { return _salida_obligada; }
            set
            {
                if (_salida_obligada != value)
                {
                    _salida_obligada = value;
                    OnPropertyChanged("Salida_obligada");
                }
            }
        }
        private Nullable<bool> _salida_obligada;
    
        [DataMember]
        public string Contacto
        {
            get { return _contacto; }
            set
            {
                if (_contacto != value)
                {
                    _contacto = value;
                    OnPropertyChanged("Contacto");
                }
            }
        }
        private string _contacto;
    
        [DataMember]
        public string Motivo
        {
            get { return _motivo; }
            set
            {
                if (_motivo != value)
                {
                    _motivo = value;
                    OnPropertyChanged("Motivo");
                }
            }
        }
        private string _motivo;
    
        [DataMember]
        public Nullable<int> Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private Nullable<int> _fk_centro;
    
        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;
    
        [DataMember]
        public bool Incidencia
        {
            get { return _incidencia; }
            set
            {
                if (_incidencia != value)
                {
                    _incidencia = value;
                    OnPropertyChanged("Incidencia");
                }
            }
        }
        private bool _incidencia;
    
        [DataMember]
        public Nullable<byte> Tipo_incidencia
        {
            get { return _tipo_incidencia; }
            set
            {
                if (_tipo_incidencia != value)
                {
                    _tipo_incidencia = value;
                    OnPropertyChanged("Tipo_incidencia");
                }
            }
        }
        private Nullable<byte> _tipo_incidencia;
    
        [DataMember]
        public bool Es_visita
        {
            get { return _es_visita; }
            set
            {
                if (_es_visita != value)
                {
                    _es_visita = value;
                    OnPropertyChanged("Es_visita");
                }
            }
        }
        private bool _es_visita;
    
        [DataMember]
        public Nullable<bool> Origen_huella
        {
            get { return _origen_huella; }
            set
            {
                if (_origen_huella != value)
                {
                    _origen_huella = value;
                    OnPropertyChanged("Origen_huella");
                }
            }
        }
        private Nullable<bool> _origen_huella;
    
        [DataMember]
        public string Fk_concepto
        {
            get { return _fk_concepto; }
            set
            {
                if (_fk_concepto != value)
                {
                    _fk_concepto = value;
                    OnPropertyChanged("Fk_concepto");
                }
            }
        }
        private string _fk_concepto;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Visitante Visitante
        {
            get { return _visitante; }
            set
            {
                if (!ReferenceEquals(_visitante, value))
                {
                    var previousValue = _visitante;
                    _visitante = value;
                    FixupVisitante(previousValue);
                    OnNavigationPropertyChanged("Visitante");
                }
            }
        }
        private Visitante _visitante;
    
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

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
        [XmlIgnore]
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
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
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            Visitante = null;
            Centro = null;
        }
    
        private void FixupVisitante(Visitante previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Visitas.Contains(this))
            {
                previousValue.Visitas.Remove(this);
            }
    
            if (Visitante != null)
            {
                Visitante.Visitas.Add(this);
                Fk_visitante = Visitante.Id;
            }
            else if (!skipKeys)
            {
                Fk_visitante = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Visitante")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Visitante"], Visitante))
                {
                    // Restore the original value in FK
                    ChangeTracker.OriginalValues.Remove("Visitante");
                }
                else
                {
                    // Track the original value in FK
                    ChangeTracker.RecordOriginalValue("Visitante", previousValue);
                }
                if (Visitante != null && !Visitante.ChangeTracker.ChangeTrackingEnabled)
                {
                    ObjectWithChangeTrackerExtensions.StartTracking(Visitante);

                }
            }
        }
    
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Visitas.Contains(this))
            {
                previousValue.Visitas.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Visitas.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_centro = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Centro"], Centro))
                {
                    // Restore the original value in FK
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    // Track the original value in FK
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    ObjectWithChangeTrackerExtensions.StartTracking(Centro);
                }
            }
        }

        #endregion

        private bool _PuedeCerrar = true;
    }

}
