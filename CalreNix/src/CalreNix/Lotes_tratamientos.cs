/*
 * Represents one record of this entity with self-tracking of changes: key, scalar and foreign-key
 * values, plus eight references to related Almacene, Unidade, User, Movimiento and Articulo
 * objects. Scalar setters raise PropertyChanged, move the tracker from Unchanged to Modified and
 * clear PuedeCerrar. Foreign-key setters also record the old key and drop a loaded reference whose
 * key no longer matches. Reference setters run a Fixup method that moves this object between the
 * related objects' collections, copies the related key into the matching foreign key and records
 * the old reference. During deserialization the fixups are skipped, and tracking is switched on
 * once deserialization ends.
 */
namespace CalreNix {
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, which these
    /// two-way links need: this object sits inside collections of the objects it points to.
    /// KnownType lists the types reachable through the reference properties.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Almacene))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Unidade))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(User))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Movimiento))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Articulo))]
    public class Lotes_tratamientos : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged after every scalar or key change.
        /// It is not a data member, so serialization does not carry it, and its setter raises no
        /// notification.
        /// </summary>
        private bool _PuedeCerrar = true;
        
        public bool PuedeCerrar {
            get {
                return this._PuedeCerrar;
            }
            set {
                this._PuedeCerrar = value;
            }
        }
        private global::System.Guid _id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Id {
            get {
                return _id;
            }
            set {
                if (_id != value) {
                    // The key can be changed freely while tracking is off or while the object is
                    // still Added. Once a tracked object is Unchanged, Modified or Deleted, any
                    // new Id throws and the field stays as it was.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added) {
                        throw new global::System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_hora;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_hora {
            get {
                return _fecha_hora;
            }
            set {
                // For nullable values, != is the lifted comparison: null to null counts as equal
                // and raises nothing, while null to a value counts as a change. Plain scalar
                // properties like this one record no original value; only the foreign keys and
                // references do.
                if (_fecha_hora != value) {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private global::System.Nullable<int> _fk_usuario;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Fk_usuario {
            get {
                return _fk_usuario;
            }
            set {
                if (_fk_usuario != value) {
                    // Records the value before the change under the property name, so the tracker
                    // can report what the key was.
                    ChangeTracker.RecordOriginalValue("Fk_usuario", _fk_usuario);
                    // While the serializer fills members in, the reference may not have been set
                    // yet, so the key is taken as it is and no reference is dropped.
                    if (!IsDeserializing) {
                        // Example: User.Codigo is 3 and Fk_usuario is set to 5. User becomes null,
                        // and FixupUser sets Fk_usuario to null through this setter (User is null
                        // by then, so nothing recurses). Control then returns here and _fk_usuario
                        // ends as 5, with User left null.
                        if ((this.User != null) 
                                    && (this.User.Codigo != value)) {
                            this.User = null;
                        }
                    }
                    _fk_usuario = value;
                    OnPropertyChanged("Fk_usuario");
                }
            }
        }
        private global::System.Nullable<decimal> _cantidad_lote;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cantidad_lote {
            get {
                return _cantidad_lote;
            }
            set {
                if (_cantidad_lote != value) {
                    _cantidad_lote = value;
                    OnPropertyChanged("Cantidad_lote");
                }
            }
        }
        private string _fk_almacen_tra;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_almacen_tra {
            get {
                return _fk_almacen_tra;
            }
            set {
                if (_fk_almacen_tra != value) {
                    ChangeTracker.RecordOriginalValue("Fk_almacen_tra", _fk_almacen_tra);
                    if (!IsDeserializing) {
                        // Fk_almacen_tra is the key behind Almacene, not Almacene1. A string
                        // mismatch, including a null on either side, drops the reference.
                        if (Almacene != null && Almacene.Codigo != value) {
                            Almacene = null;
                        }
                    }
                    _fk_almacen_tra = value;
                    OnPropertyChanged("Fk_almacen_tra");
                }
            }
        }
        private string _fk_articulo_tra;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_articulo_tra {
            get {
                return _fk_articulo_tra;
            }
            set {
                if (_fk_articulo_tra != value) {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_tra", _fk_articulo_tra);
                    if (!IsDeserializing) {
                        // Fk_articulo_tra belongs to Articulo; Fk_articulo belongs to Articulo1.
                        if (Articulo != null && Articulo.Codigo != value) {
                            Articulo = null;
                        }
                    }
                    _fk_articulo_tra = value;
                    OnPropertyChanged("Fk_articulo_tra");
                }
            }
        }
        private string _lote_tra;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lote_tra {
            get {
                return _lote_tra;
            }
            set {
                if (_lote_tra != value) {
                    _lote_tra = value;
                    OnPropertyChanged("Lote_tra");
                }
            }
        }
        private global::System.Nullable<decimal> _dosis;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Dosis {
            get {
                return _dosis;
            }
            set {
                if (_dosis != value) {
                    _dosis = value;
                    OnPropertyChanged("Dosis");
                }
            }
        }
        private global::System.Nullable<decimal> _cantidad;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cantidad {
            get {
                return _cantidad;
            }
            set {
                if (_cantidad != value) {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private global::System.Nullable<short> _fk_unidad_dosis;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> Fk_unidad_dosis {
            get {
                return _fk_unidad_dosis;
            }
            set {
                if (_fk_unidad_dosis != value) {
                    ChangeTracker.RecordOriginalValue("Fk_unidad_dosis", _fk_unidad_dosis);
                    if (!IsDeserializing) {
                        // The dosis unit key is paired with Unidade1, and the cantidad unit key
                        // with Unidade.
                        if (Unidade1 != null && Unidade1.Codigo != value) {
                            Unidade1 = null;
                        }
                    }
                    _fk_unidad_dosis = value;
                    OnPropertyChanged("Fk_unidad_dosis");
                }
            }
        }
        private global::System.Nullable<short> _fk_unidad_cantidad;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> Fk_unidad_cantidad {
            get {
                return _fk_unidad_cantidad;
            }
            set {
                if (_fk_unidad_cantidad != value) {
                    ChangeTracker.RecordOriginalValue("Fk_unidad_cantidad", _fk_unidad_cantidad);
                    if (!IsDeserializing) {
                        // When the reference is dropped, FixupUnidade clears this key, and then
                        // this setter writes the new value over it.
                        if ((this.Unidade != null) 
                                    && (this.Unidade.Codigo != value)) {
                            this.Unidade = null;
                        }
                    }
                    _fk_unidad_cantidad = value;
                    OnPropertyChanged("Fk_unidad_cantidad");
                }
            }
        }
        private global::System.Nullable<decimal> _precio;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Precio {
            get {
                return _precio;
            }
            set {
                if (_precio != value) {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private global::System.Nullable<decimal> _importe;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Importe {
            get {
                return _importe;
            }
            set {
                if (_importe != value) {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }
        private string _fk_articulo;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_articulo {
            get {
                return _fk_articulo;
            }
            set {
                if (_fk_articulo != value) {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing) {
                        // Compares against Articulo1, the reference that FixupArticulo1 keeps in
                        // step with this key.
                        if (Articulo1 != null && Articulo1.Codigo != value) {
                            Articulo1 = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _lote;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lote {
            get {
                return _lote;
            }
            set {
                if (_lote != value) {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        private global::System.Nullable<global::System.Guid> _fk_movimiento;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> Fk_movimiento {
            get {
                return _fk_movimiento;
            }
            set {
                if (_fk_movimiento != value) {
                    ChangeTracker.RecordOriginalValue("Fk_movimiento", _fk_movimiento);
                    if (!IsDeserializing) {
                        // Movimiento is matched by its Guid Id rather than a Codigo. The
                        // comparison is lifted, so a null key also drops a loaded Movimiento.
                        if ((this.Movimiento != null) 
                                    && (this.Movimiento.Id != value)) {
                            this.Movimiento = null;
                        }
                    }
                    _fk_movimiento = value;
                    OnPropertyChanged("Fk_movimiento");
                }
            }
        }
        private string _observaciones;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Observaciones {
            get {
                return _observaciones;
            }
            set {
                if (_observaciones != value) {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _fk_almacen;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_almacen {
            get {
                return _fk_almacen;
            }
            set {
                if (_fk_almacen != value) {
                    ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen);
                    if (!IsDeserializing) {
                        // Almacene1 owns Fk_almacen, and this object is kept in
                        // Almacene1.Lotes_tratamientos1.
                        if (Almacene1 != null && Almacene1.Codigo != value) {
                            Almacene1 = null;
                        }
                    }
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        /// <summary>
        /// Not nullable, so a new instance starts at 0. No reference property is tied to it, so no
        /// original value is recorded.
        /// </summary>
        private int _fk_centro;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Fk_centro {
            get {
                return _fk_centro;
            }
            set {
                if (_fk_centro != value) {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private global::System.Nullable<long> _numero;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> Numero {
            get {
                return _numero;
            }
            set {
                if (_numero != value) {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private string _fk_serie;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_serie {
            get {
                return _fk_serie;
            }
            set {
                if (_fk_serie != value) {
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_hora_real;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_hora_real {
            get {
                return _fecha_hora_real;
            }
            set {
                if (_fecha_hora_real != value) {
                    _fecha_hora_real = value;
                    OnPropertyChanged("Fecha_hora_real");
                }
            }
        }
        private Almacene _almacene;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Almacene Almacene {
            get {
                return _almacene;
            }
            set {
                // Only a different instance runs the fixup. Assigning the same object again does
                // nothing, while another instance with an equal Codigo still does.
                if (!ReferenceEquals(_almacene, value)) {
                    var previousValue = this._almacene;
                    this._almacene = value;
                    // The field is assigned before the fixup runs, so the fixup reads the new
                    // reference from the property and gets the old one only through previousValue.
                    FixupAlmacene(previousValue);
                    // This raises only the notification. The Modified state and PuedeCerrar change
                    // come from the foreign-key setter called by the fixup, and only when the key
                    // value actually changes.
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Almacene Almacene1 {
            get {
                return _almacene1;
            }
            set {
                if (!ReferenceEquals(_almacene1, value)) {
                    var previousValue = this._almacene1;
                    this._almacene1 = value;
                    // FixupAlmacene1 updates Fk_almacen and the Lotes_tratamientos1 collection,
                    // not the ones used by Almacene.
                    FixupAlmacene1(previousValue);
                    OnNavigationPropertyChanged("Almacene1");
                }
            }
        }
        private Unidade _unidade;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Unidade Unidade {
            get {
                return _unidade;
            }
            set {
                if (!ReferenceEquals(_unidade, value)) {
                    var previousValue = this._unidade;
                    this._unidade = value;
                    // FixupUnidade writes Fk_unidad_cantidad.
                    FixupUnidade(previousValue);
                    OnNavigationPropertyChanged("Unidade");
                }
            }
        }
        private Unidade _unidade1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Unidade Unidade1 {
            get {
                return _unidade1;
            }
            set {
                if (!ReferenceEquals(_unidade1, value)) {
                    var previousValue = this._unidade1;
                    this._unidade1 = value;
                    // FixupUnidade1 writes Fk_unidad_dosis and uses the Lotes_tratamientos1
                    // collection of Unidade.
                    FixupUnidade1(previousValue);
                    OnNavigationPropertyChanged("Unidade1");
                }
            }
        }
        private User _user;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public User User {
            get {
                return _user;
            }
            set {
                if (!ReferenceEquals(_user, value)) {
                    var previousValue = this._user;
                    this._user = value;
                    // FixupUser copies User.Codigo into Fk_usuario, or clears it when User is
                    // null.
                    FixupUser(previousValue);
                    OnNavigationPropertyChanged("User");
                }
            }
        }
        private Movimiento _movimiento;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Movimiento Movimiento {
            get {
                return _movimiento;
            }
            set {
                if (!ReferenceEquals(_movimiento, value)) {
                    var previousValue = this._movimiento;
                    this._movimiento = value;
                    // FixupMovimiento copies Movimiento.Id into Fk_movimiento.
                    FixupMovimiento(previousValue);
                    OnNavigationPropertyChanged("Movimiento");
                }
            }
        }
        private Articulo _articulo;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Articulo Articulo {
            get {
                return _articulo;
            }
            set {
                if (!ReferenceEquals(_articulo, value)) {
                    var previousValue = this._articulo;
                    this._articulo = value;
                    // FixupArticulo writes Fk_articulo_tra; Articulo1 below writes Fk_articulo.
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Articulo Articulo1 {
            get {
                return _articulo1;
            }
            set {
                if (!ReferenceEquals(_articulo1, value)) {
                    var previousValue = this._articulo1;
                    this._articulo1 = value;
                    FixupArticulo1(previousValue);
                    OnNavigationPropertyChanged("Articulo1");
                }
            }
        }
        /// <summary>
        /// Called by every scalar and key setter, but only after the field has changed, so
        /// unchanged assignments never reach it.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) {
            // An Added object stays Added and a Deleted one stays Deleted. Only Unchanged, or an
            // already Modified object, ends up Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null) {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
                    // Runs even when there are no subscribers, so any change that reaches
                    // OnPropertyChanged leaves PuedeCerrar false.
                    PuedeCerrar = false;
        }
        
        /// <summary>
        /// Reference changes only notify here. The state moves to Modified only if the fixup
        /// changes a foreign key.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName) {
            if (_propertyChanged != null) {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so callers must go through the INotifyPropertyChanged interface
        /// to subscribe.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
            add {
                _propertyChanged += value;
            }
            remove {
                _propertyChanged -= value;
            }
        }
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public ObjectChangeTracker ChangeTracker {
            get {
                // Created lazily on first access, so every code path that touches ChangeTracker
                // (including the setters) gets a tracker already wired to
                // HandleObjectStateChanging.
                if ((this._changeTracker == null)) {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += new global::System.EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
                return this._changeTracker;
            }
            set {
                if ((this._changeTracker != null)) {
                    // Removing with a new delegate instance works because delegate equality
                    // compares target and method, so the old tracker stops calling back into this
                    // object.
                    this._changeTracker.ObjectStateChanging -= new global::System.EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
                this._changeTracker = value;
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging += new global::System.EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
            }
        }
        
        /// <summary>
        /// When the tracker moves to Deleted, every reference is set to null. Through the fixups,
        /// that takes this object out of the related collections and clears the foreign keys.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            if (e.NewState == ObjectState.Deleted) {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True between the serializer's OnDeserializing and OnDeserialized callbacks. While true,
        /// the fixups return at once and the foreign-key setters keep the reference they find.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context) {
            // Set before any member is read, so the setters the serializer calls do not rewire
            // collections or drop references halfway through.
            IsDeserializing = true;
        }
        
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context) {
            IsDeserializing = false;
            // Turned on only after every member has been restored, so setting members during
            // deserialization is not checked by the Id key rule.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Matches the ObjectStateChanging handler signature, so it can be subscribed to another
        /// object's tracker. When that object moves to Deleted, this one is marked deleted too.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e) {
            if (e.NewState == ObjectState.Deleted) {
                this.MarkAsDeleted();
            }
        }
        /// <summary>
        /// Each assignment goes through its property setter, so each reference's fixup runs. Every
        /// foreign key that has a reference is cleared, and this object leaves the related
        /// collections.
        /// </summary>
        protected virtual void ClearNavigationProperties() {
            this.Almacene = null;
            this.Almacene1 = null;
            this.Unidade = null;
            this.Unidade1 = null;
            this.User = null;
            this.Movimiento = null;
            this.Articulo = null;
            this.Articulo1 = null;
        }
        /// <summary>
        /// Keeps Almacene, Fk_almacen_tra and Almacene.Lotes_tratamientos in step after the
        /// reference changes. skipKeys set to true would leave the key as it is when the reference
        /// is cleared, but every call in this class omits it.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false) {
            // While deserializing, the collections and keys come from the stream, so no rewiring
            // is done.
            if (IsDeserializing) {
                return;
            }
            // Only removes when present, so clearing a reference that was never added to the old
            // collection does nothing to it.
            if ((previousValue != null) && previousValue.Lotes_tratamientos.Contains(this)) {
                previousValue.Lotes_tratamientos.Remove(this);
            }
            if ((this.Almacene != null)) {
                this.Almacene.Lotes_tratamientos.Add(this);
                // Example: assigning an Almacene with Codigo "A1" sets Fk_almacen_tra to "A1". The
                // key setter then sees a matching Codigo and keeps the reference.
                Fk_almacen_tra = this.Almacene.Codigo;
            }
            else if (!skipKeys) {
                // Clearing the reference also sets the key to null. The key setter finds Almacene
                // already null, so it does not recurse.
                Fk_almacen_tra = default(string);
            }
            if (ChangeTracker.ChangeTrackingEnabled) {
                // Example: the reference goes from A to B, so A is recorded. If it then goes back
                // to A, the stored value equals the current reference and the entry is removed, so
                // the reference no longer reads as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene") 
                            && (ChangeTracker.OriginalValues["Almacene"] == this.Almacene)) {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                } else {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                if ((this.Almacene != null) 
                            && (this.Almacene.ChangeTracker.ChangeTrackingEnabled == false)) {
                    // A newly attached related object that is not yet tracked starts tracking, so
                    // its later changes are recorded as well.
                    this.Almacene.StartTracking();
                }
            }
        }
        
        
        /// <summary>
        /// Same steps as FixupAlmacene, but for Almacene1, its Lotes_tratamientos1 collection and
        /// Fk_almacen, with the original value stored under "Almacene1".
        /// </summary>
        private void FixupAlmacene1(Almacene previousValue, bool skipKeys = false) {
            if (IsDeserializing) {
                return;
            }
            if ((previousValue != null) && previousValue.Lotes_tratamientos1.Contains(this)) {
                previousValue.Lotes_tratamientos1.Remove(this);
            }
            if ((Almacene1 != null)) {
                Almacene1.Lotes_tratamientos1.Add(this);
                Fk_almacen = Almacene1.Codigo;
            }
            else if (!skipKeys) {
                Fk_almacen = default(string);
            }
            if (ChangeTracker.ChangeTrackingEnabled) {
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene1") 
                            && (ChangeTracker.OriginalValues["Almacene1"] == Almacene1)) {
                    ChangeTracker.OriginalValues.Remove("Almacene1");
                } else {
                    ChangeTracker.RecordOriginalValue("Almacene1", previousValue);
                }
                if ((Almacene1 != null) 
                            && (Almacene1.ChangeTracker.ChangeTrackingEnabled == false)) {
                    Almacene1.StartTracking();
                }
            }
        }
        
        
        /// <summary>
        /// Same pattern for Unidade: this object goes into Unidade.Lotes_tratamientos, and
        /// Unidade.Codigo is copied into Fk_unidad_cantidad (null when Unidade is cleared).
        /// </summary>
        private void FixupUnidade(Unidade previousValue, bool skipKeys = false) {
            if (IsDeserializing) {
                return;
            }
            if ((previousValue != null) && previousValue.Lotes_tratamientos.Contains(this)) {
                previousValue.Lotes_tratamientos.Remove(this);
            }
            if ((this.Unidade != null)) {
                this.Unidade.Lotes_tratamientos.Add(this);
                Fk_unidad_cantidad = this.Unidade.Codigo;
            }
            else if (!skipKeys) {
                Fk_unidad_cantidad = default(System.Nullable<short>);
            }
            if (ChangeTracker.ChangeTrackingEnabled) {
                if (ChangeTracker.OriginalValues.ContainsKey("Unidade") 
                            && (ChangeTracker.OriginalValues["Unidade"] == this.Unidade)) {
                    ChangeTracker.OriginalValues.Remove("Unidade");
                } else {
                    ChangeTracker.RecordOriginalValue("Unidade", previousValue);
                }
                if ((this.Unidade != null) 
                            && (this.Unidade.ChangeTracker.ChangeTrackingEnabled == false)) {
                    this.Unidade.StartTracking();
                }
            }
        }
        
        
        /// <summary>
        /// Same pattern for Unidade1, using Lotes_tratamientos1 and Fk_unidad_dosis. Both unit
        /// references can point to the same Unidade, and this object then appears in both of its
        /// collections.
        /// </summary>
        private void FixupUnidade1(Unidade previousValue, bool skipKeys = false) {
            if (IsDeserializing) {
                return;
            }
            if ((previousValue != null) && previousValue.Lotes_tratamientos1.Contains(this)) {
                previousValue.Lotes_tratamientos1.Remove(this);
            }
            if ((Unidade1 != null)) {
                Unidade1.Lotes_tratamientos1.Add(this);
                Fk_unidad_dosis = Unidade1.Codigo;
            }
            else if (!skipKeys) {
                Fk_unidad_dosis = default(System.Nullable<short>);
            }
            if (ChangeTracker.ChangeTrackingEnabled) {
                if (ChangeTracker.OriginalValues.ContainsKey("Unidade1") 
                            && (ChangeTracker.OriginalValues["Unidade1"] == Unidade1)) {
                    ChangeTracker.OriginalValues.Remove("Unidade1");
                } else {
                    ChangeTracker.RecordOriginalValue("Unidade1", previousValue);
                }
                if ((Unidade1 != null) 
                            && (Unidade1.ChangeTracker.ChangeTrackingEnabled == false)) {
                    Unidade1.StartTracking();
                }
            }
        }
        
        
        /// <summary>
        /// Same pattern for User: Fk_usuario gets User.Codigo, and this object joins
        /// User.Lotes_tratamientos.
        /// </summary>
        private void FixupUser(User previousValue, bool skipKeys = false) {
            if (IsDeserializing) {
                return;
            }
            if ((previousValue != null) && previousValue.Lotes_tratamientos.Contains(this)) {
                previousValue.Lotes_tratamientos.Remove(this);
            }
            if ((this.User != null)) {
                this.User.Lotes_tratamientos.Add(this);
                Fk_usuario = this.User.Codigo;
            }
            else if (!skipKeys) {
                Fk_usuario = default(System.Nullable<int>);
            }
            if (ChangeTracker.ChangeTrackingEnabled) {
                if (ChangeTracker.OriginalValues.ContainsKey("User") 
                            && (ChangeTracker.OriginalValues["User"] == this.User)) {
                    ChangeTracker.OriginalValues.Remove("User");
                } else {
                    ChangeTracker.RecordOriginalValue("User", previousValue);
                }
                if ((this.User != null) 
                            && (this.User.ChangeTracker.ChangeTrackingEnabled == false)) {
                    this.User.StartTracking();
                }
            }
        }
        
        
        /// <summary>
        /// Same pattern for Movimiento, keyed by its Guid Id. Clearing the reference sets
        /// Fk_movimiento to null rather than Guid.Empty.
        /// </summary>
        private void FixupMovimiento(Movimiento previousValue, bool skipKeys = false) {
            if (IsDeserializing) {
                return;
            }
            if ((previousValue != null) && previousValue.Lotes_tratamientos.Contains(this)) {
                previousValue.Lotes_tratamientos.Remove(this);
            }
            if ((this.Movimiento != null)) {
                this.Movimiento.Lotes_tratamientos.Add(this);
                Fk_movimiento = this.Movimiento.Id;
            }
            else if (!skipKeys) {
                Fk_movimiento = default(global::System.Nullable<global::System.Guid>);
            }
            if (ChangeTracker.ChangeTrackingEnabled) {
                if (ChangeTracker.OriginalValues.ContainsKey("Movimiento") 
                            && (ChangeTracker.OriginalValues["Movimiento"] == this.Movimiento)) {
                    ChangeTracker.OriginalValues.Remove("Movimiento");
                } else {
                    ChangeTracker.RecordOriginalValue("Movimiento", previousValue);
                }
                if ((this.Movimiento != null) 
                            && (this.Movimiento.ChangeTracker.ChangeTrackingEnabled == false)) {
                    this.Movimiento.StartTracking();
                }
            }
        }
        
        
        /// <summary>
        /// Same pattern for Articulo and Fk_articulo_tra. The original value is stored under
        /// "Articulo", separate from Articulo1's entry.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false) {
            if (IsDeserializing) {
                return;
            }
            if ((previousValue != null) && previousValue.Lotes_tratamientos.Contains(this)) {
                previousValue.Lotes_tratamientos.Remove(this);
            }
            if ((this.Articulo != null)) {
                this.Articulo.Lotes_tratamientos.Add(this);
                Fk_articulo_tra = this.Articulo.Codigo;
            }
            else if (!skipKeys) {
                Fk_articulo_tra = default(string);
            }
            if (ChangeTracker.ChangeTrackingEnabled) {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo") 
                            && (ChangeTracker.OriginalValues["Articulo"] == this.Articulo)) {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                } else {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if ((this.Articulo != null) 
                            && (this.Articulo.ChangeTracker.ChangeTrackingEnabled == false)) {
                    this.Articulo.StartTracking();
                }
            }
        }
        
        
        /// <summary>
        /// Same pattern for Articulo1, its Lotes_tratamientos1 collection and Fk_articulo. This is
        /// the last of the eight fixups that ClearNavigationProperties triggers on delete.
        /// </summary>
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false) {
            if (IsDeserializing) {
                return;
            }
            if ((previousValue != null) && previousValue.Lotes_tratamientos1.Contains(this)) {
                previousValue.Lotes_tratamientos1.Remove(this);
            }
            if ((Articulo1 != null)) {
                Articulo1.Lotes_tratamientos1.Add(this);
                Fk_articulo = Articulo1.Codigo;
            }
            else if (!skipKeys) {
                Fk_articulo = default(string);
            }
            if (ChangeTracker.ChangeTrackingEnabled) {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo1") 
                            && (ChangeTracker.OriginalValues["Articulo1"] == Articulo1)) {
                    ChangeTracker.OriginalValues.Remove("Articulo1");
                } else {
                    ChangeTracker.RecordOriginalValue("Articulo1", previousValue);
                }
                if ((Articulo1 != null) 
                            && (Articulo1.ChangeTracker.ChangeTrackingEnabled == false)) {
                    Articulo1.StartTracking();
                }
            }
        }
    }
}
