/*
 * Holds one configuration row, identified by a Guid Id, made of nullable keys (Fk_seccion,
 * Fk_campaña, Fk_articulo and two Fk_param_ values) and nullable decimal values, and reports edits
 * to an ObjectChangeTracker. Each setter ignores an equal value. The Fk_ setters also pass the
 * previous value to RecordOriginalValue before storing the new one, while Id and the decimal
 * setters do not. Every edit marks the entity Modified unless it is Added or Deleted, and raises
 * PropertyChanged. There are no navigation collections, so deletion clears nothing and
 * deserialization only toggles IsDeserializing and enables tracking.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Config_sec_camp_art: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class Config_sec_camp_art : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Guid equality compares the whole value, so assigning an equal Guid is ignored; the old
        /// Id is not passed to the tracker.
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
        /// Lifted comparison on int?: null against null is equal and skipped, while null against 5,
        /// or 5 against null, counts as a change. Clearing the key with null therefore records the
        /// old number as its original value.
        /// </summary>
        [DataMember]
        public int? Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private int? _fk_seccion;

        [DataMember]
        public int? Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña);
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private int? _fk_campaña;

        /// <summary>
        /// String comparison is by value, and null and an empty string count as different, so
        /// switching between them records the old value and marks a change.
        /// </summary>
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;

        /// <summary>
        /// Decimal equality ignores scale: with 1.5 stored, assigning 1.50 compares equal and does
        /// nothing, while assigning null is a change. The old value is not passed to the tracker.
        /// </summary>
        [DataMember]
        public decimal? Grado_maximo
        {
            get { return _grado_maximo; }
            set
            {
                if (_grado_maximo != value)
                {
                    _grado_maximo = value;
                    OnPropertyChanged("Grado_maximo");
                }
            }
        }
        private decimal? _grado_maximo;

        [DataMember]
        public decimal? Gm_si_gluconico_mayor
        {
            get { return _gm_si_gluconico_mayor; }
            set
            {
                if (_gm_si_gluconico_mayor != value)
                {
                    _gm_si_gluconico_mayor = value;
                    OnPropertyChanged("Gm_si_gluconico_mayor");
                }
            }
        }
        private decimal? _gm_si_gluconico_mayor;

        /// <summary>
        /// Follows the same pattern as Fk_seccion: the old number, or null, is recorded before the
        /// new one is stored.
        /// </summary>
        [DataMember]
        public int? Fk_param_tamaño_neutro
        {
            get { return _fk_param_tamaño_neutro; }
            set
            {
                if (_fk_param_tamaño_neutro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_param_tamaño_neutro", _fk_param_tamaño_neutro);
                    _fk_param_tamaño_neutro = value;
                    OnPropertyChanged("Fk_param_tamaño_neutro");
                }
            }
        }
        private int? _fk_param_tamaño_neutro;

        /// <summary>
        /// Follows the same pattern as Grado_maximo: no original value is recorded, and 2.0 and
        /// 2.00 compare equal.
        /// </summary>
        [DataMember]
        public decimal? Pc_tamaño_neutro
        {
            get { return _pc_tamaño_neutro; }
            set
            {
                if (_pc_tamaño_neutro != value)
                {
                    _pc_tamaño_neutro = value;
                    OnPropertyChanged("Pc_tamaño_neutro");
                }
            }
        }
        private decimal? _pc_tamaño_neutro;

        [DataMember]
        public int? Fk_param_correc_penal_maxima
        {
            get { return _fk_param_correc_penal_maxima; }
            set
            {
                if (_fk_param_correc_penal_maxima != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_param_correc_penal_maxima", _fk_param_correc_penal_maxima);
                    _fk_param_correc_penal_maxima = value;
                    OnPropertyChanged("Fk_param_correc_penal_maxima");
                }
            }
        }
        private int? _fk_param_correc_penal_maxima;

        [DataMember]
        public decimal? Pc_penal_maxima
        {
            get { return _pc_penal_maxima; }
            set
            {
                if (_pc_penal_maxima != value)
                {
                    _pc_penal_maxima = value;
                    OnPropertyChanged("Pc_penal_maxima");
                }
            }
        }
        private decimal? _pc_penal_maxima;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// A scalar edit moves any state other than Added or Deleted to Modified. Reading
        /// ChangeTracker here creates the tracker if none exists yet.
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
        /// Raises PropertyChanged without changing the tracker state.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Created lazily and wired to HandleObjectStateChanging. An assigned tracker takes over
        /// the subscription, and assigning null makes the next read create a fresh one.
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
        /// Listens for Deleted like the other entities, but the base ClearNavigationProperties is
        /// empty, so nothing is cleared unless a derived class overrides it.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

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
            // Tracking is enabled only once reading ends. If no tracker came with the data, the
            // getter creates one here.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a Deleted transition of the sender marks this row deleted too; other states are
            // ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Empty because this entity has no navigation collections; it is virtual, so a derived
        /// class can supply its own clearing.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
