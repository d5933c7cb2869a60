/*
 * Carries a short Codigo, a Descripcion and Notas, and three tracked collections: one of
 * Dtos_grupos_articulo_persona and two of Persona. Scalar setters funnel into OnPropertyChanged,
 * which raises PropertyChanged and moves the entity to Modified unless it is Added or Deleted.
 * Each collection is created lazily and wired to its own fixup handler. That handler makes every
 * added item point back at this entity through the matching reference, clears that reference on
 * removal if it still points here, and logs the change when tracking is on. Deserialization
 * switches the fixups off and ends by enabling tracking. A move to Deleted clears all three
 * collections.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Personas_grupos_dto: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Dtos_grupos_articulo_persona))]
    [KnownType(typeof(Persona))]
    [Serializable]
    public partial class Personas_grupos_dto : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Only Codigo records its prior value through RecordOriginalValue before the field is
        /// overwritten. An unchanged value returns early, so the state is not touched. As a short,
        /// it ranges from -32768 to 32767.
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

        /// <summary>
        /// Descripcion and Notas use value equality on strings. A different string, including
        /// switching between null and text, triggers OnPropertyChanged without recording the old
        /// value.
        /// </summary>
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

        #endregion

        #region Navigation Properties

        /// <summary>
        /// The lazy getter guarantees a non-null collection already hooked to
        /// FixupDtos_grupos_articulo_persona. Replacing the collection through the setter is only
        /// allowed while tracking is off. The setter moves the handler to the new instance, but it
        /// does not fix up items that were already in that instance.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Dtos_grupos_articulo_persona> Dtos_grupos_articulo_persona
        {
            get
            {
                if (_dtos_grupos_articulo_persona == null)
                {
                    _dtos_grupos_articulo_persona = new TrackableCollection<Dtos_grupos_articulo_persona>();
                    _dtos_grupos_articulo_persona.CollectionChanged += FixupDtos_grupos_articulo_persona;
                }
                return _dtos_grupos_articulo_persona;
            }
            set
            {
                if (!ReferenceEquals(_dtos_grupos_articulo_persona, value))
                {
                    // With tracking on, any different instance, including null, throws. Edits must
                    // go through Add and Remove on the existing collection so that they are
                    // recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_dtos_grupos_articulo_persona != null)
                    {
                        _dtos_grupos_articulo_persona.CollectionChanged -= FixupDtos_grupos_articulo_persona;
                    }
                    _dtos_grupos_articulo_persona = value;
                    if (_dtos_grupos_articulo_persona != null)
                    {
                        _dtos_grupos_articulo_persona.CollectionChanged += FixupDtos_grupos_articulo_persona;
                    }
                    OnNavigationPropertyChanged("Dtos_grupos_articulo_persona");
                }
            }
        }
        private TrackableCollection<Dtos_grupos_articulo_persona> _dtos_grupos_articulo_persona;

        /// <summary>
        /// Personas and Personas1 follow the same pattern but feed different back references on
        /// Persona: Personas_grupos_dto and Personas_grupos_dto1 respectively.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas
        {
            get
            {
                if (_personas == null)
                {
                    _personas = new TrackableCollection<Persona>();
                    _personas.CollectionChanged += FixupPersonas;
                }
                return _personas;
            }
            set
            {
                if (!ReferenceEquals(_personas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas != null)
                    {
                        _personas.CollectionChanged -= FixupPersonas;
                    }
                    _personas = value;
                    if (_personas != null)
                    {
                        _personas.CollectionChanged += FixupPersonas;
                    }
                    OnNavigationPropertyChanged("Personas");
                }
            }
        }
        private TrackableCollection<Persona> _personas;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas1
        {
            get
            {
                if (_personas1 == null)
                {
                    _personas1 = new TrackableCollection<Persona>();
                    _personas1.CollectionChanged += FixupPersonas1;
                }
                return _personas1;
            }
            set
            {
                if (!ReferenceEquals(_personas1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas1 != null)
                    {
                        _personas1.CollectionChanged -= FixupPersonas1;
                    }
                    _personas1 = value;
                    if (_personas1 != null)
                    {
                        _personas1.CollectionChanged += FixupPersonas1;
                    }
                    OnNavigationPropertyChanged("Personas1");
                }
            }
        }
        private TrackableCollection<Persona> _personas1;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// The state rule keeps Added and Deleted intact. For example, a Deleted entity whose Notas
        /// changes stays Deleted, while an Unchanged one becomes Modified.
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
        /// This is used only by the collection setters. It notifies listeners but does not change
        /// ChangeTracker.State.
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
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Moving the ObjectStateChanging subscription ensures only the current tracker can
            // trigger ClearNavigationProperties. Setting null leaves the entity unsubscribed until
            // the getter creates a new tracker.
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
        /// On a move to Deleted, all three collections are emptied, so related items are detached
        /// through their fixups.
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

        /// <summary>
        /// Clearing IsDeserializing before enabling tracking means later collection changes are
        /// fixed up and recorded. Because tracking is now on, any attempt to swap a collection
        /// afterwards throws.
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
        /// The three collections are cleared in declaration order. Each Clear goes through its
        /// tracked collection, so any removal notifications reach the matching fixup.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Dtos_grupos_articulo_persona.Clear();
            Personas.Clear();
            Personas1.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Returns at once during deserialization. Otherwise, each new item's Personas_grupos_dto
        /// is set to this entity. When tracking is on, an untracked item is started before the
        /// addition is logged under "Dtos_grupos_articulo_persona", so the item is tracking by the
        /// time it is recorded.
        /// </summary>
        private void FixupDtos_grupos_articulo_persona(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Dtos_grupos_articulo_persona item in e.NewItems)
                {
                    item.Personas_grupos_dto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Dtos_grupos_articulo_persona", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Dtos_grupos_articulo_persona item in e.OldItems)
                {
                    // An item's reference is cleared only if it still names this entity. For
                    // example, an item already moved to another Personas_grupos_dto keeps its new
                    // owner when it leaves this collection. The removal is still recorded here
                    // whenever tracking is on.
                    if (ReferenceEquals(item.Personas_grupos_dto, this))
                    {
                        item.Personas_grupos_dto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Dtos_grupos_articulo_persona", item);
                    }
                }
            }
        }

        /// <summary>
        /// For the Personas collection, this sets and clears Persona.Personas_grupos_dto. Starting
        /// tracking, recording under "Personas", and the same-owner check on removal all work as in
        /// the handler above.
        /// </summary>
        private void FixupPersonas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Personas_grupos_dto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_grupos_dto, this))
                    {
                        item.Personas_grupos_dto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }

        /// <summary>
        /// For the Personas1 collection, this targets Persona.Personas_grupos_dto1 and records
        /// under "Personas1". A Persona can therefore sit in Personas of one entity and Personas1
        /// of another without the two references interfering.
        /// </summary>
        private void FixupPersonas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Personas_grupos_dto1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_grupos_dto1, this))
                    {
                        item.Personas_grupos_dto1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas1", item);
                    }
                }
            }
        }

        #endregion
    }
}
