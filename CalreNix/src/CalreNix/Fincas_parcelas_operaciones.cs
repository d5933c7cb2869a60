/*
 * Holds one record keyed by three properties (Id_finca, Id_parcela and Id_operacion), along with
 * scalar data, four foreign-key values and the five related objects those keys point to. Each
 * DataMember setter in the primitive region calls OnPropertyChanged when the value really changes.
 * That call marks the attached ObjectChangeTracker Modified unless the object is Added or Deleted,
 * raises PropertyChanged and clears PuedeCerrar. Assigning a related object runs its Fixup method,
 * which moves this object from the old related object's Fincas_parcelas_operaciones collection to
 * the new one's, copies the related Codigo or Id into the matching key, and hands the previous
 * reference to the tracker. While the data contract serializer fills the object, IsDeserializing
 * turns these side effects off, and tracking is switched on once it finishes.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer write each instance once and refer back
    /// to it. This is needed because this object sits in the Fincas_parcelas_operaciones collection
    /// of every related object it points to, forming cycles. The KnownType list names the related
    /// types the serializer may meet through the navigation properties.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Expediente_tareas_generales))]
    [KnownType(typeof(Maquina))]
    [KnownType(typeof(Operario))]
    [KnownType(typeof(Persona))]
    public class Fincas_parcelas_operaciones: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// PuedeCerrar starts true and is not a DataMember, so a deserialized copy also starts
        /// true. OnPropertyChanged sets it to false after any scalar change, and nothing in this
        /// class sets it back to true. Assigning a related object clears it only if the fixup ends
        /// up changing a key value.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;
    
        [DataMember]
        public int Id_finca
        {
            get { return _id_finca; }
            set
            {
                if (_id_finca != value)
                {
                    // Key parts may change only while tracking is off or the object is still
                    // Added; otherwise the setter throws before storing anything. Assigning the
                    // value already held skips this check entirely.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id_finca' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id_finca = value;
                    OnPropertyChanged("Id_finca");
                }
            }
        }
        private int _id_finca;
    
        [DataMember]
        public int Id_parcela
        {
            get { return _id_parcela; }
            set
            {
                if (_id_parcela != value)
                {
                    // Same key rule as Id_finca: a tracked object that is not Added cannot take a
                    // new Id_parcela.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id_parcela' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id_parcela = value;
                    OnPropertyChanged("Id_parcela");
                }
            }
        }
        private int _id_parcela;
    
        [DataMember]
        public System.Guid Id_operacion
        {
            get { return _id_operacion; }
            set
            {
                if (_id_operacion != value)
                {
                    // Same key rule as Id_finca, for the Guid part of the key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id_operacion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id_operacion = value;
                    OnPropertyChanged("Id_operacion");
                }
            }
        }
        private System.Guid _id_operacion;
    
        [DataMember]
        public System.DateTime Fecha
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
        private System.DateTime _fecha;
    
        [DataMember]
        public Nullable<long> Fk_tarea
        {
            get { return _fk_tarea; }
            set
            {
                if (_fk_tarea != value)
                {
                    // The old key goes to the tracker before anything else, and this runs even
                    // while deserializing, since it sits outside the IsDeserializing guard.
                    ChangeTracker.RecordOriginalValue("Fk_tarea", _fk_tarea);
                    if (!IsDeserializing)
                    {
                        // A key that disagrees with the loaded related object drops that object.
                        // Example: Expediente_tareas_generales has Id 5 and Fk_tarea is set to 7.
                        // The navigation becomes null, and its fixup removes this from the old
                        // collection and sets Fk_tarea to null through a nested call. Control then
                        // returns here, and 7 is stored, leaving the key 7 with no loaded object.
                        if (Expediente_tareas_generales != null && Expediente_tareas_generales.Id != value)
                        {
                            Expediente_tareas_generales = null;
                        }
                    }
                    _fk_tarea = value;
                    OnPropertyChanged("Fk_tarea");
                }
            }
        }
        private Nullable<long> _fk_tarea;
    
        [DataMember]
        public string Fk_operario
        {
            get { return _fk_operario; }
            set
            {
                if (_fk_operario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario);
                    if (!IsDeserializing)
                    {
                        // Same as Fk_tarea. Codigo is compared as a string, so a value differing
                        // only in case, such as "a" against "A", also drops Operario.
                        if (Operario != null && Operario.Codigo != value)
                        {
                            Operario = null;
                        }
                    }
                    _fk_operario = value;
                    OnPropertyChanged("Fk_operario");
                }
            }
        }
        private string _fk_operario;
    
        [DataMember]
        public string Fk_maquina
        {
            get { return _fk_maquina; }
            set
            {
                if (_fk_maquina != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina);
                    if (!IsDeserializing)
                    {
                        // Same as Fk_tarea: a key that no longer matches Maquina.Codigo detaches
                        // Maquina and removes this from its collection.
                        if (Maquina != null && Maquina.Codigo != value)
                        {
                            Maquina = null;
                        }
                    }
                    _fk_maquina = value;
                    OnPropertyChanged("Fk_maquina");
                }
            }
        }
        private string _fk_maquina;
    
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        // Same as Fk_tarea: a key that no longer matches Articulo.Codigo detaches
                        // Articulo and removes this from its collection.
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
        public Nullable<int> TiempoMinutos
        {
            get { return _tiempoMinutos; }
            set
            {
                if (_tiempoMinutos != value)
                {
                    _tiempoMinutos = value;
                    OnPropertyChanged("TiempoMinutos");
                }
            }
        }
        private Nullable<int> _tiempoMinutos;
    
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
        public string Fk_usuario_creacion
        {
            get { return _fk_usuario_creacion; }
            set
            {
                if (_fk_usuario_creacion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_usuario_creacion", _fk_usuario_creacion);
                    if (!IsDeserializing)
                    {
                        // Dropping Persona here runs FixupPersona, which does not clear this key.
                        // The outer assignment below then stores the new value as usual.
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_usuario_creacion = value;
                    OnPropertyChanged("Fk_usuario_creacion");
                }
            }
        }
        private string _fk_usuario_creacion;
    
        [DataMember]
        public System.DateTime Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private System.DateTime _fecha_creacion;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // The comparison is by reference, so assigning a different instance that carries
                // the same Codigo still runs the fixup and raises the change. The field is written
                // before the fixup, because the fixup reads the new value through the property and
                // receives the old one as a parameter.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;
    
        [DataMember]
        [XmlIgnore]
        public Expediente_tareas_generales Expediente_tareas_generales
        {
            get { return _expediente_tareas_generales; }
            set
            {
                if (!ReferenceEquals(_expediente_tareas_generales, value))
                {
                    var previousValue = _expediente_tareas_generales;
                    _expediente_tareas_generales = value;
                    FixupExpediente_tareas_generales(previousValue);
                    OnNavigationPropertyChanged("Expediente_tareas_generales");
                }
            }
        }
        private Expediente_tareas_generales _expediente_tareas_generales;
    
        [DataMember]
        [XmlIgnore]
        public Maquina Maquina
        {
            get { return _maquina; }
            set
            {
                if (!ReferenceEquals(_maquina, value))
                {
                    var previousValue = _maquina;
                    _maquina = value;
                    FixupMaquina(previousValue);
                    OnNavigationPropertyChanged("Maquina");
                }
            }
        }
        private Maquina _maquina;
    
        [DataMember]
        [XmlIgnore]
        public Operario Operario
        {
            get { return _operario; }
            set
            {
                if (!ReferenceEquals(_operario, value))
                {
                    var previousValue = _operario;
                    _operario = value;
                    FixupOperario(previousValue);
                    OnNavigationPropertyChanged("Operario");
                }
            }
        }
        private Operario _operario;
    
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
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        #endregion

        /// <summary>
        /// Added and Deleted are left alone so that a new or removed object is not turned into
        /// Modified by a later edit.
        /// </summary>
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
    
        /// <summary>
        /// Unlike OnPropertyChanged, this neither changes the tracker state nor clears PuedeCerrar.
        /// Those effects come only from the key setter that the fixup calls.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The event is implemented explicitly, so handlers can be attached only through an
        /// INotifyPropertyChanged reference.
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

        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created on first read, and the handler for state changes is attached
            // right away. Because of this, every setter that touches ChangeTracker works on a
            // fresh object without setup.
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
                // The handler is moved from the old tracker to the new one. This way, a replaced
                // tracker stops clearing this object's navigation properties on delete, and a null
                // assignment leaves no handler at all.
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
            // Clearing the navigation properties on delete takes this object out of every related
            // collection before the state changes.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// IsDeserializing is set and cleared only by the two serializer callbacks below. The Fixup
        /// methods and key setters read it to skip graph maintenance while members arrive in
        /// arbitrary order.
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
            // The flag is cleared before tracking is enabled. Tracking is on for every
            // deserialized copy, even if the sender had it off.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each assignment goes through its setter and fixup, so this object leaves all five
        /// related collections. Fk_tarea, Fk_operario, Fk_maquina and Fk_articulo become null,
        /// while Fk_usuario_creacion keeps its value, because FixupPersona never clears it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Articulo = null;
            Expediente_tareas_generales = null;
            Maquina = null;
            Operario = null;
            Persona = null;
        }

        #region Association Fixup
    
        /// <summary>
        /// FixupArticulo keeps both sides of the link and the key consistent after Articulo
        /// changes: it unlinks the old object, links the new one, then updates the tracker. With
        /// skipKeys true, a null Articulo leaves Fk_articulo untouched. Every call in this class
        /// uses the default of false.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check keeps Remove from running on an object that no longer lists this
            // one.
            if (previousValue != null && previousValue.Fincas_parcelas_operaciones.Contains(this))
            {
                previousValue.Fincas_parcelas_operaciones.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Fincas_parcelas_operaciones.Add(this);
                // Writing the key after the Add is safe: the Fk_articulo setter finds
                // Articulo.Codigo equal to the value and does not drop Articulo again.
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }

            // If the tracker already holds the object now assigned as the original for Articulo,
            // that entry is removed, so going back to the starting reference leaves nothing
            // recorded. Any other change passes the previous reference to RecordOriginalValue.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // A related object that is not yet tracking is started here, so objects reached
                // through this one are tracked too.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupArticulo for Expediente_tareas_generales, copying its Id into
        /// Fk_tarea.
        /// </summary>
        private void FixupExpediente_tareas_generales(Expediente_tareas_generales previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fincas_parcelas_operaciones.Contains(this))
            {
                previousValue.Fincas_parcelas_operaciones.Remove(this);
            }
    
            if (Expediente_tareas_generales != null)
            {
                Expediente_tareas_generales.Fincas_parcelas_operaciones.Add(this);
                Fk_tarea = Expediente_tareas_generales.Id;
            }
            else if (!skipKeys)
            {
                Fk_tarea = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Expediente_tareas_generales")
                    && (ChangeTracker.OriginalValues["Expediente_tareas_generales"] == Expediente_tareas_generales))
                {
                    ChangeTracker.OriginalValues.Remove("Expediente_tareas_generales");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Expediente_tareas_generales", previousValue);
                }
                if (Expediente_tareas_generales != null && !Expediente_tareas_generales.ChangeTracker.ChangeTrackingEnabled)
                {
                    Expediente_tareas_generales.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupArticulo for Maquina, with Fk_maquina as the key.
        /// </summary>
        private void FixupMaquina(Maquina previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fincas_parcelas_operaciones.Contains(this))
            {
                previousValue.Fincas_parcelas_operaciones.Remove(this);
            }
    
            if (Maquina != null)
            {
                Maquina.Fincas_parcelas_operaciones.Add(this);
                Fk_maquina = Maquina.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_maquina = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Maquina")
                    && (ChangeTracker.OriginalValues["Maquina"] == Maquina))
                {
                    ChangeTracker.OriginalValues.Remove("Maquina");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Maquina", previousValue);
                }
                if (Maquina != null && !Maquina.ChangeTracker.ChangeTrackingEnabled)
                {
                    Maquina.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupArticulo for Operario, with Fk_operario as the key.
        /// </summary>
        private void FixupOperario(Operario previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fincas_parcelas_operaciones.Contains(this))
            {
                previousValue.Fincas_parcelas_operaciones.Remove(this);
            }
    
            if (Operario != null)
            {
                Operario.Fincas_parcelas_operaciones.Add(this);
                Fk_operario = Operario.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_operario = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Operario")
                    && (ChangeTracker.OriginalValues["Operario"] == Operario))
                {
                    ChangeTracker.OriginalValues.Remove("Operario");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Operario", previousValue);
                }
                if (Operario != null && !Operario.ChangeTracker.ChangeTrackingEnabled)
                {
                    Operario.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// FixupPersona differs from the other fixups: it has no skipKeys parameter, and it never
        /// nulls Fk_usuario_creacion when Persona becomes null. The key is written only when a
        /// Persona is assigned.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fincas_parcelas_operaciones.Contains(this))
            {
                previousValue.Fincas_parcelas_operaciones.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Fincas_parcelas_operaciones.Add(this);
                Fk_usuario_creacion = Persona.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ChangeTracker.OriginalValues["Persona"] == Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }

        #endregion

    }
}
