/*
 * Keeps one Hoja_carga_linea record as a serializable, change-tracked entity. It holds scalar and
 * foreign-key properties and fourteen navigation references to related entities. Every scalar
 * setter ignores equal values and otherwise goes through OnPropertyChanged, which sets the shared
 * ObjectChangeTracker to Modified unless the state is Added or Deleted, raises PropertyChanged and
 * clears PuedeCerrar. Foreign-key setters record the old key and drop a navigation whose key no
 * longer matches. Navigation setters run a Fixup method that moves this line between the related
 * entities' collections, copies the related key into the foreign key and records the original
 * reference. Between the OnDeserializing and OnDeserialized callbacks all of this linking is
 * skipped, and a change of the tracker to Deleted clears every navigation.
 */
namespace CalreNix
{
    using Globales;
using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Data.Entity;
using Mapster;
    
    /// <summary>
    /// The class is marked for both binary and data-contract serialization. With IsReference =
    /// true, the data-contract serializer writes each object once and refers back to it after that,
    /// so the two-way links between this line and the Hoja_carga_linea collections of related
    /// entities can round-trip without endless recursion. The KnownType list names every type that
    /// can appear in the navigation properties, so the serializer accepts those types when it reads
    /// them.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Hoja_carga_cabecera))]
    [KnownType(typeof(Ped_venta_lineas))]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Palet))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Facturas_venta_lineas))]
    public class Hoja_carga_linea : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// PuedeCerrar is a flag outside the data contract and outside change tracking, and its
        /// setter raises no PropertyChanged. It starts true from the field initializer at the end
        /// of the class. OnPropertyChanged sets it to false after any scalar change, including key
        /// writes made by a fixup. Nothing in this class sets it back to true, so a caller that
        /// wants it true again must assign it. The data-contract serializer creates objects without
        /// running field initializers, so a deserialized line starts with it false.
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
        /// Id is the primary key of the line. Unlike the foreign-key setters, this setter records
        /// no original value; it only notifies when the new Guid actually differs from the current
        /// one.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Changing the key throws when tracking is on and the entity is in any state
                    // other than Added. When tracking is off, or while the entity is still Added,
                    // the new key is accepted. For example, a freshly created Added line can be
                    // given any Guid, but the same line in a tracked Modified state rejects one.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// Fk_cabecera is the foreign key kept in step with Hoja_carga_cabecera. Trace: the line
        /// points at a header whose Id is A, and the key is set to B. The setter records A, sees A
        /// != B and sets the navigation to null. That runs the fixup, which removes the line from
        /// the header's collection and writes null into this key through a nested setter call that
        /// raises its own PropertyChanged. Back here the field becomes B, so the line ends with key
        /// B and no navigation.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_cabecera
        {
            get { return _fk_cabecera; }
            set
            {
                if (_fk_cabecera != value)
                {
                    // The previous key is passed to RecordOriginalValue before anything else
                    // changes. This call sits outside the IsDeserializing check, so it also runs
                    // for values that the serializer sets.
                    ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera);
                    // While deserializing, a navigation that has already been read is kept even if
                    // its key has not arrived yet or differs. Clearing it at this point would cut
                    // a link carried by the serialized data.
                    if (!IsDeserializing)
                    {
                        // A navigation whose Id still equals the new key stays attached. The
                        // comparison between a Guid and a nullable Guid is lifted, so setting the
                        // key to null always detaches an attached header.
                        if (this.Hoja_carga_cabecera != null && this.Hoja_carga_cabecera.Id != value)
                        {
                            this.Hoja_carga_cabecera = null;
                        }
                    }
                    _fk_cabecera = value;
                    OnPropertyChanged("Fk_cabecera");
                }
            }
        }
        private Nullable<System.Guid> _fk_cabecera;
    
        /// <summary>
        /// Serie is a plain scalar. Because of the inequality check, assigning the same string
        /// again raises no PropertyChanged and leaves both the tracker state and PuedeCerrar
        /// untouched. String inequality compares by value, not by reference.
        /// </summary>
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
        public Nullable<long> Numero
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
        private Nullable<long> _numero;
    
        /// <summary>
        /// Fk_linea_ped_asociado is handled like Fk_cabecera. The setter records the old value,
        /// then, outside deserialization, drops Ped_venta_lineas when its Id differs from the new
        /// key.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_linea_ped_asociado
        {
            get { return _fk_linea_ped_asociado; }
            set
            {
                if (_fk_linea_ped_asociado != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_linea_ped_asociado", _fk_linea_ped_asociado);
                    if (!IsDeserializing)
                    {
                        if (this.Ped_venta_lineas != null && this.Ped_venta_lineas.Id != value)
                        {
                            this.Ped_venta_lineas = null;
                        }
                    }
                    _fk_linea_ped_asociado = value;
                    OnPropertyChanged("Fk_linea_ped_asociado");
                }
            }
        }
        private Nullable<System.Guid> _fk_linea_ped_asociado;
    
        /// <summary>
        /// Fk_cliente is a string key matched against Persona.Codigo. String inequality is ordinal
        /// and case-sensitive, so a code that differs only in letter case still detaches Persona.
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
                        if (this.Persona != null && this.Persona.Codigo != value)
                        {
                            this.Persona = null;
                        }
                    }
                    _fk_cliente = value;
                    OnPropertyChanged("Fk_cliente");
                }
            }
        }
        private string _fk_cliente;
    
        /// <summary>
        /// Fk_articulo is matched against Articulo.Codigo. Articulo1 uses the separate key
        /// Fk_articulo_kit, so the two article links change independently of each other.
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
                        if (this.Articulo != null && this.Articulo.Codigo != value)
                        {
                            this.Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        /// <summary>
        /// Nullable decimals use lifted inequality here. Going from null to 0 counts as a change
        /// and notifies. Going from 5.0 to 5.00 does not, because decimal equality ignores scale.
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
    
        /// <summary>
        /// Fk_almacen is matched against Almacene.Codigo. When an Almacene is attached,
        /// FixupAlmacene writes that code back into this key.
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
                        if (this.Almacene != null && this.Almacene.Codigo != value)
                        {
                            this.Almacene = null;
                        }
                    }
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;
    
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
        public Nullable<decimal> Num_palets
        {
            get { return _num_palets; }
            set
            {
                if (_num_palets != value)
                {
                    _num_palets = value;
                    OnPropertyChanged("Num_palets");
                }
            }
        }
        private Nullable<decimal> _num_palets;
    
        /// <summary>
        /// Serie_pedido, Numero_pedido and Linea_pedido are plain stored values. No code in this
        /// class fills them from Ped_venta_lineas or checks them against Fk_linea_ped_asociado.
        /// </summary>
        [DataMember]
        public string Serie_pedido
        {
            get { return _serie_pedido; }
            set
            {
                if (_serie_pedido != value)
                {
                    _serie_pedido = value;
                    OnPropertyChanged("Serie_pedido");
                }
            }
        }
        private string _serie_pedido;
    
        [DataMember]
        public Nullable<long> Numero_pedido
        {
            get { return _numero_pedido; }
            set
            {
                if (_numero_pedido != value)
                {
                    _numero_pedido = value;
                    OnPropertyChanged("Numero_pedido");
                }
            }
        }
        private Nullable<long> _numero_pedido;
    
        [DataMember]
        public Nullable<short> Linea_pedido
        {
            get { return _linea_pedido; }
            set
            {
                if (_linea_pedido != value)
                {
                    _linea_pedido = value;
                    OnPropertyChanged("Linea_pedido");
                }
            }
        }
        private Nullable<short> _linea_pedido;
    
        /// <summary>
        /// Anular_restante is a non-nullable flag, so a new instance starts with false. Unlike
        /// Anular_restante_anterior near the end of the class, it is change-tracked.
        /// </summary>
        [DataMember]
        public bool Anular_restante
        {
            get { return _anular_restante; }
            set
            {
                if (_anular_restante != value)
                {
                    _anular_restante = value;
                    OnPropertyChanged("Anular_restante");
                }
            }
        }
        private bool _anular_restante;
    
        [DataMember]
        public string Articulo_descripcion
        {
            get { return _articulo_descripcion; }
            set
            {
                if (_articulo_descripcion != value)
                {
                    _articulo_descripcion = value;
                    OnPropertyChanged("Articulo_descripcion");
                }
            }
        }
        private string _articulo_descripcion;
    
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
        private string _lote_etiqueta;
    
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
        public Nullable<short> Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<short> _orden;
    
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
        private Nullable<decimal> _peso_neto;
    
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
        /// Fk_direccion_envio is matched against Personas_direcciones.Codigo. The second address
        /// link, Personas_direcciones1, is governed by Fk_direccion_destinatario, so each key
        /// controls only its own navigation.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_direccion_envio
        {
            get { return _fk_direccion_envio; }
            set
            {
                if (_fk_direccion_envio != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_direccion_envio", _fk_direccion_envio);
                    if (!IsDeserializing)
                    {
                        if (this.Personas_direcciones != null && this.Personas_direcciones.Codigo != value)
                        {
                            this.Personas_direcciones = null;
                        }
                    }
                    _fk_direccion_envio = value;
                    OnPropertyChanged("Fk_direccion_envio");
                }
            }
        }
        private Nullable<System.Guid> _fk_direccion_envio;
    
        /// <summary>
        /// Fk_empresa is an integer key compared with Empresa.Codigo through lifted comparison.
        /// Setting this key to null while an Empresa is attached counts as a mismatch and detaches
        /// it.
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
                        if (this.Empresa != null && this.Empresa.Codigo != value)
                        {
                            this.Empresa = null;
                        }
                    }
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private Nullable<int> _fk_empresa;
    
        /// <summary>
        /// Fk_ficha_tecnica is matched against FT_articulos.Codigo_FT. CodigoFichaTecnicaOArticulo
        /// also reads it, so changing it can change what that property returns. FT_articulos1 has
        /// the same type but is tied to Fk_ficha_tecnica_lote instead.
        /// </summary>
        [DataMember]
        public string Fk_ficha_tecnica
        {
            get { return _fk_ficha_tecnica; }
            set
            {
                if (_fk_ficha_tecnica != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_ficha_tecnica", _fk_ficha_tecnica);
                    if (!IsDeserializing)
                    {
                        if (this.FT_articulos != null && this.FT_articulos.Codigo_FT != value)
                        {
                            this.FT_articulos = null;
                        }
                    }
                    _fk_ficha_tecnica = value;
                    OnPropertyChanged("Fk_ficha_tecnica");
                }
            }
        }
        private string _fk_ficha_tecnica;
    
        /// <summary>
        /// Fk_persona_lote governs Persona1, not Persona. The two Persona links are told apart only
        /// by which key they use and which collection of the related entity (Hoja_carga_linea or
        /// Hoja_carga_linea1) they join.
        /// </summary>
        [DataMember]
        public string Fk_persona_lote
        {
            get { return _fk_persona_lote; }
            set
            {
                if (_fk_persona_lote != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_persona_lote", _fk_persona_lote);
                    if (!IsDeserializing)
                    {
                        if (this.Persona1 != null && this.Persona1.Codigo != value)
                        {
                            this.Persona1 = null;
                        }
                    }
                    _fk_persona_lote = value;
                    OnPropertyChanged("Fk_persona_lote");
                }
            }
        }
        private string _fk_persona_lote;
    
        /// <summary>
        /// Fk_ficha_tecnica_lote is compared with FT_articulos1.Codigo_FT, following the same
        /// record-then-detach rule as the other foreign keys.
        /// </summary>
        [DataMember]
        public string Fk_ficha_tecnica_lote
        {
            get { return _fk_ficha_tecnica_lote; }
            set
            {
                if (_fk_ficha_tecnica_lote != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_ficha_tecnica_lote", _fk_ficha_tecnica_lote);
                    if (!IsDeserializing)
                    {
                        if (this.FT_articulos1 != null && this.FT_articulos1.Codigo_FT != value)
                        {
                            this.FT_articulos1 = null;
                        }
                    }
                    _fk_ficha_tecnica_lote = value;
                    OnPropertyChanged("Fk_ficha_tecnica_lote");
                }
            }
        }
        private string _fk_ficha_tecnica_lote;
    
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
    
        [DataMember]
        public Nullable<decimal> Cantidad_cargada
        {
            get { return _cantidad_cargada; }
            set
            {
                if (_cantidad_cargada != value)
                {
                    _cantidad_cargada = value;
                    OnPropertyChanged("Cantidad_cargada");
                }
            }
        }
        private Nullable<decimal> _cantidad_cargada;
    
        [DataMember]
        public string Incidencia
        {
            get { return _incidencia; }
            set
            {
                if (_incidencia != value)
                {
                    _incidencia = value;
                    OnPropertyChanged("Incidencia");
                }
            }
        }
        private string _incidencia;
    
        [DataMember]
        public string Lote_original
        {
            get { return _lote_original; }
            set
            {
                if (_lote_original != value)
                {
                    _lote_original = value;
                    OnPropertyChanged("Lote_original");
                }
            }
        }
        private string _lote_original;
    
        [DataMember]
        public Nullable<decimal> Bultos_cargados
        {
            get { return _bultos_cargados; }
            set
            {
                if (_bultos_cargados != value)
                {
                    _bultos_cargados = value;
                    OnPropertyChanged("Bultos_cargados");
                }
            }
        }
        private Nullable<decimal> _bultos_cargados;
    
        /// <summary>
        /// The key to Palet is the SSCC string itself, compared with Palet.SSCC, rather than an Id
        /// or Codigo. SSCCs further down is a separate plain string with no link to Palet.
        /// </summary>
        [DataMember]
        public string SSCC
        {
            get { return _sSCC; }
            set
            {
                if (_sSCC != value)
                {
                    ChangeTracker.RecordOriginalValue("SSCC", _sSCC);
                    if (!IsDeserializing)
                    {
                        if (this.Palet != null && this.Palet.SSCC != value)
                        {
                            this.Palet = null;
                        }
                    }
                    _sSCC = value;
                    OnPropertyChanged("SSCC");
                }
            }
        }
        private string _sSCC;
    
        [DataMember]
        public Nullable<decimal> Precio
        {
            get { return _precio; }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private Nullable<decimal> _precio;
    
        [DataMember]
        public Nullable<decimal> Precio_original
        {
            get { return _precio_original; }
            set
            {
                if (_precio_original != value)
                {
                    _precio_original = value;
                    OnPropertyChanged("Precio_original");
                }
            }
        }
        private Nullable<decimal> _precio_original;
    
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
    
        /// <summary>
        /// Fk_articulo_kit governs Articulo1 through Articulo1.Codigo. Clearing Articulo1 nulls
        /// this key, not Fk_articulo.
        /// </summary>
        [DataMember]
        public string Fk_articulo_kit
        {
            get { return _fk_articulo_kit; }
            set
            {
                if (_fk_articulo_kit != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_kit", _fk_articulo_kit);
                    if (!IsDeserializing)
                    {
                        if (this.Articulo1 != null && this.Articulo1.Codigo != value)
                        {
                            this.Articulo1 = null;
                        }
                    }
                    _fk_articulo_kit = value;
                    OnPropertyChanged("Fk_articulo_kit");
                }
            }
        }
        private string _fk_articulo_kit;
    
        [DataMember]
        public Nullable<short> Linea_kit
        {
            get { return _linea_kit; }
            set
            {
                if (_linea_kit != value)
                {
                    _linea_kit = value;
                    OnPropertyChanged("Linea_kit");
                }
            }
        }
        private Nullable<short> _linea_kit;
    
        [DataMember]
        public string SSCCs
        {
            get { return _sSCCs; }
            set
            {
                if (_sSCCs != value)
                {
                    _sSCCs = value;
                    OnPropertyChanged("SSCCs");
                }
            }
        }
        private string _sSCCs;
    
        [DataMember]
        public Nullable<decimal> Cantidad_preparada
        {
            get { return _cantidad_preparada; }
            set
            {
                if (_cantidad_preparada != value)
                {
                    _cantidad_preparada = value;
                    OnPropertyChanged("Cantidad_preparada");
                }
            }
        }
        private Nullable<decimal> _cantidad_preparada;
    
        /// <summary>
        /// Fk_direccion_destinatario is compared with Personas_direcciones1.Codigo, with the same
        /// lifted comparison for nullable Guids as Fk_direccion_envio.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_direccion_destinatario
        {
            get { return _fk_direccion_destinatario; }
            set
            {
                if (_fk_direccion_destinatario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_direccion_destinatario", _fk_direccion_destinatario);
                    if (!IsDeserializing)
                    {
                        if (this.Personas_direcciones1 != null && this.Personas_direcciones1.Codigo != value)
                        {
                            this.Personas_direcciones1 = null;
                        }
                    }
                    _fk_direccion_destinatario = value;
                    OnPropertyChanged("Fk_direccion_destinatario");
                }
            }
        }
        private Nullable<System.Guid> _fk_direccion_destinatario;
    
        /// <summary>
        /// Fk_linea_fac_asociado is matched against Facturas_venta_lineas.Id. Serie_factura,
        /// Numero_factura and Linea_factura below are plain values that this class neither derives
        /// from that navigation nor checks against it.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_linea_fac_asociado
        {
            get { return _fk_linea_fac_asociado; }
            set
            {
                if (_fk_linea_fac_asociado != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_linea_fac_asociado", _fk_linea_fac_asociado);
                    if (!IsDeserializing)
                    {
                        if (this.Facturas_venta_lineas != null && this.Facturas_venta_lineas.Id != value)
                        {
                            this.Facturas_venta_lineas = null;
                        }
                    }
                    _fk_linea_fac_asociado = value;
                    OnPropertyChanged("Fk_linea_fac_asociado");
                }
            }
        }
        private Nullable<System.Guid> _fk_linea_fac_asociado;
    
        [DataMember]
        public string Serie_factura
        {
            get { return _serie_factura; }
            set
            {
                if (_serie_factura != value)
                {
                    _serie_factura = value;
                    OnPropertyChanged("Serie_factura");
                }
            }
        }
        private string _serie_factura;
    
        [DataMember]
        public Nullable<long> Numero_factura
        {
            get { return _numero_factura; }
            set
            {
                if (_numero_factura != value)
                {
                    _numero_factura = value;
                    OnPropertyChanged("Numero_factura");
                }
            }
        }
        private Nullable<long> _numero_factura;
    
        [DataMember]
        public Nullable<short> Linea_factura
        {
            get { return _linea_factura; }
            set
            {
                if (_linea_factura != value)
                {
                    _linea_factura = value;
                    OnPropertyChanged("Linea_factura");
                }
            }
        }
        private Nullable<short> _linea_factura;
    
        /// <summary>
        /// Tramo is a nullable byte, so it holds either a value from 0 to 255 or null.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tramo
        {
            get { return _tramo; }
            set
            {
                if (_tramo != value)
                {
                    _tramo = value;
                    OnPropertyChanged("Tramo");
                }
            }
        }
        private Nullable<byte> _tramo;
    
        /// <summary>
        /// Recogida is a three-state flag: null, false and true are distinct values, so a change
        /// from null to false counts as a change and notifies.
        /// </summary>
        [DataMember]
        public Nullable<bool> Recogida
        {
            get { return _recogida; }
            set
            {
                if (_recogida != value)
                {
                    _recogida = value;
                    OnPropertyChanged("Recogida");
                }
            }
        }
        private Nullable<bool> _recogida;
    
        [DataMember]
        public Nullable<short> Bultos_recogida
        {
            get { return _bultos_recogida; }
            set
            {
                if (_bultos_recogida != value)
                {
                    _bultos_recogida = value;
                    OnPropertyChanged("Bultos_recogida");
                }
            }
        }
        private Nullable<short> _bultos_recogida;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Hoja_carga_cabecera is the reference to the related header. The setter compares by
        /// reference, so assigning a different object with the same Id still counts as a change and
        /// runs the fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Hoja_carga_cabecera Hoja_carga_cabecera
        {
            get { return _hoja_carga_cabecera; }
            set
            {
                if (!ReferenceEquals(_hoja_carga_cabecera, value))
                {
                    // The previous reference is kept because, once the field holds the new value,
                    // the fixup still needs the old header to take this line out of its
                    // collection.
                    var previousValue = _hoja_carga_cabecera;
                    _hoja_carga_cabecera = value;
                    // The fixup runs before the notification. As a result, PropertyChanged
                    // handlers already see the collections and Fk_cabecera in their updated state.
                    FixupHoja_carga_cabecera(previousValue);
                    // Navigation changes go through OnNavigationPropertyChanged, which neither
                    // marks the entity Modified nor clears PuedeCerrar. Those effects come only
                    // from the key write that the fixup makes, and only when that key actually
                    // changes.
                    OnNavigationPropertyChanged("Hoja_carga_cabecera");
                }
            }
        }
        private Hoja_carga_cabecera _hoja_carga_cabecera;
    
        /// <summary>
        /// This follows the same pattern as Hoja_carga_cabecera. FixupPed_venta_lineas keeps
        /// Fk_linea_ped_asociado and the Hoja_carga_linea collection of Ped_venta_lineas in step.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Ped_venta_lineas Ped_venta_lineas
        {
            get { return _ped_venta_lineas; }
            set
            {
                if (!ReferenceEquals(_ped_venta_lineas, value))
                {
                    var previousValue = _ped_venta_lineas;
                    _ped_venta_lineas = value;
                    FixupPed_venta_lineas(previousValue);
                    OnNavigationPropertyChanged("Ped_venta_lineas");
                }
            }
        }
        private Ped_venta_lineas _ped_venta_lineas;
    
        /// <summary>
        /// Same pattern; FixupAlmacene keeps the Hoja_carga_linea collection of Almacene and
        /// Fk_almacen consistent with this reference.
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
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;
    
        /// <summary>
        /// Same pattern; FixupEmpresa keeps the Hoja_carga_linea collection of Empresa and
        /// Fk_empresa in step.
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
        /// Same pattern; FixupFT_articulos uses the Hoja_carga_linea collection of FT_articulos and
        /// Fk_ficha_tecnica.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public FT_articulos FT_articulos
        {
            get { return _fT_articulos; }
            set
            {
                if (!ReferenceEquals(_fT_articulos, value))
                {
                    var previousValue = _fT_articulos;
                    _fT_articulos = value;
                    FixupFT_articulos(previousValue);
                    OnNavigationPropertyChanged("FT_articulos");
                }
            }
        }
        private FT_articulos _fT_articulos;
    
        /// <summary>
        /// This is the second link to the FT_articulos type. It lives in the related entity's
        /// Hoja_carga_linea1 collection and in Fk_ficha_tecnica_lote, kept apart from FT_articulos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public FT_articulos FT_articulos1
        {
            get { return _fT_articulos1; }
            set
            {
                if (!ReferenceEquals(_fT_articulos1, value))
                {
                    var previousValue = _fT_articulos1;
                    _fT_articulos1 = value;
                    FixupFT_articulos1(previousValue);
                    OnNavigationPropertyChanged("FT_articulos1");
                }
            }
        }
        private FT_articulos _fT_articulos1;
    
        /// <summary>
        /// Same pattern; FixupPalet keeps the Hoja_carga_linea collection of Palet and the SSCC key
        /// in step.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Palet Palet
        {
            get { return _palet; }
            set
            {
                if (!ReferenceEquals(_palet, value))
                {
                    var previousValue = _palet;
                    _palet = value;
                    FixupPalet(previousValue);
                    OnNavigationPropertyChanged("Palet");
                }
            }
        }
        private Palet _palet;
    
        /// <summary>
        /// Same pattern; FixupArticulo uses the Hoja_carga_linea collection of Articulo and
        /// Fk_articulo.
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
        /// This is the second Articulo link. It is kept through the Hoja_carga_linea1 collection of
        /// Articulo and through Fk_articulo_kit.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo1
        {
            get { return _articulo1; }
            set
            {
                if (!ReferenceEquals(_articulo1, value))
                {
                    var previousValue = _articulo1;
                    _articulo1 = value;
                    FixupArticulo1(previousValue);
                    OnNavigationPropertyChanged("Articulo1");
                }
            }
        }
        private Articulo _articulo1;
    
        /// <summary>
        /// Same pattern; FixupPersonas_direcciones uses the Hoja_carga_linea collection and
        /// Fk_direccion_envio.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones
        {
            get { return _personas_direcciones; }
            set
            {
                if (!ReferenceEquals(_personas_direcciones, value))
                {
                    var previousValue = _personas_direcciones;
                    _personas_direcciones = value;
                    FixupPersonas_direcciones(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }
        private Personas_direcciones _personas_direcciones;
    
        /// <summary>
        /// The second address link uses the Hoja_carga_linea1 collection and
        /// Fk_direccion_destinatario.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones1
        {
            get { return _personas_direcciones1; }
            set
            {
                if (!ReferenceEquals(_personas_direcciones1, value))
                {
                    var previousValue = _personas_direcciones1;
                    _personas_direcciones1 = value;
                    FixupPersonas_direcciones1(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones1");
                }
            }
        }
        private Personas_direcciones _personas_direcciones1;
    
        /// <summary>
        /// Same pattern; FixupPersona uses the Hoja_carga_linea collection of Persona and
        /// Fk_cliente.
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
    
        /// <summary>
        /// The second Persona link uses the Hoja_carga_linea1 collection and Fk_persona_lote.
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
        private Persona _persona1;
    
        /// <summary>
        /// Same pattern; FixupFacturas_venta_lineas uses the Hoja_carga_linea collection and
        /// Fk_linea_fac_asociado.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Facturas_venta_lineas Facturas_venta_lineas
        {
            get { return _facturas_venta_lineas; }
            set
            {
                if (!ReferenceEquals(_facturas_venta_lineas, value))
                {
                    var previousValue = _facturas_venta_lineas;
                    _facturas_venta_lineas = value;
                    FixupFacturas_venta_lineas(previousValue);
                    OnNavigationPropertyChanged("Facturas_venta_lineas");
                }
            }
        }
        private Facturas_venta_lineas _facturas_venta_lineas;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// OnPropertyChanged is the common hook for every scalar setter. An entity in the Added or
        /// Deleted state keeps that state; any other state becomes Modified. For example, a tracked
        /// line whose Cantidad changes from 3 to 4 ends up Modified, raises
        /// PropertyChanged("Cantidad") and has PuedeCerrar set to false.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised through a private backing event that is exposed only by the
            // explicit interface implementation below. Subscribers therefore have to cast to
            // INotifyPropertyChanged to attach a handler.
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            // PuedeCerrar is set after the handlers run. A handler that reads PuedeCerrar during
            // this notification still sees the value from before the change.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// OnNavigationPropertyChanged only raises the event. It leaves the tracker state and
        /// PuedeCerrar as they are.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// The tracker is created lazily by the ChangeTracker getter, and it can be replaced
        /// through the setter.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// ChangeTracker is part of the data contract but excluded from XML serialization. Any
        /// setter or fixup that reads it creates one if it does not exist yet.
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
                    // Subscribing here ties a change of this tracker to Deleted to
                    // ClearNavigationProperties, whether the tracker was created lazily or
                    // assigned through the setter.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked first, so a replaced tracker can no longer clear
                // this line's navigations when its own state changes later. Assigning null
                // detaches the old tracker, and a new one is created only when the getter next
                // runs.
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
        /// HandleObjectStateChanging reacts only to a new state of Deleted; every other state
        /// change is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Clearing the navigations runs each fixup. Each fixup removes this line from the
                // related collection and sets the matching foreign key to null. Id and all plain
                // scalar values stay as they are.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// IsDeserializing is true only between the two serialization callbacks below. The
        /// foreign-key setters read it to skip navigation clearing, and the fixups read it to skip
        /// all their work.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// The serializer calls this before reading any member, so every setter run during
        /// deserialization sees IsDeserializing as true.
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
            // Tracking is switched on unconditionally, so a line that was serialized with tracking
            // off comes back with it on. Because fixups were skipped during the read, this class
            // does not add the line to any related collection while deserializing.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// HandleCascadeDelete has the ObjectStateChanging handler signature. When the sender's new
        /// state is Deleted, this line is passed to MarkAsDeleted, so the deletion carries over to
        /// it.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Sets all fourteen navigation references to null, one after another. Each assignment that
        /// actually changes something runs its fixup and raises a notification. References that are
        /// already null do nothing because of the ReferenceEquals check.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Hoja_carga_cabecera = null;
            this.Ped_venta_lineas = null;
            this.Almacene = null;
            this.Empresa = null;
            this.FT_articulos = null;
            this.FT_articulos1 = null;
            this.Palet = null;
            this.Articulo = null;
            this.Articulo1 = null;
            this.Personas_direcciones = null;
            this.Personas_direcciones1 = null;
            this.Persona = null;
            this.Persona1 = null;
            this.Facturas_venta_lineas = null;
        }

        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// FixupHoja_carga_cabecera makes both sides of the header link and its key agree after
        /// Hoja_carga_cabecera has changed; previousValue is the reference from before the change.
        /// It takes the line out of the old header's collection and puts it into the new one. It
        /// then copies the header's Id into Fk_cabecera, or nulls the key when the link was cleared
        /// and skipKeys is false. Finally it updates the tracker's record of the original
        /// reference.
        /// </summary>
        private void FixupHoja_carga_cabecera(Hoja_carga_cabecera previousValue, bool skipKeys = false)
        {
            // During deserialization no collection is touched, no key is written and no original
            // value is recorded.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check makes the removal a no-op when the old header no longer lists
            // this line.
            if (previousValue != null && previousValue.Hoja_carga_linea.Contains(this))
            {
                previousValue.Hoja_carga_linea.Remove(this);
            }
    
            if (Hoja_carga_cabecera != null)
            {
                // Add is called without a Contains check, so the header's collection type decides
                // what happens when this line is already in it.
                Hoja_carga_cabecera.Hoja_carga_linea.Add(this);
                // The key is written through the Fk_cabecera setter. Since the header's Id now
                // equals the new key, that setter keeps the navigation, and it only records the
                // old key and notifies when the value really differs.
                Fk_cabecera = Hoja_carga_cabecera.Id;
            }
            else if (!skipKeys)
            {
                // Clearing the navigation also clears the key, so a line detached from its header
                // ends up with Fk_cabecera set to null.
                Fk_cabecera = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original for this navigation is the reference now set, the change
                // has been undone, and the entry is removed. Example: header H1 is replaced by H2,
                // which records H1 as the original. When H1 is assigned again, the entry equals H1
                // and is dropped.
                if (ChangeTracker.OriginalValues.ContainsKey("Hoja_carga_cabecera") && (ChangeTracker.OriginalValues["Hoja_carga_cabecera"] == Hoja_carga_cabecera))
                {
                    ChangeTracker.OriginalValues.Remove("Hoja_carga_cabecera");
                }
                else
                {
                    // Otherwise the reference from before this change is passed to
                    // RecordOriginalValue under the navigation's name.
                    ChangeTracker.RecordOriginalValue("Hoja_carga_cabecera", previousValue);
                }
                // A newly attached header that is not yet tracking has StartTracking called on it,
                // so tracking spreads from this line to the entities it references.
                if (Hoja_carga_cabecera != null && !Hoja_carga_cabecera.ChangeTracker.ChangeTrackingEnabled)
                {
                    Hoja_carga_cabecera.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupHoja_carga_cabecera, applied to Ped_venta_lineas: membership in its
        /// Hoja_carga_linea collection, its Id copied into Fk_linea_ped_asociado, and the original
        /// reference stored under "Ped_venta_lineas".
        /// </summary>
        private void FixupPed_venta_lineas(Ped_venta_lineas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_linea.Contains(this))
            {
                previousValue.Hoja_carga_linea.Remove(this);
            }
    
            if (Ped_venta_lineas != null)
            {
                Ped_venta_lineas.Hoja_carga_linea.Add(this);
                Fk_linea_ped_asociado = Ped_venta_lineas.Id;
            }
            else if (!skipKeys)
            {
                Fk_linea_ped_asociado = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Ped_venta_lineas") && (ChangeTracker.OriginalValues["Ped_venta_lineas"] == Ped_venta_lineas))
                {
                    ChangeTracker.OriginalValues.Remove("Ped_venta_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ped_venta_lineas", previousValue);
                }
                if (Ped_venta_lineas != null && !Ped_venta_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ped_venta_lineas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Almacene. Its Codigo is copied into Fk_almacen, so the Fk_almacen setter
        /// finds a match and keeps the navigation.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_linea.Contains(this))
            {
                previousValue.Hoja_carga_linea.Remove(this);
            }
    
            if (Almacene != null)
            {
                Almacene.Hoja_carga_linea.Add(this);
                Fk_almacen = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_almacen = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene") && (ChangeTracker.OriginalValues["Almacene"] == Almacene))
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
        /// Same steps for Empresa. Its integer Codigo is copied into the nullable Fk_empresa, and
        /// clearing the navigation writes null.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_linea.Contains(this))
            {
                previousValue.Hoja_carga_linea.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Hoja_carga_linea.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa") && (ChangeTracker.OriginalValues["Empresa"] == Empresa))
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
        /// Same steps for FT_articulos, copying Codigo_FT into Fk_ficha_tecnica. That in turn can
        /// change the result of CodigoFichaTecnicaOArticulo.
        /// </summary>
        private void FixupFT_articulos(FT_articulos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_linea.Contains(this))
            {
                previousValue.Hoja_carga_linea.Remove(this);
            }
    
            if (FT_articulos != null)
            {
                FT_articulos.Hoja_carga_linea.Add(this);
                Fk_ficha_tecnica = FT_articulos.Codigo_FT;
            }
            else if (!skipKeys)
            {
                Fk_ficha_tecnica = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("FT_articulos") && (ChangeTracker.OriginalValues["FT_articulos"] == FT_articulos))
                {
                    ChangeTracker.OriginalValues.Remove("FT_articulos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FT_articulos", previousValue);
                }
                if (FT_articulos != null && !FT_articulos.ChangeTracker.ChangeTrackingEnabled)
                {
                    FT_articulos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps, but using the Hoja_carga_linea1 collection and Fk_ficha_tecnica_lote. If one
        /// FT_articulos object is set in both navigations, this line sits in both of its
        /// collections.
        /// </summary>
        private void FixupFT_articulos1(FT_articulos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_linea1.Contains(this))
            {
                previousValue.Hoja_carga_linea1.Remove(this);
            }
    
            if (FT_articulos1 != null)
            {
                FT_articulos1.Hoja_carga_linea1.Add(this);
                Fk_ficha_tecnica_lote = FT_articulos1.Codigo_FT;
            }
            else if (!skipKeys)
            {
                Fk_ficha_tecnica_lote = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("FT_articulos1") && (ChangeTracker.OriginalValues["FT_articulos1"] == FT_articulos1))
                {
                    ChangeTracker.OriginalValues.Remove("FT_articulos1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FT_articulos1", previousValue);
                }
                if (FT_articulos1 != null && !FT_articulos1.ChangeTracker.ChangeTrackingEnabled)
                {
                    FT_articulos1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Palet, where the key copied is the SSCC string. The SSCC setter then
        /// finds Palet.SSCC equal to the new value and keeps the pallet.
        /// </summary>
        private void FixupPalet(Palet previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_linea.Contains(this))
            {
                previousValue.Hoja_carga_linea.Remove(this);
            }
    
            if (Palet != null)
            {
                Palet.Hoja_carga_linea.Add(this);
                SSCC = Palet.SSCC;
            }
            else if (!skipKeys)
            {
                SSCC = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Palet") && (ChangeTracker.OriginalValues["Palet"] == Palet))
                {
                    ChangeTracker.OriginalValues.Remove("Palet");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Palet", previousValue);
                }
                if (Palet != null && !Palet.ChangeTracker.ChangeTrackingEnabled)
                {
                    Palet.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Articulo, copying Codigo into Fk_articulo and recording the original
        /// under "Articulo".
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_linea.Contains(this))
            {
                previousValue.Hoja_carga_linea.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Hoja_carga_linea.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo") && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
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
        /// Same steps for Articulo1, through the Hoja_carga_linea1 collection and Fk_articulo_kit,
        /// recorded under "Articulo1".
        /// </summary>
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_linea1.Contains(this))
            {
                previousValue.Hoja_carga_linea1.Remove(this);
            }
    
            if (Articulo1 != null)
            {
                Articulo1.Hoja_carga_linea1.Add(this);
                Fk_articulo_kit = Articulo1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_kit = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo1") && (ChangeTracker.OriginalValues["Articulo1"] == Articulo1))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo1", previousValue);
                }
                if (Articulo1 != null && !Articulo1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Personas_direcciones, copying its Guid Codigo into Fk_direccion_envio.
        /// </summary>
        private void FixupPersonas_direcciones(Personas_direcciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_linea.Contains(this))
            {
                previousValue.Hoja_carga_linea.Remove(this);
            }
    
            if (Personas_direcciones != null)
            {
                Personas_direcciones.Hoja_carga_linea.Add(this);
                Fk_direccion_envio = Personas_direcciones.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_direccion_envio = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones") && (ChangeTracker.OriginalValues["Personas_direcciones"] == Personas_direcciones))
                {
                    ChangeTracker.OriginalValues.Remove("Personas_direcciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_direcciones", previousValue);
                }
                if (Personas_direcciones != null && !Personas_direcciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_direcciones.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Personas_direcciones1, through the Hoja_carga_linea1 collection and
        /// Fk_direccion_destinatario.
        /// </summary>
        private void FixupPersonas_direcciones1(Personas_direcciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_linea1.Contains(this))
            {
                previousValue.Hoja_carga_linea1.Remove(this);
            }
    
            if (Personas_direcciones1 != null)
            {
                Personas_direcciones1.Hoja_carga_linea1.Add(this);
                Fk_direccion_destinatario = Personas_direcciones1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_direccion_destinatario = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones1") && (ChangeTracker.OriginalValues["Personas_direcciones1"] == Personas_direcciones1))
                {
                    ChangeTracker.OriginalValues.Remove("Personas_direcciones1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_direcciones1", previousValue);
                }
                if (Personas_direcciones1 != null && !Personas_direcciones1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_direcciones1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Persona, copying its Codigo into Fk_cliente.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_linea.Contains(this))
            {
                previousValue.Hoja_carga_linea.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Hoja_carga_linea.Add(this);
                Fk_cliente = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cliente = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona") && (ChangeTracker.OriginalValues["Persona"] == Persona))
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
        /// Same steps for Persona1, through the Hoja_carga_linea1 collection and Fk_persona_lote.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_linea1.Contains(this))
            {
                previousValue.Hoja_carga_linea1.Remove(this);
            }
    
            if (Persona1 != null)
            {
                Persona1.Hoja_carga_linea1.Add(this);
                Fk_persona_lote = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona_lote = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1") && (ChangeTracker.OriginalValues["Persona1"] == Persona1))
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
        /// Same steps for Facturas_venta_lineas, copying its Id into Fk_linea_fac_asociado and
        /// recording the original under "Facturas_venta_lineas".
        /// </summary>
        private void FixupFacturas_venta_lineas(Facturas_venta_lineas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Hoja_carga_linea.Contains(this))
            {
                previousValue.Hoja_carga_linea.Remove(this);
            }
    
            if (Facturas_venta_lineas != null)
            {
                Facturas_venta_lineas.Hoja_carga_linea.Add(this);
                Fk_linea_fac_asociado = Facturas_venta_lineas.Id;
            }
            else if (!skipKeys)
            {
                Fk_linea_fac_asociado = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Facturas_venta_lineas") && (ChangeTracker.OriginalValues["Facturas_venta_lineas"] == Facturas_venta_lineas))
                {
                    ChangeTracker.OriginalValues.Remove("Facturas_venta_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Facturas_venta_lineas", previousValue);
                }
                if (Facturas_venta_lineas != null && !Facturas_venta_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Facturas_venta_lineas.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// Anular_restante_anterior is serialized with the data contract but is an auto-property.
        /// Changing it raises no PropertyChanged, leaves the tracker state alone and does not touch
        /// PuedeCerrar.
        /// </summary>
        [DataMember]
        public bool Anular_restante_anterior { get; set; }

        /// <summary>
        /// CodigoFichaTecnicaOArticulo picks the first key that HasValue accepts: Fk_ficha_tecnica,
        /// then Fk_articulo, and otherwise an empty string. Example: with Fk_ficha_tecnica not
        /// accepted and Fk_articulo holding a code, that code is returned. It is read-only and not
        /// serialized, and no PropertyChanged is raised under its name, so bindings are not told
        /// when either key changes.
        /// </summary>
        public string CodigoFichaTecnicaOArticulo
        {
            get
            {
                if(Fk_ficha_tecnica.HasValue())
                {
                    return Fk_ficha_tecnica;
                }else
                {
                    if (Fk_articulo.HasValue())
                    {
                        return Fk_articulo;
                    }else
                    {
                        // When neither key is accepted, the result is an empty string rather than
                        // null.
                        return "";
                    }
                }
            }
        }

        /// <summary>
        /// The initial value true applies only to instances built through a constructor; see the
        /// notes on PuedeCerrar.
        /// </summary>
        private bool _PuedeCerrar = true;
    }
}
