/*
 * Represents a user record keyed by an int Codigo, with string foreign keys to an Operario and a
 * Persona and several child collections, all kept consistent in both directions. Reference setters
 * store the new value and then call FixupOperario or FixupPersona, which move this user between
 * the related object's Users collections and copy the related Codigo into the matching foreign
 * key. The foreign key setters, in turn, drop a reference whose Codigo no longer matches. Each
 * child collection is a TrackableCollection whose CollectionChanged handler sets or clears the
 * back-reference on the child and, when tracking is on, records the addition or removal in the
 * ObjectChangeTracker. While IsDeserializing is true, all of this fixup is skipped so that the
 * serializer can fill members in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// The KnownType list lets the DataContract serializer read and write graphs that reach the
    /// related entity types through the navigation properties below.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [KnownType(typeof(Lotes_analisis))]
    [KnownType(typeof(Lotes_tratamientos))]
    [KnownType(typeof(Incidencia))]
    [KnownType(typeof(Operario))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Procesos_tiquets))]
    [KnownType(typeof(Persona))]
    public  class User : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        

        /// <summary>
        /// True until the first scalar change, when OnPropertyChanged sets it to false; navigation
        /// changes alone leave it untouched.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;
        #region Scalar Properties
        private int _codigo;
        [System.Runtime.Serialization.DataMember()]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // Codigo is the key: with tracking on, only an Added user may change it; any
                    // other state throws before the value is stored.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }


                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }

        private string _username;
        [System.Runtime.Serialization.DataMember()]
        public string Username
        {
            get { return _username; }
            set
            {
                if (_username != value)
                {
                    _username = value;
                    OnPropertyChanged("Username");
                }
            }
        }

        private string _usuario_beldedex;
        [System.Runtime.Serialization.DataMember()]
        public string Usuario_beldedex
        {
            get { return _usuario_beldedex; }
            set
            {
                if (_usuario_beldedex != value)
                {
                    _usuario_beldedex = value;
                    OnPropertyChanged("Usuario_beldedex");
                }
            }
        }

        private string _fk_persona;
        [System.Runtime.Serialization.DataMember()]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // The old key is handed to the tracker before it is overwritten, so the
                    // earlier Persona link can still be matched when changes are applied.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    // During deserialization the Persona reference may not have been read yet, so
                    // comparing it with the key would wrongly drop it.
                    if (!IsDeserializing)
                    {
                        // Keeps the reference and the key consistent: if the key now names a
                        // different Codigo, the loaded Persona is dropped. When FixupPersona sets
                        // the key, Persona.Codigo equals the new value, so the reference survives.
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }

        private string _fk_operario;
        [System.Runtime.Serialization.DataMember()]
        public string Fk_operario
        {
            get { return _fk_operario; }
            set
            {
                if (_fk_operario != value)
                {
                    // Same rule as Fk_persona: record the old key, then drop an Operario whose
                    // Codigo differs from the new key unless the object is being deserialized.
                    ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario);
                    if (!IsDeserializing)
                    {
                        if (Operario != null && Operario.Codigo != value)
                        {
                            Operario = null;
                        }
                    }
                    _fk_operario = value;
                    OnPropertyChanged("Fk_operario");
                }
            }
        }

        private string _email;
        [System.Runtime.Serialization.DataMember()]
        public string Email
        {
            get { return _email; }
            set
            {
                if (_email != value)
                {
                    _email = value;
                    OnPropertyChanged("Email");
                }
            }
        }


        #endregion

        #region Navigation Properties
        private TrackableCollection<Lotes_analisis> _lotes_analisis;
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Lotes_analisis> Lotes_analisis
        {
            get
            {
                if (_lotes_analisis == null)
                {
                    _lotes_analisis = new TrackableCollection<Lotes_analisis>();
                    _lotes_analisis.CollectionChanged += FixupLotes_analisis;
                }
                return _lotes_analisis;
            }
            set
            {
                // Only a different instance counts as a change; assigning the same collection does
                // nothing.
                if (!ReferenceEquals(_lotes_analisis, value))
                {
                    // Replacing a whole collection would bypass the add and remove records kept by
                    // the fixup handler, so it is allowed only while tracking is off, for example
                    // during deserialization.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The handler is moved from the old collection to the new one so that only the
                    // current collection drives FixupLotes_analisis.
                    if (_lotes_analisis != null)
                    {
                        _lotes_analisis.CollectionChanged -= FixupLotes_analisis;
                    }
                    _lotes_analisis = value;
                    if (_lotes_analisis != null)
                    {
                        _lotes_analisis.CollectionChanged += FixupLotes_analisis;
                    }
                    OnNavigationPropertyChanged("Lotes_analisis");
                }
            }
        }

        private TrackableCollection<Lotes_tratamientos> _lotes_tratamientos;
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Lotes_tratamientos> Lotes_tratamientos
        {
            get
            {
                if (_lotes_tratamientos == null)
                {
                    _lotes_tratamientos = new TrackableCollection<Lotes_tratamientos>();
                    _lotes_tratamientos.CollectionChanged += FixupLotes_tratamientos;
                }
                return _lotes_tratamientos;
            }
            set
            {
                // Same replacement rules as Lotes_analisis: refused while tracking, and the
                // FixupLotes_tratamientos handler follows the new instance.
                if (!ReferenceEquals(_lotes_tratamientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_lotes_tratamientos != null)
                    {
                        _lotes_tratamientos.CollectionChanged -= FixupLotes_tratamientos;
                    }
                    _lotes_tratamientos = value;
                    if (_lotes_tratamientos != null)
                    {
                        _lotes_tratamientos.CollectionChanged += FixupLotes_tratamientos;
                    }
                    OnNavigationPropertyChanged("Lotes_tratamientos");
                }
            }
        }
        private TrackableCollection<Incidencia> _incidencias;
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias
        {
            get
            {
                if (_incidencias == null)
                {
                    _incidencias = new TrackableCollection<Incidencia>();
                    _incidencias.CollectionChanged += FixupIncidencias;
                }
                return _incidencias;
            }
            set
            {
                // Same replacement rules as Lotes_analisis, with FixupIncidencias following the
                // new instance.
                if (!ReferenceEquals(_incidencias, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_incidencias != null)
                    {
                        _incidencias.CollectionChanged -= FixupIncidencias;
                    }
                    _incidencias = value;
                    if (_incidencias != null)
                    {
                        _incidencias.CollectionChanged += FixupIncidencias;
                    }
                    OnNavigationPropertyChanged("Incidencias");
                }
            }
        }

        private TrackableCollection<Incidencia> _incidencias1;
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias1
        {
            get
            {
                if (_incidencias1 == null)
                {
                    _incidencias1 = new TrackableCollection<Incidencia>();
                    _incidencias1.CollectionChanged += FixupIncidencias1;
                }
                return _incidencias1;
            }
            set
            {
                // Same replacement rules as Lotes_analisis; this second Incidencia collection is
                // wired to FixupIncidencias1, which sets Incidencia.User1 rather than
                // Incidencia.User.
                if (!ReferenceEquals(_incidencias1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_incidencias1 != null)
                    {
                        _incidencias1.CollectionChanged -= FixupIncidencias1;
                    }
                    _incidencias1 = value;
                    if (_incidencias1 != null)
                    {
                        _incidencias1.CollectionChanged += FixupIncidencias1;
                    }
                    OnNavigationPropertyChanged("Incidencias1");
                }
            }
        }

        private Operario _operario;
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public Operario Operario
        {
            get
            {
                return _operario;
            }
            set
            {
                if (!ReferenceEquals(_operario, value))
                {
                    // The field is set before the fixup runs, so the Fk_operario setter called
                    // from FixupOperario already sees the new Operario, finds a matching Codigo
                    // and does not null it again.
                    var previousValue = _operario;
                    _operario = value;
                    FixupOperario(previousValue);
                    OnNavigationPropertyChanged("Operario");
                }
            }
        }

        private TrackableCollection<Parametro> _parametros;
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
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
                // Same replacement rules as Lotes_analisis, with FixupParametros following the new
                // instance.
                if (!ReferenceEquals(_parametros, value))
                {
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

        private TrackableCollection<Procesos_tiquets> _procesos_tiquets;
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Procesos_tiquets> Procesos_tiquets
        {
            get
            {
                if (_procesos_tiquets == null)
                {
                    _procesos_tiquets = new TrackableCollection<Procesos_tiquets>();
                    _procesos_tiquets.CollectionChanged += FixupProcesos_tiquets;
                }
                return _procesos_tiquets;
            }
            set
            {
                // Same replacement rules as Lotes_analisis, with FixupProcesos_tiquets following
                // the new instance.
                if (!ReferenceEquals(_procesos_tiquets, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_procesos_tiquets != null)
                    {
                        _procesos_tiquets.CollectionChanged -= FixupProcesos_tiquets;
                    }
                    _procesos_tiquets = value;
                    if (_procesos_tiquets != null)
                    {
                        _procesos_tiquets.CollectionChanged += FixupProcesos_tiquets;
                    }
                    OnNavigationPropertyChanged("Procesos_tiquets");
                }
            }
        }

        private Persona _persona;
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public Persona Persona
        {
            get
            {
                return _persona;
            }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    // As with Operario, the field is assigned before FixupPersona so that the
                    // Fk_persona set during the fixup keeps the new reference.
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }

        #endregion



        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are; any other state becomes Modified. Navigation
            // changes use OnNavigationPropertyChanged instead and skip this step.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation also attaches the delete handler, so any code that reads
                // ChangeTracker has one ready.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The ObjectStateChanging subscription moves with the tracker, so a tracker
                // assigned during deserialization still calls HandleObjectStateChanging.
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
            // When the user is about to be marked Deleted, every relation is cut so that no
            // related object keeps pointing at a deleted user.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Fixup was skipped while members were read, so turning tracking on here is what makes
            // later edits record original values and collection changes.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each Clear goes through the collection's change handler, and setting Operario and
        /// Persona to null runs FixupOperario and FixupPersona, which remove this user from their
        /// Users and reset the foreign keys.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Lotes_analisis.Clear();
            this.Lotes_tratamientos.Clear();
            this.Incidencias.Clear();
            this.Incidencias1.Clear();
            this.Operario = null;
            this.Parametros.Clear();
            this.Procesos_tiquets.Clear();
            this.Persona = null;
        }

        #endregion



        #region Association Fixup

        private void FixupOperario(Operario previousValue, bool skipKeys = false)
        {
            // While deserializing, the serializer sets both sides itself, so fixing up here would
            // add this user twice or overwrite keys that were read.
            if (IsDeserializing)
            {
                return;
            }

            // Takes this user out of the previous Operario's Users so that it appears under only
            // one Operario.
            if (previousValue != null && previousValue.Users.Contains(this))
            {
                previousValue.Users.Remove(this);
            }

            if (Operario != null)
            {
                Operario.Users.Add(this);
                // Copies the key from the reference. Example: switching from an Operario with
                // Codigo "A" to one with Codigo "B" removes this user from the first one's Users,
                // adds it to the second's, and sets Fk_operario from "A" to "B", which records "A"
                // as the original key.
                Fk_operario = Operario.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the reference also clears the key unless skipKeys is true, in which
                // case the key is left for the caller.
                Fk_operario = default(System.String);
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original Operario is the one now assigned, the change has been
                // undone, so the entry is removed rather than kept as a pending change.
                if (ChangeTracker.OriginalValues.ContainsKey("Operario")
                    && ChangeTracker.OriginalValues["Operario"] == Operario)
                {
                    ChangeTracker.OriginalValues.Remove("Operario");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Operario", previousValue);
                }
                // A newly attached Operario that is not yet tracked has StartTracking called on
                // it, so both ends of the link are in the same tracking mode.
                if (Operario != null && !Operario.ChangeTracker.ChangeTrackingEnabled)
                {
                    Operario.StartTracking();
                }
            }
        }

        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Same steps as FixupOperario for the Persona link: leave the old Persona's Users,
            // join the new one's, and copy its Codigo into Fk_persona.
            if (previousValue != null && previousValue.Users.Contains(this))
            {
                previousValue.Users.Remove(this);
            }

            if (Persona != null)
            {
                Persona.Users.Add(this);
                Fk_persona = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona = default(System.String);
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Reverting to the recorded original Persona removes the entry; any other change
                // records the previous Persona.
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ChangeTracker.OriginalValues["Persona"] == Persona)
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }

        private void FixupLotes_analisis(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                // Each added child is pointed back at this user; with tracking on, an untracked
                // child has StartTracking called on it and the addition is recorded under the
                // property name.
                foreach (Lotes_analisis item in e.NewItems)
                {
                    item.User = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Lotes_analisis", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Lotes_analisis item in e.OldItems)
                {
                    // A removed child has its User cleared only if it still points here; a child
                    // already moved to another user keeps its new owner.
                    if (ReferenceEquals(item.User, this))
                    {
                        item.User = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are recorded even when the back-reference was not cleared, so
                        // the tracker always sees the item leaving this collection.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lotes_analisis", item);
                    }
                }
            }
        }

        private void FixupLotes_tratamientos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                // Same handling as FixupLotes_analisis: set User on each added child and, when
                // tracking, start its tracking and record the addition.
                foreach (Lotes_tratamientos item in e.NewItems)
                {
                    item.User = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Lotes_tratamientos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Lotes_tratamientos item in e.OldItems)
                {
                    // Only a child still owned by this user has its User cleared; the removal is
                    // recorded either way when tracking is on.
                    if (ReferenceEquals(item.User, this))
                    {
                        item.User = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lotes_tratamientos", item);
                    }
                }
            }
        }

        private void FixupIncidencias(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                // Added incidents get their User set to this user, with the same tracking steps as
                // the other collections.
                foreach (Incidencia item in e.NewItems)
                {
                    item.User = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Incidencias", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    // User is cleared only when it still refers to this user.
                    if (ReferenceEquals(item.User, this))
                    {
                        item.User = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Incidencias", item);
                    }
                }
            }
        }

        private void FixupIncidencias1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    // This collection is linked through User1, a separate association on
                    // Incidencia from the one used by Incidencias.
                    item.User1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Incidencias1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    // Only an incident whose User1 still points here is detached; User is left
                    // untouched.
                    if (ReferenceEquals(item.User1, this))
                    {
                        item.User1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Incidencias1", item);
                    }
                }
            }
        }

        private void FixupParametros(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // Same pattern for Parametro: set User on added items and record additions
                    // when tracking.
                    item.User = this;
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
                    // A removed Parametro loses its User only if it still points here; the removal
                    // is recorded under "Parametros".
                    if (ReferenceEquals(item.User, this))
                    {
                        item.User = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }

        private void FixupProcesos_tiquets(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Procesos_tiquets item in e.NewItems)
                {
                    // Same pattern for Procesos_tiquets: set User on added items and record
                    // additions when tracking.
                    item.User = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Procesos_tiquets", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Procesos_tiquets item in e.OldItems)
                {
                    // A removed ticket process is detached only if its User is still this user;
                    // the removal is recorded under "Procesos_tiquets".
                    if (ReferenceEquals(item.User, this))
                    {
                        item.User = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Procesos_tiquets", item);
                    }
                }
            }
        }

        #endregion

    }
}
