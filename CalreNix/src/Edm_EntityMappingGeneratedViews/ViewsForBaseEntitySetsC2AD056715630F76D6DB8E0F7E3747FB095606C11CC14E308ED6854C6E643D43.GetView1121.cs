/*
 * Supplies the precomputed Entity SQL view for one entity set, for use by an Entity Framework
 * EntityViewContainer. GetView1121 builds the view text in a StringBuilder with two Append calls,
 * then pairs it with the entity set name and returns both. The view reads the store-side
 * V_CalidadLineas with no filter and renames each column in an inner SELECT. An outer SELECT VALUE
 * then passes those renamed columns to the SolrelorModel.V_CalidadLineas constructor. No fields or
 * shared state are involved, and nothing has to be called first.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    /// <summary>
    /// Implementation of view mappings as determined by Entity Framework Entity Data Model (EDM) analysis of the mapping between the conceptual and storage models.
    /// </summary>
    /// <remarks>
    /// This class contains texts of view generation that are precomputed in order to avoid potentially length view generation computation at runtime.
    /// </remarks>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Takes no input and reads no fields, so every call returns an equal key and an equal
        /// text. That text is rebuilt from scratch each time, because a new builder is created on
        /// every call. Being private, it can be reached only from code inside this class. The
        /// result is a plain pair of strings, so a caller gets the finished view text and never
        /// touches the builder.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1121()
        {
            // The value 7615 is only the starting buffer size. If the appended text is longer, the
            // builder grows; if shorter, the extra space goes unused. So editing the query text
            // never requires changing this number, and getting it wrong cannot cut the query
            // short.
            System.Text.StringBuilder VIEWGENVAR_QUERY = new System.Text.StringBuilder(7615);
            // The "\r\n" after the "-- Constructing V_CalidadLineas" comment ends that comment.
            // Without it, everything after the comment would be ignored as part of it and the view
            // would fail to parse. The outer SELECT VALUE passes the T1 columns to the entity
            // constructor by position. Their order must match the property order of
            // SolrelorModel.V_CalidadLineas, or values land in the wrong properties or the types
            // fail to match.
            VIEWGENVAR_QUERY.Append("\r\n    SELECT VALUE -- Constructing V_CalidadLineas\r\n        [SolrelorModel.V_Cal" +
                    "idadLineas](T1.[V_CalidadLineas.Fecha_hora], T1.[V_CalidadLineas.Fk_almacen], T1" +
                    ".[V_CalidadLineas.Fk_articulo], T1.[V_CalidadLineas.Fk_serie], T1.[V_CalidadLine" +
                    "as.Numero], T1.[V_CalidadLineas.Id], T1.[V_CalidadLineas.Fk_parametro], T1.[V_Ca" +
                    "lidadLineas.Desc_parametro], T1.[V_CalidadLineas.Tipo_valor], T1.[V_CalidadLinea" +
                    "s.Observaciones], T1.[V_CalidadLineas.Valor_max], T1.[V_CalidadLineas.Valor_min]" +
                    ", T1.[V_CalidadLineas.Valor], T1.[V_CalidadLineas.Orden], T1.[V_CalidadLineas.Va" +
                    "lorFormateado], T1.[V_CalidadLineas.Fk_cabecera], T1.[V_CalidadLineas.Lote], T1.");
            // The first Append ends with "T1." and this one begins with
            // "[V_CalidadLineas.Desc_serie]", so the split falls inside a single column reference.
            // The two calls must stay in this order with nothing appended between them. For
            // example, the 17th constructor argument, Lote, sits wholly in the first piece, while
            // the 18th, Desc_serie, straddles the join. In the inner SELECT, each store column T.X
            // gets the alias [V_CalidadLineas.X], the exact name the outer list reads. An alias
            // and its outer reference must therefore change together. T.[Añada] holds a non-ASCII
            // letter, so saving this file in an encoding that alters that character breaks the
            // column name.
            VIEWGENVAR_QUERY.Append(
                    "[V_CalidadLineas.Desc_serie], T1.[V_CalidadLineas.SerieTipoDoc], T1.[V_CalidadLi" +
                    "neas.SerieTipoMov], T1.[V_CalidadLineas.NumeroMov], T1.[V_CalidadLineas.Desc_art" +
                    "iculo], T1.[V_CalidadLineas.Desc_almacen], T1.[V_CalidadLineas.Fk_persona], T1.[" +
                    "V_CalidadLineas.Desc_persona], T1.[V_CalidadLineas.Usuario], T1.[V_CalidadLineas" +
                    ".Fecha_modif], T1.[V_CalidadLineas.Cantidad], T1.[V_CalidadLineas.Fk_seccion], T" +
                    "1.[V_CalidadLineas.Desc_seccion], T1.[V_CalidadLineas.Tipo_plantilla], T1.[V_Cal" +
                    "idadLineas.Fk_plantilla], T1.[V_CalidadLineas.Desc_plantilla], T1.[V_CalidadLine" +
                    "as.Obligatorio], T1.[V_CalidadLineas.Tipo_obligatorio], T1.[V_CalidadLineas.Fk_i" +
                    "d_plantilla_calidad_lineas], T1.[V_CalidadLineas.Desc_ampliada], T1.[V_CalidadLi" +
                    "neas.Fk_articulo_linea], T1.[V_CalidadLineas.Desc_articulo_linea], T1.[V_Calidad" +
                    "Lineas.Fk_almacen_linea], T1.[V_CalidadLineas.Desc_almacen_linea], T1.[V_Calidad" +
                    "Lineas.num_linea_doc], T1.[V_CalidadLineas.id_linea_doc], T1.[V_CalidadLineas.No" +
                    "mbre_grupo], T1.[V_CalidadLineas.Valor_numerico], T1.[V_CalidadLineas.Fecha], T1" +
                    ".[V_CalidadLineas.Hora], T1.[V_CalidadLineas.Desc_unidad], T1.[V_CalidadLineas.D" +
                    "esc_breve_unidad], T1.[V_CalidadLineas.Num_decimales], T1.[V_CalidadLineas.Valor" +
                    "_por_defecto], T1.[V_CalidadLineas.Valor_min_plantilla], T1.[V_CalidadLineas.Val" +
                    "or_max_plantilla], T1.[V_CalidadLineas.Imprimir_junto_a_docs], T1.[V_CalidadLine" +
                    "as.Codigo_secundario], T1.[V_CalidadLineas.Fk_articulo_agrupacion], T1.[V_Calida" +
                    "dLineas.Desc_articulo_agrupacion], T1.[V_CalidadLineas.Fk_color], T1.[V_CalidadL" +
                    "ineas.Desc_color], T1.[V_CalidadLineas.Fecha_lote], T1.[V_CalidadLineas.Añada], " +
                    "T1.[V_CalidadLineas.Lote_etiqueta], T1.[V_CalidadLineas.Tipo_almacen_analitico]," +
                    " T1.[V_CalidadLineas.Obs_calidad_linea], T1.[V_CalidadLineas.Conformidad], T1.[V" +
                    "_CalidadLineas.Conformidad_descripcion], T1.[V_CalidadLineas.Serie_doc_ext], T1." +
                    "[V_CalidadLineas.Numero_doc_ext], T1.[V_CalidadLineas.Fecha_doc_ext], T1.[V_Cali" +
                    "dadLineas.Codigo_persona_doc_ext], T1.[V_CalidadLineas.Fk_tercero], T1.[V_Calida" +
                    "dLineas.Desc_tercero], T1.[V_CalidadLineas.DescValorOpcion])\r\n    FROM (\r\n      " +
                    "  SELECT \r\n            T.Fecha_hora AS [V_CalidadLineas.Fecha_hora], \r\n         " +
                    "   T.Fk_almacen AS [V_CalidadLineas.Fk_almacen], \r\n            T.Fk_articulo AS " +
                    "[V_CalidadLineas.Fk_articulo], \r\n            T.Fk_serie AS [V_CalidadLineas.Fk_s" +
                    "erie], \r\n            T.Numero AS [V_CalidadLineas.Numero], \r\n            T.Id AS" +
                    " [V_CalidadLineas.Id], \r\n            T.Fk_parametro AS [V_CalidadLineas.Fk_param" +
                    "etro], \r\n            T.Desc_parametro AS [V_CalidadLineas.Desc_parametro], \r\n   " +
                    "         T.Tipo_valor AS [V_CalidadLineas.Tipo_valor], \r\n            T.Observaci" +
                    "ones AS [V_CalidadLineas.Observaciones], \r\n            T.Valor_max AS [V_Calidad" +
                    "Lineas.Valor_max], \r\n            T.Valor_min AS [V_CalidadLineas.Valor_min], \r\n " +
                    "           T.Valor AS [V_CalidadLineas.Valor], \r\n            T.Orden AS [V_Calid" +
                    "adLineas.Orden], \r\n            T.ValorFormateado AS [V_CalidadLineas.ValorFormat" +
                    "eado], \r\n            T.Fk_cabecera AS [V_CalidadLineas.Fk_cabecera], \r\n         " +
                    "   T.Lote AS [V_CalidadLineas.Lote], \r\n            T.Desc_serie AS [V_CalidadLin" +
                    "eas.Desc_serie], \r\n            T.SerieTipoDoc AS [V_CalidadLineas.SerieTipoDoc]," +
                    " \r\n            T.SerieTipoMov AS [V_CalidadLineas.SerieTipoMov], \r\n            T" +
                    ".NumeroMov AS [V_CalidadLineas.NumeroMov], \r\n            T.Desc_articulo AS [V_C" +
                    "alidadLineas.Desc_articulo], \r\n            T.Desc_almacen AS [V_CalidadLineas.De" +
                    "sc_almacen], \r\n            T.Fk_persona AS [V_CalidadLineas.Fk_persona], \r\n     " +
                    "       T.Desc_persona AS [V_CalidadLineas.Desc_persona], \r\n            T.Usuario" +
                    " AS [V_CalidadLineas.Usuario], \r\n            T.Fecha_modif AS [V_CalidadLineas.F" +
                    "echa_modif], \r\n            T.Cantidad AS [V_CalidadLineas.Cantidad], \r\n         " +
                    "   T.Fk_seccion AS [V_CalidadLineas.Fk_seccion], \r\n            T.Desc_seccion AS" +
                    " [V_CalidadLineas.Desc_seccion], \r\n            T.Tipo_plantilla AS [V_CalidadLin" +
                    "eas.Tipo_plantilla], \r\n            T.Fk_plantilla AS [V_CalidadLineas.Fk_plantil" +
                    "la], \r\n            T.Desc_plantilla AS [V_CalidadLineas.Desc_plantilla], \r\n     " +
                    "       T.Obligatorio AS [V_CalidadLineas.Obligatorio], \r\n            T.Tipo_obli" +
                    "gatorio AS [V_CalidadLineas.Tipo_obligatorio], \r\n            T.Fk_id_plantilla_c" +
                    "alidad_lineas AS [V_CalidadLineas.Fk_id_plantilla_calidad_lineas], \r\n           " +
                    " T.Desc_ampliada AS [V_CalidadLineas.Desc_ampliada], \r\n            T.Fk_articulo" +
                    "_linea AS [V_CalidadLineas.Fk_articulo_linea], \r\n            T.Desc_articulo_lin" +
                    "ea AS [V_CalidadLineas.Desc_articulo_linea], \r\n            T.Fk_almacen_linea AS" +
                    " [V_CalidadLineas.Fk_almacen_linea], \r\n            T.Desc_almacen_linea AS [V_Ca" +
                    "lidadLineas.Desc_almacen_linea], \r\n            T.num_linea_doc AS [V_CalidadLine" +
                    "as.num_linea_doc], \r\n            T.id_linea_doc AS [V_CalidadLineas.id_linea_doc" +
                    "], \r\n            T.Nombre_grupo AS [V_CalidadLineas.Nombre_grupo], \r\n           " +
                    " T.Valor_numerico AS [V_CalidadLineas.Valor_numerico], \r\n            T.Fecha AS " +
                    "[V_CalidadLineas.Fecha], \r\n            T.Hora AS [V_CalidadLineas.Hora], \r\n     " +
                    "       T.Desc_unidad AS [V_CalidadLineas.Desc_unidad], \r\n            T.Desc_brev" +
                    "e_unidad AS [V_CalidadLineas.Desc_breve_unidad], \r\n            T.Num_decimales A" +
                    "S [V_CalidadLineas.Num_decimales], \r\n            T.Valor_por_defecto AS [V_Calid" +
                    "adLineas.Valor_por_defecto], \r\n            T.Valor_min_plantilla AS [V_CalidadLi" +
                    "neas.Valor_min_plantilla], \r\n            T.Valor_max_plantilla AS [V_CalidadLine" +
                    "as.Valor_max_plantilla], \r\n            T.Imprimir_junto_a_docs AS [V_CalidadLine" +
                    "as.Imprimir_junto_a_docs], \r\n            T.Codigo_secundario AS [V_CalidadLineas" +
                    ".Codigo_secundario], \r\n            T.Fk_articulo_agrupacion AS [V_CalidadLineas." +
                    "Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS [V_CalidadL" +
                    "ineas.Desc_articulo_agrupacion], \r\n            T.Fk_color AS [V_CalidadLineas.Fk" +
                    "_color], \r\n            T.Desc_color AS [V_CalidadLineas.Desc_color], \r\n         " +
                    "   T.Fecha_lote AS [V_CalidadLineas.Fecha_lote], \r\n            T.[Añada] AS [V_C" +
                    "alidadLineas.Añada], \r\n            T.Lote_etiqueta AS [V_CalidadLineas.Lote_etiq" +
                    "ueta], \r\n            T.Tipo_almacen_analitico AS [V_CalidadLineas.Tipo_almacen_a" +
                    "nalitico], \r\n            T.Obs_calidad_linea AS [V_CalidadLineas.Obs_calidad_lin" +
                    "ea], \r\n            T.Conformidad AS [V_CalidadLineas.Conformidad], \r\n           " +
                    " T.Conformidad_descripcion AS [V_CalidadLineas.Conformidad_descripcion], \r\n     " +
                    "       T.Serie_doc_ext AS [V_CalidadLineas.Serie_doc_ext], \r\n            T.Numer" +
                    "o_doc_ext AS [V_CalidadLineas.Numero_doc_ext], \r\n            T.Fecha_doc_ext AS " +
                    "[V_CalidadLineas.Fecha_doc_ext], \r\n            T.Codigo_persona_doc_ext AS [V_Ca" +
                    "lidadLineas.Codigo_persona_doc_ext], \r\n            T.Fk_tercero AS [V_CalidadLin" +
                    "eas.Fk_tercero], \r\n            T.Desc_tercero AS [V_CalidadLineas.Desc_tercero]," +
                    " \r\n            T.DescValorOpcion AS [V_CalidadLineas.DescValorOpcion], \r\n       " +
                    "     True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_CalidadLineas AS" +
                    " T\r\n    ) AS T1");
            // ToString joins both appended pieces into the final Entity SQL, which becomes the
            // value; the key names the entity set the view belongs to. Three similar names play
            // different parts here. Entities.V_CalidadLineas is the key,
            // SolrelorModel.V_CalidadLineas is the entity type being constructed, and
            // SolrelorModelStoreContainer.V_CalidadLineas is the store source being read. They are
            // not interchangeable, so an edit to one must not be copied blindly into the others.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_CalidadLineas", VIEWGENVAR_QUERY.ToString());
        }
    }
}
