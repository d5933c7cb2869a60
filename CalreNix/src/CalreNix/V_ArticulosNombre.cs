/*
 * Holds one flat record of article data as a serializable, change-tracked object: a long run of
 * properties, each backed by a private field, followed by the plumbing that tracks edits. Every
 * data setter ignores an equal value, otherwise stores it and calls OnPropertyChanged. That call
 * moves the shared ChangeTracker to Modified unless it is Added or Deleted, raises PropertyChanged
 * for bindings, and clears PuedeCerrar. Codigo is the only guarded property: with tracking enabled
 * it can change only while the state is Added. ChangeTracker is created on first read and turns a
 * move to Deleted into a call to ClearNavigationProperties. The deserialization callbacks bracket
 * IsDeserializing and switch tracking on once a serialized copy has been fully read.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects;
    using System.Data.EntityClient;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// With IsReference, DataContractSerializer writes each instance once and refers back to it by
    /// id, so shared references and cycles survive a round trip. Because no DataMember below sets
    /// Order, members are written alphabetically by name, not in declaration order. Serializable
    /// also opts the class into the runtime's field-based serializers, which read the private
    /// fields directly rather than going through these setters.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    public class V_ArticulosNombre: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Has no DataMember, so DataContractSerializer neither writes nor reads it. Its setter
        /// skips OnPropertyChanged, so assigning it never marks the tracker Modified and never
        /// raises PropertyChanged; a binding to it is not told when it flips.
        /// </summary>
        public bool PuedeCerrar
        {
            // Returns the flag as last set, either by a caller or by OnPropertyChanged, which is
            // the only place in this class that writes it.
            get { return _PuedeCerrar; }
            // A plain assignment with no equality test, no event and no tracker change, so setting
            // true after edits is the only way the flag comes back.
            set { _PuedeCerrar = value; }
        }
        /// <summary>
        /// Starts true for an object built with new. The first property change that actually stores
        /// a value turns it false. For example: new object, flag true; Descripcion = "A", flag
        /// false; Descripcion = "A" again, still false with no event; PuedeCerrar = true, flag true
        /// until the next real change.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Codigo is the key property and the only setter here with a guard. The equality test
        /// comes before the guard, so reassigning the current value is allowed in any tracker state
        /// and does nothing.
        /// </summary>
        [DataMember]
        public string Codigo
        {
            // Returns the stored key as is; null until something assigns it.
            get { return _codigo; }
            set
            {
                // String inequality compares content ordinally, so an equal string from another
                // instance is a no-op. "a" and "A" differ, and null and "" differ, so moving from
                // null to "" counts as a change and goes through the key check.
                if (_codigo != value)
                {
                    // This runs before the field is written, so a rejected change leaves _codigo,
                    // the tracker state and PuedeCerrar untouched and raises no event. Reading
                    // ChangeTracker here creates a tracker if none exists. For example, after
                    // OnDeserializedMethod has enabled tracking, a copy whose state is not Added
                    // throws when Codigo goes from "A" to "B". The same change is stored when
                    // tracking is off or the state is Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // InvalidOperationException reaches the caller of the setter; nothing in
                        // this class catches it.
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Stored only once the key check has passed, so PropertyChanged handlers
                    // already see the new key.
                    _codigo = value;
                    // For a change allowed because the state is Added, OnPropertyChanged keeps the
                    // state Added rather than Modified, but still clears PuedeCerrar.
                    OnPropertyChanged("Codigo");
                }
            }
        }
        /// <summary>
        /// No emptiness, length or format check is applied to the key in this class; any string,
        /// including null, can be stored.
        /// </summary>
        private string _codigo;
    
        /// <summary>
        /// From here on, no property has a tracking guard: each can change in any tracker state,
        /// including Deleted, and each real change goes through OnPropertyChanged. The DataMember
        /// name defaults to the property name, so renaming a property changes the serialized
        /// element name that peers read and write.
        /// </summary>
        [DataMember]
        public string Descripcion
        {
            // Plain read of the backing field.
            get { return _descripcion; }
            set
            {
                // Same content comparison as Codigo: assigning an equal string does nothing, so
                // the tracker state and PuedeCerrar are not touched.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    // The string literal must match the property name exactly. Bindings find the
                    // changed property by this text, and a mismatch leaves bound views stale
                    // without any error.
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _descripcion;
    
        /// <summary>
        /// No length limit is applied; whatever string is assigned is stored, including null and
        /// "".
        /// </summary>
        [DataMember]
        public string Descripcion_abreviada
        {
            get { return _descripcion_abreviada; }
            set
            {
                // Moving between null and "" counts as a change here, so it marks the object
                // Modified and clears PuedeCerrar.
                if (_descripcion_abreviada != value)
                {
                    _descripcion_abreviada = value;
                    OnPropertyChanged("Descripcion_abreviada");
                }
            }
        }
        private string _descripcion_abreviada;
    
        /// <summary>
        /// Tipo_seccion and Desc_tipo_seccion below are separate fields. Changing one does not
        /// refresh the other, and each raises its own notification, so the pair can disagree until
        /// both are assigned.
        /// </summary>
        [DataMember]
        public string Tipo_seccion
        {
            get { return _tipo_seccion; }
            set
            {
                if (_tipo_seccion != value)
                {
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
        private string _tipo_seccion;
    
        /// <summary>
        /// Stored on its own; nothing in this class derives it from Tipo_seccion.
        /// </summary>
        [DataMember]
        public string Desc_tipo_seccion
        {
            get { return _desc_tipo_seccion; }
            set
            {
                if (_desc_tipo_seccion != value)
                {
                    _desc_tipo_seccion = value;
                    OnPropertyChanged("Desc_tipo_seccion");
                }
            }
        }
        private string _desc_tipo_seccion;
    
        /// <summary>
        /// A Nullable&lt;byte&gt; holds 0 to 255 or null, and null is kept distinct from 0. The
        /// comparison below uses lifted operators: null != null is false, while null != 0 is true.
        /// </summary>
        [DataMember]
        public Nullable<byte> Estado_inventario
        {
            get { return _estado_inventario; }
            set
            {
                // For example, starting from null: assigning 0 fires an event; assigning null
                // afterwards fires another; assigning null twice in a row fires only the first
                // time.
                if (_estado_inventario != value)
                {
                    _estado_inventario = value;
                    OnPropertyChanged("Estado_inventario");
                }
            }
        }
        private Nullable<byte> _estado_inventario;
    
        /// <summary>
        /// Estado, Estado_inventario and Estado_tpv are three independent fields; setting one never
        /// changes the others.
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
        /// A separate nullable byte; any value from 0 to 255 is accepted without a range check
        /// beyond the type itself.
        /// </summary>
        [DataMember]
        public Nullable<byte> Estado_tpv
        {
            get { return _estado_tpv; }
            set
            {
                if (_estado_tpv != value)
                {
                    _estado_tpv = value;
                    OnPropertyChanged("Estado_tpv");
                }
            }
        }
        private Nullable<byte> _estado_tpv;
    
        /// <summary>
        /// Three-valued: true, false and null are all distinct to the comparison below. Changing
        /// null to false therefore counts as a change, marks the object Modified and clears
        /// PuedeCerrar.
        /// </summary>
        [DataMember]
        public Nullable<bool> Safata
        {
            get { return _safata; }
            set
            {
                // Example: with null stored, assigning false stores it and notifies; assigning
                // false again is equal and does nothing.
                if (_safata != value)
                {
                    _safata = value;
                    OnPropertyChanged("Safata");
                }
            }
        }
        private Nullable<bool> _safata;
    
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. A value with the same ticks but
        /// a different Kind is treated as equal and not stored, so the old Kind remains.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_alta
        {
            get { return _fecha_alta; }
            set
            {
                // For example, with midnight of some day stored as Local, assigning midnight of
                // that same day as Utc has equal ticks. Nothing is stored and no event fires.
                if (_fecha_alta != value)
                {
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_alta;
    
        /// <summary>
        /// Not checked against Fecha_alta; a Fecha_baja earlier than Fecha_alta is stored as given.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_baja
        {
            get { return _fecha_baja; }
            set
            {
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_baja;
    
        /// <summary>
        /// Decimal comparison ignores trailing zeros. With 1.5 stored, assigning 1.50 counts as
        /// equal, so the field keeps 1.5 with its original scale and no event fires.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Peso_neto
        {
            get { return _peso_neto; }
            set
            {
                // Null versus 0 is a change: clearing from 0 to null stores null and notifies.
                if (_peso_neto != value)
                {
                    _peso_neto = value;
                    OnPropertyChanged("Peso_neto");
                }
            }
        }
        private Nullable<decimal> _peso_neto;
    
        /// <summary>
        /// Not compared with Peso_neto; any pair, including a Peso_bruto below Peso_neto, is
        /// accepted.
        /// </summary>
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
    
        /// <summary>
        /// A nullable short, so values run from -32768 to 32767 or null. An int must be cast by the
        /// caller before assignment, and the compiler enforces that.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_articulo_tipo
        {
            get { return _fk_articulo_tipo; }
            set
            {
                if (_fk_articulo_tipo != value)
                {
                    _fk_articulo_tipo = value;
                    OnPropertyChanged("Fk_articulo_tipo");
                }
            }
        }
        private Nullable<short> _fk_articulo_tipo;
    
        /// <summary>
        /// Not refreshed when Fk_articulo_tipo changes. The two stay as last assigned, so they can
        /// disagree until both are set.
        /// </summary>
        [DataMember]
        public string Desc_tipo_articulo
        {
            get { return _desc_tipo_articulo; }
            set
            {
                if (_desc_tipo_articulo != value)
                {
                    _desc_tipo_articulo = value;
                    OnPropertyChanged("Desc_tipo_articulo");
                }
            }
        }
        private string _desc_tipo_articulo;
    
        /// <summary>
        /// A string-valued reference, unlike the short-valued Fk_articulo_tipo. Comparison is
        /// ordinal and case-sensitive, so going from "a" to "A" is a stored change.
        /// </summary>
        [DataMember]
        public string Fk_envase
        {
            get { return _fk_envase; }
            set
            {
                if (_fk_envase != value)
                {
                    _fk_envase = value;
                    OnPropertyChanged("Fk_envase");
                }
            }
        }
        private string _fk_envase;
    
        /// <summary>
        /// Independent of Fk_envase; each is set and notified separately.
        /// </summary>
        [DataMember]
        public string Desc_envase
        {
            get { return _desc_envase; }
            set
            {
                if (_desc_envase != value)
                {
                    _desc_envase = value;
                    OnPropertyChanged("Desc_envase");
                }
            }
        }
        private string _desc_envase;
    
        /// <summary>
        /// Decimal holds up to 28 or 29 significant digits. No sign or range check is made, so 0
        /// and negative values are stored as given, and null is kept distinct from 0.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Capacidad
        {
            get { return _capacidad; }
            set
            {
                if (_capacidad != value)
                {
                    _capacidad = value;
                    OnPropertyChanged("Capacidad");
                }
            }
        }
        private Nullable<decimal> _capacidad;
    
        /// <summary>
        /// This is one of four byte-coded settings with the same stem: this one plus the _compras,
        /// _prod and _tpv variants further down. Each is stored and notified on its own, and
        /// nothing keeps them consistent.
        /// </summary>
        [DataMember]
        public Nullable<byte> Seleccion_lotes
        {
            get { return _seleccion_lotes; }
            set
            {
                if (_seleccion_lotes != value)
                {
                    _seleccion_lotes = value;
                    OnPropertyChanged("Seleccion_lotes");
                }
            }
        }
        private Nullable<byte> _seleccion_lotes;
    
        /// <summary>
        /// Opciones_fifo also has _prod and _tpv variants further down; none of them is derived
        /// from another.
        /// </summary>
        [DataMember]
        public Nullable<byte> Opciones_fifo
        {
            get { return _opciones_fifo; }
            set
            {
                if (_opciones_fifo != value)
                {
                    _opciones_fifo = value;
                    OnPropertyChanged("Opciones_fifo");
                }
            }
        }
        private Nullable<byte> _opciones_fifo;
    
        /// <summary>
        /// Kept as a single string; nothing in this class splits, trims or checks it.
        /// </summary>
        [DataMember]
        public string Tags
        {
            get { return _tags; }
            set
            {
                if (_tags != value)
                {
                    _tags = value;
                    OnPropertyChanged("Tags");
                }
            }
        }
        private string _tags;
    
        /// <summary>
        /// Accepts 0 and negative values as well as null; no range check is made before storing.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_por_bulto
        {
            get { return _cantidad_por_bulto; }
            set
            {
                if (_cantidad_por_bulto != value)
                {
                    _cantidad_por_bulto = value;
                    OnPropertyChanged("Cantidad_por_bulto");
                }
            }
        }
        private Nullable<decimal> _cantidad_por_bulto;
    
        /// <summary>
        /// Altura, Longitud, Anchura and Diametro are four independent decimals; setting one never
        /// recomputes another.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Altura
        {
            get { return _altura; }
            set
            {
                if (_altura != value)
                {
                    _altura = value;
                    OnPropertyChanged("Altura");
                }
            }
        }
        private Nullable<decimal> _altura;
    
        /// <summary>
        /// Separate from Altura and Anchura; an equal value by decimal comparison, such as 2 after
        /// 2.00, is ignored.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Longitud
        {
            get { return _longitud; }
            set
            {
                if (_longitud != value)
                {
                    _longitud = value;
                    OnPropertyChanged("Longitud");
                }
            }
        }
        private Nullable<decimal> _longitud;
    
        /// <summary>
        /// Stored on its own, with no check against Longitud.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Anchura
        {
            get { return _anchura; }
            set
            {
                if (_anchura != value)
                {
                    _anchura = value;
                    OnPropertyChanged("Anchura");
                }
            }
        }
        private Nullable<decimal> _anchura;
    
        /// <summary>
        /// Not derived from or checked against the other dimensions.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Diametro
        {
            get { return _diametro; }
            set
            {
                if (_diametro != value)
                {
                    _diametro = value;
                    OnPropertyChanged("Diametro");
                }
            }
        }
        private Nullable<decimal> _diametro;
    
        /// <summary>
        /// Grupo_iva_emitido and Grupo_iva_recibido are two separate short values; equal or
        /// different, each is stored as given.
        /// </summary>
        [DataMember]
        public Nullable<short> Grupo_iva_emitido
        {
            get { return _grupo_iva_emitido; }
            set
            {
                if (_grupo_iva_emitido != value)
                {
                    _grupo_iva_emitido = value;
                    OnPropertyChanged("Grupo_iva_emitido");
                }
            }
        }
        private Nullable<short> _grupo_iva_emitido;
    
        /// <summary>
        /// Changing this does not touch Grupo_iva_emitido.
        /// </summary>
        [DataMember]
        public Nullable<short> Grupo_iva_recibido
        {
            get { return _grupo_iva_recibido; }
            set
            {
                if (_grupo_iva_recibido != value)
                {
                    _grupo_iva_recibido = value;
                    OnPropertyChanged("Grupo_iva_recibido");
                }
            }
        }
        private Nullable<short> _grupo_iva_recibido;
    
        /// <summary>
        /// Peso_minimo, Tara_teorica and Peso_teorico are not computed from each other or from
        /// Peso_neto and Peso_bruto; each is a plain stored value.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Peso_minimo
        {
            get { return _peso_minimo; }
            set
            {
                if (_peso_minimo != value)
                {
                    _peso_minimo = value;
                    OnPropertyChanged("Peso_minimo");
                }
            }
        }
        private Nullable<decimal> _peso_minimo;
    
        /// <summary>
        /// No relation to Peso_bruto is enforced here; a value larger than Peso_bruto is accepted.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tara_teorica
        {
            get { return _tara_teorica; }
            set
            {
                if (_tara_teorica != value)
                {
                    _tara_teorica = value;
                    OnPropertyChanged("Tara_teorica");
                }
            }
        }
        private Nullable<decimal> _tara_teorica;
    
        /// <summary>
        /// Assigning it does not update Peso_neto or Peso_bruto.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Peso_teorico
        {
            get { return _peso_teorico; }
            set
            {
                if (_peso_teorico != value)
                {
                    _peso_teorico = value;
                    OnPropertyChanged("Peso_teorico");
                }
            }
        }
        private Nullable<decimal> _peso_teorico;
    
        /// <summary>
        /// Paired with NomProveedorHabitual below, which is a separate field. Assigning the Fk_
        /// value leaves the name unchanged, so a caller that changes one must set the other to keep
        /// them consistent.
        /// </summary>
        [DataMember]
        public string Fk_proveedor_habitual
        {
            get { return _fk_proveedor_habitual; }
            set
            {
                if (_fk_proveedor_habitual != value)
                {
                    _fk_proveedor_habitual = value;
                    OnPropertyChanged("Fk_proveedor_habitual");
                }
            }
        }
        private string _fk_proveedor_habitual;
    
        /// <summary>
        /// Written as given; not looked up from Fk_proveedor_habitual.
        /// </summary>
        [DataMember]
        public string NomProveedorHabitual
        {
            get { return _nomProveedorHabitual; }
            set
            {
                if (_nomProveedorHabitual != value)
                {
                    _nomProveedorHabitual = value;
                    OnPropertyChanged("NomProveedorHabitual");
                }
            }
        }
        private string _nomProveedorHabitual;
    
        /// <summary>
        /// Same pairing as the supplier fields: NomClienteHabitual below is not refreshed when this
        /// changes.
        /// </summary>
        [DataMember]
        public string Fk_cliente_habitual
        {
            get { return _fk_cliente_habitual; }
            set
            {
                if (_fk_cliente_habitual != value)
                {
                    _fk_cliente_habitual = value;
                    OnPropertyChanged("Fk_cliente_habitual");
                }
            }
        }
        private string _fk_cliente_habitual;
    
        /// <summary>
        /// Held independently of Fk_cliente_habitual.
        /// </summary>
        [DataMember]
        public string NomClienteHabitual
        {
            get { return _nomClienteHabitual; }
            set
            {
                if (_nomClienteHabitual != value)
                {
                    _nomClienteHabitual = value;
                    OnPropertyChanged("NomClienteHabitual");
                }
            }
        }
        private string _nomClienteHabitual;
    
        /// <summary>
        /// A nullable byte code; null is distinct from 0 for the equality test.
        /// </summary>
        [DataMember]
        public Nullable<byte> Provisionamiento_habitual
        {
            get { return _provisionamiento_habitual; }
            set
            {
                if (_provisionamiento_habitual != value)
                {
                    _provisionamiento_habitual = value;
                    OnPropertyChanged("Provisionamiento_habitual");
                }
            }
        }
        private Nullable<byte> _provisionamiento_habitual;
    
        /// <summary>
        /// The Fk_grupo_dto_ventas and Fk_grupo_dto_compras keys are shorts, while their
        /// descriptions below are strings. The four fields are independent.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_grupo_dto_ventas
        {
            get { return _fk_grupo_dto_ventas; }
            set
            {
                if (_fk_grupo_dto_ventas != value)
                {
                    _fk_grupo_dto_ventas = value;
                    OnPropertyChanged("Fk_grupo_dto_ventas");
                }
            }
        }
        private Nullable<short> _fk_grupo_dto_ventas;
    
        /// <summary>
        /// Changing compras does not affect ventas, and vice versa.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_grupo_dto_compras
        {
            get { return _fk_grupo_dto_compras; }
            set
            {
                if (_fk_grupo_dto_compras != value)
                {
                    _fk_grupo_dto_compras = value;
                    OnPropertyChanged("Fk_grupo_dto_compras");
                }
            }
        }
        private Nullable<short> _fk_grupo_dto_compras;
    
        /// <summary>
        /// Not derived from Fk_grupo_dto_ventas.
        /// </summary>
        [DataMember]
        public string Desc_grupo_dto_ventas
        {
            get { return _desc_grupo_dto_ventas; }
            set
            {
                if (_desc_grupo_dto_ventas != value)
                {
                    _desc_grupo_dto_ventas = value;
                    OnPropertyChanged("Desc_grupo_dto_ventas");
                }
            }
        }
        private string _desc_grupo_dto_ventas;
    
        /// <summary>
        /// Not derived from Fk_grupo_dto_compras.
        /// </summary>
        [DataMember]
        public string Desc_grupo_dto_compras
        {
            get { return _desc_grupo_dto_compras; }
            set
            {
                if (_desc_grupo_dto_compras != value)
                {
                    _desc_grupo_dto_compras = value;
                    OnPropertyChanged("Desc_grupo_dto_compras");
                }
            }
        }
        private string _desc_grupo_dto_compras;
    
        /// <summary>
        /// The two commission group keys are separate nullable shorts with no description fields in
        /// this class.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_grupo_comisiones_ventas
        {
            get { return _fk_grupo_comisiones_ventas; }
            set
            {
                if (_fk_grupo_comisiones_ventas != value)
                {
                    _fk_grupo_comisiones_ventas = value;
                    OnPropertyChanged("Fk_grupo_comisiones_ventas");
                }
            }
        }
        private Nullable<short> _fk_grupo_comisiones_ventas;
    
        /// <summary>
        /// Independent of Fk_grupo_comisiones_ventas.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_grupo_comisiones_compras
        {
            get { return _fk_grupo_comisiones_compras; }
            set
            {
                if (_fk_grupo_comisiones_compras != value)
                {
                    _fk_grupo_comisiones_compras = value;
                    OnPropertyChanged("Fk_grupo_comisiones_compras");
                }
            }
        }
        private Nullable<short> _fk_grupo_comisiones_compras;
    
        /// <summary>
        /// A nullable int, about -2.1 billion to 2.1 billion; no sign check, so negative counts are
        /// stored.
        /// </summary>
        [DataMember]
        public Nullable<int> Unidades_optimas_produccion
        {
            get { return _unidades_optimas_produccion; }
            set
            {
                if (_unidades_optimas_produccion != value)
                {
                    _unidades_optimas_produccion = value;
                    OnPropertyChanged("Unidades_optimas_produccion");
                }
            }
        }
        private Nullable<int> _unidades_optimas_produccion;
    
        /// <summary>
        /// A day count stored as given; 0 and negative values are accepted.
        /// </summary>
        [DataMember]
        public Nullable<int> Dias_bloqueo_utilizacion
        {
            get { return _dias_bloqueo_utilizacion; }
            set
            {
                if (_dias_bloqueo_utilizacion != value)
                {
                    _dias_bloqueo_utilizacion = value;
                    OnPropertyChanged("Dias_bloqueo_utilizacion");
                }
            }
        }
        private Nullable<int> _dias_bloqueo_utilizacion;
    
        /// <summary>
        /// A short key with its text in Desc_cat_fitosanitaria below; the two are not linked by
        /// code.
        /// </summary>
        [DataMember]
        public Nullable<short> Fito_categoria
        {
            get { return _fito_categoria; }
            set
            {
                if (_fito_categoria != value)
                {
                    _fito_categoria = value;
                    OnPropertyChanged("Fito_categoria");
                }
            }
        }
        private Nullable<short> _fito_categoria;
    
        /// <summary>
        /// Set independently of Fito_categoria.
        /// </summary>
        [DataMember]
        public string Desc_cat_fitosanitaria
        {
            get { return _desc_cat_fitosanitaria; }
            set
            {
                if (_desc_cat_fitosanitaria != value)
                {
                    _desc_cat_fitosanitaria = value;
                    OnPropertyChanged("Desc_cat_fitosanitaria");
                }
            }
        }
        private string _desc_cat_fitosanitaria;
    
        /// <summary>
        /// Kept as a plain string with no format check.
        /// </summary>
        [DataMember]
        public string Fito_registro
        {
            get { return _fito_registro; }
            set
            {
                if (_fito_registro != value)
                {
                    _fito_registro = value;
                    OnPropertyChanged("Fito_registro");
                }
            }
        }
        private string _fito_registro;
    
        /// <summary>
        /// The compras and ventas account references are separate strings and may hold the same
        /// value.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_compras
        {
            get { return _fk_cuenta_compras; }
            set
            {
                if (_fk_cuenta_compras != value)
                {
                    _fk_cuenta_compras = value;
                    OnPropertyChanged("Fk_cuenta_compras");
                }
            }
        }
        private string _fk_cuenta_compras;
    
        /// <summary>
        /// Independent of Fk_cuenta_compras.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_ventas
        {
            get { return _fk_cuenta_ventas; }
            set
            {
                if (_fk_cuenta_ventas != value)
                {
                    _fk_cuenta_ventas = value;
                    OnPropertyChanged("Fk_cuenta_ventas");
                }
            }
        }
        private string _fk_cuenta_ventas;
    
        /// <summary>
        /// The _compras variant of Seleccion_lotes; setting it leaves Seleccion_lotes, _prod and
        /// _tpv unchanged.
        /// </summary>
        [DataMember]
        public Nullable<byte> Seleccion_lotes_compras
        {
            get { return _seleccion_lotes_compras; }
            set
            {
                if (_seleccion_lotes_compras != value)
                {
                    _seleccion_lotes_compras = value;
                    OnPropertyChanged("Seleccion_lotes_compras");
                }
            }
        }
        private Nullable<byte> _seleccion_lotes_compras;
    
        /// <summary>
        /// A string with no check against any lot list in this class.
        /// </summary>
        [DataMember]
        public string Lote_por_defecto_compras
        {
            get { return _lote_por_defecto_compras; }
            set
            {
                if (_lote_por_defecto_compras != value)
                {
                    _lote_por_defecto_compras = value;
                    OnPropertyChanged("Lote_por_defecto_compras");
                }
            }
        }
        private string _lote_por_defecto_compras;
    
        /// <summary>
        /// Entradas and salidas references are stored separately and may be equal.
        /// </summary>
        [DataMember]
        public string Fk_almacen_entradas
        {
            get { return _fk_almacen_entradas; }
            set
            {
                if (_fk_almacen_entradas != value)
                {
                    _fk_almacen_entradas = value;
                    OnPropertyChanged("Fk_almacen_entradas");
                }
            }
        }
        private string _fk_almacen_entradas;
    
        /// <summary>
        /// Not derived from Fk_almacen_entradas.
        /// </summary>
        [DataMember]
        public string Fk_almacen_salidas
        {
            get { return _fk_almacen_salidas; }
            set
            {
                if (_fk_almacen_salidas != value)
                {
                    _fk_almacen_salidas = value;
                    OnPropertyChanged("Fk_almacen_salidas");
                }
            }
        }
        private string _fk_almacen_salidas;
    
        /// <summary>
        /// Tipo_recuperacion_precio and its _ventas variant are two independent byte codes.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_recuperacion_precio
        {
            get { return _tipo_recuperacion_precio; }
            set
            {
                if (_tipo_recuperacion_precio != value)
                {
                    _tipo_recuperacion_precio = value;
                    OnPropertyChanged("Tipo_recuperacion_precio");
                }
            }
        }
        private Nullable<byte> _tipo_recuperacion_precio;
    
        /// <summary>
        /// Changing this does not affect Tipo_recuperacion_precio.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_recuperacion_precio_ventas
        {
            get { return _tipo_recuperacion_precio_ventas; }
            set
            {
                if (_tipo_recuperacion_precio_ventas != value)
                {
                    _tipo_recuperacion_precio_ventas = value;
                    OnPropertyChanged("Tipo_recuperacion_precio_ventas");
                }
            }
        }
        private Nullable<byte> _tipo_recuperacion_precio_ventas;
    
        /// <summary>
        /// A non-nullable bool with default false, so it cannot hold an unset value. On a new
        /// object, assigning false equals the default, so it raises nothing and leaves PuedeCerrar
        /// true.
        /// </summary>
        [DataMember]
        public bool Articulo_deposito
        {
            get { return _articulo_deposito; }
            set
            {
                // Only true-to-false or false-to-true reaches the store and notify steps.
                if (_articulo_deposito != value)
                {
                    _articulo_deposito = value;
                    OnPropertyChanged("Articulo_deposito");
                }
            }
        }
        private bool _articulo_deposito;
    
        /// <summary>
        /// The backing field is spelled _sistema_Control_Lotes, with mixed case, matching the
        /// property name after its first letter.
        /// </summary>
        [DataMember]
        public Nullable<byte> Sistema_Control_Lotes
        {
            get { return _sistema_Control_Lotes; }
            set
            {
                if (_sistema_Control_Lotes != value)
                {
                    _sistema_Control_Lotes = value;
                    OnPropertyChanged("Sistema_Control_Lotes");
                }
            }
        }
        private Nullable<byte> _sistema_Control_Lotes;
    
        /// <summary>
        /// A string reference stored as given, with no format check.
        /// </summary>
        [DataMember]
        public string Fk_codigo_arancelario
        {
            get { return _fk_codigo_arancelario; }
            set
            {
                if (_fk_codigo_arancelario != value)
                {
                    _fk_codigo_arancelario = value;
                    OnPropertyChanged("Fk_codigo_arancelario");
                }
            }
        }
        private string _fk_codigo_arancelario;
    
        /// <summary>
        /// A byte code; its text is held separately in Desc_tipologia much further down and is not
        /// refreshed from it.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipologia
        {
            get { return _tipologia; }
            set
            {
                if (_tipologia != value)
                {
                    _tipologia = value;
                    OnPropertyChanged("Tipologia");
                }
            }
        }
        private Nullable<byte> _tipologia;
    
        /// <summary>
        /// Plain bool, default false; independent of Articulo_libros and Articulo_deposito.
        /// </summary>
        [DataMember]
        public bool Articulo_cosecha
        {
            get { return _articulo_cosecha; }
            set
            {
                if (_articulo_cosecha != value)
                {
                    _articulo_cosecha = value;
                    OnPropertyChanged("Articulo_cosecha");
                }
            }
        }
        private bool _articulo_cosecha;
    
        /// <summary>
        /// Plain bool; setting it does not change Tipo_articulo_libros or Fk_libro_habitual.
        /// </summary>
        [DataMember]
        public bool Articulo_libros
        {
            get { return _articulo_libros; }
            set
            {
                if (_articulo_libros != value)
                {
                    _articulo_libros = value;
                    OnPropertyChanged("Articulo_libros");
                }
            }
        }
        private bool _articulo_libros;
    
        /// <summary>
        /// Plain bool, default false, stored and notified like the others.
        /// </summary>
        [DataMember]
        public bool Perm_modif_desc_docs
        {
            get { return _perm_modif_desc_docs; }
            set
            {
                if (_perm_modif_desc_docs != value)
                {
                    _perm_modif_desc_docs = value;
                    OnPropertyChanged("Perm_modif_desc_docs");
                }
            }
        }
        private bool _perm_modif_desc_docs;
    
        /// <summary>
        /// Desc_unidad and Desc_unidad_breve are two separate strings; neither is derived from the
        /// other.
        /// </summary>
        [DataMember]
        public string Desc_unidad
        {
            get { return _desc_unidad; }
            set
            {
                if (_desc_unidad != value)
                {
                    _desc_unidad = value;
                    OnPropertyChanged("Desc_unidad");
                }
            }
        }
        private string _desc_unidad;
    
        /// <summary>
        /// No length limit relative to Desc_unidad is enforced.
        /// </summary>
        [DataMember]
        public string Desc_unidad_breve
        {
            get { return _desc_unidad_breve; }
            set
            {
                if (_desc_unidad_breve != value)
                {
                    _desc_unidad_breve = value;
                    OnPropertyChanged("Desc_unidad_breve");
                }
            }
        }
        private string _desc_unidad_breve;
    
        /// <summary>
        /// A byte code independent of Cte_transformacion and the Coste_ fields.
        /// </summary>
        [DataMember]
        public Nullable<byte> Clasificacion_coste
        {
            get { return _clasificacion_coste; }
            set
            {
                if (_clasificacion_coste != value)
                {
                    _clasificacion_coste = value;
                    OnPropertyChanged("Clasificacion_coste");
                }
            }
        }
        private Nullable<byte> _clasificacion_coste;
    
        /// <summary>
        /// Stored decimal; nothing in this class computes it.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cte_transformacion
        {
            get { return _cte_transformacion; }
            set
            {
                if (_cte_transformacion != value)
                {
                    _cte_transformacion = value;
                    OnPropertyChanged("Cte_transformacion");
                }
            }
        }
        private Nullable<decimal> _cte_transformacion;
    
        /// <summary>
        /// A byte code stored separately from Articulo_libros.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_articulo_libros
        {
            get { return _tipo_articulo_libros; }
            set
            {
                if (_tipo_articulo_libros != value)
                {
                    _tipo_articulo_libros = value;
                    OnPropertyChanged("Tipo_articulo_libros");
                }
            }
        }
        private Nullable<byte> _tipo_articulo_libros;
    
        /// <summary>
        /// A byte code with no range check beyond the byte type.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_formato
        {
            get { return _tipo_formato; }
            set
            {
                if (_tipo_formato != value)
                {
                    _tipo_formato = value;
                    OnPropertyChanged("Tipo_formato");
                }
            }
        }
        private Nullable<byte> _tipo_formato;
    
        /// <summary>
        /// Paired with Desc_articulo_agrupacion; the two are assigned separately.
        /// </summary>
        [DataMember]
        public string Fk_articulo_agrupacion
        {
            get { return _fk_articulo_agrupacion; }
            set
            {
                if (_fk_articulo_agrupacion != value)
                {
                    _fk_articulo_agrupacion = value;
                    OnPropertyChanged("Fk_articulo_agrupacion");
                }
            }
        }
        private string _fk_articulo_agrupacion;
    
        /// <summary>
        /// Not refreshed when Fk_articulo_agrupacion changes.
        /// </summary>
        [DataMember]
        public string Desc_articulo_agrupacion
        {
            get { return _desc_articulo_agrupacion; }
            set
            {
                if (_desc_articulo_agrupacion != value)
                {
                    _desc_articulo_agrupacion = value;
                    OnPropertyChanged("Desc_articulo_agrupacion");
                }
            }
        }
        private string _desc_articulo_agrupacion;
    
        /// <summary>
        /// A short key whose text sits in Desc_do; the two are independent fields.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_do
        {
            get { return _fk_do; }
            set
            {
                if (_fk_do != value)
                {
                    _fk_do = value;
                    OnPropertyChanged("Fk_do");
                }
            }
        }
        private Nullable<short> _fk_do;
    
        /// <summary>
        /// Set on its own; no lookup from Fk_do is performed.
        /// </summary>
        [DataMember]
        public string Desc_do
        {
            get { return _desc_do; }
            set
            {
                if (_desc_do != value)
                {
                    _desc_do = value;
                    OnPropertyChanged("Desc_do");
                }
            }
        }
        private string _desc_do;
    
        /// <summary>
        /// Not the key: unlike Codigo it has no tracking guard, so it can change in any tracker
        /// state.
        /// </summary>
        [DataMember]
        public string Aux_codigo
        {
            get { return _aux_codigo; }
            set
            {
                if (_aux_codigo != value)
                {
                    _aux_codigo = value;
                    OnPropertyChanged("Aux_codigo");
                }
            }
        }
        private string _aux_codigo;
    
        /// <summary>
        /// Its text is Desc_color, declared much further down; the two are not linked by code.
        /// </summary>
        [DataMember]
        public string Fk_color
        {
            get { return _fk_color; }
            set
            {
                if (_fk_color != value)
                {
                    _fk_color = value;
                    OnPropertyChanged("Fk_color");
                }
            }
        }
        private string _fk_color;
    
        /// <summary>
        /// A decimal stored as given; a value such as 13.50 after 13.5 counts as equal and is
        /// ignored.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Grado_alcoholico
        {
            get { return _grado_alcoholico; }
            set
            {
                if (_grado_alcoholico != value)
                {
                    _grado_alcoholico = value;
                    OnPropertyChanged("Grado_alcoholico");
                }
            }
        }
        private Nullable<decimal> _grado_alcoholico;
    
        /// <summary>
        /// A nullable short reference, independent of Fk_unidad_c_neta_corregida.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_unidad_salida
        {
            get { return _fk_unidad_salida; }
            set
            {
                if (_fk_unidad_salida != value)
                {
                    _fk_unidad_salida = value;
                    OnPropertyChanged("Fk_unidad_salida");
                }
            }
        }
        private Nullable<short> _fk_unidad_salida;
    
        /// <summary>
        /// Not a key either; changing it marks the object Modified like any other property and
        /// never throws.
        /// </summary>
        [DataMember]
        public string Codigo_secundario
        {
            get { return _codigo_secundario; }
            set
            {
                if (_codigo_secundario != value)
                {
                    _codigo_secundario = value;
                    OnPropertyChanged("Codigo_secundario");
                }
            }
        }
        private string _codigo_secundario;
    
        /// <summary>
        /// Tarifa1 to Tarifa10 here and Tarifa11 to Tarifa20 further down are twenty separate
        /// decimals, not an array. Code that walks them must name each property, and each has its
        /// own notification string.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa1
        {
            get { return _tarifa1; }
            set
            {
                // Decimal comparison again: 10 and 10.00 are equal, so re-entering a price with
                // more decimals does not mark the object Modified.
                if (_tarifa1 != value)
                {
                    _tarifa1 = value;
                    OnPropertyChanged("Tarifa1");
                }
            }
        }
        private Nullable<decimal> _tarifa1;
    
        /// <summary>
        /// Stored independently of Tarifa1 and the others; no ordering between tariffs is enforced.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa2
        {
            get { return _tarifa2; }
            set
            {
                if (_tarifa2 != value)
                {
                    _tarifa2 = value;
                    OnPropertyChanged("Tarifa2");
                }
            }
        }
        private Nullable<decimal> _tarifa2;
    
        /// <summary>
        /// Independent decimal; a change does not stamp Fecha_act_tarifa3.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa3
        {
            get { return _tarifa3; }
            set
            {
                if (_tarifa3 != value)
                {
                    _tarifa3 = value;
                    OnPropertyChanged("Tarifa3");
                }
            }
        }
        private Nullable<decimal> _tarifa3;
    
        /// <summary>
        /// Independent decimal; stored and notified on its own.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa4
        {
            get { return _tarifa4; }
            set
            {
                if (_tarifa4 != value)
                {
                    _tarifa4 = value;
                    OnPropertyChanged("Tarifa4");
                }
            }
        }
        private Nullable<decimal> _tarifa4;
    
        /// <summary>
        /// Independent decimal, with null kept distinct from 0.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa5
        {
            get { return _tarifa5; }
            set
            {
                if (_tarifa5 != value)
                {
                    _tarifa5 = value;
                    OnPropertyChanged("Tarifa5");
                }
            }
        }
        private Nullable<decimal> _tarifa5;
    
        /// <summary>
        /// Independent decimal; no range check.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa6
        {
            get { return _tarifa6; }
            set
            {
                if (_tarifa6 != value)
                {
                    _tarifa6 = value;
                    OnPropertyChanged("Tarifa6");
                }
            }
        }
        private Nullable<decimal> _tarifa6;
    
        /// <summary>
        /// Independent decimal; negative values are accepted.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa7
        {
            get { return _tarifa7; }
            set
            {
                if (_tarifa7 != value)
                {
                    _tarifa7 = value;
                    OnPropertyChanged("Tarifa7");
                }
            }
        }
        private Nullable<decimal> _tarifa7;
    
        /// <summary>
        /// Independent decimal; not derived from any margin field.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa8
        {
            get { return _tarifa8; }
            set
            {
                if (_tarifa8 != value)
                {
                    _tarifa8 = value;
                    OnPropertyChanged("Tarifa8");
                }
            }
        }
        private Nullable<decimal> _tarifa8;
    
        /// <summary>
        /// Independent decimal; equality ignores trailing zeros.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa9
        {
            get { return _tarifa9; }
            set
            {
                if (_tarifa9 != value)
                {
                    _tarifa9 = value;
                    OnPropertyChanged("Tarifa9");
                }
            }
        }
        private Nullable<decimal> _tarifa9;
    
        /// <summary>
        /// The last of the first block of ten; Tarifa11 resumes after the Margen_absoluto fields.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa10
        {
            get { return _tarifa10; }
            set
            {
                if (_tarifa10 != value)
                {
                    _tarifa10 = value;
                    OnPropertyChanged("Tarifa10");
                }
            }
        }
        private Nullable<decimal> _tarifa10;
    
        /// <summary>
        /// The Fecha_act_tarifaN values are not updated when the matching TarifaN changes. Setting
        /// Tarifa1 leaves Fecha_act_tarifa1 as it was, so a caller must assign both.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa1
        {
            get { return _fecha_act_tarifa1; }
            set
            {
                if (_fecha_act_tarifa1 != value)
                {
                    _fecha_act_tarifa1 = value;
                    OnPropertyChanged("Fecha_act_tarifa1");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa1;
    
        /// <summary>
        /// Same rule as Fecha_act_tarifa1: independent of Tarifa2.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa2
        {
            get { return _fecha_act_tarifa2; }
            set
            {
                if (_fecha_act_tarifa2 != value)
                {
                    _fecha_act_tarifa2 = value;
                    OnPropertyChanged("Fecha_act_tarifa2");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa2;
    
        /// <summary>
        /// Ticks-only comparison: the same ticks with another Kind is ignored.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa3
        {
            get { return _fecha_act_tarifa3; }
            set
            {
                if (_fecha_act_tarifa3 != value)
                {
                    _fecha_act_tarifa3 = value;
                    OnPropertyChanged("Fecha_act_tarifa3");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa3;
    
        /// <summary>
        /// Stored as given, with no check against the other tariff dates.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa4
        {
            get { return _fecha_act_tarifa4; }
            set
            {
                if (_fecha_act_tarifa4 != value)
                {
                    _fecha_act_tarifa4 = value;
                    OnPropertyChanged("Fecha_act_tarifa4");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa4;
    
        /// <summary>
        /// Independent of Tarifa5.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa5
        {
            get { return _fecha_act_tarifa5; }
            set
            {
                if (_fecha_act_tarifa5 != value)
                {
                    _fecha_act_tarifa5 = value;
                    OnPropertyChanged("Fecha_act_tarifa5");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa5;
    
        /// <summary>
        /// Independent of Tarifa6.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa6
        {
            get { return _fecha_act_tarifa6; }
            set
            {
                if (_fecha_act_tarifa6 != value)
                {
                    _fecha_act_tarifa6 = value;
                    OnPropertyChanged("Fecha_act_tarifa6");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa6;
    
        /// <summary>
        /// Independent of Tarifa7.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa7
        {
            get { return _fecha_act_tarifa7; }
            set
            {
                if (_fecha_act_tarifa7 != value)
                {
                    _fecha_act_tarifa7 = value;
                    OnPropertyChanged("Fecha_act_tarifa7");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa7;
    
        /// <summary>
        /// Independent of Tarifa8.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa8
        {
            get { return _fecha_act_tarifa8; }
            set
            {
                if (_fecha_act_tarifa8 != value)
                {
                    _fecha_act_tarifa8 = value;
                    OnPropertyChanged("Fecha_act_tarifa8");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa8;
    
        /// <summary>
        /// Independent of Tarifa9.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa9
        {
            get { return _fecha_act_tarifa9; }
            set
            {
                if (_fecha_act_tarifa9 != value)
                {
                    _fecha_act_tarifa9 = value;
                    OnPropertyChanged("Fecha_act_tarifa9");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa9;
    
        /// <summary>
        /// Independent of Tarifa10; the block for 11 to 20 follows the Tarifa11 to Tarifa20 values.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa10
        {
            get { return _fecha_act_tarifa10; }
            set
            {
                if (_fecha_act_tarifa10 != value)
                {
                    _fecha_act_tarifa10 = value;
                    OnPropertyChanged("Fecha_act_tarifa10");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa10;
    
        /// <summary>
        /// A three-valued flag: null, false and true are distinct, so null to false is a stored
        /// change.
        /// </summary>
        [DataMember]
        public Nullable<bool> No_cantidad_en_estadisticas
        {
            get { return _no_cantidad_en_estadisticas; }
            set
            {
                if (_no_cantidad_en_estadisticas != value)
                {
                    _no_cantidad_en_estadisticas = value;
                    OnPropertyChanged("No_cantidad_en_estadisticas");
                }
            }
        }
        private Nullable<bool> _no_cantidad_en_estadisticas;
    
        /// <summary>
        /// The _prod variant of Opciones_fifo; independent of Opciones_fifo and Opciones_fifo_tpv.
        /// </summary>
        [DataMember]
        public Nullable<byte> Opciones_fifo_prod
        {
            get { return _opciones_fifo_prod; }
            set
            {
                if (_opciones_fifo_prod != value)
                {
                    _opciones_fifo_prod = value;
                    OnPropertyChanged("Opciones_fifo_prod");
                }
            }
        }
        private Nullable<byte> _opciones_fifo_prod;
    
        /// <summary>
        /// The _prod variant of Seleccion_lotes; changing it leaves the other variants alone.
        /// </summary>
        [DataMember]
        public Nullable<byte> Seleccion_lotes_prod
        {
            get { return _seleccion_lotes_prod; }
            set
            {
                if (_seleccion_lotes_prod != value)
                {
                    _seleccion_lotes_prod = value;
                    OnPropertyChanged("Seleccion_lotes_prod");
                }
            }
        }
        private Nullable<byte> _seleccion_lotes_prod;
    
        /// <summary>
        /// Text for Fk_color, declared far above; not refreshed from it.
        /// </summary>
        [DataMember]
        public string Desc_color
        {
            get { return _desc_color; }
            set
            {
                if (_desc_color != value)
                {
                    _desc_color = value;
                    OnPropertyChanged("Desc_color");
                }
            }
        }
        private string _desc_color;
    
        /// <summary>
        /// Usuario and Fecha_modificacion are not filled in by OnPropertyChanged. An edit to any
        /// other property leaves them as they were unless a caller assigns them.
        /// </summary>
        [DataMember]
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                if (_usuario != value)
                {
                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }
        private string _usuario;
    
        /// <summary>
        /// Changing this field is itself a change: it marks the object Modified and clears
        /// PuedeCerrar like any other.
        /// </summary>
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
    
        /// <summary>
        /// A plain string stored as given, with no format check in this class.
        /// </summary>
        [DataMember]
        public string Codigo_CN
        {
            get { return _codigo_CN; }
            set
            {
                if (_codigo_CN != value)
                {
                    _codigo_CN = value;
                    OnPropertyChanged("Codigo_CN");
                }
            }
        }
        private string _codigo_CN;
    
        /// <summary>
        /// Epigrafe_IIEE and Subepigrafe_clave_IIEE are separate strings; neither is derived from
        /// the other.
        /// </summary>
        [DataMember]
        public string Epigrafe_IIEE
        {
            get { return _epigrafe_IIEE; }
            set
            {
                if (_epigrafe_IIEE != value)
                {
                    _epigrafe_IIEE = value;
                    OnPropertyChanged("Epigrafe_IIEE");
                }
            }
        }
        private string _epigrafe_IIEE;
    
        /// <summary>
        /// Independent of Epigrafe_IIEE.
        /// </summary>
        [DataMember]
        public string Subepigrafe_clave_IIEE
        {
            get { return _subepigrafe_clave_IIEE; }
            set
            {
                if (_subepigrafe_clave_IIEE != value)
                {
                    _subepigrafe_clave_IIEE = value;
                    OnPropertyChanged("Subepigrafe_clave_IIEE");
                }
            }
        }
        private string _subepigrafe_clave_IIEE;
    
        /// <summary>
        /// Dias_caducidad and Dias_consumo_preferente are separate nullable ints, and no order
        /// between them is enforced.
        /// </summary>
        [DataMember]
        public Nullable<int> Dias_caducidad
        {
            get { return _dias_caducidad; }
            set
            {
                if (_dias_caducidad != value)
                {
                    _dias_caducidad = value;
                    OnPropertyChanged("Dias_caducidad");
                }
            }
        }
        private Nullable<int> _dias_caducidad;
    
        /// <summary>
        /// Accepts any int or null, including 0 and negative values.
        /// </summary>
        [DataMember]
        public Nullable<int> Dias_consumo_preferente
        {
            get { return _dias_consumo_preferente; }
            set
            {
                if (_dias_consumo_preferente != value)
                {
                    _dias_consumo_preferente = value;
                    OnPropertyChanged("Dias_consumo_preferente");
                }
            }
        }
        private Nullable<int> _dias_consumo_preferente;
    
        /// <summary>
        /// A byte code whose text is Desc_clasificacion_Eco much further down; the two are set
        /// separately.
        /// </summary>
        [DataMember]
        public Nullable<byte> Clasificacion_ECO
        {
            get { return _clasificacion_ECO; }
            set
            {
                if (_clasificacion_ECO != value)
                {
                    _clasificacion_ECO = value;
                    OnPropertyChanged("Clasificacion_ECO");
                }
            }
        }
        private Nullable<byte> _clasificacion_ECO;
    
        /// <summary>
        /// An int key, wider than the short keys used by most Fk_ properties; its text is in
        /// Desc_marca.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_marca
        {
            get { return _fk_marca; }
            set
            {
                if (_fk_marca != value)
                {
                    _fk_marca = value;
                    OnPropertyChanged("Fk_marca");
                }
            }
        }
        private Nullable<int> _fk_marca;
    
        /// <summary>
        /// Not refreshed when Fk_marca changes.
        /// </summary>
        [DataMember]
        public string Desc_marca
        {
            get { return _desc_marca; }
            set
            {
                if (_desc_marca != value)
                {
                    _desc_marca = value;
                    OnPropertyChanged("Desc_marca");
                }
            }
        }
        private string _desc_marca;
    
        /// <summary>
        /// Plain bool with default false.
        /// </summary>
        [DataMember]
        public bool Producto_supervisor
        {
            get { return _producto_supervisor; }
            set
            {
                if (_producto_supervisor != value)
                {
                    _producto_supervisor = value;
                    OnPropertyChanged("Producto_supervisor");
                }
            }
        }
        private bool _producto_supervisor;
    
        /// <summary>
        /// A nullable bool, unlike the plain bool Art_sello_do below, so it can also hold null.
        /// </summary>
        [DataMember]
        public Nullable<bool> Variedad_cava
        {
            get { return _variedad_cava; }
            set
            {
                if (_variedad_cava != value)
                {
                    _variedad_cava = value;
                    OnPropertyChanged("Variedad_cava");
                }
            }
        }
        private Nullable<bool> _variedad_cava;
    
        /// <summary>
        /// Plain bool; on a new object, assigning false is a no-op.
        /// </summary>
        [DataMember]
        public bool Art_sello_do
        {
            get { return _art_sello_do; }
            set
            {
                if (_art_sello_do != value)
                {
                    _art_sello_do = value;
                    OnPropertyChanged("Art_sello_do");
                }
            }
        }
        private bool _art_sello_do;
    
        /// <summary>
        /// Estoc_maximo and Estoc_minimo are not checked against each other; a minimum above the
        /// maximum is stored as given.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Estoc_maximo
        {
            get { return _estoc_maximo; }
            set
            {
                if (_estoc_maximo != value)
                {
                    _estoc_maximo = value;
                    OnPropertyChanged("Estoc_maximo");
                }
            }
        }
        private Nullable<decimal> _estoc_maximo;
    
        /// <summary>
        /// Stored independently of Estoc_maximo and Dias_cobertura_estoc_max.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Estoc_minimo
        {
            get { return _estoc_minimo; }
            set
            {
                if (_estoc_minimo != value)
                {
                    _estoc_minimo = value;
                    OnPropertyChanged("Estoc_minimo");
                }
            }
        }
        private Nullable<decimal> _estoc_minimo;
    
        /// <summary>
        /// Three-valued flag; null and false differ for the equality test.
        /// </summary>
        [DataMember]
        public Nullable<bool> No_sumar_cantidades_en_copages
        {
            get { return _no_sumar_cantidades_en_copages; }
            set
            {
                if (_no_sumar_cantidades_en_copages != value)
                {
                    _no_sumar_cantidades_en_copages = value;
                    OnPropertyChanged("No_sumar_cantidades_en_copages");
                }
            }
        }
        private Nullable<bool> _no_sumar_cantidades_en_copages;
    
        /// <summary>
        /// No range check: values such as 150 or -5 are stored as given.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Pc_mermas_ops
        {
            get { return _pc_mermas_ops; }
            set
            {
                if (_pc_mermas_ops != value)
                {
                    _pc_mermas_ops = value;
                    OnPropertyChanged("Pc_mermas_ops");
                }
            }
        }
        private Nullable<decimal> _pc_mermas_ops;
    
        /// <summary>
        /// A nullable int; 0 is accepted and kept distinct from null.
        /// </summary>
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
    
        /// <summary>
        /// Plain bool, default false; independent of the nullable No_ flags around it.
        /// </summary>
        [DataMember]
        public bool No_imprimir_caducidad_docs
        {
            get { return _no_imprimir_caducidad_docs; }
            set
            {
                if (_no_imprimir_caducidad_docs != value)
                {
                    _no_imprimir_caducidad_docs = value;
                    OnPropertyChanged("No_imprimir_caducidad_docs");
                }
            }
        }
        private bool _no_imprimir_caducidad_docs;
    
        /// <summary>
        /// The identifier contains a non-ASCII letter. The notification string must match it
        /// character for character, or a binding keyed on the name will not be matched.
        /// </summary>
        [DataMember]
        public Nullable<bool> No_mostrar_añada_en_docs
        {
            get { return _no_mostrar_añada_en_docs; }
            set
            {
                if (_no_mostrar_añada_en_docs != value)
                {
                    _no_mostrar_añada_en_docs = value;
                    OnPropertyChanged("No_mostrar_añada_en_docs");
                }
            }
        }
        private Nullable<bool> _no_mostrar_añada_en_docs;
    
        /// <summary>
        /// Plain bool, default false.
        /// </summary>
        [DataMember]
        public bool No_incluir_pesos_listados
        {
            get { return _no_incluir_pesos_listados; }
            set
            {
                if (_no_incluir_pesos_listados != value)
                {
                    _no_incluir_pesos_listados = value;
                    OnPropertyChanged("No_incluir_pesos_listados");
                }
            }
        }
        private bool _no_incluir_pesos_listados;
    
        /// <summary>
        /// Coste_minimo and Coste_maximo are independent; no ordering between them is enforced.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Coste_minimo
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
        private Nullable<decimal> _coste_minimo;
    
        /// <summary>
        /// Stored as given, with no check against Coste_minimo or Coste_produccion.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Coste_maximo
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
        private Nullable<decimal> _coste_maximo;
    
        /// <summary>
        /// A string key, while Fk_libro_habitual below is an int; each has its own description
        /// field and none are linked by code.
        /// </summary>
        [DataMember]
        public string Fk_categoria_libro_habitual
        {
            get { return _fk_categoria_libro_habitual; }
            set
            {
                if (_fk_categoria_libro_habitual != value)
                {
                    _fk_categoria_libro_habitual = value;
                    OnPropertyChanged("Fk_categoria_libro_habitual");
                }
            }
        }
        private string _fk_categoria_libro_habitual;
    
        /// <summary>
        /// Not refreshed when Fk_categoria_libro_habitual changes.
        /// </summary>
        [DataMember]
        public string Desc_categoria_libro_habitual
        {
            get { return _desc_categoria_libro_habitual; }
            set
            {
                if (_desc_categoria_libro_habitual != value)
                {
                    _desc_categoria_libro_habitual = value;
                    OnPropertyChanged("Desc_categoria_libro_habitual");
                }
            }
        }
        private string _desc_categoria_libro_habitual;
    
        /// <summary>
        /// An int reference, stored as given.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_libro_habitual
        {
            get { return _fk_libro_habitual; }
            set
            {
                if (_fk_libro_habitual != value)
                {
                    _fk_libro_habitual = value;
                    OnPropertyChanged("Fk_libro_habitual");
                }
            }
        }
        private Nullable<int> _fk_libro_habitual;
    
        /// <summary>
        /// Set independently of Fk_libro_habitual.
        /// </summary>
        [DataMember]
        public string Desc_libro_habitual
        {
            get { return _desc_libro_habitual; }
            set
            {
                if (_desc_libro_habitual != value)
                {
                    _desc_libro_habitual = value;
                    OnPropertyChanged("Desc_libro_habitual");
                }
            }
        }
        private string _desc_libro_habitual;
    
        /// <summary>
        /// The _tpv variant of Seleccion_lotes; independent of the others.
        /// </summary>
        [DataMember]
        public Nullable<byte> Seleccion_lotes_tpv
        {
            get { return _seleccion_lotes_tpv; }
            set
            {
                if (_seleccion_lotes_tpv != value)
                {
                    _seleccion_lotes_tpv = value;
                    OnPropertyChanged("Seleccion_lotes_tpv");
                }
            }
        }
        private Nullable<byte> _seleccion_lotes_tpv;
    
        /// <summary>
        /// The _tpv variant of Opciones_fifo; independent of the others.
        /// </summary>
        [DataMember]
        public Nullable<byte> Opciones_fifo_tpv
        {
            get { return _opciones_fifo_tpv; }
            set
            {
                if (_opciones_fifo_tpv != value)
                {
                    _opciones_fifo_tpv = value;
                    OnPropertyChanged("Opciones_fifo_tpv");
                }
            }
        }
        private Nullable<byte> _opciones_fifo_tpv;
    
        /// <summary>
        /// Three-valued flag stored and notified like the others.
        /// </summary>
        [DataMember]
        public Nullable<bool> Pedidos_web
        {
            get { return _pedidos_web; }
            set
            {
                if (_pedidos_web != value)
                {
                    _pedidos_web = value;
                    OnPropertyChanged("Pedidos_web");
                }
            }
        }
        private Nullable<bool> _pedidos_web;
    
        /// <summary>
        /// A plain byte, default 0, so it always has a value; assigning 0 to a new object raises
        /// nothing. Nothing in this class rounds any value with it.
        /// </summary>
        [DataMember]
        public byte Redondeo
        {
            get { return _redondeo; }
            set
            {
                if (_redondeo != value)
                {
                    _redondeo = value;
                    OnPropertyChanged("Redondeo");
                }
            }
        }
        private byte _redondeo;
    
        /// <summary>
        /// Notas_internas and Notas are two independent strings.
        /// </summary>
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
        private string _notas_internas;
    
        /// <summary>
        /// No length limit is applied in this class.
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
        private string _notas;
    
        /// <summary>
        /// A string reference; its IVA group is held separately in Fk_grupo_iva_autoconsumo.
        /// </summary>
        [DataMember]
        public string Fk_art_agrup_autoconsumo
        {
            get { return _fk_art_agrup_autoconsumo; }
            set
            {
                if (_fk_art_agrup_autoconsumo != value)
                {
                    _fk_art_agrup_autoconsumo = value;
                    OnPropertyChanged("Fk_art_agrup_autoconsumo");
                }
            }
        }
        private string _fk_art_agrup_autoconsumo;
    
        /// <summary>
        /// A nullable short independent of Grupo_iva_emitido and Grupo_iva_recibido.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_grupo_iva_autoconsumo
        {
            get { return _fk_grupo_iva_autoconsumo; }
            set
            {
                if (_fk_grupo_iva_autoconsumo != value)
                {
                    _fk_grupo_iva_autoconsumo = value;
                    OnPropertyChanged("Fk_grupo_iva_autoconsumo");
                }
            }
        }
        private Nullable<short> _fk_grupo_iva_autoconsumo;
    
        /// <summary>
        /// An int with text in Desc_grupo_habitual; despite the name it is not a key and has no
        /// guard.
        /// </summary>
        [DataMember]
        public Nullable<int> Codigo_grupo_habitual
        {
            get { return _codigo_grupo_habitual; }
            set
            {
                if (_codigo_grupo_habitual != value)
                {
                    _codigo_grupo_habitual = value;
                    OnPropertyChanged("Codigo_grupo_habitual");
                }
            }
        }
        private Nullable<int> _codigo_grupo_habitual;
    
        /// <summary>
        /// Set separately from Codigo_grupo_habitual.
        /// </summary>
        [DataMember]
        public string Desc_grupo_habitual
        {
            get { return _desc_grupo_habitual; }
            set
            {
                if (_desc_grupo_habitual != value)
                {
                    _desc_grupo_habitual = value;
                    OnPropertyChanged("Desc_grupo_habitual");
                }
            }
        }
        private string _desc_grupo_habitual;
    
        /// <summary>
        /// The price and its date below are separate fields; setting the price does not stamp the
        /// date.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Ult_precio_compra_alb
        {
            get { return _ult_precio_compra_alb; }
            set
            {
                if (_ult_precio_compra_alb != value)
                {
                    _ult_precio_compra_alb = value;
                    OnPropertyChanged("Ult_precio_compra_alb");
                }
            }
        }
        private Nullable<decimal> _ult_precio_compra_alb;
    
        /// <summary>
        /// Ticks-only comparison, as for the other dates.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Ult_precio_compra_alb_fecha
        {
            get { return _ult_precio_compra_alb_fecha; }
            set
            {
                if (_ult_precio_compra_alb_fecha != value)
                {
                    _ult_precio_compra_alb_fecha = value;
                    OnPropertyChanged("Ult_precio_compra_alb_fecha");
                }
            }
        }
        private Nullable<System.DateTime> _ult_precio_compra_alb_fecha;
    
        /// <summary>
        /// Three-valued flag.
        /// </summary>
        [DataMember]
        public Nullable<bool> No_incluir_en_cuadro_necesidades
        {
            get { return _no_incluir_en_cuadro_necesidades; }
            set
            {
                if (_no_incluir_en_cuadro_necesidades != value)
                {
                    _no_incluir_en_cuadro_necesidades = value;
                    OnPropertyChanged("No_incluir_en_cuadro_necesidades");
                }
            }
        }
        private Nullable<bool> _no_incluir_en_cuadro_necesidades;
    
        /// <summary>
        /// An int key whose text, Desc_centro_habitual, is declared much further down and is not
        /// linked by code.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_centro_habitual
        {
            get { return _fk_centro_habitual; }
            set
            {
                if (_fk_centro_habitual != value)
                {
                    _fk_centro_habitual = value;
                    OnPropertyChanged("Fk_centro_habitual");
                }
            }
        }
        private Nullable<int> _fk_centro_habitual;
    
        /// <summary>
        /// Stored only; nothing in this class formats or rounds prices with it.
        /// </summary>
        [DataMember]
        public Nullable<byte> Decimales_pvp
        {
            get { return _decimales_pvp; }
            set
            {
                if (_decimales_pvp != value)
                {
                    _decimales_pvp = value;
                    OnPropertyChanged("Decimales_pvp");
                }
            }
        }
        private Nullable<byte> _decimales_pvp;
    
        /// <summary>
        /// A plain string stored as given.
        /// </summary>
        [DataMember]
        public string Descripcion_caja
        {
            get { return _descripcion_caja; }
            set
            {
                if (_descripcion_caja != value)
                {
                    _descripcion_caja = value;
                    OnPropertyChanged("Descripcion_caja");
                }
            }
        }
        private string _descripcion_caja;
    
        /// <summary>
        /// A stored decimal; nothing in this class computes it from the Coste_ or Tarifa fields.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Coste_produccion
        {
            get { return _coste_produccion; }
            set
            {
                if (_coste_produccion != value)
                {
                    _coste_produccion = value;
                    OnPropertyChanged("Coste_produccion");
                }
            }
        }
        private Nullable<decimal> _coste_produccion;
    
        /// <summary>
        /// Precio_suma_desglose, Precio_kit_es_desglose_fijo and Articulo_kit are independent; the
        /// price flags can be set whether or not Articulo_kit is true.
        /// </summary>
        [DataMember]
        public bool Precio_suma_desglose
        {
            get { return _precio_suma_desglose; }
            set
            {
                if (_precio_suma_desglose != value)
                {
                    _precio_suma_desglose = value;
                    OnPropertyChanged("Precio_suma_desglose");
                }
            }
        }
        private bool _precio_suma_desglose;
    
        /// <summary>
        /// A nullable bool, unlike the two plain bools beside it.
        /// </summary>
        [DataMember]
        public Nullable<bool> Precio_kit_es_desglose_fijo
        {
            get { return _precio_kit_es_desglose_fijo; }
            set
            {
                if (_precio_kit_es_desglose_fijo != value)
                {
                    _precio_kit_es_desglose_fijo = value;
                    OnPropertyChanged("Precio_kit_es_desglose_fijo");
                }
            }
        }
        private Nullable<bool> _precio_kit_es_desglose_fijo;
    
        /// <summary>
        /// Plain bool with default false.
        /// </summary>
        [DataMember]
        public bool Articulo_kit
        {
            get { return _articulo_kit; }
            set
            {
                if (_articulo_kit != value)
                {
                    _articulo_kit = value;
                    OnPropertyChanged("Articulo_kit");
                }
            }
        }
        private bool _articulo_kit;
    
        /// <summary>
        /// Text for Tipologia; not refreshed from it.
        /// </summary>
        [DataMember]
        public string Desc_tipologia
        {
            get { return _desc_tipologia; }
            set
            {
                if (_desc_tipologia != value)
                {
                    _desc_tipologia = value;
                    OnPropertyChanged("Desc_tipologia");
                }
            }
        }
        private string _desc_tipologia;
    
        /// <summary>
        /// A byte code stored as given.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_control_pesos_generar
        {
            get { return _tipo_control_pesos_generar; }
            set
            {
                if (_tipo_control_pesos_generar != value)
                {
                    _tipo_control_pesos_generar = value;
                    OnPropertyChanged("Tipo_control_pesos_generar");
                }
            }
        }
        private Nullable<byte> _tipo_control_pesos_generar;
    
        /// <summary>
        /// Three-valued flag.
        /// </summary>
        [DataMember]
        public Nullable<bool> Imprimir_lote_fac_simpl
        {
            get { return _imprimir_lote_fac_simpl; }
            set
            {
                if (_imprimir_lote_fac_simpl != value)
                {
                    _imprimir_lote_fac_simpl = value;
                    OnPropertyChanged("Imprimir_lote_fac_simpl");
                }
            }
        }
        private Nullable<bool> _imprimir_lote_fac_simpl;
    
        /// <summary>
        /// Any string is accepted here, including this object's own Codigo; no check is made.
        /// </summary>
        [DataMember]
        public string Fk_articulo_referencia_coste
        {
            get { return _fk_articulo_referencia_coste; }
            set
            {
                if (_fk_articulo_referencia_coste != value)
                {
                    _fk_articulo_referencia_coste = value;
                    OnPropertyChanged("Fk_articulo_referencia_coste");
                }
            }
        }
        private string _fk_articulo_referencia_coste;
    
        /// <summary>
        /// Silicie_clave_producto and Silicie_epigrafe_producto are two independent strings.
        /// </summary>
        [DataMember]
        public string Silicie_clave_producto
        {
            get { return _silicie_clave_producto; }
            set
            {
                if (_silicie_clave_producto != value)
                {
                    _silicie_clave_producto = value;
                    OnPropertyChanged("Silicie_clave_producto");
                }
            }
        }
        private string _silicie_clave_producto;
    
        /// <summary>
        /// Independent of Silicie_clave_producto.
        /// </summary>
        [DataMember]
        public string Silicie_epigrafe_producto
        {
            get { return _silicie_epigrafe_producto; }
            set
            {
                if (_silicie_epigrafe_producto != value)
                {
                    _silicie_epigrafe_producto = value;
                    OnPropertyChanged("Silicie_epigrafe_producto");
                }
            }
        }
        private string _silicie_epigrafe_producto;
    
        /// <summary>
        /// The _1 and _2 prices and their _excedido counterparts are four separate decimals; none
        /// is derived from another.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Precio_autoconsumo_1
        {
            get { return _precio_autoconsumo_1; }
            set
            {
                if (_precio_autoconsumo_1 != value)
                {
                    _precio_autoconsumo_1 = value;
                    OnPropertyChanged("Precio_autoconsumo_1");
                }
            }
        }
        private Nullable<decimal> _precio_autoconsumo_1;
    
        /// <summary>
        /// Not computed from Precio_autoconsumo_1.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Precio_autoconsumo_excedido_1
        {
            get { return _precio_autoconsumo_excedido_1; }
            set
            {
                if (_precio_autoconsumo_excedido_1 != value)
                {
                    _precio_autoconsumo_excedido_1 = value;
                    OnPropertyChanged("Precio_autoconsumo_excedido_1");
                }
            }
        }
        private Nullable<decimal> _precio_autoconsumo_excedido_1;
    
        /// <summary>
        /// Independent of the _1 pair.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Precio_autoconsumo_2
        {
            get { return _precio_autoconsumo_2; }
            set
            {
                if (_precio_autoconsumo_2 != value)
                {
                    _precio_autoconsumo_2 = value;
                    OnPropertyChanged("Precio_autoconsumo_2");
                }
            }
        }
        private Nullable<decimal> _precio_autoconsumo_2;
    
        /// <summary>
        /// Not computed from Precio_autoconsumo_2.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Precio_autoconsumo_excedido_2
        {
            get { return _precio_autoconsumo_excedido_2; }
            set
            {
                if (_precio_autoconsumo_excedido_2 != value)
                {
                    _precio_autoconsumo_excedido_2 = value;
                    OnPropertyChanged("Precio_autoconsumo_excedido_2");
                }
            }
        }
        private Nullable<decimal> _precio_autoconsumo_excedido_2;
    
        /// <summary>
        /// A nullable int with no sign check.
        /// </summary>
        [DataMember]
        public Nullable<int> Regularizacion_maxima
        {
            get { return _regularizacion_maxima; }
            set
            {
                if (_regularizacion_maxima != value)
                {
                    _regularizacion_maxima = value;
                    OnPropertyChanged("Regularizacion_maxima");
                }
            }
        }
        private Nullable<int> _regularizacion_maxima;
    
        /// <summary>
        /// A short reference with its text in the next property; the two are set separately.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_unidad_c_neta_corregida
        {
            get { return _fk_unidad_c_neta_corregida; }
            set
            {
                if (_fk_unidad_c_neta_corregida != value)
                {
                    _fk_unidad_c_neta_corregida = value;
                    OnPropertyChanged("Fk_unidad_c_neta_corregida");
                }
            }
        }
        private Nullable<short> _fk_unidad_c_neta_corregida;
    
        /// <summary>
        /// Not refreshed when Fk_unidad_c_neta_corregida changes.
        /// </summary>
        [DataMember]
        public string Desc_unidad_c_neta_corregida
        {
            get { return _desc_unidad_c_neta_corregida; }
            set
            {
                if (_desc_unidad_c_neta_corregida != value)
                {
                    _desc_unidad_c_neta_corregida = value;
                    OnPropertyChanged("Desc_unidad_c_neta_corregida");
                }
            }
        }
        private string _desc_unidad_c_neta_corregida;
    
        /// <summary>
        /// Text for Fk_centro_habitual, declared far above.
        /// </summary>
        [DataMember]
        public string Desc_centro_habitual
        {
            get { return _desc_centro_habitual; }
            set
            {
                if (_desc_centro_habitual != value)
                {
                    _desc_centro_habitual = value;
                    OnPropertyChanged("Desc_centro_habitual");
                }
            }
        }
        private string _desc_centro_habitual;
    
        /// <summary>
        /// Margen_compra_tarifaN and Margen_absolutoN, for N from 1 to 20, are stored values only.
        /// Changing TarifaN does not recompute them, and changing them does not change TarifaN.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa1
        {
            get { return _margen_compra_tarifa1; }
            set
            {
                if (_margen_compra_tarifa1 != value)
                {
                    _margen_compra_tarifa1 = value;
                    OnPropertyChanged("Margen_compra_tarifa1");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa1;
    
        /// <summary>
        /// Independent decimal, with null distinct from 0.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa2
        {
            get { return _margen_compra_tarifa2; }
            set
            {
                if (_margen_compra_tarifa2 != value)
                {
                    _margen_compra_tarifa2 = value;
                    OnPropertyChanged("Margen_compra_tarifa2");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa2;
    
        /// <summary>
        /// Independent decimal; equality ignores trailing zeros.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa3
        {
            get { return _margen_compra_tarifa3; }
            set
            {
                if (_margen_compra_tarifa3 != value)
                {
                    _margen_compra_tarifa3 = value;
                    OnPropertyChanged("Margen_compra_tarifa3");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa3;
    
        /// <summary>
        /// Independent decimal; Formato_fruta_seca follows before the series resumes at 5.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa4
        {
            get { return _margen_compra_tarifa4; }
            set
            {
                if (_margen_compra_tarifa4 != value)
                {
                    _margen_compra_tarifa4 = value;
                    OnPropertyChanged("Margen_compra_tarifa4");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa4;
    
        /// <summary>
        /// Declared between Margen_compra_tarifa4 and 5. Because no DataMember sets Order, the
        /// serialized order is alphabetical, so where it sits here has no effect on the wire.
        /// </summary>
        [DataMember]
        public Nullable<byte> Formato_fruta_seca
        {
            get { return _formato_fruta_seca; }
            set
            {
                if (_formato_fruta_seca != value)
                {
                    _formato_fruta_seca = value;
                    OnPropertyChanged("Formato_fruta_seca");
                }
            }
        }
        private Nullable<byte> _formato_fruta_seca;
    
        /// <summary>
        /// The margin series resumes here.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa5
        {
            get { return _margen_compra_tarifa5; }
            set
            {
                if (_margen_compra_tarifa5 != value)
                {
                    _margen_compra_tarifa5 = value;
                    OnPropertyChanged("Margen_compra_tarifa5");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa5;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa6
        {
            get { return _margen_compra_tarifa6; }
            set
            {
                if (_margen_compra_tarifa6 != value)
                {
                    _margen_compra_tarifa6 = value;
                    OnPropertyChanged("Margen_compra_tarifa6");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa6;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa7
        {
            get { return _margen_compra_tarifa7; }
            set
            {
                if (_margen_compra_tarifa7 != value)
                {
                    _margen_compra_tarifa7 = value;
                    OnPropertyChanged("Margen_compra_tarifa7");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa7;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa8
        {
            get { return _margen_compra_tarifa8; }
            set
            {
                if (_margen_compra_tarifa8 != value)
                {
                    _margen_compra_tarifa8 = value;
                    OnPropertyChanged("Margen_compra_tarifa8");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa8;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa9
        {
            get { return _margen_compra_tarifa9; }
            set
            {
                if (_margen_compra_tarifa9 != value)
                {
                    _margen_compra_tarifa9 = value;
                    OnPropertyChanged("Margen_compra_tarifa9");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa9;
    
        /// <summary>
        /// Last of the first ten purchase margins; 11 to 20 follow the Fecha_act_tarifa block
        /// below.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa10
        {
            get { return _margen_compra_tarifa10; }
            set
            {
                if (_margen_compra_tarifa10 != value)
                {
                    _margen_compra_tarifa10 = value;
                    OnPropertyChanged("Margen_compra_tarifa10");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa10;
    
        /// <summary>
        /// Margen_absoluto1 to 10 here and 11 to 20 further down are separate from the
        /// Margen_compra_tarifa values; no formula joins them in this class.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto1
        {
            get { return _margen_absoluto1; }
            set
            {
                if (_margen_absoluto1 != value)
                {
                    _margen_absoluto1 = value;
                    OnPropertyChanged("Margen_absoluto1");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto1;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto2
        {
            get { return _margen_absoluto2; }
            set
            {
                if (_margen_absoluto2 != value)
                {
                    _margen_absoluto2 = value;
                    OnPropertyChanged("Margen_absoluto2");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto2;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto3
        {
            get { return _margen_absoluto3; }
            set
            {
                if (_margen_absoluto3 != value)
                {
                    _margen_absoluto3 = value;
                    OnPropertyChanged("Margen_absoluto3");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto3;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto4
        {
            get { return _margen_absoluto4; }
            set
            {
                if (_margen_absoluto4 != value)
                {
                    _margen_absoluto4 = value;
                    OnPropertyChanged("Margen_absoluto4");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto4;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto5
        {
            get { return _margen_absoluto5; }
            set
            {
                if (_margen_absoluto5 != value)
                {
                    _margen_absoluto5 = value;
                    OnPropertyChanged("Margen_absoluto5");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto5;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto6
        {
            get { return _margen_absoluto6; }
            set
            {
                if (_margen_absoluto6 != value)
                {
                    _margen_absoluto6 = value;
                    OnPropertyChanged("Margen_absoluto6");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto6;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto7
        {
            get { return _margen_absoluto7; }
            set
            {
                if (_margen_absoluto7 != value)
                {
                    _margen_absoluto7 = value;
                    OnPropertyChanged("Margen_absoluto7");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto7;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto8
        {
            get { return _margen_absoluto8; }
            set
            {
                if (_margen_absoluto8 != value)
                {
                    _margen_absoluto8 = value;
                    OnPropertyChanged("Margen_absoluto8");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto8;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto9
        {
            get { return _margen_absoluto9; }
            set
            {
                if (_margen_absoluto9 != value)
                {
                    _margen_absoluto9 = value;
                    OnPropertyChanged("Margen_absoluto9");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto9;
    
        /// <summary>
        /// Last of the first ten absolute margins.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto10
        {
            get { return _margen_absoluto10; }
            set
            {
                if (_margen_absoluto10 != value)
                {
                    _margen_absoluto10 = value;
                    OnPropertyChanged("Margen_absoluto10");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto10;
    
        /// <summary>
        /// No_imprimir_cant_precios_componentes and No_imprimir_componentes are separate nullable
        /// flags; neither one sets the other.
        /// </summary>
        [DataMember]
        public Nullable<bool> No_imprimir_cant_precios_componentes
        {
            get { return _no_imprimir_cant_precios_componentes; }
            set
            {
                if (_no_imprimir_cant_precios_componentes != value)
                {
                    _no_imprimir_cant_precios_componentes = value;
                    OnPropertyChanged("No_imprimir_cant_precios_componentes");
                }
            }
        }
        private Nullable<bool> _no_imprimir_cant_precios_componentes;
    
        /// <summary>
        /// Three-valued flag, independent of the one above.
        /// </summary>
        [DataMember]
        public Nullable<bool> No_imprimir_componentes
        {
            get { return _no_imprimir_componentes; }
            set
            {
                if (_no_imprimir_componentes != value)
                {
                    _no_imprimir_componentes = value;
                    OnPropertyChanged("No_imprimir_componentes");
                }
            }
        }
        private Nullable<bool> _no_imprimir_componentes;
    
        /// <summary>
        /// Tarifa11 to Tarifa20 continue the tariff series with the same behaviour as Tarifa1 to
        /// Tarifa10: separate fields, no array.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa11
        {
            get { return _tarifa11; }
            set
            {
                if (_tarifa11 != value)
                {
                    _tarifa11 = value;
                    OnPropertyChanged("Tarifa11");
                }
            }
        }
        private Nullable<decimal> _tarifa11;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa12
        {
            get { return _tarifa12; }
            set
            {
                if (_tarifa12 != value)
                {
                    _tarifa12 = value;
                    OnPropertyChanged("Tarifa12");
                }
            }
        }
        private Nullable<decimal> _tarifa12;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa13
        {
            get { return _tarifa13; }
            set
            {
                if (_tarifa13 != value)
                {
                    _tarifa13 = value;
                    OnPropertyChanged("Tarifa13");
                }
            }
        }
        private Nullable<decimal> _tarifa13;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa14
        {
            get { return _tarifa14; }
            set
            {
                if (_tarifa14 != value)
                {
                    _tarifa14 = value;
                    OnPropertyChanged("Tarifa14");
                }
            }
        }
        private Nullable<decimal> _tarifa14;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa15
        {
            get { return _tarifa15; }
            set
            {
                if (_tarifa15 != value)
                {
                    _tarifa15 = value;
                    OnPropertyChanged("Tarifa15");
                }
            }
        }
        private Nullable<decimal> _tarifa15;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa16
        {
            get { return _tarifa16; }
            set
            {
                if (_tarifa16 != value)
                {
                    _tarifa16 = value;
                    OnPropertyChanged("Tarifa16");
                }
            }
        }
        private Nullable<decimal> _tarifa16;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa17
        {
            get { return _tarifa17; }
            set
            {
                if (_tarifa17 != value)
                {
                    _tarifa17 = value;
                    OnPropertyChanged("Tarifa17");
                }
            }
        }
        private Nullable<decimal> _tarifa17;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa18
        {
            get { return _tarifa18; }
            set
            {
                if (_tarifa18 != value)
                {
                    _tarifa18 = value;
                    OnPropertyChanged("Tarifa18");
                }
            }
        }
        private Nullable<decimal> _tarifa18;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa19
        {
            get { return _tarifa19; }
            set
            {
                if (_tarifa19 != value)
                {
                    _tarifa19 = value;
                    OnPropertyChanged("Tarifa19");
                }
            }
        }
        private Nullable<decimal> _tarifa19;
    
        /// <summary>
        /// Highest-numbered tariff value in this class.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa20
        {
            get { return _tarifa20; }
            set
            {
                if (_tarifa20 != value)
                {
                    _tarifa20 = value;
                    OnPropertyChanged("Tarifa20");
                }
            }
        }
        private Nullable<decimal> _tarifa20;
    
        /// <summary>
        /// Fecha_act_tarifa11 to 20 follow the same rule as 1 to 10: not stamped when the matching
        /// tariff changes.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa11
        {
            get { return _fecha_act_tarifa11; }
            set
            {
                if (_fecha_act_tarifa11 != value)
                {
                    _fecha_act_tarifa11 = value;
                    OnPropertyChanged("Fecha_act_tarifa11");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa11;
    
        /// <summary>
        /// Independent date.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa12
        {
            get { return _fecha_act_tarifa12; }
            set
            {
                if (_fecha_act_tarifa12 != value)
                {
                    _fecha_act_tarifa12 = value;
                    OnPropertyChanged("Fecha_act_tarifa12");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa12;
    
        /// <summary>
        /// Independent date.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa13
        {
            get { return _fecha_act_tarifa13; }
            set
            {
                if (_fecha_act_tarifa13 != value)
                {
                    _fecha_act_tarifa13 = value;
                    OnPropertyChanged("Fecha_act_tarifa13");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa13;
    
        /// <summary>
        /// Independent date.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa14
        {
            get { return _fecha_act_tarifa14; }
            set
            {
                if (_fecha_act_tarifa14 != value)
                {
                    _fecha_act_tarifa14 = value;
                    OnPropertyChanged("Fecha_act_tarifa14");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa14;
    
        /// <summary>
        /// Independent date.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa15
        {
            get { return _fecha_act_tarifa15; }
            set
            {
                if (_fecha_act_tarifa15 != value)
                {
                    _fecha_act_tarifa15 = value;
                    OnPropertyChanged("Fecha_act_tarifa15");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa15;
    
        /// <summary>
        /// Independent date.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa16
        {
            get { return _fecha_act_tarifa16; }
            set
            {
                if (_fecha_act_tarifa16 != value)
                {
                    _fecha_act_tarifa16 = value;
                    OnPropertyChanged("Fecha_act_tarifa16");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa16;
    
        /// <summary>
        /// Independent date.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa17
        {
            get { return _fecha_act_tarifa17; }
            set
            {
                if (_fecha_act_tarifa17 != value)
                {
                    _fecha_act_tarifa17 = value;
                    OnPropertyChanged("Fecha_act_tarifa17");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa17;
    
        /// <summary>
        /// Independent date.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa18
        {
            get { return _fecha_act_tarifa18; }
            set
            {
                if (_fecha_act_tarifa18 != value)
                {
                    _fecha_act_tarifa18 = value;
                    OnPropertyChanged("Fecha_act_tarifa18");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa18;
    
        /// <summary>
        /// Independent date.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa19
        {
            get { return _fecha_act_tarifa19; }
            set
            {
                if (_fecha_act_tarifa19 != value)
                {
                    _fecha_act_tarifa19 = value;
                    OnPropertyChanged("Fecha_act_tarifa19");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa19;
    
        /// <summary>
        /// Last of the tariff dates.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa20
        {
            get { return _fecha_act_tarifa20; }
            set
            {
                if (_fecha_act_tarifa20 != value)
                {
                    _fecha_act_tarifa20 = value;
                    OnPropertyChanged("Fecha_act_tarifa20");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa20;
    
        /// <summary>
        /// Purchase margins 11 to 20, with the same independence as 1 to 10.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa11
        {
            get { return _margen_compra_tarifa11; }
            set
            {
                if (_margen_compra_tarifa11 != value)
                {
                    _margen_compra_tarifa11 = value;
                    OnPropertyChanged("Margen_compra_tarifa11");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa11;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa12
        {
            get { return _margen_compra_tarifa12; }
            set
            {
                if (_margen_compra_tarifa12 != value)
                {
                    _margen_compra_tarifa12 = value;
                    OnPropertyChanged("Margen_compra_tarifa12");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa12;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa13
        {
            get { return _margen_compra_tarifa13; }
            set
            {
                if (_margen_compra_tarifa13 != value)
                {
                    _margen_compra_tarifa13 = value;
                    OnPropertyChanged("Margen_compra_tarifa13");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa13;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa14
        {
            get { return _margen_compra_tarifa14; }
            set
            {
                if (_margen_compra_tarifa14 != value)
                {
                    _margen_compra_tarifa14 = value;
                    OnPropertyChanged("Margen_compra_tarifa14");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa14;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa15
        {
            get { return _margen_compra_tarifa15; }
            set
            {
                if (_margen_compra_tarifa15 != value)
                {
                    _margen_compra_tarifa15 = value;
                    OnPropertyChanged("Margen_compra_tarifa15");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa15;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa16
        {
            get { return _margen_compra_tarifa16; }
            set
            {
                if (_margen_compra_tarifa16 != value)
                {
                    _margen_compra_tarifa16 = value;
                    OnPropertyChanged("Margen_compra_tarifa16");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa16;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa17
        {
            get { return _margen_compra_tarifa17; }
            set
            {
                if (_margen_compra_tarifa17 != value)
                {
                    _margen_compra_tarifa17 = value;
                    OnPropertyChanged("Margen_compra_tarifa17");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa17;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa18
        {
            get { return _margen_compra_tarifa18; }
            set
            {
                if (_margen_compra_tarifa18 != value)
                {
                    _margen_compra_tarifa18 = value;
                    OnPropertyChanged("Margen_compra_tarifa18");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa18;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa19
        {
            get { return _margen_compra_tarifa19; }
            set
            {
                if (_margen_compra_tarifa19 != value)
                {
                    _margen_compra_tarifa19 = value;
                    OnPropertyChanged("Margen_compra_tarifa19");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa19;
    
        /// <summary>
        /// Last purchase margin.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_compra_tarifa20
        {
            get { return _margen_compra_tarifa20; }
            set
            {
                if (_margen_compra_tarifa20 != value)
                {
                    _margen_compra_tarifa20 = value;
                    OnPropertyChanged("Margen_compra_tarifa20");
                }
            }
        }
        private Nullable<decimal> _margen_compra_tarifa20;
    
        /// <summary>
        /// Absolute margins 11 to 20, stored only.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto11
        {
            get { return _margen_absoluto11; }
            set
            {
                if (_margen_absoluto11 != value)
                {
                    _margen_absoluto11 = value;
                    OnPropertyChanged("Margen_absoluto11");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto11;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto12
        {
            get { return _margen_absoluto12; }
            set
            {
                if (_margen_absoluto12 != value)
                {
                    _margen_absoluto12 = value;
                    OnPropertyChanged("Margen_absoluto12");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto12;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto13
        {
            get { return _margen_absoluto13; }
            set
            {
                if (_margen_absoluto13 != value)
                {
                    _margen_absoluto13 = value;
                    OnPropertyChanged("Margen_absoluto13");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto13;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto14
        {
            get { return _margen_absoluto14; }
            set
            {
                if (_margen_absoluto14 != value)
                {
                    _margen_absoluto14 = value;
                    OnPropertyChanged("Margen_absoluto14");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto14;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto15
        {
            get { return _margen_absoluto15; }
            set
            {
                if (_margen_absoluto15 != value)
                {
                    _margen_absoluto15 = value;
                    OnPropertyChanged("Margen_absoluto15");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto15;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto16
        {
            get { return _margen_absoluto16; }
            set
            {
                if (_margen_absoluto16 != value)
                {
                    _margen_absoluto16 = value;
                    OnPropertyChanged("Margen_absoluto16");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto16;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto17
        {
            get { return _margen_absoluto17; }
            set
            {
                if (_margen_absoluto17 != value)
                {
                    _margen_absoluto17 = value;
                    OnPropertyChanged("Margen_absoluto17");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto17;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto18
        {
            get { return _margen_absoluto18; }
            set
            {
                if (_margen_absoluto18 != value)
                {
                    _margen_absoluto18 = value;
                    OnPropertyChanged("Margen_absoluto18");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto18;
    
        /// <summary>
        /// Independent decimal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto19
        {
            get { return _margen_absoluto19; }
            set
            {
                if (_margen_absoluto19 != value)
                {
                    _margen_absoluto19 = value;
                    OnPropertyChanged("Margen_absoluto19");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto19;
    
        /// <summary>
        /// Last absolute margin.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen_absoluto20
        {
            get { return _margen_absoluto20; }
            set
            {
                if (_margen_absoluto20 != value)
                {
                    _margen_absoluto20 = value;
                    OnPropertyChanged("Margen_absoluto20");
                }
            }
        }
        private Nullable<decimal> _margen_absoluto20;
    
        /// <summary>
        /// A string reference stored as given.
        /// </summary>
        [DataMember]
        public string Fk_cc_existencias
        {
            get { return _fk_cc_existencias; }
            set
            {
                if (_fk_cc_existencias != value)
                {
                    _fk_cc_existencias = value;
                    OnPropertyChanged("Fk_cc_existencias");
                }
            }
        }
        private string _fk_cc_existencias;
    
        /// <summary>
        /// Tarifa1_anterior to Tarifa20_anterior are not filled by the Tarifa setters. Assigning
        /// Tarifa1 = 12 when it was 10 leaves Tarifa1_anterior unchanged, because this class never
        /// copies the old value across.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa1_anterior
        {
            get { return _tarifa1_anterior; }
            set
            {
                if (_tarifa1_anterior != value)
                {
                    _tarifa1_anterior = value;
                    OnPropertyChanged("Tarifa1_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa1_anterior;
    
        /// <summary>
        /// Independent of Tarifa2.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa2_anterior
        {
            get { return _tarifa2_anterior; }
            set
            {
                if (_tarifa2_anterior != value)
                {
                    _tarifa2_anterior = value;
                    OnPropertyChanged("Tarifa2_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa2_anterior;
    
        /// <summary>
        /// Independent of Tarifa3.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa3_anterior
        {
            get { return _tarifa3_anterior; }
            set
            {
                if (_tarifa3_anterior != value)
                {
                    _tarifa3_anterior = value;
                    OnPropertyChanged("Tarifa3_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa3_anterior;
    
        /// <summary>
        /// Independent of Tarifa4.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa4_anterior
        {
            get { return _tarifa4_anterior; }
            set
            {
                if (_tarifa4_anterior != value)
                {
                    _tarifa4_anterior = value;
                    OnPropertyChanged("Tarifa4_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa4_anterior;
    
        /// <summary>
        /// Independent of Tarifa5.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa5_anterior
        {
            get { return _tarifa5_anterior; }
            set
            {
                if (_tarifa5_anterior != value)
                {
                    _tarifa5_anterior = value;
                    OnPropertyChanged("Tarifa5_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa5_anterior;
    
        /// <summary>
        /// Independent of Tarifa6.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa6_anterior
        {
            get { return _tarifa6_anterior; }
            set
            {
                if (_tarifa6_anterior != value)
                {
                    _tarifa6_anterior = value;
                    OnPropertyChanged("Tarifa6_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa6_anterior;
    
        /// <summary>
        /// Independent of Tarifa7.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa7_anterior
        {
            get { return _tarifa7_anterior; }
            set
            {
                if (_tarifa7_anterior != value)
                {
                    _tarifa7_anterior = value;
                    OnPropertyChanged("Tarifa7_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa7_anterior;
    
        /// <summary>
        /// Independent of Tarifa8.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa8_anterior
        {
            get { return _tarifa8_anterior; }
            set
            {
                if (_tarifa8_anterior != value)
                {
                    _tarifa8_anterior = value;
                    OnPropertyChanged("Tarifa8_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa8_anterior;
    
        /// <summary>
        /// Independent of Tarifa9.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa9_anterior
        {
            get { return _tarifa9_anterior; }
            set
            {
                if (_tarifa9_anterior != value)
                {
                    _tarifa9_anterior = value;
                    OnPropertyChanged("Tarifa9_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa9_anterior;
    
        /// <summary>
        /// Independent of Tarifa10.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa10_anterior
        {
            get { return _tarifa10_anterior; }
            set
            {
                if (_tarifa10_anterior != value)
                {
                    _tarifa10_anterior = value;
                    OnPropertyChanged("Tarifa10_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa10_anterior;
    
        /// <summary>
        /// Independent of Tarifa11.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa11_anterior
        {
            get { return _tarifa11_anterior; }
            set
            {
                if (_tarifa11_anterior != value)
                {
                    _tarifa11_anterior = value;
                    OnPropertyChanged("Tarifa11_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa11_anterior;
    
        /// <summary>
        /// Independent of Tarifa12.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa12_anterior
        {
            get { return _tarifa12_anterior; }
            set
            {
                if (_tarifa12_anterior != value)
                {
                    _tarifa12_anterior = value;
                    OnPropertyChanged("Tarifa12_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa12_anterior;
    
        /// <summary>
        /// Independent of Tarifa13.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa13_anterior
        {
            get { return _tarifa13_anterior; }
            set
            {
                if (_tarifa13_anterior != value)
                {
                    _tarifa13_anterior = value;
                    OnPropertyChanged("Tarifa13_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa13_anterior;
    
        /// <summary>
        /// Independent of Tarifa14.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa14_anterior
        {
            get { return _tarifa14_anterior; }
            set
            {
                if (_tarifa14_anterior != value)
                {
                    _tarifa14_anterior = value;
                    OnPropertyChanged("Tarifa14_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa14_anterior;
    
        /// <summary>
        /// Independent of Tarifa15.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa15_anterior
        {
            get { return _tarifa15_anterior; }
            set
            {
                if (_tarifa15_anterior != value)
                {
                    _tarifa15_anterior = value;
                    OnPropertyChanged("Tarifa15_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa15_anterior;
    
        /// <summary>
        /// Independent of Tarifa16.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa16_anterior
        {
            get { return _tarifa16_anterior; }
            set
            {
                if (_tarifa16_anterior != value)
                {
                    _tarifa16_anterior = value;
                    OnPropertyChanged("Tarifa16_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa16_anterior;
    
        /// <summary>
        /// Independent of Tarifa17.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa17_anterior
        {
            get { return _tarifa17_anterior; }
            set
            {
                if (_tarifa17_anterior != value)
                {
                    _tarifa17_anterior = value;
                    OnPropertyChanged("Tarifa17_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa17_anterior;
    
        /// <summary>
        /// Independent of Tarifa18.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa18_anterior
        {
            get { return _tarifa18_anterior; }
            set
            {
                if (_tarifa18_anterior != value)
                {
                    _tarifa18_anterior = value;
                    OnPropertyChanged("Tarifa18_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa18_anterior;
    
        /// <summary>
        /// Independent of Tarifa19.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa19_anterior
        {
            get { return _tarifa19_anterior; }
            set
            {
                if (_tarifa19_anterior != value)
                {
                    _tarifa19_anterior = value;
                    OnPropertyChanged("Tarifa19_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa19_anterior;
    
        /// <summary>
        /// Independent of Tarifa20.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa20_anterior
        {
            get { return _tarifa20_anterior; }
            set
            {
                if (_tarifa20_anterior != value)
                {
                    _tarifa20_anterior = value;
                    OnPropertyChanged("Tarifa20_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa20_anterior;
    
        /// <summary>
        /// Entrada_web is a separate flag from Pedidos_web and WebPuestasDisposicion; none drives
        /// another.
        /// </summary>
        [DataMember]
        public Nullable<bool> Entrada_web
        {
            get { return _entrada_web; }
            set
            {
                if (_entrada_web != value)
                {
                    _entrada_web = value;
                    OnPropertyChanged("Entrada_web");
                }
            }
        }
        private Nullable<bool> _entrada_web;
    
        /// <summary>
        /// A nullable int reference stored as given.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_seccion_obligada
        {
            get { return _fk_seccion_obligada; }
            set
            {
                if (_fk_seccion_obligada != value)
                {
                    _fk_seccion_obligada = value;
                    OnPropertyChanged("Fk_seccion_obligada");
                }
            }
        }
        private Nullable<int> _fk_seccion_obligada;
    
        /// <summary>
        /// Three-valued flag; not tied to any of the Emcs_ strings below.
        /// </summary>
        [DataMember]
        public Nullable<bool> Marcador_emcs_obligatorio
        {
            get { return _marcador_emcs_obligatorio; }
            set
            {
                if (_marcador_emcs_obligatorio != value)
                {
                    _marcador_emcs_obligatorio = value;
                    OnPropertyChanged("Marcador_emcs_obligatorio");
                }
            }
        }
        private Nullable<bool> _marcador_emcs_obligatorio;
    
        /// <summary>
        /// GruposArticulo and NombresGruposArticulos are two strings held independently; nothing
        /// here parses either one or checks it against the other.
        /// </summary>
        [DataMember]
        public string GruposArticulo
        {
            get { return _gruposArticulo; }
            set
            {
                if (_gruposArticulo != value)
                {
                    _gruposArticulo = value;
                    OnPropertyChanged("GruposArticulo");
                }
            }
        }
        private string _gruposArticulo;
    
        /// <summary>
        /// Set separately from GruposArticulo.
        /// </summary>
        [DataMember]
        public string NombresGruposArticulos
        {
            get { return _nombresGruposArticulos; }
            set
            {
                if (_nombresGruposArticulos != value)
                {
                    _nombresGruposArticulos = value;
                    OnPropertyChanged("NombresGruposArticulos");
                }
            }
        }
        private string _nombresGruposArticulos;
    
        /// <summary>
        /// A day count with no link to Estoc_maximo.
        /// </summary>
        [DataMember]
        public Nullable<int> Dias_cobertura_estoc_max
        {
            get { return _dias_cobertura_estoc_max; }
            set
            {
                if (_dias_cobertura_estoc_max != value)
                {
                    _dias_cobertura_estoc_max = value;
                    OnPropertyChanged("Dias_cobertura_estoc_max");
                }
            }
        }
        private Nullable<int> _dias_cobertura_estoc_max;
    
        /// <summary>
        /// Text for Clasificacion_ECO; the Eco casing differs from the property above, but the two
        /// are simply separate names.
        /// </summary>
        [DataMember]
        public string Desc_clasificacion_Eco
        {
            get { return _desc_clasificacion_Eco; }
            set
            {
                if (_desc_clasificacion_Eco != value)
                {
                    _desc_clasificacion_Eco = value;
                    OnPropertyChanged("Desc_clasificacion_Eco");
                }
            }
        }
        private string _desc_clasificacion_Eco;
    
        /// <summary>
        /// Starts with a lowercase letter. The DataMember element name and the notification string
        /// use exactly this casing, and both serializer element matching and binding name matching
        /// are case-sensitive.
        /// </summary>
        [DataMember]
        public Nullable<bool> disponible_est_repre
        {
            get { return _disponible_est_repre; }
            set
            {
                if (_disponible_est_repre != value)
                {
                    _disponible_est_repre = value;
                    OnPropertyChanged("disponible_est_repre");
                }
            }
        }
        private Nullable<bool> _disponible_est_repre;
    
        /// <summary>
        /// The Emcs_ strings from here to Emcs_operacion_vino_1 are stored without format checks.
        /// Each _exp field is separate from its counterpart, so setting Emcs_codigo_nc does not set
        /// Emcs_codigo_nc_exp.
        /// </summary>
        [DataMember]
        public string Emcs_epigrafe
        {
            get { return _emcs_epigrafe; }
            set
            {
                if (_emcs_epigrafe != value)
                {
                    _emcs_epigrafe = value;
                    OnPropertyChanged("Emcs_epigrafe");
                }
            }
        }
        private string _emcs_epigrafe;
    
        /// <summary>
        /// Independent of Codigo_CN and Emcs_codigo_nc_exp.
        /// </summary>
        [DataMember]
        public string Emcs_codigo_nc
        {
            get { return _emcs_codigo_nc; }
            set
            {
                if (_emcs_codigo_nc != value)
                {
                    _emcs_codigo_nc = value;
                    OnPropertyChanged("Emcs_codigo_nc");
                }
            }
        }
        private string _emcs_codigo_nc;
    
        /// <summary>
        /// Stored as given, separately from Descripcion.
        /// </summary>
        [DataMember]
        public string Emcs_desc_comercial
        {
            get { return _emcs_desc_comercial; }
            set
            {
                if (_emcs_desc_comercial != value)
                {
                    _emcs_desc_comercial = value;
                    OnPropertyChanged("Emcs_desc_comercial");
                }
            }
        }
        private string _emcs_desc_comercial;
    
        /// <summary>
        /// A plain string.
        /// </summary>
        [DataMember]
        public string Emcs_categoria_vino
        {
            get { return _emcs_categoria_vino; }
            set
            {
                if (_emcs_categoria_vino != value)
                {
                    _emcs_categoria_vino = value;
                    OnPropertyChanged("Emcs_categoria_vino");
                }
            }
        }
        private string _emcs_categoria_vino;
    
        /// <summary>
        /// Externo and interno packaging strings are separate fields.
        /// </summary>
        [DataMember]
        public string Emcs_emp_externo_tipo_emb
        {
            get { return _emcs_emp_externo_tipo_emb; }
            set
            {
                if (_emcs_emp_externo_tipo_emb != value)
                {
                    _emcs_emp_externo_tipo_emb = value;
                    OnPropertyChanged("Emcs_emp_externo_tipo_emb");
                }
            }
        }
        private string _emcs_emp_externo_tipo_emb;
    
        /// <summary>
        /// Independent of the externo value.
        /// </summary>
        [DataMember]
        public string Emcs_emp_interno_tipo_emb
        {
            get { return _emcs_emp_interno_tipo_emb; }
            set
            {
                if (_emcs_emp_interno_tipo_emb != value)
                {
                    _emcs_emp_interno_tipo_emb = value;
                    OnPropertyChanged("Emcs_emp_interno_tipo_emb");
                }
            }
        }
        private string _emcs_emp_interno_tipo_emb;
    
        /// <summary>
        /// The _exp counterpart of Emcs_emp_externo_tipo_emb; not copied from it.
        /// </summary>
        [DataMember]
        public string Emcs_emp_externo_tipo_emb_exp
        {
            get { return _emcs_emp_externo_tipo_emb_exp; }
            set
            {
                if (_emcs_emp_externo_tipo_emb_exp != value)
                {
                    _emcs_emp_externo_tipo_emb_exp = value;
                    OnPropertyChanged("Emcs_emp_externo_tipo_emb_exp");
                }
            }
        }
        private string _emcs_emp_externo_tipo_emb_exp;
    
        /// <summary>
        /// A plain string.
        /// </summary>
        [DataMember]
        public string Emcs_codigo_fiscal_producto_exp
        {
            get { return _emcs_codigo_fiscal_producto_exp; }
            set
            {
                if (_emcs_codigo_fiscal_producto_exp != value)
                {
                    _emcs_codigo_fiscal_producto_exp = value;
                    OnPropertyChanged("Emcs_codigo_fiscal_producto_exp");
                }
            }
        }
        private string _emcs_codigo_fiscal_producto_exp;
    
        /// <summary>
        /// Not copied from Emcs_codigo_nc.
        /// </summary>
        [DataMember]
        public string Emcs_codigo_nc_exp
        {
            get { return _emcs_codigo_nc_exp; }
            set
            {
                if (_emcs_codigo_nc_exp != value)
                {
                    _emcs_codigo_nc_exp = value;
                    OnPropertyChanged("Emcs_codigo_nc_exp");
                }
            }
        }
        private string _emcs_codigo_nc_exp;
    
        /// <summary>
        /// A plain string.
        /// </summary>
        [DataMember]
        public string Emcs_zona_vinicola
        {
            get { return _emcs_zona_vinicola; }
            set
            {
                if (_emcs_zona_vinicola != value)
                {
                    _emcs_zona_vinicola = value;
                    OnPropertyChanged("Emcs_zona_vinicola");
                }
            }
        }
        private string _emcs_zona_vinicola;
    
        /// <summary>
        /// The only numbered operation field in this class; stored as given.
        /// </summary>
        [DataMember]
        public string Emcs_operacion_vino_1
        {
            get { return _emcs_operacion_vino_1; }
            set
            {
                if (_emcs_operacion_vino_1 != value)
                {
                    _emcs_operacion_vino_1 = value;
                    OnPropertyChanged("Emcs_operacion_vino_1");
                }
            }
        }
        private string _emcs_operacion_vino_1;
    
        /// <summary>
        /// Three-valued flag.
        /// </summary>
        [DataMember]
        public Nullable<bool> WebPuestasDisposicion
        {
            get { return _webPuestasDisposicion; }
            set
            {
                if (_webPuestasDisposicion != value)
                {
                    _webPuestasDisposicion = value;
                    OnPropertyChanged("WebPuestasDisposicion");
                }
            }
        }
        private Nullable<bool> _webPuestasDisposicion;
    
        /// <summary>
        /// Three-valued flag.
        /// </summary>
        [DataMember]
        public Nullable<bool> Es_articulo_merma
        {
            get { return _es_articulo_merma; }
            set
            {
                if (_es_articulo_merma != value)
                {
                    _es_articulo_merma = value;
                    OnPropertyChanged("Es_articulo_merma");
                }
            }
        }
        private Nullable<bool> _es_articulo_merma;
    
        /// <summary>
        /// The Reto_ fields are independent; their dates are not ordered against each other here.
        /// </summary>
        [DataMember]
        public string Reto_formulado
        {
            get { return _reto_formulado; }
            set
            {
                if (_reto_formulado != value)
                {
                    _reto_formulado = value;
                    OnPropertyChanged("Reto_formulado");
                }
            }
        }
        private string _reto_formulado;
    
        /// <summary>
        /// Ticks-only comparison.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Reto_fecha_cancelacion
        {
            get { return _reto_fecha_cancelacion; }
            set
            {
                if (_reto_fecha_cancelacion != value)
                {
                    _reto_fecha_cancelacion = value;
                    OnPropertyChanged("Reto_fecha_cancelacion");
                }
            }
        }
        private Nullable<System.DateTime> _reto_fecha_cancelacion;
    
        /// <summary>
        /// No check against Reto_fecha_cancelacion.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Reto_fecha_limite_venta
        {
            get { return _reto_fecha_limite_venta; }
            set
            {
                if (_reto_fecha_limite_venta != value)
                {
                    _reto_fecha_limite_venta = value;
                    OnPropertyChanged("Reto_fecha_limite_venta");
                }
            }
        }
        private Nullable<System.DateTime> _reto_fecha_limite_venta;
    
        /// <summary>
        /// Three-valued flag.
        /// </summary>
        [DataMember]
        public Nullable<bool> Reto_denominacion_comun
        {
            get { return _reto_denominacion_comun; }
            set
            {
                if (_reto_denominacion_comun != value)
                {
                    _reto_denominacion_comun = value;
                    OnPropertyChanged("Reto_denominacion_comun");
                }
            }
        }
        private Nullable<bool> _reto_denominacion_comun;
    
        /// <summary>
        /// Independent date.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Reto_fecha_limite_almacenamiento
        {
            get { return _reto_fecha_limite_almacenamiento; }
            set
            {
                if (_reto_fecha_limite_almacenamiento != value)
                {
                    _reto_fecha_limite_almacenamiento = value;
                    OnPropertyChanged("Reto_fecha_limite_almacenamiento");
                }
            }
        }
        private Nullable<System.DateTime> _reto_fecha_limite_almacenamiento;
    
        /// <summary>
        /// A plain string.
        /// </summary>
        [DataMember]
        public string Reto_nombre_oficial
        {
            get { return _reto_nombre_oficial; }
            set
            {
                if (_reto_nombre_oficial != value)
                {
                    _reto_nombre_oficial = value;
                    OnPropertyChanged("Reto_nombre_oficial");
                }
            }
        }
        private string _reto_nombre_oficial;
    
        /// <summary>
        /// A plain string.
        /// </summary>
        [DataMember]
        public string Reto_titular
        {
            get { return _reto_titular; }
            set
            {
                if (_reto_titular != value)
                {
                    _reto_titular = value;
                    OnPropertyChanged("Reto_titular");
                }
            }
        }
        private string _reto_titular;
    
        /// <summary>
        /// Three-valued flag.
        /// </summary>
        [DataMember]
        public Nullable<bool> Cerrar_op_sin_lote
        {
            get { return _cerrar_op_sin_lote; }
            set
            {
                if (_cerrar_op_sin_lote != value)
                {
                    _cerrar_op_sin_lote = value;
                    OnPropertyChanged("Cerrar_op_sin_lote");
                }
            }
        }
        private Nullable<bool> _cerrar_op_sin_lote;
    
        /// <summary>
        /// Three-valued flag, separate from Articulo_libros.
        /// </summary>
        [DataMember]
        public Nullable<bool> No_anotar_en_libros
        {
            get { return _no_anotar_en_libros; }
            set
            {
                if (_no_anotar_en_libros != value)
                {
                    _no_anotar_en_libros = value;
                    OnPropertyChanged("No_anotar_en_libros");
                }
            }
        }
        private Nullable<bool> _no_anotar_en_libros;
    
        /// <summary>
        /// A string reference stored as given.
        /// </summary>
        [DataMember]
        public string Fk_serie_copage_desde_cosechas
        {
            get { return _fk_serie_copage_desde_cosechas; }
            set
            {
                if (_fk_serie_copage_desde_cosechas != value)
                {
                    _fk_serie_copage_desde_cosechas = value;
                    OnPropertyChanged("Fk_serie_copage_desde_cosechas");
                }
            }
        }
        private string _fk_serie_copage_desde_cosechas;
    
        /// <summary>
        /// Three-valued flag.
        /// </summary>
        [DataMember]
        public Nullable<bool> Asignar_precio_cosecha_segun_plant_precio
        {
            get { return _asignar_precio_cosecha_segun_plant_precio; }
            set
            {
                if (_asignar_precio_cosecha_segun_plant_precio != value)
                {
                    _asignar_precio_cosecha_segun_plant_precio = value;
                    OnPropertyChanged("Asignar_precio_cosecha_segun_plant_precio");
                }
            }
        }
        private Nullable<bool> _asignar_precio_cosecha_segun_plant_precio;
    
        /// <summary>
        /// A byte code.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_mosto
        {
            get { return _tipo_mosto; }
            set
            {
                if (_tipo_mosto != value)
                {
                    _tipo_mosto = value;
                    OnPropertyChanged("Tipo_mosto");
                }
            }
        }
        private Nullable<byte> _tipo_mosto;
    
        /// <summary>
        /// A byte code independent of Clasificacion_ECO and Clasificacion_coste.
        /// </summary>
        [DataMember]
        public Nullable<byte> Clasif_calidad
        {
            get { return _clasif_calidad; }
            set
            {
                if (_clasif_calidad != value)
                {
                    _clasif_calidad = value;
                    OnPropertyChanged("Clasif_calidad");
                }
            }
        }
        private Nullable<byte> _clasif_calidad;
    
        /// <summary>
        /// A string reference.
        /// </summary>
        [DataMember]
        public string Fk_serie_ped_venta
        {
            get { return _fk_serie_ped_venta; }
            set
            {
                if (_fk_serie_ped_venta != value)
                {
                    _fk_serie_ped_venta = value;
                    OnPropertyChanged("Fk_serie_ped_venta");
                }
            }
        }
        private string _fk_serie_ped_venta;
    
        /// <summary>
        /// The identifier has a non-ASCII letter; the notification string repeats it exactly so
        /// bindings match.
        /// </summary>
        [DataMember]
        public Nullable<bool> Control_añada_variedad_compras
        {
            get { return _control_añada_variedad_compras; }
            set
            {
                if (_control_añada_variedad_compras != value)
                {
                    _control_añada_variedad_compras = value;
                    OnPropertyChanged("Control_añada_variedad_compras");
                }
            }
        }
        private Nullable<bool> _control_añada_variedad_compras;
    
        /// <summary>
        /// Kept as a plain string; nothing here checks that it names anything that exists.
        /// </summary>
        [DataMember]
        public string Ruta_hc
        {
            get { return _ruta_hc; }
            set
            {
                if (_ruta_hc != value)
                {
                    _ruta_hc = value;
                    OnPropertyChanged("Ruta_hc");
                }
            }
        }
        private string _ruta_hc;
    
        /// <summary>
        /// Three-valued flag.
        /// </summary>
        [DataMember]
        public Nullable<bool> No_incluir_packing_list
        {
            get { return _no_incluir_packing_list; }
            set
            {
                if (_no_incluir_packing_list != value)
                {
                    _no_incluir_packing_list = value;
                    OnPropertyChanged("No_incluir_packing_list");
                }
            }
        }
        private Nullable<bool> _no_incluir_packing_list;
    
        /// <summary>
        /// Three-valued flag.
        /// </summary>
        [DataMember]
        public Nullable<bool> Recoger_peso_bascula
        {
            get { return _recoger_peso_bascula; }
            set
            {
                if (_recoger_peso_bascula != value)
                {
                    _recoger_peso_bascula = value;
                    OnPropertyChanged("Recoger_peso_bascula");
                }
            }
        }
        private Nullable<bool> _recoger_peso_bascula;
    
        /// <summary>
        /// A plain string.
        /// </summary>
        [DataMember]
        public string Desc_tipo_prod_etiq_caja
        {
            get { return _desc_tipo_prod_etiq_caja; }
            set
            {
                if (_desc_tipo_prod_etiq_caja != value)
                {
                    _desc_tipo_prod_etiq_caja = value;
                    OnPropertyChanged("Desc_tipo_prod_etiq_caja");
                }
            }
        }
        private string _desc_tipo_prod_etiq_caja;
    
        /// <summary>
        /// Three-valued flag.
        /// </summary>
        [DataMember]
        public Nullable<bool> Ocultar_carga_componentes_intranet
        {
            get { return _ocultar_carga_componentes_intranet; }
            set
            {
                if (_ocultar_carga_componentes_intranet != value)
                {
                    _ocultar_carga_componentes_intranet = value;
                    OnPropertyChanged("Ocultar_carga_componentes_intranet");
                }
            }
        }
        private Nullable<bool> _ocultar_carga_componentes_intranet;
    
        /// <summary>
        /// Tarifa1_compra and Tarifa2_compra are two extra decimals separate from the Tarifa1 to
        /// Tarifa20 series; they have no date, margin or _anterior fields.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa1_compra
        {
            get { return _tarifa1_compra; }
            set
            {
                if (_tarifa1_compra != value)
                {
                    _tarifa1_compra = value;
                    OnPropertyChanged("Tarifa1_compra");
                }
            }
        }
        private Nullable<decimal> _tarifa1_compra;
    
        /// <summary>
        /// Independent of Tarifa2.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tarifa2_compra
        {
            get { return _tarifa2_compra; }
            set
            {
                if (_tarifa2_compra != value)
                {
                    _tarifa2_compra = value;
                    OnPropertyChanged("Tarifa2_compra");
                }
            }
        }
        private Nullable<decimal> _tarifa2_compra;
    
        /// <summary>
        /// A byte code.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_pistacho
        {
            get { return _tipo_pistacho; }
            set
            {
                if (_tipo_pistacho != value)
                {
                    _tipo_pistacho = value;
                    OnPropertyChanged("Tipo_pistacho");
                }
            }
        }
        private Nullable<byte> _tipo_pistacho;
    
        /// <summary>
        /// A plain string.
        /// </summary>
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
        private string _especie;
    
        /// <summary>
        /// A string, not a number, so it takes part in no arithmetic in this class.
        /// </summary>
        [DataMember]
        public string Impuestos
        {
            get { return _impuestos; }
            set
            {
                if (_impuestos != value)
                {
                    _impuestos = value;
                    OnPropertyChanged("Impuestos");
                }
            }
        }
        private string _impuestos;
    
        /// <summary>
        /// A plain string.
        /// </summary>
        [DataMember]
        public string Texto_alb_fac
        {
            get { return _texto_alb_fac; }
            set
            {
                if (_texto_alb_fac != value)
                {
                    _texto_alb_fac = value;
                    OnPropertyChanged("Texto_alb_fac");
                }
            }
        }
        private string _texto_alb_fac;
    
        /// <summary>
        /// A byte code.
        /// </summary>
        [DataMember]
        public Nullable<byte> Estadistica_powerbi
        {
            get { return _estadistica_powerbi; }
            set
            {
                if (_estadistica_powerbi != value)
                {
                    _estadistica_powerbi = value;
                    OnPropertyChanged("Estadistica_powerbi");
                }
            }
        }
        private Nullable<byte> _estadistica_powerbi;
    
        /// <summary>
        /// Paired with Desc_ref_articulo_proveedor; the two are set separately.
        /// </summary>
        [DataMember]
        public string Ref_articulo_proveedor
        {
            get { return _ref_articulo_proveedor; }
            set
            {
                if (_ref_articulo_proveedor != value)
                {
                    _ref_articulo_proveedor = value;
                    OnPropertyChanged("Ref_articulo_proveedor");
                }
            }
        }
        private string _ref_articulo_proveedor;
    
        /// <summary>
        /// Not refreshed when Ref_articulo_proveedor changes.
        /// </summary>
        [DataMember]
        public string Desc_ref_articulo_proveedor
        {
            get { return _desc_ref_articulo_proveedor; }
            set
            {
                if (_desc_ref_articulo_proveedor != value)
                {
                    _desc_ref_articulo_proveedor = value;
                    OnPropertyChanged("Desc_ref_articulo_proveedor");
                }
            }
        }
        private string _desc_ref_articulo_proveedor;
    
        /// <summary>
        /// Three-valued flag.
        /// </summary>
        [DataMember]
        public Nullable<bool> Km0
        {
            get { return _km0; }
            set
            {
                if (_km0 != value)
                {
                    _km0 = value;
                    OnPropertyChanged("Km0");
                }
            }
        }
        private Nullable<bool> _km0;
    
        /// <summary>
        /// The last data property; like the others it notifies only on a real change.
        /// </summary>
        [DataMember]
        public Nullable<bool> Desglose_salida_copage_con_entrada
        {
            get { return _desglose_salida_copage_con_entrada; }
            set
            {
                if (_desglose_salida_copage_con_entrada != value)
                {
                    _desglose_salida_copage_con_entrada = value;
                    OnPropertyChanged("Desglose_salida_copage_con_entrada");
                }
            }
        }
        private Nullable<bool> _desglose_salida_copage_con_entrada;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Called by every DataMember setter after it stores a new value, with three effects in a
        /// fixed order: state, then event, then PuedeCerrar. Added and Deleted are kept as they
        /// are, so an insert stays an insert and a later edit does not undo a deletion. Any other
        /// state becomes Modified. Handlers therefore see the Modified state already set but
        /// PuedeCerrar not yet cleared. An override that skips the base call drops all three
        /// effects.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Reading ChangeTracker creates a tracker on first use, so this line never sees null.
            // For example: Unchanged becomes Modified, Modified stays Modified, and Added stays
            // Added.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // The state is written without reading ChangeTrackingEnabled; in this class only
                // the Codigo guard reads that flag.
                ChangeTracker.State = ObjectState.Modified;
            }
            // Null when nobody has subscribed through INotifyPropertyChanged; the check avoids
            // calling a missing delegate.
            if (_propertyChanged != null)
            {
                // Handlers run synchronously on the setter's thread. If a handler throws, the
                // exception leaves the setter after the field and state have changed, and
                // PuedeCerrar keeps its old value.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs on every stored change, including a change to Codigo, so any edit through a
            // DataMember property leaves the object not closable until a caller sets PuedeCerrar
            // back to true.
            this.PuedeCerrar = false;            
        }

        /// <summary>
        /// Raises PropertyChanged only. It leaves the tracker state and PuedeCerrar alone, so a
        /// notification sent this way neither marks the object Modified nor blocks closing.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }            
        }
        /// <summary>
        /// Implemented explicitly, so subscribers reach it through the INotifyPropertyChanged
        /// interface, as data binding does; the class exposes no public PropertyChanged member. Add
        /// and remove forward to the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // Multicast: each subscription adds one call, and subscribing the same handler twice
            // makes it run twice.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// The private backing event that both OnPropertyChanged and OnNavigationPropertyChanged
        /// invoke.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// DataMember lets the tracker travel with the object under DataContractSerializer, while
        /// XmlIgnore keeps XmlSerializer from writing it. Both accessors keep
        /// HandleObjectStateChanging subscribed to whichever tracker is current.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily: the first read after construction, or after assigning null,
                // builds a fresh tracker and subscribes to it, so callers never get null back.
                if (_changeTracker == null)
                {
                    // For example, after ChangeTracker = null, the next read comes here and
                    // returns a new instance whose state is the tracker's own default.
                    _changeTracker = new ObjectChangeTracker();
                    // Subscribed at creation so that a move to Deleted on this new tracker reaches
                    // ClearNavigationProperties.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                // Returns the same instance on later reads until it is replaced through the
                // setter.
                return _changeTracker;
            }
            set
            {
                // Detaches from the old tracker first. A replaced tracker moving to Deleted then
                // no longer clears this object, and reassigning the same tracker leaves the
                // handler attached only once.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Takes the caller's tracker as the current one, replacing any state the previous
                // tracker held.
                _changeTracker = value;
                // Null is accepted and leaves nothing attached; the getter replaces it with a new
                // tracker on the next read.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        /// <summary>
        /// Null on a new object until the first read of ChangeTracker.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Runs from the current tracker's ObjectStateChanging event. Only a move to Deleted does
        /// anything; every other new state is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Runs once for each event that reports Deleted.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the two serialization callbacks below. The setter is private, so only
        /// those callbacks change it, and derived types can read it because it is protected.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before any member of this instance is read back, so
        /// IsDeserializing is true while the property setters run during deserialization.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // OnPropertyChanged does not read this flag, so setters called by the serializer still
            // go through the normal change path.
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Called once all members of this instance have been read back.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {            
            // Cleared first, so code reached from the next line already sees deserialization as
            // finished.
            IsDeserializing = false;
            // Reading ChangeTracker here creates a tracker if none was deserialized. With tracking
            // on, later changes to Codigo throw unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
            
        /// <summary>
        /// A virtual hook with an empty body here, so in this class a move to Deleted changes
        /// nothing beyond the tracker state; only an override does the clearing.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
