/*
 * Holds one row of V_MO30_agrup_campanya as a serializable entity that tracks its own changes.
 * Each setter stores a value only when it differs from the current one and then calls
 * OnPropertyChanged. That method sets the tracker to Modified unless the entity is Added or
 * Deleted, and then raises PropertyChanged. No property records an original value. The lazily
 * created ChangeTracker is hooked to HandleObjectStateChanging so that a switch to Deleted calls
 * ClearNavigationProperties, and tracking is enabled again after data-contract deserialization.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_MO30_agrup_campanya: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_MO30_agrup_campanya : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Id is handled like every other property. A different Guid marks the entity Modified and
        /// raises PropertyChanged, but since no setter here calls RecordOriginalValue, the earlier
        /// value is not kept anywhere.
        /// </summary>
        [DataMember]
        public Guid Id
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
        private Guid _id;

        /// <summary>
        /// A non-nullable int defaults to 0 on a new instance. Assigning 0 to such an instance is
        /// therefore ignored, while any other number marks it Modified.
        /// </summary>
        [DataMember]
        public int Campanya
        {
            get { return _campanya; }
            set
            {
                if (_campanya != value)
                {
                    _campanya = value;
                    OnPropertyChanged("Campanya");
                }
            }
        }
        private int _campanya;

        /// <summary>
        /// A non-nullable int again: only a different number counts as an edit.
        /// </summary>
        [DataMember]
        public int Entidades_adscritas
        {
            get { return _entidades_adscritas; }
            set
            {
                if (_entidades_adscritas != value)
                {
                    _entidades_adscritas = value;
                    OnPropertyChanged("Entidades_adscritas");
                }
            }
        }
        private int _entidades_adscritas;

        /// <summary>
        /// Nullable decimal equality ignores scale, so 1500.0 and 1500.00 are equal and raise
        /// nothing, while null versus 0 counts as a change.
        /// </summary>
        [DataMember]
        public decimal? Total_olives_rebudes
        {
            get { return _total_olives_rebudes; }
            set
            {
                if (_total_olives_rebudes != value)
                {
                    _total_olives_rebudes = value;
                    OnPropertyChanged("Total_olives_rebudes");
                }
            }
        }
        private decimal? _total_olives_rebudes;

        [DataMember]
        public decimal? Produccio_total_oli
        {
            get { return _produccio_total_oli; }
            set
            {
                if (_produccio_total_oli != value)
                {
                    _produccio_total_oli = value;
                    OnPropertyChanged("Produccio_total_oli");
                }
            }
        }
        private decimal? _produccio_total_oli;

        [DataMember]
        public decimal? Produccio_total_oli_certificada
        {
            get { return _produccio_total_oli_certificada; }
            set
            {
                if (_produccio_total_oli_certificada != value)
                {
                    _produccio_total_oli_certificada = value;
                    OnPropertyChanged("Produccio_total_oli_certificada");
                }
            }
        }
        private decimal? _produccio_total_oli_certificada;

        [DataMember]
        public decimal? Rendimiento_medio
        {
            get { return _rendimiento_medio; }
            set
            {
                if (_rendimiento_medio != value)
                {
                    _rendimiento_medio = value;
                    OnPropertyChanged("Rendimiento_medio");
                }
            }
        }
        private decimal? _rendimiento_medio;

        [DataMember]
        public decimal? Sup_total
        {
            get { return _sup_total; }
            set
            {
                if (_sup_total != value)
                {
                    _sup_total = value;
                    OnPropertyChanged("Sup_total");
                }
            }
        }
        private decimal? _sup_total;

        /// <summary>
        /// For an int?, null and 0 differ, so setting either one over the other marks the entity
        /// Modified.
        /// </summary>
        [DataMember]
        public int? Productores_declarados
        {
            get { return _productores_declarados; }
            set
            {
                if (_productores_declarados != value)
                {
                    _productores_declarados = value;
                    OnPropertyChanged("Productores_declarados");
                }
            }
        }
        private int? _productores_declarados;

        [DataMember]
        public decimal? Venut_envasat_500ml
        {
            get { return _venut_envasat_500ml; }
            set
            {
                if (_venut_envasat_500ml != value)
                {
                    _venut_envasat_500ml = value;
                    OnPropertyChanged("Venut_envasat_500ml");
                }
            }
        }
        private decimal? _venut_envasat_500ml;

        [DataMember]
        public decimal? Venut_envasat_750ml
        {
            get { return _venut_envasat_750ml; }
            set
            {
                if (_venut_envasat_750ml != value)
                {
                    _venut_envasat_750ml = value;
                    OnPropertyChanged("Venut_envasat_750ml");
                }
            }
        }
        private decimal? _venut_envasat_750ml;

        /// <summary>
        /// Unlike the neighbouring decimal? columns, this one is a string and is compared as text:
        /// "750" and "750.0" count as different values, so switching between them triggers a
        /// change.
        /// </summary>
        [DataMember]
        public string Venut_envasat_750_DOP
        {
            get { return _venut_envasat_750_DOP; }
            set
            {
                if (_venut_envasat_750_DOP != value)
                {
                    _venut_envasat_750_DOP = value;
                    OnPropertyChanged("Venut_envasat_750_DOP");
                }
            }
        }
        private string _venut_envasat_750_DOP;

        [DataMember]
        public decimal? Venut_envasat_1l
        {
            get { return _venut_envasat_1l; }
            set
            {
                if (_venut_envasat_1l != value)
                {
                    _venut_envasat_1l = value;
                    OnPropertyChanged("Venut_envasat_1l");
                }
            }
        }
        private decimal? _venut_envasat_1l;

        [DataMember]
        public decimal? Venut_envasat_2l
        {
            get { return _venut_envasat_2l; }
            set
            {
                if (_venut_envasat_2l != value)
                {
                    _venut_envasat_2l = value;
                    OnPropertyChanged("Venut_envasat_2l");
                }
            }
        }
        private decimal? _venut_envasat_2l;

        [DataMember]
        public decimal? Venut_envasat_5l
        {
            get { return _venut_envasat_5l; }
            set
            {
                if (_venut_envasat_5l != value)
                {
                    _venut_envasat_5l = value;
                    OnPropertyChanged("Venut_envasat_5l");
                }
            }
        }
        private decimal? _venut_envasat_5l;

        /// <summary>
        /// Last mapped column; it uses the same compare, store and notify order as the others.
        /// </summary>
        [DataMember]
        public decimal? Venut_envasat_altres
        {
            get { return _venut_envasat_altres; }
            set
            {
                if (_venut_envasat_altres != value)
                {
                    _venut_envasat_altres = value;
                    OnPropertyChanged("Venut_envasat_altres");
                }
            }
        }
        private decimal? _venut_envasat_altres;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Every accepted edit reaches this method. Unchanged or Modified becomes Modified, while
        /// Added and Deleted are kept so a new or removed entity keeps its status. Because the
        /// ChangeTracker getter runs here, the first edit creates the tracker if none exists.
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
        }

        /// <summary>
        /// Raises PropertyChanged but leaves the tracker state alone.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The explicit implementation means handlers are added through an INotifyPropertyChanged
        /// reference. They are stored on the private event, which remains null until the first
        /// subscription, hence the null guard in both raise methods.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The data-contract serializer includes this member, but XmlSerializer ignores it. The
        /// getter creates and hooks a tracker on demand. The setter moves the
        /// HandleObjectStateChanging subscription from the old tracker to the new one, so a
        /// discarded tracker cannot clear this entity, and a null assignment defers creation to the
        /// next read.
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
        /// Acts only when the new state is Deleted. The called method is empty here, so the effect
        /// depends on an override.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only while data-contract deserialization runs, between the two callbacks below.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Members, including ChangeTracker, are all restored before this callback, so tracking is
        /// enabled on the tracker the entity ends up with, or on a fresh one if none came from the
        /// stream.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // The principal's other state changes do not reach this entity.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Empty because the entity declares no navigation properties to clear.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
