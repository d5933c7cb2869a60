/*
 * Three change-tracked data-transfer classes share one pattern: each private backing field is
 * exposed by a public property whose setter delegates to the inherited DtoBase.SetField, passing
 * the field by reference together with the property's name as a string literal. Op_cierresDto and
 * Op_ComponentesDto each carry a Guid Fk_op of the same type as OpDto.Id, and nothing in these
 * classes checks that such a value matches any OpDto. System.ComponentModel.DataAnnotations
 * supplies the StringLength limits, which take effect only when validation is actually run over an
 * instance. System.Text.Json attributes keep some navigation-style members out of serialized
 * output, so those members must be filled in again after a round trip.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{

    /// <summary>
    /// Has no constructor and no logic beyond its properties, so every value starts at its type's
    /// default. Nullable members start as null and non-nullable value members start at zero, false
    /// or the default Guid. Any rule linking one member to another, such as between the start and
    /// end dates or between the two quantities, lives outside this class.
    /// </summary>
    public class OpDto : DtoBase
    {

        /// <summary>
        /// Non-nullable Guid, so a new instance holds the default Guid until Id is assigned; no
        /// code here generates one.
        /// </summary>
        private Guid _Id;

        private string _Fk_serie;

        /// <summary>
        /// Non-nullable long, so zero cannot be told apart from "never set", unlike the nullable
        /// numeric fields below.
        /// </summary>
        private long _Numero;

        private string _Fk_articulo;

        /// <summary>
        /// Non-nullable decimal starting at 0, while _Cantidad_real below is nullable and can
        /// therefore stay null until a value exists.
        /// </summary>
        private decimal _Cantidad;

        private decimal? _Cantidad_real;

        private DateTime? _Fecha;

        private DateTime? _Fecha_entrega;

        private string _Fk_persona;

        private DateTime? _Fecha_caducidad;

        private TimeSpan? _Hora_inicio;

        private TimeSpan? _Hora_fin;

        private DateTime? _Fecha_inicio;

        private DateTime? _Fecha_fin;

        /// <summary>
        /// Nullable byte, so any value from 0 to 255 or null is accepted; no set of allowed codes
        /// is enforced in this class.
        /// </summary>
        private byte? _Estado;

        private decimal? _Precio;

        private decimal? _Importe;

        private string _Observaciones;

        /// <summary>
        /// Held as a raw byte array reference; the getter returns the stored array itself rather
        /// than a copy.
        /// </summary>
        private byte[] _Bloqueo;

        /// <summary>
        /// Non-nullable int, unlike the string-typed Fk_ members of this class, so it defaults to 0
        /// instead of null.
        /// </summary>
        private int _Fk_centro;

        private string _Fk_almacen;

        private DateTime? _Fecha_inicio_real;

        private DateTime? _Fecha_fin_real;

        private decimal? _Tiempo_invertido;

        private int? _Prioridad;

        private string _Usuario_propuesta;

        private string _Usuario_lanzada;

        private string _Usuario_cerrada;

        private DateTime? _Fecha_propuesta;

        private DateTime? _Fecha_lanzada;

        private DateTime? _Fecha_cerrada;

        private string _Lote_etiqueta;

        private string _Fk_ficha_tecnica;

        private string _Id_auxiliar;

        private Guid? _Fk_ped_venta_linea;

        private Guid? _Fk_calidad;

        /// <summary>
        /// Identifier contains a non-ASCII letter; the property name is also passed to SetField as
        /// a literal with the same letter, so both must be edited together.
        /// </summary>
        private int? _Añada;

        private string _Lote;

        private string _Fk_maquina;

        private DateTime? _Fecha_consumo_preferente;

        /// <summary>
        /// Non-nullable byte, unlike the nullable _Estado, so it always carries a value and starts
        /// at 0.
        /// </summary>
        private byte _Tipo_op;

        private string _Ped_venta_serie;

        private long? _Ped_venta_numero;

        private short? _Ped_venta_linea;

        /// <summary>
        /// Non-nullable bool starting at false, whereas the other flags in this class are bool? and
        /// have a third, null state.
        /// </summary>
        private bool _Control_materiales;

        private string _Lote_granel;

        private string _Codigo_articulo_tipo_palet;

        private string _Campo_filtro;

        private bool? _Ultimo_cierre_parcial;

        private bool? _Pdte_supervision;

        private decimal? _Dato_referencia;

        private int? _Ref_numerica;

        private decimal? _Grado_enologico;

        private decimal? _Grado_etiqueta;

        private DateTime? _Cierre_planificacion;

        private string _Usuario_cierre_planificacion;

        private string _Notas_planificacion;

        private decimal? _Cantidad_proxima_produccion;

        private int? _Orden;

        private string _Usuario_modificacion;

        private DateTime? _Fecha_modificacion;

        private string _Situacion_anterior;

        private string _Fk_operario;

        private bool? _Visible_etiquetas;

        private bool? _Km0;

        private string _Observaciones_op;

        /// <summary>
        /// Typical accessor pair for the whole file: the getter reads the backing field directly,
        /// and the setter hands the field by ref to SetField so that method can write it.
        /// </summary>
        public Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The string must equal the property name exactly, because nothing but this
                // literal tells SetField which property changed; a rename that misses the literal
                // leaves the old name being reported.
                this.SetField(ref _Id, value, "Id");
            }
        }

        /// <summary>
        /// StringLengthAttribute treats null as valid, so a null Fk_serie passes this check and
        /// only strings longer than 4 characters fail, and only when a validator is invoked.
        /// </summary>
        [StringLength(4)]
        public string Fk_serie
        {
            get
            {
                return _Fk_serie;
            }
            set
            {
                this.SetField(ref _Fk_serie, value, "Fk_serie");
            }
        }

        /// <summary>
        /// Setter goes through SetField like the others, and the long range means any 64-bit value,
        /// including 0 or a negative number, is accepted here.
        /// </summary>
        public long Numero
        {
            get
            {
                return _Numero;
            }
            set
            {
                this.SetField(ref _Numero, value, "Numero");
            }
        }

        /// <summary>
        /// Limit of 22 matches Codigo_articulo_tipo_palet here and Fk_articulo_componente in
        /// Op_ComponentesDto, so values copied between them fit under the same validation.
        /// </summary>
        [StringLength(22)]
        public string Fk_articulo
        {
            get
            {
                return _Fk_articulo;
            }
            set
            {
                this.SetField(ref _Fk_articulo, value, "Fk_articulo");
            }
        }

        /// <summary>
        /// Deserializing JSON that omits this member leaves it at 0, because the type has no null
        /// state to signal absence.
        /// </summary>
        public decimal Cantidad
        {
            get
            {
                return _Cantidad;
            }
            set
            {
                this.SetField(ref _Cantidad, value, "Cantidad");
            }
        }

        /// <summary>
        /// Null and 0 are distinct states here: null means no value was supplied, while 0 is an
        /// explicit amount.
        /// </summary>
        public decimal? Cantidad_real
        {
            get
            {
                return _Cantidad_real;
            }
            set
            {
                this.SetField(ref _Cantidad_real, value, "Cantidad_real");
            }
        }

        public DateTime? Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                this.SetField(ref _Fecha, value, "Fecha");
            }
        }

        public DateTime? Fecha_entrega
        {
            get
            {
                return _Fecha_entrega;
            }
            set
            {
                this.SetField(ref _Fecha_entrega, value, "Fecha_entrega");
            }
        }

        /// <summary>
        /// Shares the 15-character limit with Fk_almacen and Id_auxiliar.
        /// </summary>
        [StringLength(15)]
        public string Fk_persona
        {
            get
            {
                return _Fk_persona;
            }
            set
            {
                this.SetField(ref _Fk_persona, value, "Fk_persona");
            }
        }

        public DateTime? Fecha_caducidad
        {
            get
            {
                return _Fecha_caducidad;
            }
            set
            {
                this.SetField(ref _Fecha_caducidad, value, "Fecha_caducidad");
            }
        }

        /// <summary>
        /// Hora_inicio and Hora_fin are separate TimeSpan values from Fecha_inicio and Fecha_fin;
        /// no code here combines them or checks that start precedes end.
        /// </summary>
        public TimeSpan? Hora_inicio
        {
            get
            {
                return _Hora_inicio;
            }
            set
            {
                this.SetField(ref _Hora_inicio, value, "Hora_inicio");
            }
        }

        public TimeSpan? Hora_fin
        {
            get
            {
                return _Hora_fin;
            }
            set
            {
                this.SetField(ref _Hora_fin, value, "Hora_fin");
            }
        }

        public DateTime? Fecha_inicio
        {
            get
            {
                return _Fecha_inicio;
            }
            set
            {
                this.SetField(ref _Fecha_inicio, value, "Fecha_inicio");
            }
        }

        public DateTime? Fecha_fin
        {
            get
            {
                return _Fecha_fin;
            }
            set
            {
                this.SetField(ref _Fecha_fin, value, "Fecha_fin");
            }
        }

        /// <summary>
        /// Any byte or null is stored as given; the setter performs no range check before calling
        /// SetField.
        /// </summary>
        public byte? Estado
        {
            get
            {
                return _Estado;
            }
            set
            {
                this.SetField(ref _Estado, value, "Estado");
            }
        }

        public decimal? Precio
        {
            get
            {
                return _Precio;
            }
            set
            {
                this.SetField(ref _Precio, value, "Precio");
            }
        }

        /// <summary>
        /// Stored independently of Precio and Cantidad; nothing in this class derives one from the
        /// others, so all three must be set explicitly.
        /// </summary>
        public decimal? Importe
        {
            get
            {
                return _Importe;
            }
            set
            {
                this.SetField(ref _Importe, value, "Importe");
            }
        }

        /// <summary>
        /// Capped at 500 characters here, while Op_cierresDto.Observaciones allows 1000; copying a
        /// long text from a closing record to this property can fail validation.
        /// </summary>
        [StringLength(500)]
        public string Observaciones
        {
            get
            {
                return _Observaciones;
            }
            set
            {
                this.SetField(ref _Observaciones, value, "Observaciones");
            }
        }

        /// <summary>
        /// Because the getter exposes the stored array, changing its bytes in place alters this DTO
        /// without passing through the setter or SetField. With default System.Text.Json settings
        /// the array is written as a Base64 string.
        /// </summary>
        public byte[] Bloqueo
        {
            get
            {
                return _Bloqueo;
            }
            set
            {
                this.SetField(ref _Bloqueo, value, "Bloqueo");
            }
        }

        /// <summary>
        /// Unlike every other Fk_ member of this class, this one is an int and non-nullable, so an
        /// unassigned instance reports 0.
        /// </summary>
        public int Fk_centro
        {
            get
            {
                return _Fk_centro;
            }
            set
            {
                this.SetField(ref _Fk_centro, value, "Fk_centro");
            }
        }

        [StringLength(15)]
        public string Fk_almacen
        {
            get
            {
                return _Fk_almacen;
            }
            set
            {
                this.SetField(ref _Fk_almacen, value, "Fk_almacen");
            }
        }

        public DateTime? Fecha_inicio_real
        {
            get
            {
                return _Fecha_inicio_real;
            }
            set
            {
                this.SetField(ref _Fecha_inicio_real, value, "Fecha_inicio_real");
            }
        }

        public DateTime? Fecha_fin_real
        {
            get
            {
                return _Fecha_fin_real;
            }
            set
            {
                this.SetField(ref _Fecha_fin_real, value, "Fecha_fin_real");
            }
        }

        /// <summary>
        /// Decimal with no unit conversion here; the setter passes the value through unchanged.
        /// </summary>
        public decimal? Tiempo_invertido
        {
            get
            {
                return _Tiempo_invertido;
            }
            set
            {
                this.SetField(ref _Tiempo_invertido, value, "Tiempo_invertido");
            }
        }

        public int? Prioridad
        {
            get
            {
                return _Prioridad;
            }
            set
            {
                this.SetField(ref _Prioridad, value, "Prioridad");
            }
        }

        /// <summary>
        /// Usuario_propuesta, Usuario_lanzada, Usuario_cerrada, Usuario_cierre_planificacion and
        /// Usuario_modificacion all share the 30-character limit.
        /// </summary>
        [StringLength(30)]
        public string Usuario_propuesta
        {
            get
            {
                return _Usuario_propuesta;
            }
            set
            {
                this.SetField(ref _Usuario_propuesta, value, "Usuario_propuesta");
            }
        }

        [StringLength(30)]
        public string Usuario_lanzada
        {
            get
            {
                return _Usuario_lanzada;
            }
            set
            {
                this.SetField(ref _Usuario_lanzada, value, "Usuario_lanzada");
            }
        }

        [StringLength(30)]
        public string Usuario_cerrada
        {
            get
            {
                return _Usuario_cerrada;
            }
            set
            {
                this.SetField(ref _Usuario_cerrada, value, "Usuario_cerrada");
            }
        }

        /// <summary>
        /// Each of these dates is independent, and nothing orders Fecha_propuesta, Fecha_lanzada
        /// and Fecha_cerrada or requires them to be set together with the matching Usuario_ value.
        /// </summary>
        public DateTime? Fecha_propuesta
        {
            get
            {
                return _Fecha_propuesta;
            }
            set
            {
                this.SetField(ref _Fecha_propuesta, value, "Fecha_propuesta");
            }
        }

        public DateTime? Fecha_lanzada
        {
            get
            {
                return _Fecha_lanzada;
            }
            set
            {
                this.SetField(ref _Fecha_lanzada, value, "Fecha_lanzada");
            }
        }

        public DateTime? Fecha_cerrada
        {
            get
            {
                return _Fecha_cerrada;
            }
            set
            {
                this.SetField(ref _Fecha_cerrada, value, "Fecha_cerrada");
            }
        }

        /// <summary>
        /// Same 20-character limit as Lote and as Lote and Lote_etiqueta in Op_cierresDto.
        /// </summary>
        [StringLength(20)]
        public string Lote_etiqueta
        {
            get
            {
                return _Lote_etiqueta;
            }
            set
            {
                this.SetField(ref _Lote_etiqueta, value, "Lote_etiqueta");
            }
        }

        [StringLength(20)]
        public string Fk_ficha_tecnica
        {
            get
            {
                return _Fk_ficha_tecnica;
            }
            set
            {
                this.SetField(ref _Fk_ficha_tecnica, value, "Fk_ficha_tecnica");
            }
        }

        [StringLength(15)]
        public string Id_auxiliar
        {
            get
            {
                return _Id_auxiliar;
            }
            set
            {
                this.SetField(ref _Id_auxiliar, value, "Id_auxiliar");
            }
        }

        /// <summary>
        /// Nothing keeps this Guid? consistent with Ped_venta_serie, Ped_venta_numero and
        /// Ped_venta_linea below; each is set on its own.
        /// </summary>
        public Guid? Fk_ped_venta_linea
        {
            get
            {
                return _Fk_ped_venta_linea;
            }
            set
            {
                this.SetField(ref _Fk_ped_venta_linea, value, "Fk_ped_venta_linea");
            }
        }

        public Guid? Fk_calidad
        {
            get
            {
                return _Fk_calidad;
            }
            set
            {
                this.SetField(ref _Fk_calidad, value, "Fk_calidad");
            }
        }

        /// <summary>
        /// The non-ASCII property name is used as-is as the JSON member name unless a naming policy
        /// is configured, and the default System.Text.Json encoder escapes that letter in its
        /// output.
        /// </summary>
        public int? Añada
        {
            get
            {
                return _Añada;
            }
            set
            {
                this.SetField(ref _Añada, value, "Añada");
            }
        }

        [StringLength(20)]
        public string Lote
        {
            get
            {
                return _Lote;
            }
            set
            {
                this.SetField(ref _Lote, value, "Lote");
            }
        }

        [StringLength(10)]
        public string Fk_maquina
        {
            get
            {
                return _Fk_maquina;
            }
            set
            {
                this.SetField(ref _Fk_maquina, value, "Fk_maquina");
            }
        }

        public DateTime? Fecha_consumo_preferente
        {
            get
            {
                return _Fecha_consumo_preferente;
            }
            set
            {
                this.SetField(ref _Fecha_consumo_preferente, value, "Fecha_consumo_preferente");
            }
        }

        /// <summary>
        /// Setting this to 0 and leaving it unset look the same, since the byte has no null state.
        /// </summary>
        public byte Tipo_op
        {
            get
            {
                return _Tipo_op;
            }
            set
            {
                this.SetField(ref _Tipo_op, value, "Tipo_op");
            }
        }

        /// <summary>
        /// The 4-character limit matches Fk_serie, so a series value can move between the two under
        /// the same validation.
        /// </summary>
        [StringLength(4)]
        public string Ped_venta_serie
        {
            get
            {
                return _Ped_venta_serie;
            }
            set
            {
                this.SetField(ref _Ped_venta_serie, value, "Ped_venta_serie");
            }
        }

        public long? Ped_venta_numero
        {
            get
            {
                return _Ped_venta_numero;
            }
            set
            {
                this.SetField(ref _Ped_venta_numero, value, "Ped_venta_numero");
            }
        }

        /// <summary>
        /// A short covers -32768 to 32767, with null when no value is present.
        /// </summary>
        public short? Ped_venta_linea
        {
            get
            {
                return _Ped_venta_linea;
            }
            set
            {
                this.SetField(ref _Ped_venta_linea, value, "Ped_venta_linea");
            }
        }

        /// <summary>
        /// Deserialized JSON without this member leaves it false.
        /// </summary>
        public bool Control_materiales
        {
            get
            {
                return _Control_materiales;
            }
            set
            {
                this.SetField(ref _Control_materiales, value, "Control_materiales");
            }
        }

        /// <summary>
        /// Limited to 50 characters, more than Lote and Lote_etiqueta, so a value from this
        /// property may not fit into either of them.
        /// </summary>
        [StringLength(50)]
        public string Lote_granel
        {
            get
            {
                return _Lote_granel;
            }
            set
            {
                this.SetField(ref _Lote_granel, value, "Lote_granel");
            }
        }

        [StringLength(22)]
        public string Codigo_articulo_tipo_palet
        {
            get
            {
                return _Codigo_articulo_tipo_palet;
            }
            set
            {
                this.SetField(ref _Codigo_articulo_tipo_palet, value, "Codigo_articulo_tipo_palet");
            }
        }

        [StringLength(20)]
        public string Campo_filtro
        {
            get
            {
                return _Campo_filtro;
            }
            set
            {
                this.SetField(ref _Campo_filtro, value, "Campo_filtro");
            }
        }

        /// <summary>
        /// bool? gives three states (true, false and null), and callers must handle null separately
        /// from false.
        /// </summary>
        public bool? Ultimo_cierre_parcial
        {
            get
            {
                return _Ultimo_cierre_parcial;
            }
            set
            {
                this.SetField(ref _Ultimo_cierre_parcial, value, "Ultimo_cierre_parcial");
            }
        }

        public bool? Pdte_supervision
        {
            get
            {
                return _Pdte_supervision;
            }
            set
            {
                this.SetField(ref _Pdte_supervision, value, "Pdte_supervision");
            }
        }

        public decimal? Dato_referencia
        {
            get
            {
                return _Dato_referencia;
            }
            set
            {
                this.SetField(ref _Dato_referencia, value, "Dato_referencia");
            }
        }

        public int? Ref_numerica
        {
            get
            {
                return _Ref_numerica;
            }
            set
            {
                this.SetField(ref _Ref_numerica, value, "Ref_numerica");
            }
        }

        /// <summary>
        /// Grado_enologico and Grado_etiqueta are stored separately, and no code here compares them
        /// or derives one from the other.
        /// </summary>
        public decimal? Grado_enologico
        {
            get
            {
                return _Grado_enologico;
            }
            set
            {
                this.SetField(ref _Grado_enologico, value, "Grado_enologico");
            }
        }

        public decimal? Grado_etiqueta
        {
            get
            {
                return _Grado_etiqueta;
            }
            set
            {
                this.SetField(ref _Grado_etiqueta, value, "Grado_etiqueta");
            }
        }

        public DateTime? Cierre_planificacion
        {
            get
            {
                return _Cierre_planificacion;
            }
            set
            {
                this.SetField(ref _Cierre_planificacion, value, "Cierre_planificacion");
            }
        }

        [StringLength(30)]
        public string Usuario_cierre_planificacion
        {
            get
            {
                return _Usuario_cierre_planificacion;
            }
            set
            {
                this.SetField(ref _Usuario_cierre_planificacion, value, "Usuario_cierre_planificacion");
            }
        }

        /// <summary>
        /// Allows up to 1000 characters; like every StringLength here, the limit applies only under
        /// explicit validation.
        /// </summary>
        [StringLength(1000)]
        public string Notas_planificacion
        {
            get
            {
                return _Notas_planificacion;
            }
            set
            {
                this.SetField(ref _Notas_planificacion, value, "Notas_planificacion");
            }
        }

        /// <summary>
        /// Nullable decimal with no relation to Cantidad enforced by this class.
        /// </summary>
        public decimal? Cantidad_proxima_produccion
        {
            get
            {
                return _Cantidad_proxima_produccion;
            }
            set
            {
                this.SetField(ref _Cantidad_proxima_produccion, value, "Cantidad_proxima_produccion");
            }
        }

        public int? Orden
        {
            get
            {
                return _Orden;
            }
            set
            {
                this.SetField(ref _Orden, value, "Orden");
            }
        }

        [StringLength(30)]
        public string Usuario_modificacion
        {
            get
            {
                return _Usuario_modificacion;
            }
            set
            {
                this.SetField(ref _Usuario_modificacion, value, "Usuario_modificacion");
            }
        }

        /// <summary>
        /// Set only through its setter; no code here stamps it automatically when other properties
        /// change.
        /// </summary>
        public DateTime? Fecha_modificacion
        {
            get
            {
                return _Fecha_modificacion;
            }
            set
            {
                this.SetField(ref _Fecha_modificacion, value, "Fecha_modificacion");
            }
        }

        /// <summary>
        /// At 2000 characters this is the largest text limit in OpDto.
        /// </summary>
        [StringLength(2000)]
        public string Situacion_anterior
        {
            get
            {
                return _Situacion_anterior;
            }
            set
            {
                this.SetField(ref _Situacion_anterior, value, "Situacion_anterior");
            }
        }

        /// <summary>
        /// Same 10-character limit as Fk_maquina.
        /// </summary>
        [StringLength(10)]
        public string Fk_operario
        {
            get
            {
                return _Fk_operario;
            }
            set
            {
                this.SetField(ref _Fk_operario, value, "Fk_operario");
            }
        }

        public bool? Visible_etiquetas
        {
            get
            {
                return _Visible_etiquetas;
            }
            set
            {
                this.SetField(ref _Visible_etiquetas, value, "Visible_etiquetas");
            }
        }

        public bool? Km0
        {
            get
            {
                return _Km0;
            }
            set
            {
                this.SetField(ref _Km0, value, "Km0");
            }
        }

        /// <summary>
        /// Same 500-character limit as Observaciones, and stored separately from it.
        /// </summary>
        [StringLength(500)]
        public string Observaciones_op
        {
            get
            {
                return _Observaciones_op;
            }
            set
            {
                this.SetField(ref _Observaciones_op, value, "Observaciones_op");
            }
        }
    }

    /// <summary>
    /// Same SetField-backed pattern as OpDto, plus LotesReales, an auto-property that bypasses
    /// SetField and is excluded from JSON.
    /// </summary>
    public class Op_cierresDto : DtoBase
    {

        private Guid _Id;

        /// <summary>
        /// Non-nullable DateTime, unlike OpDto.Fecha, so a new instance holds DateTime.MinValue
        /// until assigned.
        /// </summary>
        private DateTime _Fecha;

        /// <summary>
        /// Non-nullable decimal, so it starts at 0 and JSON lacking it keeps 0.
        /// </summary>
        private decimal _Cantidad;

        /// <summary>
        /// Non-nullable Guid of the same type as OpDto.Id; this class does not check that it
        /// matches any existing OpDto.
        /// </summary>
        private Guid _Fk_op;

        private string _Lote;

        private string _Lote_etiqueta;

        private string _Ref_interna;

        private int? _Añada;

        private string _Observaciones;

        private decimal? _Precio;

        private DateTime? _Fecha_inicio;

        private TimeSpan? _Hora_inicio;

        private TimeSpan? _Hora_fin;

        private decimal? _Numero_personas;

        private decimal? _Coste_minimo;

        private decimal? _Coste_maximo;

        /// <summary>
        /// Byte range 0–255 or null; no counter logic increments it here.
        /// </summary>
        private byte? _Aux_num_cierre;

        public Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                this.SetField(ref _Id, value, "Id");
            }
        }

        /// <summary>
        /// The SetField call receives a non-nullable value, so this property cannot be cleared back
        /// to null.
        /// </summary>
        public DateTime Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                this.SetField(ref _Fecha, value, "Fecha");
            }
        }

        public decimal Cantidad
        {
            get
            {
                return _Cantidad;
            }
            set
            {
                this.SetField(ref _Cantidad, value, "Cantidad");
            }
        }

        public Guid Fk_op
        {
            get
            {
                return _Fk_op;
            }
            set
            {
                this.SetField(ref _Fk_op, value, "Fk_op");
            }
        }

        [StringLength(20)]
        public string Lote
        {
            get
            {
                return _Lote;
            }
            set
            {
                this.SetField(ref _Lote, value, "Lote");
            }
        }

        [StringLength(20)]
        public string Lote_etiqueta
        {
            get
            {
                return _Lote_etiqueta;
            }
            set
            {
                this.SetField(ref _Lote_etiqueta, value, "Lote_etiqueta");
            }
        }

        [StringLength(20)]
        public string Ref_interna
        {
            get
            {
                return _Ref_interna;
            }
            set
            {
                this.SetField(ref _Ref_interna, value, "Ref_interna");
            }
        }

        public int? Añada
        {
            get
            {
                return _Añada;
            }
            set
            {
                this.SetField(ref _Añada, value, "Añada");
            }
        }

        /// <summary>
        /// The 1000-character cap is double that of OpDto.Observaciones.
        /// </summary>
        [StringLength(1000)]
        public string Observaciones
        {
            get
            {
                return _Observaciones;
            }
            set
            {
                this.SetField(ref _Observaciones, value, "Observaciones");
            }
        }

        public decimal? Precio
        {
            get
            {
                return _Precio;
            }
            set
            {
                this.SetField(ref _Precio, value, "Precio");
            }
        }

        public DateTime? Fecha_inicio
        {
            get
            {
                return _Fecha_inicio;
            }
            set
            {
                this.SetField(ref _Fecha_inicio, value, "Fecha_inicio");
            }
        }

        public TimeSpan? Hora_inicio
        {
            get
            {
                return _Hora_inicio;
            }
            set
            {
                this.SetField(ref _Hora_inicio, value, "Hora_inicio");
            }
        }

        public TimeSpan? Hora_fin
        {
            get
            {
                return _Hora_fin;
            }
            set
            {
                this.SetField(ref _Hora_fin, value, "Hora_fin");
            }
        }

        /// <summary>
        /// Typed as decimal rather than int, so fractional values are accepted unchanged.
        /// </summary>
        public decimal? Numero_personas
        {
            get
            {
                return _Numero_personas;
            }
            set
            {
                this.SetField(ref _Numero_personas, value, "Numero_personas");
            }
        }

        /// <summary>
        /// Coste_minimo and Coste_maximo are set independently, and nothing checks that the minimum
        /// does not exceed the maximum.
        /// </summary>
        public decimal? Coste_minimo
        {
            get
            {
                return _Coste_minimo;
            }
            set
            {
                this.SetField(ref _Coste_minimo, value, "Coste_minimo");
            }
        }

        public decimal? Coste_maximo
        {
            get
            {
                return _Coste_maximo;
            }
            set
            {
                this.SetField(ref _Coste_maximo, value, "Coste_maximo");
            }
        }

        public byte? Aux_num_cierre
        {
            get
            {
                return _Aux_num_cierre;
            }
            set
            {
                this.SetField(ref _Aux_num_cierre, value, "Aux_num_cierre");
            }
        }

        /// <summary>
        /// The initializer runs at construction, so the collection starts empty rather than null;
        /// being JsonIgnore, it is neither written nor read, and a deserialized instance ends up
        /// with a fresh empty collection. Replacing it through the setter skips SetField, while
        /// adding or removing items raises ObservableCollection's CollectionChanged instead.
        /// </summary>
        [JsonIgnore]
        public ObservableCollection<Op_componentes_lotes_realDto> LotesReales { get; set; } = new ObservableCollection<Op_componentes_lotes_realDto>();
    }

    /// <summary>
    /// Beyond the SetField-backed scalar properties, it holds two object references: EstocArticulo,
    /// which is serialized, and Articulo, which JSON ignores. It also holds EstocTC, a non-nullable
    /// decimal.
    /// </summary>
    public class Op_ComponentesDto : DtoBase
    {

        private Guid _Id;

        private Guid _Fk_op;

        private string _Fk_articulo_componente;

        private decimal? _Precio;

        /// <summary>
        /// Cantidad_unitaria, Cantidad and Cantidad_real are all nullable and independent here; no
        /// multiplication or check ties them together.
        /// </summary>
        private decimal? _Cantidad_unitaria;

        private decimal? _Cantidad;

        private decimal? _Cantidad_real;

        private decimal? _Importe;

        private byte? _Tipo_producto;

        private short? _Orden;

        private bool? _Fuera_escandallo;

        /// <summary>
        /// Non-nullable decimal starting at 0, unlike the nullable quantities of this class.
        /// </summary>
        private decimal _EstocTC;

        /// <summary>
        /// Holds an object reference; the DTO neither creates it nor copies it.
        /// </summary>
        private EstocArticuloCentroDto _EstocArticulo;

        /// <summary>
        /// Starts as null and is populated only by whoever assigns Articulo.
        /// </summary>
        private ArticulosDto _Articulo;

        public Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                this.SetField(ref _Id, value, "Id");
            }
        }

        public Guid Fk_op
        {
            get
            {
                return _Fk_op;
            }
            set
            {
                this.SetField(ref _Fk_op, value, "Fk_op");
            }
        }

        /// <summary>
        /// The 22-character limit matches OpDto.Fk_articulo.
        /// </summary>
        [StringLength(22)]
        public string Fk_articulo_componente
        {
            get
            {
                return _Fk_articulo_componente;
            }
            set
            {
                this.SetField(ref _Fk_articulo_componente, value, "Fk_articulo_componente");
            }
        }

        public decimal? Precio
        {
            get
            {
                return _Precio;
            }
            set
            {
                this.SetField(ref _Precio, value, "Precio");
            }
        }

        public decimal? Cantidad_unitaria
        {
            get
            {
                return _Cantidad_unitaria;
            }
            set
            {
                this.SetField(ref _Cantidad_unitaria, value, "Cantidad_unitaria");
            }
        }

        public decimal? Cantidad
        {
            get
            {
                return _Cantidad;
            }
            set
            {
                this.SetField(ref _Cantidad, value, "Cantidad");
            }
        }

        public decimal? Cantidad_real
        {
            get
            {
                return _Cantidad_real;
            }
            set
            {
                this.SetField(ref _Cantidad_real, value, "Cantidad_real");
            }
        }

        public decimal? Importe
        {
            get
            {
                return _Importe;
            }
            set
            {
                this.SetField(ref _Importe, value, "Importe");
            }
        }

        public byte? Tipo_producto
        {
            get
            {
                return _Tipo_producto;
            }
            set
            {
                this.SetField(ref _Tipo_producto, value, "Tipo_producto");
            }
        }

        public short? Orden
        {
            get
            {
                return _Orden;
            }
            set
            {
                this.SetField(ref _Orden, value, "Orden");
            }
        }

        /// <summary>
        /// A three-state flag; null is not treated as false by anything in this class.
        /// </summary>
        public bool? Fuera_escandallo
        {
            get
            {
                return _Fuera_escandallo;
            }
            set
            {
                this.SetField(ref _Fuera_escandallo, value, "Fuera_escandallo");
            }
        }

        /// <summary>
        /// Always serialized, with 0 when never set, since the type has no null.
        /// </summary>
        public decimal EstocTC
        {
            get
            {
                return _EstocTC;
            }
            set
            {
                this.SetField(ref _EstocTC, value, "EstocTC");
            }
        }

        /// <summary>
        /// Not marked JsonIgnore, so System.Text.Json writes it as a nested object, or as null when
        /// unset, and reads it back on deserialization.
        /// </summary>
        public EstocArticuloCentroDto EstocArticulo
        {
            get
            {
                return _EstocArticulo;
            }
            set
            {
                this.SetField(ref _EstocArticulo, value, "EstocArticulo");
            }
        }

        /// <summary>
        /// Excluded from JSON in both directions, so after deserialization this stays null until
        /// code assigns it, unlike EstocArticulo above.
        /// </summary>
        [JsonIgnore]
        public ArticulosDto Articulo
        {
            get
            {
                return _Articulo;
            }
            set
            {
                this.SetField(ref _Articulo, value, "Articulo");
            }
        }
    }
}
