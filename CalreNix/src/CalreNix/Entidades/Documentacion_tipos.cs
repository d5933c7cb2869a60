/*
 * A document-type lookup holding a code, two descriptions and a technical-sheet flag, which owns
 * three tracked collections. These are cartera_vencimientos and two lists of Documentacion, each
 * tied back through a different Documentacion property. Each collection is created on first read
 * with a CollectionChanged handler. That handler sets or clears the back reference on added or
 * removed items and, when tracking is on, starts item tracking and records the change. Scalar
 * setters mark the entity Modified through OnPropertyChanged, and a move to Deleted empties all
 * three collections. Collections can be replaced only while tracking is off, and fixups are
 * skipped during deserialization.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Documentacion_tipos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Documentacion))]
    [KnownType(typeof(cartera_vencimientos))]
    [Serializable]
    public partial class Documentacion_tipos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the only scalar here that hands its old value to RecordOriginalValue before
        /// changing. Descripcion, Desc_corta and Mostrar_ficha_tecnica just mark the entity
        /// modified and notify. As a short, Codigo accepts values from -32768 to 32767.
        /// </summary>
        [DataMember]
        public short Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo", _codigo);
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private short _codigo;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        [DataMember]
        public string Desc_corta
        {
            get { return _desc_corta; }
            set
            {
                if (_desc_corta != value)
                {
                    _desc_corta = value;
                    OnPropertyChanged("Desc_corta");
                }
            }
        }
        private string _desc_corta;

        /// <summary>
        /// The != on bool? treats null, true and false as three distinct values, so going from null
        /// to false counts as a change and marks the entity Modified.
        /// </summary>
        [DataMember]
        public bool? Mostrar_ficha_tecnica
        {
            get { return _mostrar_ficha_tecnica; }
            set
            {
                if (_mostrar_ficha_tecnica != value)
                {
                    _mostrar_ficha_tecnica = value;
                    OnPropertyChanged("Mostrar_ficha_tecnica");
                }
            }
        }
        private bool? _mostrar_ficha_tecnica;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Items in this collection link back through their own Documentacion_tipos property.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos
        {
            // Lazy creation attaches Fixupcartera_vencimientos at once, so anything added to a
            // collection obtained from this getter passes through the fixup.
            get
            {
                if (_cartera_vencimientos == null)
                {
                    _cartera_vencimientos = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                }
                return _cartera_vencimientos;
            }
            // Replacement throws InvalidOperationException while tracking is on, as it is after
            // OnDeserializedMethod. The handler is moved from the old collection to the new one.
            // Items already inside the new collection are not fixed up, since the handler only
            // reacts to later changes.
            set
            {
                if (!ReferenceEquals(_cartera_vencimientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_cartera_vencimientos != null)
                    {
                        _cartera_vencimientos.CollectionChanged -= Fixupcartera_vencimientos;
                    }
                    _cartera_vencimientos = value;
                    if (_cartera_vencimientos != null)
                    {
                        _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                    }
                    OnNavigationPropertyChanged("cartera_vencimientos");
                }
            }
        }
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos;

        /// <summary>
        /// Documentacions and Documentacions1 both hold Documentacion entities but link back
        /// through different properties: Documentacion_tipos here and Documentacion_tipos1 there.
        /// One Documentacion can therefore sit in one type's Documentacions and in another's
        /// Documentacions1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Documentacion> Documentacions
        {
            get
            {
                if (_documentacions == null)
                {
                    _documentacions = new TrackableCollection<Documentacion>();
                    _documentacions.CollectionChanged += FixupDocumentacions;
                }
                return _documentacions;
            }
            set
            {
                if (!ReferenceEquals(_documentacions, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_documentacions != null)
                    {
                        _documentacions.CollectionChanged -= FixupDocumentacions;
                    }
                    _documentacions = value;
                    if (_documentacions != null)
                    {
                        _documentacions.CollectionChanged += FixupDocumentacions;
                    }
                    OnNavigationPropertyChanged("Documentacions");
                }
            }
        }
        private TrackableCollection<Documentacion> _documentacions;

        /// <summary>
        /// This mirrors Documentacions but uses FixupDocumentacions1. Swapping the two handlers
        /// would attach items through the wrong back reference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Documentacion> Documentacions1
        {
            get
            {
                if (_documentacions1 == null)
                {
                    _documentacions1 = new TrackableCollection<Documentacion>();
                    _documentacions1.CollectionChanged += FixupDocumentacions1;
                }
                return _documentacions1;
            }
            set
            {
                if (!ReferenceEquals(_documentacions1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_documentacions1 != null)
                    {
                        _documentacions1.CollectionChanged -= FixupDocumentacions1;
                    }
                    _documentacions1 = value;
                    if (_documentacions1 != null)
                    {
                        _documentacions1.CollectionChanged += FixupDocumentacions1;
                    }
                    OnNavigationPropertyChanged("Documentacions1");
                }
            }
        }
        private TrackableCollection<Documentacion> _documentacions1;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// A scalar change turns any state except Added or Deleted into Modified, then raises
        /// PropertyChanged with the given name.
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
        /// Navigation and collection replacements only notify and leave the entity state untouched.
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
        /// Built on first read and wired to HandleObjectStateChanging. Its ChangeTrackingEnabled
        /// flag decides whether the collection setters throw and whether the fixups record
        /// anything.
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
            // The handler is moved from the old tracker to the new one, so only the current
            // tracker's move to Deleted empties the collections.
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
        /// Only a move to Deleted has an effect here; it empties all three collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// While this is set, the three fixup handlers return at once, so items restored by the
        /// serializer are not relinked or recorded.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Enabling tracking here means that, from this point, replacing any of the three
        /// collections throws.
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
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Each getter creates an empty collection if none exists yet, so Clear never meets null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            cartera_vencimientos.Clear();
            Documentacions.Clear();
            Documentacions1.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Example: adding v sets v.Documentacion_tipos to this. With tracking on, v is started if
        /// it is not tracking, and the addition is recorded under "cartera_vencimientos", which
        /// must match the property name.
        /// </summary>
        private void Fixupcartera_vencimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Documentacion_tipos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }

            // A removed item's back reference is cleared only if it still names this type; an item
            // already pointing at another type keeps that link. The removal is recorded only while
            // tracking is on.
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Documentacion_tipos, this))
                    {
                        item.Documentacion_tipos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }
        }

        /// <summary>
        /// This follows the same steps as Fixupcartera_vencimientos for Documentacion items,
        /// linking them through Documentacion_tipos and recording under "Documentacions".
        /// </summary>
        private void FixupDocumentacions(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Documentacion item in e.NewItems)
                {
                    item.Documentacion_tipos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Documentacions", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Documentacion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Documentacion_tipos, this))
                    {
                        item.Documentacion_tipos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Documentacions", item);
                    }
                }
            }
        }

        /// <summary>
        /// This handler differs from FixupDocumentacions only in the back reference,
        /// Documentacion_tipos1, and the recorded name, "Documentacions1". Adding a document here
        /// leaves its Documentacion_tipos link alone.
        /// </summary>
        private void FixupDocumentacions1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Documentacion item in e.NewItems)
                {
                    item.Documentacion_tipos1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Documentacions1", item);
                    }
                }
            }

            // Clearing Documentacion_tipos1 only when it is still this type keeps a link that has
            // already moved to another type.
            if (e.OldItems != null)
            {
                foreach (Documentacion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Documentacion_tipos1, this))
                    {
                        item.Documentacion_tipos1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Documentacions1", item);
                    }
                }
            }
        }

        #endregion
    }
}
