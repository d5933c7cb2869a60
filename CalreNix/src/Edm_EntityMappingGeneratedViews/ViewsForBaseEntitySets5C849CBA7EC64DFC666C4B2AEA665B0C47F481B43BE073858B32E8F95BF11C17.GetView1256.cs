#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Linq;
    using System.Collections.Generic;
    
    #region Views
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Produces the key and text of a single view. The key is the store set's name, qualified
        /// by its container, and the value is the Entity SQL that the StringBuilder collects below.
        /// The base class EntityViewContainer is the Entity Framework type that holds pre-built
        /// mapping views. The method reads no fields and takes no input, so every call builds an
        /// equal string.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1256()
        {
            // 11819 is only the initial capacity of the buffer. If the appended text runs longer,
            // StringBuilder grows on its own, so editing the view never requires changing this
            // number. It only affects how many times the buffer is reallocated.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(11819);
            // The text opens with a line break, and the later fragments end in \r\n or a comma.
            // Entity SQL treats these line breaks and the indentation as whitespace, so they
            // affect layout only, not meaning.
            builder.Append("\r\n");
            // The double dash starts an Entity SQL comment that runs to the end of the line. The
            // \r\n at the end of this fragment ends it. Without it, the constructor call appended
            // next would become part of the comment, and SELECT VALUE would have no expression.
            builder.Append("    SELECT VALUE -- Constructing AlbaranesCompraLineas\r\n");
            // The constructor takes its arguments by position, not by name. This list must follow
            // the declared property order of the SolrelorModel.Store.AlbaranesCompraLineas store
            // type exactly. If two arguments are swapped, values land in the wrong columns, or the
            // view is rejected when the argument types do not match. The list continues in the
            // next Append, so any column added or removed here must also be added to or removed
            // from the inner SELECT.
            builder.Append("        [SolrelorModel.Store.AlbaranesCompraLineas](T1.AlbaranesCompraLine" +
                    "as_Fecha, T1.[AlbaranesCompraLineas.Fecha_alb_proveedor], T1.[AlbaranesCompraLi" +
                    "neas.Codigo_persona], T1.AlbaranesCompraLineas_NombreCompleto, T1.[AlbaranesCom" +
                    "praLineas.Su_referencia], T1.AlbaranesCompraLineas_Bascula, T1.[AlbaranesCompra" +
                    "Lineas.Doc_Asociado], T1.AlbaranesCompraLineas_Id, T1.[AlbaranesCompraLineas.Fk" +
                    "_centro], T1.[AlbaranesCompraLineas.Desc_centro], T1.AlbaranesCompraLineas_Seri" +
                    "e, T1.AlbaranesCompraLineas_Numero, T1.AlbaranesCompraLineas_Linea, T1.[Albaran" +
                    "esCompraLineas.Fk_articulo], T1.[AlbaranesCompraLineas.Articulo_descripcion], T" +
                    "1.[AlbaranesCompraLineas.No_inventariable], T1.[AlbaranesCompraLineas.Fk_articul" +
                    "o_kit], T1.[AlbaranesCompraLineas.Linea_kit], T1.[AlbaranesCompraLineas.Precio_c" +
                    "oste_articulo], T1.[AlbaranesCompraLineas.Precio_bruto], T1.[AlbaranesCompraLin" +
                    "eas.Precio_neto], T1.AlbaranesCompraLineas_Bultos, T1.AlbaranesCompraLineas_Can" +
                    "tidad, T1.[AlbaranesCompraLineas.Importe_bruto], T1.[AlbaranesCompraLineas.Imp_" +
                    "dto_pp], T1.[AlbaranesCompraLineas.Imp_dto_esp], T1.[AlbaranesCompraLineas.Tipo" +
                    "_calculo_dto1], T1.[AlbaranesCompraLineas.Valor_dto1], T1.[AlbaranesCompraLinea" +
                    "s.Importe_dto1], T1.[AlbaranesCompraLineas.Tipo_calculo_dto2], T1.[AlbaranesCom" +
                    "praLineas.Aplicacion_dto2], T1.[AlbaranesCompraLineas.Valor_dto2], T1.[Albarane" +
                    "sCompraLineas.Importe_dto2], T1.[AlbaranesCompraLineas.Tipo_calculo_comisiones]" +
                    ", T1.[AlbaranesCompraLineas.Valor_comision1], T1.[AlbaranesCompraLineas.Importe_" +
                    "comision1], T1.[AlbaranesCompraLineas.Valor_comision2], T1.[AlbaranesCompraLine" +
                    "as.Importe_comision2], T1.[AlbaranesCompraLineas.Importe_base], T1.[AlbaranesCo" +
                    "mpraLineas.Valor_iva], T1.[AlbaranesCompraLineas.Importe_iva], T1.[AlbaranesCom" +
                    "praLineas.Valor_recargo], T1.[AlbaranesCompraLineas.Importe_recargo], T1.[Alba" +
                    "ranesCompraLineas.Valor_irpf], T1.[AlbaranesCompraLineas.Importe_irpf], T1.[Al" +
                    "baranesCompraLineas.Importe_otros_impuestos], T1.[AlbaranesCompraLineas.Importe_" +
                    "total_linea], T1.[AlbaranesCompraLineas.Centro_analitico1], T1.[AlbaranesCompra" +
                    "Lineas.Centro_analitico2], T1.[AlbaranesCompraLineas.Codigo_iva], T1.[AlbaranesC" +
                    "ompraLineas.Aplicacion_irpf], T1.[AlbaranesCompraLineas.Tipo_doc_asociado], T1.[" +
                    "AlbaranesCompraLineas.Serie_doc_asociado], T1.[AlbaranesCompraLineas.Numero_doc" +
                    "_asociado], T1.[AlbaranesCompraLineas.Id_doc_asociado], T1.[AlbaranesCompraLine" +
                    "as.Cantidad_anulada], T1.[AlbaranesCompraLineas.Anular_restante], T1.AlbaranesCo" +
                    "mpraLineas_Observaciones, T1.[AlbaranesCompraLineas.Observaciones_internas], T1." +
                    "AlbaranesCompraLineas_Orden, T1.[AlbaranesCompraLineas.Fk_cuenta_contable], T1.[" +
                    "AlbaranesCompraLineas.Fk_do], T1.[AlbaranesCompraLineas.Desc_do], T1.[Albaranes" +
                    "CompraLineas.Num_eti_desde], T1.[AlbaranesCompraLineas.Num_eti_hasta], T1.Albar" +
                    "anesCompraLineas_Promocion, T1.AlbaranesCompraLineas_PVP, T1.[AlbaranesCompraLin" +
                    "eas.Importe_impuestos_incluidos], T1.[AlbaranesCompraLineas.Importe_neto], T1.[" +
                    "AlbaranesCompraLineas.Tarifa_iva_incluido], T1.[AlbaranesCompraLineas.Precio_tar" +
                    "ifa], T1.[AlbaranesCompraLineas.Precio_con_dtos_linea], T1.[AlbaranesCompraLine" +
                    "as.Aux_codigo], T1.[AlbaranesCompraLineas.Su_referencia_doc_asociado], T1.[Alba" +
                    "ranesCompraLineas.Fk_articulo_agrupacion], T1.[AlbaranesCompraLineas.Desc_artic" +
                    "ulo_agrupacion], T1.[AlbaranesCompraLineas.Cliente_interno], T1.[AlbaranesCompr" +
                    "aLineas.Articulo_peso_neto], T1.[AlbaranesCompraLineas.Tipo_articulo_libros], T" +
                    "1.[AlbaranesCompraLineas.Tipo_formato], T1.[AlbaranesCompraLineas.Cantidad_Kg],");
            // This fragment begins with a space and continues the constructor's argument list
            // where the previous Append stopped, after Cantidad_Kg and a comma. The closing
            // parenthesis before \r\n ends the call, so a column added at the end of the list goes
            // before it.
            builder.Append(" T1.AlbaranesCompraLineas_FechaMaxId, T1.[AlbaranesCompraLineas.Libro_tipo" +
                    "_mov], T1.[AlbaranesCompraLineas.Libro_num_mov], T1.[AlbaranesCompraLineas.Libr" +
                    "o_linea_mov], T1.[AlbaranesCompraLineas.Libro_Id], T1.[AlbaranesCompraLineas.De" +
                    "sc_articulo_original], T1.[AlbaranesCompraLineas.No_incluir_pesos_listados], T1" +
                    ".AlbaranesCompraLineas_Capacidad, T1.[AlbaranesCompraLineas.Fk_persona_tercero]" +
                    ", T1.AlbaranesCompraLineas_Cantidad2, T1.AlbaranesCompraLineas_Precio2, T1.[Alba" +
                    "ranesCompraLineas.Fk_articulo2], T1.[AlbaranesCompraLineas.Desc_articulo2], T1." +
                    "[AlbaranesCompraLineas.Clasificacion_ECO], T1.[AlbaranesCompraLineas.Desc_clasi" +
                    "ficacion_Eco], T1.[AlbaranesCompraLineas.Precio_fac_venta], T1.[AlbaranesCompra" +
                    "Lineas.Margen_fac_venta], T1.[AlbaranesCompraLineas.Asociacion_cosecha], T1.[Alb" +
                    "aranesCompraLineas.Estado_asociado])\r\n");
            // The parenthesized subquery opened here is closed and named T1 by the last Append.
            // Each T1 reference in the constructor resolves to an alias defined inside it by name,
            // not by position. Reordering the lines of the inner SELECT therefore leaves the
            // result unchanged, but renaming an alias breaks the matching reference in the
            // constructor.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Each line reads one property of the entity T and gives it an alias. Aliases without
            // a dot, such as AlbaranesCompraLineas_Fecha, are plain identifiers. The others
            // contain a dot and must stay in square brackets, because an unbracketed dot would be
            // read as member access.
            builder.Append("            T.Fecha AS AlbaranesCompraLineas_Fecha, \r\n");
            // For example, T.Fecha_alb_proveedor becomes
            // T1.[AlbaranesCompraLineas.Fecha_alb_proveedor], which is the second constructor
            // argument. So the entity's Fecha_alb_proveedor value fills the second property of the
            // store type.
            builder.Append("            T.Fecha_alb_proveedor AS [AlbaranesCompraLineas.Fecha_alb_pr" +
                    "oveedor], \r\n");
            builder.Append("            T.Codigo_persona AS [AlbaranesCompraLineas.Codigo_persona], " +
                    "\r\n");
            builder.Append("            T.NombreCompleto AS AlbaranesCompraLineas_NombreCompleto, " +
                    "\r\n");
            builder.Append("            T.Su_referencia AS [AlbaranesCompraLineas.Su_referencia], \r" +
                    "\n");
            builder.Append("            T.Bascula AS AlbaranesCompraLineas_Bascula, \r\n");
            builder.Append("            T.Doc_Asociado AS [AlbaranesCompraLineas.Doc_Asociado], \r\n" +
                    "");
            // Id reaches the store row through the alias AlbaranesCompraLineas_Id, the eighth
            // constructor argument after Fecha, Fecha_alb_proveedor, Codigo_persona,
            // NombreCompleto, Su_referencia, Bascula and Doc_Asociado. Like every column here it
            // is passed through unchanged. The view only renames properties and applies no
            // conversion or calculation.
            builder.Append("            T.Id AS AlbaranesCompraLineas_Id, \r\n");
            builder.Append("            T.Fk_centro AS [AlbaranesCompraLineas.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [AlbaranesCompraLineas.Desc_centro], \r\n");
            builder.Append("            T.Serie AS AlbaranesCompraLineas_Serie, \r\n");
            builder.Append("            T.Numero AS AlbaranesCompraLineas_Numero, \r\n");
            builder.Append("            T.Linea AS AlbaranesCompraLineas_Linea, \r\n");
            builder.Append("            T.Fk_articulo AS [AlbaranesCompraLineas.Fk_articulo], \r\n");
            builder.Append("            T.Articulo_descripcion AS [AlbaranesCompraLineas.Articulo_de" +
                    "scripcion], \r\n");
            builder.Append("            T.No_inventariable AS [AlbaranesCompraLineas.No_inventariabl" +
                    "e], \r\n");
            builder.Append("            T.Fk_articulo_kit AS [AlbaranesCompraLineas.Fk_articulo_kit]" +
                    ", \r\n");
            builder.Append("            T.Linea_kit AS [AlbaranesCompraLineas.Linea_kit], \r\n");
            builder.Append("            T.Precio_coste_articulo AS [AlbaranesCompraLineas.Precio_cost" +
                    "e_articulo], \r\n");
            builder.Append("            T.Precio_bruto AS [AlbaranesCompraLineas.Precio_bruto], \r\n");
            builder.Append("            T.Precio_neto AS [AlbaranesCompraLineas.Precio_neto], \r\n");
            builder.Append("            T.Bultos AS AlbaranesCompraLineas_Bultos, \r\n");
            // Bultos and Cantidad, like the price and amount columns around them, are passed on
            // exactly as stored on the entity. Amounts such as Importe_base or Importe_total_linea
            // are read from their own properties, not computed from these.
            builder.Append("            T.Cantidad AS AlbaranesCompraLineas_Cantidad, \r\n");
            builder.Append("            T.Importe_bruto AS [AlbaranesCompraLineas.Importe_bruto], \r\n");
            builder.Append("            T.Imp_dto_pp AS [AlbaranesCompraLineas.Imp_dto_pp], \r\n");
            builder.Append("            T.Imp_dto_esp AS [AlbaranesCompraLineas.Imp_dto_esp], \r\n");
            builder.Append("            T.Tipo_calculo_dto1 AS [AlbaranesCompraLineas.Tipo_calculo_dt" +
                    "o1], \r\n");
            builder.Append("            T.Valor_dto1 AS [AlbaranesCompraLineas.Valor_dto1], \r\n");
            builder.Append("            T.Importe_dto1 AS [AlbaranesCompraLineas.Importe_dto1], \r\n");
            builder.Append("            T.Tipo_calculo_dto2 AS [AlbaranesCompraLineas.Tipo_calculo_dt" +
                    "o2], \r\n");
            builder.Append("            T.Aplicacion_dto2 AS [AlbaranesCompraLineas.Aplicacion_dto2], \r" +
                    "\n");
            builder.Append("            T.Valor_dto2 AS [AlbaranesCompraLineas.Valor_dto2], \r\n");
            builder.Append("            T.Importe_dto2 AS [AlbaranesCompraLineas.Importe_dto2], \r\n");
            builder.Append("            T.Tipo_calculo_comisiones AS [AlbaranesCompraLineas.Tipo_calcu" +
                    "lo_comisiones], \r\n");
            builder.Append("            T.Valor_comision1 AS [AlbaranesCompraLineas.Valor_comision1], " +
                    "\r\n");
            builder.Append("            T.Importe_comision1 AS [AlbaranesCompraLineas.Importe_comision" +
                    "1], \r\n");
            builder.Append("            T.Valor_comision2 AS [AlbaranesCompraLineas.Valor_comision2], " +
                    "\r\n");
            builder.Append("            T.Importe_comision2 AS [AlbaranesCompraLineas.Importe_comision" +
                    "2], \r\n");
            builder.Append("            T.Importe_base AS [AlbaranesCompraLineas.Importe_base], \r\n");
            builder.Append("            T.Valor_iva AS [AlbaranesCompraLineas.Valor_iva], \r\n");
            builder.Append("            T.Importe_iva AS [AlbaranesCompraLineas.Importe_iva], \r\n");
            builder.Append("            T.Valor_recargo AS [AlbaranesCompraLineas.Valor_recargo], \r\n");
            builder.Append("            T.Importe_recargo AS [AlbaranesCompraLineas.Importe_recargo]," +
                    " \r\n");
            builder.Append("            T.Valor_irpf AS [AlbaranesCompraLineas.Valor_irpf], \r\n");
            builder.Append("            T.Importe_irpf AS [AlbaranesCompraLineas.Importe_irpf], \r\n");
            builder.Append("            T.Importe_otros_impuestos AS [AlbaranesCompraLineas.Importe_ot" +
                    "ros_impuestos], \r\n");
            builder.Append("            T.Importe_total_linea AS [AlbaranesCompraLineas.Importe_total" +
                    "_linea], \r\n");
            builder.Append("            T.Centro_analitico1 AS [AlbaranesCompraLineas.Centro_analitico" +
                    "1], \r\n");
            builder.Append("            T.Centro_analitico2 AS [AlbaranesCompraLineas.Centro_analitico" +
                    "2], \r\n");
            builder.Append("            T.Codigo_iva AS [AlbaranesCompraLineas.Codigo_iva], \r\n");
            builder.Append("            T.Aplicacion_irpf AS [AlbaranesCompraLineas.Aplicacion_irpf], " +
                    "\r\n");
            builder.Append("            T.Tipo_doc_asociado AS [AlbaranesCompraLineas.Tipo_doc_asociad" +
                    "o], \r\n");
            builder.Append("            T.Serie_doc_asociado AS [AlbaranesCompraLineas.Serie_doc_asocia" +
                    "do], \r\n");
            builder.Append("            T.Numero_doc_asociado AS [AlbaranesCompraLineas.Numero_doc_asoc" +
                    "iado], \r\n");
            builder.Append("            T.Id_doc_asociado AS [AlbaranesCompraLineas.Id_doc_asociado], " +
                    "\r\n");
            builder.Append("            T.Cantidad_anulada AS [AlbaranesCompraLineas.Cantidad_anulada]" +
                    ", \r\n");
            builder.Append("            T.Anular_restante AS [AlbaranesCompraLineas.Anular_restante], " +
                    "\r\n");
            builder.Append("            T.Observaciones AS AlbaranesCompraLineas_Observaciones, \r\n");
            builder.Append("            T.Observaciones_internas AS [AlbaranesCompraLineas.Observacio" +
                    "nes_internas], \r\n");
            builder.Append("            T.Orden AS AlbaranesCompraLineas_Orden, \r\n");
            builder.Append("            T.Fk_cuenta_contable AS [AlbaranesCompraLineas.Fk_cuenta_conta" +
                    "ble], \r\n");
            builder.Append("            T.Fk_do AS [AlbaranesCompraLineas.Fk_do], \r\n");
            builder.Append("            T.Desc_do AS [AlbaranesCompraLineas.Desc_do], \r\n");
            builder.Append("            T.Num_eti_desde AS [AlbaranesCompraLineas.Num_eti_desde], \r\n");
            builder.Append("            T.Num_eti_hasta AS [AlbaranesCompraLineas.Num_eti_hasta], \r\n");
            builder.Append("            T.Promocion AS AlbaranesCompraLineas_Promocion, \r\n");
            builder.Append("            T.PVP AS AlbaranesCompraLineas_PVP, \r\n");
            builder.Append("            T.Importe_impuestos_incluidos AS [AlbaranesCompraLineas.Import" +
                    "e_impuestos_incluidos], \r\n");
            builder.Append("            T.Importe_neto AS [AlbaranesCompraLineas.Importe_neto], \r\n");
            builder.Append("            T.Tarifa_iva_incluido AS [AlbaranesCompraLineas.Tarifa_iva_inc" +
                    "luido], \r\n");
            builder.Append("            T.Precio_tarifa AS [AlbaranesCompraLineas.Precio_tarifa], \r\n");
            builder.Append("            T.Precio_con_dtos_linea AS [AlbaranesCompraLineas.Precio_con_d" +
                    "tos_linea], \r\n");
            builder.Append("            T.Aux_codigo AS [AlbaranesCompraLineas.Aux_codigo], \r\n");
            builder.Append("            T.Su_referencia_doc_asociado AS [AlbaranesCompraLineas.Su_refere" +
                    "ncia_doc_asociado], \r\n");
            builder.Append("            T.Fk_articulo_agrupacion AS [AlbaranesCompraLineas.Fk_articulo_a" +
                    "grupacion], \r\n");
            builder.Append("            T.Desc_articulo_agrupacion AS [AlbaranesCompraLineas.Desc_artic" +
                    "ulo_agrupacion], \r\n");
            builder.Append("            T.Cliente_interno AS [AlbaranesCompraLineas.Cliente_interno], \r" +
                    "\n");
            builder.Append("            T.Articulo_peso_neto AS [AlbaranesCompraLineas.Articulo_peso_ne" +
                    "to], \r\n");
            builder.Append("            T.Tipo_articulo_libros AS [AlbaranesCompraLineas.Tipo_articulo_" +
                    "libros], \r\n");
            builder.Append("            T.Tipo_formato AS [AlbaranesCompraLineas.Tipo_formato], \r\n");
            builder.Append("            T.Cantidad_Kg AS [AlbaranesCompraLineas.Cantidad_Kg], \r\n");
            // FechaMaxId is the first column of the second constructor fragment. The inner SELECT
            // lists its columns in the same order as the constructor, which makes the two lists
            // easy to compare line by line, even though binding goes by alias.
            builder.Append("            T.FechaMaxId AS AlbaranesCompraLineas_FechaMaxId, \r\n");
            builder.Append("            T.Libro_tipo_mov AS [AlbaranesCompraLineas.Libro_tipo_mov], \r" +
                    "\n");
            builder.Append("            T.Libro_num_mov AS [AlbaranesCompraLineas.Libro_num_mov], \r\n");
            builder.Append("            T.Libro_linea_mov AS [AlbaranesCompraLineas.Libro_linea_mov], \r" +
                    "\n");
            builder.Append("            T.Libro_Id AS [AlbaranesCompraLineas.Libro_Id], \r\n");
            builder.Append("            T.Desc_articulo_original AS [AlbaranesCompraLineas.Desc_articu" +
                    "lo_original], \r\n");
            builder.Append("            T.No_incluir_pesos_listados AS [AlbaranesCompraLineas.No_inclui" +
                    "r_pesos_listados], \r\n");
            builder.Append("            T.Capacidad AS AlbaranesCompraLineas_Capacidad, \r\n");
            builder.Append("            T.Fk_persona_tercero AS [AlbaranesCompraLineas.Fk_persona_terc" +
                    "ero], \r\n");
            builder.Append("            T.Cantidad2 AS AlbaranesCompraLineas_Cantidad2, \r\n");
            builder.Append("            T.Precio2 AS AlbaranesCompraLineas_Precio2, \r\n");
            builder.Append("            T.Fk_articulo2 AS [AlbaranesCompraLineas.Fk_articulo2], \r\n");
            builder.Append("            T.Desc_articulo2 AS [AlbaranesCompraLineas.Desc_articulo2], \r" +
                    "\n");
            builder.Append("            T.Clasificacion_ECO AS [AlbaranesCompraLineas.Clasificacion_EC" +
                    "O], \r\n");
            builder.Append("            T.Desc_clasificacion_Eco AS [AlbaranesCompraLineas.Desc_clasifi" +
                    "cacion_Eco], \r\n");
            builder.Append("            T.Precio_fac_venta AS [AlbaranesCompraLineas.Precio_fac_venta], " +
                    "\r\n");
            builder.Append("            T.Margen_fac_venta AS [AlbaranesCompraLineas.Margen_fac_venta], " +
                    "\r\n");
            builder.Append("            T.Asociacion_cosecha AS [AlbaranesCompraLineas.Asociacion_cosec" +
                    "ha], \r\n");
            // Estado_asociado is the last property passed to the constructor. Its line still ends
            // in a comma because the constant column below follows it. Removing that constant
            // would leave a trailing comma before FROM, which Entity SQL rejects.
            builder.Append("            T.Estado_asociado AS [AlbaranesCompraLineas.Estado_asociado], \r" +
                    "\n");
            // Every row gets the constant True under the alias _from0. The constructor's argument
            // list does not include it, so it adds no value to the store row.
            builder.Append("            True AS _from0\r\n");
            // The source is the entity set AlbaranesCompraLineas in the container Entities. With
            // no WHERE clause, each entity in that set yields one store row, and an empty set
            // yields an empty view. Each T property named above must exist on that entity type, or
            // the Entity SQL is invalid.
            builder.Append("        FROM Entities.AlbaranesCompraLineas AS T\r\n");
            // This closes the subquery and names it T1, with no trailing line break. It is the
            // last fragment, so the string returned by ToString ends here.
            builder.Append("    ) AS T1");
            // The key names the store entity set as container and set,
            // SolrelorModelStoreContainer.AlbaranesCompraLineas. The view is looked up by this
            // exact string, so it must match the names in the store model. If they differ, this
            // view is never found for that set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.AlbaranesCompraLineas", builder.ToString());
        }
    }
    
    #endregion
    
}

#pragma warning restore 1591
