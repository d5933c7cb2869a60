/*
 * Declares mutable record classes whose records are keyed by Guid Ids and linked to each other
 * through Fk_ fields. All of them derive from DtoBase. Almost every property keeps its value in a
 * private backing field and hands that field by reference to the inherited SetField in its setter.
 * The three child collections of Op_operacionesDto are the exception: they are plain
 * auto-properties that bypass SetField. Length limits are declared only as StringLength metadata.
 * JsonIgnore keeps the navigation objects and child collections out of System.Text.Json output and
 * input.
 */
using System;
using System.Collections.ObjectModel;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// Describes one lot line. Id, Fk_op_componentes and Fk_op are non-nullable Guids, so an unset
    /// key reads as Guid.Empty rather than null.
    /// </summary>
    public class Op_componentes_lotesDto : DtoBase
    {
        /// <summary>
        /// The backing field is passed by ref, so whether and how it is assigned is decided inside
        /// SetField. Every property in this class repeats this shape, and a new property should
        /// follow it to behave like the others.
        /// </summary>
        private System.Guid _Id;
        public System.Guid Id { get => _Id; set => SetField(ref _Id, value); }
        
        private System.Guid _Fk_op_componentes;
        public System.Guid Fk_op_componentes { get => _Fk_op_componentes; set => SetField(ref _Fk_op_componentes, value); }
        
        private string _Fk_articulo_componente;
        /// <summary>
        /// StringLength is only metadata read by a validator. The setter itself accepts a
        /// 30-character string, and nothing fails until something validates the object.
        /// </summary>
        [StringLength(22)]
        public string Fk_articulo_componente { get => _Fk_articulo_componente; set => SetField(ref _Fk_articulo_componente, value); }
        
        private string _Fk_almacen;
        [StringLength(15)]
        public string Fk_almacen { get => _Fk_almacen; set => SetField(ref _Fk_almacen, value); }
        
        private string _Lote;
        [StringLength(20)]
        public string Lote { get => _Lote; set => SetField(ref _Lote, value); }
        
        private System.Nullable<System.DateTime> _Fecha;
        public System.Nullable<System.DateTime> Fecha { get => _Fecha; set => SetField(ref _Fecha, value); }
        
        /// <summary>
        /// Cantidad is a plain decimal, so a fresh instance holds 0 and cannot express "no
        /// quantity". Precio and Orden are nullable and start as null.
        /// </summary>
        private decimal _Cantidad;
        public decimal Cantidad { get => _Cantidad; set => SetField(ref _Cantidad, value); }
        
        private System.Nullable<decimal> _Precio;
        public System.Nullable<decimal> Precio { get => _Precio; set => SetField(ref _Precio, value); }
        
        private System.Nullable<short> _Orden;
        public System.Nullable<short> Orden { get => _Orden; set => SetField(ref _Orden, value); }
        
        private System.Guid _Fk_op;
        public System.Guid Fk_op { get => _Fk_op; set => SetField(ref _Fk_op, value); }
        
        /// <summary>
        /// Num_eti_desde and Num_eti_hasta are independent nullable longs. No relation between them
        /// is checked here, and either may be set without the other.
        /// </summary>
        private System.Nullable<long> _Num_eti_desde;
        public System.Nullable<long> Num_eti_desde { get => _Num_eti_desde; set => SetField(ref _Num_eti_desde, value); }
        
        private System.Nullable<long> _Num_eti_hasta;
        public System.Nullable<long> Num_eti_hasta { get => _Num_eti_hasta; set => SetField(ref _Num_eti_hasta, value); }
        
        private string _Lote_etiqueta;
        [StringLength(20)]
        public string Lote_etiqueta { get => _Lote_etiqueta; set => SetField(ref _Lote_etiqueta, value); }
        
        private System.Nullable<bool> _Fuera_escandallo;
        public System.Nullable<bool> Fuera_escandallo { get => _Fuera_escandallo; set => SetField(ref _Fuera_escandallo, value); }
        
        /// <summary>
        /// FechasDTO has no JsonIgnore, so it is serialized with the line, unlike Articulo and
        /// Almacene below.
        /// </summary>
        private ArticuloLoteCantidadDTO _FechasDTO;
        public ArticuloLoteCantidadDTO FechasDTO { get => _FechasDTO; set => SetField(ref _FechasDTO, value); }
        
        private ArticulosDto _Articulo;
        /// <summary>
        /// Because of JsonIgnore, System.Text.Json neither writes nor reads Articulo. A line that
        /// is serialized and read back has it null even if it was set before.
        /// </summary>
        [JsonIgnore]
        public ArticulosDto Articulo { get => _Articulo; set => SetField(ref _Articulo, value); }
        
        private AlmacenesDto _Almacene;
        [JsonIgnore]
        public AlmacenesDto Almacene { get => _Almacene; set => SetField(ref _Almacene, value); }
    }

    /// <summary>
    /// Has the same fields as Op_componentes_lotesDto plus Num_cierre, Fecha_cierre, Fk_cierre,
    /// Fk_do and Cantidad_teorica. A copy between the two classes must set the extra fields by
    /// hand.
    /// </summary>
    public class Op_componentes_lotes_realDto : DtoBase
    {
        private System.Guid _Id;
        public System.Guid Id { get => _Id; set => SetField(ref _Id, value); }
        
        private System.Guid _Fk_op_componentes;
        public System.Guid Fk_op_componentes { get => _Fk_op_componentes; set => SetField(ref _Fk_op_componentes, value); }
        
        private string _Fk_articulo_componente;
        [StringLength(22)]
        public string Fk_articulo_componente { get => _Fk_articulo_componente; set => SetField(ref _Fk_articulo_componente, value); }
        
        private string _Fk_almacen;
        [StringLength(15)]
        public string Fk_almacen { get => _Fk_almacen; set => SetField(ref _Fk_almacen, value); }
        
        private string _Lote;
        [StringLength(20)]
        public string Lote { get => _Lote; set => SetField(ref _Lote, value); }
        
        private System.Nullable<System.DateTime> _Fecha;
        public System.Nullable<System.DateTime> Fecha { get => _Fecha; set => SetField(ref _Fecha, value); }
        
        private decimal _Cantidad;
        public decimal Cantidad { get => _Cantidad; set => SetField(ref _Cantidad, value); }
        
        private System.Nullable<decimal> _Precio;
        public System.Nullable<decimal> Precio { get => _Precio; set => SetField(ref _Precio, value); }
        
        private System.Nullable<short> _Orden;
        public System.Nullable<short> Orden { get => _Orden; set => SetField(ref _Orden, value); }
        
        /// <summary>
        /// A byte holds only 0 to 255. Assigning an int of 256 needs an explicit cast, and
        /// unchecked it wraps to 0.
        /// </summary>
        private System.Nullable<byte> _Num_cierre;
        public System.Nullable<byte> Num_cierre { get => _Num_cierre; set => SetField(ref _Num_cierre, value); }
        
        private System.Nullable<System.DateTime> _Fecha_cierre;
        public System.Nullable<System.DateTime> Fecha_cierre { get => _Fecha_cierre; set => SetField(ref _Fecha_cierre, value); }
        
        private System.Guid _Fk_op;
        public System.Guid Fk_op { get => _Fk_op; set => SetField(ref _Fk_op, value); }
        
        /// <summary>
        /// Fk_cierre is non-nullable while Fecha_cierre and Num_cierre are nullable. A line with no
        /// closing data still carries Guid.Empty here.
        /// </summary>
        private System.Guid _Fk_cierre;
        public System.Guid Fk_cierre { get => _Fk_cierre; set => SetField(ref _Fk_cierre, value); }
        
        private System.Nullable<long> _Num_eti_desde;
        public System.Nullable<long> Num_eti_desde { get => _Num_eti_desde; set => SetField(ref _Num_eti_desde, value); }
        
        private System.Nullable<long> _Num_eti_hasta;
        public System.Nullable<long> Num_eti_hasta { get => _Num_eti_hasta; set => SetField(ref _Num_eti_hasta, value); }
        
        private System.Nullable<short> _Fk_do;
        public System.Nullable<short> Fk_do { get => _Fk_do; set => SetField(ref _Fk_do, value); }
        
        private string _Lote_etiqueta;
        [StringLength(20)]
        public string Lote_etiqueta { get => _Lote_etiqueta; set => SetField(ref _Lote_etiqueta, value); }
        
        /// <summary>
        /// Cantidad_teorica is stored alongside Cantidad with no computation tying them. Each is
        /// set separately, and Cantidad_teorica may stay null while Cantidad is 0.
        /// </summary>
        private System.Nullable<decimal> _Cantidad_teorica;
        public System.Nullable<decimal> Cantidad_teorica { get => _Cantidad_teorica; set => SetField(ref _Cantidad_teorica, value); }
        
        private System.Nullable<bool> _Fuera_escandallo;
        public System.Nullable<bool> Fuera_escandallo { get => _Fuera_escandallo; set => SetField(ref _Fuera_escandallo, value); }
        
        private ArticuloLoteCantidadDTO _FechasDTO;
        public ArticuloLoteCantidadDTO FechasDTO { get => _FechasDTO; set => SetField(ref _FechasDTO, value); }
        
        private ArticulosDto _Articulo;
        [JsonIgnore]
        public ArticulosDto Articulo { get => _Articulo; set => SetField(ref _Articulo, value); }
        
        private AlmacenesDto _Almacene;
        [JsonIgnore]
        public AlmacenesDto Almacene { get => _Almacene; set => SetField(ref _Almacene, value); }
    }

    /// <summary>
    /// Describes one loaded-lot record keyed by Fk_op and Fk_articulo_componente. Unlike the
    /// lot-line classes, its Cantidad is nullable.
    /// </summary>
    public class Op_lotes_cargadosDto : DtoBase
    {
        private System.Guid _Id;
        public System.Guid Id { get => _Id; set => SetField(ref _Id, value); }
        
        private System.Guid _Fk_op;
        public System.Guid Fk_op { get => _Fk_op; set => SetField(ref _Fk_op, value); }
        
        private string _Fk_articulo_componente;
        [StringLength(22)]
        public string Fk_articulo_componente { get => _Fk_articulo_componente; set => SetField(ref _Fk_articulo_componente, value); }
        
        private string _SSCC;
        /// <summary>
        /// The limit is 18 characters, and as elsewhere it is enforced only when the object is
        /// validated.
        /// </summary>
        [StringLength(18)]
        public string SSCC { get => _SSCC; set => SetField(ref _SSCC, value); }
        
        private System.Nullable<decimal> _Cantidad;
        public System.Nullable<decimal> Cantidad { get => _Cantidad; set => SetField(ref _Cantidad, value); }
        
        private string _Lote;
        /// <summary>
        /// The limit is 30 here but 20 on the lot-line classes. A 25-character Lote passes
        /// validation on this record but fails it once copied into Op_componentes_lotesDto.
        /// </summary>
        [StringLength(30)]
        public string Lote { get => _Lote; set => SetField(ref _Lote, value); }
        
        private System.Nullable<System.DateTime> _Fecha_hora;
        public System.Nullable<System.DateTime> Fecha_hora { get => _Fecha_hora; set => SetField(ref _Fecha_hora, value); }
        
        private string _Fk_almacen;
        [StringLength(15)]
        public string Fk_almacen { get => _Fk_almacen; set => SetField(ref _Fk_almacen, value); }
    }

    public class Op_operacionesDto : DtoBase
    {
        /// <summary>
        /// Creating the three collections here means a newly constructed operation, including one
        /// System.Text.Json builds through this parameterless constructor, starts with empty,
        /// non-null collections. Their public setters still allow them to be replaced with null
        /// later.
        /// </summary>
        public Op_operacionesDto()
        {
            this.Componentes = new ObservableCollection<Op_operaciones_compDto>();
            this.Operarios = new ObservableCollection<Op_operaciones_operariosDto>();
            this.Registros = new ObservableCollection<Op_operaciones_registroDto>();
        }

        private System.Guid _Id;
        public System.Guid Id { get => _Id; set => SetField(ref _Id, value); }
        
        /// <summary>
        /// Fk_op is nullable here but non-nullable in the lot classes. An operation can have no
        /// order key, while a lot line falls back to Guid.Empty.
        /// </summary>
        private System.Nullable<System.Guid> _Fk_op;
        public System.Nullable<System.Guid> Fk_op { get => _Fk_op; set => SetField(ref _Fk_op, value); }
        
        private string _Fk_operacion;
        [StringLength(10)]
        public string Fk_operacion { get => _Fk_operacion; set => SetField(ref _Fk_operacion, value); }
        
        private string _Desc_escandallo_operacion;
        [StringLength(100)]
        public string Desc_escandallo_operacion { get => _Desc_escandallo_operacion; set => SetField(ref _Desc_escandallo_operacion, value); }
        
        private System.Nullable<short> _Orden;
        public System.Nullable<short> Orden { get => _Orden; set => SetField(ref _Orden, value); }
        
        private string _Observaciones;
        [StringLength(1000)]
        public string Observaciones { get => _Observaciones; set => SetField(ref _Observaciones, value); }
        
        private System.Nullable<int> _Minutos;
        public System.Nullable<int> Minutos { get => _Minutos; set => SetField(ref _Minutos, value); }
        
        /// <summary>
        /// Tipo_tiempo is a nullable byte, limiting stored values to 0 to 255 or null.
        /// </summary>
        private System.Nullable<byte> _Tipo_tiempo;
        public System.Nullable<byte> Tipo_tiempo { get => _Tipo_tiempo; set => SetField(ref _Tipo_tiempo, value); }
        
        private System.Nullable<System.DateTime> _Fecha_cerrada;
        public System.Nullable<System.DateTime> Fecha_cerrada { get => _Fecha_cerrada; set => SetField(ref _Fecha_cerrada, value); }
        
        /// <summary>
        /// Aux_estado has no StringLength, so validation puts no length limit on it.
        /// </summary>
        private string _Aux_estado;
        public string Aux_estado { get => _Aux_estado; set => SetField(ref _Aux_estado, value); }
        
        /// <summary>
        /// These auto-properties do not go through SetField, so replacing a whole collection is not
        /// reported the way other property changes are. Their items are JsonIgnore'd and must be
        /// filled after deserialization.
        /// </summary>
        [JsonIgnore]
        public ObservableCollection<Op_operaciones_compDto> Componentes { get; set; }
        [JsonIgnore]
        public ObservableCollection<Op_operaciones_operariosDto> Operarios { get; set; }
        [JsonIgnore]
        public ObservableCollection<Op_operaciones_registroDto> Registros { get; set; }
    }

    /// <summary>
    /// Describes one component row of an operation. Cantidad_unitaria, Cantidad and Cantidad_real
    /// are independent nullable decimals, and no arithmetic between them happens here.
    /// </summary>
    public class Op_operaciones_compDto : DtoBase
    {
        private System.Guid _Id;
        public System.Guid Id { get => _Id; set => SetField(ref _Id, value); }
        
        private System.Nullable<System.Guid> _Fk_op_operaciones;
        /// <summary>
        /// Adding a row to Op_operacionesDto.Componentes does not set this key. It must be assigned
        /// separately to match the parent.
        /// </summary>
        public System.Nullable<System.Guid> Fk_op_operaciones { get => _Fk_op_operaciones; set => SetField(ref _Fk_op_operaciones, value); }
        
        private string _Fk_articulo_operacion;
        [StringLength(22)]
        public string Fk_articulo_operacion { get => _Fk_articulo_operacion; set => SetField(ref _Fk_articulo_operacion, value); }
        
        private System.Nullable<decimal> _Cantidad_unitaria;
        public System.Nullable<decimal> Cantidad_unitaria { get => _Cantidad_unitaria; set => SetField(ref _Cantidad_unitaria, value); }
        
        private System.Nullable<decimal> _Cantidad;
        public System.Nullable<decimal> Cantidad { get => _Cantidad; set => SetField(ref _Cantidad, value); }
        
        private System.Nullable<short> _Orden;
        public System.Nullable<short> Orden { get => _Orden; set => SetField(ref _Orden, value); }
        
        private string _Observaciones;
        [StringLength(300)]
        public string Observaciones { get => _Observaciones; set => SetField(ref _Observaciones, value); }
        
        private System.Nullable<decimal> _Cantidad_real;
        public System.Nullable<decimal> Cantidad_real { get => _Cantidad_real; set => SetField(ref _Cantidad_real, value); }
    }

    /// <summary>
    /// Describes one worker assigned to an operation. Fk_operario has the same ten-character limit
    /// as in Op_operaciones_registroDto.
    /// </summary>
    public class Op_operaciones_operariosDto : DtoBase
    {
        private System.Guid _Id;
        public System.Guid Id { get => _Id; set => SetField(ref _Id, value); }
        
        private System.Nullable<System.Guid> _Fk_op_operaciones;
        public System.Nullable<System.Guid> Fk_op_operaciones { get => _Fk_op_operaciones; set => SetField(ref _Fk_op_operaciones, value); }
        
        private string _Fk_operario;
        [StringLength(10)]
        public string Fk_operario { get => _Fk_operario; set => SetField(ref _Fk_operario, value); }
        
        /// <summary>
        /// Orden is an int here but a short in the other classes. Copying 40000 into a short Orden
        /// needs a cast, and unchecked it wraps to -25536.
        /// </summary>
        private System.Nullable<int> _Orden;
        public System.Nullable<int> Orden { get => _Orden; set => SetField(ref _Orden, value); }
        
        private System.Nullable<System.DateTime> _Fecha_inicio;
        public System.Nullable<System.DateTime> Fecha_inicio { get => _Fecha_inicio; set => SetField(ref _Fecha_inicio, value); }
    }

    /// <summary>
    /// Describes one log entry of an operation, holding an optional quantity, minutes and notes per
    /// worker and timestamp. All its values except Id are nullable, so an entry may carry only some
    /// of them.
    /// </summary>
    public class Op_operaciones_registroDto : DtoBase
    {
        private System.Guid _Id;
        public System.Guid Id { get => _Id; set => SetField(ref _Id, value); }
        
        private System.Nullable<System.Guid> _Fk_op_operaciones;
        public System.Nullable<System.Guid> Fk_op_operaciones { get => _Fk_op_operaciones; set => SetField(ref _Fk_op_operaciones, value); }
        
        private string _Fk_operario;
        [StringLength(10)]
        public string Fk_operario { get => _Fk_operario; set => SetField(ref _Fk_operario, value); }
        
        private System.Nullable<System.DateTime> _Fecha_hora;
        public System.Nullable<System.DateTime> Fecha_hora { get => _Fecha_hora; set => SetField(ref _Fecha_hora, value); }
        
        private System.Nullable<decimal> _Cantidad;
        public System.Nullable<decimal> Cantidad { get => _Cantidad; set => SetField(ref _Cantidad, value); }
        
        private System.Nullable<int> _Minutos;
        public System.Nullable<int> Minutos { get => _Minutos; set => SetField(ref _Minutos, value); }
        
        private string _Observaciones;
        [StringLength(300)]
        public string Observaciones { get => _Observaciones; set => SetField(ref _Observaciones, value); }
    }
}
