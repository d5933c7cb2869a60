/*
 * Keeps one record that links a persona, section, campaign, company, article, two fincas and four
 * Fk_socio_part keys (each paired with a decimal Pc_socio_part value) as a self-tracking entity.
 * Scalar setters report old values to an ObjectChangeTracker and raise PropertyChanged. Each of
 * the eleven navigation setters runs a matching Fixup method, which moves this object between the
 * related entities' back collections, copies the related Codigo into the paired foreign key, and
 * records or drops the navigation's original value. Foreign-key setters in turn drop a navigation
 * whose Codigo no longer matches, so key and reference stay in step from either side.
 * Deserialization callbacks set a flag that holds off all of this syncing until the graph is
 * loaded, and a move to the Deleted state clears every navigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
namespace CalreNix
{
    [DataContract(IsReference = true)]
    [Serializable]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Finca))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Persona))]
    public partial class Plantilla_alb_liq_per_sec_camp : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for the key property Id; once tracking is on, its setter only allows a
        /// change while the state is Added.
        /// </summary>
        private System.Guid _id;
        /// <summary>
        /// Pairs with the Persona4 navigation, not Persona: FixupPersona4 writes this key and the
        /// Fk_persona setter drops Persona4 on a mismatch.
        /// </summary>
        private string _fk_persona;
        private Nullable<int> _fk_seccion;
        private Nullable<int> _fk_campanya;
        /// <summary>
        /// Neither this nor _tipo_liq has a navigation, and their setters send no original value to
        /// the tracker.
        /// </summary>
        private string _fk_serie_alb_liq;
        private Nullable<short> _tipo_liq;
        private Nullable<int> _fk_empresa;
        private string _fk_articulo;
        /// <summary>
        /// _fk_finca1 pairs with the Finca navigation and _fk_finca2 with Finca1, so the numbers in
        /// the names are offset by one.
        /// </summary>
        private Nullable<int> _fk_finca1;
        private Nullable<int> _fk_finca2;
        /// <summary>
        /// Each socio key pairs with the Persona navigation one number lower: part1 with Persona,
        /// part2 with Persona1, part3 with Persona2, part4 with Persona3.
        /// </summary>
        private string _fk_socio_part1;
        /// <summary>
        /// The Pc_socio_part values have no navigation; their setters raise the change and mark the
        /// state but record no original value.
        /// </summary>
        private Nullable<decimal> _pc_socio_part1;
        private string _fk_socio_part2;
        private Nullable<decimal> _pc_socio_part2;
        private string _fk_socio_part3;
        private Nullable<decimal> _pc_socio_part3;
        private string _fk_socio_part4;
        private Nullable<decimal> _pc_socio_part4;
        private string _notas;
        private string _notas_internas;
        /// <summary>
        /// Navigation backing fields; this class writes them only through their properties, so the
        /// matching Fixup method always runs.
        /// </summary>
        private Campañas _campañas;
        private Empresa _empresa;
        private Seccione _seccione;
        private Finca _finca;
        private Finca _finca1;
        private Articulo _articulo;
        private Persona _persona;
        private Persona _persona1;
        private Persona _persona2;
        private Persona _persona3;
        private Persona _persona4;
        /// <summary>
        /// Starts true; OnPropertyChanged sets it to false on any scalar change, and only the
        /// PuedeCerrar setter shown here sets it back.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        /// <summary>
        /// Id is the object's key, so it is guarded differently from the other scalar properties
        /// and does not call RecordOriginalValue.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Assigning the current value returns at once, so no state change, event or
                // PuedeCerrar reset happens.
                if (_id != value)
                {
                    // A key change is refused only while tracking is enabled and the state is not
                    // Added; an untracked object or a newly added one can take a new Id.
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
        /// The foreign key for Persona4; see _fk_persona for the pairing.
        /// </summary>
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // The old value goes to the tracker before the field is overwritten, so the
                    // tracker receives the pre-change key.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    // While deserializing, the navigation may not be loaded yet or may arrive in
                    // any order, so the key is stored without touching Persona4.
                    if (!IsDeserializing)
                    {
                        // Drops Persona4 only when it is loaded and its Codigo differs from the
                        // new key. That assignment runs FixupPersona4, which re-enters this setter
                        // with null before the outer assignment below writes the requested value.
                        if (Persona4 != null && Persona4.Codigo != value)
                        {
                            Persona4 = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }

        /// <summary>
        /// The foreign key for Seccione.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    if (!IsDeserializing)
                    {
                        // For example, with Seccione.Codigo 3 and a new value of 5, Seccione is
                        // set to null. FixupSeccione then removes this object from the section's
                        // collection and calls this setter with null, which records 3 and raises
                        // Fk_seccion. Back here, _fk_seccion becomes 5 and Fk_seccion is raised
                        // again. A new value of 3 keeps the reference.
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
        /// The foreign key for Campañas, cleared the same way when the campaign's Codigo differs.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_campanya
        {
            get { return _fk_campanya; }
            set
            {
                if (_fk_campanya != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_campanya", _fk_campanya);
                    if (!IsDeserializing)
                    {
                        if (Campañas != null && Campañas.Codigo != value)
                        {
                            Campañas = null;
                        }
                    }
                    _fk_campanya = value;
                    OnPropertyChanged("Fk_campanya");
                }
            }
        }

        /// <summary>
        /// A plain scalar with no navigation: a change still marks the object Modified through
        /// OnPropertyChanged, but no original value is recorded.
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

        /// <summary>
        /// A plain scalar like Fk_serie_alb_liq: it raises the change and marks the state, with no
        /// original value and no navigation check.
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

        /// <summary>
        /// The foreign key for Empresa; a new value that differs from Empresa.Codigo detaches the
        /// loaded company first.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    if (!IsDeserializing)
                    {
                        if (Empresa != null && Empresa.Codigo != value)
                        {
                            Empresa = null;
                        }
                    }
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }

        /// <summary>
        /// The foreign key for Articulo; the string comparison with Articulo.Codigo is ordinal and
        /// case-sensitive, so keys that differ only in case drop the article.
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
        /// The key for the Finca navigation, not for Finca1.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_finca1
        {
            get { return _fk_finca1; }
            set
            {
                if (_fk_finca1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_finca1", _fk_finca1);
                    if (!IsDeserializing)
                    {
                        if (Finca != null && Finca.Codigo != value)
                        {
                            Finca = null;
                        }
                    }
                    _fk_finca1 = value;
                    OnPropertyChanged("Fk_finca1");
                }
            }
        }

        /// <summary>
        /// The key for the Finca1 navigation; FixupFinca1 writes it.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_finca2
        {
            get { return _fk_finca2; }
            set
            {
                if (_fk_finca2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_finca2", _fk_finca2);
                    if (!IsDeserializing)
                    {
                        if (Finca1 != null && Finca1.Codigo != value)
                        {
                            Finca1 = null;
                        }
                    }
                    _fk_finca2 = value;
                    OnPropertyChanged("Fk_finca2");
                }
            }
        }

        /// <summary>
        /// The key for Persona; a mismatching value detaches Persona and removes this object from
        /// its Plantilla_alb_liq_per_sec_camp collection.
        /// </summary>
        [DataMember]
        public string Fk_socio_part1
        {
            get { return _fk_socio_part1; }
            set
            {
                if (_fk_socio_part1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_socio_part1", _fk_socio_part1);
                    if (!IsDeserializing)
                    {
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_socio_part1 = value;
                    OnPropertyChanged("Fk_socio_part1");
                }
            }
        }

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

        /// <summary>
        /// The key for Persona1, whose back collection is Plantilla_alb_liq_per_sec_camp1.
        /// </summary>
        [DataMember]
        public string Fk_socio_part2
        {
            get { return _fk_socio_part2; }
            set
            {
                if (_fk_socio_part2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_socio_part2", _fk_socio_part2);
                    if (!IsDeserializing)
                    {
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _fk_socio_part2 = value;
                    OnPropertyChanged("Fk_socio_part2");
                }
            }
        }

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

        /// <summary>
        /// The key for Persona2, whose back collection is Plantilla_alb_liq_per_sec_camp2.
        /// </summary>
        [DataMember]
        public string Fk_socio_part3
        {
            get { return _fk_socio_part3; }
            set
            {
                if (_fk_socio_part3 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_socio_part3", _fk_socio_part3);
                    if (!IsDeserializing)
                    {
                        if (Persona2 != null && Persona2.Codigo != value)
                        {
                            Persona2 = null;
                        }
                    }
                    _fk_socio_part3 = value;
                    OnPropertyChanged("Fk_socio_part3");
                }
            }
        }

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

        /// <summary>
        /// The key for Persona3, whose back collection is Plantilla_alb_liq_per_sec_camp3.
        /// </summary>
        [DataMember]
        public string Fk_socio_part4
        {
            get { return _fk_socio_part4; }
            set
            {
                if (_fk_socio_part4 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_socio_part4", _fk_socio_part4);
                    if (!IsDeserializing)
                    {
                        if (Persona3 != null && Persona3.Codigo != value)
                        {
                            Persona3 = null;
                        }
                    }
                    _fk_socio_part4 = value;
                    OnPropertyChanged("Fk_socio_part4");
                }
            }
        }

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

        /// <summary>
        /// Free text with no tracking of its old value; any change still clears PuedeCerrar.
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

        /// <summary>
        /// DataMember keeps the reference in data-contract serialization, and IsReference on the
        /// class lets the cycle through the back collections serialize. XmlIgnore leaves the
        /// reference out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Campañas Campañas
        {
            get { return _campañas; }
            set
            {
                // Compares references, not keys, so assigning a different instance with the same
                // Codigo still counts as a change and runs the fixup.
                if (!ReferenceEquals(_campañas, value))
                {
                    // The old reference is captured before the field is overwritten so
                    // FixupCampañas can take this object out of that campaign's collection.
                    var previousValue = _campañas;
                    _campañas = value;
                    // The fixup runs before the event, so handlers of Campañas already see
                    // Fk_campanya synced to the new campaign.
                    FixupCampañas(previousValue);
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }

        /// <summary>
        /// Setting a company runs FixupEmpresa, which copies Empresa.Codigo into Fk_empresa and
        /// adds this object to the company's collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }

        /// <summary>
        /// Navigation paired with Fk_seccion through FixupSeccione.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Seccione Seccione
        {
            get { return _seccione; }
            set
            {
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
        /// Navigation paired with Fk_finca1 and with the finca's Plantilla_alb_liq_per_sec_camp
        /// collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Finca Finca
        {
            get { return _finca; }
            set
            {
                if (!ReferenceEquals(_finca, value))
                {
                    var previousValue = _finca;
                    _finca = value;
                    FixupFinca(previousValue);
                    OnNavigationPropertyChanged("Finca");
                }
            }
        }

        /// <summary>
        /// Navigation paired with Fk_finca2 and with the finca's Plantilla_alb_liq_per_sec_camp1
        /// collection, so one finca can sit in both roles through separate collections.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Finca Finca1
        {
            get { return _finca1; }
            set
            {
                if (!ReferenceEquals(_finca1, value))
                {
                    var previousValue = _finca1;
                    _finca1 = value;
                    FixupFinca1(previousValue);
                    OnNavigationPropertyChanged("Finca1");
                }
            }
        }

        /// <summary>
        /// Navigation paired with Fk_articulo through FixupArticulo.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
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
        /// Navigation paired with Fk_socio_part1 and the person's Plantilla_alb_liq_per_sec_camp
        /// collection.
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
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }

        /// <summary>
        /// Navigation paired with Fk_socio_part2 and the person's Plantilla_alb_liq_per_sec_camp1
        /// collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get { return _persona1; }
            set
            {
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }

        /// <summary>
        /// Navigation paired with Fk_socio_part3 and the person's Plantilla_alb_liq_per_sec_camp2
        /// collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona2
        {
            get { return _persona2; }
            set
            {
                if (!ReferenceEquals(_persona2, value))
                {
                    var previousValue = _persona2;
                    _persona2 = value;
                    FixupPersona2(previousValue);
                    OnNavigationPropertyChanged("Persona2");
                }
            }
        }

        /// <summary>
        /// Navigation paired with Fk_socio_part4 and the person's Plantilla_alb_liq_per_sec_camp3
        /// collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona3
        {
            get { return _persona3; }
            set
            {
                if (!ReferenceEquals(_persona3, value))
                {
                    var previousValue = _persona3;
                    _persona3 = value;
                    FixupPersona3(previousValue);
                    OnNavigationPropertyChanged("Persona3");
                }
            }
        }

        /// <summary>
        /// Navigation paired with Fk_persona and the person's Plantilla_alb_liq_per_sec_camp4
        /// collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona4
        {
            get { return _persona4; }
            set
            {
                if (!ReferenceEquals(_persona4, value))
                {
                    var previousValue = _persona4;
                    _persona4 = value;
                    FixupPersona4(previousValue);
                    OnNavigationPropertyChanged("Persona4");
                }
            }
        }

        /// <summary>
        /// Called by every scalar setter after the field changes. Unchanged or Modified objects
        /// become Modified, while Added and Deleted keep their state, so a new object is still
        /// inserted rather than updated.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                // Raised through the private event that the explicit
                // INotifyPropertyChanged.PropertyChanged accessors wire up.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Any scalar change marks the record as no longer closable, including key changes made
            // by fixups.
            PuedeCerrar = false;

        }

        /// <summary>
        /// Raises only the event: a navigation change does not mark the state or clear PuedeCerrar
        /// by itself. That happens through OnPropertyChanged when its Fixup changes the paired key
        /// value.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit interface implementation, so subscribers must go through an
        /// INotifyPropertyChanged reference to add or remove handlers.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Created on first read, so every property setter and fixup can use ChangeTracker without
        /// a null check.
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
                    // The handler is attached as soon as the tracker exists so a later move to
                    // Deleted can clear the navigations.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Unhooks the handler from the old tracker before swapping, so a discarded tracker can
            // no longer clear this object. A null value is allowed, and the next read then creates
            // a fresh tracker.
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
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Clearing on Deleted removes this object from every related back collection and nulls
        /// each foreign key through the fixups.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the Fixup methods
        /// and foreign-key setters consult it to skip cross-object syncing.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Raised by the serializer before members are read, so the property setters it calls store
        /// values without running fixups.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Turns tracking on after loading. If no tracker was deserialized, the ChangeTracker
            // getter creates one here.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each assignment goes through its setter, so each non-null navigation runs its Fixup:
        /// this object leaves the related collection and the paired key is set to null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Campañas = null;
            Empresa = null;
            Seccione = null;
            Finca = null;
            Finca1 = null;
            Articulo = null;
            Persona = null;
            Persona1 = null;
            Persona2 = null;
            Persona3 = null;
            Persona4 = null;
        }
        /// <summary>
        /// Keeps Campañas and Fk_campanya in step with the campaign's back collection and the
        /// tracker's original values. The steps run in order: leave the old collection, join the
        /// new one, sync the key, then record or drop the original value.
        /// </summary>
        private void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            // During deserialization the collections and keys are filled from the stream, and
            // syncing them here could add duplicates or overwrite loaded keys.
            if (IsDeserializing)
            {
                return;
            }
            // Contains guards the Remove, so an old campaign that no longer lists this object is
            // left as it is.
            if (previousValue != null && previousValue.Plantilla_alb_liq_per_sec_camp.Contains(this))
            {
                previousValue.Plantilla_alb_liq_per_sec_camp.Remove(this);
            }
            if (Campañas != null)
            {
                Campañas.Plantilla_alb_liq_per_sec_camp.Add(this);
                // Because _campañas is already the new campaign, the Fk_campanya setter finds a
                // matching Codigo and keeps the reference.
                Fk_campanya = Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_campanya = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: changing campaign A to B records A. Changing back from B to A finds A
                // stored and equal to the current value, so the entry is removed and the
                // navigation no longer counts as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas") && ChangeTracker.OriginalValues["Campañas"] == Campañas)
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                // A newly attached campaign that is not yet tracked starts tracking, so changes to
                // it are captured together with this object's.
                if (Campañas != null && !Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campañas.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same sequence as FixupCampañas for Empresa, its Plantilla_alb_liq_per_sec_camp
        /// collection and Fk_empresa.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Plantilla_alb_liq_per_sec_camp.Contains(this))
            {
                previousValue.Plantilla_alb_liq_per_sec_camp.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Plantilla_alb_liq_per_sec_camp.Add(this);
                // The Fk_empresa setter sees the matching Codigo and leaves Empresa attached.
                Fk_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Assigning the originally stored company again erases its original-value entry
                // instead of recording it.
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa") && ChangeTracker.OriginalValues["Empresa"] == Empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same sequence for Seccione, its Plantilla_alb_liq_per_sec_camp collection and
        /// Fk_seccion.
        /// </summary>
        private void FixupSeccione(Seccione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Plantilla_alb_liq_per_sec_camp.Contains(this))
            {
                previousValue.Plantilla_alb_liq_per_sec_camp.Remove(this);
            }
            if (Seccione != null)
            {
                Seccione.Plantilla_alb_liq_per_sec_camp.Add(this);
                Fk_seccion = Seccione.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_seccion = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The original value is kept under the navigation name "Seccione", separate from
                // the "Fk_seccion" key entry the key setter records.
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione") && ChangeTracker.OriginalValues["Seccione"] == Seccione)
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

        /// <summary>
        /// Same sequence for Finca; note that it writes Fk_finca1.
        /// </summary>
        private void FixupFinca(Finca previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Plantilla_alb_liq_per_sec_camp.Contains(this))
            {
                previousValue.Plantilla_alb_liq_per_sec_camp.Remove(this);
            }
            if (Finca != null)
            {
                Finca.Plantilla_alb_liq_per_sec_camp.Add(this);
                // Setting Finca to a finca with Codigo 12 makes Fk_finca1 12, while Fk_finca2 is
                // untouched.
                Fk_finca1 = Finca.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_finca1 = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Finca") && ChangeTracker.OriginalValues["Finca"] == Finca)
                {
                    ChangeTracker.OriginalValues.Remove("Finca");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Finca", previousValue);
                }
                if (Finca != null && !Finca.ChangeTracker.ChangeTrackingEnabled)
                {
                    Finca.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same sequence for Finca1, but through the finca's Plantilla_alb_liq_per_sec_camp1
        /// collection and Fk_finca2.
        /// </summary>
        private void FixupFinca1(Finca previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Uses the second collection, so removing this object as Finca1 does not disturb its
            // membership as Finca in the same finca.
            if (previousValue != null && previousValue.Plantilla_alb_liq_per_sec_camp1.Contains(this))
            {
                previousValue.Plantilla_alb_liq_per_sec_camp1.Remove(this);
            }
            if (Finca1 != null)
            {
                Finca1.Plantilla_alb_liq_per_sec_camp1.Add(this);
                Fk_finca2 = Finca1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_finca2 = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Finca1") && ChangeTracker.OriginalValues["Finca1"] == Finca1)
                {
                    ChangeTracker.OriginalValues.Remove("Finca1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Finca1", previousValue);
                }
                if (Finca1 != null && !Finca1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Finca1.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same sequence for Articulo, its Plantilla_alb_liq_per_sec_camp collection and
        /// Fk_articulo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Plantilla_alb_liq_per_sec_camp.Contains(this))
            {
                previousValue.Plantilla_alb_liq_per_sec_camp.Remove(this);
            }
            if (Articulo != null)
            {
                Articulo.Plantilla_alb_liq_per_sec_camp.Add(this);
                // The string key is copied as is, and the following setter then compares it with
                // Articulo.Codigo.
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo") && ChangeTracker.OriginalValues["Articulo"] == Articulo)
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same sequence for Persona; it writes Fk_socio_part1 and uses the person's
        /// Plantilla_alb_liq_per_sec_camp collection.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Plantilla_alb_liq_per_sec_camp.Contains(this))
            {
                previousValue.Plantilla_alb_liq_per_sec_camp.Remove(this);
            }
            if (Persona != null)
            {
                Persona.Plantilla_alb_liq_per_sec_camp.Add(this);
                Fk_socio_part1 = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_socio_part1 = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona") && ChangeTracker.OriginalValues["Persona"] == Persona)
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

        /// <summary>
        /// Same sequence for Persona1; it writes Fk_socio_part2 and uses the
        /// Plantilla_alb_liq_per_sec_camp1 collection.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Each Persona navigation has its own collection, so one person can hold several roles
            // on this record at once.
            if (previousValue != null && previousValue.Plantilla_alb_liq_per_sec_camp1.Contains(this))
            {
                previousValue.Plantilla_alb_liq_per_sec_camp1.Remove(this);
            }
            if (Persona1 != null)
            {
                Persona1.Plantilla_alb_liq_per_sec_camp1.Add(this);
                Fk_socio_part2 = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_socio_part2 = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1") && ChangeTracker.OriginalValues["Persona1"] == Persona1)
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona1.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same sequence for Persona2; it writes Fk_socio_part3 and uses the
        /// Plantilla_alb_liq_per_sec_camp2 collection.
        /// </summary>
        private void FixupPersona2(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Plantilla_alb_liq_per_sec_camp2.Contains(this))
            {
                previousValue.Plantilla_alb_liq_per_sec_camp2.Remove(this);
            }
            if (Persona2 != null)
            {
                Persona2.Plantilla_alb_liq_per_sec_camp2.Add(this);
                Fk_socio_part3 = Persona2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_socio_part3 = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona2") && ChangeTracker.OriginalValues["Persona2"] == Persona2)
                {
                    ChangeTracker.OriginalValues.Remove("Persona2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona2", previousValue);
                }
                if (Persona2 != null && !Persona2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona2.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same sequence for Persona3; it writes Fk_socio_part4 and uses the
        /// Plantilla_alb_liq_per_sec_camp3 collection.
        /// </summary>
        private void FixupPersona3(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Plantilla_alb_liq_per_sec_camp3.Contains(this))
            {
                previousValue.Plantilla_alb_liq_per_sec_camp3.Remove(this);
            }
            if (Persona3 != null)
            {
                Persona3.Plantilla_alb_liq_per_sec_camp3.Add(this);
                Fk_socio_part4 = Persona3.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_socio_part4 = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona3") && ChangeTracker.OriginalValues["Persona3"] == Persona3)
                {
                    ChangeTracker.OriginalValues.Remove("Persona3");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona3", previousValue);
                }
                if (Persona3 != null && !Persona3.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona3.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same sequence for Persona4; it writes Fk_persona rather than a socio key and uses the
        /// Plantilla_alb_liq_per_sec_camp4 collection.
        /// </summary>
        private void FixupPersona4(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Plantilla_alb_liq_per_sec_camp4.Contains(this))
            {
                previousValue.Plantilla_alb_liq_per_sec_camp4.Remove(this);
            }
            if (Persona4 != null)
            {
                Persona4.Plantilla_alb_liq_per_sec_camp4.Add(this);
                // The Fk_persona setter compares the new key with Persona4.Codigo, which now
                // matches, so Persona4 stays set.
                Fk_persona = Persona4.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Reverting Persona4 to the person first recorded removes the "Persona4" entry, as
                // in the other fixups.
                if (ChangeTracker.OriginalValues.ContainsKey("Persona4") && ChangeTracker.OriginalValues["Persona4"] == Persona4)
                {
                    ChangeTracker.OriginalValues.Remove("Persona4");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona4", previousValue);
                }
                if (Persona4 != null && !Persona4.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona4.StartTracking();
                }
            }
        }
    }
}
