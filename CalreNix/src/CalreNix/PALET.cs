/*
 * Holds one pallet record as a change-tracked, serializable entity: scalar data such as codes,
 * quantities, dates and document references, plus links to a warehouse, a closing, an article, a
 * centre, a company and a client, and two child collections. Every scalar setter that really
 * changes a value goes through OnPropertyChanged, which moves the tracker to Modified, raises
 * PropertyChanged and clears PuedeCerrar. Each single-valued link is paired with a key property,
 * and the pair is kept in step from both ends. Setting a link runs a Fixup method that moves this
 * pallet between the linked objects' Palets collections, copies the key and records the original
 * link. Setting a key drops a loaded link whose code no longer matches. While IsDeserializing is
 * true, all fixups and that key-driven clearing are skipped, and tracking is switched on once
 * deserialization ends.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    /// <summary>
    /// IsReference = true makes the data contract serializer write shared objects once and refer
    /// back to them, which the graph needs because this pallet sits in its warehouse's Palets
    /// collection while pointing back to that warehouse. The KnownType list names the related
    /// entity types that can appear in that graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Palets_lineas))]
    [KnownType(typeof(Op_cierres))]
    [KnownType(typeof(Hoja_carga_linea))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Persona))]
    public class Palet: INotifyPropertyChanged, IObjectWithChangeTracker
    {
    
        #region Primitive Properties
        /// <summary>
        /// Whole-number view of Bultos for callers that need an int. A null Bultos gives 0. The
        /// decimal is cast with truncation toward zero, so 3.7 gives 3 and -2.9 gives -2. A value
        /// outside the int range throws OverflowException. Because this is computed on each read,
        /// it raises no change notification of its own.
        /// </summary>
        public int Aux_bultos { get { if (this.Bultos.HasValue) { return (int)this.Bultos.Value; } return 0;  } }
        /// <summary>
        /// Starts true on an instance made with new. It is not a DataMember, so it is not carried
        /// through serialization with the rest of the entity.
        /// </summary>
        bool _PuedeCerrar = true;
        /// <summary>
        /// A plain flag with no notification and no tracker involvement. OnPropertyChanged resets
        /// it to false after every tracked scalar change. A caller that sets it to true has to do
        /// so after its last edit, or the next edit clears it again.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private string IdPaletUnidadesString;

        /// <summary>
        /// Key property. Its setter does not call RecordOriginalValue, unlike the foreign-key
        /// setters further down.
        /// </summary>
        [DataMember]
        public string SSCC
        {
            get { return _sSCC; }
            set
            {
                if (_sSCC != value)
                {
                    // Tracking off allows any change, and tracking on with state Added also allows
                    // it. Tracking on with Unchanged, Modified or Deleted throws. Assigning the
                    // same text is caught by the comparison above, so it never reaches this check
                    // and never throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'SSCC' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _sSCC = value;
                    OnPropertyChanged("SSCC");    
                }
            }
        }
        private string _sSCC;
    
        /// <summary>
        /// Same pattern as every plain scalar below: only a real change reaches OnPropertyChanged.
        /// Re-assigning an equal value leaves the tracker state, PuedeCerrar and listeners
        /// untouched.
        /// </summary>
        [DataMember]
        public string GTIN14
        {
            get { return _gTIN14; }
            set
            {
                if (_gTIN14 != value)
                {
                    _gTIN14 = value;
                    OnPropertyChanged("GTIN14");
                }
            }
        }
        private string _gTIN14;
    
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
        private string _lote;
    
        [DataMember]
        public string Codigo_barras_sscc
        {
            get { return _codigo_barras_sscc; }
            set
            {
                if (_codigo_barras_sscc != value)
                {
                    _codigo_barras_sscc = value;
                    OnPropertyChanged("Codigo_barras_sscc");
                }
            }
        }
        private string _codigo_barras_sscc;
    
        [DataMember]
        public string Codigo_barras_sscc_texto
        {
            get { return _codigo_barras_sscc_texto; }
            set
            {
                if (_codigo_barras_sscc_texto != value)
                {
                    _codigo_barras_sscc_texto = value;
                    OnPropertyChanged("Codigo_barras_sscc_texto");
                }
            }
        }
        private string _codigo_barras_sscc_texto;
    
        [DataMember]
        public string Codigo_barras_2
        {
            get { return _codigo_barras_2; }
            set
            {
                if (_codigo_barras_2 != value)
                {
                    _codigo_barras_2 = value;
                    OnPropertyChanged("Codigo_barras_2");
                }
            }
        }
        private string _codigo_barras_2;
    
        [DataMember]
        public string Codigo_barras_2_texto
        {
            get { return _codigo_barras_2_texto; }
            set
            {
                if (_codigo_barras_2_texto != value)
                {
                    _codigo_barras_2_texto = value;
                    OnPropertyChanged("Codigo_barras_2_texto");
                }
            }
        }
        private string _codigo_barras_2_texto;
    
        /// <summary>
        /// The comparison is lifted over Nullable&lt;decimal&gt;. Going from null to 0 counts as a
        /// change, but 1.0 and 1.00 compare equal as decimals, so assigning one over the other
        /// changes nothing.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;
    
        [DataMember]
        public Nullable<int> Cajas_por_palet
        {
            get { return _cajas_por_palet; }
            set
            {
                if (_cajas_por_palet != value)
                {
                    _cajas_por_palet = value;
                    OnPropertyChanged("Cajas_por_palet");
                }
            }
        }
        private Nullable<int> _cajas_por_palet;
    
        [DataMember]
        public Nullable<int> Unidades_por_caja
        {
            get { return _unidades_por_caja; }
            set
            {
                if (_unidades_por_caja != value)
                {
                    _unidades_por_caja = value;
                    OnPropertyChanged("Unidades_por_caja");
                }
            }
        }
        private Nullable<int> _unidades_por_caja;
    
        /// <summary>
        /// Foreign key for Articulo, matched against Articulo.Codigo. Setting it can drop a loaded
        /// Articulo, and setting Articulo writes this key back through FixupArticulo.
        /// </summary>
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // Captures the old key before anything below changes it.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        // Trace of a change from "A" to "B" while Articulo has code "A". Articulo
                        // is set to null, and FixupArticulo then calls this same setter with null.
                        // That nested call sees _fk_articulo still equal to "A", records "A" again
                        // and stores null. Back in the outer call, "B" is stored. PropertyChanged
                        // for Fk_articulo fires twice in this trace.
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    // The assignment comes after the link is cleared, so the nested write of null
                    // is overwritten and the caller's value is the one that remains.
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        /// <summary>
        /// Non-nullable, so a fresh instance reads false until it is set.
        /// </summary>
        [DataMember]
        public bool Multiproducto
        {
            get { return _multiproducto; }
            set
            {
                if (_multiproducto != value)
                {
                    _multiproducto = value;
                    OnPropertyChanged("Multiproducto");
                }
            }
        }
        private bool _multiproducto;
    
        /// <summary>
        /// Keyed to Centro.Codigo. A loaded Centro is dropped whenever its code differs from the
        /// new key, and that includes setting the key to null while the Centro's code is not null.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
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
        private Nullable<int> _fk_centro;
    
        /// <summary>
        /// Same key-and-link rule as Fk_articulo, here against Almacene.Codigo. Clearing the link
        /// goes through FixupAlmacene, which removes this pallet from the old warehouse's Palets
        /// collection.
        /// </summary>
        [DataMember]
        public string Fk_almacen
        {
            get { return _fk_almacen; }
            set
            {
                if (_fk_almacen != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen);
                    if (!IsDeserializing)
                    {
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            Almacene = null;
                        }
                    }
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;
    
        /// <summary>
        /// DateTime equality compares ticks only, so two values for the same instant with different
        /// Kind count as equal and do not trigger a change.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_salida
        {
            get { return _fecha_hora_salida; }
            set
            {
                if (_fecha_hora_salida != value)
                {
                    _fecha_hora_salida = value;
                    OnPropertyChanged("Fecha_hora_salida");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora_salida;
    
        [DataMember]
        public string Entrada_SerieTipoDoc
        {
            get { return _entrada_SerieTipoDoc; }
            set
            {
                if (_entrada_SerieTipoDoc != value)
                {
                    _entrada_SerieTipoDoc = value;
                    OnPropertyChanged("Entrada_SerieTipoDoc");
                }
            }
        }
        private string _entrada_SerieTipoDoc;
    
        [DataMember]
        public string Entrada_Serie
        {
            get { return _entrada_Serie; }
            set
            {
                if (_entrada_Serie != value)
                {
                    _entrada_Serie = value;
                    OnPropertyChanged("Entrada_Serie");
                }
            }
        }
        private string _entrada_Serie;
    
        /// <summary>
        /// Entrada_SerieTipoDoc, Entrada_Serie, Entrada_Numero and Entrada_linea are separate plain
        /// values. None of them is a foreign key, so they are never touched by fixups.
        /// </summary>
        [DataMember]
        public Nullable<long> Entrada_Numero
        {
            get { return _entrada_Numero; }
            set
            {
                if (_entrada_Numero != value)
                {
                    _entrada_Numero = value;
                    OnPropertyChanged("Entrada_Numero");
                }
            }
        }
        private Nullable<long> _entrada_Numero;
    
        [DataMember]
        public string Salida_SerieTipoDoc
        {
            get { return _salida_SerieTipoDoc; }
            set
            {
                if (_salida_SerieTipoDoc != value)
                {
                    _salida_SerieTipoDoc = value;
                    OnPropertyChanged("Salida_SerieTipoDoc");
                }
            }
        }
        private string _salida_SerieTipoDoc;
    
        [DataMember]
        public string Salida_Serie
        {
            get { return _salida_Serie; }
            set
            {
                if (_salida_Serie != value)
                {
                    _salida_Serie = value;
                    OnPropertyChanged("Salida_Serie");
                }
            }
        }
        private string _salida_Serie;
    
        [DataMember]
        public Nullable<long> Salida_Numero
        {
            get { return _salida_Numero; }
            set
            {
                if (_salida_Numero != value)
                {
                    _salida_Numero = value;
                    OnPropertyChanged("Salida_Numero");
                }
            }
        }
        private Nullable<long> _salida_Numero;
    
        /// <summary>
        /// Aux_bultos is derived from this value. Listeners that show Aux_bultos are notified only
        /// under the name "Bultos".
        /// </summary>
        [DataMember]
        public Nullable<decimal> Bultos
        {
            get { return _bultos; }
            set
            {
                if (_bultos != value)
                {
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }
        private Nullable<decimal> _bultos;
    
        [DataMember]
        public string GTIN13
        {
            get { return _gTIN13; }
            set
            {
                if (_gTIN13 != value)
                {
                    _gTIN13 = value;
                    OnPropertyChanged("GTIN13");
                }
            }
        }
        private string _gTIN13;
    
        /// <summary>
        /// Each of the two counters is stored independently. The setters accept any value,
        /// including null, with no relation enforced between them.
        /// </summary>
        [DataMember]
        public Nullable<int> Numero_palet_x_de_y
        {
            get { return _numero_palet_x_de_y; }
            set
            {
                if (_numero_palet_x_de_y != value)
                {
                    _numero_palet_x_de_y = value;
                    OnPropertyChanged("Numero_palet_x_de_y");
                }
            }
        }
        private Nullable<int> _numero_palet_x_de_y;
    
        [DataMember]
        public Nullable<int> Total_palets_y
        {
            get { return _total_palets_y; }
            set
            {
                if (_total_palets_y != value)
                {
                    _total_palets_y = value;
                    OnPropertyChanged("Total_palets_y");
                }
            }
        }
        private Nullable<int> _total_palets_y;
    
        /// <summary>
        /// A byte, so the range is 0 to 255. Out-of-range numbers must be handled before the
        /// assignment.
        /// </summary>
        [DataMember]
        public Nullable<byte> Num_grupo
        {
            get { return _num_grupo; }
            set
            {
                if (_num_grupo != value)
                {
                    _num_grupo = value;
                    OnPropertyChanged("Num_grupo");
                }
            }
        }
        private Nullable<byte> _num_grupo;
    
        /// <summary>
        /// Foreign key for Persona, matched against Persona.Codigo. FixupPersona writes it when a
        /// Persona is linked and sets it to null when the link is cleared.
        /// </summary>
        [DataMember]
        public string Fk_cliente
        {
            get { return _fk_cliente; }
            set
            {
                if (_fk_cliente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente);
                    if (!IsDeserializing)
                    {
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_cliente = value;
                    OnPropertyChanged("Fk_cliente");
                }
            }
        }
        private string _fk_cliente;
    
        [DataMember]
        public string Nombre_cliente
        {
            get { return _nombre_cliente; }
            set
            {
                if (_nombre_cliente != value)
                {
                    _nombre_cliente = value;
                    OnPropertyChanged("Nombre_cliente");
                }
            }
        }
        private string _nombre_cliente;
    
        [DataMember]
        public string Nombre_articulo
        {
            get { return _nombre_articulo; }
            set
            {
                if (_nombre_articulo != value)
                {
                    _nombre_articulo = value;
                    OnPropertyChanged("Nombre_articulo");
                }
            }
        }
        private string _nombre_articulo;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_registrada
        {
            get { return _fecha_hora_registrada; }
            set
            {
                if (_fecha_hora_registrada != value)
                {
                    _fecha_hora_registrada = value;
                    OnPropertyChanged("Fecha_hora_registrada");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora_registrada;
    
        /// <summary>
        /// Foreign key for Op_cierres. It is matched against Op_cierres.Id rather than a Codigo,
        /// and null means no closing is linked.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_cierre
        {
            get { return _fk_cierre; }
            set
            {
                if (_fk_cierre != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cierre", _fk_cierre);
                    if (!IsDeserializing)
                    {
                        if (Op_cierres != null && Op_cierres.Id != value)
                        {
                            Op_cierres = null;
                        }
                    }
                    _fk_cierre = value;
                    OnPropertyChanged("Fk_cierre");
                }
            }
        }
        private Nullable<System.Guid> _fk_cierre;
    
        [DataMember]
        public Nullable<bool> Sin_logo
        {
            get { return _sin_logo; }
            set
            {
                if (_sin_logo != value)
                {
                    _sin_logo = value;
                    OnPropertyChanged("Sin_logo");
                }
            }
        }
        private Nullable<bool> _sin_logo;
    
        [DataMember]
        public Nullable<short> Entrada_linea
        {
            get { return _entrada_linea; }
            set
            {
                if (_entrada_linea != value)
                {
                    _entrada_linea = value;
                    OnPropertyChanged("Entrada_linea");
                }
            }
        }
        private Nullable<short> _entrada_linea;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_caducidad
        {
            get { return _fecha_caducidad; }
            set
            {
                if (_fecha_caducidad != value)
                {
                    _fecha_caducidad = value;
                    OnPropertyChanged("Fecha_caducidad");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_caducidad;
    
        [DataMember]
        public string Ref_cliente
        {
            get { return _ref_cliente; }
            set
            {
                if (_ref_cliente != value)
                {
                    _ref_cliente = value;
                    OnPropertyChanged("Ref_cliente");
                }
            }
        }
        private string _ref_cliente;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_fabricacion
        {
            get { return _fecha_fabricacion; }
            set
            {
                if (_fecha_fabricacion != value)
                {
                    _fecha_fabricacion = value;
                    OnPropertyChanged("Fecha_fabricacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_fabricacion;
    
        /// <summary>
        /// Foreign key for Empresa, matched against Empresa.Codigo. Nombre_empresa below is a
        /// separate plain value and is not refreshed when this key or the link changes.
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
        private Nullable<int> _fk_empresa;
    
        [DataMember]
        public string Nombre_empresa
        {
            get { return _nombre_empresa; }
            set
            {
                if (_nombre_empresa != value)
                {
                    _nombre_empresa = value;
                    OnPropertyChanged("Nombre_empresa");
                }
            }
        }
        private string _nombre_empresa;
    
        /// <summary>
        /// A time of day kept apart from Fecha_fabricacion. The two are compared and notified
        /// independently.
        /// </summary>
        [DataMember]
        public Nullable<System.TimeSpan> Hora_fabricacion
        {
            get { return _hora_fabricacion; }
            set
            {
                if (_hora_fabricacion != value)
                {
                    _hora_fabricacion = value;
                    OnPropertyChanged("Hora_fabricacion");
                }
            }
        }
        private Nullable<System.TimeSpan> _hora_fabricacion;
    
        [DataMember]
        public Nullable<decimal> Peso_bruto_total
        {
            get { return _peso_bruto_total; }
            set
            {
                if (_peso_bruto_total != value)
                {
                    _peso_bruto_total = value;
                    OnPropertyChanged("Peso_bruto_total");
                }
            }
        }
        private Nullable<decimal> _peso_bruto_total;
    
        [DataMember]
        public Nullable<decimal> Peso_neto_total
        {
            get { return _peso_neto_total; }
            set
            {
                if (_peso_neto_total != value)
                {
                    _peso_neto_total = value;
                    OnPropertyChanged("Peso_neto_total");
                }
            }
        }
        private Nullable<decimal> _peso_neto_total;

        [DataMember]
        public string Especie
        {
            get { return _especie; }
            set
            {
                if (_especie != value)
                {
                    _especie = value;
                    OnPropertyChanged("Especie");
                }
            }
        }
        /// <summary>
        /// Has no access modifier, so it is private by default, like the other backing fields.
        /// </summary>
        string _especie;

        [DataMember]
        public string Categoria
        {
            get { return _categoria; }
            set
            {
                if (_categoria != value)
                {
                    _categoria = value;
                    OnPropertyChanged("Categoria");
                }
            }
        }
        string _categoria;
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Link to the warehouse. The ReferenceEquals guard makes re-assigning the same instance a
        /// no-op, so no fixup or notification repeats.
        /// </summary>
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
                    // Runs before the notification, so listeners already see Fk_almacen and the
                    // warehouse's Palets collection updated when "Almacene" is raised.
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;
    
        /// <summary>
        /// Created lazily on first read, so the getter never returns null, even after the setter
        /// has stored null.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Palets_lineas> Palets_lineas
        {
            get
            {
                if (_palets_lineas == null)
                {
                    _palets_lineas = new TrackableCollection<Palets_lineas>();
                    // This subscription is what links a line added to the collection back to this
                    // pallet, through FixupPalets_lineas.
                    _palets_lineas.CollectionChanged += FixupPalets_lineas;
                }
                return _palets_lineas;
            }
            set
            {
                if (!ReferenceEquals(_palets_lineas, value))
                {
                    // Swapping the whole collection is only allowed while tracking is off. Once
                    // tracking is on, callers must add to or remove from the existing collection
                    // instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_palets_lineas != null)
                    {
                        // Unhooks the old collection so later edits to it no longer reach this
                        // pallet.
                        _palets_lineas.CollectionChanged -= FixupPalets_lineas;
                    }
                    _palets_lineas = value;
                    if (_palets_lineas != null)
                    {
                        _palets_lineas.CollectionChanged += FixupPalets_lineas;
                    }
                    // Items already in the new collection are not run through FixupPalets_lineas.
                    // Only changes made after the swap are.
                    OnNavigationPropertyChanged("Palets_lineas");
                }
            }
        }
        private TrackableCollection<Palets_lineas> _palets_lineas;
    
        /// <summary>
        /// Link to the closing. FixupOp_cierres keeps Fk_cierre equal to its Id.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Op_cierres Op_cierres
        {
            get { return _op_cierres; }
            set
            {
                if (!ReferenceEquals(_op_cierres, value))
                {
                    var previousValue = _op_cierres;
                    _op_cierres = value;
                    FixupOp_cierres(previousValue);
                    OnNavigationPropertyChanged("Op_cierres");
                }
            }
        }
        private Op_cierres _op_cierres;
    
        /// <summary>
        /// Built the same way as Palets_lineas: created lazily, hooked to FixupHoja_carga_linea,
        /// and replaceable only while tracking is off.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Hoja_carga_linea> Hoja_carga_linea
        {
            get
            {
                if (_hoja_carga_linea == null)
                {
                    _hoja_carga_linea = new TrackableCollection<Hoja_carga_linea>();
                    _hoja_carga_linea.CollectionChanged += FixupHoja_carga_linea;
                }
                return _hoja_carga_linea;
            }
            set
            {
                if (!ReferenceEquals(_hoja_carga_linea, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_hoja_carga_linea != null)
                    {
                        _hoja_carga_linea.CollectionChanged -= FixupHoja_carga_linea;
                    }
                    _hoja_carga_linea = value;
                    if (_hoja_carga_linea != null)
                    {
                        _hoja_carga_linea.CollectionChanged += FixupHoja_carga_linea;
                    }
                    OnNavigationPropertyChanged("Hoja_carga_linea");
                }
            }
        }
        private TrackableCollection<Hoja_carga_linea> _hoja_carga_linea;
    
        /// <summary>
        /// Link to the article. FixupArticulo copies Articulo.Codigo into Fk_articulo.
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
        private Articulo _articulo;
    
        /// <summary>
        /// Link to the centre. FixupCentro copies Centro.Codigo into Fk_centro.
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
    
        /// <summary>
        /// Link to the company. FixupEmpresa copies Empresa.Codigo into Fk_empresa.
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
        private Empresa _empresa;
    
        /// <summary>
        /// Link to the client. FixupPersona copies Persona.Codigo into Fk_cliente.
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
        private Persona _persona;

        #endregion
        /// <summary>
        /// Used by every scalar setter. Because the key setters call it, a link change that alters
        /// a key also marks this entity Modified and clears PuedeCerrar.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, so a new pallet stays an insert and a
            // deleted one stays a delete. Any other state becomes Modified. This happens even when
            // ChangeTrackingEnabled is false.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs after the listeners, so handlers of PropertyChanged still read the earlier
            // value of PuedeCerrar.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only notifies. The tracker state and PuedeCerrar change only through the key write that
        /// the matching Fixup method performs.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region ChangeTracking
    
        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// Private backing event. Outside code reaches it only through the explicit
        /// INotifyPropertyChanged implementation below, so it must subscribe through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
    
        #endregion
    
        #region IObjectWithChangeTracker Members
    
        /// <summary>
        /// This property will be maintained by the context when the entity is attached to a context
        /// and starts having its changes tracked. Setting this property explicitly has the side effect
        /// of injecting instance into the entity to listen for change notifications
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first use. Since almost every setter reads ChangeTracker, the first
            // property assignment is usually what creates it.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the state-change subscription from the old tracker to the new one, so
                // HandleObjectStateChanging keeps listening only to the tracker actually in use.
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
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Handles the notification that an object's state has changed on the ChangeTracker.  This
        /// property is maintained even when change-tracking is turned off to capture when an object
        /// is being added or deleted as the result of a relationship fixup.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Reacts only to the move into Deleted. Clearing the links then takes this pallet out
            // of its parents' Palets collections and empties both child collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        #region Serialization handlers
    
        /// <summary>
        /// Only the two serialization callbacks below set this. While it is true, every Fixup
        /// method returns at once and key setters keep loaded links, so members can arrive in any
        /// order without rewiring the graph half-built.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before any member is read, so all setter calls made during deserialization see
            // the flag set.
            IsDeserializing = true;
        }
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Switching tracking on here means a deserialized pallet rejects SSCC changes unless
            // it is Added, and rejects replacing either child collection.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region ClearNavigationProperties
    
        /// <summary>
        /// Clears the values of all navigation properties.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Each single link is set to null through its setter, so each one runs its Fixup,
            // removes this pallet from the parent's Palets collection and clears the matching key.
            Almacene = null;
            // Clear goes through the collection's change event, so FixupPalets_lineas decides
            // which removed lines lose their back-reference.
            Palets_lineas.Clear();
            Op_cierres = null;
            Hoja_carga_linea.Clear();
            Articulo = null;
            Centro = null;
            Empresa = null;
            Persona = null;
        }

        #endregion
        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Keeps the warehouse link, Fk_almacen and the warehouse's Palets collection in step.
        /// Trace moving from W1 to W2: this pallet is removed from W1.Palets and added to
        /// W2.Palets, Fk_almacen becomes "W2", and W1 is recorded as the original. The Fk setter
        /// leaves W2 in place because its code already matches.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check means a pallet already taken out of the old collection is not
            // removed twice.
            if (previousValue != null && previousValue.Palets.Contains(this))
            {
                previousValue.Palets.Remove(this);
            }
    
            if (Almacene != null)
            {
                Almacene.Palets.Add(this);
                // Written through the public setter, so this raises "Fk_almacen", marks the entity
                // Modified and records the old key.
                Fk_almacen = Almacene.Codigo;            
            }
            else if (!skipKeys)
            {
                // With skipKeys true, clearing the link would leave Fk_almacen as it was. The
                // setter calls this method without that argument, so it is false there.
                Fk_almacen = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Handles a return to the starting value. After W1 to W2 the original is W1; after
                // W2 back to W1 the stored original matches the current link, so the entry is
                // removed and the link no longer reads as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && ChangeTracker.OriginalValues["Almacene"] == Almacene)
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // A newly linked warehouse that is not yet tracking is started, so its own changes
                // are recorded from this point on.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupAlmacene. The key copied here is Op_cierres.Id, so Fk_cierre holds a
        /// Guid or is null.
        /// </summary>
        private void FixupOp_cierres(Op_cierres previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Palets.Contains(this))
            {
                previousValue.Palets.Remove(this);
            }
    
            if (Op_cierres != null)
            {
                Op_cierres.Palets.Add(this);
                // Fk_cierre's setter compares against Op_cierres.Id. Since this just copied that
                // Id, the link set a moment ago is kept.
                Fk_cierre = Op_cierres.Id;            
            }
            else if (!skipKeys)
            {
                Fk_cierre = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Op_cierres")
                    && ChangeTracker.OriginalValues["Op_cierres"] == Op_cierres)
                {
                    ChangeTracker.OriginalValues.Remove("Op_cierres");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Op_cierres", previousValue);
                }
                if (Op_cierres != null && !Op_cierres.ChangeTracker.ChangeTrackingEnabled)
                {
                    Op_cierres.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupAlmacene, applied to the article link, Fk_articulo and
        /// Articulo.Palets.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Palets.Contains(this))
            {
                previousValue.Palets.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Palets.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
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
                    // The previous article, which may be null, is recorded only when this is not a
                    // return to the stored original.
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupAlmacene, applied to the centre link, Fk_centro and Centro.Palets.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Palets.Contains(this))
            {
                previousValue.Palets.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Palets.Add(this);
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
    
        /// <summary>
        /// Same steps as FixupAlmacene, applied to the company link, Fk_empresa and Empresa.Palets.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Palets.Contains(this))
            {
                previousValue.Palets.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Palets.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && ChangeTracker.OriginalValues["Empresa"] == Empresa)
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
        /// Same steps as FixupAlmacene, applied to the client link. Here the key is Fk_cliente, not
        /// a field named after Persona.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Palets.Contains(this))
            {
                previousValue.Palets.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Palets.Add(this);
                Fk_cliente = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cliente = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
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
    
        /// <summary>
        /// Handles changes to Palets_lineas. Added lines are pointed at this pallet and, with
        /// tracking on, recorded as additions. Removed lines are recorded as removals and unlinked
        /// if they still point here.
        /// </summary>
        private void FixupPalets_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // Each new item is cast to Palets_lineas, so an item of any other type throws
                // InvalidCastException here.
                foreach (Palets_lineas item in e.NewItems)
                {
                    item.Palet = this;
    
                    // With tracking on, an added line that is not tracking is started before the
                    // addition is recorded. The tracker therefore holds the addition together with
                    // a line that tracks its own changes.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Palets_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Palets_lineas item in e.OldItems)
                {
                    // A removed line is unlinked only if it still points at this pallet. A line
                    // that was already moved to another pallet keeps its new owner.
                    if (ReferenceEquals(item.Palet, this))
                    {
                        item.Palet = null;
                    }
    
                    // The removal is recorded even when the line had already been moved elsewhere.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Palets_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupPalets_lineas, applied to the Hoja_carga_linea collection and
        /// recorded under that name.
        /// </summary>
        private void FixupHoja_carga_linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_linea item in e.NewItems)
                {
                    item.Palet = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_linea", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_linea item in e.OldItems)
                {
                    // As with Palets_lineas, a load-sheet line now owned by another pallet keeps
                    // that owner when it is removed from this collection.
                    if (ReferenceEquals(item.Palet, this))
                    {
                        item.Palet = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_linea", item);
                    }
                }
            }
        }

        #endregion
    }
}
