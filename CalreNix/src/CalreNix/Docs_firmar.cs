/*
 * Docs_firmar describes a document to be signed, identified by a Guid Id. It has optional links to
 * an Articulo, Campañas, Seccione and Persona through nullable or string foreign keys, and owns a
 * collection of Firmas_digitales_docs. Only Id is locked by tracking state. Each foreign key hands
 * its old value to the change tracker and drops a linked object whose Codigo stops matching.
 * Setting a reference runs a fixup that moves this document between parents' Docs_firmar
 * collections and copies or clears the key. Collection changes repoint each signature's
 * Docs_firmar at this document. Deserialization suppresses all fixups and then enables tracking.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Linq;
    using System.Text.Json.Serialization;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// There are no comments for CalreNix.Docs_firmar in the schema.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Firmas_digitales_docs))]
    [KnownType(typeof(Persona))]
    public class Docs_firmar: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        private string _descripcion;
        private Nullable<int> _fk_seccion;
        private Nullable<int> _fk_campaña;
        private string _fk_articulo;
        private string _nombre_rpt;
        private Nullable<System.DateTime> _fecha_desde;
        private Nullable<System.DateTime> _fecha_hasta;
        private Nullable<bool> _cosechas;
        private string _fk_persona;
        private Nullable<bool> _socios;
        private Nullable<bool> _no_socios;
        private Articulo _articulo;
        private Campañas _campañas;
        private Seccione _seccione;
        /// <summary>
        /// Null until first read; the getter creates it and hooks FixupFirmas_digitales_docs, so
        /// the collection property never returns null.
        /// </summary>
        private TrackableCollection<Firmas_digitales_docs> _firmas_digitales_docs;
        private Persona _persona;
        /// <summary>
        /// Cleared by any scalar change through OnPropertyChanged, including keys copied by a
        /// fixup; nothing in this class resets it to true.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // An equal Guid returns early with no event.
                if (_id != value)
                {
                    // Id is the only key here: with tracking on it can change only in the Added
                    // state.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// There are no comments for Descripcion in the schema.
        /// </summary>
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // String != compares by value, so assigning equal text in a different instance is
                // a no-op.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        /// <summary>
        /// There are no comments for Fk_seccion in the schema.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                // Any change, including to or from null, passes the old key to RecordOriginalValue
                // before the reference is checked or the field is written.
                if (_fk_seccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    if (!IsDeserializing)
                    {
                        // Trace: with Seccione.Codigo 3, setting 5 nulls Seccione. FixupSeccione
                        // then sets Fk_seccion to null, re-entering this setter, which records 3
                        // again, writes null and notifies. The outer call then writes 5 and
                        // notifies, so listeners see two Fk_seccion changes.
                        if (Seccione != null && Seccione.Codigo != value)
                        {
                            Seccione = null;
                        }
                    }
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        /// <summary>
        /// There are no comments for Fk_campaña in the schema.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    // Same pattern as Fk_seccion, against Campañas.Codigo; a mismatch causes the
                    // same nested reset to null before the new value is stored.
                    ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña);
                    if (!IsDeserializing)
                    {
                        if (Campañas != null && Campañas.Codigo != value)
                        {
                            Campañas = null;
                        }
                    }
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        /// <summary>
        /// There are no comments for Fk_articulo in the schema.
        /// </summary>
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // String key compared by value; a linked Articulo whose Codigo differs,
                    // including when value is null, is dropped first.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        /// <summary>
        /// There are no comments for Nombre_rpt in the schema.
        /// </summary>
        [DataMember]
        public string Nombre_rpt
        {
            get { return _nombre_rpt; }
            set
            {
                if (_nombre_rpt != value)
                {
                    // Plain scalar: any different value marks a tracked object Modified and raises
                    // PropertyChanged.
                    _nombre_rpt = value;
                    OnPropertyChanged("Nombre_rpt");
                }
            }
        }
        /// <summary>
        /// There are no comments for Fecha_desde in the schema.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_desde
        {
            get { return _fecha_desde; }
            set
            {
                // Lifted != treats null and any date as different, so clearing a date counts as a
                // change. No order between Fecha_desde and Fecha_hasta is enforced here.
                if (_fecha_desde != value)
                {
                    _fecha_desde = value;
                    OnPropertyChanged("Fecha_desde");
                }
            }
        }
        /// <summary>
        /// There are no comments for Fecha_hasta in the schema.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_hasta
        {
            get { return _fecha_hasta; }
            set
            {
                if (_fecha_hasta != value)
                {
                    _fecha_hasta = value;
                    OnPropertyChanged("Fecha_hasta");
                }
            }
        }
        /// <summary>
        /// There are no comments for Cosechas in the schema.
        /// </summary>
        [DataMember]
        public Nullable<bool> Cosechas
        {
            get { return _cosechas; }
            set
            {
                // Three-valued flag: null, true and false are all distinct, so every transition
                // between them is a change.
                if (_cosechas != value)
                {
                    _cosechas = value;
                    OnPropertyChanged("Cosechas");
                }
            }
        }
        /// <summary>
        /// There are no comments for Fk_persona in the schema.
        /// </summary>
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // Same key reconciliation as Fk_articulo, against Persona.Codigo.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    if (!IsDeserializing)
                    {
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
        /// <summary>
        /// There are no comments for Socios in the schema.
        /// </summary>
        [DataMember]
        public Nullable<bool> Socios
        {
            get { return _socios; }
            set
            {
                // Like Cosechas, a nullable flag with no link to No_socios; both may be true,
                // false or null together.
                if (_socios != value)
                {
                    _socios = value;
                    OnPropertyChanged("Socios");
                }
            }
        }
        /// <summary>
        /// There are no comments for No_socios in the schema.
        /// </summary>
        [DataMember]
        public Nullable<bool> No_socios
        {
            get { return _no_socios; }
            set
            {
                if (_no_socios != value)
                {
                    _no_socios = value;
                    OnPropertyChanged("No_socios");
                }
            }
        }
        /// <summary>
        /// There are no comments for CalreNix.Articulo in the schema.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // No tracking-state guard: the reference can be replaced in any state, and
                // FixupArticulo then rewrites Fk_articulo, which is not part of the key.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        /// <summary>
        /// There are no comments for CalreNix.Campañas in the schema.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Campañas Campañas
        {
            get { return _campañas; }
            set
            {
                // Same as Articulo: the reference is stored before FixupCampañas runs, so the
                // fixup sees the new value.
                if (!ReferenceEquals(_campañas, value))
                {
                    var previousValue = _campañas;
                    _campañas = value;
                    FixupCampañas(previousValue);
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }
        /// <summary>
        /// There are no comments for CalreNix.Seccione in the schema.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Seccione Seccione
        {
            get { return _seccione; }
            set
            {
                // FixupSeccione receives the replaced value so it can remove this document from
                // that Seccione's Docs_firmar.
                if (!ReferenceEquals(_seccione, value))
                {
                    var previousValue = _seccione;
                    _seccione = value;
                    FixupSeccione(previousValue);
                    OnNavigationPropertyChanged("Seccione");
                }
            }
        }
        /// <summary>
        /// There are no comments for CalreNix.Firmas_digitales_docs in the schema.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Firmas_digitales_docs> Firmas_digitales_docs
        {
            get
            {
                // Lazy creation hooks the fixup handler, so items added through the getter are
                // linked back to this document.
                if (_firmas_digitales_docs == null)
                {
                    _firmas_digitales_docs = new TrackableCollection<Firmas_digitales_docs>();
                    _firmas_digitales_docs.CollectionChanged += FixupFirmas_digitales_docs;
                }
                return _firmas_digitales_docs;
            }
            set
            {
                if (!ReferenceEquals(_firmas_digitales_docs, value))
                {
                    // The whole collection can be swapped only while tracking is off, for example
                    // during deserialization. Items already in the new collection raise no
                    // CollectionChanged, so they are not fixed up here.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_firmas_digitales_docs != null)
                    {
                        // The handler moves to the new collection so the old one no longer updates
                        // this document.
                        _firmas_digitales_docs.CollectionChanged -= FixupFirmas_digitales_docs;
                    }
                    _firmas_digitales_docs = value;
                    if (_firmas_digitales_docs != null)
                    {
                        _firmas_digitales_docs.CollectionChanged += FixupFirmas_digitales_docs;
                    }
                    OnNavigationPropertyChanged("Firmas_digitales_docs");
                }
            }
        }
        /// <summary>
        /// There are no comments for CalreNix.Persona in the schema.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    // As with the other references, previousValue lets FixupPersona detach this
                    // document from the earlier Persona.
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted keep their state; any other state becomes Modified on a scalar
            // change.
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
        /// Only notifies: State and PuedeCerrar change only through the key assignments a fixup
        /// makes.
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
                // Lazily created and subscribed, so deletion always clears the references.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Re-subscribes on replacement so only the current tracker drives
                // HandleObjectStateChanging.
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
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Entering Deleted detaches this document from every parent and empties its signature
            // collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While true, key setters skip reference reconciliation and every fixup returns
            // immediately.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // From here on, Id is locked unless Added, and the collection property can no longer
            // be replaced.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Each null assignment runs its fixup with skipKeys false, so the matching foreign key
            // is also set to null.
            Articulo = null;
            Campañas = null;
            Seccione = null;
            // Goes through the getter, so a collection that was never created is created and then
            // emptied.
            Firmas_digitales_docs.Clear();
            Persona = null;
        }

        /// <summary>
        /// With skipKeys true, clearing the reference would keep the foreign key; every call in
        /// this class uses the default false.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Contains guards Remove so a document already taken out of the old Articulo is not
            // removed twice.
            if (previousValue != null && previousValue.Docs_firmar.Contains(this))
            {
                previousValue.Docs_firmar.Remove(this);
            }

            if (Articulo != null)
            {
                Articulo.Docs_firmar.Add(this);
                // The Fk_articulo setter finds Articulo.Codigo equal, so it keeps the reference
                // and only records and stores the key.
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the reference clears the key, so the document no longer claims an
                // Articulo in either place.
                Fk_articulo = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A reference set back to its recorded original loses its tracker entry; otherwise
                // previousValue is recorded under "Articulo".
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // A linked Articulo that is not yet tracked starts tracking so its own changes are
                // recorded.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }

        private void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Docs_firmar.Contains(this))
            {
                previousValue.Docs_firmar.Remove(this);
            }

            if (Campañas != null)
            {
                Campañas.Docs_firmar.Add(this);
                // Copying Codigo keeps Fk_campaña in step; with a null Campañas and skipKeys false
                // the key becomes null instead.
                Fk_campaña = Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_campaña = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same revert detection as FixupArticulo, under the name "Campañas".
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas")
                    && (ChangeTracker.OriginalValues["Campañas"] == Campañas))
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                if (Campañas != null && !Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campañas.StartTracking();
                }
            }
        }

        private void FixupSeccione(Seccione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Docs_firmar.Contains(this))
            {
                previousValue.Docs_firmar.Remove(this);
            }

            if (Seccione != null)
            {
                Seccione.Docs_firmar.Add(this);
                // Here the key copy re-enters the Fk_seccion setter; it finds a matching Codigo
                // and leaves Seccione in place.
                Fk_seccion = Seccione.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_seccion = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Revert detection under "Seccione": returning to the recorded original drops the
                // entry instead of recording again.
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione")
                    && (ChangeTracker.OriginalValues["Seccione"] == Seccione))
                {
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                if (Seccione != null && !Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Seccione.StartTracking();
                }
            }
        }

        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Docs_firmar.Contains(this))
            {
                previousValue.Docs_firmar.Remove(this);
            }

            if (Persona != null)
            {
                Persona.Docs_firmar.Add(this);
                // Key copy for Persona; clearing the reference clears Fk_persona unless skipKeys
                // is true.
                Fk_persona = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same original-value bookkeeping as the other references, under "Persona".
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ChangeTracker.OriginalValues["Persona"] == Persona))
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


        private void FixupFirmas_digitales_docs(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization collection events are ignored, leaving the items' back
            // references as deserialized.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Firmas_digitales_docs item in e.NewItems)
                {
                    // Each added signature points back at this document; with tracking on it
                    // starts tracking if needed and the addition is recorded.
                    item.Docs_firmar = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Firmas_digitales_docs", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Firmas_digitales_docs item in e.OldItems)
                {
                    // Only a signature still pointing at this document has its back reference
                    // cleared, so one already moved to another document keeps its new link.
                    if (ReferenceEquals(item.Docs_firmar, this))
                    {
                        item.Docs_firmar = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are recorded only while tracking is on, like additions.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Firmas_digitales_docs", item);
                    }
                }
            }
        }

    }
}
