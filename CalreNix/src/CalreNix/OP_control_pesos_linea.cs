/*
 * Holds one weighing record of a control header as a serializable, self-tracking entity. Scalar
 * setters skip unchanged values and send real changes through OnPropertyChanged, which marks the
 * tracker Modified, raises PropertyChanged and clears PuedeCerrar. The OP_control_pesos_cabecera
 * navigation and the Fk_cabecera key are kept in step in both directions. Setting the navigation
 * adds this line to the header's OP_control_pesos_linea collection and copies the header's Id into
 * the key. Setting a key that no longer matches drops the navigation. A shared IsDeserializing
 * flag suspends that syncing while the data contract serializer rebuilds the object, tracking is
 * switched on once deserialization ends, and entering the Deleted state detaches the header.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer write object references instead of
    /// copies, so the line and its header can point at each other without an endless cycle.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(OP_control_pesos_cabecera))]
    public class OP_control_pesos_linea: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        private System.Guid _fk_cabecera;
        private string _operario;
        private System.DateTime _fecha_control;
        private Nullable<short> _numero_elemento;
        private Nullable<decimal> _tara_media;
        private Nullable<decimal> _peso_bruto;
        private Nullable<bool> _apto;
        private Nullable<bool> _es_muestra;
        private Nullable<decimal> _tara;
        private Nullable<decimal> _peso_neto;
        private Nullable<decimal> _diferencia_teorico_neto;
        private Nullable<bool> _activa;
        private string _id_botella;
        private Nullable<System.DateTime> _fecha_hora_tara;
        private Nullable<System.DateTime> _fecha_hora_peso_bruto;
        private Nullable<bool> _rechazo_total;
        private string _usuario_modificacion;
        private Nullable<System.DateTime> _fecha_modificacion;
        private string _obs_modificacion;
        /// <summary>
        /// Assigned only inside the navigation setter, so every change to it goes through the
        /// collection and key fix-up.
        /// </summary>
        private OP_control_pesos_cabecera _oP_control_pesos_cabecera;
    
        /// <summary>
        /// Created lazily by the ChangeTracker getter; null until that getter is first read or a
        /// tracker is assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// Of the five calculation fields here, only _TStudent carries DataMember. Under the
        /// DataContract attribute the deviation, the two factors and ControlSuperior are not
        /// written by the data contract serializer, so they come back as 0 or false after a round
        /// trip.
        /// </summary>
        [DataMember]
        private double _TStudent = 0;
        private double _DesviacionPeso = 0;
        private double _FactorValidacionDown = 0;
        private double _FactorValidacionUp = 0;
        private bool _ControlSuperior = false;

        /// <summary>
        /// Starts true, and every OnPropertyChanged call sets it to false; nothing in this class
        /// sets it back to true except the public setter.
        /// </summary>
        private bool _PuedeCerrar = true;

        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }

        #region Propiedades Escalares
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Key guard: once tracking is enabled, changing Id is rejected unless the state is
                // still Added. A freshly added line can take a new Guid, but a line tracked as
                // Unchanged or Modified throws.
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Id" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        [DataMember]
        public System.Guid Fk_cabecera
        {
            get { return _fk_cabecera; }
            set
            {
                if (_fk_cabecera != value)
                {
                    // The old key is recorded first, so the tracker holds the value from before
                    // the change even though the navigation may be cleared just below.
                    ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera);
                    // While deserializing, the navigation and the key are restored separately, so
                    // the consistency check is skipped; otherwise a header restored before the key
                    // could be dropped.
                    if (!IsDeserializing)
                    {
                        // A header whose Id differs from the new key is detached. Its fix-up
                        // removes this line from that header's collection but leaves Fk_cabecera
                        // untouched, so the assignment that follows stores the new key.
                        if (this.OP_control_pesos_cabecera != null && this.OP_control_pesos_cabecera.Id != value)
                        {
                            this.OP_control_pesos_cabecera = null;
                        }
                    }
                    _fk_cabecera = value;
                    OnPropertyChanged("Fk_cabecera");
                }
            }
        }
        [DataMember]
        public string Operario
        {
            get { return _operario; }
            set
            {
                // Scalar setters compare before assigning, so setting the same value raises no
                // event and leaves the state and PuedeCerrar alone; strings compare by value.
                if (_operario != value)
                {
                    _operario = value;
                    OnPropertyChanged("Operario");
                }
            }
        }
        [DataMember]
        public System.DateTime Fecha_control
        {
            get { return _fecha_control; }
            set
            {
                if (_fecha_control != value)
                {
                    _fecha_control = value;
                    OnPropertyChanged("Fecha_control");
                }
            }
        }
        [DataMember]
        public Nullable<short> Numero_elemento
        {
            get { return _numero_elemento; }
            set
            {
                // Lifted nullable comparison: null equals null, but null against 0 counts as a
                // change, so clearing a number to null still notifies.
                if (_numero_elemento != value)
                {
                    _numero_elemento = value;
                    OnPropertyChanged("Numero_elemento");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Tara_media
        {
            get { return _tara_media; }
            set
            {
                if (_tara_media != value)
                {
                    _tara_media = value;
                    OnPropertyChanged("Tara_media");
                }
            }
        }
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
        [DataMember]
        public Nullable<bool> Apto
        {
            get { return _apto; }
            set
            {
                if (_apto != value)
                {
                    _apto = value;
                    OnPropertyChanged("Apto");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Es_muestra
        {
            get { return _es_muestra; }
            set
            {
                if (_es_muestra != value)
                {
                    _es_muestra = value;
                    OnPropertyChanged("Es_muestra");
                }
            }
        }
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
        [DataMember]
        public Nullable<decimal> Peso_neto
        {
            get { return _peso_neto; }
            set
            {
                if (_peso_neto != value)
                {
                    _peso_neto = value;
                    OnPropertyChanged("Peso_neto");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Diferencia_teorico_neto
        {
            get { return _diferencia_teorico_neto; }
            set
            {
                if (_diferencia_teorico_neto != value)
                {
                    _diferencia_teorico_neto = value;
                    OnPropertyChanged("Diferencia_teorico_neto");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Activa
        {
            get { return _activa; }
            set
            {
                if (_activa != value)
                {
                    _activa = value;
                    OnPropertyChanged("Activa");
                }
            }
        }
        [DataMember]
        public string Id_botella
        {
            get { return _id_botella; }
            set
            {
                if (_id_botella != value)
                {
                    _id_botella = value;
                    OnPropertyChanged("Id_botella");
                }
            }
        }
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_tara
        {
            get { return _fecha_hora_tara; }
            set
            {
                if (_fecha_hora_tara != value)
                {
                    _fecha_hora_tara = value;
                    OnPropertyChanged("Fecha_hora_tara");
                }
            }
        }
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_peso_bruto
        {
            get { return _fecha_hora_peso_bruto; }
            set
            {
                if (_fecha_hora_peso_bruto != value)
                {
                    _fecha_hora_peso_bruto = value;
                    OnPropertyChanged("Fecha_hora_peso_bruto");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Rechazo_total
        {
            get { return _rechazo_total; }
            set
            {
                if (_rechazo_total != value)
                {
                    _rechazo_total = value;
                    OnPropertyChanged("Rechazo_total");
                }
            }
        }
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
        [DataMember]
        public string Obs_modificacion
        {
            get { return _obs_modificacion; }
            set
            {
                if (_obs_modificacion != value)
                {
                    _obs_modificacion = value;
                    OnPropertyChanged("Obs_modificacion");
                }
            }
        }

        #endregion

        #region Propiedades de navegación
    
        [DataMember]
        [XmlIgnore]
        public OP_control_pesos_cabecera OP_control_pesos_cabecera
        {
            get { return _oP_control_pesos_cabecera; }
            set
            {
                // Compared by reference, so only a different header instance triggers the fix-up.
                // The field is written before Fixup runs, so Fixup reads the new header through
                // the property and gets the old one as a parameter.
                if (!ReferenceEquals(_oP_control_pesos_cabecera, value))
                {
                    var previousValue = _oP_control_pesos_cabecera;
                    _oP_control_pesos_cabecera = value;
                    FixupOP_control_pesos_cabecera(previousValue);
                    // The navigation event leaves the tracker state and PuedeCerrar unchanged. Any
                    // key change made by the fix-up has already gone through OnPropertyChanged.
                    OnNavigationPropertyChanged("OP_control_pesos_cabecera");
                }
            }
        }

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept, so a new line stays Added and a deleted one stays
            // Deleted; every other state, Unchanged included, becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs after the handlers, so a PropertyChanged handler reading PuedeCerrar still sees
            // the value from before this change.
            PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly over the private event, so subscribers must reach it through the
        /// INotifyPropertyChanged interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The state-change handler is subscribed as soon as the tracker is created, so a
                // tracker obtained here reports deletions to this entity.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler moves from the old tracker to the new one, so a replaced tracker no
                // longer clears this entity's navigation. After assigning null, the next getter
                // call creates a fresh tracker.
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
            // On deletion the header link is cleared, which removes this line from the header's
            // collection; Fk_cabecera keeps its value because the fix-up never clears it.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; the key setter and
        /// Fixup read it to skip syncing.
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
            // Tracking is enabled after every deserialization, so from then on a deserialized line
            // rejects Id changes unless its state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        protected virtual void ClearNavigationProperties()
        {
            this.OP_control_pesos_cabecera = null;
        }

        #endregion
    
        private void FixupOP_control_pesos_cabecera(OP_control_pesos_cabecera previousValue)
        {
            // While deserializing, no collection, key or original-value updates are made, so the
            // graph stays as it was read in.
            if (IsDeserializing)
            {
                return;
            }
    
            // Contains is checked first, so a line already missing from the old header's
            // collection is left as it is.
            if (previousValue != null && previousValue.OP_control_pesos_linea.Contains(this))
            {
                previousValue.OP_control_pesos_linea.Remove(this);
            }
    
            // Joining a header adds this line to its collection and copies the header's Id into
            // Fk_cabecera; the key setter then finds a matching header and keeps it. A null header
            // leaves the key as it is, since Fk_cabecera is a non-nullable Guid.
            if (this.OP_control_pesos_cabecera != null)
            {
                this.OP_control_pesos_cabecera.OP_control_pesos_linea.Add(this);
                Fk_cabecera = this.OP_control_pesos_cabecera.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original header is the one now set, the change has been undone
                // and the entry is removed; otherwise the previous header is recorded. Example: A
                // to B records A, and B back to A finds A and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("OP_control_pesos_cabecera")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["OP_control_pesos_cabecera"], this.OP_control_pesos_cabecera)))
                {
                    ChangeTracker.OriginalValues.Remove("OP_control_pesos_cabecera");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("OP_control_pesos_cabecera", previousValue);
                }
                // A newly attached header that is not yet tracking has tracking started on it
                // whenever this line is tracking.
                if (this.OP_control_pesos_cabecera != null && !this.OP_control_pesos_cabecera.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.OP_control_pesos_cabecera.StartTracking();
                }
            }
        }

        /// <summary>
        /// These calculation properties assign without comparing, so every set, even of the same
        /// value, raises PropertyChanged, marks a tracked entity Modified and clears PuedeCerrar.
        /// </summary>
        public double TStudent { get { return _TStudent; } set { _TStudent = value; OnPropertyChanged("TStudent"); } }
        public double DesviacionPeso { get { return _DesviacionPeso; } set { _DesviacionPeso = value; OnPropertyChanged("DesviacionPeso"); } }
        public double FactorValidacionDown { get { return _FactorValidacionDown; } set { _FactorValidacionDown = value; OnPropertyChanged("FactorValidacionDown"); } }
        public double FactorValidacionUp { get { return _FactorValidacionUp; } set { _FactorValidacionUp = value; OnPropertyChanged("FactorValidacionUp"); } }
        public bool ControlSuperior { get { return _ControlSuperior; } set { _ControlSuperior = value; OnPropertyChanged("ControlSuperior"); } }

        public void AceptaFKs()
        {
            // OriginalValues is emptied while tracking is stopped and then tracking restarts, so
            // no earlier key or navigation value stays recorded for this line.
            this.StopTracking();
            ChangeTracker.OriginalValues.Clear();
            this.StartTracking();
        }
    }
}
