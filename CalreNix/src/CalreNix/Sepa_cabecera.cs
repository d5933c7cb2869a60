/*
 * Holds one remittance header record: its series, number, dates, totals, file name and path,
 * message id and its links to a campaign, a company bank account, a section, one Sepa_archivo_csb
 * and many cartera_vencimientos. Each scalar setter raises PropertyChanged and moves the
 * ChangeTracker to Modified, and each foreign-key setter drops a loaded navigation whose Codigo no
 * longer matches. Navigation setters hand off to Fixup methods, which keep the other side's
 * back-reference, the foreign key and the tracker's original values in step. While a serializer is
 * filling the object, IsDeserializing turns the fixups off, and OnDeserializedMethod then switches
 * tracking on. A change to the Deleted state clears every navigation.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;


namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so the cycles in
    /// this graph survive a round trip: header to parent and back through the parent's
    /// Sepa_cabecera collection, and header to its vencimientos and back. The KnownType list names
    /// every related type that can appear in the graph.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Cuentas_banco_empresa))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Sepa_archivo_csb))]
    [KnownType(typeof(cartera_vencimientos))]
    public class Sepa_cabecera : INotifyPropertyChanged, IObjectWithChangeTracker
    {
        #region Primitive Properties
        /// <summary>
        /// The field itself carries DataMember, so this collection is serialized even though its
        /// property is not marked. It is a plain ObservableCollection that is not wired to
        /// Fixupcartera_vencimientos, so adding items here sets no back-reference and records
        /// nothing in the tracker.
        /// </summary>
        [DataMember]
        private ObservableCollection<cartera_vencimientos> _vencimientosOriginalesCantidadAjustada;

        public System.Collections.ObjectModel.ObservableCollection<cartera_vencimientos> VencimientosOriginalesCantidadAjustada
        {
            get
            {
                // Created on first read, so the getter never returns null. Assigning null and then
                // reading again gives a new empty collection.
                if (_vencimientosOriginalesCantidadAjustada == null)
                {
                    _vencimientosOriginalesCantidadAjustada = new ObservableCollection<cartera_vencimientos>();
                }
                return _vencimientosOriginalesCantidadAjustada;
            }
            set
            {
                // Only a different instance counts as a change. Because the notification goes
                // through OnPropertyChanged, a replacement also marks the object Modified and
                // clears PuedeCerrar.
                if (!ReferenceEquals(_vencimientosOriginalesCantidadAjustada, value))
                {
                    _vencimientosOriginalesCantidadAjustada = value;
                    OnPropertyChanged("VencimientosOriginalesCantidadAjustada");
                }
            }
        }

        /// <summary>
        /// The setter stores into this field, but the getter below never reads it.
        /// </summary>
        private string _DisplayValue;
        [DataMember]
        public string DisplayValue
        {
            get
            {
                // Built on every read from Serie, Numero and Fecha_valor as "Serie / number  -
                // date", with the date in dd/MM/yyyy. When Globales.Extensores.EsFechaValida
                // rejects Fecha_valor, nothing follows the dash. For example, Serie "A" with a
                // null date gives "A / " plus the ToLong text of Numero plus "  -  ".
                return this.Serie + " / " + Globales.Extensores.ToLong(this.Numero) + "  -  " + (Globales.Extensores.EsFechaValida(this.Fecha_valor) ? Globales.Extensores.ToDateTime(this.Fecha_valor).ToString("dd/MM/yyyy") : "");
            }
            set
            {
                _DisplayValue = value;
                // Writing a value changes nothing the getter returns, yet it still raises a change
                // and marks the object Modified through OnPropertyChanged.
                OnPropertyChanged("DisplayValue");
            }
        }
        /// <summary>
        /// Starts true, and OnPropertyChanged sets it to false after every scalar change. Nothing
        /// in this class sets it back. It is not a DataMember, so it does not travel with the
        /// serialized object, and its own setter raises no notification.
        /// </summary>
        private bool _PuedeCerrar=true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        /// <summary>
        /// Codigo is the key. The setter guards it, while the other scalar properties only compare
        /// and notify.
        /// </summary>
        private long _codigo;
        [DataMember]
        public long Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // A key may change only while tracking is off or the object is in the Added
                    // state. For example, changing a tracked Unchanged object from 5 to 6 throws.
                    // Assigning the same value never reaches this check.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        /// <summary>
        /// Like every scalar setter here, this compares before assigning, so writing the current
        /// value raises no event, leaves the state alone and keeps PuedeCerrar as it is.
        /// </summary>
        private string _serie;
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
        private long _numero;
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
        private Nullable<byte> _tipo_documento;
        [DataMember]
        public Nullable<byte> Tipo_documento
        {
            get { return _tipo_documento; }
            set
            {
                if (_tipo_documento != value)
                {
                    _tipo_documento = value;
                    OnPropertyChanged("Tipo_documento");
                }
            }
        }
        private string _fk_cuenta_ordenante;
        [DataMember]
        public string Fk_cuenta_ordenante
        {
            get { return _fk_cuenta_ordenante; }
            set
            {
                if (_fk_cuenta_ordenante != value)
                {
                    // The previous key is recorded before anything changes, so the tracker can
                    // report the value the object was loaded with.
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_ordenante", _fk_cuenta_ordenante);
                    // While deserializing, the navigation is left alone. The serializer may set
                    // the reference and the key in any order, and clearing here would throw away a
                    // reference that was just restored.
                    if (!IsDeserializing)
                    {
                        // Setting the navigation to null runs FixupCuentas_banco_empresa, which
                        // re-enters this setter with null. For example, with the key "X" and the
                        // account's Codigo "X", setting "Y" first stores null through the nested
                        // call, and then the assignment below stores "Y", so two notifications are
                        // raised.
                        if (this.Cuentas_banco_empresa != null && this.Cuentas_banco_empresa.Codigo != value)
                        {
                            this.Cuentas_banco_empresa = null;
                        }
                    }
                    _fk_cuenta_ordenante = value;
                    OnPropertyChanged("Fk_cuenta_ordenante");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_operacion;
        [DataMember]
        public Nullable<System.DateTime> Fecha_operacion
        {
            get { return _fecha_operacion; }
            set
            {
                if (_fecha_operacion != value)
                {
                    _fecha_operacion = value;
                    OnPropertyChanged("Fecha_operacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_valor;
        [DataMember]
        public Nullable<System.DateTime> Fecha_valor
        {
            get { return _fecha_valor; }
            set
            {
                if (_fecha_valor != value)
                {
                    _fecha_valor = value;
                    OnPropertyChanged("Fecha_valor");
                }
            }
        }
        private Nullable<decimal> _importe_total_enviado;
        [DataMember]
        public Nullable<decimal> Importe_total_enviado
        {
            get { return _importe_total_enviado; }
            set
            {
                if (_importe_total_enviado != value)
                {
                    _importe_total_enviado = value;
                    OnPropertyChanged("Importe_total_enviado");
                }
            }
        }
        private Nullable<int> _num_total_efectos;
        [DataMember]
        public Nullable<int> Num_total_efectos
        {
            get { return _num_total_efectos; }
            set
            {
                if (_num_total_efectos != value)
                {
                    _num_total_efectos = value;
                    OnPropertyChanged("Num_total_efectos");
                }
            }
        }
        private byte _estado;
        [DataMember]
        public byte Estado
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
        private string _ruta_archivo;
        [DataMember]
        public string Ruta_archivo
        {
            get { return _ruta_archivo; }
            set
            {
                if (_ruta_archivo != value)
                {
                    _ruta_archivo = value;
                    OnPropertyChanged("Ruta_archivo");
                }
            }
        }
        private string _nombre_archivo;
        [DataMember]
        public string Nombre_archivo
        {
            get { return _nombre_archivo; }
            set
            {
                if (_nombre_archivo != value)
                {
                    _nombre_archivo = value;
                    OnPropertyChanged("Nombre_archivo");
                }
            }
        }
        private Nullable<int> _fk_seccion;
        [DataMember]
        public Nullable<int> Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    // Same pattern as Fk_cuenta_ordenante: record the old key, then drop a
                    // Seccione whose Codigo differs.
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    if (!IsDeserializing)
                    {
                        if (this.Seccione != null)
                        {
                            // Codigo is compared against the nullable value. Assigning null
                            // therefore always drops a loaded Seccione, and clearing it re-enters
                            // this setter through FixupSeccione before the final assignment.
                            if (this.Seccione.Codigo != value)
                            {
                                this.Seccione = null;
                            }
                        }
                    }
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private Nullable<int> _fk_campaña;
        [DataMember]
        public Nullable<int> Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    // Same key and navigation handling as Fk_seccion, here applied to Campañas.
                    ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña);
                    if (!IsDeserializing)
                    {
                        if (this.Campañas != null)
                        {
                            if (this.Campañas.Codigo != value)
                            {
                                this.Campañas = null;
                            }
                        }
                    }
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private string _descripcion;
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
        private Nullable<byte> _tipo_fecha;
        [DataMember]
        public Nullable<byte> Tipo_fecha
        {
            get { return _tipo_fecha; }
            set
            {
                if (_tipo_fecha != value)
                {
                    _tipo_fecha = value;
                    OnPropertyChanged("Tipo_fecha");
                }
            }
        }
        private string _concepto;
        [DataMember]
        public string Concepto
        {
            get { return _concepto; }
            set
            {
                if (_concepto != value)
                {
                    _concepto = value;
                    OnPropertyChanged("Concepto");
                }
            }
        }
        private Nullable<bool> _añadir_num_doc_a_concepto;
        [DataMember]
        public Nullable<bool> Añadir_num_doc_a_concepto
        {
            get { return _añadir_num_doc_a_concepto; }
            set
            {
                if (_añadir_num_doc_a_concepto != value)
                {
                    _añadir_num_doc_a_concepto = value;
                    OnPropertyChanged("Añadir_num_doc_a_concepto");
                }
            }
        }
        private string _msgId;
        [DataMember]
        public string MsgId
        {
            get { return _msgId; }
            set
            {
                if (_msgId != value)
                {
                    _msgId = value;
                    OnPropertyChanged("MsgId");
                }
            }
        }

        #endregion
        #region Navigation Properties
        /// <summary>
        /// Each reference navigation keeps its previous value long enough to pass it to its Fixup
        /// method. That method removes this object from the old target before linking the new one.
        /// </summary>
        private Campañas _campañas;

        [DataMember]
        [XmlIgnore]
        public Campañas Campañas
        {
            get { return _campañas; }
            set
            {
                // The fixup runs before the notification, so subscribers already see the updated
                // foreign key. Navigation changes use OnNavigationPropertyChanged, which on its
                // own does not alter the tracker state.
                if (!ReferenceEquals(_campañas, value))
                {
                    var previousValue = _campañas;
                    _campañas = value;
                    FixupCampañas(previousValue);
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }
        private Cuentas_banco_empresa _cuentas_banco_empresa;

        [DataMember]
        [XmlIgnore]
        public Cuentas_banco_empresa Cuentas_banco_empresa
        {
            get { return _cuentas_banco_empresa; }
            set
            {
                if (!ReferenceEquals(_cuentas_banco_empresa, value))
                {
                    var previousValue = _cuentas_banco_empresa;
                    _cuentas_banco_empresa = value;
                    FixupCuentas_banco_empresa(previousValue);
                    OnNavigationPropertyChanged("Cuentas_banco_empresa");
                }
            }
        }
        private Seccione _seccione;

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
        /// This is a single dependent object rather than a parent. Its fixup also ties the
        /// dependent's cascade-delete handler to this header's tracker.
        /// </summary>
        private Sepa_archivo_csb _sepa_archivo_csb;

        [DataMember]
        [XmlIgnore]
        public Sepa_archivo_csb Sepa_archivo_csb
        {
            get { return _sepa_archivo_csb; }
            set
            {
                if (!ReferenceEquals(_sepa_archivo_csb, value))
                {
                    var previousValue = _sepa_archivo_csb;
                    _sepa_archivo_csb = value;
                    FixupSepa_archivo_csb(previousValue);
                    OnNavigationPropertyChanged("Sepa_archivo_csb");
                }
            }
        }
        /// <summary>
        /// This collection drives the association fixup, unlike
        /// VencimientosOriginalesCantidadAjustada.
        /// </summary>
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos
        {
            get
            {
                if (_cartera_vencimientos == null)
                {
                    // The new collection is hooked to Fixupcartera_vencimientos at once, so every
                    // add or remove sets the item's back-reference and is recorded by the tracker.
                    _cartera_vencimientos = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                }
                return _cartera_vencimientos;
            }
            set
            {
                if (!ReferenceEquals(_cartera_vencimientos, value))
                {
                    // Replacing the whole collection is allowed only while tracking is off. After
                    // deserialization, OnDeserializedMethod turns tracking on, so code that
                    // replaces the collection later throws.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The handler moves from the old collection to the new one, so only the
                    // current instance triggers fixups. Items already inside the assigned
                    // collection are not fixed up. Only later changes are.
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

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Added and Deleted are kept as they are, because an Added object must stay an insert and
        /// a Deleted one a delete. Unchanged or Modified becomes Modified. After notifying, it
        /// clears PuedeCerrar.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            this.PuedeCerrar =false;
        }

        /// <summary>
        /// Raises the event only. Navigation changes mark the object Modified only through the
        /// foreign-key setters that the fixups call.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// An explicit interface implementation, so callers must go through INotifyPropertyChanged
        /// to subscribe. All notifications flow into the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and hooked at once to HandleObjectStateChanging, so a
                // delete clears the navigations even if no tracker was ever assigned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Only HandleObjectStateChanging moves to the new tracker. Other subscriptions on
                // the old tracker stay with it, such as the HandleCascadeDelete added in
                // FixupSepa_archivo_csb.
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
            // Clearing the navigations runs every fixup. This removes the header from its parents'
            // collections, nulls its foreign keys and detaches its dependents.
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Every fixup and
        /// foreign-key setter checks it to skip relinking while the graph is half built.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Tracking starts as soon as an instance is deserialized, so every later edit is
            // recorded, and replacing cartera_vencimientos is no longer allowed.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
                // Each null assignment goes through its setter and fixup. For Sepa_archivo_csb,
                // that may mark the detached dependent as deleted when tracking is on.
                this.Campañas = null;
                this.Cuentas_banco_empresa = null;
                this.Seccione = null;
                this.Sepa_archivo_csb = null;
                this.cartera_vencimientos.Clear();
        }

        #endregion
        #region Association Fixup

        /// <summary>
        /// Keeps both sides of the link consistent. It leaves the previous parent's Sepa_cabecera
        /// collection, joins the new one, copies the parent's Codigo into Fk_campaña, and records
        /// the original reference. When skipKeys is true, a null navigation leaves Fk_campaña
        /// untouched.
        /// </summary>
        private void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Sepa_cabecera.Contains(this))
            {
                previousValue.Sepa_cabecera.Remove(this);
            }
            if (this.Campañas != null)
            {
                this.Campañas.Sepa_cabecera.Add(this);
                // The copied key equals Campañas.Codigo, so the Fk_campaña setter does not clear
                // the navigation that was just set.
                this.Fk_campaña = this.Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                this.Fk_campaña = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Switching back to the recorded original undoes the change. For example, going
                // from A to B records A, and going back to A finds A stored and removes the entry,
                // so no change is reported.
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas")
                    && ChangeTracker.OriginalValues["Campañas"] == this.Campañas)
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                // A newly linked parent starts tracking too, so its own edits are recorded along
                // with this object's.
                if (this.Campañas != null && !this.Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Campañas.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps as FixupCampañas, for the company bank account and Fk_cuenta_ordenante.
        /// </summary>
        private void FixupCuentas_banco_empresa(Cuentas_banco_empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Sepa_cabecera.Contains(this))
            {
                previousValue.Sepa_cabecera.Remove(this);
            }
            if (this.Cuentas_banco_empresa != null)
            {
                this.Cuentas_banco_empresa.Sepa_cabecera.Add(this);
                this.Fk_cuenta_ordenante = this.Cuentas_banco_empresa.Codigo;
            }
            else if (!skipKeys)
            {
                this.Fk_cuenta_ordenante = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Cuentas_banco_empresa")
                    && ChangeTracker.OriginalValues["Cuentas_banco_empresa"] == this.Cuentas_banco_empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Cuentas_banco_empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cuentas_banco_empresa", previousValue);
                }
                if (this.Cuentas_banco_empresa != null && !this.Cuentas_banco_empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Cuentas_banco_empresa.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps as FixupCampañas, for Seccione and Fk_seccion.
        /// </summary>
        private void FixupSeccione(Seccione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Sepa_cabecera.Contains(this))
            {
                previousValue.Sepa_cabecera.Remove(this);
            }
            if (this.Seccione != null)
            {
                this.Seccione.Sepa_cabecera.Add(this);
                this.Fk_seccion = this.Seccione.Codigo;
            }
            else if (!skipKeys)
            {
                this.Fk_seccion = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione")
                    && ChangeTracker.OriginalValues["Seccione"] == this.Seccione)
                {
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                if (this.Seccione != null && !this.Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Seccione.StartTracking();
                }
            }
        }
        private void FixupSepa_archivo_csb(Sepa_archivo_csb previousValue)
        {
            // The cascade-delete handler moves from the old dependent to the new one before the
            // IsDeserializing check. The subscription therefore exists even for a graph that is
            // being deserialized, and deleting this header notifies the current Sepa_archivo_csb.
            if (previousValue != null)
            {
                ChangeTracker.ObjectStateChanging -= previousValue.HandleCascadeDelete;
            }

            if (this.Sepa_archivo_csb != null)
            {
                ChangeTracker.ObjectStateChanging += this.Sepa_archivo_csb.HandleCascadeDelete;
            }
            if (IsDeserializing)
            {
                return;
            }
            // The old dependent's back-reference is cleared only if it still points to this
            // header. It may already have been moved to another one.
            if (previousValue != null && ReferenceEquals(previousValue.Sepa_cabecera, this))
            {
                previousValue.Sepa_cabecera = null;
            }
            if (this.Sepa_archivo_csb != null)
            {
                this.Sepa_archivo_csb.Sepa_cabecera = this;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Sepa_archivo_csb")
                    && ChangeTracker.OriginalValues["Sepa_archivo_csb"] == this.Sepa_archivo_csb)
                {
                    ChangeTracker.OriginalValues.Remove("Sepa_archivo_csb");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Sepa_archivo_csb", previousValue);
                    // A replaced dependent that is not new is marked deleted, because in this
                    // one-to-one link it cannot exist without its header. An Added dependent is
                    // only detached, since it was never saved.
                    if (previousValue != null && previousValue.ChangeTracker.State != ObjectState.Added)
                    {
                        previousValue.MarkAsDeleted();
                    }
                }
                if (this.Sepa_archivo_csb != null && !this.Sepa_archivo_csb.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Sepa_archivo_csb.StartTracking();
                }
            }
        }
        /// <summary>
        /// Handles collection events: Add gives NewItems, Remove gives OldItems, and Replace gives
        /// both. Each new item points back to this header and is recorded as an addition. Each
        /// removed item loses its back-reference and is recorded as a removal.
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
                    item.Sepa_cabecera = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // Items join tracking when they are added, so a child created
                            // untracked starts tracking as soon as it is attached.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    // The item is detached only if it still points to this header, so an item
                    // already moved to another header keeps its new owner.
                    if (ReferenceEquals(item.Sepa_cabecera, this))
                    {
                        item.Sepa_cabecera = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }
        }

        #endregion
    }
}
