/*
 * Builds the query that maps the store-side V_CalidadLineas rows onto the conceptual entity set
 * Entities.V_CalidadLineas, as one of the views held by an Entity Framework EntityViewContainer.
 * The class is partial, so the container's other members sit beside this method. GetView1103 puts
 * the Entity SQL text together in a StringBuilder and returns it paired with the name of the
 * entity set the view belongs to. The method reads and writes no fields, so each call rebuilds the
 * same text from scratch and calls can come in any order.
 */
using edmcs=System.Data.Mapping;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : edmcs::EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose key is the entity set's full name, container then set, and whose
        /// value is the Entity SQL text. The query has no WHERE clause, so each row of the store
        /// V_CalidadLineas becomes exactly one SolrelorModel.V_CalidadLineas entity, and an empty
        /// store view gives an empty set rather than an error. No argument comes in and no
        /// exception is thrown here; a mistake in the text only shows up when Entity Framework
        /// parses the returned query.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1103()
        {
            // The constructor argument is only an initial capacity: if the appended literal is
            // longer, the builder grows on its own, so editing the query needs no change here. The
            // literal is verbatim, so its line breaks and indentation become part of the query;
            // Entity SQL treats them as whitespace. One break does matter: the "--" after SELECT
            // VALUE begins a comment that runs to the end of the line. If the constructor call
            // were joined onto that line, it would be commented out and the query would break.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7507);
            // The literal is a single Entity SQL query. The inner SELECT reads every column of the
            // store-side V_CalidadLineas and aliases each one as "V_CalidadLineas.<property>". The
            // outer SELECT VALUE passes those aliases to the SolrelorModel.V_CalidadLineas
            // constructor by position, not by name. So the argument list and the entity type's
            // property order must stay in step. Moving, adding or removing a column in one list
            // but not the other puts values in the wrong properties or makes the view fail to
            // compile.
            builder.Append(@"
    SELECT VALUE -- Constructing V_CalidadLineas
        [SolrelorModel.V_CalidadLineas](T1.[V_CalidadLineas.Fecha_hora], T1.[V_CalidadLineas.Fk_almacen], T1.[V_CalidadLineas.Fk_articulo], T1.[V_CalidadLineas.Fk_serie], T1.[V_CalidadLineas.Numero], T1.[V_CalidadLineas.Id], T1.[V_CalidadLineas.Fk_parametro], T1.[V_CalidadLineas.Desc_parametro], T1.[V_CalidadLineas.Tipo_valor], T1.[V_CalidadLineas.Observaciones], T1.[V_CalidadLineas.Valor_max], T1.[V_CalidadLineas.Valor_min], T1.[V_CalidadLineas.Valor], T1.[V_CalidadLineas.Orden], T1.[V_CalidadLineas.ValorFormateado], T1.[V_CalidadLineas.Fk_cabecera], T1.[V_CalidadLineas.Lote], T1.[V_CalidadLineas.Desc_serie], T1.[V_CalidadLineas.SerieTipoDoc], T1.[V_CalidadLineas.SerieTipoMov], T1.[V_CalidadLineas.NumeroMov], T1.[V_CalidadLineas.Desc_articulo], T1.[V_CalidadLineas.Desc_almacen], T1.[V_CalidadLineas.Fk_persona], T1.[V_CalidadLineas.Desc_persona], T1.[V_CalidadLineas.Usuario], T1.[V_CalidadLineas.Fecha_modif], T1.[V_CalidadLineas.Cantidad], T1.[V_CalidadLineas.Fk_seccion], T1.[V_CalidadLineas.Desc_seccion], T1.[V_CalidadLineas.Tipo_plantilla], T1.[V_CalidadLineas.Fk_plantilla], T1.[V_CalidadLineas.Desc_plantilla], T1.[V_CalidadLineas.Obligatorio], T1.[V_CalidadLineas.Tipo_obligatorio], T1.[V_CalidadLineas.Fk_id_plantilla_calidad_lineas], T1.[V_CalidadLineas.Desc_ampliada], T1.[V_CalidadLineas.Fk_articulo_linea], T1.[V_CalidadLineas.Desc_articulo_linea], T1.[V_CalidadLineas.Fk_almacen_linea], T1.[V_CalidadLineas.Desc_almacen_linea], T1.[V_CalidadLineas.num_linea_doc], T1.[V_CalidadLineas.id_linea_doc], T1.[V_CalidadLineas.Nombre_grupo], T1.[V_CalidadLineas.Valor_numerico], T1.[V_CalidadLineas.Fecha], T1.[V_CalidadLineas.Hora], T1.[V_CalidadLineas.Desc_unidad], T1.[V_CalidadLineas.Desc_breve_unidad], T1.[V_CalidadLineas.Num_decimales], T1.[V_CalidadLineas.Valor_por_defecto], T1.[V_CalidadLineas.Valor_min_plantilla], T1.[V_CalidadLineas.Valor_max_plantilla], T1.[V_CalidadLineas.Imprimir_junto_a_docs], T1.[V_CalidadLineas.Codigo_secundario], T1.[V_CalidadLineas.Fk_articulo_agrupacion], T1.[V_CalidadLineas.Desc_articulo_agrupacion], T1.[V_CalidadLineas.Fk_color], T1.[V_CalidadLineas.Desc_color], T1.[V_CalidadLineas.Fecha_lote], T1.[V_CalidadLineas.Añada], T1.[V_CalidadLineas.Lote_etiqueta], T1.[V_CalidadLineas.Tipo_almacen_analitico], T1.[V_CalidadLineas.Obs_calidad_linea], T1.[V_CalidadLineas.Conformidad], T1.[V_CalidadLineas.Conformidad_descripcion], T1.[V_CalidadLineas.Serie_doc_ext], T1.[V_CalidadLineas.Numero_doc_ext], T1.[V_CalidadLineas.Fecha_doc_ext], T1.[V_CalidadLineas.Codigo_persona_doc_ext], T1.[V_CalidadLineas.Fk_tercero], T1.[V_CalidadLineas.Desc_tercero])
    FROM (
        SELECT 
            T.Fecha_hora AS [V_CalidadLineas.Fecha_hora], 
            T.Fk_almacen AS [V_CalidadLineas.Fk_almacen], 
            T.Fk_articulo AS [V_CalidadLineas.Fk_articulo], 
            T.Fk_serie AS [V_CalidadLineas.Fk_serie], 
            T.Numero AS [V_CalidadLineas.Numero], 
            T.Id AS [V_CalidadLineas.Id], 
            T.Fk_parametro AS [V_CalidadLineas.Fk_parametro], 
            T.Desc_parametro AS [V_CalidadLineas.Desc_parametro], 
            T.Tipo_valor AS [V_CalidadLineas.Tipo_valor], 
            T.Observaciones AS [V_CalidadLineas.Observaciones], 
            T.Valor_max AS [V_CalidadLineas.Valor_max], 
            T.Valor_min AS [V_CalidadLineas.Valor_min], 
            T.Valor AS [V_CalidadLineas.Valor], 
            T.Orden AS [V_CalidadLineas.Orden], 
            T.ValorFormateado AS [V_CalidadLineas.ValorFormateado], 
            T.Fk_cabecera AS [V_CalidadLineas.Fk_cabecera], 
            T.Lote AS [V_CalidadLineas.Lote], 
            T.Desc_serie AS [V_CalidadLineas.Desc_serie], 
            T.SerieTipoDoc AS [V_CalidadLineas.SerieTipoDoc], 
            T.SerieTipoMov AS [V_CalidadLineas.SerieTipoMov], 
            T.NumeroMov AS [V_CalidadLineas.NumeroMov], 
            T.Desc_articulo AS [V_CalidadLineas.Desc_articulo], 
            T.Desc_almacen AS [V_CalidadLineas.Desc_almacen], 
            T.Fk_persona AS [V_CalidadLineas.Fk_persona], 
            T.Desc_persona AS [V_CalidadLineas.Desc_persona], 
            T.Usuario AS [V_CalidadLineas.Usuario], 
            T.Fecha_modif AS [V_CalidadLineas.Fecha_modif], 
            T.Cantidad AS [V_CalidadLineas.Cantidad], 
            T.Fk_seccion AS [V_CalidadLineas.Fk_seccion], 
            T.Desc_seccion AS [V_CalidadLineas.Desc_seccion], 
            T.Tipo_plantilla AS [V_CalidadLineas.Tipo_plantilla], 
            T.Fk_plantilla AS [V_CalidadLineas.Fk_plantilla], 
            T.Desc_plantilla AS [V_CalidadLineas.Desc_plantilla], 
            T.Obligatorio AS [V_CalidadLineas.Obligatorio], 
            T.Tipo_obligatorio AS [V_CalidadLineas.Tipo_obligatorio], 
            T.Fk_id_plantilla_calidad_lineas AS [V_CalidadLineas.Fk_id_plantilla_calidad_lineas], 
            T.Desc_ampliada AS [V_CalidadLineas.Desc_ampliada], 
            T.Fk_articulo_linea AS [V_CalidadLineas.Fk_articulo_linea], 
            T.Desc_articulo_linea AS [V_CalidadLineas.Desc_articulo_linea], 
            T.Fk_almacen_linea AS [V_CalidadLineas.Fk_almacen_linea], 
            T.Desc_almacen_linea AS [V_CalidadLineas.Desc_almacen_linea], 
            T.num_linea_doc AS [V_CalidadLineas.num_linea_doc], 
            T.id_linea_doc AS [V_CalidadLineas.id_linea_doc], 
            T.Nombre_grupo AS [V_CalidadLineas.Nombre_grupo], 
            T.Valor_numerico AS [V_CalidadLineas.Valor_numerico], 
            T.Fecha AS [V_CalidadLineas.Fecha], 
            T.Hora AS [V_CalidadLineas.Hora], 
            T.Desc_unidad AS [V_CalidadLineas.Desc_unidad], 
            T.Desc_breve_unidad AS [V_CalidadLineas.Desc_breve_unidad], 
            T.Num_decimales AS [V_CalidadLineas.Num_decimales], 
            T.Valor_por_defecto AS [V_CalidadLineas.Valor_por_defecto], 
            T.Valor_min_plantilla AS [V_CalidadLineas.Valor_min_plantilla], 
            T.Valor_max_plantilla AS [V_CalidadLineas.Valor_max_plantilla], 
            T.Imprimir_junto_a_docs AS [V_CalidadLineas.Imprimir_junto_a_docs], 
            T.Codigo_secundario AS [V_CalidadLineas.Codigo_secundario], 
            T.Fk_articulo_agrupacion AS [V_CalidadLineas.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_CalidadLineas.Desc_articulo_agrupacion], 
            T.Fk_color AS [V_CalidadLineas.Fk_color], 
            T.Desc_color AS [V_CalidadLineas.Desc_color], 
            T.Fecha_lote AS [V_CalidadLineas.Fecha_lote], 
            T.[Añada] AS [V_CalidadLineas.Añada], 
            T.Lote_etiqueta AS [V_CalidadLineas.Lote_etiqueta], 
            T.Tipo_almacen_analitico AS [V_CalidadLineas.Tipo_almacen_analitico], 
            T.Obs_calidad_linea AS [V_CalidadLineas.Obs_calidad_linea], 
            T.Conformidad AS [V_CalidadLineas.Conformidad], 
            T.Conformidad_descripcion AS [V_CalidadLineas.Conformidad_descripcion], 
            T.Serie_doc_ext AS [V_CalidadLineas.Serie_doc_ext], 
            T.Numero_doc_ext AS [V_CalidadLineas.Numero_doc_ext], 
            T.Fecha_doc_ext AS [V_CalidadLineas.Fecha_doc_ext], 
            T.Codigo_persona_doc_ext AS [V_CalidadLineas.Codigo_persona_doc_ext], 
            T.Fk_tercero AS [V_CalidadLineas.Fk_tercero], 
            T.Desc_tercero AS [V_CalidadLineas.Desc_tercero], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_CalidadLineas AS T
    ) AS T1");
            // The key must match the full name of the entity set exactly,
            // "Entities.V_CalidadLineas": the container name, a dot, then the set name. Renaming
            // the set or its container without changing this string would tie the view to a name
            // that no longer exists. ToString turns the builder's contents into the one string
            // that carries the whole query.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.V_CalidadLineas", builder.ToString());
        }
    }
}
