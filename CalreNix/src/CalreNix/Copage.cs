/*
 * Keeps one self-tracking record that is serialized with DataContract and linked to a series, a
 * movement type, a second series, a machine, a centre, a warehouse, an article, a person, a
 * quality and a collection of lines. Primitive setters raise change notifications through
 * OnPropertyChanged, which also moves the shared ObjectChangeTracker to Modified. Foreign-key
 * setters drop a linked object whose key no longer matches. Navigation setters call a Fixup method
 * that keeps the other side's collection and this record's key in step, and records original
 * values while tracking is on. While IsDeserializing is true, the key-to-navigation checks and
 * every fixup are skipped, so the graph the serializer builds is left as it arrives.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Series_copages))]
    [KnownType(typeof(Copages_lineas))]
    [KnownType(typeof(Tipos_movimientos))]
    [KnownType(typeof(Maquina))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Calidad))]
    public partial class Copage : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Primary key. Changing it throws once tracking is enabled, unless the tracker state is
        /// Added. For example, a record read back from the service is Unchanged and cannot get a
        /// new Id, while a freshly added one can.
        /// </summary>
        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Assigning the same Guid skips this check because of the equality test above,
                    // so only a real change can throw.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        /// <summary>
        /// Key of the Series_copages link, compared against Series_copages.Serie.
        /// </summary>
        [DataMember]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
                if (_fk_serie != value)
                {
                    // The old key is handed to the tracker before anything changes, so it still
                    // holds the pre-edit value.
                    ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie);
                    // During deserialization the navigation and its key may arrive in either
                    // order, so the mismatch check is skipped until OnDeserializedMethod clears
                    // the flag.
                    if (!IsDeserializing)
                    {
                        // A linked series whose Serie differs from the new key is dropped.
                        // FixupSeries_copages does not write Fk_serie when the link becomes null,
                        // so the assignment below is the only one.
                        if (Series_copages != null && Series_copages.Serie != value)
                        {
                            Series_copages = null;
                        }
                    }
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private string _fk_serie;

        /// <summary>
        /// Plain value. Like the other non-key properties, it raises a notification only when the
        /// value actually differs, so repeated assignments of the same number leave the tracker
        /// state and PuedeCerrar untouched.
        /// </summary>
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

        /// <summary>
        /// Date and time of the record; Hora in the partial class reads and rewrites only its time
        /// of day.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> Fecha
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
        private Nullable<DateTime> _fecha;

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

        /// <summary>
        /// Key of the Centro link. Because it is an int, clearing Centro leaves the last code in
        /// place, since FixupCentro has no branch that resets it.
        /// </summary>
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
                        // For example, with Centro.Codigo equal to 3, setting Fk_centro to 5 drops
                        // Centro, while setting it to 3 keeps the link.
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
        public Nullable<DateTime> Fecha_creacion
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
        private Nullable<DateTime> _fecha_creacion;

        /// <summary>
        /// Nullable key of the Calidad link. The comparison with Calidad.Id is lifted, so setting
        /// null while a Calidad is linked also drops the link.
        /// </summary>
        [DataMember]
        public Nullable<Guid> Fk_calidad
        {
            get { return _fk_calidad; }
            set
            {
                if (_fk_calidad != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_calidad", _fk_calidad);
                    if (!IsDeserializing)
                    {
                        if (Calidad != null && Calidad.Id != value)
                        {
                            Calidad = null;
                        }
                    }
                    _fk_calidad = value;
                    OnPropertyChanged("Fk_calidad");
                }
            }
        }
        private Nullable<Guid> _fk_calidad;

        /// <summary>
        /// Nullable byte; any change, including to or from null, raises a notification.
        /// </summary>
        [DataMember]
        public Nullable<byte> Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private Nullable<byte> _estado;

        /// <summary>
        /// Key of the Maquina link.
        /// </summary>
        [DataMember]
        public string Fk_maquina
        {
            get { return _fk_maquina; }
            set
            {
                if (_fk_maquina != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina);
                    if (!IsDeserializing)
                    {
                        // Setting Maquina to null runs FixupMaquina, which writes Fk_maquina =
                        // null through this same setter. The assignment below then overwrites that
                        // null with the requested value, so the final key is correct, but
                        // observers see one extra change notification.
                        if (Maquina != null && Maquina.Codigo != value)
                        {
                            Maquina = null;
                        }
                    }
                    _fk_maquina = value;
                    OnPropertyChanged("Fk_maquina");
                }
            }
        }
        private string _fk_maquina;

        /// <summary>
        /// This single key is compared against two links: Tipos_movimientos.Codigo and
        /// Series_copages1.Serie. FixupTipos_movimientos and FixupSeries_copages1 both write into
        /// it.
        /// </summary>
        [DataMember]
        public string Fk_tipo_movimiento
        {
            get { return _fk_tipo_movimiento; }
            set
            {
                if (_fk_tipo_movimiento != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tipo_movimiento", _fk_tipo_movimiento);
                    if (!IsDeserializing)
                    {
                        if (Tipos_movimientos != null && Tipos_movimientos.Codigo != value)
                        {
                            Tipos_movimientos = null;
                        }
                        // Checked independently of the Tipos_movimientos test above, so one
                        // assignment can drop both links.
                        if (Series_copages1 != null && Series_copages1.Serie != value)
                        {
                            Series_copages1 = null;
                        }
                    }
                    _fk_tipo_movimiento = value;
                    OnPropertyChanged("Fk_tipo_movimiento");
                }
            }
        }
        private string _fk_tipo_movimiento;

        [DataMember]
        public string Usuario_propuesta
        {
            get { return _usuario_propuesta; }
            set
            {
                if (_usuario_propuesta != value)
                {
                    _usuario_propuesta = value;
                    OnPropertyChanged("Usuario_propuesta");
                }
            }
        }
        private string _usuario_propuesta;

        [DataMember]
        public string Usuario_validacion
        {
            get { return _usuario_validacion; }
            set
            {
                if (_usuario_validacion != value)
                {
                    _usuario_validacion = value;
                    OnPropertyChanged("Usuario_validacion");
                }
            }
        }
        private string _usuario_validacion;

        [DataMember]
        public string Usuario_finalizacion
        {
            get { return _usuario_finalizacion; }
            set
            {
                if (_usuario_finalizacion != value)
                {
                    _usuario_finalizacion = value;
                    OnPropertyChanged("Usuario_finalizacion");
                }
            }
        }
        private string _usuario_finalizacion;

        [DataMember]
        public Nullable<DateTime> Fecha_propuesta
        {
            get { return _fecha_propuesta; }
            set
            {
                if (_fecha_propuesta != value)
                {
                    _fecha_propuesta = value;
                    OnPropertyChanged("Fecha_propuesta");
                }
            }
        }
        private Nullable<DateTime> _fecha_propuesta;

        [DataMember]
        public Nullable<DateTime> Fecha_validacion
        {
            get { return _fecha_validacion; }
            set
            {
                if (_fecha_validacion != value)
                {
                    _fecha_validacion = value;
                    OnPropertyChanged("Fecha_validacion");
                }
            }
        }
        private Nullable<DateTime> _fecha_validacion;

        [DataMember]
        public Nullable<DateTime> Fecha_finalizacion
        {
            get { return _fecha_finalizacion; }
            set
            {
                if (_fecha_finalizacion != value)
                {
                    _fecha_finalizacion = value;
                    OnPropertyChanged("Fecha_finalizacion");
                }
            }
        }
        private Nullable<DateTime> _fecha_finalizacion;

        /// <summary>
        /// Key of the Persona link, compared against Persona.Codigo.
        /// </summary>
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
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
        private string _fk_persona;

        [DataMember]
        public string Numero_doc_certificacion
        {
            get { return _numero_doc_certificacion; }
            set
            {
                if (_numero_doc_certificacion != value)
                {
                    _numero_doc_certificacion = value;
                    OnPropertyChanged("Numero_doc_certificacion");
                }
            }
        }
        private string _numero_doc_certificacion;

        /// <summary>
        /// Key of the Articulo link, compared against Articulo.Codigo.
        /// </summary>
        [DataMember]
        public string Fk_articulo_procesar
        {
            get { return _fk_articulo_procesar; }
            set
            {
                if (_fk_articulo_procesar != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_procesar", _fk_articulo_procesar);
                    if (!IsDeserializing)
                    {
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo_procesar = value;
                    OnPropertyChanged("Fk_articulo_procesar");
                }
            }
        }
        private string _fk_articulo_procesar;

        /// <summary>
        /// Key of the Almacene link, compared against Almacene.Codigo.
        /// </summary>
        [DataMember]
        public string Fk_almacen_procesar
        {
            get { return _fk_almacen_procesar; }
            set
            {
                if (_fk_almacen_procesar != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_almacen_procesar", _fk_almacen_procesar);
                    if (!IsDeserializing)
                    {
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            Almacene = null;
                        }
                    }
                    _fk_almacen_procesar = value;
                    OnPropertyChanged("Fk_almacen_procesar");
                }
            }
        }
        private string _fk_almacen_procesar;

        [DataMember]
        public string Lote_procesar
        {
            get { return _lote_procesar; }
            set
            {
                if (_lote_procesar != value)
                {
                    _lote_procesar = value;
                    OnPropertyChanged("Lote_procesar");
                }
            }
        }
        private string _lote_procesar;

        [DataMember]
        public Nullable<decimal> Cantidad_procesar
        {
            get { return _cantidad_procesar; }
            set
            {
                if (_cantidad_procesar != value)
                {
                    _cantidad_procesar = value;
                    OnPropertyChanged("Cantidad_procesar");
                }
            }
        }
        private Nullable<decimal> _cantidad_procesar;

        [DataMember]
        public string Lote_propuesto
        {
            get { return _lote_propuesto; }
            set
            {
                if (_lote_propuesto != value)
                {
                    _lote_propuesto = value;
                    OnPropertyChanged("Lote_propuesto");
                }
            }
        }
        private string _lote_propuesto;

        [DataMember]
        public string Lote_etiqueta_propuesto
        {
            get { return _lote_etiqueta_propuesto; }
            set
            {
                if (_lote_etiqueta_propuesto != value)
                {
                    _lote_etiqueta_propuesto = value;
                    OnPropertyChanged("Lote_etiqueta_propuesto");
                }
            }
        }
        private string _lote_etiqueta_propuesto;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Series link. The setter stores the new object first, so the fixup reads it through this
        /// property, and it receives the old one as previousValue.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_copages Series_copages
        {
            get { return _series_copages; }
            set
            {
                // Identity is compared instead of equality, so assigning a different instance with
                // the same Serie still runs the fixup.
                if (!ReferenceEquals(_series_copages, value))
                {
                    var previousValue = _series_copages;
                    _series_copages = value;
                    // Fixup runs before the notification, so handlers already see the updated
                    // Fk_serie and the other side's collection.
                    FixupSeries_copages(previousValue);
                    OnNavigationPropertyChanged("Series_copages");
                }
            }
        }
        private Series_copages _series_copages;

        /// <summary>
        /// Detail lines of this record. Every line in it is wired to FixupCopages_lineas and to
        /// this tracker's cascade-delete event.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Copages_lineas> Copages_lineas
        {
            get
            {
                // Created lazily and hooked to the fixup immediately, so items added through the
                // getter always get their back-reference.
                if (_copages_lineas == null)
                {
                    _copages_lineas = new TrackableCollection<Copages_lineas>();
                    _copages_lineas.CollectionChanged += FixupCopages_lineas;
                }
                return _copages_lineas;
            }
            set
            {
                if (!ReferenceEquals(_copages_lineas, value))
                {
                    // Replacing the whole collection is only allowed while tracking is off,
                    // because the swap records no additions or removals.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Handlers are moved from the old collection to the new one, so lines left in
                    // the old collection no longer react to this record's deletion.
                    // FixupCopages_lineas is not run for existing items, so their Copage is not
                    // changed here.
                    if (_copages_lineas != null)
                    {
                        _copages_lineas.CollectionChanged -= FixupCopages_lineas;
                        foreach (Copages_lineas item in _copages_lineas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _copages_lineas = value;
                    if (_copages_lineas != null)
                    {
                        _copages_lineas.CollectionChanged += FixupCopages_lineas;
                        foreach (Copages_lineas item in _copages_lineas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Copages_lineas");
                }
            }
        }
        private TrackableCollection<Copages_lineas> _copages_lineas;

        [DataMember]
        [XmlIgnore]
        public Tipos_movimientos Tipos_movimientos
        {
            get { return _tipos_movimientos; }
            set
            {
                if (!ReferenceEquals(_tipos_movimientos, value))
                {
                    var previousValue = _tipos_movimientos;
                    _tipos_movimientos = value;
                    FixupTipos_movimientos(previousValue);
                    OnNavigationPropertyChanged("Tipos_movimientos");
                }
            }
        }
        private Tipos_movimientos _tipos_movimientos;

        /// <summary>
        /// Second link to a series, kept in the Copages1 collection on the other side, with
        /// Fk_tipo_movimiento as its key.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_copages Series_copages1
        {
            get { return _series_copages1; }
            set
            {
                if (!ReferenceEquals(_series_copages1, value))
                {
                    var previousValue = _series_copages1;
                    _series_copages1 = value;
                    FixupSeries_copages1(previousValue);
                    OnNavigationPropertyChanged("Series_copages1");
                }
            }
        }
        private Series_copages _series_copages1;

        [DataMember]
        [XmlIgnore]
        public Maquina Maquina
        {
            get { return _maquina; }
            set
            {
                if (!ReferenceEquals(_maquina, value))
                {
                    var previousValue = _maquina;
                    _maquina = value;
                    FixupMaquina(previousValue);
                    OnNavigationPropertyChanged("Maquina");
                }
            }
        }
        private Maquina _maquina;

        /// <summary>
        /// Centro link. Its fixup copies Centro.Codigo into Fk_centro but never clears the key.
        /// </summary>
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
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        [DataMember]
        [XmlIgnore]
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;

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
        private Persona _persona;

        [DataMember]
        [XmlIgnore]
        public Calidad Calidad
        {
            get { return _calidad; }
            set
            {
                if (!ReferenceEquals(_calidad, value))
                {
                    var previousValue = _calidad;
                    _calidad = value;
                    FixupCalidad(previousValue);
                    OnNavigationPropertyChanged("Calidad");
                }
            }
        }
        private Calidad _calidad;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Called by every primitive setter. An Unchanged record becomes Modified; Added and
        /// Deleted are kept, so a new record still inserts and a deleted one still deletes.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Any primitive change marks the record as not closable. Navigation changes go through
            // OnNavigationPropertyChanged and leave this flag alone.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Notifies only. It does not change the tracker state, because the fixups record
        /// navigation originals separately.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Tracker shared by all setters. It is serialized with the record, so state and original
        /// values travel with it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily, so a record built in code starts with a fresh tracker already
                // hooked to HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Replacing the tracker moves the Deleted handler to the new instance. Setting null
            // unhooks it, and the next get creates a new tracker.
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
        /// When the state moves to Deleted, every link is cut, so other objects no longer list this
        /// record.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; setters and fixups
        /// check it to leave the incoming graph untouched.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before members are populated, so every setter called by the serializer sees the
        /// flag set.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after the whole record is loaded, so values set during loading
            // are not recorded as changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each assignment below goes through its setter and fixup, removing this record from the
        /// other side's collection. With skipKeys at its default of false, the nullable keys are
        /// reset too, while Fk_serie and Fk_centro keep their values.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Series_copages = null;
            // Clearing goes through the collection's change notification, so FixupCopages_lineas
            // detaches the lines and unhooks their cascade-delete handlers.
            Copages_lineas.Clear();
            Tipos_movimientos = null;
            Series_copages1 = null;
            Maquina = null;
            Centro = null;
            Almacene = null;
            Articulo = null;
            Persona = null;
            Calidad = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps both sides of the series link in step and records the previous series for change
        /// tracking.
        /// </summary>
        private void FixupSeries_copages(Series_copages previousValue)
        {
            // Skipped during deserialization, so collections and keys are not rewritten while the
            // serializer fills the graph.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains test avoids a Remove call when the old series never listed this record.
            if (previousValue != null && previousValue.Copages.Contains(this))
            {
                previousValue.Copages.Remove(this);
            }

            // Copying Serie into Fk_serie does not drop the link, because the key setter finds the
            // values equal.
            if (Series_copages != null)
            {
                Series_copages.Copages.Add(this);
                Fk_serie = Series_copages.Serie;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A→B records A; a later B→A finds the stored original equal to the current series
                // and removes the entry, so going back to the first value leaves no pending
                // navigation change.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_copages")
                    && (ChangeTracker.OriginalValues["Series_copages"] == (object)Series_copages))
                {
                    ChangeTracker.OriginalValues.Remove("Series_copages");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_copages", previousValue);
                }
                // A newly linked series is switched to tracking when this record is tracked, so
                // its collection change is recorded as well.
                if (Series_copages != null && !Series_copages.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_copages.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same pattern as FixupSeries_copages, but clearing the link also resets
        /// Fk_tipo_movimiento unless skipKeys is true. Every call in this class uses the default
        /// false.
        /// </summary>
        private void FixupTipos_movimientos(Tipos_movimientos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Copages.Contains(this))
            {
                previousValue.Copages.Remove(this);
            }

            if (Tipos_movimientos != null)
            {
                Tipos_movimientos.Copages.Add(this);
                Fk_tipo_movimiento = Tipos_movimientos.Codigo;
            }
            else if (!skipKeys)
            {
                // Writing null here also runs the key setter's check on Series_copages1, which
                // drops that link too when its Serie is not null.
                Fk_tipo_movimiento = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Tipos_movimientos")
                    && (ChangeTracker.OriginalValues["Tipos_movimientos"] == (object)Tipos_movimientos))
                {
                    ChangeTracker.OriginalValues.Remove("Tipos_movimientos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipos_movimientos", previousValue);
                }
                if (Tipos_movimientos != null && !Tipos_movimientos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipos_movimientos.StartTracking();
                }
            }
        }

        /// <summary>
        /// Links through the Copages1 collection on the other side. It copies Serie into
        /// Fk_tipo_movimiento, so setting this link and Tipos_movimientos both write into that one
        /// key.
        /// </summary>
        private void FixupSeries_copages1(Series_copages previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Copages1.Contains(this))
            {
                previousValue.Copages1.Remove(this);
            }

            if (Series_copages1 != null)
            {
                Series_copages1.Copages1.Add(this);
                // The key setter then compares the new key with Tipos_movimientos.Codigo and drops
                // that link if the two differ.
                Fk_tipo_movimiento = Series_copages1.Serie;
            }
            else if (!skipKeys)
            {
                Fk_tipo_movimiento = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_copages1")
                    && (ChangeTracker.OriginalValues["Series_copages1"] == (object)Series_copages1))
                {
                    ChangeTracker.OriginalValues.Remove("Series_copages1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_copages1", previousValue);
                }
                if (Series_copages1 != null && !Series_copages1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_copages1.StartTracking();
                }
            }
        }

        /// <summary>
        /// Keeps Maquina.Copages and Fk_maquina in step with the Maquina link. Clearing it resets
        /// the key, as traced in the Fk_maquina setter.
        /// </summary>
        private void FixupMaquina(Maquina previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Copages.Contains(this))
            {
                previousValue.Copages.Remove(this);
            }

            if (Maquina != null)
            {
                Maquina.Copages.Add(this);
                Fk_maquina = Maquina.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_maquina = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Maquina")
                    && (ChangeTracker.OriginalValues["Maquina"] == (object)Maquina))
                {
                    ChangeTracker.OriginalValues.Remove("Maquina");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Maquina", previousValue);
                }
                if (Maquina != null && !Maquina.ChangeTracker.ChangeTrackingEnabled)
                {
                    Maquina.StartTracking();
                }
            }
        }

        /// <summary>
        /// Centro has no skipKeys parameter and no else branch, because Fk_centro is a non-nullable
        /// int.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Copages.Contains(this))
            {
                previousValue.Copages.Remove(this);
            }

            if (Centro != null)
            {
                Centro.Copages.Add(this);
                // The key setter sees Centro.Codigo equal to the new value, so the link is kept.
                Fk_centro = Centro.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && (ChangeTracker.OriginalValues["Centro"] == (object)Centro))
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }

        /// <summary>
        /// Keeps Almacene.Copages and Fk_almacen_procesar in step. Clearing the link resets the key
        /// to null.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Copages.Contains(this))
            {
                previousValue.Copages.Remove(this);
            }

            if (Almacene != null)
            {
                Almacene.Copages.Add(this);
                Fk_almacen_procesar = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_almacen_procesar = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && (ChangeTracker.OriginalValues["Almacene"] == (object)Almacene))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }

        /// <summary>
        /// Keeps Articulo.Copages and Fk_articulo_procesar in step. Clearing the link resets the
        /// key to null.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Copages.Contains(this))
            {
                previousValue.Copages.Remove(this);
            }

            if (Articulo != null)
            {
                Articulo.Copages.Add(this);
                Fk_articulo_procesar = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_procesar = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ChangeTracker.OriginalValues["Articulo"] == (object)Articulo))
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
        /// Keeps Persona.Copages and Fk_persona in step. Clearing the link resets the key to null.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Copages.Contains(this))
            {
                previousValue.Copages.Remove(this);
            }

            if (Persona != null)
            {
                Persona.Copages.Add(this);
                Fk_persona = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ChangeTracker.OriginalValues["Persona"] == (object)Persona))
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
        /// Keeps Calidad.Copages and Fk_calidad in step. Calidad is the only link keyed by a
        /// nullable Guid.
        /// </summary>
        private void FixupCalidad(Calidad previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Copages.Contains(this))
            {
                previousValue.Copages.Remove(this);
            }

            if (Calidad != null)
            {
                Calidad.Copages.Add(this);
                Fk_calidad = Calidad.Id;
            }
            else if (!skipKeys)
            {
                Fk_calidad = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Calidad")
                    && (ChangeTracker.OriginalValues["Calidad"] == (object)Calidad))
                {
                    ChangeTracker.OriginalValues.Remove("Calidad");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Calidad", previousValue);
                }
                if (Calidad != null && !Calidad.ChangeTracker.ChangeTrackingEnabled)
                {
                    Calidad.StartTracking();
                }
            }
        }

        /// <summary>
        /// Runs for every change to Copages_lineas. It sets or clears each line's back-reference,
        /// records additions and removals while tracking, and hooks or unhooks cascade delete.
        /// </summary>
        private void FixupCopages_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Copages_lineas item in e.NewItems)
                {
                    // The line's Copage setter presumably runs its own fixup on that side; this
                    // method relies on the back-reference being set first.
                    item.Copage = this;
                    // An untracked line is started before the addition is recorded, so the tracker
                    // sees a tracked object in the collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Copages_lineas", item);
                    }
                    // Hooked even while tracking is off, so a line added before tracking still
                    // reacts when this record is deleted.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Copages_lineas item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so a line
                    // already moved to another Copage keeps its new parent.
                    if (ReferenceEquals(item.Copage, this))
                    {
                        item.Copage = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Copages_lineas", item);
                    }
                    // Unhooked for each removed line, so a line's handler is attached only while
                    // it is in this collection.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion
    }
}
