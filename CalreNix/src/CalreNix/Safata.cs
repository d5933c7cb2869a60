/*
 * Holds one record's scalar fields and five references to related entities (Campañas, Alb_liq,
 * Articulo, Centro, Persona), and keeps each reference in step with its foreign-key field. Each
 * scalar setter in the Primitive Properties region calls OnPropertyChanged on a real change, which
 * marks the entity Modified in its ObjectChangeTracker, raises PropertyChanged and clears
 * PuedeCerrar. Setting a reference runs its Fixup method, which moves this entity between the
 * related objects' Safatas collections, copies the related key into the foreign-key field and
 * records the old reference in the tracker. Setting a foreign-key field drops a linked reference
 * whose key no longer matches. While deserialization runs, IsDeserializing suspends all of this,
 * and a change to the Deleted state clears all five references.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using CalreNix;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Alb_liq))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Persona))]
    [Serializable]
	public partial class Safata: IObjectWithChangeTracker, INotifyPropertyChanged
    {      
        /// <summary>
        /// Starts true and is set to false at the end of every OnPropertyChanged call, so it reads
        /// false once any scalar property has actually changed value. Reference-only notifications
        /// from OnNavigationPropertyChanged leave it alone, although the key write done by a fixup
        /// still clears it.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }
        /// <summary>
        /// Not a DataMember, so the data-contract serializer does not carry it with the entity.
        /// </summary>
        private bool _PuedeCerrar = true;
        #region Primitive Properties
    
        [DataMember]
        public long Codigo
        {
            get { return _codigo; }
            // Codigo is the entity's key. Once change tracking is on, it may change only while the
            // state is Added; in any other state the setter throws before the field is touched.
            set
            {
                // Assigning the current value is a no-op, so it neither throws nor marks the
                // entity Modified.
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private long _codigo;
    
        [DataMember]
        public long Safata1
        {
            get { return _safata1; }
            set
            {
                if (_safata1 != value)
                {
                    _safata1 = value;
                    OnPropertyChanged("Safata1");
                }
            }
        }
        private long _safata1;
    
        [DataMember]
        public int Vector
        {
            get { return _vector; }
            set
            {
                if (_vector != value)
                {
                    _vector = value;
                    OnPropertyChanged("Vector");
                }
            }
        }
        private int _vector;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                // Nullable != treats two nulls as equal and null versus a date as different, so
                // reassigning null raises nothing.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private Nullable<System.DateTime> _fecha;
    
        [DataMember]
        public string Cooperativa_safata
        {
            get { return _cooperativa_safata; }
            set
            {
                // String != compares by value, so assigning an equal string from another instance
                // does not count as a change.
                if (_cooperativa_safata != value)
                {
                    _cooperativa_safata = value;
                    OnPropertyChanged("Cooperativa_safata");
                }
            }
        }
        private string _cooperativa_safata;
    
        [DataMember]
        public string Fk_persona_solrelor
        {
            get { return _fk_persona_solrelor; }
            set
            {
                if (_fk_persona_solrelor != value)
                {
                    // The old key goes to the tracker before anything else, so it is captured even
                    // though the reference reset below rewrites the field along the way.
                    ChangeTracker.RecordOriginalValue("Fk_persona_solrelor", _fk_persona_solrelor);
                    // During deserialization the reference check is skipped, so a Persona and a
                    // key that are read in either order are both kept as read.
                    if (!IsDeserializing)
                    {
                        // A linked Persona whose Codigo differs from the new key is dropped.
                        // Assigning null runs FixupPersona, which writes null into this same
                        // property. Changing the key from A to B therefore sets the field to null
                        // and then to B, raises two Fk_persona_solrelor notifications, and leaves
                        // Persona null.
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_persona_solrelor = value;
                    OnPropertyChanged("Fk_persona_solrelor");
                }
            }
        }
        private string _fk_persona_solrelor;
    
        [DataMember]
        public string Socio
        {
            get { return _socio; }
            set
            {
                if (_socio != value)
                {
                    _socio = value;
                    OnPropertyChanged("Socio");
                }
            }
        }
        private string _socio;
    
        [DataMember]
        public string Partida
        {
            get { return _partida; }
            set
            {
                if (_partida != value)
                {
                    _partida = value;
                    OnPropertyChanged("Partida");
                }
            }
        }
        private string _partida;
    
        [DataMember]
        public string Seca_rega
        {
            get { return _seca_rega; }
            set
            {
                if (_seca_rega != value)
                {
                    _seca_rega = value;
                    OnPropertyChanged("Seca_rega");
                }
            }
        }
        private string _seca_rega;
    
        [DataMember]
        public Nullable<long> Num_entrada
        {
            get { return _num_entrada; }
            set
            {
                if (_num_entrada != value)
                {
                    _num_entrada = value;
                    OnPropertyChanged("Num_entrada");
                }
            }
        }
        private Nullable<long> _num_entrada;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_entrada
        {
            get { return _fecha_entrada; }
            set
            {
                if (_fecha_entrada != value)
                {
                    _fecha_entrada = value;
                    OnPropertyChanged("Fecha_entrada");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_entrada;
    
        [DataMember]
        public Nullable<decimal> Kgs
        {
            get { return _kgs; }
            set
            {
                if (_kgs != value)
                {
                    _kgs = value;
                    OnPropertyChanged("Kgs");
                }
            }
        }
        private Nullable<decimal> _kgs;
    
        [DataMember]
        public string Variedad_safata
        {
            get { return _variedad_safata; }
            set
            {
                if (_variedad_safata != value)
                {
                    _variedad_safata = value;
                    OnPropertyChanged("Variedad_safata");
                }
            }
        }
        private string _variedad_safata;
    
        [DataMember]
        public string Fk_articulo_solrelor
        {
            get { return _fk_articulo_solrelor; }
            set
            {
                if (_fk_articulo_solrelor != value)
                {
                    // Same rule as Fk_persona_solrelor: record the old key, then drop an Articulo
                    // whose Codigo no longer matches.
                    ChangeTracker.RecordOriginalValue("Fk_articulo_solrelor", _fk_articulo_solrelor);
                    if (!IsDeserializing)
                    {
                        // As with Persona, clearing Articulo here makes FixupArticulo store null
                        // in this property before the new value below overwrites it.
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo_solrelor = value;
                    OnPropertyChanged("Fk_articulo_solrelor");
                }
            }
        }
        private string _fk_articulo_solrelor;
    
        [DataMember]
        public Nullable<decimal> Peso_bruto
        {
            get { return _peso_bruto; }
            set
            {
                if (_peso_bruto != value)
                {
                    _peso_bruto = value;
                    OnPropertyChanged("Peso_bruto");
                }
            }
        }
        private Nullable<decimal> _peso_bruto;
    
        [DataMember]
        public Nullable<decimal> Tara
        {
            get { return _tara; }
            set
            {
                if (_tara != value)
                {
                    _tara = value;
                    OnPropertyChanged("Tara");
                }
            }
        }
        private Nullable<decimal> _tara;
    
        [DataMember]
        public Nullable<decimal> Peso_seco
        {
            get { return _peso_seco; }
            set
            {
                if (_peso_seco != value)
                {
                    _peso_seco = value;
                    OnPropertyChanged("Peso_seco");
                }
            }
        }
        private Nullable<decimal> _peso_seco;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_entrada1
        {
            get { return _fecha_entrada1; }
            set
            {
                if (_fecha_entrada1 != value)
                {
                    _fecha_entrada1 = value;
                    OnPropertyChanged("Fecha_entrada1");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_entrada1;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_entrada2
        {
            get { return _fecha_entrada2; }
            set
            {
                if (_fecha_entrada2 != value)
                {
                    _fecha_entrada2 = value;
                    OnPropertyChanged("Fecha_entrada2");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_entrada2;
    
        [DataMember]
        public Nullable<long> Num_entrada1
        {
            get { return _num_entrada1; }
            set
            {
                if (_num_entrada1 != value)
                {
                    _num_entrada1 = value;
                    OnPropertyChanged("Num_entrada1");
                }
            }
        }
        private Nullable<long> _num_entrada1;
    
        [DataMember]
        public Nullable<long> Num_entrada2
        {
            get { return _num_entrada2; }
            set
            {
                if (_num_entrada2 != value)
                {
                    _num_entrada2 = value;
                    OnPropertyChanged("Num_entrada2");
                }
            }
        }
        private Nullable<long> _num_entrada2;
    
        [DataMember]
        public Nullable<decimal> Rendimiento_industrial_coop
        {
            get { return _rendimiento_industrial_coop; }
            set
            {
                if (_rendimiento_industrial_coop != value)
                {
                    _rendimiento_industrial_coop = value;
                    OnPropertyChanged("Rendimiento_industrial_coop");
                }
            }
        }
        private Nullable<decimal> _rendimiento_industrial_coop;
    
        [DataMember]
        public Nullable<long> Num_entrada3
        {
            get { return _num_entrada3; }
            set
            {
                if (_num_entrada3 != value)
                {
                    _num_entrada3 = value;
                    OnPropertyChanged("Num_entrada3");
                }
            }
        }
        private Nullable<long> _num_entrada3;
    
        [DataMember]
        public Nullable<long> Num_entrada4
        {
            get { return _num_entrada4; }
            set
            {
                if (_num_entrada4 != value)
                {
                    _num_entrada4 = value;
                    OnPropertyChanged("Num_entrada4");
                }
            }
        }
        private Nullable<long> _num_entrada4;
    
        [DataMember]
        public Nullable<long> Num_entrada5
        {
            get { return _num_entrada5; }
            set
            {
                if (_num_entrada5 != value)
                {
                    _num_entrada5 = value;
                    OnPropertyChanged("Num_entrada5");
                }
            }
        }
        private Nullable<long> _num_entrada5;
    
        [DataMember]
        public string Serie_albaran
        {
            get { return _serie_albaran; }
            set
            {
                if (_serie_albaran != value)
                {
                    ChangeTracker.RecordOriginalValue("Serie_albaran", _serie_albaran);
                    if (!IsDeserializing)
                    {
                        // Alb_liq is keyed by both Serie and Numero. Going through the Alb_liq
                        // setter would let FixupAlb_liq null both key fields, so the field is
                        // cleared directly and the fixup runs with skipKeys: true. This unlinks
                        // the entity from the old Alb_liq's Safatas and records the old reference,
                        // but leaves Numero_albaran as it was.
                        if (Alb_liq != null && Alb_liq.Serie != value)
                        {
                            var previousValue = _alb_liq;
                            _alb_liq = null;
                            FixupAlb_liq(previousValue, skipKeys: true);
                            // The reference notification is raised by hand because the Alb_liq
                            // setter was bypassed.
                            OnNavigationPropertyChanged("Alb_liq");
                        }
                    }
                    _serie_albaran = value;
                    OnPropertyChanged("Serie_albaran");
                }
            }
        }
        private string _serie_albaran;
    
        [DataMember]
        public Nullable<long> Numero_albaran
        {
            get { return _numero_albaran; }
            set
            {
                if (_numero_albaran != value)
                {
                    ChangeTracker.RecordOriginalValue("Numero_albaran", _numero_albaran);
                    if (!IsDeserializing)
                    {
                        // Example: with a linked Alb_liq of Serie S and Numero 5, setting
                        // Numero_albaran to 6 drops the link, Serie_albaran stays S, and
                        // Numero_albaran ends at 6, with a single Numero_albaran notification.
                        if (Alb_liq != null && Alb_liq.Numero != value)
                        {
                            var previousValue = _alb_liq;
                            _alb_liq = null;
                            FixupAlb_liq(previousValue, skipKeys: true);
                            OnNavigationPropertyChanged("Alb_liq");
                        }
                    }
                    _numero_albaran = value;
                    OnPropertyChanged("Numero_albaran");
                }
            }
        }
        private Nullable<long> _numero_albaran;
    
        [DataMember]
        public Nullable<decimal> Aceite_seco
        {
            get { return _aceite_seco; }
            set
            {
                if (_aceite_seco != value)
                {
                    _aceite_seco = value;
                    OnPropertyChanged("Aceite_seco");
                }
            }
        }
        private Nullable<decimal> _aceite_seco;
    
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        // A Centro whose Codigo differs is dropped. FixupCentro never writes
                        // Fk_centro when Centro becomes null, so unlike the string keys there is
                        // no intermediate value, only the new one stored below.
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        [DataMember]
        public Nullable<decimal> Rendimiento
        {
            get { return _rendimiento; }
            set
            {
                if (_rendimiento != value)
                {
                    _rendimiento = value;
                    OnPropertyChanged("Rendimiento");
                }
            }
        }
        private Nullable<decimal> _rendimiento;
    
        [DataMember]
        public Nullable<decimal> Rendimiento_industrial
        {
            get { return _rendimiento_industrial; }
            set
            {
                if (_rendimiento_industrial != value)
                {
                    _rendimiento_industrial = value;
                    OnPropertyChanged("Rendimiento_industrial");
                }
            }
        }
        private Nullable<decimal> _rendimiento_industrial;
    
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
        public string Observaciones_internas
        {
            get { return _observaciones_internas; }
            set
            {
                if (_observaciones_internas != value)
                {
                    _observaciones_internas = value;
                    OnPropertyChanged("Observaciones_internas");
                }
            }
        }
        private string _observaciones_internas;
    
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
        public Nullable<int> Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña);
                    if (!IsDeserializing)
                    {
                        // The key is nullable, so setting it to null drops any linked Campañas
                        // whose Codigo has a value. Clearing the reference runs FixupCampañas,
                        // which writes null here first; the new value below then overwrites it.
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
        private Nullable<int> _fk_campaña;
    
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
        public Nullable<System.DateTime> Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_creacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_modificacion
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
        private Nullable<System.DateTime> _fecha_modificacion;
    
        [DataMember]
        public Nullable<decimal> Humedad
        {
            get { return _humedad; }
            set
            {
                if (_humedad != value)
                {
                    _humedad = value;
                    OnPropertyChanged("Humedad");
                }
            }
        }
        private Nullable<decimal> _humedad;
    
        [DataMember]
        public string Serie_entrada
        {
            get { return _serie_entrada; }
            set
            {
                if (_serie_entrada != value)
                {
                    _serie_entrada = value;
                    OnPropertyChanged("Serie_entrada");
                }
            }
        }
        private string _serie_entrada;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore keeps the reference out of XmlSerializer output, while DataMember keeps it in
        /// the data contract. With IsReference = true, a related object shared by several entities
        /// is written once and then referenced.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Campañas Campañas
        {
            get { return _campañas; }
            set
            {
                // The comparison is by reference. Assigning a different object with the same key
                // still runs the fixup and moves this entity between collections, while assigning
                // the same instance does nothing.
                if (!ReferenceEquals(_campañas, value))
                {
                    var previousValue = _campañas;
                    // The field is updated before the fixup runs, because FixupCampañas reads the
                    // new reference through the property and gets the old one as its argument.
                    _campañas = value;
                    FixupCampañas(previousValue);
                    // This only raises PropertyChanged. The tracker state changes only through the
                    // Fk_campaña write done by the fixup, and only if the key value actually
                    // differed.
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }
        private Campañas _campañas;
    
        [DataMember]
        [XmlIgnore]
        public Alb_liq Alb_liq
        {
            get { return _alb_liq; }
            set
            {
                if (!ReferenceEquals(_alb_liq, value))
                {
                    var previousValue = _alb_liq;
                    _alb_liq = value;
                    // Runs with skipKeys false, so clearing the reference through this setter
                    // nulls both Serie_albaran and Numero_albaran, unlike the key setters above.
                    FixupAlb_liq(previousValue);
                    OnNavigationPropertyChanged("Alb_liq");
                }
            }
        }
        private Alb_liq _alb_liq;
    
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
        private Articulo _articulo;
    
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    // Setting Centro to null keeps Fk_centro at its last value, since FixupCentro
                    // has no branch for a null Centro.
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;
    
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
                    // Clearing Persona here nulls Fk_persona_solrelor through the fixup; assigning
                    // another Persona copies its Codigo into that field.
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        #endregion
        #region ChangeTracking
        #pragma warning disable 67
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are, so a new or deleted entity is not turned
            // into Modified; any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the listeners run, so a PropertyChanged handler still sees the value
            // PuedeCerrar had before this change.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises the event only; unlike OnPropertyChanged it leaves the tracker state and
        /// PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so handlers can be attached only through an
        /// INotifyPropertyChanged reference to the entity.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #pragma warning restore 67
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get {
                // Created on first read, so the getter never returns null, and
                // HandleObjectStateChanging is subscribed at the same moment.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The state-change handler moves from the old tracker to the new one, so a
                // replaced tracker no longer clears this entity's references. Assigning null
                // detaches the handler, and the next read creates a fresh tracker.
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
            // Only a change to Deleted triggers this. The reference clearing runs each fixup,
            // removing this entity from every related Safatas collection and nulling each foreign
            // key except Fk_centro.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        #region Association Fixup
    
        /// <summary>
        /// True only between the serializer's OnDeserializing and OnDeserialized callbacks. While
        /// it is true, the foreign-key setters skip their reference checks and every Fixup method
        /// returns at once, so collections and keys are left exactly as read.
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
            // Tracking is switched on only after the whole object is read. From then on Codigo is
            // locked outside the Added state, and the fixups record original references.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each assignment goes through the public setter, so the fixup for each reference runs in
        /// turn and raises its own notification.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Campañas = null;
            Alb_liq = null;
            Articulo = null;
            Centro = null;
            Persona = null;
        }

        private void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            // Nothing is unlinked, copied or recorded during deserialization.
            if (IsDeserializing)
            {
                return;
            }
    
            // The old Campañas loses this entity from its Safatas before the new one gains it.
            if (previousValue != null && previousValue.Safatas.Contains(this))
            {
                previousValue.Safatas.Remove(this);
            }
    
            if (Campañas != null)
            {
                Campañas.Safatas.Add(this);
                // This write re-enters the Fk_campaña setter, which now finds Campañas matching
                // the key and so keeps the link.
                Fk_campaña = Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_campaña = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference is being set back to the one already recorded as original, the
                // entry is removed so the link no longer counts as changed. Otherwise the old
                // reference is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas")
                    && (ChangeTracker.OriginalValues["Campañas"] == Campañas))
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                // A newly linked Campañas with tracking off has StartTracking called on it, so
                // later changes to it are tracked as well.
                if (Campañas != null && !Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campañas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// skipKeys is true only when called from the Serie_albaran and Numero_albaran setters,
        /// which are about to store their own new key part.
        /// </summary>
        private void FixupAlb_liq(Alb_liq previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Safatas.Contains(this))
            {
                previousValue.Safatas.Remove(this);
            }
    
            if (Alb_liq != null)
            {
                Alb_liq.Safatas.Add(this);
                // Each key part is written through its setter, where the linked Alb_liq already
                // matches the value being written, so the link survives both writes.
                Serie_albaran = Alb_liq.Serie;
                Numero_albaran = Alb_liq.Numero;
            }
            else if (!skipKeys)
            {
                // Both key parts are nulled. The writes find Alb_liq already null, so no further
                // unlinking happens inside them.
                Serie_albaran = null;
                Numero_albaran = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same original-value bookkeeping as for Campañas, under the key "Alb_liq".
                if (ChangeTracker.OriginalValues.ContainsKey("Alb_liq")
                    && (ChangeTracker.OriginalValues["Alb_liq"] == Alb_liq))
                {
                    ChangeTracker.OriginalValues.Remove("Alb_liq");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Alb_liq", previousValue);
                }
                if (Alb_liq != null && !Alb_liq.ChangeTracker.ChangeTrackingEnabled)
                {
                    Alb_liq.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same pattern as FixupCampañas, for Articulo and Fk_articulo_solrelor.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Safatas.Contains(this))
            {
                previousValue.Safatas.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Safatas.Add(this);
                // The write re-enters Fk_articulo_solrelor's setter, which finds Articulo matching
                // and keeps it.
                Fk_articulo_solrelor = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_solrelor = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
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
        /// Takes no skipKeys and has no branch for a null Centro, because Fk_centro is a
        /// non-nullable int; unlinking keeps the previous key value.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Safatas.Contains(this))
            {
                previousValue.Safatas.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Safatas.Add(this);
                // Goes through the Fk_centro setter, which finds Centro already matching and keeps
                // the link.
                Fk_centro = Centro.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && (ChangeTracker.OriginalValues["Centro"] == Centro))
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    // Stored under "Centro" even though the key field itself is never cleared, so
                    // the tracker still sees the reference change.
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    // A linked Centro that is not yet tracking starts tracking here.
                    Centro.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same pattern as FixupCampañas, for Persona and Fk_persona_solrelor.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Safatas.Contains(this))
            {
                previousValue.Safatas.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Safatas.Add(this);
                Fk_persona_solrelor = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                // This null write is the intermediate value seen when Fk_persona_solrelor changes
                // while a non-matching Persona is linked.
                Fk_persona_solrelor = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ChangeTracker.OriginalValues["Persona"] == Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                // A linked Persona that is not yet tracking starts tracking here, as the other
                // fixups do for their references.
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }

        #endregion
    }
}
