/*
 * Holds one row of projects joined with their articles as a self-tracking, serializable entity,
 * and lets a screen know whether it can close without losing edits. Each primitive setter compares
 * the new value with the stored one and, only when it differs, assigns it and calls
 * OnPropertyChanged. OnPropertyChanged does three things in order: it moves the shared
 * ChangeTracker to Modified unless the object is Added or Deleted, it raises PropertyChanged, and
 * it clears PuedeCerrar. The ChangeTracker is created on first access, and this object listens to
 * its state changes so that a move to Deleted clears navigation properties. Deserialization
 * callbacks turn change tracking on once every data member has been read.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer write each instance once and refer to it by
    /// id wherever it appears again in the graph, so shared or cyclic references survive a round
    /// trip; [Serializable] also opens the type to the binary and SOAP formatters.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class V_ProyectosArticulos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Miembros añadidos
        /// <summary>
        /// Starts true, and every OnPropertyChanged call sets it to false, so it stays true only
        /// while no primitive property has changed since creation or since it was last set by hand.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Nothing in this class sets it back to true; callers that save or accept the row must
        /// reset it themselves if the close check should pass again.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }
        #endregion

        #region Primitive Properties

        /// <summary>
        /// Codigo is the only property treated as part of the key: once tracking is on, it can
        /// change only while the object is Added.
        /// </summary>
        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // Assigning the value it already holds skips the key check, so rewriting the same
                // Codigo never throws, even on a tracked Unchanged or Modified object.
                if (_codigo != value)
                {
                    // Reading ChangeTracker here creates a tracker if none exists yet, so the
                    // check never hits a null tracker.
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
        public string Desc_proyecto
        {
            get { return _desc_proyecto; }
            set
            {
                if (_desc_proyecto != value)
                {
                    _desc_proyecto = value;
                    OnPropertyChanged("Desc_proyecto");
                }
            }
        }
        private string _desc_proyecto;

        /// <summary>
        /// Nullable != treats two nulls as equal and null against a value as different, so null to
        /// 1 Jan raises the event, 1 Jan to 1 Jan does not, and 1 Jan back to null does.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_inicio
        {
            get { return _fecha_inicio; }
            set
            {
                if (_fecha_inicio != value)
                {
                    _fecha_inicio = value;
                    OnPropertyChanged("Fecha_inicio");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_inicio;

        /// <summary>
        /// Stored as given; this class does not check that Fecha_fin falls on or after
        /// Fecha_inicio.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_fin
        {
            get { return _fecha_fin; }
            set
            {
                if (_fecha_fin != value)
                {
                    _fecha_fin = value;
                    OnPropertyChanged("Fecha_fin");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_fin;

        /// <summary>
        /// Three states (null, false, true); it has no link to PuedeCerrar, which only tracks
        /// whether anything was edited.
        /// </summary>
        [DataMember]
        public Nullable<bool> Cerrado
        {
            get { return _cerrado; }
            set
            {
                if (_cerrado != value)
                {
                    _cerrado = value;
                    OnPropertyChanged("Cerrado");
                }
            }
        }
        private Nullable<bool> _cerrado;

        [DataMember]
        public string Fk_estado
        {
            get { return _fk_estado; }
            set
            {
                if (_fk_estado != value)
                {
                    _fk_estado = value;
                    OnPropertyChanged("Fk_estado");
                }
            }
        }
        private string _fk_estado;

        [DataMember]
        public string Desc_estado
        {
            get { return _desc_estado; }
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
        /// Each Fk_ and Desc_ pair is set independently, so changing a foreign key does not refresh
        /// its description and both stay as the caller leaves them.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_cargo_habitual
        {
            get { return _fk_cargo_habitual; }
            set
            {
                if (_fk_cargo_habitual != value)
                {
                    _fk_cargo_habitual = value;
                    OnPropertyChanged("Fk_cargo_habitual");
                }
            }
        }
        private Nullable<short> _fk_cargo_habitual;

        [DataMember]
        public string Desc_cargo
        {
            get { return _desc_cargo; }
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

        /// <summary>
        /// Importe is kept as given and is not derived here from Cantidad, Precio or Descuento.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe
        {
            get { return _importe; }
            set
            {
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }
        private Nullable<decimal> _importe;

        [DataMember]
        public Nullable<short> Fk_pais
        {
            get { return _fk_pais; }
            set
            {
                if (_fk_pais != value)
                {
                    _fk_pais = value;
                    OnPropertyChanged("Fk_pais");
                }
            }
        }
        private Nullable<short> _fk_pais;

        [DataMember]
        public string Desc_pais
        {
            get { return _desc_pais; }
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

        [DataMember]
        public string Id_iso2
        {
            get { return _id_iso2; }
            set
            {
                if (_id_iso2 != value)
                {
                    _id_iso2 = value;
                    OnPropertyChanged("Id_iso2");
                }
            }
        }
        private string _id_iso2;

        [DataMember]
        public string Fk_provincia
        {
            get { return _fk_provincia; }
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

        [DataMember]
        public string Desc_provincia
        {
            get { return _desc_provincia; }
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
        /// Compared as Nullable&lt;Guid&gt;, so the event fires only when the Guid value changes or
        /// moves to or from null.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_municipio
        {
            get { return _fk_municipio; }
            set
            {
                if (_fk_municipio != value)
                {
                    _fk_municipio = value;
                    OnPropertyChanged("Fk_municipio");
                }
            }
        }
        private Nullable<System.Guid> _fk_municipio;

        [DataMember]
        public string Desc_municipio
        {
            get { return _desc_municipio; }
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

        [DataMember]
        public string Direccion
        {
            get { return _direccion; }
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

        [DataMember]
        public string Fk_responsable
        {
            get { return _fk_responsable; }
            set
            {
                if (_fk_responsable != value)
                {
                    _fk_responsable = value;
                    OnPropertyChanged("Fk_responsable");
                }
            }
        }
        private string _fk_responsable;

        [DataMember]
        public string NombreResponsable
        {
            get { return _nombreResponsable; }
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

        [DataMember]
        public Nullable<int> Fk_grupo_persona
        {
            get { return _fk_grupo_persona; }
            set
            {
                if (_fk_grupo_persona != value)
                {
                    _fk_grupo_persona = value;
                    OnPropertyChanged("Fk_grupo_persona");
                }
            }
        }
        private Nullable<int> _fk_grupo_persona;

        [DataMember]
        public string Desc_grupo_persona
        {
            get { return _desc_grupo_persona; }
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

        [DataMember]
        public string Fk_resultado
        {
            get { return _fk_resultado; }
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

        [DataMember]
        public string Desc_resultado
        {
            get { return _desc_resultado; }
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

        [DataMember]
        public string Codigo_postal
        {
            get { return _codigo_postal; }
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
        /// Cantidad, Precio and Descuento are independent values; no setter here recomputes any
        /// other property when one of them changes.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;

        [DataMember]
        public Nullable<decimal> Precio
        {
            get { return _precio; }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private Nullable<decimal> _precio;

        [DataMember]
        public string Notas_proyecto_articulo
        {
            get { return _notas_proyecto_articulo; }
            set
            {
                if (_notas_proyecto_articulo != value)
                {
                    _notas_proyecto_articulo = value;
                    OnPropertyChanged("Notas_proyecto_articulo");
                }
            }
        }
        private string _notas_proyecto_articulo;

        [DataMember]
        public Nullable<decimal> Descuento
        {
            get { return _descuento; }
            set
            {
                if (_descuento != value)
                {
                    _descuento = value;
                    OnPropertyChanged("Descuento");
                }
            }
        }
        private Nullable<decimal> _descuento;

        [DataMember]
        public string Desc_articulo
        {
            get { return _desc_articulo; }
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
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;

        [DataMember]
        public string Desc_persona
        {
            get { return _desc_persona; }
            set
            {
                if (_desc_persona != value)
                {
                    _desc_persona = value;
                    OnPropertyChanged("Desc_persona");
                }
            }
        }
        private string _desc_persona;

        [DataMember]
        public string NombresGruposArticulos
        {
            get { return _nombresGruposArticulos; }
            set
            {
                if (_nombresGruposArticulos != value)
                {
                    _nombresGruposArticulos = value;
                    OnPropertyChanged("NombresGruposArticulos");
                }
            }
        }
        private string _nombresGruposArticulos;

        /// <summary>
        /// Unlike Codigo, Id has no key guard, so it can change in any tracking state and simply
        /// marks the object Modified.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Nullable<System.Guid> _id;

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;

        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private Nullable<System.DateTime> _fecha;

        #endregion

        /// <summary>
        /// Called by every primitive setter after the field is updated, so handlers see the new
        /// value when they read the property.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are: an Added object must still be inserted and a
            // Deleted one removed, and changing either to Modified would send the wrong operation
            // on save. For example, editing Notas on an Unchanged object makes it Modified, while
            // on an Added object it stays Added.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event field is null when nobody is subscribed, so it is checked before the call.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the event, so a handler that reads PuedeCerrar during PropertyChanged
            // still sees the value from before this change.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises PropertyChanged only; unlike OnPropertyChanged it neither changes the tracker
        /// state nor clears PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference (as data binding does) rather than the class type.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Private backing delegate for the explicit event; it is not a DataMember, so
        /// subscriptions are not serialized and a deserialized copy starts with none.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        #region ChangeTracking

        /// <summary>
        /// Serialized through DataContract but skipped by XmlSerializer because of XmlIgnore, so an
        /// XML-serialized copy gets a fresh tracker on first access.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means any read, including the key check in Codigo and
                // OnPropertyChanged, yields a tracker already subscribed to
                // HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is removed from the old tracker before replacing it, so a discarded
                // tracker no longer calls back into this object and the handler is never attached
                // twice.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Assigning null is allowed; the next read then builds a new tracker through the
                // getter.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Runs while the tracker's state is changing; only a move to Deleted triggers cleanup, and
        /// every other new state is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Deserialization Methods

        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks, so overrides and
        /// subclasses can tell setter calls made by the serializer apart from user edits.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before any data member is read, so the flag is already set when the serializer
        /// starts calling the property setters.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after all members, including ChangeTracker, have been read.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Turned on last so the key check in Codigo and the tracking rules apply to edits made
            // after the object arrives; it goes through the getter, so a missing tracker is
            // created first.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        /// <summary>
        /// Empty here; a subclass that overrides it is called whenever the tracker moves to
        /// Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    }
}
