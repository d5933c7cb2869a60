/*
 * Supplies precompiled Entity SQL mapping views, one per entity set, each as a pair whose key
 * names the set in the Entities container and whose value is a query that reads one table of
 * SolrelorModelStoreContainer and builds instances of a SolrelorModel type. Each GetView method
 * takes no input, reads no shared state and builds a new pair on every call, so the methods can be
 * called in any order and repeatedly. Every query has two levels: an inner SELECT that aliases
 * each store column, and an outer SELECT VALUE that passes those aliases to the type constructor.
 * Most views are single string literals, and the two longest are assembled with a StringBuilder
 * from fixed fragments.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Linq;
    
    /// <summary>
    /// Class for containing all EDM to store mapping views in the root namespace
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Tipo_incidencia set, which reads six columns from the store
        /// table of the same name. Entity SQL type constructors take their arguments by position,
        /// so the outer argument list has to follow the property order of
        /// SolrelorModel.Tipo_incidencia. The inner SELECT can list its columns in any order,
        /// because the outer list refers to them by alias. The method is private, so only members
        /// of this partial class can call it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView755()
        {
            // Each alias has the form [Tipo_incidencia.Codigo]. The dot is part of the identifier,
            // so the brackets are required both where the alias is defined and where T1 reads it.
            // Renaming a column means editing three places together: the store reference T.Codigo,
            // its alias, and the outer T1 reference.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipo_incidencia", "\r\n    SELECT VALUE -- Constructing Tipo_incidencia\r\n        [SolrelorModel.Tipo_incidencia](T1.[Tipo_incidencia.Codigo], T1.[Tipo_incidencia.Descripcion], T1.[Tipo_incidencia.No_mostrar_en_calendario], T1.[Tipo_incidencia.Clase_incidencia], T1.[Tipo_incidencia.Inci_o_res], T1.[Tipo_incidencia.No_incluir_en_calculo_horas_crm])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Tipo_incidencia.Codigo], \r\n            T.Descripcion AS [Tipo_incidencia.Descripcion], \r\n            T.No_mostrar_en_calendario AS [Tipo_incidencia.No_mostrar_en_calendario], \r\n            T.Clase_incidencia AS [Tipo_incidencia.Clase_incidencia], \r\n            T.Inci_o_res AS [Tipo_incidencia.Inci_o_res], \r\n            T.No_incluir_en_calculo_horas_crm AS [Tipo_incidencia.No_incluir_en_calculo_horas_crm], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Tipo_incidencia AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Asientos_cabecera, which maps fourteen columns one to one, from id
        /// through Fecha_validar_integracion, into the SolrelorModel.Asientos_cabecera constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView756()
        {
            // Column names mix lower case (id, fecha, no_integrar) and capitalised forms
            // (Concepto, Fecha_integracion) within one table. They are kept exactly as written
            // because each must match a store column and its alias character for character. The
            // outer list and the inner SELECT pair up in the same order, with fourteen entries on
            // each side.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Asientos_cabecera", "\r\n    SELECT VALUE -- Constructing Asientos_cabecera\r\n        [SolrelorModel.Asientos_cabecera](T1.[Asientos_cabecera.id], T1.[Asientos_cabecera.fk_ejercicio_contable], T1.[Asientos_cabecera.observaciones], T1.[Asientos_cabecera.fecha], T1.[Asientos_cabecera.numero_asiento], T1.[Asientos_cabecera.Fecha_integracion], T1.[Asientos_cabecera.Concepto], T1.[Asientos_cabecera.Usuario_modificacion], T1.[Asientos_cabecera.Fecha_modificacion], T1.[Asientos_cabecera.Fk_asiento_origen], T1.[Asientos_cabecera.Ejercicio_origen], T1.[Asientos_cabecera.Numero_asiento_origen], T1.[Asientos_cabecera.no_integrar], T1.[Asientos_cabecera.Fecha_validar_integracion])\r\n    FROM (\r\n        SELECT \r\n            T.id AS [Asientos_cabecera.id], \r\n            T.fk_ejercicio_contable AS [Asientos_cabecera.fk_ejercicio_contable], \r\n            T.observaciones AS [Asientos_cabecera.observaciones], \r\n            T.fecha AS [Asientos_cabecera.fecha], \r\n            T.numero_asiento AS [Asientos_cabecera.numero_asiento], \r\n            T.Fecha_integracion AS [Asientos_cabecera.Fecha_integracion], \r\n            T.Concepto AS [Asientos_cabecera.Concepto], \r\n            T.Usuario_modificacion AS [Asientos_cabecera.Usuario_modificacion], \r\n            T.Fecha_modificacion AS [Asientos_cabecera.Fecha_modificacion], \r\n            T.Fk_asiento_origen AS [Asientos_cabecera.Fk_asiento_origen], \r\n            T.Ejercicio_origen AS [Asientos_cabecera.Ejercicio_origen], \r\n            T.Numero_asiento_origen AS [Asientos_cabecera.Numero_asiento_origen], \r\n            T.no_integrar AS [Asientos_cabecera.no_integrar], \r\n            T.Fecha_validar_integracion AS [Asientos_cabecera.Fecha_validar_integracion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Asientos_cabecera AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Incidencia_acciones, three columns (Id, Fk_incidencia,
        /// Fk_tipo_incidencia). It has the same two-level shape, so adding a column means adding
        /// one inner alias and one outer argument at the right position.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView757()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Incidencia_acciones", "\r\n    SELECT VALUE -- Constructing Incidencia_acciones\r\n        [SolrelorModel.Incidencia_acciones](T1.[Incidencia_acciones.Id], T1.[Incidencia_acciones.Fk_incidencia], T1.[Incidencia_acciones.Fk_tipo_incidencia])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Incidencia_acciones.Id], \r\n            T.Fk_incidencia AS [Incidencia_acciones.Fk_incidencia], \r\n            T.Fk_tipo_incidencia AS [Incidencia_acciones.Fk_tipo_incidencia], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Incidencia_acciones AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Asientos_codigos_reparto, which has seven columns from codigo
        /// through Activo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView758()
        {
            // The store reference T.[Fk_campaña] is written in brackets, while the other store
            // columns here are not. Any edit has to keep that bracketed form, and the alias
            // [Asientos_codigos_reparto.Fk_campaña] has to match the outer reference exactly,
            // including the ñ.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Asientos_codigos_reparto", "\r\n    SELECT VALUE -- Constructing Asientos_codigos_reparto\r\n        [SolrelorModel.Asientos_codigos_reparto](T1.[Asientos_codigos_reparto.codigo], T1.[Asientos_codigos_reparto.descripcion], T1.[Asientos_codigos_reparto.fk_tipo_reparto], T1.[Asientos_codigos_reparto.Fk_seccion], T1.[Asientos_codigos_reparto.Fk_campaña], T1.[Asientos_codigos_reparto.Codigo_alralia], T1.[Asientos_codigos_reparto.Activo])\r\n    FROM (\r\n        SELECT \r\n            T.codigo AS [Asientos_codigos_reparto.codigo], \r\n            T.descripcion AS [Asientos_codigos_reparto.descripcion], \r\n            T.fk_tipo_reparto AS [Asientos_codigos_reparto.fk_tipo_reparto], \r\n            T.Fk_seccion AS [Asientos_codigos_reparto.Fk_seccion], \r\n            T.[Fk_campaña] AS [Asientos_codigos_reparto.Fk_campaña], \r\n            T.Codigo_alralia AS [Asientos_codigos_reparto.Codigo_alralia], \r\n            T.Activo AS [Asientos_codigos_reparto.Activo], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Asientos_codigos_reparto AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Facturas_venta_lineas, the widest set in this class. Its query text
        /// is joined from many fixed fragments in a StringBuilder instead of one literal, and the
        /// key is set separately at the end.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView759()
        {
            // The 9059 passed here is only the builder's starting capacity. If the appended text
            // turns out longer, the builder grows, and if shorter, the spare room goes unused.
            // Either way the returned string is the same, so the number does not limit the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9059);
            // Fragments are cut at a fixed width rather than at token boundaries, so identifiers
            // run across calls. For example, one call ends in "Articulo_descripcio" and the next
            // begins with "n]", which joins to "Articulo_descripcion]". The calls must stay in
            // this exact order, and renaming one property may mean editing two adjacent fragments.
            builder.Append("\r\n    SELECT VALUE -- Constructing Facturas_venta_lineas\r\n        [SolrelorModel");
            builder.Append(".Facturas_venta_lineas](T1.[Facturas_venta_lineas.Id], T1.[Facturas_venta_lineas");
            builder.Append(".Serie], T1.[Facturas_venta_lineas.Numero], T1.[Facturas_venta_lineas.Linea], T1");
            builder.Append(".[Facturas_venta_lineas.Articulo], T1.[Facturas_venta_lineas.Articulo_descripcio");
            builder.Append("n], T1.[Facturas_venta_lineas.No_inventariable], T1.[Facturas_venta_lineas.Artic");
            builder.Append("ulo_kit], T1.[Facturas_venta_lineas.Linea_kit], T1.[Facturas_venta_lineas.Precio");
            builder.Append("_coste_articulo], T1.[Facturas_venta_lineas.Precio_bruto], T1.[Facturas_venta_li");
            builder.Append("neas.Precio_neto], T1.[Facturas_venta_lineas.Bultos], T1.[Facturas_venta_lineas.");
            builder.Append("Cantidad], T1.[Facturas_venta_lineas.Importe_bruto], T1.[Facturas_venta_lineas.I");
            builder.Append("mp_dto_pp], T1.[Facturas_venta_lineas.Imp_dto_esp], T1.[Facturas_venta_lineas.Ti");
            builder.Append("po_calculo_dto1], T1.[Facturas_venta_lineas.Valor_dto1], T1.[Facturas_venta_line");
            builder.Append("as.Importe_dto1], T1.[Facturas_venta_lineas.Tipo_calculo_dto2], T1.[Facturas_ven");
            builder.Append("ta_lineas.Aplicacion_dto2], T1.[Facturas_venta_lineas.Valor_dto2], T1.[Facturas_");
            builder.Append("venta_lineas.Importe_dto2], T1.[Facturas_venta_lineas.Tipo_calculo_comisiones], ");
            builder.Append("T1.[Facturas_venta_lineas.Valor_comision1], T1.[Facturas_venta_lineas.Importe_co");
            builder.Append("mision1], T1.[Facturas_venta_lineas.Valor_comision2], T1.[Facturas_venta_lineas.");
            builder.Append("Importe_comision2], T1.[Facturas_venta_lineas.Importe_base], T1.[Facturas_venta_");
            builder.Append("lineas.Valor_iva], T1.[Facturas_venta_lineas.Importe_iva], T1.[Facturas_venta_li");
            builder.Append("neas.Valor_recargo], T1.[Facturas_venta_lineas.Importe_recargo], T1.[Facturas_ve");
            builder.Append("nta_lineas.Valor_irpf], T1.[Facturas_venta_lineas.Importe_irpf], T1.[Facturas_ve");
            builder.Append("nta_lineas.Importe_otros_impuestos], T1.[Facturas_venta_lineas.Importe_total_lin");
            builder.Append("ea], T1.[Facturas_venta_lineas.Centro_analitico1], T1.[Facturas_venta_lineas.Cen");
            builder.Append("tro_analitico2], T1.[Facturas_venta_lineas.Codigo_iva], T1.[Facturas_venta_linea");
            builder.Append("s.Aplicacion_irpf], T1.[Facturas_venta_lineas.Tipo_doc_asociado], T1.[Facturas_v");
            builder.Append("enta_lineas.Serie_doc_asociado], T1.[Facturas_venta_lineas.Numero_doc_asociado],");
            builder.Append(" T1.[Facturas_venta_lineas.Id_doc_asociado], T1.[Facturas_venta_lineas.Cantidad_");
            builder.Append("anulada], T1.[Facturas_venta_lineas.Anular_restante], T1.[Facturas_venta_lineas.");
            builder.Append("Observaciones], T1.[Facturas_venta_lineas.Fk_cuenta_contable], T1.[Facturas_vent");
            builder.Append("a_lineas.Orden], T1.[Facturas_venta_lineas.Peso_bruto], T1.[Facturas_venta_linea");
            builder.Append("s.Peso_neto], T1.[Facturas_venta_lineas.Descripcion_dto1], T1.[Facturas_venta_li");
            builder.Append("neas.Descripcion_dto2], T1.[Facturas_venta_lineas.Promocion], T1.[Facturas_venta");
            builder.Append("_lineas.PVP], T1.[Facturas_venta_lineas.Importe_impuestos_incluidos], T1.[Factur");
            builder.Append("as_venta_lineas.Importe_neto], T1.[Facturas_venta_lineas.Fk_expediente], T1.[Fac");
            builder.Append("turas_venta_lineas.Serie_expediente], T1.[Facturas_venta_lineas.Numero_expedient");
            builder.Append("e], T1.[Facturas_venta_lineas.Tarifa_iva_incluido], T1.[Facturas_venta_lineas.Nu");
            builder.Append("m_pales], T1.[Facturas_venta_lineas.Num_pisos_pale], T1.[Facturas_venta_lineas.P");
            builder.Append("recio_tarifa], T1.[Facturas_venta_lineas.Precio_con_dtos_linea], T1.[Facturas_ve");
            builder.Append("nta_lineas.Cantidad_por_bulto], T1.[Facturas_venta_lineas.Cantidad2], T1.[Factur");
            builder.Append("as_venta_lineas.Precio2], T1.[Facturas_venta_lineas.Autoconsumo0_excedido1], T1.");
            builder.Append("[Facturas_venta_lineas.Id_validacion1], T1.[Facturas_venta_lineas.Id_validacion2");
            builder.Append("], T1.[Facturas_venta_lineas.Observaciones_internas], T1.[Facturas_venta_lineas.");
            // This fragment closes the constructor argument list after Importe_base_incrementado
            // and opens the FROM subquery. Everything before it is the outer projection, and
            // everything after it is the inner SELECT over the store table.
            builder.Append("Automatica], T1.[Facturas_venta_lineas.Importe_base_incrementado])\r\n    FROM (\r\n");
            // From here the inner SELECT lists one "T.Column AS [Facturas_venta_lineas.Column]"
            // line per property. Each alias must match one T1 reference in the outer list above. A
            // column added to only one side would leave the outer list reading an alias the
            // subquery never defines.
            builder.Append("        SELECT \r\n            T.Id AS [Facturas_venta_lineas.Id], \r\n            T");
            builder.Append(".Serie AS [Facturas_venta_lineas.Serie], \r\n            T.Numero AS [Facturas_ven");
            builder.Append("ta_lineas.Numero], \r\n            T.Linea AS [Facturas_venta_lineas.Linea], \r\n   ");
            builder.Append("         T.Articulo AS [Facturas_venta_lineas.Articulo], \r\n            T.Articul");
            builder.Append("o_descripcion AS [Facturas_venta_lineas.Articulo_descripcion], \r\n            T.N");
            builder.Append("o_inventariable AS [Facturas_venta_lineas.No_inventariable], \r\n            T.Art");
            builder.Append("iculo_kit AS [Facturas_venta_lineas.Articulo_kit], \r\n            T.Linea_kit AS ");
            builder.Append("[Facturas_venta_lineas.Linea_kit], \r\n            T.Precio_coste_articulo AS [Fac");
            builder.Append("turas_venta_lineas.Precio_coste_articulo], \r\n            T.Precio_bruto AS [Fact");
            builder.Append("uras_venta_lineas.Precio_bruto], \r\n            T.Precio_neto AS [Facturas_venta_");
            // This fragment ends with a lone "\r" and the next one starts with "\n", so a CR LF
            // pair is split across two calls. Concatenation rejoins it, but editing one of the two
            // calls alone could leave a bare carriage return in the text.
            builder.Append("lineas.Precio_neto], \r\n            T.Bultos AS [Facturas_venta_lineas.Bultos], \r");
            builder.Append("\n            T.Cantidad AS [Facturas_venta_lineas.Cantidad], \r\n            T.Imp");
            builder.Append("orte_bruto AS [Facturas_venta_lineas.Importe_bruto], \r\n            T.Imp_dto_pp ");
            builder.Append("AS [Facturas_venta_lineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Facturas_");
            builder.Append("venta_lineas.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [Facturas_venta_");
            builder.Append("lineas.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [Facturas_venta_lineas.");
            builder.Append("Valor_dto1], \r\n            T.Importe_dto1 AS [Facturas_venta_lineas.Importe_dto1");
            builder.Append("], \r\n            T.Tipo_calculo_dto2 AS [Facturas_venta_lineas.Tipo_calculo_dto2");
            builder.Append("], \r\n            T.Aplicacion_dto2 AS [Facturas_venta_lineas.Aplicacion_dto2], \r");
            builder.Append("\n            T.Valor_dto2 AS [Facturas_venta_lineas.Valor_dto2], \r\n            T");
            builder.Append(".Importe_dto2 AS [Facturas_venta_lineas.Importe_dto2], \r\n            T.Tipo_calc");
            builder.Append("ulo_comisiones AS [Facturas_venta_lineas.Tipo_calculo_comisiones], \r\n           ");
            builder.Append(" T.Valor_comision1 AS [Facturas_venta_lineas.Valor_comision1], \r\n            T.I");
            builder.Append("mporte_comision1 AS [Facturas_venta_lineas.Importe_comision1], \r\n            T.V");
            builder.Append("alor_comision2 AS [Facturas_venta_lineas.Valor_comision2], \r\n            T.Impor");
            builder.Append("te_comision2 AS [Facturas_venta_lineas.Importe_comision2], \r\n            T.Impor");
            builder.Append("te_base AS [Facturas_venta_lineas.Importe_base], \r\n            T.Valor_iva AS [F");
            builder.Append("acturas_venta_lineas.Valor_iva], \r\n            T.Importe_iva AS [Facturas_venta_");
            builder.Append("lineas.Importe_iva], \r\n            T.Valor_recargo AS [Facturas_venta_lineas.Val");
            builder.Append("or_recargo], \r\n            T.Importe_recargo AS [Facturas_venta_lineas.Importe_r");
            builder.Append("ecargo], \r\n            T.Valor_irpf AS [Facturas_venta_lineas.Valor_irpf], \r\n   ");
            builder.Append("         T.Importe_irpf AS [Facturas_venta_lineas.Importe_irpf], \r\n            T");
            builder.Append(".Importe_otros_impuestos AS [Facturas_venta_lineas.Importe_otros_impuestos], \r\n ");
            builder.Append("           T.Importe_total_linea AS [Facturas_venta_lineas.Importe_total_linea],");
            builder.Append(" \r\n            T.Centro_analitico1 AS [Facturas_venta_lineas.Centro_analitico1],");
            builder.Append(" \r\n            T.Centro_analitico2 AS [Facturas_venta_lineas.Centro_analitico2],");
            builder.Append(" \r\n            T.Codigo_iva AS [Facturas_venta_lineas.Codigo_iva], \r\n           ");
            builder.Append(" T.Aplicacion_irpf AS [Facturas_venta_lineas.Aplicacion_irpf], \r\n            T.T");
            builder.Append("ipo_doc_asociado AS [Facturas_venta_lineas.Tipo_doc_asociado], \r\n            T.S");
            builder.Append("erie_doc_asociado AS [Facturas_venta_lineas.Serie_doc_asociado], \r\n            T");
            builder.Append(".Numero_doc_asociado AS [Facturas_venta_lineas.Numero_doc_asociado], \r\n         ");
            builder.Append("   T.Id_doc_asociado AS [Facturas_venta_lineas.Id_doc_asociado], \r\n            T");
            builder.Append(".Cantidad_anulada AS [Facturas_venta_lineas.Cantidad_anulada], \r\n            T.A");
            builder.Append("nular_restante AS [Facturas_venta_lineas.Anular_restante], \r\n            T.Obser");
            builder.Append("vaciones AS [Facturas_venta_lineas.Observaciones], \r\n            T.Fk_cuenta_con");
            builder.Append("table AS [Facturas_venta_lineas.Fk_cuenta_contable], \r\n            T.Orden AS [F");
            builder.Append("acturas_venta_lineas.Orden], \r\n            T.Peso_bruto AS [Facturas_venta_linea");
            builder.Append("s.Peso_bruto], \r\n            T.Peso_neto AS [Facturas_venta_lineas.Peso_neto], \r");
            builder.Append("\n            T.Descripcion_dto1 AS [Facturas_venta_lineas.Descripcion_dto1], \r\n ");
            builder.Append("           T.Descripcion_dto2 AS [Facturas_venta_lineas.Descripcion_dto2], \r\n   ");
            builder.Append("         T.Promocion AS [Facturas_venta_lineas.Promocion], \r\n            T.PVP A");
            builder.Append("S [Facturas_venta_lineas.PVP], \r\n            T.Importe_impuestos_incluidos AS [F");
            builder.Append("acturas_venta_lineas.Importe_impuestos_incluidos], \r\n            T.Importe_neto ");
            builder.Append("AS [Facturas_venta_lineas.Importe_neto], \r\n            T.Fk_expediente AS [Factu");
            builder.Append("ras_venta_lineas.Fk_expediente], \r\n            T.Serie_expediente AS [Facturas_v");
            builder.Append("enta_lineas.Serie_expediente], \r\n            T.Numero_expediente AS [Facturas_ve");
            builder.Append("nta_lineas.Numero_expediente], \r\n            T.Tarifa_iva_incluido AS [Facturas_");
            builder.Append("venta_lineas.Tarifa_iva_incluido], \r\n            T.Num_pales AS [Facturas_venta_");
            builder.Append("lineas.Num_pales], \r\n            T.Num_pisos_pale AS [Facturas_venta_lineas.Num_");
            builder.Append("pisos_pale], \r\n            T.Precio_tarifa AS [Facturas_venta_lineas.Precio_tari");
            builder.Append("fa], \r\n            T.Precio_con_dtos_linea AS [Facturas_venta_lineas.Precio_con_");
            builder.Append("dtos_linea], \r\n            T.Cantidad_por_bulto AS [Facturas_venta_lineas.Cantid");
            builder.Append("ad_por_bulto], \r\n            T.Cantidad2 AS [Facturas_venta_lineas.Cantidad2], \r");
            builder.Append("\n            T.Precio2 AS [Facturas_venta_lineas.Precio2], \r\n            T.Autoc");
            builder.Append("onsumo0_excedido1 AS [Facturas_venta_lineas.Autoconsumo0_excedido1], \r\n         ");
            builder.Append("   T.Id_validacion1 AS [Facturas_venta_lineas.Id_validacion1], \r\n            T.I");
            builder.Append("d_validacion2 AS [Facturas_venta_lineas.Id_validacion2], \r\n            T.Observa");
            builder.Append("ciones_internas AS [Facturas_venta_lineas.Observaciones_internas], \r\n           ");
            builder.Append(" T.Automatica AS [Facturas_venta_lineas.Automatica], \r\n            T.Importe_bas");
            builder.Append("e_incrementado AS [Facturas_venta_lineas.Importe_base_incrementado], \r\n         ");
            // The constant column _from0 and the FROM clause naming SolrelorModelStoreContainer
            // come here. The table name is split, "Facturas_venta_linea" here and "s AS T" in the
            // next call, so changing the table name means editing both calls.
            builder.Append("   True AS _from0\r\n        FROM SolrelorModelStoreContainer.Facturas_venta_linea");
            builder.Append("s AS T\r\n    ) AS T1");
            // The key literal is written apart from the builder text. Nothing ties
            // "Entities.Facturas_venta_lineas" to the "Constructing Facturas_venta_lineas" text in
            // the query, so the two must be kept consistent by hand.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_venta_lineas", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Facturas_venta_repartos, five columns. As elsewhere, lower-case
        /// names (id, fk_codigo_reparto, importe, fk_linea) and the capitalised Porcentaje are kept
        /// exactly as the store and the type spell them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView760()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_venta_repartos", "\r\n    SELECT VALUE -- Constructing Facturas_venta_repartos\r\n        [SolrelorModel.Facturas_venta_repartos](T1.[Facturas_venta_repartos.id], T1.[Facturas_venta_repartos.fk_codigo_reparto], T1.[Facturas_venta_repartos.importe], T1.[Facturas_venta_repartos.fk_linea], T1.[Facturas_venta_repartos.Porcentaje])\r\n    FROM (\r\n        SELECT \r\n            T.id AS [Facturas_venta_repartos.id], \r\n            T.fk_codigo_reparto AS [Facturas_venta_repartos.fk_codigo_reparto], \r\n            T.importe AS [Facturas_venta_repartos.importe], \r\n            T.fk_linea AS [Facturas_venta_repartos.fk_linea], \r\n            T.Porcentaje AS [Facturas_venta_repartos.Porcentaje], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Facturas_venta_repartos AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Calendarios_operarios, ten columns from Id through Notas. It has the
        /// same single-literal, two-level shape as the shorter views, with each store column
        /// aliased as [Calendarios_operarios.Column].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView761()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Calendarios_operarios", "\r\n    SELECT VALUE -- Constructing Calendarios_operarios\r\n        [SolrelorModel.Calendarios_operarios](T1.[Calendarios_operarios.Id], T1.[Calendarios_operarios.Fk_operario], T1.[Calendarios_operarios.Anyo], T1.[Calendarios_operarios.Usuario_creacion], T1.[Calendarios_operarios.Usuario_modificacion], T1.[Calendarios_operarios.Fecha_creacion], T1.[Calendarios_operarios.Fecha_modificacion], T1.[Calendarios_operarios.Horas_laborables_teoricas], T1.[Calendarios_operarios.Horas_vacaciones_teoricas], T1.[Calendarios_operarios.Notas])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Calendarios_operarios.Id], \r\n            T.Fk_operario AS [Calendarios_operarios.Fk_operario], \r\n            T.Anyo AS [Calendarios_operarios.Anyo], \r\n            T.Usuario_creacion AS [Calendarios_operarios.Usuario_creacion], \r\n            T.Usuario_modificacion AS [Calendarios_operarios.Usuario_modificacion], \r\n            T.Fecha_creacion AS [Calendarios_operarios.Fecha_creacion], \r\n            T.Fecha_modificacion AS [Calendarios_operarios.Fecha_modificacion], \r\n            T.Horas_laborables_teoricas AS [Calendarios_operarios.Horas_laborables_teoricas], \r\n            T.Horas_vacaciones_teoricas AS [Calendarios_operarios.Horas_vacaciones_teoricas], \r\n            T.Notas AS [Calendarios_operarios.Notas], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Calendarios_operarios AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Calendarios_operarios_lineas, four columns (Id, Fk_cabecera, Fecha,
        /// Fk_perfil_jornada). The column ordering and alias rules are the same as for the other
        /// literal views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView762()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Calendarios_operarios_lineas", "\r\n    SELECT VALUE -- Constructing Calendarios_operarios_lineas\r\n        [SolrelorModel.Calendarios_operarios_lineas](T1.[Calendarios_operarios_lineas.Id], T1.[Calendarios_operarios_lineas.Fk_cabecera], T1.[Calendarios_operarios_lineas.Fecha], T1.[Calendarios_operarios_lineas.Fk_perfil_jornada])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Calendarios_operarios_lineas.Id], \r\n            T.Fk_cabecera AS [Calendarios_operarios_lineas.Fk_cabecera], \r\n            T.Fecha AS [Calendarios_operarios_lineas.Fecha], \r\n            T.Fk_perfil_jornada AS [Calendarios_operarios_lineas.Fk_perfil_jornada], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Calendarios_operarios_lineas AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the Movimientos set. The StringBuilder starts with a capacity of
        /// 3161, which affects only allocation, not the resulting text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView763()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3161);
            // The set is Movimientos but the type built is SolrelorModel.Movimiento, so set and
            // type names differ here; the key below uses the set name.
            builder.Append("\r\n    SELECT VALUE -- Constructing Movimientos\r\n        [SolrelorModel.Movimient");
            // Two alias styles are mixed here. Underscore aliases such as Movimiento_Id are plain
            // identifiers and appear without brackets, while dotted ones such as
            // [Movimiento.E_S_N] need brackets. Each outer reference must use the same form as its
            // inner alias; for example, T1.Movimiento_Id pairs with "T.Id AS Movimiento_Id".
            builder.Append("o](T1.Movimiento_Id, T1.[Movimiento.E_S_N], T1.[Movimiento.Fecha_hora], T1.[Movi");
            builder.Append("miento.Fecha_hora_real], T1.Movimiento_SerieTipoDoc, T1.[Movimiento.Tipo_movimie");
            // Movimiento_Movimiento1 is the alias given to the store column T.Movimiento in the
            // inner SELECT. This alias cannot be formed by just prefixing the column name, so
            // matching it back to its column means looking at the inner SELECT.
            builder.Append("nto], T1.Movimiento_Movimiento1, T1.Movimiento_Linea, T1.Movimiento_Articulo, T1");
            builder.Append(".[Movimiento.Articulo_descripcion], T1.Movimiento_Almacen, T1.Movimiento_Lote, T");
            builder.Append("1.[Movimiento.No_inventariable], T1.[Movimiento.Precio_coste_articulo], T1.Movim");
            builder.Append("iento_Precio, T1.[Movimiento.Precio_coste_lote], T1.Movimiento_Bultos, T1.Movimi");
            builder.Append("ento_Cantidad, T1.[Movimiento.Importe_base], T1.Movimiento_Pmp, T1.[Movimiento.F");
            builder.Append("k_centro], T1.[Movimiento.Fk_op_cierre], T1.[Movimiento.Aux_codigo], T1.[Movimie");
            builder.Append("nto.Fecha_cierre_inv], T1.[Movimiento.Num_eti_desde], T1.[Movimiento.Num_eti_has");
            builder.Append("ta], T1.[Movimiento.Lote_etiqueta], T1.[Movimiento.Pmp_lote], T1.[Movimiento.Pre");
            builder.Append("cio_original], T1.[Movimiento.Fecha_consolidacion_inventario], T1.[Movimiento.Fk");
            // Fk_campaña has an ñ in both the alias and the outer reference. The matching store
            // reference further down is bracketed as T.[Fk_campaña], as in the
            // Asientos_codigos_reparto view.
            builder.Append("_pais_destino_origen], T1.[Movimiento.Fk_campaña], T1.[Movimiento.Fk_persona], T");
            // This fragment closes the constructor arguments after Forzar_precio and opens the
            // inner SELECT. The first alias, Movimiento_Id, is split across this call and the
            // next.
            builder.Append("1.[Movimiento.Forzar_precio])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS ");
            builder.Append("Movimiento_Id, \r\n            T.E_S_N AS [Movimiento.E_S_N], \r\n            T.Fech");
            builder.Append("a_hora AS [Movimiento.Fecha_hora], \r\n            T.Fecha_hora_real AS [Movimient");
            builder.Append("o.Fecha_hora_real], \r\n            T.SerieTipoDoc AS Movimiento_SerieTipoDoc, \r\n ");
            builder.Append("           T.Tipo_movimiento AS [Movimiento.Tipo_movimiento], \r\n            T.Mo");
            builder.Append("vimiento AS Movimiento_Movimiento1, \r\n            T.Linea AS Movimiento_Linea, \r");
            builder.Append("\n            T.Articulo AS Movimiento_Articulo, \r\n            T.Articulo_descrip");
            builder.Append("cion AS [Movimiento.Articulo_descripcion], \r\n            T.Almacen AS Movimiento");
            builder.Append("_Almacen, \r\n            T.Lote AS Movimiento_Lote, \r\n            T.No_inventaria");
            builder.Append("ble AS [Movimiento.No_inventariable], \r\n            T.Precio_coste_articulo AS [");
            builder.Append("Movimiento.Precio_coste_articulo], \r\n            T.Precio AS Movimiento_Precio, ");
            builder.Append("\r\n            T.Precio_coste_lote AS [Movimiento.Precio_coste_lote], \r\n         ");
            builder.Append("   T.Bultos AS Movimiento_Bultos, \r\n            T.Cantidad AS Movimiento_Cantida");
            builder.Append("d, \r\n            T.Importe_base AS [Movimiento.Importe_base], \r\n            T.Pm");
            builder.Append("p AS Movimiento_Pmp, \r\n            T.Fk_centro AS [Movimiento.Fk_centro], \r\n    ");
            builder.Append("        T.Fk_op_cierre AS [Movimiento.Fk_op_cierre], \r\n            T.Aux_codigo ");
            builder.Append("AS [Movimiento.Aux_codigo], \r\n            T.Fecha_cierre_inv AS [Movimiento.Fech");
            builder.Append("a_cierre_inv], \r\n            T.Num_eti_desde AS [Movimiento.Num_eti_desde], \r\n  ");
            builder.Append("          T.Num_eti_hasta AS [Movimiento.Num_eti_hasta], \r\n            T.Lote_et");
            builder.Append("iqueta AS [Movimiento.Lote_etiqueta], \r\n            T.Pmp_lote AS [Movimiento.Pm");
            builder.Append("p_lote], \r\n            T.Precio_original AS [Movimiento.Precio_original], \r\n    ");
            builder.Append("        T.Fecha_consolidacion_inventario AS [Movimiento.Fecha_consolidacion_inve");
            builder.Append("ntario], \r\n            T.Fk_pais_destino_origen AS [Movimiento.Fk_pais_destino_o");
            // The store reference here keeps its brackets, T.[Fk_campaña], unlike most other
            // columns in this view.
            builder.Append("rigen], \r\n            T.[Fk_campaña] AS [Movimiento.Fk_campaña], \r\n            T");
            builder.Append(".Fk_persona AS [Movimiento.Fk_persona], \r\n            T.Forzar_precio AS [Movimi");
            // The store container name is split here, "SolrelorModelSto" plus "reContainer", and
            // the table name follows in the next call. A change to either name has to edit both
            // calls together.
            builder.Append("ento.Forzar_precio], \r\n            True AS _from0\r\n        FROM SolrelorModelSto");
            // The query ends here by closing the subquery as T1. Removing or reordering this call
            // would leave the FROM clause without its table and closing parenthesis.
            builder.Append("reContainer.Movimientos AS T\r\n    ) AS T1");
            // The key uses the set name Movimientos, which differs from the type name
            // SolrelorModel.Movimiento built in the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Movimientos", builder.ToString());
        }

        /// <summary>
        /// Builds the view for OP_control_pesos_ops, seven columns (Id, Fk_op_control_pesos_cab,
        /// Fk_op, Serie, Numero, Cantidad, Articulo). Set and type names match here, and every
        /// alias uses the bracketed dotted form.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView764()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.OP_control_pesos_ops", "\r\n    SELECT VALUE -- Constructing OP_control_pesos_ops\r\n        [SolrelorModel.OP_control_pesos_ops](T1.[OP_control_pesos_ops.Id], T1.[OP_control_pesos_ops.Fk_op_control_pesos_cab], T1.[OP_control_pesos_ops.Fk_op], T1.[OP_control_pesos_ops.Serie], T1.[OP_control_pesos_ops.Numero], T1.[OP_control_pesos_ops.Cantidad], T1.[OP_control_pesos_ops.Articulo])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [OP_control_pesos_ops.Id], \r\n            T.Fk_op_control_pesos_cab AS [OP_control_pesos_ops.Fk_op_control_pesos_cab], \r\n            T.Fk_op AS [OP_control_pesos_ops.Fk_op], \r\n            T.Serie AS [OP_control_pesos_ops.Serie], \r\n            T.Numero AS [OP_control_pesos_ops.Numero], \r\n            T.Cantidad AS [OP_control_pesos_ops.Cantidad], \r\n            T.Articulo AS [OP_control_pesos_ops.Articulo], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.OP_control_pesos_ops AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the Departamentos set, whose type is SolrelorModel.Departamento. As
        /// with Movimientos, the key and the "Constructing" text use the plural set name, while the
        /// constructor uses the singular type name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView765()
        {
            // Id and Descripcion use underscore aliases without brackets, while the two Margen
            // columns use bracketed dotted aliases. The constructor reads all four in this order,
            // so reordering the outer list would assign the values to the wrong properties.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Departamentos", "\r\n    SELECT VALUE -- Constructing Departamentos\r\n        [SolrelorModel.Departamento](T1.Departamento_Id, T1.Departamento_Descripcion, T1.[Departamento.Margen_superior_horas_extras], T1.[Departamento.Margen_inferior_horas_extras])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Departamento_Id, \r\n            T.Descripcion AS Departamento_Descripcion, \r\n            T.Margen_superior_horas_extras AS [Departamento.Margen_superior_horas_extras], \r\n            T.Margen_inferior_horas_extras AS [Departamento.Margen_inferior_horas_extras], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Departamentos AS T\r\n    ) AS T1");
        }
    }
}
