/*
 * Holds a group record with an Int32 key, Codigo, several scalar fields and five collections of
 * related objects. Proyectoes and Parametros hold items that point back to this group through
 * their Personas_grupos reference. Personas mirrors each Persona's Personas_grupos collection, and
 * Personas_grupos1 and Personas_grupos2 link groups to other groups, each side mirroring the
 * other. Every collection is created on first read and wired through CollectionChanged to a Fixup
 * handler, which updates the other end of the relationship. When tracking is on, that handler also
 * starts tracking the item and records the addition or removal in ChangeTracker. Scalar setters
 * mark the object Modified and clear PuedeCerrar, and moving to Deleted empties every collection.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
namespace CalreNix {
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Proyecto))]
    [KnownType(typeof(Personas_grupos))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Persona))]
    public partial class Personas_grupos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Starts true and is set to false by every scalar change through OnPropertyChanged;
        /// collection edits and reassignments leave it as is. It has no DataMember, so it is not
        /// part of the data contract.
        /// </summary>
        public bool PuedeCerrar 
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;
    
        [DataMember]
        public global::System.Int32 Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // Codigo is the key: once tracking is on, it may change only while the object
                    // is Added, and assigning the current value never throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private global::System.Int32 _codigo;
    
        [DataMember]
        public global::System.String Descripcion
        {
            get { return _descripcion; }
            set
            {
                // Strings compare by value, so assigning equal text raises nothing. No original
                // value is recorded for the scalar fields; only the state is moved to Modified.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private global::System.String _descripcion;
    
        [DataMember]
        public global::System.String Notas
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
        private global::System.String _notas;
    
        [DataMember]
        public global::System.Nullable<global::System.Boolean> Resumen_tpv
        {
            get { return _resumen_tpv; }
            set
            {
                // Nullable values compare by value, so setting null over null is ignored, while
                // setting false over null counts as a change.
                if (_resumen_tpv != value)
                {
                    _resumen_tpv = value;
                    OnPropertyChanged("Resumen_tpv");
                }
            }
        }
        private global::System.Nullable<global::System.Boolean> _resumen_tpv;
    
        [DataMember]
        public global::System.String Fk_clase
        {
            get { return _fk_clase; }
            set
            {
                // Fk_clase is a plain string here, with no navigation reference or fixup tied to
                // it.
                if (_fk_clase != value)
                {
                    _fk_clase = value;
                    OnPropertyChanged("Fk_clase");
                }
            }
        }
        private global::System.String _fk_clase;
    
        [DataMember]
        public global::System.Nullable<global::System.Boolean> Estadistica_powerbi
        {
            get { return _estadistica_powerbi; }
            set
            {
                if (_estadistica_powerbi != value)
                {
                    _estadistica_powerbi = value;
                    OnPropertyChanged("Estadistica_powerbi");
                }
            }
        }
        private global::System.Nullable<global::System.Boolean> _estadistica_powerbi;
    
        [DataMember]
        public global::System.String Color_codigo_persona
        {
            get { return _color_codigo_persona; }
            set
            {
                if (_color_codigo_persona != value)
                {
                    _color_codigo_persona = value;
                    OnPropertyChanged("Color_codigo_persona");
                }
            }
        }
        private global::System.String _color_codigo_persona;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Proyecto> Proyectoes
        {
            get
            {
                // The collection is created on first read, with its fixup attached, so every read
                // returns a usable collection.
                if (_proyectoes == null)
                {
                    _proyectoes = new TrackableCollection<Proyecto>();
                    _proyectoes.CollectionChanged += FixupProyectoes;
                }
                return _proyectoes;
            }
            set
            {
                if (!ReferenceEquals(_proyectoes, value))
                {
                    // Once tracking is on, the collection can only be edited, not replaced. This
                    // throws for any different instance, null included, while assigning the same
                    // instance is skipped silently.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one, so later edits to
                    // the detached collection no longer touch this object.
                    if (_proyectoes != null)
                    {
                        _proyectoes.CollectionChanged -= FixupProyectoes;
                    }
                    // Items already in the assigned collection are not passed to the fixup; only
                    // later additions and removals are.
                    _proyectoes = value;
                    if (_proyectoes != null)
                    {
                        _proyectoes.CollectionChanged += FixupProyectoes;
                    }
                    OnNavigationPropertyChanged("Proyectoes");
                }
            }
        }
        private TrackableCollection<Proyecto> _proyectoes;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_grupos> Personas_grupos1
        {
            get
            {
                // Personas_grupos1 and Personas_grupos2 are the two sides of one group-to-group
                // relationship: each entry on one side of a group appears on the other side of the
                // related group.
                if (_personas_grupos1 == null)
                {
                    _personas_grupos1 = new TrackableCollection<Personas_grupos>();
                    _personas_grupos1.CollectionChanged += FixupPersonas_grupos1;
                }
                return _personas_grupos1;
            }
            set
            {
                if (!ReferenceEquals(_personas_grupos1, value))
                {
                    // Same rule as for Proyectoes: the instance can be replaced only while
                    // tracking is off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas_grupos1 != null)
                    {
                        _personas_grupos1.CollectionChanged -= FixupPersonas_grupos1;
                    }
                    _personas_grupos1 = value;
                    if (_personas_grupos1 != null)
                    {
                        _personas_grupos1.CollectionChanged += FixupPersonas_grupos1;
                    }
                    OnNavigationPropertyChanged("Personas_grupos1");
                }
            }
        }
        private TrackableCollection<Personas_grupos> _personas_grupos1;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_grupos> Personas_grupos2
        {
            get
            {
                if (_personas_grupos2 == null)
                {
                    _personas_grupos2 = new TrackableCollection<Personas_grupos>();
                    _personas_grupos2.CollectionChanged += FixupPersonas_grupos2;
                }
                return _personas_grupos2;
            }
            set
            {
                if (!ReferenceEquals(_personas_grupos2, value))
                {
                    // Same rule as for Proyectoes: the instance can be replaced only while
                    // tracking is off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas_grupos2 != null)
                    {
                        _personas_grupos2.CollectionChanged -= FixupPersonas_grupos2;
                    }
                    _personas_grupos2 = value;
                    if (_personas_grupos2 != null)
                    {
                        _personas_grupos2.CollectionChanged += FixupPersonas_grupos2;
                    }
                    OnNavigationPropertyChanged("Personas_grupos2");
                }
            }
        }
        private TrackableCollection<Personas_grupos> _personas_grupos2;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            set
            {
                if (!ReferenceEquals(_parametros, value))
                {
                    // Same rule as for Proyectoes: the instance can be replaced only while
                    // tracking is off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged -= FixupParametros;
                    }
                    _parametros = value;
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged += FixupParametros;
                    }
                    OnNavigationPropertyChanged("Parametros");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros;
    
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
                    // Same rule as for Proyectoes: the instance can be replaced only while
                    // tracking is off.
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

        #endregion
        #region ChangeTracking
    
        #region INotifyPropertyChanged
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted states are kept; any other state becomes Modified. The event is
            // raised before PuedeCerrar is cleared.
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
        /// Raises PropertyChanged without changing the tracker state or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// This is an explicit interface implementation, so subscribers must go through
        /// INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion
        #region ObjectChangeTracker
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access, with the deletion handler attached.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Replacing the tracker moves the deletion handler from the old tracker to the new
                // one; after a null assignment, the next read creates a fresh tracker.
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
            // Entering Deleted empties all five collections through ClearNavigationProperties.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        #endregion
        #region EF Support
    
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
            // An object read through the data contract comes back with tracking on, so its
            // collections can no longer be replaced and Codigo can change only while the object is
            // Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empties the collections in turn. The fixups read only NewItems and OldItems, so
        /// back-references on the removed items are updated only if Clear raises CollectionChanged
        /// with those items in OldItems.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Proyectoes.Clear();
            Personas_grupos1.Clear();
            Personas_grupos2.Clear();
            Parametros.Clear();
            Personas.Clear();
        }

        #endregion
        #endregion
        #region Association Fixup
    
        /// <summary>
        /// For an added project, this sets its Personas_grupos reference to this group. For a
        /// removed one, the reference is set to null only if it still points here, so a project
        /// already moved to another group keeps its new parent.
        /// </summary>
        private void FixupProyectoes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Proyecto item in e.NewItems)
                {
                    item.Personas_grupos = this;
                    // The item's tracking is started first so that the addition is recorded with a
                    // tracked item; nothing is recorded while this object is untracked.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Proyectoes", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Proyecto item in e.OldItems)
                {
                    // The ReferenceEquals check covers a removed project whose reference was
                    // already changed elsewhere; it is left alone.
                    if (ReferenceEquals(item.Personas_grupos, this))
                    {
                        item.Personas_grupos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Proyectoes", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Adding group X to this Personas_grupos1 adds this to X.Personas_grupos2. That raises X's
        /// FixupPersonas_grupos2, which adds X to this Personas_grupos1 again, so the exchange
        /// stops only if TrackableCollection ignores an item it already holds.
        /// </summary>
        private void FixupPersonas_grupos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Personas_grupos item in e.NewItems)
                {
                    item.Personas_grupos2.Add(this);
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_grupos1", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Personas_grupos item in e.OldItems)
                {
                    // The Contains check is what ends the mirrored removal. When this removes X,
                    // it removes this from X.Personas_grupos2, and X's handler then finds X
                    // already gone from this Personas_grupos1 and does nothing more.
                    if (item.Personas_grupos2.Contains(this))
                    {
                        item.Personas_grupos2.Remove(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_grupos1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Mirror of FixupPersonas_grupos1: adding X here adds this to X.Personas_grupos1, with the
        /// same repeated Add and the same Contains guard on removal.
        /// </summary>
        private void FixupPersonas_grupos2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Personas_grupos item in e.NewItems)
                {
                    item.Personas_grupos1.Add(this);
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_grupos2", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Personas_grupos item in e.OldItems)
                {
                    if (item.Personas_grupos1.Contains(this))
                    {
                        item.Personas_grupos1.Remove(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_grupos2", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Works like FixupProyectoes: an added parameter's Personas_grupos is set to this group,
        /// and a removed parameter's reference is set to null only if it still points here.
        /// </summary>
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Personas_grupos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // A removed parameter that already belongs to another group keeps that group.
                    if (ReferenceEquals(item.Personas_grupos, this))
                    {
                        item.Personas_grupos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps Personas and each Persona's Personas_grupos collection in step, both ways. Adding
        /// person P here adds this to P.Personas_grupos, and removing P takes this out of it only
        /// if it is still listed there.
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
                    // Whether this Add re-enters FixupPersonas depends on the handler that Persona
                    // attaches to its own collection; if it does, the result depends on
                    // TrackableCollection ignoring an item it already holds.
                    item.Personas_grupos.Add(this);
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
                    if (item.Personas_grupos.Contains(this))
                    {
                        item.Personas_grupos.Remove(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }

        #endregion
    }
}
