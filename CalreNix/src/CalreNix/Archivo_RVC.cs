/*
 * Holds one record with text, decimal, date, flag and GUID fields, plus links to four parent
 * objects (Almacene, Campañas, Articulo, Centro), each mirrored by a key field. Each field setter
 * raises PropertyChanged and moves the attached ObjectChangeTracker to Modified. The key setters
 * also record original values and drop a linked parent whose Codigo no longer matches. Each parent
 * setter runs a Fixup method that moves this record between the parents' Archivo_RVC collections
 * and copies the parent's Codigo into the key field. Deserialization callbacks switch off this
 * syncing while data streams in, then turn tracking on.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer keep object identity, so the cycle between
    /// this record and each parent's Archivo_RVC collection serializes without duplication. The
    /// KnownType entries let the four parent types appear in the graph.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Centro))]
    public class Archivo_RVC: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on any field change. Nothing in
        /// this class sets it back to true, so only outside code can restore it.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar {
            get {
                return _PuedeCerrar;
            }
            set {
                // Unlike the data fields, this flag raises no PropertyChanged and does not touch
                // the tracker state.
                if (_PuedeCerrar != value)
                {
                    _PuedeCerrar = value;
                }
            }
        }
    
    	#region Primitive Properties
    
        /// <summary>
        /// Acts as the object's key: once tracking is on, it may only change while the object is in
        /// the Added state.
        /// </summary>
        [DataMember]
        public string Codigo
        {
            get { return _Codigo; }
            set
            {
                if (_Codigo != value)
                {
                    // Reading ChangeTracker here creates a tracker on first use, so this check
                    // never sees null. An untracked object or a new Added one can set its key
                    // freely; any other tracked state throws before the field changes.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _Codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _Codigo;
        /// <summary>
        /// Plain fields share one pattern: the inequality guard skips the write and the
        /// notification when the same value is assigned again, so repeated assignments do not mark
        /// the object Modified.
        /// </summary>
        [DataMember]
        public string Codigo_interno
        {
            get { return _Codigo_interno; }
            set
            {
                if (_Codigo_interno != value)
                {
                    _Codigo_interno = value;
                    OnPropertyChanged("Codigo_interno");
                }
            }
        }
        private string _Codigo_interno;
        [DataMember]
        public string Bodega
        {
            get { return _Bodega; }
            set
            {
                if (_Bodega != value)
                {
                    _Bodega = value;
                    OnPropertyChanged("Bodega");
                }
            }
        }
        private string _Bodega;
        [DataMember]
        public string NIF
        {
            get { return _NIF; }
            set
            {
                if (_NIF != value)
                {
                    _NIF = value;
                    OnPropertyChanged("NIF");
                }
            }
        }
        private string _NIF;
        [DataMember]
        public string Variedad
        {
            get { return _Variedad; }
            set
            {
                if (_Variedad != value)
                {
                    _Variedad = value;
                    OnPropertyChanged("Variedad");
                }
            }
        }
        private string _Variedad;
        [DataMember]
        public string Aptitud
        {
            get { return _Aptitud; }
            set
            {
                if (_Aptitud != value)
                {
                    _Aptitud = value;
                    OnPropertyChanged("Aptitud");
                }
            }
        }
        private string _Aptitud;
        /// <summary>
        /// For Nullable&lt;decimal&gt;, != is the lifted operator. null versus 0 counts as a
        /// change, and null versus null does not.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Peso
        {
            get { return _Peso; }
            set
            {
                if (_Peso != value)
                {
                    _Peso = value;
                    OnPropertyChanged("Peso");
                }
            }
        }
        private Nullable<decimal> _Peso;
        [DataMember]
        public Nullable<decimal> Grado
        {
            get { return _Grado; }
            set
            {
                if (_Grado != value)
                {
                    _Grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
        private Nullable<decimal> _Grado;
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora
        {
            get { return _Fecha_hora; }
            set
            {
                if (_Fecha_hora != value)
                {
                    _Fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<System.DateTime> _Fecha_hora;
        [DataMember]
        public Nullable<bool> Correcta
        {
            get { return _Correcta; }
            set
            {
                if (_Correcta != value)
                {
                    _Correcta = value;
                    OnPropertyChanged("Correcta");
                }
            }
        }
        private Nullable<bool> _Correcta;
        [DataMember]
        public string Partida
        {
            get { return _Partida; }
            set
            {
                if (_Partida != value)
                {
                    _Partida = value;
                    OnPropertyChanged("Partida");
                }
            }
        }
        private string _Partida;
        [DataMember]
        public Nullable<bool> Recibido_DO
        {
            get { return _Recibido_DO; }
            set
            {
                if (_Recibido_DO != value)
                {
                    _Recibido_DO = value;
                    OnPropertyChanged("Recibido_DO");
                }
            }
        }
        private Nullable<bool> _Recibido_DO;
        [DataMember]
        public Nullable<decimal> Hl
        {
            get { return _Hl; }
            set
            {
                if (_Hl != value)
                {
                    _Hl = value;
                    OnPropertyChanged("Hl");
                }
            }
        }
        private Nullable<decimal> _Hl;
        /// <summary>
        /// Foreign key to Campañas; setting it can clear the linked Campañas. Trace with
        /// Campañas.Codigo 5 and assigning 7: the old value 5 is recorded. Campañas is set to null,
        /// and its fixup sets Fk_campaña to null through this same setter, which raises one
        /// notification. Control then returns here, and the field is set to 7 with a second
        /// notification.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_campaña
        {
            get { return _Fk_campaña; }
            set
            {
                if (_Fk_campaña != value)
                {
                    // The old key is handed to the tracker before anything else changes, so it
                    // reflects the value from before this assignment and any nested fixup.
                    ChangeTracker.RecordOriginalValue("Fk_campaña", _Fk_campaña);
                    // While deserializing, parents arrive in no set order, so the link must not be
                    // dropped because of a key that is not yet matched.
                    if (!IsDeserializing)
                    {
                        // A linked parent whose Codigo equals the new value stays attached. This
                        // is the path FixupCampañas takes when it copies Campañas.Codigo into this
                        // field.
                        if (this.Campañas != null && this.Campañas.Codigo != value)
                        {
                            this.Campañas = null;
                        }
                    }
                    // The field is written after the possible unlink, so the nested write of null
                    // during the unlink is overwritten by the assigned value.
                    _Fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private Nullable<int> _Fk_campaña;
        [DataMember]
        public Nullable<int> Fk_centro
        {
            get { return _Fk_centro; }
            set
            {
                if (_Fk_centro != value)
                {
                    // Same pattern for Centro: record the old key, then drop Centro if its Codigo
                    // differs from the new value.
                    ChangeTracker.RecordOriginalValue("Fk_centro", _Fk_centro);
                    if (!IsDeserializing)
                    {
                        if (this.Centro != null && this.Centro.Codigo != value)
                        {
                            this.Centro = null;
                        }
                    }
                    _Fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private Nullable<int> _Fk_centro;
        [DataMember]
        public string Id_articulo
        {
            get { return _Id_articulo; }
            set
            {
                if (_Id_articulo != value)
                {
                    // Same pattern for Articulo, using a string key.
                    ChangeTracker.RecordOriginalValue("Id_articulo", _Id_articulo);
                    if (!IsDeserializing)
                    {
                        if (this.Articulo != null && this.Articulo.Codigo != value)
                        {
                            this.Articulo = null;
                        }
                    }
                    _Id_articulo = value;
                    OnPropertyChanged("Id_articulo");
                }
            }
        }
        private string _Id_articulo;
        [DataMember]
        public string DO1_entrada
        {
            get { return _DO1_entrada; }
            set
            {
                if (_DO1_entrada != value)
                {
                    _DO1_entrada = value;
                    OnPropertyChanged("DO1_entrada");
                }
            }
        }
        private string _DO1_entrada;
        [DataMember]
        public string DO2_entrada
        {
            get { return _DO2_entrada; }
            set
            {
                if (_DO2_entrada != value)
                {
                    _DO2_entrada = value;
                    OnPropertyChanged("DO2_entrada");
                }
            }
        }
        private string _DO2_entrada;
        [DataMember]
        public string DO3_entrada
        {
            get { return _DO3_entrada; }
            set
            {
                if (_DO3_entrada != value)
                {
                    _DO3_entrada = value;
                    OnPropertyChanged("DO3_entrada");
                }
            }
        }
        private string _DO3_entrada;
        [DataMember]
        public string DO_asignada
        {
            get { return _DO_asignada; }
            set
            {
                if (_DO_asignada != value)
                {
                    _DO_asignada = value;
                    OnPropertyChanged("DO_asignada");
                }
            }
        }
        private string _DO_asignada;
        [DataMember]
        public Nullable<decimal> Kilos_grado
        {
            get { return _Kilos_grado; }
            set
            {
                if (_Kilos_grado != value)
                {
                    _Kilos_grado = value;
                    OnPropertyChanged("Kilos_grado");
                }
            }
        }
        private Nullable<decimal> _Kilos_grado;
        [DataMember]
        public Nullable<decimal> Kilos_grado_1a
        {
            get { return _Kilos_grado_1a; }
            set
            {
                if (_Kilos_grado_1a != value)
                {
                    _Kilos_grado_1a = value;
                    OnPropertyChanged("Kilos_grado_1a");
                }
            }
        }
        private Nullable<decimal> _Kilos_grado_1a;
        [DataMember]
        public Nullable<decimal> Kilos_grado_2a
        {
            get { return _Kilos_grado_2a; }
            set
            {
                if (_Kilos_grado_2a != value)
                {
                    _Kilos_grado_2a = value;
                    OnPropertyChanged("Kilos_grado_2a");
                }
            }
        }
        private Nullable<decimal> _Kilos_grado_2a;
        [DataMember]
        public string Lote
        {
            get { return _Lote; }
            set
            {
                if (_Lote != value)
                {
                    _Lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        private string _Lote;
        [DataMember]
        public Nullable<bool> Variedad_cava
        {
            get { return _Variedad_cava; }
            set
            {
                if (_Variedad_cava != value)
                {
                    _Variedad_cava = value;
                    OnPropertyChanged("Variedad_cava");
                }
            }
        }
        private Nullable<bool> _Variedad_cava;
        /// <summary>
        /// Tina is the key that pairs with the Almacene navigation property. FixupAlmacene copies
        /// Almacene.Codigo into it.
        /// </summary>
        [DataMember]
        public string Tina
        {
            get { return _Tina; }
            set
            {
                if (_Tina != value)
                {
                    // Recording and unlinking follow the same order as the other key setters, so
                    // the same double notification occurs when an attached Almacene is dropped.
                    ChangeTracker.RecordOriginalValue("Tina", _Tina);
                    if (!IsDeserializing)
                    {
                        if (this.Almacene != null && this.Almacene.Codigo != value)
                        {
                            this.Almacene = null;
                        }
                    }
                    _Tina = value;
                    OnPropertyChanged("Tina");
                }
            }
        }
        private string _Tina;
        [DataMember]
        public string Serie
        {
            get { return _Serie; }
            set
            {
                if (_Serie != value)
                {
                    _Serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _Serie;
        [DataMember]
        public Nullable<long> Numero
        {
            get { return _Numero; }
            set
            {
                if (_Numero != value)
                {
                    _Numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private Nullable<long> _Numero;
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_importacion
        {
            get { return _Fecha_hora_importacion; }
            set
            {
                if (_Fecha_hora_importacion != value)
                {
                    _Fecha_hora_importacion = value;
                    OnPropertyChanged("Fecha_hora_importacion");
                }
            }
        }
        private Nullable<System.DateTime> _Fecha_hora_importacion;
        [DataMember]
        public string Usuario_importacion
        {
            get { return _Usuario_importacion; }
            set
            {
                if (_Usuario_importacion != value)
                {
                    _Usuario_importacion = value;
                    OnPropertyChanged("Usuario_importacion");
                }
            }
        }
        private string _Usuario_importacion;
        [DataMember]
        public Nullable<System.Guid> Id_importacion
        {
            get { return _Id_importacion; }
            set
            {
                if (_Id_importacion != value)
                {
                    _Id_importacion = value;
                    OnPropertyChanged("Id_importacion");
                }
            }
        }
        private Nullable<System.Guid> _Id_importacion;

    	#endregion

        #region Navigation Properties

        /// <summary>
        /// Parent setters are marked XmlIgnore, so XmlSerializer skips the object graph, while the
        /// DataMember attribute keeps it in data-contract serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                // Uses reference equality, not Equals, so assigning a different instance with the
                // same Codigo still runs fixup.
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    _almacene = value;
                    // Fixup runs before the notification, so listeners see the parent collections
                    // and the Tina key already updated.
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;
        
        [DataMember]
        [XmlIgnore]
        public Campañas Campañas
        {
            get { return _campañas; }
            set
            {
                if (!ReferenceEquals(_campañas, value))
                {
                    var previousValue = _campañas;
                    _campañas = value;
                    FixupCampañas(previousValue);
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }
        private Campañas _campañas;
        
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
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Marks the object Modified unless it is Added or Deleted, so a new object stays an insert
        /// and a deleted one stays a delete. It then notifies listeners and clears PuedeCerrar.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) {
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted) {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null) {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            this.PuedeCerrar = false;
        }
        
        /// <summary>
        /// Only raises the event. The tracker state changes only through the key field setters that
        /// the fixup calls.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName) {
            if (_propertyChanged != null) {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The event is implemented explicitly, so subscribers must cast to INotifyPropertyChanged
        /// to attach a handler.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                _propertyChanged += value;
            }
            remove {
                _propertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// Marked DataMember, so the tracker travels with the object in data-contract
        /// serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation also wires the deletion handler, so any object read through this
                // getter clears its links when deleted.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaches the handler from the old tracker before switching, so a replaced
                // tracker no longer triggers ClearNavigationProperties on this object.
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
        
        /// <summary>
        /// Reacts only to a move to Deleted. Other state changes leave the links in place.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// Stays true between the two serializer callbacks. The key setters and all four Fixup
        /// methods check it to skip collection syncing.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        /// <summary>
        /// The serializer calls this before any members are filled.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// Runs after all members are set. It turns tracking on, so changes made after loading are
        /// recorded, even if the stream held a tracker with tracking off.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Setting each parent to null runs its fixup, which removes this record from the parent
        /// collection and sets the matching key to null.
        /// </summary>
        protected virtual void ClearNavigationProperties() {
            this.Almacene = null;
            this.Campañas = null;
            this.Articulo = null;
            this.Centro = null;
        }

        #endregion

        #region Association Fixup
        
        /// <summary>
        /// Keeps both sides of the Almacene link in step. With skipKeys true, clearing Almacene
        /// leaves Tina unchanged.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            // During deserialization the serializer rebuilds collections itself, so adding here
            // could insert this record twice.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check avoids calling Remove when the old parent no longer lists this
            // record.
            if (previousValue != null && previousValue.Archivo_RVC.Contains(this))
            {
                previousValue.Archivo_RVC.Remove(this);
            }
    
            if (Almacene != null)
            {
                Almacene.Archivo_RVC.Add(this);
                // This write goes through the Tina setter. Because Almacene.Codigo equals the new
                // value, the setter keeps Almacene attached.
                Tina = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                // Setting Tina to null runs the Tina setter, but the check on the parent does
                // nothing, since Almacene is already null.
                Tina = null;
            }
    
            // Original values are kept only when tracking is on, so changes made before
            // StartTracking leave no history.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Comparing by reference: if the new parent is the one first recorded, the change
                // has been undone, and the entry is removed instead of recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && ChangeTracker.OriginalValues["Almacene"] == Almacene)
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // A newly linked parent that is not yet tracked is started, so its later changes
                // are recorded alongside this record.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Same steps as FixupAlmacene for Campañas and the Fk_campaña key.
        /// </summary>
        private void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Archivo_RVC.Contains(this))
            {
                previousValue.Archivo_RVC.Remove(this);
            }
    
            if (Campañas != null)
            {
                Campañas.Archivo_RVC.Add(this);
                Fk_campaña = Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_campaña = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas")
                    && ChangeTracker.OriginalValues["Campañas"] == Campañas)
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
        
        /// <summary>
        /// Same steps for Articulo and the Id_articulo key.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Archivo_RVC.Contains(this))
            {
                previousValue.Archivo_RVC.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Archivo_RVC.Add(this);
                Id_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Id_articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ChangeTracker.OriginalValues["Articulo"] == Articulo)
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
        /// Same steps for Centro and the Fk_centro key.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Archivo_RVC.Contains(this))
            {
                previousValue.Archivo_RVC.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Archivo_RVC.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_centro = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && ChangeTracker.OriginalValues["Centro"] == Centro)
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

        #endregion
    }
}
