/*
 * Holds the values of one V_Emcs record and reports each real edit through the ObjectChangeTracker
 * in ChangeTracker and the INotifyPropertyChanged event. Every setter returns early when the new
 * value equals the stored one. Otherwise it stores the value and calls OnPropertyChanged, which
 * marks the tracker Modified unless it is Added or Deleted, and then raises the event. Five
 * setters (Fk_serie, Fk_centro, Fk_empresa, Fk_persona and Fk_art_partida1) first pass their old
 * value to RecordOriginalValue. The tracker is created on first read and subscribed to
 * HandleObjectStateChanging, and the deserialization callbacks switch tracking on after the
 * members are filled.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_Emcs: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_Emcs : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                // Guid compares by value, so only a different identifier gets past this check and
                // marks the entity Modified.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public byte Tipo
        {
            get { return _tipo; }
            set
            {
                // Tipo is a byte, so only values from 0 to 255 can be stored.
                if (_tipo != value)
                {
                    _tipo = value;
                    OnPropertyChanged("Tipo");
                }
            }
        }
        private byte _tipo;

        [DataMember]
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                // SerieTipoDoc, unlike Fk_serie, keeps no original value when it changes.
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;

        [DataMember]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
                if (_fk_serie != value)
                {
                    // The old value goes to the tracker before _fk_serie is overwritten; swapping
                    // the lines would record the new value instead. Changing from value A to value
                    // B hands over A.
                    ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie);
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private string _fk_serie;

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
        public DateTime? Fecha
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
        private DateTime? _fecha;

        [DataMember]
        public string Arc
        {
            get { return _arc; }
            set
            {
                // String comparison is ordinal by content, so null and an empty string count as
                // different values.
                if (_arc != value)
                {
                    _arc = value;
                    OnPropertyChanged("Arc");
                }
            }
        }
        private string _arc;

        [DataMember]
        public byte? Estado
        {
            get { return _estado; }
            set
            {
                // The lifted comparison makes null distinct from 0: clearing Estado from 3 to null
                // is a change, while null to null is not.
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private byte? _estado;

        [DataMember]
        public DateTime? Fecha_validado
        {
            get { return _fecha_validado; }
            set
            {
                // DateTime? equality compares ticks only and ignores Kind, so a local and a UTC
                // value with equal ticks are equal and skipped.
                if (_fecha_validado != value)
                {
                    _fecha_validado = value;
                    OnPropertyChanged("Fecha_validado");
                }
            }
        }
        private DateTime? _fecha_validado;

        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    // Saved before the assignment, as in Fk_serie; changing 5 to 7 passes 5.
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;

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
        public int? Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    // A null _fk_empresa boxes to a null reference, so going from null to 4
                    // records null as the original, and going from 4 to null records 4.
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private int? _fk_empresa;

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
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // Same save-then-assign order as the other Fk_ setters.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;

        [DataMember]
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                // NombreCompleto and Nif_persona only notify; Fk_persona is the only one of the
                // three that keeps an original value.
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private string _nombreCompleto;

        [DataMember]
        public string Fk_art_partida1
        {
            get { return _fk_art_partida1; }
            set
            {
                if (_fk_art_partida1 != value)
                {
                    // Saved before the assignment; Desc_art_partida1 below has no such save and
                    // only notifies.
                    ChangeTracker.RecordOriginalValue("Fk_art_partida1", _fk_art_partida1);
                    _fk_art_partida1 = value;
                    OnPropertyChanged("Fk_art_partida1");
                }
            }
        }
        private string _fk_art_partida1;

        [DataMember]
        public string Desc_art_partida1
        {
            get { return _desc_art_partida1; }
            set
            {
                if (_desc_art_partida1 != value)
                {
                    _desc_art_partida1 = value;
                    OnPropertyChanged("Desc_art_partida1");
                }
            }
        }
        private string _desc_art_partida1;

        [DataMember]
        public string Num_ref_local
        {
            get { return _num_ref_local; }
            set
            {
                if (_num_ref_local != value)
                {
                    _num_ref_local = value;
                    OnPropertyChanged("Num_ref_local");
                }
            }
        }
        private string _num_ref_local;

        [DataMember]
        public string Csv
        {
            get { return _csv; }
            set
            {
                // Csv, like the other text columns here, is compared ordinally and only notifies,
                // with no original value kept.
                if (_csv != value)
                {
                    _csv = value;
                    OnPropertyChanged("Csv");
                }
            }
        }
        private string _csv;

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

        [DataMember]
        public string Desc_tipo_emcs
        {
            get { return _desc_tipo_emcs; }
            set
            {
                if (_desc_tipo_emcs != value)
                {
                    _desc_tipo_emcs = value;
                    OnPropertyChanged("Desc_tipo_emcs");
                }
            }
        }
        private string _desc_tipo_emcs;

        [DataMember]
        public string Nif_persona
        {
            get { return _nif_persona; }
            set
            {
                if (_nif_persona != value)
                {
                    _nif_persona = value;
                    OnPropertyChanged("Nif_persona");
                }
            }
        }
        private string _nif_persona;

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
        private string _usuario_creacion;

        [DataMember]
        public string Usuario_modificacion
        {
            get { return _usuario_modificacion; }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
        private string _usuario_modificacion;

        [DataMember]
        public DateTime? Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {
                    // Fecha_creacion and Fecha_modificacion use the same tick-based comparison as
                    // Fecha.
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private DateTime? _fecha_creacion;

        [DataMember]
        public DateTime? Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private DateTime? _fecha_modificacion;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left untouched, so edits cannot overwrite them; any other
            // state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event comes after the state update and is skipped when no handler is subscribed.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Notifies without touching ChangeTracker.State, so nothing is marked Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly: subscribers go through an INotifyPropertyChanged reference, and
        /// handlers are kept in _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// [XmlIgnore] excludes the tracker from XmlSerializer output, while [DataMember] keeps it
        /// in the data contract.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Creating the tracker on first read means the result is never null; the first
                // read, often the one in OnPropertyChanged or a RecordOriginalValue call, creates
                // and wires the tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the outgoing tracker and subscribing to the incoming one
                // keeps exactly one live subscription; assigning null leaves none until the next
                // read.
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
            // Only the transition to Deleted triggers ClearNavigationProperties.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between OnDeserializingMethod and OnDeserializedMethod, which the serializer calls
        /// around filling the members.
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
            // Tracking is turned on for the received tracker, or for a new one this read creates
            // when none was sent.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the principal's move to Deleted propagates; other transitions are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Empty because the class has no navigation properties; since it is protected virtual, a
        /// derived class can override it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
