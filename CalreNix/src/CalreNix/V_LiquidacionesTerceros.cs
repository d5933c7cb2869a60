/*
 * Holds one row of values identified by the pair Serie and Numero. Setters store a value only when
 * it differs from the old one, then OnPropertyChanged marks the tracker Modified unless it is
 * Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Serie and Numero both refuse
 * changes once tracking is enabled and the state is not Added, and tracking is switched on by the
 * OnDeserialized callback. The tracker is created lazily, and its ObjectStateChanging event routes
 * a move to Deleted into ClearNavigationProperties.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContract(IsReference=true)]
    public class V_LiquidacionesTerceros: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private string _serie;
        private string _desc_serie;
        private long _numero;
        private Nullable<System.DateTime> _fecha;
        private Nullable<byte> _tipo_liq_tercero;
        private Nullable<byte> _tipo_calculo;
        private string _fk_operario;
        private string _nombre_operario;
        private Nullable<decimal> _total_liquidacion;
        private string _usuario_creacion;
        private Nullable<System.DateTime> _fecha_creacion;
        /// <summary>
        /// Stays true until the first effective property change passes through OnPropertyChanged;
        /// setting a property to its current value leaves it true. It is not a data member.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        /// <summary>
        /// First half of the key. The guard runs before the assignment, so a rejected change leaves
        /// _serie, the tracker state and PuedeCerrar untouched. For example, with tracking enabled
        /// and state Modified a new string throws, while with tracking disabled it is stored and
        /// the state becomes Modified.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        [DataMember]
        public string Desc_serie
        {
            get { return _desc_serie; }
            set
            {
                if (_desc_serie != value)
                {
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
        /// <summary>
        /// Second half of the key, guarded the same way. Because it is a non-nullable long, a fresh
        /// instance holds 0, and assigning 0 raises nothing.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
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
        [DataMember]
        public Nullable<byte> Tipo_liq_tercero
        {
            get { return _tipo_liq_tercero; }
            set
            {
                if (_tipo_liq_tercero != value)
                {
                    _tipo_liq_tercero = value;
                    OnPropertyChanged("Tipo_liq_tercero");
                }
            }
        }
        [DataMember]
        public Nullable<byte> Tipo_calculo
        {
            get { return _tipo_calculo; }
            set
            {
                if (_tipo_calculo != value)
                {
                    _tipo_calculo = value;
                    OnPropertyChanged("Tipo_calculo");
                }
            }
        }
        [DataMember]
        public string Fk_operario
        {
            get { return _fk_operario; }
            set
            {
                if (_fk_operario != value)
                {
                    _fk_operario = value;
                    OnPropertyChanged("Fk_operario");
                }
            }
        }
        [DataMember]
        public string Nombre_operario
        {
            get { return _nombre_operario; }
            set
            {
                if (_nombre_operario != value)
                {
                    _nombre_operario = value;
                    OnPropertyChanged("Nombre_operario");
                }
            }
        }
        /// <summary>
        /// Assigning null over a value counts as a change and goes through OnPropertyChanged; null
        /// over null does not.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Total_liquidacion
        {
            get { return _total_liquidacion; }
            set
            {
                if (_total_liquidacion != value)
                {
                    _total_liquidacion = value;
                    OnPropertyChanged("Total_liquidacion");
                }
            }
        }
        [DataMember]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        [DataMember]
        public Nullable<System.DateTime> Fecha_creacion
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

        /// <summary>
        /// Ignores ChangeTrackingEnabled, so even with tracking off an effective change moves an
        /// entity that is neither Added nor Deleted to Modified. Handlers run before PuedeCerrar is
        /// cleared.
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
        /// Notification only: the tracker state and PuedeCerrar stay as they are.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members

        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit implementation; add and remove forward to the private _propertyChanged event,
        /// which both notification methods raise.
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

        #endregion


        #region ChangeTracking
    
        /// <summary>
        /// Created on first read and subscribed once; the setter moves the subscription from the
        /// old tracker to the new one, so HandleObjectStateChanging stays attached only to the
        /// current tracker.
        /// </summary>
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
        private ObjectChangeTracker _changeTracker;
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Turning tracking on here is what activates the Serie and Numero guards for deserialized
        /// instances.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty hook, reached only when the tracker reports a move to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
