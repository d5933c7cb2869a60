/*
 * Represents a Firmas_documentos row as a self-tracking entity that owns a collection of
 * Firmas_documentos_binarios children. Scalar setters skip equal values and otherwise call
 * OnPropertyChanged, which marks the tracker Modified unless it is Added or Deleted. The Id setter
 * also records its previous value before changing. The child collection is created on first read
 * and wired to FixupFirmas_documentos_binarios. That fixup sets each child's back-reference and
 * records additions and removals while tracking is on. Deserialization suspends the fixup and then
 * enables tracking, and a move to Deleted empties the child collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Firmas_documentos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Firmas_documentos_binarios))]
    [Serializable]
    public partial class Firmas_documentos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // The previous Id is recorded before the field is overwritten, so the tracker
                    // keeps the value that identified the row. Recording after the assignment
                    // would store the new Id instead.
                    ChangeTracker.RecordOriginalValue("Id", _id);
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;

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
                // Numero is non-nullable, so a new instance holds 0. Assigning 0 raises nothing
                // and leaves the state unchanged, while any other value marks the entity Modified.
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;

        [DataMember]
        public string Aux_unique
        {
            get { return _aux_unique; }
            set
            {
                if (_aux_unique != value)
                {
                    _aux_unique = value;
                    OnPropertyChanged("Aux_unique");
                }
            }
        }
        private string _aux_unique;

        [DataMember]
        public string Aux_linea
        {
            get { return _aux_linea; }
            set
            {
                if (_aux_linea != value)
                {
                    _aux_linea = value;
                    OnPropertyChanged("Aux_linea");
                }
            }
        }
        private string _aux_linea;

        [DataMember]
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                if (_usuario != value)
                {
                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }
        private string _usuario;

        [DataMember]
        public DateTime? Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private DateTime? _fecha_hora;

        [DataMember]
        public string Clave
        {
            get { return _clave; }
            set
            {
                if (_clave != value)
                {
                    _clave = value;
                    OnPropertyChanged("Clave");
                }
            }
        }
        private string _clave;

        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;

        [DataMember]
        public int Posicion
        {
            get { return _posicion; }
            set
            {
                // Like Numero, Posicion starts at 0 on a new instance, and only a different int
                // triggers OnPropertyChanged.
                if (_posicion != value)
                {
                    _posicion = value;
                    OnPropertyChanged("Posicion");
                }
            }
        }
        private int _posicion;

        [DataMember]
        public string CSV
        {
            get { return _cSV; }
            set
            {
                if (_cSV != value)
                {
                    _cSV = value;
                    OnPropertyChanged("CSV");
                }
            }
        }
        private string _cSV;

        [DataMember]
        public DateTime? Fecha_firma
        {
            get { return _fecha_firma; }
            set
            {
                if (_fecha_firma != value)
                {
                    _fecha_firma = value;
                    OnPropertyChanged("Fecha_firma");
                }
            }
        }
        private DateTime? _fecha_firma;

        [DataMember]
        public string Firmafy_email
        {
            get { return _firmafy_email; }
            set
            {
                if (_firmafy_email != value)
                {
                    _firmafy_email = value;
                    OnPropertyChanged("Firmafy_email");
                }
            }
        }
        private string _firmafy_email;

        [DataMember]
        public string Firmafy_movil
        {
            get { return _firmafy_movil; }
            set
            {
                if (_firmafy_movil != value)
                {
                    _firmafy_movil = value;
                    OnPropertyChanged("Firmafy_movil");
                }
            }
        }
        private string _firmafy_movil;

        [DataMember]
        public string Firmafy_nombre
        {
            get { return _firmafy_nombre; }
            set
            {
                if (_firmafy_nombre != value)
                {
                    _firmafy_nombre = value;
                    OnPropertyChanged("Firmafy_nombre");
                }
            }
        }
        private string _firmafy_nombre;

        [DataMember]
        public string Firmafy_nif
        {
            get { return _firmafy_nif; }
            set
            {
                if (_firmafy_nif != value)
                {
                    _firmafy_nif = value;
                    OnPropertyChanged("Firmafy_nif");
                }
            }
        }
        private string _firmafy_nif;

        [DataMember]
        public string Tipo_notificacion
        {
            get { return _tipo_notificacion; }
            set
            {
                if (_tipo_notificacion != value)
                {
                    _tipo_notificacion = value;
                    OnPropertyChanged("Tipo_notificacion");
                }
            }
        }
        private string _tipo_notificacion;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// This is the child side of the relation with Firmas_documentos_binarios. It is kept in
        /// the data contract, skipped by XML serialization, and every change to it goes through
        /// FixupFirmas_documentos_binarios.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Firmas_documentos_binarios> Firmas_documentos_binarios
        {
            get
            {
                // The collection is created on first read and subscribed to the fixup at that
                // moment, so the getter never returns null and items added through it are always
                // mirrored.
                if (_firmas_documentos_binarios == null)
                {
                    _firmas_documentos_binarios = new TrackableCollection<Firmas_documentos_binarios>();
                    _firmas_documentos_binarios.CollectionChanged += FixupFirmas_documentos_binarios;
                }
                return _firmas_documentos_binarios;
            }
            set
            {
                if (!ReferenceEquals(_firmas_documentos_binarios, value))
                {
                    // Replacing the whole collection is refused while tracking is enabled, because
                    // items arriving that way would skip the per-item addition and removal
                    // records. It is allowed only while tracking is off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one, so edits to a
                    // discarded collection no longer reach this entity. A null value leaves no
                    // subscription, and the next getter call creates a fresh empty collection.
                    if (_firmas_documentos_binarios != null)
                    {
                        _firmas_documentos_binarios.CollectionChanged -= FixupFirmas_documentos_binarios;
                    }
                    _firmas_documentos_binarios = value;
                    if (_firmas_documentos_binarios != null)
                    {
                        _firmas_documentos_binarios.CollectionChanged += FixupFirmas_documentos_binarios;
                    }
                    OnNavigationPropertyChanged("Firmas_documentos_binarios");
                }
            }
        }
        private TrackableCollection<Firmas_documentos_binarios> _firmas_documentos_binarios;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // This applies the same rule as the other entities: Unchanged or Modified becomes
            // Modified, while Added and Deleted stay as they are after an edit.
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
        /// This raises PropertyChanged for a replaced collection without changing
        /// ChangeTracker.State. Item-level changes are recorded by the fixup instead.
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

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created lazily with the delete handler attached, so any property
                // change can reach a tracker even on a fresh instance.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The delete handler follows whichever tracker is attached. The old one is
                // unsubscribed so its later state changes no longer clear this entity's children.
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
            if (e.NewState == ObjectState.Deleted)
            {
                // On Deleted the children are cleared through the collection, so any change
                // notification the collection raises reaches FixupFirmas_documentos_binarios,
                // which handles back-references and removal records.
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this is set, the collection fixup returns at once, so children restored from
            // the stream are not re-pointed or recorded as additions.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only once deserialization has finished, so later edits are
            // recorded while the restored state is taken as the starting point.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Only the Deleted transition of the principal marks this entity deleted. Other
                // state changes of the principal leave it untouched.
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// This is virtual so a derived type can release more relations. Here it only empties the
        /// child collection.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Firmas_documentos_binarios.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupFirmas_documentos_binarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Each added child is pointed back at this parent, so both ends of the relation agree.
            if (e.NewItems != null)
            {
                foreach (Firmas_documentos_binarios item in e.NewItems)
                {
                    item.Firmas_documentos = this;
                    // With tracking on, an untracked child is started first, then the addition is
                    // recorded under "Firmas_documentos_binarios". With tracking off, nothing is
                    // recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Firmas_documentos_binarios", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Firmas_documentos_binarios item in e.OldItems)
                {
                    // Only a child still pointing here is detached. If it was already moved to
                    // another parent, clearing its reference would undo that move.
                    if (ReferenceEquals(item.Firmas_documentos, this))
                    {
                        item.Firmas_documentos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded whatever the child's back-reference held, since
                        // the item did leave this collection.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Firmas_documentos_binarios", item);
                    }
                }
            }
        }

        #endregion
    }
}
