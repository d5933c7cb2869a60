/*
 * Holds one flat record with a Guid key, a date, its year, month and day split out, a week value,
 * and profile, department, centre, company and hour fields, and reports each real change. Each
 * setter compares the new value with the stored one. Only when they differ does it store the value
 * and call OnPropertyChanged. That method marks the lazily created ObjectChangeTracker as Modified
 * unless it is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. The Id key can
 * only change while tracking is off or the object is Added, and the deserialization callbacks turn
 * tracking on once a copy has been read back.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data contract serializer write each instance once and refer
    /// back to it, so shared references survive a round trip; [Serializable] also allows runtime
    /// binary serialization.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    public class V_CalendariosOperariosLineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Plain flag with no change notification and no [DataMember], so data contract
        /// serialization leaves it out. It starts true through the field initializer, and
        /// OnPropertyChanged sets it to false on the first real change of any notifying property.
        /// Nothing in this class sets it back to true, and an instance built by the data contract
        /// serializer skips field initializers, so there it starts false.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Key of the record. If the value is unchanged nothing happens. Otherwise the change is
        /// refused with InvalidOperationException, before _id is touched, whenever tracking is
        /// enabled and the state is anything but Added, for example Modified or Deleted.
        /// </summary>
        [DataMember]
        public System.Guid Id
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
        private System.Guid _id;

        [DataMember]
        public string Fk_operario
        {
            get { return _fk_operario; }
            set
            {
                // Strings compare by value, so assigning an equal string is a no-op, while null
                // and an empty string count as different and raise a change.
                if (_fk_operario != value)
                {
                    _fk_operario = value;
                    OnPropertyChanged("Fk_operario");
                }
            }
        }
        private string _fk_operario;

        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                // Nullable comparison is lifted: null to null is no change, while null to a date
                // or a date to null is stored and reported.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private Nullable<System.DateTime> _fecha;

        [DataMember]
        public Nullable<int> Año
        {
            get { return _año; }
            set
            {
                if (_año != value)
                {
                    _año = value;
                    OnPropertyChanged("Año");
                }
            }
        }
        private Nullable<int> _año;

        [DataMember]
        public Nullable<int> Mes
        {
            get { return _mes; }
            set
            {
                if (_mes != value)
                {
                    _mes = value;
                    OnPropertyChanged("Mes");
                }
            }
        }
        private Nullable<int> _mes;

        [DataMember]
        public Nullable<int> Dia
        {
            get { return _dia; }
            set
            {
                if (_dia != value)
                {
                    _dia = value;
                    OnPropertyChanged("Dia");
                }
            }
        }
        private Nullable<int> _dia;

        [DataMember]
        public string DiaNombre
        {
            get { return _diaNombre; }
            set
            {
                if (_diaNombre != value)
                {
                    _diaNombre = value;
                    OnPropertyChanged("DiaNombre");
                }
            }
        }
        private string _diaNombre;

        [DataMember]
        public string MesNombre
        {
            get { return _mesNombre; }
            set
            {
                if (_mesNombre != value)
                {
                    _mesNombre = value;
                    OnPropertyChanged("MesNombre");
                }
            }
        }
        private string _mesNombre;

        [DataMember]
        public string SemanaNumero
        {
            get { return _semanaNumero; }
            set
            {
                if (_semanaNumero != value)
                {
                    _semanaNumero = value;
                    OnPropertyChanged("SemanaNumero");
                }
            }
        }
        private string _semanaNumero;

        [DataMember]
        public string Fk_perfil_jornada
        {
            get { return _fk_perfil_jornada; }
            set
            {
                if (_fk_perfil_jornada != value)
                {
                    _fk_perfil_jornada = value;
                    OnPropertyChanged("Fk_perfil_jornada");
                }
            }
        }
        private string _fk_perfil_jornada;

        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre != value)
                {
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }
        private string _nombre;

        [DataMember]
        public string Desc_perfil
        {
            get { return _desc_perfil; }
            set
            {
                if (_desc_perfil != value)
                {
                    _desc_perfil = value;
                    OnPropertyChanged("Desc_perfil");
                }
            }
        }
        private string _desc_perfil;

        [DataMember]
        public string Color_referencia
        {
            get { return _color_referencia; }
            set
            {
                if (_color_referencia != value)
                {
                    _color_referencia = value;
                    OnPropertyChanged("Color_referencia");
                }
            }
        }
        private string _color_referencia;

        [DataMember]
        public Nullable<int> Anyo
        {
            get { return _anyo; }
            set
            {
                if (_anyo != value)
                {
                    _anyo = value;
                    OnPropertyChanged("Anyo");
                }
            }
        }
        private Nullable<int> _anyo;

        [DataMember]
        public string Fk_departamento
        {
            get { return _fk_departamento; }
            set
            {
                if (_fk_departamento != value)
                {
                    _fk_departamento = value;
                    OnPropertyChanged("Fk_departamento");
                }
            }
        }
        private string _fk_departamento;

        [DataMember]
        public string Desc_departamento
        {
            get { return _desc_departamento; }
            set
            {
                if (_desc_departamento != value)
                {
                    _desc_departamento = value;
                    OnPropertyChanged("Desc_departamento");
                }
            }
        }
        private string _desc_departamento;

        [DataMember]
        public Nullable<int> Fk_centro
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
        private Nullable<int> _fk_centro;

        [DataMember]
        public string Desc_centro
        {
            get { return _desc_centro; }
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
        public Nullable<decimal> Horas_efectivas
        {
            get { return _horas_efectivas; }
            set
            {
                // Decimal equality is numeric, so replacing 8.0 with 8.00 counts as no change; no
                // event fires and the stored value keeps its old scale.
                if (_horas_efectivas != value)
                {
                    _horas_efectivas = value;
                    OnPropertyChanged("Horas_efectivas");
                }
            }
        }
        private Nullable<decimal> _horas_efectivas;

        [DataMember]
        public Nullable<decimal> Horas_efectivas_ofi
        {
            get { return _horas_efectivas_ofi; }
            set
            {
                if (_horas_efectivas_ofi != value)
                {
                    _horas_efectivas_ofi = value;
                    OnPropertyChanged("Horas_efectivas_ofi");
                }
            }
        }
        private Nullable<decimal> _horas_efectivas_ofi;

        [DataMember]
        public string Desc_4d
        {
            get { return _desc_4d; }
            set
            {
                if (_desc_4d != value)
                {
                    _desc_4d = value;
                    OnPropertyChanged("Desc_4d");
                }
            }
        }
        private string _desc_4d;

        [DataMember]
        public Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private Nullable<int> _fk_empresa;

        #endregion
        #region Navigation Properties
        #endregion
        #region ChangeTracking
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Common end point of every primitive setter, reached only after a differing value has
        /// been stored. Reading ChangeTracker here creates a tracker on first use.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are left as they are, so a new record stays pending insertion and
            // a deleted one is not revived; every other state becomes Modified.
            // ChangeTrackingEnabled is not consulted, so the state moves even while tracking is
            // off.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // Cleared after the event, so handlers running inside it still see the previous
            // PuedeCerrar value.
            PuedeCerrar = false;
        }
        /// <summary>
        /// Raises PropertyChanged without touching the tracker state or PuedeCerrar; the type
        /// declares no navigation properties of its own.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation: subscribers must go through an INotifyPropertyChanged
        /// reference, and the accessors forward to the private _propertyChanged event that the two
        /// raise methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        /// <summary>
        /// [DataMember] carries the tracker and its state through data contract serialization,
        /// while [XmlIgnore] keeps it out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily and subscribed at once, so a tracker obtained through the getter
                // always reports state changes to HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the old tracker stops it calling back into this object, and
                // if the same tracker is assigned again it keeps one subscription instead of two.
                // Null may be assigned; the next read then creates a fresh tracker.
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
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Acts only on a move into Deleted; all other transitions are ignored.
        /// </summary>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks, and readable by
        /// derived types.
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
            IsDeserializing = false;
            // Runs after all data members are read and creates a tracker here if none came with
            // the data. From now on, changing Id throws unless the object is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Empty because this type has no navigation properties; it is virtual so a derived type
        /// can release its own references when the object becomes Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
    }
}
