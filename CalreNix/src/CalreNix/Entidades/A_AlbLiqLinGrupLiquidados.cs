/*
 * Holds one row of A_AlbLiqLinGrupLiquidados as a self-tracking entity. Each scalar setter stores
 * a new value only when it differs from the current one, then calls OnPropertyChanged, which
 * updates the tracker state and raises PropertyChanged. The ChangeTracker is created on first read
 * and subscribed to HandleObjectStateChanging, so a move to Deleted runs
 * ClearNavigationProperties. The DataContract callbacks turn IsDeserializing on and off around
 * deserialization and enable tracking at the end, so a copy read back, as by Clone, starts
 * recording changes made to it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista A_AlbLiqLinGrupLiquidados: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class A_AlbLiqLinGrupLiquidados : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid? Id_alb_liq
        {
            get { return _id_alb_liq; }
            set
            {
                // Equal values, including null to null, return early, so assigning the current
                // value neither changes the tracking state nor raises PropertyChanged.
                if (_id_alb_liq != value)
                {
                    _id_alb_liq = value;
                    OnPropertyChanged("Id_alb_liq");
                }
            }
        }
        private Guid? _id_alb_liq;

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
        public long Numero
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
        private long _numero;

        [DataMember]
        public short Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea;

        [DataMember]
        public string Persona
        {
            get { return _persona; }
            set
            {
                if (_persona != value)
                {
                    _persona = value;
                    OnPropertyChanged("Persona");
                }
            }
        }
        private string _persona;

        [DataMember]
        public int Cuenta_liq_prov
        {
            get { return _cuenta_liq_prov; }
            set
            {
                if (_cuenta_liq_prov != value)
                {
                    _cuenta_liq_prov = value;
                    OnPropertyChanged("Cuenta_liq_prov");
                }
            }
        }
        private int _cuenta_liq_prov;

        [DataMember]
        public int Cuenta_liq_def
        {
            get { return _cuenta_liq_def; }
            set
            {
                if (_cuenta_liq_def != value)
                {
                    _cuenta_liq_def = value;
                    OnPropertyChanged("Cuenta_liq_def");
                }
            }
        }
        private int _cuenta_liq_def;

        [DataMember]
        public int Cuenta_valor_Campaña
        {
            get { return _cuenta_valor_Campaña; }
            set
            {
                if (_cuenta_valor_Campaña != value)
                {
                    _cuenta_valor_Campaña = value;
                    OnPropertyChanged("Cuenta_valor_Campaña");
                }
            }
        }
        private int _cuenta_valor_Campaña;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Only an entity that is neither Added nor Deleted becomes Modified. For example, an
            // Unchanged row whose Linea goes from 1 to 2 becomes Modified, while the same change
            // on an Added row leaves it Added.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Navigation changes only notify listeners and leave the tracking state as it is.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so subscribers reach it only through an
        /// INotifyPropertyChanged reference, and handlers live in _propertyChanged.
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
                // The tracker is created lazily, so every read returns one and OnPropertyChanged
                // never finds it null; the state handler is attached once, here.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The replaced tracker is unhooked first, so it can no longer trigger
                // ClearNavigationProperties on this entity. Null is accepted, and the next read
                // then builds a fresh tracker.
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
            // Only the move to Deleted acts here; every other state change passes through
            // untouched.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Other members read this flag while DataContractSerializer is still filling the
            // entity.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled once deserialization ends, so changes made after the entity is
            // read back are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the principal's move to Deleted spreads; its other state changes leave this
            // entity as it is.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// This method is empty, so deleting the entity detaches nothing. It is virtual, so a
        /// derived class can clear its own links.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
