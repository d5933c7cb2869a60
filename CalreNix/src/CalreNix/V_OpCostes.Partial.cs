/*
 * Holds one record of keys, descriptions, close-out dates and times, quantities, hours and cost
 * figures as data-contract properties that notify subscribers and report edits to a self-tracking
 * state object. Every setter compares the incoming value with the stored one and, only when they
 * differ, stores it and calls OnPropertyChanged. OnPropertyChanged moves the tracker to Modified
 * unless it is Added or Deleted, raises PropertyChanged, and clears PuedeCerrar. The
 * ObjectChangeTracker is created lazily on first access and its ObjectStateChanging event is
 * hooked so that a move to Deleted calls ClearNavigationProperties. The deserialization callbacks
 * bracket member restoration with IsDeserializing and switch change tracking on once the object is
 * complete; because the contract uses IsReference, objects shared in a graph keep their identity
 * when serialized.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;



namespace CalreNix
{
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public partial class V_OpCostes : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true for an instance built by its constructor and becomes false the first time
        /// any data property actually changes value, because OnPropertyChanged clears it. Nothing
        /// in this class sets it back to true. It has no DataMember attribute, so it is not carried
        /// across data-contract serialization. Replacing ChangeTracker does not touch it, since
        /// that setter bypasses OnPropertyChanged.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        private Guid _id;
        private string _fk_serie;
        private long _numero;
        private int _fk_centro;
        private string _descCentro;
        private string _fk_articulo;
        private string _descArticulo;
        private string _lote;
        private string _lote_etiqueta;
        private DateTime? _fecha_fin_real;
        private decimal? _cantidad_real;
        private DateTime _fecha_cierre;
        private decimal _cantidad_cierre;
        private string _observaciones_cierre;
        private DateTime? _fecha_inicio_cierre;
        private TimeSpan? _hora_inicio_cierre;
        private TimeSpan? _hora_fin_cierre;
        private decimal? _horas;
        private decimal? _numero_personas;
        private decimal? _prod_hora_persona;
        private decimal? _coste_Material;
        private decimal _coste_Produccion;
        private decimal _coste_Comercial;
        private decimal _coste_Otros;
        private decimal _coste_Total;
        private decimal? _precio_unidad;
        private decimal? _horas_teoricas;
        private decimal? _dif_horas;
        private int? _personas_teoricas;
        private decimal? _prod_hora;
        private string _maquina;
        private string _descMaquina;
        private string _diaNombre;
        private string _mesNombre;
        private string _semanaNumero;
        private int? _pPH;
        private decimal? _pc_desv_PPH;
        private decimal? _desv_unidades;
        private short? _dO;
        private int? _añada;
        private decimal? _coste_minimo;
        private decimal? _coste_maximo;
        private decimal? _dif_limites_coste;
        private decimal? _pc_dif_limites_coste;
        /// <summary>
        /// Backing store for ChangeTracker; stays null until the property is first read or
        /// explicitly assigned, so every code path reaches the tracker through the property, never
        /// this field directly.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Key property, so it is guarded against edits while tracked. Reading ChangeTracker inside
        /// the setter creates the tracker if none exists yet. The equality test runs first, so
        /// assigning the current value never throws even on a tracked, unchanged entity.
        /// </summary>
        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Throws only when tracking is on and the object is not newly Added; a change
                    // is accepted if tracking is off or the state is Added, e.g. an entity created
                    // locally and not yet saved.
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
        /// String != compares contents ordinally, so assigning an equal string (or null over null)
        /// is a no-op: no event, no state change, and PuedeCerrar keeps its value. The same
        /// compare-then-notify pattern is repeated by every data property below.
        /// </summary>
        [DataMember]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
                if (_fk_serie != value)
                {
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }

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

        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }

        [DataMember]
        public string DescCentro
        {
            get { return _descCentro; }
            set
            {
                if (_descCentro != value)
                {
                    _descCentro = value;
                    OnPropertyChanged("DescCentro");
                }
            }
        }

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }

        [DataMember]
        public string DescArticulo
        {
            get { return _descArticulo; }
            set
            {
                if (_descArticulo != value)
                {
                    _descArticulo = value;
                    OnPropertyChanged("DescArticulo");
                }
            }
        }

        [DataMember]
        public string Lote
        {
            get { return _lote; }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }

        [DataMember]
        public string Lote_etiqueta
        {
            get { return _lote_etiqueta; }
            set
            {
                if (_lote_etiqueta != value)
                {
                    _lote_etiqueta = value;
                    OnPropertyChanged("Lote_etiqueta");
                }
            }
        }

        /// <summary>
        /// The lifted != on a nullable treats null and any value as different and two nulls as
        /// equal, so clearing a set date to null does raise a change and mark the entity Modified.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_fin_real
        {
            get { return _fecha_fin_real; }
            set
            {
                if (_fecha_fin_real != value)
                {
                    _fecha_fin_real = value;
                    OnPropertyChanged("Fecha_fin_real");
                }
            }
        }

        [DataMember]
        public decimal? Cantidad_real
        {
            get { return _cantidad_real; }
            set
            {
                if (_cantidad_real != value)
                {
                    _cantidad_real = value;
                    OnPropertyChanged("Cantidad_real");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so an unassigned value is DateTime.MinValue rather than null. DateTime
        /// equality compares ticks and ignores Kind, so assigning the same instant with a different
        /// Kind counts as no change and the old Kind is kept.
        /// </summary>
        [DataMember]
        public DateTime Fecha_cierre
        {
            get { return _fecha_cierre; }
            set
            {
                if (_fecha_cierre != value)
                {
                    _fecha_cierre = value;
                    OnPropertyChanged("Fecha_cierre");
                }
            }
        }

        /// <summary>
        /// Decimal equality is numeric and ignores scale: replacing 5.0m with 5.00m compares equal,
        /// so nothing is stored and the original 5.0m remains.
        /// </summary>
        [DataMember]
        public decimal Cantidad_cierre
        {
            get { return _cantidad_cierre; }
            set
            {
                if (_cantidad_cierre != value)
                {
                    _cantidad_cierre = value;
                    OnPropertyChanged("Cantidad_cierre");
                }
            }
        }

        [DataMember]
        public string Observaciones_cierre
        {
            get { return _observaciones_cierre; }
            set
            {
                if (_observaciones_cierre != value)
                {
                    _observaciones_cierre = value;
                    OnPropertyChanged("Observaciones_cierre");
                }
            }
        }

        [DataMember]
        public DateTime? Fecha_inicio_cierre
        {
            get { return _fecha_inicio_cierre; }
            set
            {
                if (_fecha_inicio_cierre != value)
                {
                    _fecha_inicio_cierre = value;
                    OnPropertyChanged("Fecha_inicio_cierre");
                }
            }
        }

        /// <summary>
        /// TimeSpan? compares by ticks; null to 08:30 or 08:30 to null is a change, 08:30 to 08:30
        /// is not.
        /// </summary>
        [DataMember]
        public TimeSpan? Hora_inicio_cierre
        {
            get { return _hora_inicio_cierre; }
            set
            {
                if (_hora_inicio_cierre != value)
                {
                    _hora_inicio_cierre = value;
                    OnPropertyChanged("Hora_inicio_cierre");
                }
            }
        }

        [DataMember]
        public TimeSpan? Hora_fin_cierre
        {
            get { return _hora_fin_cierre; }
            set
            {
                if (_hora_fin_cierre != value)
                {
                    _hora_fin_cierre = value;
                    OnPropertyChanged("Hora_fin_cierre");
                }
            }
        }

        [DataMember]
        public decimal? Horas
        {
            get { return _horas; }
            set
            {
                if (_horas != value)
                {
                    _horas = value;
                    OnPropertyChanged("Horas");
                }
            }
        }

        [DataMember]
        public decimal? Numero_personas
        {
            get { return _numero_personas; }
            set
            {
                if (_numero_personas != value)
                {
                    _numero_personas = value;
                    OnPropertyChanged("Numero_personas");
                }
            }
        }

        [DataMember]
        public decimal? Prod_hora_persona
        {
            get { return _prod_hora_persona; }
            set
            {
                if (_prod_hora_persona != value)
                {
                    _prod_hora_persona = value;
                    OnPropertyChanged("Prod_hora_persona");
                }
            }
        }

        /// <summary>
        /// Nullable, unlike the production, commercial, other and total costs that follow; those
        /// default to 0 when never assigned, while this one can remain null.
        /// </summary>
        [DataMember]
        public decimal? Coste_Material
        {
            get { return _coste_Material; }
            set
            {
                if (_coste_Material != value)
                {
                    _coste_Material = value;
                    OnPropertyChanged("Coste_Material");
                }
            }
        }

        [DataMember]
        public decimal Coste_Produccion
        {
            get { return _coste_Produccion; }
            set
            {
                if (_coste_Produccion != value)
                {
                    _coste_Produccion = value;
                    OnPropertyChanged("Coste_Produccion");
                }
            }
        }

        [DataMember]
        public decimal Coste_Comercial
        {
            get { return _coste_Comercial; }
            set
            {
                if (_coste_Comercial != value)
                {
                    _coste_Comercial = value;
                    OnPropertyChanged("Coste_Comercial");
                }
            }
        }

        [DataMember]
        public decimal Coste_Otros
        {
            get { return _coste_Otros; }
            set
            {
                if (_coste_Otros != value)
                {
                    _coste_Otros = value;
                    OnPropertyChanged("Coste_Otros");
                }
            }
        }

        /// <summary>
        /// Stored exactly as assigned; no setter in this class recomputes it from the individual
        /// cost properties, so callers that change a component must set this themselves if it has
        /// to stay consistent.
        /// </summary>
        [DataMember]
        public decimal Coste_Total
        {
            get { return _coste_Total; }
            set
            {
                if (_coste_Total != value)
                {
                    _coste_Total = value;
                    OnPropertyChanged("Coste_Total");
                }
            }
        }

        [DataMember]
        public decimal? Precio_unidad
        {
            get { return _precio_unidad; }
            set
            {
                if (_precio_unidad != value)
                {
                    _precio_unidad = value;
                    OnPropertyChanged("Precio_unidad");
                }
            }
        }

        [DataMember]
        public decimal? Horas_teoricas
        {
            get { return _horas_teoricas; }
            set
            {
                if (_horas_teoricas != value)
                {
                    _horas_teoricas = value;
                    OnPropertyChanged("Horas_teoricas");
                }
            }
        }

        [DataMember]
        public decimal? Dif_horas
        {
            get { return _dif_horas; }
            set
            {
                if (_dif_horas != value)
                {
                    _dif_horas = value;
                    OnPropertyChanged("Dif_horas");
                }
            }
        }

        [DataMember]
        public int? Personas_teoricas
        {
            get { return _personas_teoricas; }
            set
            {
                if (_personas_teoricas != value)
                {
                    _personas_teoricas = value;
                    OnPropertyChanged("Personas_teoricas");
                }
            }
        }

        [DataMember]
        public decimal? Prod_hora
        {
            get { return _prod_hora; }
            set
            {
                if (_prod_hora != value)
                {
                    _prod_hora = value;
                    OnPropertyChanged("Prod_hora");
                }
            }
        }

        [DataMember]
        public string Maquina
        {
            get { return _maquina; }
            set
            {
                if (_maquina != value)
                {
                    _maquina = value;
                    OnPropertyChanged("Maquina");
                }
            }
        }

        [DataMember]
        public string DescMaquina
        {
            get { return _descMaquina; }
            set
            {
                if (_descMaquina != value)
                {
                    _descMaquina = value;
                    OnPropertyChanged("DescMaquina");
                }
            }
        }

        [DataMember]
        public string DiaNombre
        {
            get { return _diaNombre; }
            set
            {
                if (_diaNombre != value)
                {
                    _diaNombre = value;
                    OnPropertyChanged("DiaNombre");
                }
            }
        }

        [DataMember]
        public string MesNombre
        {
            get { return _mesNombre; }
            set
            {
                if (_mesNombre != value)
                {
                    _mesNombre = value;
                    OnPropertyChanged("MesNombre");
                }
            }
        }

        [DataMember]
        public string SemanaNumero
        {
            get { return _semanaNumero; }
            set
            {
                if (_semanaNumero != value)
                {
                    _semanaNumero = value;
                    OnPropertyChanged("SemanaNumero");
                }
            }
        }

        [DataMember]
        public int? PPH
        {
            get { return _pPH; }
            set
            {
                if (_pPH != value)
                {
                    _pPH = value;
                    OnPropertyChanged("PPH");
                }
            }
        }

        [DataMember]
        public decimal? Pc_desv_PPH
        {
            get { return _pc_desv_PPH; }
            set
            {
                if (_pc_desv_PPH != value)
                {
                    _pc_desv_PPH = value;
                    OnPropertyChanged("Pc_desv_PPH");
                }
            }
        }

        [DataMember]
        public decimal? Desv_unidades
        {
            get { return _desv_unidades; }
            set
            {
                if (_desv_unidades != value)
                {
                    _desv_unidades = value;
                    OnPropertyChanged("Desv_unidades");
                }
            }
        }

        [DataMember]
        public short? DO
        {
            get { return _dO; }
            set
            {
                if (_dO != value)
                {
                    _dO = value;
                    OnPropertyChanged("DO");
                }
            }
        }

        /// <summary>
        /// The non-ASCII identifier becomes the data-contract member name too, so any serialized
        /// form carries that exact name.
        /// </summary>
        [DataMember]
        public int? Añada
        {
            get { return _añada; }
            set
            {
                if (_añada != value)
                {
                    _añada = value;
                    OnPropertyChanged("Añada");
                }
            }
        }

        [DataMember]
        public decimal? Coste_minimo
        {
            get { return _coste_minimo; }
            set
            {
                if (_coste_minimo != value)
                {
                    _coste_minimo = value;
                    OnPropertyChanged("Coste_minimo");
                }
            }
        }

        [DataMember]
        public decimal? Coste_maximo
        {
            get { return _coste_maximo; }
            set
            {
                if (_coste_maximo != value)
                {
                    _coste_maximo = value;
                    OnPropertyChanged("Coste_maximo");
                }
            }
        }

        [DataMember]
        public decimal? Dif_limites_coste
        {
            get { return _dif_limites_coste; }
            set
            {
                if (_dif_limites_coste != value)
                {
                    _dif_limites_coste = value;
                    OnPropertyChanged("Dif_limites_coste");
                }
            }
        }

        [DataMember]
        public decimal? Pc_dif_limites_coste
        {
            get { return _pc_dif_limites_coste; }
            set
            {
                if (_pc_dif_limites_coste != value)
                {
                    _pc_dif_limites_coste = value;
                    OnPropertyChanged("Pc_dif_limites_coste");
                }
            }
        }

        /// <summary>
        /// Shared by every data property setter. The order matters: a PropertyChanged handler that
        /// reads ChangeTracker.State already sees Modified, while PuedeCerrar still holds its
        /// earlier value until the handlers return.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are left alone so a pending insert or delete is not turned into an
            // update; any other state, such as Unchanged, becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the event field is null and nothing is raised; state tracking
            // and PuedeCerrar still update.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs after the handlers, so any data change, even one made during deserialization
            // through a setter, leaves PuedeCerrar false.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises PropertyChanged only; unlike OnPropertyChanged it neither marks the tracker
        /// Modified nor clears PuedeCerrar, so reporting a navigation change does not flag the
        /// entity as edited.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so a subscriber must go through an INotifyPropertyChanged
        /// reference; add and remove simply forward to the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// A data member so the tracking state travels with the entity over data-contract
        /// serialization, but XmlIgnore keeps it out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [global::System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation: the first read builds a tracker and subscribes
                // HandleObjectStateChanging, so every tracker obtained here is already wired to
                // this entity.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribes from the outgoing tracker first, so a tracker that has been
                // replaced can no longer trigger ClearNavigationProperties on this object.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Assigning null leaves the field empty; the next read then creates and wires a
                // fresh tracker.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Runs when the tracker reports a coming state change; only a move to Deleted reacts,
        /// clearing navigation properties, and every other state transition is ignored here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the private setter
        /// keeps it under this class's control, while derived code can read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Invoked by the serializer before any member of this object is restored.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Invoked after all members, including ChangeTracker, have been restored. Enabling
        /// tracking at this point means the Id key guard applies from now on for any state other
        /// than Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty here, so a move to Deleted has no visible effect unless a derived class overrides
        /// this.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    }
}
