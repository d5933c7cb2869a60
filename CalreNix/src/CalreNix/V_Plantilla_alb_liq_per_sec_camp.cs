/*
 * Holds one template row as a bindable, change-tracked object exchanged through data-contract
 * serialization. Most Fk_ values sit beside a Desc_ text, and there are four
 * Fk_socio_part/Desc_socio_part/Pc_socio_part slots plus Notas and Notas_internas. Id is the only
 * key value: while tracking is enabled it can change only in the Added state. Every other setter
 * stores any differing value and calls OnPropertyChanged, which marks the object Modified unless
 * it is Added or Deleted, notifies listeners and clears PuedeCerrar. The deserialization callbacks
 * enable tracking once reading finishes, so later Id edits need the Added state.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true lets the data-contract serializer write this object once per graph and
    /// reference it elsewhere, rather than duplicating it.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class V_Plantilla_alb_liq_per_sec_camp : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        
        /// <summary>
        /// Defaults to true and is not a DataMember. Inside this class it is only ever written to
        /// false, by OnPropertyChanged, so any accepted property change leaves it false until
        /// outside code sets it back.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
        
        /// <summary>
        /// The only key value here. Guid != compares the full 128-bit value. Example: on a tracked
        /// object in state Modified, assigning a different Guid throws. Assigning the same Guid
        /// returns silently, because the equality test comes first.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Reading ChangeTracker creates a tracker if none exists, so this condition
                    // can be evaluated on a fresh object. Whether a fresh object's tracker is
                    // enabled decides whether the first Id assignment is allowed.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is stored before OnPropertyChanged, so listeners observe the new
                    // Id.
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// Fk_persona and Desc_persona are independent members. Setting one does not update the
        /// other, and each raises its own notification, so keeping a pair consistent is up to the
        /// caller.
        /// </summary>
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
    
        /// <summary>
        /// String != compares text, and null differs from an empty string. Clearing a description
        /// from null to "" therefore still marks the object Modified.
        /// </summary>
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
    
        /// <summary>
        /// Lifted Nullable comparison: null to null is ignored, null to 0 or 0 to null is tracked
        /// as a change.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private Nullable<int> _fk_seccion;
    
        [DataMember]
        public string Desc_seccion
        {
            get { return _desc_seccion; }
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
        public Nullable<int> Fk_campanya
        {
            get { return _fk_campanya; }
            set
            {
                if (_fk_campanya != value)
                {
                    _fk_campanya = value;
                    OnPropertyChanged("Fk_campanya");
                }
            }
        }
        private Nullable<int> _fk_campanya;
    
        [DataMember]
        public string Desc_campanya
        {
            get { return _desc_campanya; }
            set
            {
                if (_desc_campanya != value)
                {
                    _desc_campanya = value;
                    OnPropertyChanged("Desc_campanya");
                }
            }
        }
        private string _desc_campanya;
    
        /// <summary>
        /// A string-typed reference, unlike the int? references around it. Its null and
        /// empty-string values are distinct, and moving between them is tracked.
        /// </summary>
        [DataMember]
        public string Fk_serie_alb_liq
        {
            get { return _fk_serie_alb_liq; }
            set
            {
                if (_fk_serie_alb_liq != value)
                {
                    _fk_serie_alb_liq = value;
                    OnPropertyChanged("Fk_serie_alb_liq");
                }
            }
        }
        private string _fk_serie_alb_liq;
    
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
        private string _desc_serie;
    
        /// <summary>
        /// Nullable short, so any value from -32768 to 32767, or null, is stored as given. No range
        /// check is applied here.
        /// </summary>
        [DataMember]
        public Nullable<short> Tipo_liq
        {
            get { return _tipo_liq; }
            set
            {
                if (_tipo_liq != value)
                {
                    _tipo_liq = value;
                    OnPropertyChanged("Tipo_liq");
                }
            }
        }
        private Nullable<short> _tipo_liq;
    
        [DataMember]
        public string Desc_tipo_liq
        {
            get { return _desc_tipo_liq; }
            set
            {
                if (_desc_tipo_liq != value)
                {
                    _desc_tipo_liq = value;
                    OnPropertyChanged("Desc_tipo_liq");
                }
            }
        }
        private string _desc_tipo_liq;
    
        /// <summary>
        /// Follows the same int? pattern as Fk_seccion. Desc_empresa is a separate member and is
        /// not refreshed when this value changes.
        /// </summary>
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
    
        [DataMember]
        public string Desc_empresa
        {
            get { return _desc_empresa; }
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
    
        /// <summary>
        /// Fk_finca1 and Fk_finca2 are separate slots with their own Desc_ texts. Nothing here
        /// stops both from holding the same value.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_finca1
        {
            get { return _fk_finca1; }
            set
            {
                if (_fk_finca1 != value)
                {
                    _fk_finca1 = value;
                    OnPropertyChanged("Fk_finca1");
                }
            }
        }
        private Nullable<int> _fk_finca1;
    
        [DataMember]
        public string Desc_finca1
        {
            get { return _desc_finca1; }
            set
            {
                if (_desc_finca1 != value)
                {
                    _desc_finca1 = value;
                    OnPropertyChanged("Desc_finca1");
                }
            }
        }
        private string _desc_finca1;
    
        [DataMember]
        public Nullable<int> Fk_finca2
        {
            get { return _fk_finca2; }
            set
            {
                if (_fk_finca2 != value)
                {
                    _fk_finca2 = value;
                    OnPropertyChanged("Fk_finca2");
                }
            }
        }
        private Nullable<int> _fk_finca2;
    
        [DataMember]
        public string Desc_finca2
        {
            get { return _desc_finca2; }
            set
            {
                if (_desc_finca2 != value)
                {
                    _desc_finca2 = value;
                    OnPropertyChanged("Desc_finca2");
                }
            }
        }
        private string _desc_finca2;
    
        /// <summary>
        /// First of four participation slots, each made of a string reference, a description and a
        /// decimal. The three members of a slot are set and tracked independently.
        /// </summary>
        [DataMember]
        public string Fk_socio_part1
        {
            get { return _fk_socio_part1; }
            set
            {
                if (_fk_socio_part1 != value)
                {
                    _fk_socio_part1 = value;
                    OnPropertyChanged("Fk_socio_part1");
                }
            }
        }
        private string _fk_socio_part1;
    
        [DataMember]
        public string Desc_socio_part1
        {
            get { return _desc_socio_part1; }
            set
            {
                if (_desc_socio_part1 != value)
                {
                    _desc_socio_part1 = value;
                    OnPropertyChanged("Desc_socio_part1");
                }
            }
        }
        private string _desc_socio_part1;
    
        /// <summary>
        /// Decimal equality ignores trailing zeros. Example: replacing 25.0 with 25.00 is not a
        /// change and raises nothing, while 25.0 to 25.5 marks the object Modified. No range or sum
        /// check across the four slots is made here.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Pc_socio_part1
        {
            get { return _pc_socio_part1; }
            set
            {
                if (_pc_socio_part1 != value)
                {
                    _pc_socio_part1 = value;
                    OnPropertyChanged("Pc_socio_part1");
                }
            }
        }
        private Nullable<decimal> _pc_socio_part1;
    
        [DataMember]
        public string Fk_socio_part2
        {
            get { return _fk_socio_part2; }
            set
            {
                if (_fk_socio_part2 != value)
                {
                    _fk_socio_part2 = value;
                    OnPropertyChanged("Fk_socio_part2");
                }
            }
        }
        private string _fk_socio_part2;
    
        [DataMember]
        public string Desc_socio_part2
        {
            get { return _desc_socio_part2; }
            set
            {
                if (_desc_socio_part2 != value)
                {
                    _desc_socio_part2 = value;
                    OnPropertyChanged("Desc_socio_part2");
                }
            }
        }
        private string _desc_socio_part2;
    
        /// <summary>
        /// Same rules as Pc_socio_part1. A slot may hold a percentage with a null Fk_socio_part2,
        /// because no cross-member check is done.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Pc_socio_part2
        {
            get { return _pc_socio_part2; }
            set
            {
                if (_pc_socio_part2 != value)
                {
                    _pc_socio_part2 = value;
                    OnPropertyChanged("Pc_socio_part2");
                }
            }
        }
        private Nullable<decimal> _pc_socio_part2;
    
        [DataMember]
        public string Fk_socio_part3
        {
            get { return _fk_socio_part3; }
            set
            {
                if (_fk_socio_part3 != value)
                {
                    _fk_socio_part3 = value;
                    OnPropertyChanged("Fk_socio_part3");
                }
            }
        }
        private string _fk_socio_part3;
    
        [DataMember]
        public string Desc_socio_part3
        {
            get { return _desc_socio_part3; }
            set
            {
                if (_desc_socio_part3 != value)
                {
                    _desc_socio_part3 = value;
                    OnPropertyChanged("Desc_socio_part3");
                }
            }
        }
        private string _desc_socio_part3;
    
        [DataMember]
        public Nullable<decimal> Pc_socio_part3
        {
            get { return _pc_socio_part3; }
            set
            {
                if (_pc_socio_part3 != value)
                {
                    _pc_socio_part3 = value;
                    OnPropertyChanged("Pc_socio_part3");
                }
            }
        }
        private Nullable<decimal> _pc_socio_part3;
    
        [DataMember]
        public string Fk_socio_part4
        {
            get { return _fk_socio_part4; }
            set
            {
                if (_fk_socio_part4 != value)
                {
                    _fk_socio_part4 = value;
                    OnPropertyChanged("Fk_socio_part4");
                }
            }
        }
        private string _fk_socio_part4;
    
        [DataMember]
        public string Desc_socio_part4
        {
            get { return _desc_socio_part4; }
            set
            {
                if (_desc_socio_part4 != value)
                {
                    _desc_socio_part4 = value;
                    OnPropertyChanged("Desc_socio_part4");
                }
            }
        }
        private string _desc_socio_part4;
    
        /// <summary>
        /// Last participation value, with the same lifted-null and trailing-zero comparison rules
        /// as the other three.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Pc_socio_part4
        {
            get { return _pc_socio_part4; }
            set
            {
                if (_pc_socio_part4 != value)
                {
                    _pc_socio_part4 = value;
                    OnPropertyChanged("Pc_socio_part4");
                }
            }
        }
        private Nullable<decimal> _pc_socio_part4;
    
        /// <summary>
        /// Ordinary string member. Large text is accepted as is, and an unchanged value raises
        /// nothing.
        /// </summary>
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
        /// Also a DataMember, so Notas_internas travels through data-contract serialization exactly
        /// like Notas.
        /// </summary>
        [DataMember]
        public string Notas_internas
        {
            get { return _notas_internas; }
            set
            {
                if (_notas_internas != value)
                {
                    _notas_internas = value;
                    OnPropertyChanged("Notas_internas");
                }
            }
        }
        private string _notas_internas;
        

        #endregion

        #region Change Tracking
    
        #region ChangeTracking related Methods
    
        /// <summary>
        /// Shared path for every setter. The tracker state becomes Modified unless it is Added or
        /// Deleted. So an Added object stays Added and a Deleted object stays Deleted after an
        /// edit.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Both states are excluded explicitly. Example: a tracker in Unchanged moves to
            // Modified, while a tracker in Added is left alone.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                // Listeners run after the state update, so they already see the tracker as
                // Modified where it applies.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
    
            // Cleared after listeners return. A handler that reads PuedeCerrar during the event
            // still sees its earlier value.
            this.PuedeCerrar = false;
    
        }
    
        /// <summary>
        /// Raises PropertyChanged only. It leaves the tracker state and PuedeCerrar untouched,
        /// unlike OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #endregion
    
        #region INotifyPropertyChanged

        /// <summary>
        /// An explicit interface event, so subscription requires an INotifyPropertyChanged
        /// reference. Both notification methods raise the backing _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Backing event shared by OnPropertyChanged and OnNavigationPropertyChanged. It is null
        /// until a handler subscribes, hence the null checks before raising it.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion
        
        /// <summary>
        /// Kept in data-contract payloads through DataMember and excluded from XmlSerializer output
        /// through XmlIgnore.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation: the first read builds a tracker and hooks
                // HandleObjectStateChanging, so this getter returns a tracker even when none was
                // assigned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the previous tracker stops it from invoking this object's handler
                // after it has been replaced.
                if( _changeTracker != null )
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted here. The getter later replaces it with a new, hooked tracker
                // on the next read.
                _changeTracker = value;
                if( _changeTracker != null )
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Only a transition into Deleted triggers ClearNavigationProperties. All other transitions
        /// are ignored.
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
        /// True only between the OnDeserializing and OnDeserialized callbacks. No other member of
        /// this class sets it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised by the serializer before any member values are read into this object.
            IsDeserializing = true;
        }
    
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Runs after all members are read. From here on, Id changes throw unless the tracker
            // state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    
        #region Navigation Property Change Tracking

        /// <summary>
        /// Empty because this class declares no navigation properties. Being virtual, a derived
        /// class can override it to drop related objects when the state moves to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }
}
