/*
 * Holds a Param_analisis_seccion row with a section type, a parameter code, an integer Id, flag
 * and default-value columns, an optional section key, and references to a Parametros_analisis, a
 * Seccione and a Tipos_secciones. Each scalar setter skips equal values, marks the entity Modified
 * and raises PropertyChanged; only Fk_seccion also hands its old value to the change tracker. Each
 * reference setter calls its own fixup, which moves this entity between the old and new related
 * object's Param_analisis_seccion collections, records the old reference while tracking is on, and
 * starts tracking on the new object. Moving to Deleted clears all three references through those
 * setters. Fixups do nothing between the OnDeserializing and OnDeserialized callbacks.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Param_analisis_seccion: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Parametros_analisis))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Tipos_secciones))]
    [Serializable]
    public partial class Param_analisis_seccion : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public string Tipo_seccion
        {
            get { return _tipo_seccion; }
            set
            {
                // String != compares contents; Tipo_seccion records no original value, unlike
                // Fk_seccion.
                if (_tipo_seccion != value)
                {
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
        private string _tipo_seccion;

        [DataMember]
        public int Codigo_parametro
        {
            get { return _codigo_parametro; }
            set
            {
                // Integer compare; like Tipo_seccion, no original value is recorded before the
                // change.
                if (_codigo_parametro != value)
                {
                    _codigo_parametro = value;
                    OnPropertyChanged("Codigo_parametro");
                }
            }
        }
        private int _codigo_parametro;

        [DataMember]
        public bool Obligatorio
        {
            get { return _obligatorio; }
            set
            {
                // A plain bool has two states, so any differing assignment is a change and marks
                // the entity Modified.
                if (_obligatorio != value)
                {
                    _obligatorio = value;
                    OnPropertyChanged("Obligatorio");
                }
            }
        }
        private bool _obligatorio;

        [DataMember]
        public bool Obligatorio_liquidacion
        {
            get { return _obligatorio_liquidacion; }
            set
            {
                if (_obligatorio_liquidacion != value)
                {
                    _obligatorio_liquidacion = value;
                    OnPropertyChanged("Obligatorio_liquidacion");
                }
            }
        }
        private bool _obligatorio_liquidacion;

        [DataMember]
        public string Valor_por_defecto
        {
            get { return _valor_por_defecto; }
            set
            {
                // Null and an empty string differ under string !=, so switching between them
                // counts as a change.
                if (_valor_por_defecto != value)
                {
                    _valor_por_defecto = value;
                    OnPropertyChanged("Valor_por_defecto");
                }
            }
        }
        private string _valor_por_defecto;

        [DataMember]
        public bool Ver_en_cosechas
        {
            get { return _ver_en_cosechas; }
            set
            {
                if (_ver_en_cosechas != value)
                {
                    _ver_en_cosechas = value;
                    OnPropertyChanged("Ver_en_cosechas");
                }
            }
        }
        private bool _ver_en_cosechas;

        [DataMember]
        public bool? No_imprimir_en_liquidaciones
        {
            get { return _no_imprimir_en_liquidaciones; }
            set
            {
                // Lifted bool? comparison: with the field null, assigning false gives null !=
                // false, which is true, so the entity becomes Modified even though both may read
                // as "not set".
                if (_no_imprimir_en_liquidaciones != value)
                {
                    _no_imprimir_en_liquidaciones = value;
                    OnPropertyChanged("No_imprimir_en_liquidaciones");
                }
            }
        }
        private bool? _no_imprimir_en_liquidaciones;

        [DataMember]
        public bool? Ver_en_bascula
        {
            get { return _ver_en_bascula; }
            set
            {
                // Three states as above: null, false and true each count as different from the
                // other two.
                if (_ver_en_bascula != value)
                {
                    _ver_en_bascula = value;
                    OnPropertyChanged("Ver_en_bascula");
                }
            }
        }
        private bool? _ver_en_bascula;

        [DataMember]
        public bool? Obligatorio_en_bascula
        {
            get { return _obligatorio_en_bascula; }
            set
            {
                if (_obligatorio_en_bascula != value)
                {
                    _obligatorio_en_bascula = value;
                    OnPropertyChanged("Obligatorio_en_bascula");
                }
            }
        }
        private bool? _obligatorio_en_bascula;

        [DataMember]
        public bool? No_imprimir_en_albaran
        {
            get { return _no_imprimir_en_albaran; }
            set
            {
                if (_no_imprimir_en_albaran != value)
                {
                    _no_imprimir_en_albaran = value;
                    OnPropertyChanged("No_imprimir_en_albaran");
                }
            }
        }
        private bool? _no_imprimir_en_albaran;

        [DataMember]
        public int Id
        {
            get { return _id; }
            set
            {
                // Integer Id; changing it marks the entity Modified but records no original value.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private int _id;

        [DataMember]
        public int? Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                // int? compare: null against 0 is a change, and two nulls are not.
                if (_fk_seccion != value)
                {
                    // The old key, null included, goes to the tracker before it is overwritten.
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private int? _fk_seccion;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Parametros_analisis Parametros_analisis
        {
            get { return _parametros_analisis; }
            set
            {
                // Reference comparison; the field is set before FixupParametros_analisis so the
                // fixup reads the new object through the property and gets the old one as its
                // argument.
                if (!ReferenceEquals(_parametros_analisis, value))
                {
                    var previousValue = _parametros_analisis;
                    _parametros_analisis = value;
                    FixupParametros_analisis(previousValue);
                    OnNavigationPropertyChanged("Parametros_analisis");
                }
            }
        }
        private Parametros_analisis _parametros_analisis;

        [DataMember]
        [XmlIgnore]
        public Seccione Seccione
        {
            get { return _seccione; }
            set
            {
                // Same order as Parametros_analisis: store, fix up the Seccione collections, then
                // notify.
                if (!ReferenceEquals(_seccione, value))
                {
                    var previousValue = _seccione;
                    _seccione = value;
                    FixupSeccione(previousValue);
                    OnNavigationPropertyChanged("Seccione");
                }
            }
        }
        private Seccione _seccione;

        [DataMember]
        [XmlIgnore]
        public Tipos_secciones Tipos_secciones
        {
            get { return _tipos_secciones; }
            set
            {
                // Same order for Tipos_secciones; the fixup works on its Param_analisis_seccion
                // collection.
                if (!ReferenceEquals(_tipos_secciones, value))
                {
                    var previousValue = _tipos_secciones;
                    _tipos_secciones = value;
                    FixupTipos_secciones(previousValue);
                    OnNavigationPropertyChanged("Tipos_secciones");
                }
            }
        }
        private Tipos_secciones _tipos_secciones;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept; Unchanged or Modified becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Reference changes notify without touching State; the three fixups record the old
            // references.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface event; handlers added through an INotifyPropertyChanged reference go
        /// to the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation with the state handler attached, so a tracker made here also
                // clears the references on deletion.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhook the replaced tracker first so its state changes no longer reach this
                // entity, then hook the new one if it is not null.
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the Deleted state triggers clearing; other states pass through.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before members are assigned, so all three fixups return early while the
            // serializer sets the references.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only after the whole object has been read.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Each assignment goes through its setter, so the three fixups take this entity out of
            // each related object's Param_analisis_seccion collection in turn and, with tracking
            // on, record each old reference.
            Parametros_analisis = null;
            Seccione = null;
            Tipos_secciones = null;
        }

        #endregion

        #region Association Fixup

        private void FixupParametros_analisis(Parametros_analisis previousValue)
        {
            // During deserialization nothing is added, removed or recorded.
            if (IsDeserializing)
            {
                return;
            }

            // Removal from the old parent is guarded by Contains, so an entity already gone is not
            // removed twice.
            if (previousValue != null && previousValue.Param_analisis_seccion.Contains(this))
            {
                previousValue.Param_analisis_seccion.Remove(this);
            }

            // A null new parent leaves nothing to add; otherwise this entity is added once, never
            // a second copy.
            if (Parametros_analisis != null)
            {
                if (!Parametros_analisis.Param_analisis_seccion.Contains(this))
                {
                    Parametros_analisis.Param_analisis_seccion.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Having recorded P on a move from P to Q, moving back to P finds P stored and
                // removes the entry, so the reference counts as unchanged; moving on to R instead
                // records Q.
                if (ChangeTracker.OriginalValues.ContainsKey("Parametros_analisis")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Parametros_analisis"], Parametros_analisis))
                {
                    ChangeTracker.OriginalValues.Remove("Parametros_analisis");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Parametros_analisis", previousValue);
                }
                // StartTracking is called on a newly linked parameter whose tracking is off.
                if (Parametros_analisis != null && !Parametros_analisis.ChangeTracker.ChangeTrackingEnabled)
                {
                    Parametros_analisis.StartTracking();
                }
            }
        }

        private void FixupSeccione(Seccione previousValue)
        {
            // Skipped while deserializing, as for the other references.
            if (IsDeserializing)
            {
                return;
            }

            // The old Seccione loses this entity only if its Param_analisis_seccion collection
            // still holds it.
            if (previousValue != null && previousValue.Param_analisis_seccion.Contains(this))
            {
                previousValue.Param_analisis_seccion.Remove(this);
            }

            // A new Seccione gets this entity only if it is not already listed, so no duplicate
            // appears.
            if (Seccione != null)
            {
                if (!Seccione.Param_analisis_seccion.Contains(this))
                {
                    Seccione.Param_analisis_seccion.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same revert rule: if the stored original is the Seccione now set, the entry is
                // removed; otherwise the previous Seccione, null included, is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Seccione"], Seccione))
                {
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                // StartTracking is called on a newly linked Seccione whose tracking is off.
                if (Seccione != null && !Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Seccione.StartTracking();
                }
            }
        }

        private void FixupTipos_secciones(Tipos_secciones previousValue)
        {
            // No collection or tracker work while deserializing.
            if (IsDeserializing)
            {
                return;
            }

            // The previous Tipos_secciones drops this entity only if its collection contains it.
            if (previousValue != null && previousValue.Param_analisis_seccion.Contains(this))
            {
                previousValue.Param_analisis_seccion.Remove(this);
            }

            // A non-null new Tipos_secciones receives this entity unless it is already in its
            // collection.
            if (Tipos_secciones != null)
            {
                if (!Tipos_secciones.Param_analisis_seccion.Contains(this))
                {
                    Tipos_secciones.Param_analisis_seccion.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting back the Tipos_secciones that was recorded clears the entry; any other
                // change records the previous reference, null included.
                if (ChangeTracker.OriginalValues.ContainsKey("Tipos_secciones")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Tipos_secciones"], Tipos_secciones))
                {
                    ChangeTracker.OriginalValues.Remove("Tipos_secciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipos_secciones", previousValue);
                }
                // StartTracking is called on a newly linked Tipos_secciones whose tracking is off.
                if (Tipos_secciones != null && !Tipos_secciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipos_secciones.StartTracking();
                }
            }
        }

        #endregion
    }
}
