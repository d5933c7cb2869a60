/*
 * Supplies ready-made Entity SQL mapping views for eleven entity sets of the SolrelorModel model,
 * one private method per set, as part of a partial class deriving from EntityViewContainer. Each
 * method returns a pair whose key is the set name qualified by the Entities container and whose
 * value is a query over the store table of the same name in SolrelorModelStoreContainer. Every
 * query has two layers: an inner SELECT renames each store column to an alias, and an outer SELECT
 * VALUE passes those aliases to the entity type's constructor. The methods share no fields and
 * take no input, so they can be called in any order and each call yields equal text. The two
 * longest views are assembled with a StringBuilder rather than written as one literal.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;

    #pragma warning disable 1591
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Tipos_contrato set from its two store columns. The inner query
        /// has no WHERE clause and no join, so each row of the store table yields one entity. The
        /// column values reach the entity exactly as stored, because nothing in the query computes
        /// or converts them.
        /// </summary>
        private KeyValuePair<string, string> GetView755()
        {
            // The type constructor binds its arguments by position against the properties of
            // SolrelorModel.Tipos_contrato, here (Codigo, Descripcion). If two arguments of
            // matching types are swapped, their values are exchanged with no error. The dotted
            // aliases such as [Tipos_contrato.Codigo] need their brackets, because an unquoted dot
            // would be read as member access.
            return new KeyValuePair<string, string>("Entities.Tipos_contrato", @"
    SELECT VALUE -- Constructing Tipos_contrato
        [SolrelorModel.Tipos_contrato](T1.[Tipos_contrato.Codigo], T1.[Tipos_contrato.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_contrato.Codigo], 
            T.Descripcion AS [Tipos_contrato.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Tipos_contrato AS T
    ) AS T1");
        }

        /// <summary>
        /// Maps seven store columns one to one onto the Tipo_incidencia constructor. Adding a
        /// property to this type means adding an alias line in the inner SELECT and a T1 argument
        /// at the same position in the outer list. If only one of the two is added, the query and
        /// the entity type no longer agree.
        /// </summary>
        private KeyValuePair<string, string> GetView756()
        {
            // The inner SELECT also projects _from0, which is the constant True on every row
            // because the query reads a single unfiltered table. The outer constructor reads only
            // the aliased property columns.
            return new KeyValuePair<string, string>("Entities.Tipo_incidencia", @"
    SELECT VALUE -- Constructing Tipo_incidencia
        [SolrelorModel.Tipo_incidencia](T1.[Tipo_incidencia.Codigo], T1.[Tipo_incidencia.Descripcion], T1.[Tipo_incidencia.No_mostrar_en_calendario], T1.[Tipo_incidencia.Clase_incidencia], T1.[Tipo_incidencia.Inci_o_res], T1.[Tipo_incidencia.No_incluir_en_calculo_horas_crm], T1.[Tipo_incidencia.Enable_tiquets])
    FROM (
        SELECT 
            T.Codigo AS [Tipo_incidencia.Codigo], 
            T.Descripcion AS [Tipo_incidencia.Descripcion], 
            T.No_mostrar_en_calendario AS [Tipo_incidencia.No_mostrar_en_calendario], 
            T.Clase_incidencia AS [Tipo_incidencia.Clase_incidencia], 
            T.Inci_o_res AS [Tipo_incidencia.Inci_o_res], 
            T.No_incluir_en_calculo_horas_crm AS [Tipo_incidencia.No_incluir_en_calculo_horas_crm], 
            T.Enable_tiquets AS [Tipo_incidencia.Enable_tiquets], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Tipo_incidencia AS T
    ) AS T1");
        }

        /// <summary>
        /// Maps fourteen columns of the Asientos_cabecera table. Column names here mix lower case
        /// (id, fecha, no_integrar) and capitalised forms (Concepto, Fecha_integracion). Each alias
        /// copies its store column's spelling exactly, so a renamed column must be changed in three
        /// places: the store reference, its alias and the matching T1 argument.
        /// </summary>
        private KeyValuePair<string, string> GetView757()
        {
            // Ordering example: the fourth constructor argument is T1.[Asientos_cabecera.fecha]
            // and the fifth is T1.[Asientos_cabecera.numero_asiento], matching the fourth and
            // fifth inner aliases. Reordering a line in one list only moves a value into a
            // different property.
            return new KeyValuePair<string, string>("Entities.Asientos_cabecera", @"
    SELECT VALUE -- Constructing Asientos_cabecera
        [SolrelorModel.Asientos_cabecera](T1.[Asientos_cabecera.id], T1.[Asientos_cabecera.fk_ejercicio_contable], T1.[Asientos_cabecera.observaciones], T1.[Asientos_cabecera.fecha], T1.[Asientos_cabecera.numero_asiento], T1.[Asientos_cabecera.Fecha_integracion], T1.[Asientos_cabecera.Concepto], T1.[Asientos_cabecera.Usuario_modificacion], T1.[Asientos_cabecera.Fecha_modificacion], T1.[Asientos_cabecera.Fk_asiento_origen], T1.[Asientos_cabecera.Ejercicio_origen], T1.[Asientos_cabecera.Numero_asiento_origen], T1.[Asientos_cabecera.no_integrar], T1.[Asientos_cabecera.Fecha_validar_integracion])
    FROM (
        SELECT 
            T.id AS [Asientos_cabecera.id], 
            T.fk_ejercicio_contable AS [Asientos_cabecera.fk_ejercicio_contable], 
            T.observaciones AS [Asientos_cabecera.observaciones], 
            T.fecha AS [Asientos_cabecera.fecha], 
            T.numero_asiento AS [Asientos_cabecera.numero_asiento], 
            T.Fecha_integracion AS [Asientos_cabecera.Fecha_integracion], 
            T.Concepto AS [Asientos_cabecera.Concepto], 
            T.Usuario_modificacion AS [Asientos_cabecera.Usuario_modificacion], 
            T.Fecha_modificacion AS [Asientos_cabecera.Fecha_modificacion], 
            T.Fk_asiento_origen AS [Asientos_cabecera.Fk_asiento_origen], 
            T.Ejercicio_origen AS [Asientos_cabecera.Ejercicio_origen], 
            T.Numero_asiento_origen AS [Asientos_cabecera.Numero_asiento_origen], 
            T.no_integrar AS [Asientos_cabecera.no_integrar], 
            T.Fecha_validar_integracion AS [Asientos_cabecera.Fecha_validar_integracion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Asientos_cabecera AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the Incidencia_acciones view from three columns. Fk_incidencia and
        /// Fk_tipo_incidencia are copied as plain values. The query joins no other table, so it
        /// reads nothing from the tables those keys may refer to.
        /// </summary>
        private KeyValuePair<string, string> GetView758()
        {
            // With only three arguments, the constructor call fixes the property order as Id,
            // Fk_incidencia, Fk_tipo_incidencia, and the inner SELECT lists them in that same
            // order.
            return new KeyValuePair<string, string>("Entities.Incidencia_acciones", @"
    SELECT VALUE -- Constructing Incidencia_acciones
        [SolrelorModel.Incidencia_acciones](T1.[Incidencia_acciones.Id], T1.[Incidencia_acciones.Fk_incidencia], T1.[Incidencia_acciones.Fk_tipo_incidencia])
    FROM (
        SELECT 
            T.Id AS [Incidencia_acciones.Id], 
            T.Fk_incidencia AS [Incidencia_acciones.Fk_incidencia], 
            T.Fk_tipo_incidencia AS [Incidencia_acciones.Fk_tipo_incidencia], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Incidencia_acciones AS T
    ) AS T1");
        }

        /// <summary>
        /// Maps seven columns of Asientos_codigos_reparto, including the two foreign-key-style
        /// columns fk_tipo_reparto and Fk_seccion, copied as stored with no join.
        /// </summary>
        private KeyValuePair<string, string> GetView759()
        {
            // The store column Fk_campaña is written in brackets as T.[Fk_campaña] in the inner
            // SELECT, and the alias keeps the same spelling, including the ñ. The constructor
            // argument must match that alias character for character, or the alias cannot be
            // resolved.
            return new KeyValuePair<string, string>("Entities.Asientos_codigos_reparto", @"
    SELECT VALUE -- Constructing Asientos_codigos_reparto
        [SolrelorModel.Asientos_codigos_reparto](T1.[Asientos_codigos_reparto.codigo], T1.[Asientos_codigos_reparto.descripcion], T1.[Asientos_codigos_reparto.fk_tipo_reparto], T1.[Asientos_codigos_reparto.Fk_seccion], T1.[Asientos_codigos_reparto.Fk_campaña], T1.[Asientos_codigos_reparto.Codigo_alralia], T1.[Asientos_codigos_reparto.Activo])
    FROM (
        SELECT 
            T.codigo AS [Asientos_codigos_reparto.codigo], 
            T.descripcion AS [Asientos_codigos_reparto.descripcion], 
            T.fk_tipo_reparto AS [Asientos_codigos_reparto.fk_tipo_reparto], 
            T.Fk_seccion AS [Asientos_codigos_reparto.Fk_seccion], 
            T.[Fk_campaña] AS [Asientos_codigos_reparto.Fk_campaña], 
            T.Codigo_alralia AS [Asientos_codigos_reparto.Codigo_alralia], 
            T.Activo AS [Asientos_codigos_reparto.Activo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Asientos_codigos_reparto AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the Facturas_venta_lineas view, the longest in the class, by appending fixed-size
        /// pieces of one query text to a StringBuilder. The pieces are cut at regular lengths, not
        /// at token boundaries, so identifiers are often split across two Append calls. Only the
        /// full concatenation is valid Entity SQL.
        /// </summary>
        private KeyValuePair<string, string> GetView760()
        {
            // The constructor argument is only an initial capacity for the builder. If the
            // appended text is longer, the builder grows, and if it is shorter, the extra space
            // goes unused. Either way the final string is the same.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(9059);
            // The verbatim string starts with a line break, so the query text begins with a
            // newline and indentation, as the single-literal views do. Whitespace between tokens
            // does not change the query's meaning.
            builder1.Append(@"
    SELECT VALUE -- Constructing Facturas_venta_lineas
        [SolrelorModel");
            // The outer argument list runs from here to the closing parenthesis before FROM. It
            // must follow the property order of SolrelorModel.Facturas_venta_lineas, which is the
            // same order as the inner SELECT below.
            builder1.Append(@".Facturas_venta_lineas](T1.[Facturas_venta_lineas.Id], T1.[Facturas_venta_lineas");
            builder1.Append(@".Serie], T1.[Facturas_venta_lineas.Numero], T1.[Facturas_venta_lineas.Linea], T1");
            // Split example: this piece ends with "Articulo_descripcio" and the next begins with
            // "n]", which join to form T1.[Facturas_venta_lineas.Articulo_descripcion]. Removing,
            // reordering or editing one piece in isolation breaks such identifiers.
            builder1.Append(@".[Facturas_venta_lineas.Articulo], T1.[Facturas_venta_lineas.Articulo_descripcio");
            builder1.Append(@"n], T1.[Facturas_venta_lineas.No_inventariable], T1.[Facturas_venta_lineas.Artic");
            builder1.Append(@"ulo_kit], T1.[Facturas_venta_lineas.Linea_kit], T1.[Facturas_venta_lineas.Precio");
            builder1.Append(@"_coste_articulo], T1.[Facturas_venta_lineas.Precio_bruto], T1.[Facturas_venta_li");
            builder1.Append(@"neas.Precio_neto], T1.[Facturas_venta_lineas.Bultos], T1.[Facturas_venta_lineas.");
            builder1.Append(@"Cantidad], T1.[Facturas_venta_lineas.Importe_bruto], T1.[Facturas_venta_lineas.I");
            builder1.Append(@"mp_dto_pp], T1.[Facturas_venta_lineas.Imp_dto_esp], T1.[Facturas_venta_lineas.Ti");
            builder1.Append(@"po_calculo_dto1], T1.[Facturas_venta_lineas.Valor_dto1], T1.[Facturas_venta_line");
            // Discount columns come in parallel groups (Tipo_calculo_dto1, Valor_dto1,
            // Importe_dto1, then the dto2 set with Aplicacion_dto2). Each group keeps the same
            // internal order here as in the inner SELECT.
            builder1.Append(@"as.Importe_dto1], T1.[Facturas_venta_lineas.Tipo_calculo_dto2], T1.[Facturas_ven");
            builder1.Append(@"ta_lineas.Aplicacion_dto2], T1.[Facturas_venta_lineas.Valor_dto2], T1.[Facturas_");
            builder1.Append(@"venta_lineas.Importe_dto2], T1.[Facturas_venta_lineas.Tipo_calculo_comisiones], ");
            builder1.Append(@"T1.[Facturas_venta_lineas.Valor_comision1], T1.[Facturas_venta_lineas.Importe_co");
            builder1.Append(@"mision1], T1.[Facturas_venta_lineas.Valor_comision2], T1.[Facturas_venta_lineas.");
            builder1.Append(@"Importe_comision2], T1.[Facturas_venta_lineas.Importe_base], T1.[Facturas_venta_");
            builder1.Append(@"lineas.Valor_iva], T1.[Facturas_venta_lineas.Importe_iva], T1.[Facturas_venta_li");
            builder1.Append(@"neas.Valor_recargo], T1.[Facturas_venta_lineas.Importe_recargo], T1.[Facturas_ve");
            builder1.Append(@"nta_lineas.Valor_irpf], T1.[Facturas_venta_lineas.Importe_irpf], T1.[Facturas_ve");
            builder1.Append(@"nta_lineas.Importe_otros_impuestos], T1.[Facturas_venta_lineas.Importe_total_lin");
            // Centro_analitico1 and Centro_analitico2 are separate constructor arguments. Their
            // relative order must also match the inner aliases, because positional binding would
            // swap the two values with no error if the types agree.
            builder1.Append(@"ea], T1.[Facturas_venta_lineas.Centro_analitico1], T1.[Facturas_venta_lineas.Cen");
            builder1.Append(@"tro_analitico2], T1.[Facturas_venta_lineas.Codigo_iva], T1.[Facturas_venta_linea");
            builder1.Append(@"s.Aplicacion_irpf], T1.[Facturas_venta_lineas.Tipo_doc_asociado], T1.[Facturas_v");
            builder1.Append(@"enta_lineas.Serie_doc_asociado], T1.[Facturas_venta_lineas.Numero_doc_asociado],");
            builder1.Append(@" T1.[Facturas_venta_lineas.Id_doc_asociado], T1.[Facturas_venta_lineas.Cantidad_");
            builder1.Append(@"anulada], T1.[Facturas_venta_lineas.Anular_restante], T1.[Facturas_venta_lineas.");
            builder1.Append(@"Observaciones], T1.[Facturas_venta_lineas.Fk_cuenta_contable], T1.[Facturas_vent");
            builder1.Append(@"a_lineas.Orden], T1.[Facturas_venta_lineas.Peso_bruto], T1.[Facturas_venta_linea");
            builder1.Append(@"s.Peso_neto], T1.[Facturas_venta_lineas.Descripcion_dto1], T1.[Facturas_venta_li");
            builder1.Append(@"neas.Descripcion_dto2], T1.[Facturas_venta_lineas.Promocion], T1.[Facturas_venta");
            builder1.Append(@"_lineas.PVP], T1.[Facturas_venta_lineas.Importe_impuestos_incluidos], T1.[Factur");
            builder1.Append(@"as_venta_lineas.Importe_neto], T1.[Facturas_venta_lineas.Fk_expediente], T1.[Fac");
            builder1.Append(@"turas_venta_lineas.Serie_expediente], T1.[Facturas_venta_lineas.Numero_expedient");
            builder1.Append(@"e], T1.[Facturas_venta_lineas.Tarifa_iva_incluido], T1.[Facturas_venta_lineas.Nu");
            builder1.Append(@"m_pales], T1.[Facturas_venta_lineas.Num_pisos_pale], T1.[Facturas_venta_lineas.P");
            builder1.Append(@"recio_tarifa], T1.[Facturas_venta_lineas.Precio_con_dtos_linea], T1.[Facturas_ve");
            builder1.Append(@"nta_lineas.Cantidad_por_bulto], T1.[Facturas_venta_lineas.Cantidad2], T1.[Factur");
            builder1.Append(@"as_venta_lineas.Precio2], T1.[Facturas_venta_lineas.Autoconsumo0_excedido1], T1.");
            builder1.Append(@"[Facturas_venta_lineas.Id_validacion1], T1.[Facturas_venta_lineas.Id_validacion2");
            builder1.Append(@"], T1.[Facturas_venta_lineas.Observaciones_internas], T1.[Facturas_venta_lineas.");
            // This piece closes the constructor argument list after Importe_base_incrementado and
            // opens the inner subquery. The line breaks inside the verbatim literal become part of
            // the query text.
            builder1.Append(@"Automatica], T1.[Facturas_venta_lineas.Importe_base_incrementado])
    FROM (
        SELECT 
            T.Id AS [Facturas_venta_lineas.Id], 
            T");
            // From here on the pieces carry the inner SELECT. Each store column T.X is aliased as
            // [Facturas_venta_lineas.X], and the aliases appear in the same order as the T1
            // arguments above.
            builder1.Append(@".Serie AS [Facturas_venta_lineas.Serie], 
            T.Numero AS [Facturas_ven");
            builder1.Append(@"ta_lineas.Numero], 
            T.Linea AS [Facturas_venta_lineas.Linea], 
   ");
            builder1.Append(@"         T.Articulo AS [Facturas_venta_lineas.Articulo], 
            T.Articul");
            builder1.Append(@"o_descripcion AS [Facturas_venta_lineas.Articulo_descripcion], 
            T.N");
            builder1.Append(@"o_inventariable AS [Facturas_venta_lineas.No_inventariable], 
            T.Art");
            builder1.Append(@"iculo_kit AS [Facturas_venta_lineas.Articulo_kit], 
            T.Linea_kit AS ");
            builder1.Append(@"[Facturas_venta_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Fac");
            builder1.Append(@"turas_venta_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Fact");
            builder1.Append(@"uras_venta_lineas.Precio_bruto], 
            T.Precio_neto AS [Facturas_venta_");
            builder1.Append(@"lineas.Precio_neto], 
            T.Bultos AS [Facturas_venta_lineas.Bultos], 
");
            builder1.Append(@"            T.Cantidad AS [Facturas_venta_lineas.Cantidad], 
            T.Imp");
            builder1.Append(@"orte_bruto AS [Facturas_venta_lineas.Importe_bruto], 
            T.Imp_dto_pp ");
            builder1.Append(@"AS [Facturas_venta_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Facturas_");
            builder1.Append(@"venta_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Facturas_venta_");
            builder1.Append(@"lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Facturas_venta_lineas.");
            builder1.Append(@"Valor_dto1], 
            T.Importe_dto1 AS [Facturas_venta_lineas.Importe_dto1");
            builder1.Append(@"], 
            T.Tipo_calculo_dto2 AS [Facturas_venta_lineas.Tipo_calculo_dto2");
            builder1.Append(@"], 
            T.Aplicacion_dto2 AS [Facturas_venta_lineas.Aplicacion_dto2], 
");
            builder1.Append(@"            T.Valor_dto2 AS [Facturas_venta_lineas.Valor_dto2], 
            T");
            builder1.Append(@".Importe_dto2 AS [Facturas_venta_lineas.Importe_dto2], 
            T.Tipo_calc");
            builder1.Append(@"ulo_comisiones AS [Facturas_venta_lineas.Tipo_calculo_comisiones], 
           ");
            builder1.Append(@" T.Valor_comision1 AS [Facturas_venta_lineas.Valor_comision1], 
            T.I");
            builder1.Append(@"mporte_comision1 AS [Facturas_venta_lineas.Importe_comision1], 
            T.V");
            builder1.Append(@"alor_comision2 AS [Facturas_venta_lineas.Valor_comision2], 
            T.Impor");
            builder1.Append(@"te_comision2 AS [Facturas_venta_lineas.Importe_comision2], 
            T.Impor");
            builder1.Append(@"te_base AS [Facturas_venta_lineas.Importe_base], 
            T.Valor_iva AS [F");
            builder1.Append(@"acturas_venta_lineas.Valor_iva], 
            T.Importe_iva AS [Facturas_venta_");
            builder1.Append(@"lineas.Importe_iva], 
            T.Valor_recargo AS [Facturas_venta_lineas.Val");
            builder1.Append(@"or_recargo], 
            T.Importe_recargo AS [Facturas_venta_lineas.Importe_r");
            builder1.Append(@"ecargo], 
            T.Valor_irpf AS [Facturas_venta_lineas.Valor_irpf], 
 ");
            builder1.Append(@"           T.Importe_irpf AS [Facturas_venta_lineas.Importe_irpf], 
            T");
            // Unlike most pieces, this one holds two complete alias lines, Importe_otros_impuestos
            // and Importe_total_linea. Piece lengths vary, so a piece's size says nothing about
            // how many columns it contains.
            builder1.Append(@".Importe_otros_impuestos AS [Facturas_venta_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Facturas_venta_lineas.Importe_total_linea],");
            builder1.Append(@" 
            T.Centro_analitico1 AS [Facturas_venta_lineas.Centro_analitico1],");
            builder1.Append(@" 
            T.Centro_analitico2 AS [Facturas_venta_lineas.Centro_analitico2],");
            builder1.Append(@" 
            T.Codigo_iva AS [Facturas_venta_lineas.Codigo_iva], 
");
            builder1.Append(@"            T.Aplicacion_irpf AS [Facturas_venta_lineas.Aplicacion_irpf], 
            T.T");
            builder1.Append(@"ipo_doc_asociado AS [Facturas_venta_lineas.Tipo_doc_asociado], 
            T.S");
            builder1.Append(@"erie_doc_asociado AS [Facturas_venta_lineas.Serie_doc_asociado], 
            T");
            builder1.Append(@".Numero_doc_asociado AS [Facturas_venta_lineas.Numero_doc_asociado], 
         ");
            builder1.Append(@"   T.Id_doc_asociado AS [Facturas_venta_lineas.Id_doc_asociado], 
            T");
            builder1.Append(@".Cantidad_anulada AS [Facturas_venta_lineas.Cantidad_anulada], 
            T.A");
            builder1.Append(@"nular_restante AS [Facturas_venta_lineas.Anular_restante], 
            T.Obser");
            builder1.Append(@"vaciones AS [Facturas_venta_lineas.Observaciones], 
            T.Fk_cuenta_con");
            builder1.Append(@"table AS [Facturas_venta_lineas.Fk_cuenta_contable], 
            T.Orden AS [F");
            builder1.Append(@"acturas_venta_lineas.Orden], 
            T.Peso_bruto AS [Facturas_venta_linea");
            builder1.Append(@"s.Peso_bruto], 
            T.Peso_neto AS [Facturas_venta_lineas.Peso_neto], 
");
            builder1.Append(@"            T.Descripcion_dto1 AS [Facturas_venta_lineas.Descripcion_dto1], 
");
            builder1.Append(@"            T.Descripcion_dto2 AS [Facturas_venta_lineas.Descripcion_dto2], 
");
            builder1.Append(@"            T.Promocion AS [Facturas_venta_lineas.Promocion], 
            T.PVP A");
            builder1.Append(@"S [Facturas_venta_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [F");
            builder1.Append(@"acturas_venta_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto ");
            builder1.Append(@"AS [Facturas_venta_lineas.Importe_neto], 
            T.Fk_expediente AS [Factu");
            builder1.Append(@"ras_venta_lineas.Fk_expediente], 
            T.Serie_expediente AS [Facturas_v");
            builder1.Append(@"enta_lineas.Serie_expediente], 
            T.Numero_expediente AS [Facturas_ve");
            builder1.Append(@"nta_lineas.Numero_expediente], 
            T.Tarifa_iva_incluido AS [Facturas_");
            builder1.Append(@"venta_lineas.Tarifa_iva_incluido], 
            T.Num_pales AS [Facturas_venta_");
            builder1.Append(@"lineas.Num_pales], 
            T.Num_pisos_pale AS [Facturas_venta_lineas.Num_");
            builder1.Append(@"pisos_pale], 
            T.Precio_tarifa AS [Facturas_venta_lineas.Precio_tari");
            builder1.Append(@"fa], 
            T.Precio_con_dtos_linea AS [Facturas_venta_lineas.Precio_con_");
            builder1.Append(@"dtos_linea], 
            T.Cantidad_por_bulto AS [Facturas_venta_lineas.Cantid");
            builder1.Append(@"ad_por_bulto], 
            T.Cantidad2 AS [Facturas_venta_lineas.Cantidad2], 
");
            builder1.Append(@"            T.Precio2 AS [Facturas_venta_lineas.Precio2], 
            T.Autoc");
            builder1.Append(@"onsumo0_excedido1 AS [Facturas_venta_lineas.Autoconsumo0_excedido1], 
         ");
            builder1.Append(@"   T.Id_validacion1 AS [Facturas_venta_lineas.Id_validacion1], 
            T.I");
            builder1.Append(@"d_validacion2 AS [Facturas_venta_lineas.Id_validacion2], 
            T.Observa");
            builder1.Append(@"ciones_internas AS [Facturas_venta_lineas.Observaciones_internas], 
           ");
            builder1.Append(@" T.Automatica AS [Facturas_venta_lineas.Automatica], 
            T.Importe_bas");
            // Importe_base_incrementado is the last property alias, matching the last constructor
            // argument. The True AS _from0 column follows it and is not passed to the constructor.
            builder1.Append(@"e_incrementado AS [Facturas_venta_lineas.Importe_base_incrementado], 
         ");
            // The store set name is split across this piece and the next: "Facturas_venta_linea"
            // joined with "s AS T" gives FROM SolrelorModelStoreContainer.Facturas_venta_lineas AS
            // T.
            builder1.Append(@"   True AS _from0
        FROM SolrelorModelStoreContainer.Facturas_venta_linea");
            builder1.Append(@"s AS T
    ) AS T1");
            // ToString joins every appended piece in call order, so the value is one continuous
            // query. The key names the set in the Entities container, matching the SELECT VALUE
            // type name.
            return new KeyValuePair<string, string>("Entities.Facturas_venta_lineas", builder1.ToString());
        }

        /// <summary>
        /// Maps five columns of Facturas_venta_repartos. fk_codigo_reparto and fk_linea are copied
        /// as stored, with no join to the tables they may reference.
        /// </summary>
        private KeyValuePair<string, string> GetView761()
        {
            // The property order is id, fk_codigo_reparto, importe, fk_linea, Porcentaje, and the
            // inner aliases follow the same sequence.
            return new KeyValuePair<string, string>("Entities.Facturas_venta_repartos", @"
    SELECT VALUE -- Constructing Facturas_venta_repartos
        [SolrelorModel.Facturas_venta_repartos](T1.[Facturas_venta_repartos.id], T1.[Facturas_venta_repartos.fk_codigo_reparto], T1.[Facturas_venta_repartos.importe], T1.[Facturas_venta_repartos.fk_linea], T1.[Facturas_venta_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Facturas_venta_repartos.id], 
            T.fk_codigo_reparto AS [Facturas_venta_repartos.fk_codigo_reparto], 
            T.importe AS [Facturas_venta_repartos.importe], 
            T.fk_linea AS [Facturas_venta_repartos.fk_linea], 
            T.Porcentaje AS [Facturas_venta_repartos.Porcentaje], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Facturas_venta_repartos AS T
    ) AS T1");
        }

        /// <summary>
        /// Maps ten columns of Calendarios_operarios, including creation and modification user and
        /// date columns. These are read as stored; the query does not set or derive them.
        /// </summary>
        private KeyValuePair<string, string> GetView762()
        {
            // The two creation columns (Usuario_creacion, Fecha_creacion) and the two modification
            // columns are interleaved differently in the argument list: both users first, then
            // both dates. Any new property must follow the entity type's own order, not a grouping
            // by meaning.
            return new KeyValuePair<string, string>("Entities.Calendarios_operarios", @"
    SELECT VALUE -- Constructing Calendarios_operarios
        [SolrelorModel.Calendarios_operarios](T1.[Calendarios_operarios.Id], T1.[Calendarios_operarios.Fk_operario], T1.[Calendarios_operarios.Anyo], T1.[Calendarios_operarios.Usuario_creacion], T1.[Calendarios_operarios.Usuario_modificacion], T1.[Calendarios_operarios.Fecha_creacion], T1.[Calendarios_operarios.Fecha_modificacion], T1.[Calendarios_operarios.Horas_laborables_teoricas], T1.[Calendarios_operarios.Horas_vacaciones_teoricas], T1.[Calendarios_operarios.Notas])
    FROM (
        SELECT 
            T.Id AS [Calendarios_operarios.Id], 
            T.Fk_operario AS [Calendarios_operarios.Fk_operario], 
            T.Anyo AS [Calendarios_operarios.Anyo], 
            T.Usuario_creacion AS [Calendarios_operarios.Usuario_creacion], 
            T.Usuario_modificacion AS [Calendarios_operarios.Usuario_modificacion], 
            T.Fecha_creacion AS [Calendarios_operarios.Fecha_creacion], 
            T.Fecha_modificacion AS [Calendarios_operarios.Fecha_modificacion], 
            T.Horas_laborables_teoricas AS [Calendarios_operarios.Horas_laborables_teoricas], 
            T.Horas_vacaciones_teoricas AS [Calendarios_operarios.Horas_vacaciones_teoricas], 
            T.Notas AS [Calendarios_operarios.Notas], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Calendarios_operarios AS T
    ) AS T1");
        }

        /// <summary>
        /// Maps four columns of Calendarios_operarios_lineas. Fk_cabecera and Fk_perfil_jornada are
        /// copied as values, with no join to another table.
        /// </summary>
        private KeyValuePair<string, string> GetView763()
        {
            // The constructor takes Id, Fk_cabecera, Fecha and Fk_perfil_jornada in that order,
            // matching the four inner aliases.
            return new KeyValuePair<string, string>("Entities.Calendarios_operarios_lineas", @"
    SELECT VALUE -- Constructing Calendarios_operarios_lineas
        [SolrelorModel.Calendarios_operarios_lineas](T1.[Calendarios_operarios_lineas.Id], T1.[Calendarios_operarios_lineas.Fk_cabecera], T1.[Calendarios_operarios_lineas.Fecha], T1.[Calendarios_operarios_lineas.Fk_perfil_jornada])
    FROM (
        SELECT 
            T.Id AS [Calendarios_operarios_lineas.Id], 
            T.Fk_cabecera AS [Calendarios_operarios_lineas.Fk_cabecera], 
            T.Fecha AS [Calendarios_operarios_lineas.Fecha], 
            T.Fk_perfil_jornada AS [Calendarios_operarios_lineas.Fk_perfil_jornada], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Calendarios_operarios_lineas AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the Movimientos set, also assembled from StringBuilder pieces that
        /// split identifiers at arbitrary points. Here the set name is plural while the constructed
        /// type is SolrelorModel.Movimiento, so the key and the type name differ.
        /// </summary>
        private KeyValuePair<string, string> GetView764()
        {
            // Initial builder capacity only. Output does not depend on it.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(3161);
            builder1.Append(@"
    SELECT VALUE -- Constructing Movimientos
        [SolrelorModel.Movimient");
            // Two alias styles are mixed here. Names such as T1.Movimiento_Id contain no dot and
            // need no brackets, while names such as T1.[Movimiento.E_S_N] contain a dot and must
            // stay bracketed. Each argument's style must match how its inner alias is written.
            builder1.Append(@"o](T1.Movimiento_Id, T1.[Movimiento.E_S_N], T1.[Movimiento.Fecha_hora], T1.[Movi");
            builder1.Append(@"miento.Fecha_hora_real], T1.Movimiento_SerieTipoDoc, T1.[Movimiento.Tipo_movimie");
            builder1.Append(@"nto], T1.Movimiento_Movimiento1, T1.Movimiento_Linea, T1.Movimiento_Articulo, T1");
            builder1.Append(@".[Movimiento.Articulo_descripcion], T1.Movimiento_Almacen, T1.Movimiento_Lote, T");
            builder1.Append(@"1.[Movimiento.No_inventariable], T1.[Movimiento.Precio_coste_articulo], T1.Movim");
            builder1.Append(@"iento_Precio, T1.[Movimiento.Precio_coste_lote], T1.Movimiento_Bultos, T1.Movimi");
            builder1.Append(@"ento_Cantidad, T1.[Movimiento.Importe_base], T1.Movimiento_Pmp, T1.[Movimiento.F");
            builder1.Append(@"k_centro], T1.[Movimiento.Fk_op_cierre], T1.[Movimiento.Aux_codigo], T1.[Movimie");
            builder1.Append(@"nto.Fecha_cierre_inv], T1.[Movimiento.Num_eti_desde], T1.[Movimiento.Num_eti_has");
            builder1.Append(@"ta], T1.[Movimiento.Lote_etiqueta], T1.[Movimiento.Pmp_lote], T1.[Movimiento.Pre");
            builder1.Append(@"cio_original], T1.[Movimiento.Fecha_consolidacion_inventario], T1.[Movimiento.Fk");
            builder1.Append(@"_pais_destino_origen], T1.[Movimiento.Fk_campaña], T1.[Movimiento.Fk_persona], T");
            // The argument list ends with T1.[Movimiento.Forzar_precio], and the same piece then
            // opens the inner SELECT, where T.Id is aliased as Movimiento_Id.
            builder1.Append(@"1.[Movimiento.Forzar_precio])
    FROM (
        SELECT 
            T.Id AS ");
            builder1.Append(@"Movimiento_Id, 
            T.E_S_N AS [Movimiento.E_S_N], 
            T.Fech");
            builder1.Append(@"a_hora AS [Movimiento.Fecha_hora], 
            T.Fecha_hora_real AS [Movimient");
            builder1.Append(@"o.Fecha_hora_real], 
            T.SerieTipoDoc AS Movimiento_SerieTipoDoc, 
 ");
            builder1.Append(@"           T.Tipo_movimiento AS [Movimiento.Tipo_movimiento], 
            T.Mo");
            // The store column T.Movimiento is aliased as Movimiento_Movimiento1, not with the
            // column's own name. The outer list reads that alias as its seventh argument, after
            // Movimiento_Id, E_S_N, Fecha_hora, Fecha_hora_real, Movimiento_SerieTipoDoc and
            // Tipo_movimiento. Renaming the alias requires the same change in the argument list.
            builder1.Append(@"vimiento AS Movimiento_Movimiento1, 
            T.Linea AS Movimiento_Linea, 
  ");
            builder1.Append(@"          T.Articulo AS Movimiento_Articulo, 
            T.Articulo_descrip");
            builder1.Append(@"cion AS [Movimiento.Articulo_descripcion], 
            T.Almacen AS Movimiento");
            builder1.Append(@"_Almacen, 
            T.Lote AS Movimiento_Lote, 
            T.No_inventaria");
            builder1.Append(@"ble AS [Movimiento.No_inventariable], 
            T.Precio_coste_articulo AS [");
            builder1.Append(@"Movimiento.Precio_coste_articulo], 
            T.Precio AS Movimiento_Precio, ");
            builder1.Append(@"
            T.Precio_coste_lote AS [Movimiento.Precio_coste_lote], 
         ");
            builder1.Append(@"   T.Bultos AS Movimiento_Bultos, 
            T.Cantidad AS Movimiento_Cantida");
            builder1.Append(@"d, 
            T.Importe_base AS [Movimiento.Importe_base], 
            T.Pm");
            builder1.Append(@"p AS Movimiento_Pmp, 
            T.Fk_centro AS [Movimiento.Fk_centro], 
    ");
            builder1.Append(@"        T.Fk_op_cierre AS [Movimiento.Fk_op_cierre], 
            T.Aux_codigo ");
            builder1.Append(@"AS [Movimiento.Aux_codigo], 
            T.Fecha_cierre_inv AS [Movimiento.Fech");
            builder1.Append(@"a_cierre_inv], 
            T.Num_eti_desde AS [Movimiento.Num_eti_desde], 
          ");
            builder1.Append(@"  T.Num_eti_hasta AS [Movimiento.Num_eti_hasta], 
            T.Lote_et");
            builder1.Append(@"iqueta AS [Movimiento.Lote_etiqueta], 
            T.Pmp_lote AS [Movimiento.Pm");
            builder1.Append(@"p_lote], 
            T.Precio_original AS [Movimiento.Precio_original], 
    ");
            builder1.Append(@"        T.Fecha_consolidacion_inventario AS [Movimiento.Fecha_consolidacion_inve");
            builder1.Append(@"ntario], 
            T.Fk_pais_destino_origen AS [Movimiento.Fk_pais_destino_o");
            // As in the Asientos_codigos_reparto view, Fk_campaña is bracketed as a store column,
            // and its alias keeps the ñ spelling used by the matching constructor argument.
            builder1.Append(@"rigen], 
            T.[Fk_campaña] AS [Movimiento.Fk_campaña], 
            T");
            builder1.Append(@".Fk_persona AS [Movimiento.Fk_persona], 
            T.Forzar_precio AS [Movimi");
            builder1.Append(@"ento.Forzar_precio], 
            True AS _from0
        FROM SolrelorModelSto");
            // The store container name is split: "SolrelorModelSto" from the previous piece joined
            // with "reContainer.Movimientos" names the source table. This piece also closes the
            // subquery as T1.
            builder1.Append(@"reContainer.Movimientos AS T
    ) AS T1");
            // The key is Entities.Movimientos, the set name, not the Movimiento type name in the
            // query.
            return new KeyValuePair<string, string>("Entities.Movimientos", builder1.ToString());
        }

        /// <summary>
        /// Maps seven columns of OP_control_pesos_ops. Fk_op_control_pesos_cab and Fk_op are copied
        /// as stored with no join, and Serie and Numero are separate arguments following them.
        /// </summary>
        private KeyValuePair<string, string> GetView765()
        {
            // The constructor receives Id, Fk_op_control_pesos_cab, Fk_op, Serie, Numero, Cantidad
            // and Articulo in that order, the same sequence as the inner aliases. Moving a line in
            // one list only would bind values to the wrong properties.
            return new KeyValuePair<string, string>("Entities.OP_control_pesos_ops", @"
    SELECT VALUE -- Constructing OP_control_pesos_ops
        [SolrelorModel.OP_control_pesos_ops](T1.[OP_control_pesos_ops.Id], T1.[OP_control_pesos_ops.Fk_op_control_pesos_cab], T1.[OP_control_pesos_ops.Fk_op], T1.[OP_control_pesos_ops.Serie], T1.[OP_control_pesos_ops.Numero], T1.[OP_control_pesos_ops.Cantidad], T1.[OP_control_pesos_ops.Articulo])
    FROM (
        SELECT 
            T.Id AS [OP_control_pesos_ops.Id], 
            T.Fk_op_control_pesos_cab AS [OP_control_pesos_ops.Fk_op_control_pesos_cab], 
            T.Fk_op AS [OP_control_pesos_ops.Fk_op], 
            T.Serie AS [OP_control_pesos_ops.Serie], 
            T.Numero AS [OP_control_pesos_ops.Numero], 
            T.Cantidad AS [OP_control_pesos_ops.Cantidad], 
            T.Articulo AS [OP_control_pesos_ops.Articulo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.OP_control_pesos_ops AS T
    ) AS T1");
        }
    }
}
