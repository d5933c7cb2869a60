/*
 * Builds two Entity SQL views as text and returns each one paired with the name of the entity set
 * it belongs to. The first reads the store set SolrelorModelStoreContainer.V_AlbVentaLineasLotes
 * and constructs conceptual SolrelorModel.V_AlbVentaLineasLotes values. The second reads the
 * conceptual set Entities.PedidosVentaLineas and constructs store
 * SolrelorModel.Store.PedidosVentaLineas rows. Both queries have the same shape: an inner SELECT
 * renames every column of the source T to an alias, the result is bound as T1, and an outer SELECT
 * VALUE passes those aliases to a type constructor. Neither method takes arguments or touches a
 * field, so they share no state, can run in any order, and build a new string on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Common;
    
    /// <summary>
    /// The class representing the mapping views created by Entity Framework's compiler from the metadata artifacts.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the pair for Entities.V_AlbVentaLineasLotes. The text has no WHERE and no join,
        /// so each row of the store set yields exactly one entity. For example, column T.Serie is
        /// renamed to the alias [V_AlbVentaLineasLotes.Serie] in the inner query and read back as
        /// the third constructor argument T1.[V_AlbVentaLineasLotes.Serie]. A column added to the
        /// entity type needs both a new alias and a new argument in the matching position.
        /// </summary>
        private KeyValuePair<string, string> GetView1155()
        {
            // The number passed is only the builder's starting capacity. If the appended text is
            // longer, StringBuilder grows on its own, so the returned string does not depend on
            // this value.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5437);
            // The text is split across appends and literals at arbitrary points, even in the
            // middle of identifiers such as "SolrelorModel" and ".V_AlbVentaLineasLotes"; only the
            // joined string matters, so any edit must keep the concatenation character-exact.
            builder.Append("\r\n" +
"    SELECT VALUE -- Constructing V_AlbVentaLineasLotes\r\n" +
"        [SolrelorModel");
            // The arguments of the constructor are positional: their order must match the order of
            // the properties of the SolrelorModel.V_AlbVentaLineasLotes entity type, 43 values
            // here, one for each alias produced in the inner SELECT below.
            builder.Append(".V_AlbVentaLineasLotes](T1.[V_AlbVentaLineasLotes.Id_alb_venta], T1.[V_AlbVentaLineasLote" +
"s.Id_Alb_venta_lineas], T1.[V_AlbVentaLineasLotes.Serie], T1.[V_AlbVenta" +
"LineasLotes.Numero], T1.[V_AlbVentaLineasLotes.Fecha], T1.[V_AlbVentaLin" +
"easLotes.Codigo_cliente], T1.[V_AlbVentaLineasLotes.NombreCompleto], T1" +
".[V_AlbVentaLineasLotes.Linea], T1.[V_AlbVentaLineasLotes.Fk_articulo], " +
"T1.[V_AlbVentaLineasLotes.Articulo_descripcion], T1.[V_AlbVentaLineasLot" +
"es.Cantidad], T1.[V_AlbVentaLineasLotes.Peso_neto_Kg], T1.[V_AlbVentaLin" +
"easLotes.Litros], T1.[V_AlbVentaLineasLotes.Aux_codigo], T1.[V_AlbVentaL" +
"ineasLotes.Fk_articulo_tipo], T1.[V_AlbVentaLineasLotes.Fk_articulo_agru" +
"pacion], T1.[V_AlbVentaLineasLotes.Capacidad], T1.[V_AlbVentaLineasLotes" +
".Desc_art_agrupacion], T1.[V_AlbVentaLineasLotes.Fito_categoria], T1.[V_");
            builder.Append("AlbVentaLineasLotes.Fito_registro], T1.[V_AlbVentaLineasLotes.Fk_codigo_arancelario]" +
", T1.[V_AlbVentaLineasLotes.Desc_codigo_arancelario], T1.[V_AlbVentaLine" +
"asLotes.Fk_color], T1.[V_AlbVentaLineasLotes.Desc_color], T1.[V_AlbVenta" +
"LineasLotes.Desc_unidad], T1.[V_AlbVentaLineasLotes.Grado_alcoholico], T" +
"1.[V_AlbVentaLineasLotes.EsFitosanitario], T1.[V_AlbVentaLineasLotes.Des" +
"c_do], T1.[V_AlbVentaLineasLotes.Fk_do], T1.[V_AlbVentaLineasLotes.Artic" +
"ulo_peso_neto], T1.[V_AlbVentaLineasLotes.Tags_articulo], T1.[V_AlbVenta" +
"LineasLotes.Cliente_interno], T1.[V_AlbVentaLineasLotes.Tipo_formato], T" +
"1.[V_AlbVentaLineasLotes.Id_alb_venta_lineas_lotes], T1.[V_AlbVentaLinea" +
"sLotes.fk_Id_linea], T1.[V_AlbVentaLineasLotes.Almacen], T1.[V_AlbVentaL" +
"ineasLotes.Lote], T1.[V_AlbVentaLineasLotes.Lote_etiqueta], T1.[V_AlbVen" +
"taLineasLotes.Precio_coste_lote], T1.[V_AlbVentaLineasLotes.Desc_almacen" +
"], T1.[V_AlbVentaLineasLotes.Añada], T1.[V_AlbVentaLineasLotes.Fecha_cad" +
"ucidad], T1.[V_AlbVentaLineasLotes.Fecha_consumo_preferente], T1.[V_AlbV" +
"entaLineasLotes.Fk_centro], T1.[V_AlbVentaLineasLotes.Desc_centro], T1.[" +
"V_AlbVentaLineasLotes.Representante1])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.Id_alb_venta AS [");
            // Each alias has the form "V_AlbVentaLineasLotes.<column>" and is written in square
            // brackets. The brackets are Entity SQL's escape for identifiers, so the dot is read
            // as part of one name and not as member access. An alias written here must match its
            // T1 reference in the constructor character for character.
            builder.Append("V_AlbVentaLineasLotes.Id_alb_venta], \r\n" +
"            T.Id_Alb_venta_lineas AS [V_A" +
"lbVentaLineasLotes.Id_Alb_venta_lineas], \r\n" +
"            T.Serie AS [V_AlbVentaLin" +
"easLotes.Serie], \r\n" +
"            T.Numero AS [V_AlbVentaLineasLotes.Numero], \r\n" +
"   " +
"         T.Fecha AS [V_AlbVentaLineasLotes.Fecha], \r\n" +
"            T.Codigo_client" +
"e AS [V_AlbVentaLineasLotes.Codigo_cliente], \r\n" +
"            T.NombreCompleto AS [" +
"V_AlbVentaLineasLotes.NombreCompleto], \r\n" +
"            T.Linea AS [V_AlbVentaLinea" +
"sLotes.Linea], \r\n" +
"            T.Fk_articulo AS [V_AlbVentaLineasLotes.Fk_articulo" +
"], \r\n" +
"            T.Articulo_descripcion AS [V_AlbVentaLineasLotes.Articulo_descr" +
"ipcion], \r\n" +
"            T.Cantidad AS [V_AlbVentaLineasLotes.Cantidad], \r\n" +
"       " +
"     T.Peso_neto_Kg AS [V_AlbVentaLineasLotes.Peso_neto_Kg], \r\n" +
"            T.Lit" +
"ros AS [V_AlbVentaLineasLotes.Litros], \r\n" +
"            T.Aux_codigo AS [V_AlbVenta" +
"LineasLotes.Aux_codigo], \r\n" +
"            T.Fk_articulo_tipo AS [V_AlbVentaLineasLo" +
"tes.Fk_articulo_tipo], \r\n" +
"            T.Fk_articulo_agrupacion AS [V_AlbVentaLine" +
"asLotes.Fk_articulo_agrupacion], \r\n" +
"            T.Capacidad AS [V_AlbVentaLineasL" +
"otes.Capacidad], \r\n" +
"            T.Desc_art_agrupacion AS [V_AlbVentaLineasLotes.D" +
"esc_art_agrupacion], \r\n" +
"            T.Fito_categoria AS [V_AlbVentaLineasLotes.Fi" +
"to_categoria], \r\n" +
"            T.Fito_registro AS [V_AlbVentaLineasLotes.Fito_regi" +
"stro], \r\n" +
"            T.Fk_codigo_arancelario AS [V_AlbVentaLineasLotes.Fk_codigo" +
"_arancelario], \r\n" +
"            T.Desc_codigo_arancelario AS [V_AlbVentaLineasLotes");
            // Only the column Añada is also bracketed on the source side, as T.[Añada], which
            // escapes that identifier as well as its alias. The remaining source columns are plain
            // identifiers. Changing a column name means editing both the T side here and the
            // alias, which appears twice: once here and once in the constructor.
            builder.Append(".Desc_codigo_arancelario], \r\n" +
"            T.Fk_color AS [V_AlbVentaLineasLotes.Fk" +
"_color], \r\n" +
"            T.Desc_color AS [V_AlbVentaLineasLotes.Desc_color], \r\n" +
"   " +
"         T.Desc_unidad AS [V_AlbVentaLineasLotes.Desc_unidad], \r\n" +
"            T.G" +
"rado_alcoholico AS [V_AlbVentaLineasLotes.Grado_alcoholico], \r\n" +
"            T.EsF" +
"itosanitario AS [V_AlbVentaLineasLotes.EsFitosanitario], \r\n" +
"            T.Desc_do" +
" AS [V_AlbVentaLineasLotes.Desc_do], \r\n" +
"            T.Fk_do AS [V_AlbVentaLineasL" +
"otes.Fk_do], \r\n" +
"            T.Articulo_peso_neto AS [V_AlbVentaLineasLotes.Articu" +
"lo_peso_neto], \r\n" +
"            T.Tags_articulo AS [V_AlbVentaLineasLotes.Tags_arti" +
"culo], \r\n" +
"            T.Cliente_interno AS [V_AlbVentaLineasLotes.Cliente_interno" +
"], \r\n" +
"            T.Tipo_formato AS [V_AlbVentaLineasLotes.Tipo_formato], \r\n" +
"     " +
"       T.Id_alb_venta_lineas_lotes AS [V_AlbVentaLineasLotes.Id_alb_venta_lineas" +
"_lotes], \r\n" +
"            T.fk_Id_linea AS [V_AlbVentaLineasLotes.fk_Id_linea], \r\n" +
" " +
"           T.Almacen AS [V_AlbVentaLineasLotes.Almacen], \r\n" +
"            T.Lote AS" +
" [V_AlbVentaLineasLotes.Lote], \r\n" +
"            T.Lote_etiqueta AS [V_AlbVentaLinea" +
"sLotes.Lote_etiqueta], \r\n" +
"            T.Precio_coste_lote AS [V_AlbVentaLineasLot" +
"es.Precio_coste_lote], \r\n" +
"            T.Desc_almacen AS [V_AlbVentaLineasLotes.De" +
"sc_almacen], \r\n" +
"            T.[Añada] AS [V_AlbVentaLineasLotes.Añada], \r\n" +
"       " +
"     T.Fecha_caducidad AS [V_AlbVentaLineasLotes.Fecha_caducidad], \r\n" +
"           " +
" T.Fecha_consumo_preferente AS [V_AlbVentaLineasLotes.Fecha_consumo_preferente]," +
" \r\n" +
"            T.Fk_centro AS [V_AlbVentaLineasLotes.Fk_centro], \r\n" +
"            T");
            // Every row also gets the constant True in the column _from0. The constructor
            // arguments never reference _from0, so it does not change the values built. The source
            // is the store set named in the FROM clause, and the closing ") AS T1" binds the name
            // that every constructor argument uses.
            builder.Append(".Desc_centro AS [V_AlbVentaLineasLotes.Desc_centro], \r\n" +
"            T.Representan" +
"te1 AS [V_AlbVentaLineasLotes.Representante1], \r\n" +
"            True AS _from0\r\n" +
"   " +
"     FROM SolrelorModelStoreContainer.V_AlbVentaLineasLotes AS T\r\n" +
"    ) AS T1");
            // ToString is called once, after all appends, so the value holds the whole query. The
            // key is the conceptual set Entities.V_AlbVentaLineasLotes, while the query itself
            // reads the store container set. The key names the set the view produces, not the set
            // it reads.
            return new KeyValuePair<string, string>("Entities.V_AlbVentaLineasLotes", builder.ToString());
        }
        /// <summary>
        /// Builds the update view for the store entity set
        /// SolrelorModelStoreContainer.PedidosVentaLineas, so the direction is the reverse of the
        /// method above: the source is the conceptual set Entities.PedidosVentaLineas, and the
        /// result constructs the store type SolrelorModel.Store.PedidosVentaLineas.
        /// </summary>
        private KeyValuePair<string, string> GetView1156()
        {
            // This is the starting capacity of the builder, as in the method above. Text longer
            // than this makes the builder grow and does not change the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(12167);
            // "-- Constructing PedidosVentaLineas" is a line comment inside the Entity SQL text,
            // and it lasts until the next "\r\n". Removing that line break would turn the type
            // name and the whole constructor call into part of the comment. The type name
            // SolrelorModel.Store.PedidosVentaLineas is itself split between this literal and the
            // next append.
            builder.Append("\r\n" +
"    SELECT VALUE -- Constructing PedidosVentaLineas\r\n" +
"        [SolrelorModel.St");
            // The constructor takes 107 arguments across this append and the next, and their
            // positions follow the properties of the store type. The aliases use two spellings
            // that must match their definitions below exactly. Most are bracketed dotted names
            // such as [PedidosVentaLineas.Fk_centro]. Sixteen are plain underscore names such as
            // PedidosVentaLineas_Fecha, which comes from "T.Fecha AS PedidosVentaLineas_Fecha" and
            // is the third argument.
            builder.Append("ore.PedidosVentaLineas](T1.[PedidosVentaLineas.Fk_centro], T1.[PedidosVentaLinea" +
"s.Desc_centro], T1.PedidosVentaLineas_Fecha, T1.[PedidosVentaLineas.Codi" +
"go_cliente], T1.PedidosVentaLineas_NombreCompleto, T1.PedidosVentaLineas" +
"_Representante1, T1.[PedidosVentaLineas.Nombre_representante1], T1.Pedid" +
"osVentaLineas_Representante2, T1.[PedidosVentaLineas.Nombre_representant" +
"e2], T1.PedidosVentaLineas_Id, T1.[PedidosVentaLineas.Fk_ficha_tecnica]," +
" T1.PedidosVentaLineas_Serie, T1.[PedidosVentaLineas.Fecha_creacion], T1" +
".PedidosVentaLineas_Numero, T1.PedidosVentaLineas_Linea, T1.[PedidosVent" +
"aLineas.Fk_articulo], T1.[PedidosVentaLineas.Articulo_descripcion], T1.[" +
"PedidosVentaLineas.Precio_tarifa], T1.[PedidosVentaLineas.Precio_con_dto" +
"s_linea], T1.[PedidosVentaLineas.No_inventariable], T1.[PedidosVentaLinea" +
"s.Fk_articulo_kit], T1.[PedidosVentaLineas.Linea_kit], T1.[PedidosVentaLi" +
"neas.Precio_coste_articulo], T1.[PedidosVentaLineas.Precio_bruto], T1.[Pe" +
"didosVentaLineas.Precio_neto], T1.PedidosVentaLineas_Bultos, T1.PedidosVe" +
"ntaLineas_Cantidad, T1.[PedidosVentaLineas.Importe_bruto], T1.[PedidosVen" +
"taLineas.Imp_dto_pp], T1.[PedidosVentaLineas.Imp_dto_esp], T1.[PedidosVen" +
"taLineas.Tipo_calculo_dto1], T1.[PedidosVentaLineas.Valor_dto1], T1.[Pedi" +
"dosVentaLineas.Importe_dto1], T1.[PedidosVentaLineas.Tipo_calculo_dto2], " +
"T1.[PedidosVentaLineas.Aplicacion_dto2], T1.[PedidosVentaLineas.Valor_dto" +
"2], T1.[PedidosVentaLineas.Importe_dto2], T1.[PedidosVentaLineas.Tipo_cal" +
"culo_comisiones], T1.[PedidosVentaLineas.Valor_comision1], T1.[PedidosVen" +
"taLineas.Importe_comision1], T1.[PedidosVentaLineas.Valor_comision2], T1." +
"[PedidosVentaLineas.Importe_comision2], T1.[PedidosVentaLineas.Importe_ba" +
"se], T1.[PedidosVentaLineas.Importe_base_incrementado], T1.[PedidosVentaL" +
"ineas.Valor_iva], T1.[PedidosVentaLineas.Importe_iva], T1.[PedidosVentaLi" +
"neas.Valor_recargo], T1.[PedidosVentaLineas.Importe_recargo], T1.[Pedidos" +
"VentaLineas.Valor_irpf], T1.[PedidosVentaLineas.Importe_irpf], T1.[Pedido" +
"sVentaLineas.Importe_otros_impuestos], T1.[PedidosVentaLineas.Importe_tot" +
"al_linea], T1.[PedidosVentaLineas.Centro_analitico1], T1.[PedidosVentaLin" +
"eas.Centro_analitico2], T1.[PedidosVentaLineas.Codigo_iva], T1.[PedidosVe" +
"ntaLineas.Aplicacion_irpf], T1.[PedidosVentaLineas.Tipo_doc_asociado], T1" +
".[PedidosVentaLineas.Serie_doc_asociado], T1.[PedidosVentaLineas.Numero_d" +
"oc_asociado], T1.[PedidosVentaLineas.Id_doc_asociado], T1.[PedidosVentaLi" +
"neas.Cantidad_anulada], T1.[PedidosVentaLineas.Anular_restante], T1.Pedid" +
"osVentaLineas_Observaciones, T1.[PedidosVentaLineas.Observaciones_interna" +
"s], T1.PedidosVentaLineas_Orden, T1.[PedidosVentaLineas.Peso_bruto], T1.[" +
"PedidosVentaLineas.Peso_neto], T1.[PedidosVentaLineas.Descripcion_dto1], " +
"T1.[PedidosVentaLineas.Descripcion_dto2], T1.PedidosVentaLineas_Promocion" +
", T1.PedidosVentaLineas_PVP, T1.[PedidosVentaLineas.Importe_impuestos_inc" +
"luidos], T1.[PedidosVentaLineas.Importe_neto], T1.[PedidosVentaLineas.Fk_" +
"expediente], T1.[PedidosVentaLineas.Serie_expediente], T1.PedidosVentaLin" +
"eas_Capacidad, T1.[PedidosVentaLineas.Numero_expediente], T1.[PedidosVent" +
"aLineas.Tarifa_iva_incluido], T1.[PedidosVentaLineas.Num_pales], T1.[Pedi" +
"dosVentaLineas.Num_pisos_pale], T1.[PedidosVentaLineas.Fk_codigo_arancela" +
"rio], T1.[PedidosVentaLineas.Desc_codigo_arancelario], T1.[PedidosVentaLi" +
"neas.Fk_color], T1.[PedidosVentaLineas.Desc_color], T1.[PedidosVentaLinea" +
"s.Grado_alcoholico], T1.[PedidosVentaLineas.Aux_codigo], T1.[PedidosVenta" +
"Lineas.Fk_articulo_tipo], T1.[PedidosVentaLineas.Fk_articulo_agrupacion],");
            // After the final argument and the closing ")", the inner SELECT begins. Its source is
            // the conceptual set Entities.PedidosVentaLineas, and it has no filter, so each entity
            // in that set produces one store row. For example, T.Id becomes PedidosVentaLineas_Id
            // and is read back as the tenth constructor argument. The column
            // No_mostrar_añada_en_docs is bracketed on both the source side and the alias side.
            builder.Append(" T1.[PedidosVentaLineas.Desc_art_agrupacion], T1.[PedidosVentaLineas.Fecha_doc_aso" +
"ciado], T1.[PedidosVentaLineas.Desc_articulo_traduccion], T1.[PedidosVent" +
"aLineas.Ref_articulo_persona], T1.[PedidosVentaLineas.Desc_ref_articulo_p" +
"ersona], T1.[PedidosVentaLineas.Desc_unidad_breve], T1.[PedidosVentaLinea" +
"s.Desc_do], T1.[PedidosVentaLineas.Fk_do], T1.PedidosVentaLineas_Referenc" +
"ia, T1.[PedidosVentaLineas.Descripcion_FT], T1.[PedidosVentaLineas.Expedi" +
"ente_serie], T1.[PedidosVentaLineas.Expediente_numero], T1.[PedidosVentaL" +
"ineas.Fecha_prevista_entrega], T1.[PedidosVentaLineas.Fecha_produccion], " +
"T1.[PedidosVentaLineas.Obs_cabecera], T1.[PedidosVentaLineas.Op_relaciona" +
"da], T1.[PedidosVentaLineas.No_imprimir_caducidad_docs], T1.[PedidosVenta" +
"Lineas.No_mostrar_añada_en_docs], T1.[PedidosVentaLineas.Estado_asociado]" +
")\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.Fk_centro AS [PedidosVentaLineas.Fk_cent" +
"ro], \r\n" +
"            T.Desc_centro AS [PedidosVentaLineas.Desc_centro], \r\n" +
"        " +
"    T.Fecha AS PedidosVentaLineas_Fecha, \r\n" +
"            T.Codigo_cliente AS [Pedi" +
"dosVentaLineas.Codigo_cliente], \r\n" +
"            T.NombreCompleto AS PedidosVentaLi" +
"neas_NombreCompleto, \r\n" +
"            T.Representante1 AS PedidosVentaLineas_Repres" +
"entante1, \r\n" +
"            T.Nombre_representante1 AS [PedidosVentaLineas.Nombre_re" +
"presentante1], \r\n" +
"            T.Representante2 AS PedidosVentaLineas_Representant" +
"e2, \r\n" +
"            T.Nombre_representante2 AS [PedidosVentaLineas.Nombre_represen" +
"tante2], \r\n" +
"            T.Id AS PedidosVentaLineas_Id, \r\n" +
"            T.Fk_ficha_t" +
"ecnica AS [PedidosVentaLineas.Fk_ficha_tecnica], \r\n" +
"            T.Serie AS Pedido" +
"sVentaLineas_Serie, \r\n" +
"            T.Fecha_creacion AS [PedidosVentaLineas.Fecha_" +
"creacion], \r\n" +
"            T.Numero AS PedidosVentaLineas_Numero, \r\n" +
"            T." +
"Linea AS PedidosVentaLineas_Linea, \r\n" +
"            T.Fk_articulo AS [PedidosVentaL" +
"ineas.Fk_articulo], \r\n" +
"            T.Articulo_descripcion AS [PedidosVentaLineas." +
"Articulo_descripcion], \r\n" +
"            T.Precio_tarifa AS [PedidosVentaLineas.Prec" +
"io_tarifa], \r\n" +
"            T.Precio_con_dtos_linea AS [PedidosVentaLineas.Precio_" +
"con_dtos_linea], \r\n" +
"            T.No_inventariable AS [PedidosVentaLineas.No_inve" +
"ntariable], \r\n" +
"            T.Fk_articulo_kit AS [PedidosVentaLineas.Fk_articulo_k" +
"it], \r\n" +
"            T.Linea_kit AS [PedidosVentaLineas.Linea_kit], \r\n" +
"            " +
"T.Precio_coste_articulo AS [PedidosVentaLineas.Precio_coste_articulo], \r\n" +
"       " +
"     T.Precio_bruto AS [PedidosVentaLineas.Precio_bruto], \r\n" +
"            T.Precio" +
"_neto AS [PedidosVentaLineas.Precio_neto], \r\n" +
"            T.Bultos AS PedidosVent" +
"aLineas_Bultos, \r\n" +
"            T.Cantidad AS PedidosVentaLineas_Cantidad, \r\n" +
"     " +
"       T.Importe_bruto AS [PedidosVentaLineas.Importe_bruto], \r\n" +
"            T.Im" +
"p_dto_pp AS [PedidosVentaLineas.Imp_dto_pp], \r\n" +
"            T.Imp_dto_esp AS [Ped" +
"idosVentaLineas.Imp_dto_esp], \r\n" +
"            T.Tipo_calculo_dto1 AS [PedidosVenta" +
"Lineas.Tipo_calculo_dto1], \r\n" +
"            T.Valor_dto1 AS [PedidosVentaLineas.Val" +
"or_dto1], \r\n" +
"            T.Importe_dto1 AS [PedidosVentaLineas.Importe_dto1], \r\n" +
" " +
"           T.Tipo_calculo_dto2 AS [PedidosVentaLineas.Tipo_calculo_dto2], \r\n" +
"    " +
"        T.Aplicacion_dto2 AS [PedidosVentaLineas.Aplicacion_dto2], \r\n" +
"           " +
" T.Valor_dto2 AS [PedidosVentaLineas.Valor_dto2], \r\n" +
"            T.Importe_dto2 A" +
"S [PedidosVentaLineas.Importe_dto2], \r\n" +
"            T.Tipo_calculo_comisiones AS " +
"[PedidosVentaLineas.Tipo_calculo_comisiones], \r\n" +
"            T.Valor_comision1 AS" +
" [PedidosVentaLineas.Valor_comision1], \r\n" +
"            T.Importe_comision1 AS [Ped" +
"idosVentaLineas.Importe_comision1], \r\n" +
"            T.Valor_comision2 AS [PedidosV" +
"entaLineas.Valor_comision2], \r\n" +
"            T.Importe_comision2 AS [PedidosVentaL" +
"ineas.Importe_comision2], \r\n" +
"            T.Importe_base AS [PedidosVentaLineas.Im" +
"porte_base], \r\n" +
"            T.Importe_base_incrementado AS [PedidosVentaLineas.Im" +
"porte_base_incrementado], \r\n" +
"            T.Valor_iva AS [PedidosVentaLineas.Valor" +
"_iva], \r\n" +
"            T.Importe_iva AS [PedidosVentaLineas.Importe_iva], \r\n" +
"      " +
"      T.Valor_recargo AS [PedidosVentaLineas.Valor_recargo], \r\n" +
"            T.Imp" +
"orte_recargo AS [PedidosVentaLineas.Importe_recargo], \r\n" +
"            T.Valor_irpf" +
" AS [PedidosVentaLineas.Valor_irpf], \r\n" +
"            T.Importe_irpf AS [PedidosVen" +
"taLineas.Importe_irpf], \r\n" +
"            T.Importe_otros_impuestos AS [PedidosVenta" +
"Lineas.Importe_otros_impuestos], \r\n" +
"            T.Importe_total_linea AS [Pedidos" +
"VentaLineas.Importe_total_linea], \r\n" +
"            T.Centro_analitico1 AS [PedidosV" +
"entaLineas.Centro_analitico1], \r\n" +
"            T.Centro_analitico2 AS [PedidosVent" +
"aLineas.Centro_analitico2], \r\n" +
"            T.Codigo_iva AS [PedidosVentaLineas.Co" +
"digo_iva], \r\n" +
"            T.Aplicacion_irpf AS [PedidosVentaLineas.Aplicacion_irp" +
"f], \r\n" +
"            T.Tipo_doc_asociado AS [PedidosVentaLineas.Tipo_doc_asociado]," +
" \r\n" +
"            T.Serie_doc_asociado AS [PedidosVentaLineas.Serie_doc_asociado], " +
"\r\n" +
"            T.Numero_doc_asociado AS [PedidosVentaLineas.Numero_doc_asociado]," +
" \r\n" +
"            T.Id_doc_asociado AS [PedidosVentaLineas.Id_doc_asociado], \r\n" +
" " +
"           T.Cantidad_anulada AS [PedidosVentaLineas.Cantidad_anulada], \r\n" +
"   " +
"         T.Anular_restante AS [PedidosVentaLineas.Anular_restante], \r\n" +
"            T.Ob" +
"servaciones AS PedidosVentaLineas_Observaciones, \r\n" +
"            T.Observaciones_i" +
"nternas AS [PedidosVentaLineas.Observaciones_internas], \r\n" +
"            T.Orden AS" +
" PedidosVentaLineas_Orden, \r\n" +
"            T.Peso_bruto AS [PedidosVentaLineas.Pes" +
"o_bruto], \r\n" +
"            T.Peso_neto AS [PedidosVentaLineas.Peso_neto], \r\n" +
"       " +
"     T.Descripcion_dto1 AS [PedidosVentaLineas.Descripcion_dto1], \r\n" +
"          " +
"  T.Descripcion_dto2 AS [PedidosVentaLineas.Descripcion_dto2], \r\n" +
"            T.Pro" +
"mocion AS PedidosVentaLineas_Promocion, \r\n" +
"            T.PVP AS PedidosVentaLinea" +
"s_PVP, \r\n" +
"            T.Importe_impuestos_incluidos AS [PedidosVentaLineas.Import" +
"e_impuestos_incluidos], \r\n" +
"            T.Importe_neto AS [PedidosVentaLineas.Impo" +
"rte_neto], \r\n" +
"            T.Fk_expediente AS [PedidosVentaLineas.Fk_expediente], " +
"\r\n" +
"            T.Serie_expediente AS [PedidosVentaLineas.Serie_expediente], \r" +
"\n" +
"            T.Capacidad AS PedidosVentaLineas_Capacidad, \r\n" +
"            T.Numero_exp" +
"ediente AS [PedidosVentaLineas.Numero_expediente], \r\n" +
"            T.Tarifa_iva_in" +
"cluido AS [PedidosVentaLineas.Tarifa_iva_incluido], \r\n" +
"            T.Num_pales AS" +
" [PedidosVentaLineas.Num_pales], \r\n" +
"            T.Num_pisos_pale AS [PedidosVenta" +
"Lineas.Num_pisos_pale], \r\n" +
"            T.Fk_codigo_arancelario AS [PedidosVentaLi" +
"neas.Fk_codigo_arancelario], \r\n" +
"            T.Desc_codigo_arancelario AS [Pedidos" +
"VentaLineas.Desc_codigo_arancelario], \r\n" +
"            T.Fk_color AS [PedidosVentaL" +
"ineas.Fk_color], \r\n" +
"            T.Desc_color AS [PedidosVentaLineas.Desc_color], " +
"\r\n" +
"            T.Grado_alcoholico AS [PedidosVentaLineas.Grado_alcoholico], \r" +
"\n" +
"            T.Aux_codigo AS [PedidosVentaLineas.Aux_codigo], \r\n" +
"            T.Fk_art" +
"iculo_tipo AS [PedidosVentaLineas.Fk_articulo_tipo], \r\n" +
"            T.Fk_articulo" +
"_agrupacion AS [PedidosVentaLineas.Fk_articulo_agrupacion], \r\n" +
"            T.Desc" +
"_art_agrupacion AS [PedidosVentaLineas.Desc_art_agrupacion], \r\n" +
"            T.Fec" +
"ha_doc_asociado AS [PedidosVentaLineas.Fecha_doc_asociado], \r\n" +
"            T.Desc" +
"_articulo_traduccion AS [PedidosVentaLineas.Desc_articulo_traduccion], \r\n" +
"       " +
"     T.Ref_articulo_persona AS [PedidosVentaLineas.Ref_articulo_persona], \r\n" +
"    " +
"        T.Desc_ref_articulo_persona AS [PedidosVentaLineas.Desc_ref_articulo_per" +
"sona], \r\n" +
"            T.Desc_unidad_breve AS [PedidosVentaLineas.Desc_unidad_brev" +
"e], \r\n" +
"            T.Desc_do AS [PedidosVentaLineas.Desc_do], \r\n" +
"            T.Fk_" +
"do AS [PedidosVentaLineas.Fk_do], \r\n" +
"            T.Referencia AS PedidosVentaLine" +
"as_Referencia, \r\n" +
"            T.Descripcion_FT AS [PedidosVentaLineas.Descripcion" +
"_FT], \r\n" +
"            T.Expediente_serie AS [PedidosVentaLineas.Expediente_serie]," +
" \r\n" +
"            T.Expediente_numero AS [PedidosVentaLineas.Expediente_numero], \r\n" +
"" +
"            T.Fecha_prevista_entrega AS [PedidosVentaLineas.Fecha_prevista_entre" +
"ga], \r\n" +
"            T.Fecha_produccion AS [PedidosVentaLineas.Fecha_produccion], " +
"\r\n" +
"            T.Obs_cabecera AS [PedidosVentaLineas.Obs_cabecera], \r\n" +
"        " +
"    T.Op_relacionada AS [PedidosVentaLineas.Op_relacionada], \r\n" +
"            T.No_imp" +
"rimir_caducidad_docs AS [PedidosVentaLineas.No_imprimir_caducidad_docs], \r\n" +
"     " +
"       T.[No_mostrar_añada_en_docs] AS [PedidosVentaLineas.No_mostrar_añada_en_d" +
"ocs], \r\n" +
"            T.Estado_asociado AS [PedidosVentaLineas.Estado_asociado], \r" +
"\n" +
"            True AS _from0\r\n" +
"        FROM Entities.PedidosVentaLineas AS T\r\n" +
"    ) AS T1");
            // Unlike the first method, the key here is the store set
            // SolrelorModelStoreContainer.PedidosVentaLineas, the set whose rows this text
            // constructs. The value is the full query, produced once after all appends.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.PedidosVentaLineas", builder.ToString());
        }
    }
}
