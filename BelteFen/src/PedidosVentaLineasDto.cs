namespace BelteFen {
	using System;
	using System.ComponentModel.DataAnnotations;
	
	
	/// <summary>
	/// There are no comments for PedidosVentaLineasDto in the schema.
	/// </summary>
	public class PedidosVentaLineasDto {
		
		/// <summary>
		/// There are no comments for Fk_empresa in the schema.
		/// </summary>
		public Nullable<int> Fk_empresa {
			// Null means the line is not tied to a company; the type permits it, so readers must
			// not assume a value.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fk_centro in the schema.
		/// </summary>
		public Nullable<int> Fk_centro {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Desc_centro in the schema.
		/// </summary>
		[StringLength(100)]
		public string Desc_centro {
			// StringLength(100) is checked only by DataAnnotations validation; assigning a longer
			// string here is never rejected by the setter itself.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fecha in the schema.
		/// </summary>
		public Nullable<System.DateTime> Fecha {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Codigo_cliente in the schema.
		/// </summary>
		[StringLength(15)]
		public string Codigo_cliente {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for NombreCompleto in the schema.
		/// </summary>
		[StringLength(403)]
		public string NombreCompleto {
			// The limit of 403 recurs on every person name in these files, so a change here should
			// be made to all of them or mismatched values will fail validation in one place and
			// pass in another.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Representante1 in the schema.
		/// </summary>
		[StringLength(15)]
		public string Representante1 {
			// Representante1 to Representante5 are five parallel slots, each a 15-character code
			// paired with a 403-character name; a slot left empty is null, not an empty string,
			// unless the caller sets it so.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Nombre_representante1 in the schema.
		/// </summary>
		[StringLength(403)]
		public string Nombre_representante1 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Representante2 in the schema.
		/// </summary>
		[StringLength(15)]
		public string Representante2 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Nombre_representante2 in the schema.
		/// </summary>
		[StringLength(403)]
		public string Nombre_representante2 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Representante3 in the schema.
		/// </summary>
		[StringLength(15)]
		public string Representante3 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Nombre_representante3 in the schema.
		/// </summary>
		[StringLength(403)]
		public string Nombre_representante3 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Representante4 in the schema.
		/// </summary>
		[StringLength(15)]
		public string Representante4 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Nombre_representante4 in the schema.
		/// </summary>
		[StringLength(403)]
		public string Nombre_representante4 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Representante5 in the schema.
		/// </summary>
		[StringLength(15)]
		public string Representante5 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Nombre_representante5 in the schema.
		/// </summary>
		[StringLength(403)]
		public string Nombre_representante5 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Id in the schema.
		/// </summary>
		public System.Guid Id {
			// Id is a non-nullable Guid, so a new instance starts at Guid.Empty; callers that need
			// a real identity must assign one.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fk_ficha_tecnica in the schema.
		/// </summary>
		[StringLength(20)]
		public string Fk_ficha_tecnica {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Serie in the schema.
		/// </summary>
		[StringLength(4)]
		public string Serie {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fecha_creacion in the schema.
		/// </summary>
		public Nullable<System.DateTime> Fecha_creacion {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Numero in the schema.
		/// </summary>
		public long Numero {
			// Numero and Linea are value types and default to 0 when not set, so a zero here does
			// not by itself show the field was loaded.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Linea in the schema.
		/// </summary>
		public short Linea {
			// Linea is a short, so line numbers above 32767 cannot be held; this matches Linea_kit
			// and Orden, which use the same width.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fk_articulo in the schema.
		/// </summary>
		[StringLength(22)]
		public string Fk_articulo {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Articulo_descripcion in the schema.
		/// </summary>
		[StringLength(200)]
		public string Articulo_descripcion {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Precio_tarifa in the schema.
		/// </summary>
		public Nullable<decimal> Precio_tarifa {
			// Every price and amount on the line is a nullable decimal, so null and 0 are
			// distinct: null means no value was supplied, 0 means an explicit zero.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Precio_con_dtos_linea in the schema.
		/// </summary>
		public Nullable<decimal> Precio_con_dtos_linea {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for No_inventariable in the schema.
		/// </summary>
		public bool No_inventariable {
			// Plain bool, unlike most flags in this class, so it is false whenever the source
			// gives no value.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fk_articulo_kit in the schema.
		/// </summary>
		[StringLength(22)]
		public string Fk_articulo_kit {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Linea_kit in the schema.
		/// </summary>
		public Nullable<short> Linea_kit {
			// Nullable so lines that are not kit components can leave both Fk_articulo_kit and
			// Linea_kit empty.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Precio_coste_articulo in the schema.
		/// </summary>
		public Nullable<decimal> Precio_coste_articulo {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Precio_bruto in the schema.
		/// </summary>
		public Nullable<decimal> Precio_bruto {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Precio_neto in the schema.
		/// </summary>
		public Nullable<decimal> Precio_neto {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Bultos in the schema.
		/// </summary>
		public Nullable<decimal> Bultos {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Cantidad in the schema.
		/// </summary>
		public Nullable<decimal> Cantidad {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Importe_bruto in the schema.
		/// </summary>
		public Nullable<decimal> Importe_bruto {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Imp_dto_pp in the schema.
		/// </summary>
		public Nullable<decimal> Imp_dto_pp {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Imp_dto_esp in the schema.
		/// </summary>
		public Nullable<decimal> Imp_dto_esp {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Tipo_calculo_dto1 in the schema.
		/// </summary>
		public Nullable<byte> Tipo_calculo_dto1 {
			// The Tipo_calculo_* and Aplicacion_* fields are bytes, so only codes 0 to 255 fit;
			// the meaning of each code is not defined in this class.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Valor_dto1 in the schema.
		/// </summary>
		public Nullable<decimal> Valor_dto1 {
			// Each discount and commission is kept as a Valor_* and an Importe_* pair; the class
			// does not compute one from the other, so a caller updating one must update the other.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Importe_dto1 in the schema.
		/// </summary>
		public Nullable<decimal> Importe_dto1 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Tipo_calculo_dto2 in the schema.
		/// </summary>
		public Nullable<byte> Tipo_calculo_dto2 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Aplicacion_dto2 in the schema.
		/// </summary>
		public Nullable<byte> Aplicacion_dto2 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Valor_dto2 in the schema.
		/// </summary>
		public Nullable<decimal> Valor_dto2 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Importe_dto2 in the schema.
		/// </summary>
		public Nullable<decimal> Importe_dto2 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Tipo_calculo_comisiones in the schema.
		/// </summary>
		public Nullable<byte> Tipo_calculo_comisiones {
			// Commission 1 uses the name Tipo_calculo_comisiones while 2 to 5 use
			// Tipo_calculo_comisionN; code that builds names from an index must special-case slot
			// 1.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Tipo_calculo_comision2 in the schema.
		/// </summary>
		public Nullable<byte> Tipo_calculo_comision2 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Tipo_calculo_comision3 in the schema.
		/// </summary>
		public Nullable<byte> Tipo_calculo_comision3 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Tipo_calculo_comision4 in the schema.
		/// </summary>
		public Nullable<byte> Tipo_calculo_comision4 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Tipo_calculo_comision5 in the schema.
		/// </summary>
		public Nullable<byte> Tipo_calculo_comision5 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Valor_comision1 in the schema.
		/// </summary>
		public Nullable<decimal> Valor_comision1 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Importe_comision1 in the schema.
		/// </summary>
		public Nullable<decimal> Importe_comision1 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Valor_comision2 in the schema.
		/// </summary>
		public Nullable<decimal> Valor_comision2 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Importe_comision2 in the schema.
		/// </summary>
		public Nullable<decimal> Importe_comision2 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Valor_comision3 in the schema.
		/// </summary>
		public Nullable<decimal> Valor_comision3 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Importe_comision3 in the schema.
		/// </summary>
		public Nullable<decimal> Importe_comision3 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Valor_comision4 in the schema.
		/// </summary>
		public Nullable<decimal> Valor_comision4 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Importe_comision4 in the schema.
		/// </summary>
		public Nullable<decimal> Importe_comision4 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Valor_comision5 in the schema.
		/// </summary>
		public Nullable<decimal> Valor_comision5 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Importe_comision5 in the schema.
		/// </summary>
		public Nullable<decimal> Importe_comision5 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Importe_base in the schema.
		/// </summary>
		public Nullable<decimal> Importe_base {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Importe_base_incrementado in the schema.
		/// </summary>
		public Nullable<decimal> Importe_base_incrementado {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Valor_iva in the schema.
		/// </summary>
		public Nullable<decimal> Valor_iva {
			// Valor_iva, Valor_recargo and Valor_irpf hold the rate and the matching Importe_*
			// holds the amount; both are stored independently.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Importe_iva in the schema.
		/// </summary>
		public Nullable<decimal> Importe_iva {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Valor_recargo in the schema.
		/// </summary>
		public Nullable<decimal> Valor_recargo {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Importe_recargo in the schema.
		/// </summary>
		public Nullable<decimal> Importe_recargo {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Valor_irpf in the schema.
		/// </summary>
		public Nullable<decimal> Valor_irpf {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Importe_irpf in the schema.
		/// </summary>
		public Nullable<decimal> Importe_irpf {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Importe_otros_impuestos in the schema.
		/// </summary>
		public Nullable<decimal> Importe_otros_impuestos {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Importe_total_linea in the schema.
		/// </summary>
		public Nullable<decimal> Importe_total_linea {
			// Importe_total_linea is stored, not derived from the other amounts, so nothing here
			// keeps it consistent with the bases, taxes and discounts.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Centro_analitico1 in the schema.
		/// </summary>
		public Nullable<int> Centro_analitico1 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Centro_analitico2 in the schema.
		/// </summary>
		public Nullable<int> Centro_analitico2 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Codigo_iva in the schema.
		/// </summary>
		public Nullable<short> Codigo_iva {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Aplicacion_irpf in the schema.
		/// </summary>
		public Nullable<byte> Aplicacion_irpf {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Tipo_doc_asociado in the schema.
		/// </summary>
		[StringLength(3)]
		public string Tipo_doc_asociado {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Serie_doc_asociado in the schema.
		/// </summary>
		[StringLength(4)]
		public string Serie_doc_asociado {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Numero_doc_asociado in the schema.
		/// </summary>
		public Nullable<long> Numero_doc_asociado {
			// The four *_doc_asociado fields identify a linked document; all nullable, so a line
			// without a linked document leaves them all null.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Id_doc_asociado in the schema.
		/// </summary>
		public Nullable<System.Guid> Id_doc_asociado {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Cantidad_anulada in the schema.
		/// </summary>
		public Nullable<decimal> Cantidad_anulada {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Anular_restante in the schema.
		/// </summary>
		public bool Anular_restante {
			// Plain bool defaulting to false, kept alongside the nullable Cantidad_anulada.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Observaciones in the schema.
		/// </summary>
		[StringLength(1000)]
		public string Observaciones {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Observaciones_internas in the schema.
		/// </summary>
		[StringLength(1000)]
		public string Observaciones_internas {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Orden in the schema.
		/// </summary>
		public Nullable<short> Orden {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Peso_bruto in the schema.
		/// </summary>
		public Nullable<decimal> Peso_bruto {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Peso_neto in the schema.
		/// </summary>
		public Nullable<decimal> Peso_neto {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Descripcion_dto1 in the schema.
		/// </summary>
		[StringLength(150)]
		public string Descripcion_dto1 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Descripcion_dto2 in the schema.
		/// </summary>
		[StringLength(150)]
		public string Descripcion_dto2 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Promocion in the schema.
		/// </summary>
		public bool Promocion {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for PVP in the schema.
		/// </summary>
		public Nullable<decimal> PVP {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Importe_impuestos_incluidos in the schema.
		/// </summary>
		public Nullable<decimal> Importe_impuestos_incluidos {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Importe_neto in the schema.
		/// </summary>
		public Nullable<decimal> Importe_neto {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fk_expediente in the schema.
		/// </summary>
		public Nullable<System.Guid> Fk_expediente {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Serie_expediente in the schema.
		/// </summary>
		[StringLength(4)]
		public string Serie_expediente {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Capacidad in the schema.
		/// </summary>
		public Nullable<decimal> Capacidad {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Numero_expediente in the schema.
		/// </summary>
		public Nullable<long> Numero_expediente {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Tarifa_iva_incluido in the schema.
		/// </summary>
		public bool Tarifa_iva_incluido {
			// Plain bool defaulting to false, so a price list is treated as tax-exclusive unless
			// set.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Num_pales in the schema.
		/// </summary>
		public Nullable<decimal> Num_pales {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Num_pisos_pale in the schema.
		/// </summary>
		public Nullable<decimal> Num_pisos_pale {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fk_codigo_arancelario in the schema.
		/// </summary>
		[StringLength(10)]
		public string Fk_codigo_arancelario {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Desc_codigo_arancelario in the schema.
		/// </summary>
		[StringLength(200)]
		public string Desc_codigo_arancelario {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fk_color in the schema.
		/// </summary>
		[StringLength(2)]
		public string Fk_color {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Desc_color in the schema.
		/// </summary>
		[StringLength(100)]
		public string Desc_color {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Grado_alcoholico in the schema.
		/// </summary>
		public Nullable<decimal> Grado_alcoholico {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Aux_codigo in the schema.
		/// </summary>
		[StringLength(30)]
		public string Aux_codigo {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fk_articulo_tipo in the schema.
		/// </summary>
		public Nullable<short> Fk_articulo_tipo {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fk_articulo_agrupacion in the schema.
		/// </summary>
		[StringLength(22)]
		public string Fk_articulo_agrupacion {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Desc_art_agrupacion in the schema.
		/// </summary>
		[StringLength(100)]
		public string Desc_art_agrupacion {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fecha_doc_asociado in the schema.
		/// </summary>
		public Nullable<System.DateTime> Fecha_doc_asociado {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Desc_articulo_traduccion in the schema.
		/// </summary>
		[StringLength(100)]
		public string Desc_articulo_traduccion {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Ref_articulo_persona in the schema.
		/// </summary>
		[StringLength(30)]
		public string Ref_articulo_persona {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Desc_ref_articulo_persona in the schema.
		/// </summary>
		[StringLength(100)]
		public string Desc_ref_articulo_persona {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Desc_unidad_breve in the schema.
		/// </summary>
		[StringLength(10)]
		public string Desc_unidad_breve {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Desc_do in the schema.
		/// </summary>
		[StringLength(50)]
		public string Desc_do {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fk_do in the schema.
		/// </summary>
		public Nullable<short> Fk_do {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Referencia in the schema.
		/// </summary>
		[StringLength(150)]
		public string Referencia {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Descripcion_FT in the schema.
		/// </summary>
		[StringLength(150)]
		public string Descripcion_FT {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Expediente_serie in the schema.
		/// </summary>
		[StringLength(4)]
		public string Expediente_serie {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Expediente_numero in the schema.
		/// </summary>
		public long Expediente_numero {
			// Unlike Numero_expediente, this is a non-nullable long and reads 0 when unset, so 0
			// cannot be told apart from a missing file number.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fecha_prevista_entrega in the schema.
		/// </summary>
		public Nullable<System.DateTime> Fecha_prevista_entrega {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fecha_produccion in the schema.
		/// </summary>
		public Nullable<System.DateTime> Fecha_produccion {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Obs_cabecera in the schema.
		/// </summary>
		[StringLength(1000)]
		public string Obs_cabecera {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Op_relacionada in the schema.
		/// </summary>
		public string Op_relacionada {
			// The only string in this class without a StringLength attribute, so validation puts
			// no limit on its length.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for No_imprimir_caducidad_docs in the schema.
		/// </summary>
		public bool No_imprimir_caducidad_docs {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for No_mostrar_añada_en_docs in the schema.
		/// </summary>
		public Nullable<bool> No_mostrar_añada_en_docs {
			// Nullable bool, so it has three states; null is distinct from false and a consumer
			// must choose how to treat it.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Estado_asociado in the schema.
		/// </summary>
		public int Estado_asociado {
			// Non-nullable int, defaulting to 0 when the source gives no value.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fk_tercero in the schema.
		/// </summary>
		[StringLength(15)]
		public string Fk_tercero {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Nombre_tercero in the schema.
		/// </summary>
		[StringLength(403)]
		public string Nombre_tercero {
			get;
			set;
		}
	}
}
