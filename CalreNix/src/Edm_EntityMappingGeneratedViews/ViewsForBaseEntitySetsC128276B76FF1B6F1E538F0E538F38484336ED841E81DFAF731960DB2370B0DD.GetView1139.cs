/*
 * Supplies Entity Framework with a mapping view, written in Entity SQL, that says how to build
 * each PedidosVentaLinea entity from the rows of the store-side PedidosVentaLineas set. The one
 * method assembles the query text piece by piece in a StringBuilder and returns it paired with the
 * name of the conceptual entity set that the view fills. Inside the query, an inner SELECT renames
 * every store column to an alias, and an outer SELECT VALUE passes those aliases, by position,
 * into the entity type's constructor. The class derives from EntityViewContainer, the base type
 * Entity Framework uses to hold such views, and this method keeps no state of its own.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Takes no input and reads no fields, so every call builds a new builder and string and
        /// returns text identical to the last; the pair is the entity set name followed by the
        /// Entity SQL text that populates it.
        /// </summary>
        private KeyValuePair<string, string> GetView1139()
        {
            // The capacity is only a starting size for the buffer: if the appended text turns out
            // longer, the builder grows on its own, so adding or removing columns below never
            // needs this number changed for the query to stay correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(11965);
            // Line breaks and indentation throughout are whitespace to the Entity SQL parser, so
            // this leading break and the spacing of later lines only shape how the text reads and
            // can change without changing the query.
            builder.Append("\r\n");
            // The "--" starts an Entity SQL comment that runs to the end of the line, so the line
            // break closing this string is required; without it the constructor on the next line
            // would be swallowed into the comment and the view would construct nothing.
            builder.Append("    SELECT VALUE -- Constructing PedidosVentaLineas\r\n");
            // The arguments of the type constructor are positional: each value fills the entity
            // property at the same place in the type's property order, so swapping two names here
            // sends one column's data into another property even though every name still resolves.
            // Each T1 name must also match, character for character, an alias defined in the inner
            // SELECT below; a name that is missing there makes the query fail to resolve. Names
            // holding a dot are wrapped in brackets, and the others use the underscore form.
            builder.Append("        [SolrelorModel.PedidosVentaLinea](T1.PedidosVentaLinea_Fecha, T1." +
                    "[PedidosVentaLinea.Codigo_cliente], T1.PedidosVentaLinea_NombreComple" +
                    "to, T1.PedidosVentaLinea_Id, T1.[PedidosVentaLinea.Fk_ficha_tecnica], " +
                    "T1.PedidosVentaLinea_Serie, T1.PedidosVentaLinea_Numero, T1.PedidosVen" +
                    "taLinea_Linea, T1.[PedidosVentaLinea.Fk_articulo], T1.[PedidosVentaLin" +
                    "ea.Articulo_descripcion], T1.[PedidosVentaLinea.Precio_tarifa], T1.[Pe" +
                    "didosVentaLinea.Precio_con_dtos_linea], T1.[PedidosVentaLinea.No_inven" +
                    "tariable], T1.[PedidosVentaLinea.Fk_articulo_kit], T1.[PedidosVentaLin" +
                    "ea.Linea_kit], T1.[PedidosVentaLinea.Precio_coste_articulo], T1.[Pedid" +
                    "osVentaLinea.Precio_bruto], T1.[PedidosVentaLinea.Precio_neto], T1.Ped" +
                    "idosVentaLinea_Bultos, T1.PedidosVentaLinea_Cantidad, T1.[PedidosVenta" +
                    "Linea.Importe_bruto], T1.[PedidosVentaLinea.Imp_dto_pp], T1.[PedidosVen" +
                    "taLinea.Imp_dto_esp], T1.[PedidosVentaLinea.Tipo_calculo_dto1], T1.[Ped" +
                    "idosVentaLinea.Valor_dto1], T1.[PedidosVentaLinea.Importe_dto1], T1.[P" +
                    "edidosVentaLinea.Tipo_calculo_dto2], T1.[PedidosVentaLinea.Aplicacion_d" +
                    "to2], T1.[PedidosVentaLinea.Valor_dto2], T1.[PedidosVentaLinea.Importe_" +
                    "dto2], T1.[PedidosVentaLinea.Tipo_calculo_comisiones], T1.[PedidosVenta" +
                    "Linea.Valor_comision1], T1.[PedidosVentaLinea.Importe_comision1], T1.[" +
                    "PedidosVentaLinea.Valor_comision2], T1.[PedidosVentaLinea.Importe_comis" +
                    "ion2], T1.[PedidosVentaLinea.Importe_base], T1.[PedidosVentaLinea.Valor" +
                    "_iva], T1.[PedidosVentaLinea.Importe_iva], T1.[PedidosVentaLinea.Valor_" +
                    "recargo], T1.[PedidosVentaLinea.Importe_recargo], T1.[PedidosVentaLinea" +
                    ".Valor_irpf], T1.[PedidosVentaLinea.Importe_irpf], T1.[PedidosVentaLine" +
                    "a.Importe_otros_impuestos], T1.[PedidosVentaLinea.Importe_total_linea],"+
                    " T1.[PedidosVentaLinea.Centro_analitico1], T1.[PedidosVentaLinea.Centro" +
                    "_analitico2], T1.[PedidosVentaLinea.Codigo_iva], T1.[PedidosVentaLinea." +
                    "Aplicacion_irpf], T1.[PedidosVentaLinea.Tipo_doc_asociado], T1.[Pedidos" +
                    "VentaLinea.Serie_doc_asociado], T1.[PedidosVentaLinea.Numero_doc_asocia" +
                    "do], T1.[PedidosVentaLinea.Id_doc_asociado], T1.[PedidosVentaLinea.Cant" +
                    "idad_anulada], T1.[PedidosVentaLinea.Anular_restante], T1.PedidosVentaL" +
                    "inea_Observaciones, T1.PedidosVentaLinea_Orden, T1.[PedidosVentaLinea.P" +
                    "eso_bruto], T1.[PedidosVentaLinea.Peso_neto], T1.[PedidosVentaLinea.Des" +
                    "cripcion_dto1], T1.[PedidosVentaLinea.Descripcion_dto2], T1.PedidosVent" +
                    "aLinea_Promocion, T1.PedidosVentaLinea_PVP, T1.[PedidosVentaLinea.Impor" +
                    "te_impuestos_incluidos], T1.[PedidosVentaLinea.Importe_neto], T1.[Pedid" +
                    "osVentaLinea.Fk_expediente], T1.[PedidosVentaLinea.Serie_expediente], T" +
                    "1.PedidosVentaLinea_Capacidad, T1.[PedidosVentaLinea.Numero_expediente]" +
                    ", T1.[PedidosVentaLinea.Tarifa_iva_incluido], T1.[PedidosVentaLinea.Num" +
                    "_pales], T1.[PedidosVentaLinea.Num_pisos_pale], T1.[PedidosVentaLinea.F" +
                    "k_codigo_arancelario], T1.[PedidosVentaLinea.Desc_codigo_arancelario], " +
                    "T1.[PedidosVentaLinea.Fk_color], T1.[PedidosVentaLinea.Desc_color], T1." +
                    "[PedidosVentaLinea.Grado_alcoholico], T1.[PedidosVentaLinea.Aux_codigo]" +
                    ", T1.[PedidosVentaLinea.Fk_articulo_tipo], T1.[PedidosVentaLinea.Fk_art" +
                    "iculo_agrupacion], T1.[PedidosVentaLinea.Desc_art_agrupacion], T1.[Pedi" +
                    "dosVentaLinea.Fecha_doc_asociado], T1.[PedidosVentaLinea.Desc_articulo_" +
                    "traduccion], T1.[PedidosVentaLinea.Ref_articulo_persona], T1.[PedidosVe" +
                    "ntaLinea.Desc_ref_articulo_persona], T1.[PedidosVentaLinea.Desc_unidad_" +
                    "breve], T1.[PedidosVentaLinea.Desc_do], T1.[PedidosVentaLinea.Fk_do], T" +
                    "1.PedidosVentaLinea_Referencia, T1.[PedidosVentaLinea.Descripcion_FT], " +
                    "T1.[PedidosVentaLinea.Expediente_serie], T1.[PedidosVentaLinea.Expedien" +
                    "te_numero], T1.[PedidosVentaLinea.Op_relacionada], T1.PedidosVentaLinea" +
                    "_Representante1, T1.[PedidosVentaLinea.Nombre_representante1], T1.[Pedi" +
                    "dosVentaLinea.No_imprimir_caducidad_docs], T1.PedidosVentaLinea_Represe" +
                    "ntante2, T1.[PedidosVentaLinea.Nombre_representante2], T1.[PedidosVenta" +
                    "Linea.Estado_asociado], T1.[PedidosVentaLinea.Fecha_prevista_entrega], " +
                    "T1.[PedidosVentaLinea.Fecha_produccion], T1.[PedidosVentaLinea.Obs_cabe" +
                    "cera], T1.[PedidosVentaLinea.Fk_centro], T1.[PedidosVentaLinea.Desc_cen" +
                    "tro], T1.[PedidosVentaLinea.Observaciones_internas], T1.[PedidosVentaLi" +
                    "nea.Fecha_creacion], T1.[PedidosVentaLinea.No_mostrar_añada_en_docs], T" +
                    "1.[PedidosVentaLinea.Importe_base_incrementado])\r\n");
            // Opens a subquery; the outer SELECT VALUE reads only from the rows this subquery
            // yields, which are named T1 when the parentheses close at the end of the text.
            builder.Append("    FROM (\r\n");
            // A plain SELECT, not SELECT VALUE, so each row is a record whose fields are named by
            // the AS aliases that follow; those field names are what the constructor above refers
            // to as T1.name.
            builder.Append("        SELECT \r\n");
            // Traced example of the underscore style: the store column Fecha is read as T.Fecha,
            // renamed PedidosVentaLinea_Fecha, and that name is the first constructor argument
            // above, so it fills the type's first property.
            builder.Append("            T.Fecha AS PedidosVentaLinea_Fecha, \r\n");
            // An alias containing a dot needs the brackets, so the whole text counts as one
            // identifier instead of a member access on PedidosVentaLinea; the constructor must
            // write T1.[PedidosVentaLinea.Codigo_cliente] with the same brackets and spelling.
            builder.Append("            T.Codigo_cliente AS [PedidosVentaLinea.Codigo_cliente], \r\n");
            builder.Append("            T.NombreCompleto AS PedidosVentaLinea_NombreCompleto, \r\n");
            // The order of items in this inner list does not matter, because the outer query looks
            // each field up by name; only the order of the constructor arguments above is bound to
            // the entity's properties. Id happens to be fourth in both lists, but moving it here
            // alone would change nothing.
            builder.Append("            T.Id AS PedidosVentaLinea_Id, \r\n");
            // The literal is split with a trailing empty string; the pieces are constants, so they
            // are joined into one string at compile time and the empty piece adds no characters.
            builder.Append("            T.Fk_ficha_tecnica AS [PedidosVentaLinea.Fk_ficha_tecnica], \r\n" +
                    "");
            builder.Append("            T.Serie AS PedidosVentaLinea_Serie, \r\n");
            builder.Append("            T.Numero AS PedidosVentaLinea_Numero, \r\n");
            builder.Append("            T.Linea AS PedidosVentaLinea_Linea, \r\n");
            builder.Append("            T.Fk_articulo AS [PedidosVentaLinea.Fk_articulo], \r\n");
            builder.Append("            T.Articulo_descripcion AS [PedidosVentaLinea.Articulo_descripci" +
                    "on], \r\n");
            builder.Append("            T.Precio_tarifa AS [PedidosVentaLinea.Precio_tarifa], \r\n");
            builder.Append("            T.Precio_con_dtos_linea AS [PedidosVentaLinea.Precio_con_dtos_l" +
                    "inea], \r\n");
            builder.Append("            T.No_inventariable AS [PedidosVentaLinea.No_inventariable], \r\n" +
                    "");
            builder.Append("            T.Fk_articulo_kit AS [PedidosVentaLinea.Fk_articulo_kit], \r\n");
            builder.Append("            T.Linea_kit AS [PedidosVentaLinea.Linea_kit], \r\n");
            builder.Append("            T.Precio_coste_articulo AS [PedidosVentaLinea.Precio_coste_arti" +
                    "culo], \r\n");
            builder.Append("            T.Precio_bruto AS [PedidosVentaLinea.Precio_bruto], \r\n");
            builder.Append("            T.Precio_neto AS [PedidosVentaLinea.Precio_neto], \r\n");
            // Bultos and Cantidad use the underscore alias style while their neighbours use the
            // bracketed dotted style; whichever style an alias has here is the style the
            // constructor must use for it.
            builder.Append("            T.Bultos AS PedidosVentaLinea_Bultos, \r\n");
            builder.Append("            T.Cantidad AS PedidosVentaLinea_Cantidad, \r\n");
            builder.Append("            T.Importe_bruto AS [PedidosVentaLinea.Importe_bruto], \r\n");
            builder.Append("            T.Imp_dto_pp AS [PedidosVentaLinea.Imp_dto_pp], \r\n");
            builder.Append("            T.Imp_dto_esp AS [PedidosVentaLinea.Imp_dto_esp], \r\n");
            builder.Append("            T.Tipo_calculo_dto1 AS [PedidosVentaLinea.Tipo_calculo_dto1], \r\n" +
                    "");
            builder.Append("            T.Valor_dto1 AS [PedidosVentaLinea.Valor_dto1], \r\n");
            builder.Append("            T.Importe_dto1 AS [PedidosVentaLinea.Importe_dto1], \r\n");
            builder.Append("            T.Tipo_calculo_dto2 AS [PedidosVentaLinea.Tipo_calculo_dto2], \r\n" +
                    "");
            builder.Append("            T.Aplicacion_dto2 AS [PedidosVentaLinea.Aplicacion_dto2], \r\n");
            builder.Append("            T.Valor_dto2 AS [PedidosVentaLinea.Valor_dto2], \r\n");
            builder.Append("            T.Importe_dto2 AS [PedidosVentaLinea.Importe_dto2], \r\n");
            builder.Append("            T.Tipo_calculo_comisiones AS [PedidosVentaLinea.Tipo_calculo_com" +
                    "isiones], \r\n");
            builder.Append("            T.Valor_comision1 AS [PedidosVentaLinea.Valor_comision1], \r\n");
            builder.Append("            T.Importe_comision1 AS [PedidosVentaLinea.Importe_comision1], \r" +
                    "\n");
            builder.Append("            T.Valor_comision2 AS [PedidosVentaLinea.Valor_comision2], \r\n");
            builder.Append("            T.Importe_comision2 AS [PedidosVentaLinea.Importe_comision2], \r" +
                    "\n");
            builder.Append("            T.Importe_base AS [PedidosVentaLinea.Importe_base], \r\n");
            builder.Append("            T.Valor_iva AS [PedidosVentaLinea.Valor_iva], \r\n");
            builder.Append("            T.Importe_iva AS [PedidosVentaLinea.Importe_iva], \r\n");
            builder.Append("            T.Valor_recargo AS [PedidosVentaLinea.Valor_recargo], \r\n");
            builder.Append("            T.Importe_recargo AS [PedidosVentaLinea.Importe_recargo], \r\n");
            builder.Append("            T.Valor_irpf AS [PedidosVentaLinea.Valor_irpf], \r\n");
            builder.Append("            T.Importe_irpf AS [PedidosVentaLinea.Importe_irpf], \r\n");
            builder.Append("            T.Importe_otros_impuestos AS [PedidosVentaLinea.Importe_otros_im" +
                    "puestos], \r\n");
            // When a literal is split, the comma separating select items must still land in the
            // text, here in the second piece; if it were lost the two items would run together and
            // the query would fail to parse.
            builder.Append("            T.Importe_total_linea AS [PedidosVentaLinea.Importe_total_linea]" +
                    ", \r\n");
            builder.Append("            T.Centro_analitico1 AS [PedidosVentaLinea.Centro_analitico1], \r" +
                    "\n");
            builder.Append("            T.Centro_analitico2 AS [PedidosVentaLinea.Centro_analitico2], \r" +
                    "\n");
            builder.Append("            T.Codigo_iva AS [PedidosVentaLinea.Codigo_iva], \r\n");
            builder.Append("            T.Aplicacion_irpf AS [PedidosVentaLinea.Aplicacion_irpf], \r\n" +
                    "");
            builder.Append("            T.Tipo_doc_asociado AS [PedidosVentaLinea.Tipo_doc_asociado], \r" +
                    "\n");
            builder.Append("            T.Serie_doc_asociado AS [PedidosVentaLinea.Serie_doc_asociado], " +
                    "\r\n");
            builder.Append("            T.Numero_doc_asociado AS [PedidosVentaLinea.Numero_doc_asociado]" +
                    ", \r\n");
            builder.Append("            T.Id_doc_asociado AS [PedidosVentaLinea.Id_doc_asociado], \r\n");
            builder.Append("            T.Cantidad_anulada AS [PedidosVentaLinea.Cantidad_anulada], \r\n" +
                    "");
            builder.Append("            T.Anular_restante AS [PedidosVentaLinea.Anular_restante], \r\n");
            // Observaciones and Orden again take the underscore form; each alias is unique within
            // the record, and a duplicate alias would make the record type invalid.
            builder.Append("            T.Observaciones AS PedidosVentaLinea_Observaciones, \r\n");
            builder.Append("            T.Orden AS PedidosVentaLinea_Orden, \r\n");
            builder.Append("            T.Peso_bruto AS [PedidosVentaLinea.Peso_bruto], \r\n");
            builder.Append("            T.Peso_neto AS [PedidosVentaLinea.Peso_neto], \r\n");
            builder.Append("            T.Descripcion_dto1 AS [PedidosVentaLinea.Descripcion_dto1], \r\n" +
                    "");
            builder.Append("            T.Descripcion_dto2 AS [PedidosVentaLinea.Descripcion_dto2], \r\n" +
                    "");
            builder.Append("            T.Promocion AS PedidosVentaLinea_Promocion, \r\n");
            // The store column PVP keeps its upper-case spelling in both the column reference and
            // the alias, and the constructor refers to it as T1.PedidosVentaLinea_PVP with the
            // same spelling.
            builder.Append("            T.PVP AS PedidosVentaLinea_PVP, \r\n");
            builder.Append("            T.Importe_impuestos_incluidos AS [PedidosVentaLinea.Importe_imp" +
                    "uestos_incluidos], \r\n");
            builder.Append("            T.Importe_neto AS [PedidosVentaLinea.Importe_neto], \r\n");
            builder.Append("            T.Fk_expediente AS [PedidosVentaLinea.Fk_expediente], \r\n");
            builder.Append("            T.Serie_expediente AS [PedidosVentaLinea.Serie_expediente], \r\n" +
                    "");
            builder.Append("            T.Capacidad AS PedidosVentaLinea_Capacidad, \r\n");
            builder.Append("            T.Numero_expediente AS [PedidosVentaLinea.Numero_expediente], \r" +
                    "\n");
            builder.Append("            T.Tarifa_iva_incluido AS [PedidosVentaLinea.Tarifa_iva_incluido]" +
                    ", \r\n");
            builder.Append("            T.Num_pales AS [PedidosVentaLinea.Num_pales], \r\n");
            builder.Append("            T.Num_pisos_pale AS [PedidosVentaLinea.Num_pisos_pale], \r\n");
            builder.Append("            T.Fk_codigo_arancelario AS [PedidosVentaLinea.Fk_codigo_arancelar" +
                    "io], \r\n");
            builder.Append("            T.Desc_codigo_arancelario AS [PedidosVentaLinea.Desc_codigo_aran" +
                    "celario], \r\n");
            builder.Append("            T.Fk_color AS [PedidosVentaLinea.Fk_color], \r\n");
            builder.Append("            T.Desc_color AS [PedidosVentaLinea.Desc_color], \r\n");
            builder.Append("            T.Grado_alcoholico AS [PedidosVentaLinea.Grado_alcoholico], \r\n" +
                    "");
            builder.Append("            T.Aux_codigo AS [PedidosVentaLinea.Aux_codigo], \r\n");
            builder.Append("            T.Fk_articulo_tipo AS [PedidosVentaLinea.Fk_articulo_tipo], \r\n" +
                    "");
            builder.Append("            T.Fk_articulo_agrupacion AS [PedidosVentaLinea.Fk_articulo_agru" +
                    "pacion], \r\n");
            builder.Append("            T.Desc_art_agrupacion AS [PedidosVentaLinea.Desc_art_agrupacion]" +
                    ", \r\n");
            builder.Append("            T.Fecha_doc_asociado AS [PedidosVentaLinea.Fecha_doc_asociado], " +
                    "\r\n");
            builder.Append("            T.Desc_articulo_traduccion AS [PedidosVentaLinea.Desc_articulo_t" +
                    "raduccion], \r\n");
            builder.Append("            T.Ref_articulo_persona AS [PedidosVentaLinea.Ref_articulo_person" +
                    "a], \r\n");
            builder.Append("            T.Desc_ref_articulo_persona AS [PedidosVentaLinea.Desc_ref_artic" +
                    "ulo_persona], \r\n");
            builder.Append("            T.Desc_unidad_breve AS [PedidosVentaLinea.Desc_unidad_breve], \r\n" +
                    "");
            builder.Append("            T.Desc_do AS [PedidosVentaLinea.Desc_do], \r\n");
            builder.Append("            T.Fk_do AS [PedidosVentaLinea.Fk_do], \r\n");
            builder.Append("            T.Referencia AS PedidosVentaLinea_Referencia, \r\n");
            builder.Append("            T.Descripcion_FT AS [PedidosVentaLinea.Descripcion_FT], \r\n");
            builder.Append("            T.Expediente_serie AS [PedidosVentaLinea.Expediente_serie], \r\n");
            builder.Append("            T.Expediente_numero AS [PedidosVentaLinea.Expediente_numero], \r\n");
            builder.Append("            T.Op_relacionada AS [PedidosVentaLinea.Op_relacionada], \r\n");
            builder.Append("            T.Representante1 AS PedidosVentaLinea_Representante1, \r\n");
            builder.Append("            T.Nombre_representante1 AS [PedidosVentaLinea.Nombre_representan" +
                    "te1], \r\n");
            builder.Append("            T.No_imprimir_caducidad_docs AS [PedidosVentaLinea.No_imprimir_c" +
                    "aducidad_docs], \r\n");
            builder.Append("            T.Representante2 AS PedidosVentaLinea_Representante2, \r\n");
            builder.Append("            T.Nombre_representante2 AS [PedidosVentaLinea.Nombre_representan" +
                    "te2], \r\n");
            builder.Append("            T.Estado_asociado AS [PedidosVentaLinea.Estado_asociado], \r\n");
            builder.Append("            T.Fecha_prevista_entrega AS [PedidosVentaLinea.Fecha_prevista_en" +
                    "trega], \r\n");
            builder.Append("            T.Fecha_produccion AS [PedidosVentaLinea.Fecha_produccion], \r\n" +
                    "");
            builder.Append("            T.Obs_cabecera AS [PedidosVentaLinea.Obs_cabecera], \r\n");
            builder.Append("            T.Fk_centro AS [PedidosVentaLinea.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [PedidosVentaLinea.Desc_centro], \r\n");
            builder.Append("            T.Observaciones_internas AS [PedidosVentaLinea.Observaciones_int" +
                    "ernas], \r\n");
            builder.Append("            T.Fecha_creacion AS [PedidosVentaLinea.Fecha_creacion], \r\n");
            // The store column name is written in brackets here, unlike the other column
            // references, and the name contains ñ; the bracketed text must match the store column
            // exactly, and the alias and the constructor argument must keep the same spelling.
            builder.Append("            T.[No_mostrar_añada_en_docs] AS [PedidosVentaLinea.No_mostrar_añ" +
                    "ada_en_docs], \r\n");
            // Last mapped column; its trailing comma is needed because one more select item
            // follows. A new column added to the view needs both an aliased item in this list and
            // an argument at the matching property position in the constructor.
            builder.Append("            T.Importe_base_incrementado AS [PedidosVentaLinea.Importe_base_i" +
                    "ncrementado], \r\n");
            builder.Append("            True AS _from0\r\n");
            // Reads the PedidosVentaLineas set of the store container under the alias T. With no
            // WHERE clause, every store row becomes one record and so one PedidosVentaLinea
            // entity.
            builder.Append("        FROM SolrelorModelStoreContainer.PedidosVentaLineas AS T\r\n");
            // Closes the subquery and names its rows T1, the name every constructor argument uses.
            // The text ends here with no line break, which Entity SQL does not need.
            builder.Append("    ) AS T1");
            // The key names the conceptual entity set this view fills, written as container name,
            // dot, set name; the value is the complete query text assembled above.
            return new KeyValuePair<string, string>("Entities.PedidosVentaLineas", builder.ToString());
        }
    }
}
