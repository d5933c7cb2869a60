/*
 * Builds the Entity SQL text that tells the Entity Framework how to fill the store-side Alb_liq
 * entity set from the conceptual Entities.Alb_liq set, and returns it paired with the store set's
 * full name. An inner query reads every property of the conceptual entity and aliases each one as
 * a dotted, bracketed name. An outer SELECT VALUE then passes those aliases, in order, to the
 * AgrocoopModel.Store.Alb_liq type constructor. The method holds no state and takes no arguments,
 * so each call rebuilds the same string. It belongs to a partial EntityViewContainer class that
 * keeps its views in separate numbered methods like this one.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// Returns the pair (store entity set name, view text) that the container supplies for that
        /// set. Neither part can be changed on its own: the key must name the store set this query
        /// builds, and the text must parse as Entity SQL against the model.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView380()
        {
            // The initial capacity reserves room for the whole query up front, so the appends
            // below do not have to regrow the buffer. It only sizes the buffer, so editing the
            // query does not require changing it; the builder grows past it if the text gets
            // longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8157);
            // The "\r\n" sequences and leading spaces only lay the query out across lines. Entity
            // SQL treats them as whitespace, so they do not change what the query means.
            builder.Append("\r\n");
            // The text after "--" is an Entity SQL line comment and ends at the "\r\n". Without
            // that line break, the constructor call on the next line would be commented out as
            // well.
            builder.Append("    SELECT VALUE -- Constructing Alb_liq\r\n");
            // The constructor arguments are matched by position, not by name. Their order has to
            // follow the property order of the store type AgrocoopModel.Store.Alb_liq, and each
            // argument's alias must exist in the inner query. The appends are joined with no
            // separator, so an identifier split between two calls is rebuilt exactly. For example,
            // "T1.[Alb" here and "_liq.Fk_campaña]" on the next line become
            // "T1.[Alb_liq.Fk_campaña]".
            builder.Append("        [AgrocoopModel.Store.Alb_liq](T1.[Alb_liq.Serie], T1.[Alb_liq.Numero], T1.[Alb_liq.Fk_seccion], T1.[Alb");
            // Continues the same argument list. When inserting or removing a column, edit the
            // joined text as a whole, because pieces such as "T1.[Alb_liq.Ho" and "ra_salida]"
            // only form a name once they are put together.
            builder.Append("_liq.Fk_campaña], T1.[Alb_liq.Fecha], T1.[Alb_liq.Fecha_operacion], T1.[Alb_liq.Hora_entrada], T1.[Alb_liq.Ho");
            builder.Append("ra_salida], T1.[Alb_liq.Portador_codigo], T1.[Alb_liq.Portador_nif], T1.[Alb_liq.Portador_nombre], T1.[Alb_liq.");
            builder.Append("Matricula], T1.[Alb_liq.Serie_doc_origen], T1.[Alb_liq.Doc_origen], T1.[Alb_liq.Observaciones], T1.[Alb_liq.Tip");
            builder.Append("o_liq], T1.[Alb_liq.Centro], T1.[Alb_liq.Notas_internas], T1.[Alb_liq.Centro_trabajo], T1.[Alb_liq.Tarjeta_rvc_");
            builder.Append("no_socios], T1.[Alb_liq.Aux_codigo], T1.[Alb_liq.Municipio_no_socios], T1.[Alb_liq.Fk_centro], T1.[Alb_liq.Fecha");
            builder.Append("_cierre_inv], T1.[Alb_liq.Fk_transportista], T1.[Alb_liq.Fk_corredor], T1.[Alb_liq.Bloqueo], T1.[Alb_liq.Id], T");
            builder.Append("1.[Alb_liq.Fecha_actualizacion_externa], T1.[Alb_liq.Socio2_codigo], T1.[Alb_liq.Safata], T1.[Alb_liq.Vector], ");
            builder.Append("T1.[Alb_liq.Fecha_safata], T1.[Alb_liq.Su_referencia], T1.[Alb_liq.Fecha_validacion], T1.[Alb_liq.Usuario_valida");
            builder.Append("cion], T1.[Alb_liq.Fecha_actualizacion_internet], T1.[Alb_liq.Fecha_consolidacion_inventario], T1.[Alb_liq.Fech");
            builder.Append("a_cerrado], T1.[Alb_liq.Visto_web], T1.[Alb_liq.Tipo], T1.[Alb_liq.Fk_serie_padre], T1.[Alb_liq.Fk_numero_padre");
            builder.Append("], T1.[Alb_liq.Fecha_validacion_cooperativa], T1.[Alb_liq.Fk_serie_variedad_pri], T1.[Alb_liq.Fk_numero_variedad");
            builder.Append("_pri], T1.[Alb_liq.Fk_serie_variedad_ori], T1.[Alb_liq.Fk_numero_variedad_ori], T1.[Alb_liq.Fk_empresa], T1.[Alb");
            builder.Append("_liq.Usuario_creacion], T1.[Alb_liq.Usuario_modificacion], T1.[Alb_liq.Fecha_creacion], T1.[Alb_liq.Fecha_modif");
            builder.Append("icacion], T1.[Alb_liq.Serie_safata], T1.[Alb_liq.Bascula], T1.[Alb_liq.Tipo_doc_asociado], T1.[Alb_liq.Serie_doc");
            builder.Append("_asociado], T1.[Alb_liq.Numero_doc_asociado], T1.[Alb_liq.Id_filtro], T1.[Alb_liq.Fk_serie_liq_def], T1.[Alb_liq.");
            builder.Append("Fk_numero_liq_def], T1.[Alb_liq.Provisional], T1.[Alb_liq.Volante_eco], T1.[Alb_liq.Volante_otros], T1.[Alb_liq.");
            builder.Append("No_requiere_rend], T1.[Alb_liq.Contrato], T1.[Alb_liq.Matricula2], T1.[Alb_liq.Estado_desglose_albaranes], T1.[Al");
            builder.Append("b_liq.Replica_serie], T1.[Alb_liq.Replica_numero], T1.[Alb_liq.Socio_doc_origen], T1.[Alb_liq.Asociacion_compra]");
            builder.Append(", T1.[Alb_liq.Venta_deposito_serie], T1.[Alb_liq.Venta_deposito_numero], T1.[Alb_liq.Venta_deposito_seccion_alba");
            builder.Append("ran], T1.[Alb_liq.Venta_deposito_numero_albaran], T1.[Alb_liq.Venta_deposito_numero_linea_albaran], T1.[Alb_liq.");
            builder.Append("Venta_deposito_fecha_almacen], T1.[Alb_liq.Venta_deposito_almacen], T1.[Alb_liq.Numero_EMCS], T1.[Alb_liq.Id_gen");
            builder.Append("_otra_empresa], T1.[Alb_liq.Precio_transportista], T1.[Alb_liq.Estado], T1.[Alb_liq.Usuario_anulacion], T1.[Alb_");
            // The closing parenthesis ends the constructor call. The "\r\n" then separates it from
            // the FROM clause that supplies T1.
            builder.Append("liq.Fecha_anulacion], T1.[Alb_liq.Precintos], T1.[Alb_liq.Repartido])\r\n");
            // The derived table opened here is what the outer query calls T1. Each of its columns
            // carries the alias that the constructor arguments above refer to.
            builder.Append("    FROM (\r\n");
            // Each line below reads one property of the conceptual row T and renames it to
            // "Alb_liq.<property>". The dot sits inside the brackets, so the whole alias is a
            // single column name and not a member access. If a property is renamed in either
            // model, both the source name and its alias here must change, along with the matching
            // T1 reference in the outer list.
            builder.Append("        SELECT \r\n");
            builder.Append("            T.Serie AS [Alb_liq.Serie], \r\n");
            builder.Append("            T.Numero AS [Alb_liq.Numero], \r\n");
            builder.Append("            T.Fk_seccion AS [Alb_liq.Fk_seccion], \r\n");
            // This is the only source property written in brackets. Brackets delimit an identifier
            // exactly as it is spelled, so keep them when editing this line.
            builder.Append("            T.[Fk_campaña] AS [Alb_liq.Fk_campaña], \r\n");
            builder.Append("            T.Fecha AS [Alb_liq.Fecha], \r\n");
            builder.Append("            T.Fecha_operacion AS [Alb_liq.Fecha_operacion], \r\n");
            builder.Append("            T.Hora_entrada AS [Alb_liq.Hora_entrada], \r\n");
            builder.Append("            T.Hora_salida AS [Alb_liq.Hora_salida], \r\n");
            builder.Append("            T.Portador_codigo AS [Alb_liq.Portador_codigo], \r\n");
            builder.Append("            T.Portador_nif AS [Alb_liq.Portador_nif], \r\n");
            builder.Append("            T.Portador_nombre AS [Alb_liq.Portador_nombre], \r\n");
            builder.Append("            T.Matricula AS [Alb_liq.Matricula], \r\n");
            builder.Append("            T.Serie_doc_origen AS [Alb_liq.Serie_doc_origen], \r\n");
            builder.Append("            T.Doc_origen AS [Alb_liq.Doc_origen], \r\n");
            builder.Append("            T.Observaciones AS [Alb_liq.Observaciones], \r\n");
            builder.Append("            T.Tipo_liq AS [Alb_liq.Tipo_liq], \r\n");
            builder.Append("            T.Centro AS [Alb_liq.Centro], \r\n");
            builder.Append("            T.Notas_internas AS [Alb_liq.Notas_internas], \r\n");
            builder.Append("            T.Centro_trabajo AS [Alb_liq.Centro_trabajo], \r\n");
            builder.Append("            T.Tarjeta_rvc_no_socios AS [Alb_liq.Tarjeta_rvc_no_socios], \r\n");
            builder.Append("            T.Aux_codigo AS [Alb_liq.Aux_codigo], \r\n");
            builder.Append("            T.Municipio_no_socios AS [Alb_liq.Municipio_no_socios], \r\n");
            builder.Append("            T.Fk_centro AS [Alb_liq.Fk_centro], \r\n");
            builder.Append("            T.Fecha_cierre_inv AS [Alb_liq.Fecha_cierre_inv], \r\n");
            builder.Append("            T.Fk_transportista AS [Alb_liq.Fk_transportista], \r\n");
            builder.Append("            T.Fk_corredor AS [Alb_liq.Fk_corredor], \r\n");
            builder.Append("            T.Bloqueo AS [Alb_liq.Bloqueo], \r\n");
            builder.Append("            T.Id AS [Alb_liq.Id], \r\n");
            builder.Append("            T.Fecha_actualizacion_externa AS [Alb_liq.Fecha_actualizacion_externa], \r\n");
            builder.Append("            T.Socio2_codigo AS [Alb_liq.Socio2_codigo], \r\n");
            builder.Append("            T.Safata AS [Alb_liq.Safata], \r\n");
            builder.Append("            T.Vector AS [Alb_liq.Vector], \r\n");
            builder.Append("            T.Fecha_safata AS [Alb_liq.Fecha_safata], \r\n");
            builder.Append("            T.Su_referencia AS [Alb_liq.Su_referencia], \r\n");
            builder.Append("            T.Fecha_validacion AS [Alb_liq.Fecha_validacion], \r\n");
            builder.Append("            T.Usuario_validacion AS [Alb_liq.Usuario_validacion], \r\n");
            builder.Append("            T.Fecha_actualizacion_internet AS [Alb_liq.Fecha_actualizacion_internet], \r\n");
            builder.Append("            T.Fecha_consolidacion_inventario AS [Alb_liq.Fecha_consolidacion_inventario], \r\n");
            builder.Append("            T.Fecha_cerrado AS [Alb_liq.Fecha_cerrado], \r\n");
            builder.Append("            T.Visto_web AS [Alb_liq.Visto_web], \r\n");
            builder.Append("            T.Tipo AS [Alb_liq.Tipo], \r\n");
            builder.Append("            T.Fk_serie_padre AS [Alb_liq.Fk_serie_padre], \r\n");
            builder.Append("            T.Fk_numero_padre AS [Alb_liq.Fk_numero_padre], \r\n");
            builder.Append("            T.Fecha_validacion_cooperativa AS [Alb_liq.Fecha_validacion_cooperativa], \r\n");
            builder.Append("            T.Fk_serie_variedad_pri AS [Alb_liq.Fk_serie_variedad_pri], \r\n");
            builder.Append("            T.Fk_numero_variedad_pri AS [Alb_liq.Fk_numero_variedad_pri], \r\n");
            builder.Append("            T.Fk_serie_variedad_ori AS [Alb_liq.Fk_serie_variedad_ori], \r\n");
            builder.Append("            T.Fk_numero_variedad_ori AS [Alb_liq.Fk_numero_variedad_ori], \r\n");
            builder.Append("            T.Fk_empresa AS [Alb_liq.Fk_empresa], \r\n");
            builder.Append("            T.Usuario_creacion AS [Alb_liq.Usuario_creacion], \r\n");
            builder.Append("            T.Usuario_modificacion AS [Alb_liq.Usuario_modificacion], \r\n");
            builder.Append("            T.Fecha_creacion AS [Alb_liq.Fecha_creacion], \r\n");
            builder.Append("            T.Fecha_modificacion AS [Alb_liq.Fecha_modificacion], \r\n");
            builder.Append("            T.Serie_safata AS [Alb_liq.Serie_safata], \r\n");
            builder.Append("            T.Bascula AS [Alb_liq.Bascula], \r\n");
            builder.Append("            T.Tipo_doc_asociado AS [Alb_liq.Tipo_doc_asociado], \r\n");
            builder.Append("            T.Serie_doc_asociado AS [Alb_liq.Serie_doc_asociado], \r\n");
            builder.Append("            T.Numero_doc_asociado AS [Alb_liq.Numero_doc_asociado], \r\n");
            builder.Append("            T.Id_filtro AS [Alb_liq.Id_filtro], \r\n");
            builder.Append("            T.Fk_serie_liq_def AS [Alb_liq.Fk_serie_liq_def], \r\n");
            builder.Append("            T.Fk_numero_liq_def AS [Alb_liq.Fk_numero_liq_def], \r\n");
            builder.Append("            T.Provisional AS [Alb_liq.Provisional], \r\n");
            builder.Append("            T.Volante_eco AS [Alb_liq.Volante_eco], \r\n");
            builder.Append("            T.Volante_otros AS [Alb_liq.Volante_otros], \r\n");
            builder.Append("            T.No_requiere_rend AS [Alb_liq.No_requiere_rend], \r\n");
            builder.Append("            T.Contrato AS [Alb_liq.Contrato], \r\n");
            builder.Append("            T.Matricula2 AS [Alb_liq.Matricula2], \r\n");
            builder.Append("            T.Estado_desglose_albaranes AS [Alb_liq.Estado_desglose_albaranes], \r\n");
            builder.Append("            T.Replica_serie AS [Alb_liq.Replica_serie], \r\n");
            builder.Append("            T.Replica_numero AS [Alb_liq.Replica_numero], \r\n");
            builder.Append("            T.Socio_doc_origen AS [Alb_liq.Socio_doc_origen], \r\n");
            builder.Append("            T.Asociacion_compra AS [Alb_liq.Asociacion_compra], \r\n");
            builder.Append("            T.Venta_deposito_serie AS [Alb_liq.Venta_deposito_serie], \r\n");
            builder.Append("            T.Venta_deposito_numero AS [Alb_liq.Venta_deposito_numero], \r\n");
            builder.Append("            T.Venta_deposito_seccion_albaran AS [Alb_liq.Venta_deposito_seccion_albaran], \r\n");
            builder.Append("            T.Venta_deposito_numero_albaran AS [Alb_liq.Venta_deposito_numero_albaran], \r\n");
            builder.Append("            T.Venta_deposito_numero_linea_albaran AS [Alb_liq.Venta_deposito_numero_linea_albaran], \r\n");
            builder.Append("            T.Venta_deposito_fecha_almacen AS [Alb_liq.Venta_deposito_fecha_almacen], \r\n");
            builder.Append("            T.Venta_deposito_almacen AS [Alb_liq.Venta_deposito_almacen], \r\n");
            builder.Append("            T.Numero_EMCS AS [Alb_liq.Numero_EMCS], \r\n");
            builder.Append("            T.Id_gen_otra_empresa AS [Alb_liq.Id_gen_otra_empresa], \r\n");
            builder.Append("            T.Precio_transportista AS [Alb_liq.Precio_transportista], \r\n");
            builder.Append("            T.Estado AS [Alb_liq.Estado], \r\n");
            builder.Append("            T.Usuario_anulacion AS [Alb_liq.Usuario_anulacion], \r\n");
            builder.Append("            T.Fecha_anulacion AS [Alb_liq.Fecha_anulacion], \r\n");
            builder.Append("            T.Precintos AS [Alb_liq.Precintos], \r\n");
            // The trailing comma after this column is needed, because one more column follows in
            // the inner select list.
            builder.Append("            T.Repartido AS [Alb_liq.Repartido], \r\n");
            // Adds a constant true column named _from0 after all the data columns. The outer
            // constructor does not use it, so it does not affect the values or order of the
            // constructed properties.
            builder.Append("            True AS _from0\r\n");
            // Reads from the Alb_liq entity set of the Entities container, with T as the row alias
            // used by every column above. The query has no WHERE clause, so every entity in that
            // set produces one store row.
            builder.Append("        FROM Entities.Alb_liq AS T\r\n");
            // The closing alias gives the derived table the name T1 that the outer constructor's
            // arguments use. No text is appended after it, so the query ends here.
            builder.Append("    ) AS T1");
            // The first string is the store entity set name that serves as the key for this view.
            // The second is the complete query built above. Changing either part alone breaks the
            // pairing the container depends on.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Alb_liq", builder.ToString());
        }
    }
}
