/*
 * Each private GetView method builds one Entity SQL mapping view and returns it paired with the
 * fully qualified name of the extent it describes. A view keyed under Entities reads a
 * SolrelorModelStoreContainer extent and constructs the conceptual SolrelorModel type. A view
 * keyed under SolrelorModelStoreContainer goes the other way: it reads an Entities set and
 * constructs the SolrelorModel.Store type. Every view has the same two levels: an inner SELECT
 * renames each source column to a qualified alias, and an outer SELECT VALUE passes those aliases
 * to the type constructor. The methods share no state and each creates its own StringBuilder, so
 * they can run in any order; warning 1591, the missing-XML-comment warning, is turned off for the
 * file.
 */
#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// The type containing views for the base EntitySetBase elements: Entities.V_AlbaranesVentaLineasPrecio, Entities.V_Emcss, Entities.Rvc_parcelas_excel
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Query view for Entities.V_AlbaranesVentaLineasPrecio. It reads every row of the store
        /// extent SolrelorModelStoreContainer.V_AlbaranesVentaLineasPrecio with no filter and
        /// builds one SolrelorModel.V_AlbaranesVentaLineasPrecio per row from 51 values. The whole
        /// view is plain string text, so the C# build never checks the names or their order. A
        /// misspelt column or property shows up only when the text is parsed as Entity SQL.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1361()
        {
            // 6668 is only the builder's starting capacity. If the appended text is longer, the
            // builder grows; if it is shorter, the room is left unused. A stale number therefore
            // costs an allocation at most and never changes the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6668);
            // The leading line break and all the indentation are layout only, because Entity SQL
            // ignores whitespace between tokens. The one exception is the line break that ends a
            // -- comment.
            builder.Append("\r\n");
            // The text after -- is an Entity SQL line comment. The \r\n at the end of this literal
            // closes it. Without that break, the constructor call appended next would land on the
            // same line and be swallowed into the comment, leaving SELECT VALUE with nothing to
            // select.
            builder.Append("    SELECT VALUE -- Constructing V_AlbaranesVentaLineasPrecio\r\n");
            // The arguments bind by position to the properties of
            // SolrelorModel.V_AlbaranesVentaLineasPrecio in their declared order. Adding or moving
            // a column means changing both this list and the inner SELECT in the same order.
            builder.Append("        [SolrelorModel.V_AlbaranesVentaLineasPrecio](T1.[V_AlbaranesVentaLine" +
                    "asPrecio.Id], T1.[V_AlbaranesVentaLineasPrecio.SerieFactura], T1.[V_AlbaranesVe" +
                    "ntaLineasPrecio.Fk_centro], T1.[V_AlbaranesVentaLineasPrecio.Desc_centro], T1.[" +
                    "V_AlbaranesVentaLineasPrecio.Fk_empresa], T1.[V_AlbaranesVentaLineasPrecio.Desc_" +
                    "empresa], T1.[V_AlbaranesVentaLineasPrecio.Su_referencia], T1.[V_AlbaranesVentaL" +
                    "ineasPrecio.Fecha], T1.[V_AlbaranesVentaLineasPrecio.Serie], T1.[V_AlbaranesVent" +
                    "aLineasPrecio.Numero], T1.[V_AlbaranesVentaLineasPrecio.Linea], T1.[V_AlbaranesV" +
                    "entaLineasPrecio.Codigo_cliente], T1.[V_AlbaranesVentaLineasPrecio.NombreCompleto" +
                    "], T1.[V_AlbaranesVentaLineasPrecio.Telefono_particular], T1.[V_AlbaranesVentaLi" +
                    "neasPrecio.Email1], T1.[V_AlbaranesVentaLineasPrecio.Fk_articulo], T1.[V_Albaran" +
                    "esVentaLineasPrecio.Desc_articulo], T1.[V_AlbaranesVentaLineasPrecio.Bultos], T1" +
                    ".[V_AlbaranesVentaLineasPrecio.Cantidad], T1.[V_AlbaranesVentaLineasPrecio.Cantid" +
                    "ad_anulada], T1.[V_AlbaranesVentaLineasPrecio.Cantidad_asociada], T1.[V_Albaranes" +
                    "VentaLineasPrecio.Cantidad_pendiente], T1.[V_AlbaranesVentaLineasPrecio.EstadoAso" +
                    "ciado], T1.[V_AlbaranesVentaLineasPrecio.Precio_bruto], T1.[V_AlbaranesVentaLinea" +
                    "sPrecio.Id_filtro], T1.[V_AlbaranesVentaLineasPrecio.Observaciones], T1.[V_Albara" +
                    "nesVentaLineasPrecio.Observaciones_internas], T1.[V_AlbaranesVentaLineasPrecio.Im" +
                    "porte_bruto], T1.[V_AlbaranesVentaLineasPrecio.Importe_dto1], T1.[V_AlbaranesVent" +
                    "aLineasPrecio.Importe_dto2], T1.[V_AlbaranesVentaLineasPrecio.Importe_base], T1.[" +
                    "V_AlbaranesVentaLineasPrecio.Importe_iva], T1.[V_AlbaranesVentaLineasPrecio.Impor" +
                    "te_impuestos_incluidos], T1.[V_AlbaranesVentaLineasPrecio.Promocion], T1.[V_Alba" +
                    "ranesVentaLineasPrecio.Representante1], T1.[V_AlbaranesVentaLineasPrecio.Codigo_" +
                    "iva], T1.[V_AlbaranesVentaLineasPrecio.DescIVA], T1.[V_AlbaranesVentaLineasPrecio" +
                    ".Forma_pago], T1.[V_AlbaranesVentaLineasPrecio.DescFormaPago], T1.[V_AlbaranesVen" +
                    "taLineasPrecio.Forma_envio], T1.[V_AlbaranesVentaLineasPrecio.DescFormaEnvio], T1" +
                    ".[V_AlbaranesVentaLineasPrecio.Tipo_calculo_dto1], T1.[V_AlbaranesVentaLineasPrec" +
                    "io.Valor_dto1], T1.[V_AlbaranesVentaLineasPrecio.Tipo_calculo_dto2], T1.[V_Albara" +
                    "nesVentaLineasPrecio.Aplicacion_dto2], T1.[V_AlbaranesVentaLineasPrecio.Valor_dto" +
                    "2], T1.[V_AlbaranesVentaLineasPrecio.Descripcion_dto1], T1.[V_AlbaranesVentaLinea" +
                    "sPrecio.Descripcion_dto2], T1.[V_AlbaranesVentaLineasPrecio.Codigo_direccion_envi" +
                    "o], T1.[V_AlbaranesVentaLineasPrecio.PVP], T1.[V_AlbaranesVentaLineasPrecio.Tarif" +
                    "a_iva_incluido])\r\n");
            // The subquery aliased T1 gives every column a dotted alias such as
            // [V_AlbaranesVentaLineasPrecio.Id]. Because the dot sits inside the brackets, it is
            // part of one escaped name and not a member access. The outer constructor reads these
            // names back as T1.[...].
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // The outer list picks each column by alias, so the order of items in this inner
            // SELECT does not affect binding. What matters is that each alias here matches its T1
            // reference in the constructor, character for character. The name on the left of AS
            // must also be a column of the source extent named in the FROM clause.
            builder.Append("            T.Id AS [V_AlbaranesVentaLineasPrecio.Id], \r\n");
            // Literals split with + join into one string, and the break points carry no meaning.
            // When you edit a name that spans a break, keep the pieces joining into the intended
            // text, including the trailing ", " and \r\n.
            builder.Append("            T.SerieFactura AS [V_AlbaranesVentaLineasPrecio.SerieFactura], \r" +
                    "\n");
            builder.Append("            T.Fk_centro AS [V_AlbaranesVentaLineasPrecio.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [V_AlbaranesVentaLineasPrecio.Desc_centro], \r\n" +
                    "");
            builder.Append("            T.Fk_empresa AS [V_AlbaranesVentaLineasPrecio.Fk_empresa], \r\n");
            builder.Append("            T.Desc_empresa AS [V_AlbaranesVentaLineasPrecio.Desc_empresa], \r" +
                    "\n");
            builder.Append("            T.Su_referencia AS [V_AlbaranesVentaLineasPrecio.Su_referencia]," +
                    " \r\n");
            builder.Append("            T.Fecha AS [V_AlbaranesVentaLineasPrecio.Fecha], \r\n");
            builder.Append("            T.Serie AS [V_AlbaranesVentaLineasPrecio.Serie], \r\n");
            builder.Append("            T.Numero AS [V_AlbaranesVentaLineasPrecio.Numero], \r\n");
            builder.Append("            T.Linea AS [V_AlbaranesVentaLineasPrecio.Linea], \r\n");
            builder.Append("            T.Codigo_cliente AS [V_AlbaranesVentaLineasPrecio.Codigo_client" +
                    "e], \r\n");
            builder.Append("            T.NombreCompleto AS [V_AlbaranesVentaLineasPrecio.NombreComplet" +
                    "o], \r\n");
            builder.Append("            T.Telefono_particular AS [V_AlbaranesVentaLineasPrecio.Telefono_" +
                    "particular], \r\n");
            builder.Append("            T.Email1 AS [V_AlbaranesVentaLineasPrecio.Email1], \r\n");
            builder.Append("            T.Fk_articulo AS [V_AlbaranesVentaLineasPrecio.Fk_articulo], \r\n" +
                    "");
            builder.Append("            T.Desc_articulo AS [V_AlbaranesVentaLineasPrecio.Desc_articulo]" +
                    ", \r\n");
            builder.Append("            T.Bultos AS [V_AlbaranesVentaLineasPrecio.Bultos], \r\n");
            builder.Append("            T.Cantidad AS [V_AlbaranesVentaLineasPrecio.Cantidad], \r\n");
            builder.Append("            T.Cantidad_anulada AS [V_AlbaranesVentaLineasPrecio.Cantidad_anu" +
                    "lada], \r\n");
            builder.Append("            T.Cantidad_asociada AS [V_AlbaranesVentaLineasPrecio.Cantidad_as" +
                    "ociada], \r\n");
            builder.Append("            T.Cantidad_pendiente AS [V_AlbaranesVentaLineasPrecio.Cantidad_p" +
                    "endiente], \r\n");
            builder.Append("            T.EstadoAsociado AS [V_AlbaranesVentaLineasPrecio.EstadoAsociado" +
                    "], \r\n");
            builder.Append("            T.Precio_bruto AS [V_AlbaranesVentaLineasPrecio.Precio_bruto], \r\n" +
                    "");
            builder.Append("            T.Id_filtro AS [V_AlbaranesVentaLineasPrecio.Id_filtro], \r\n");
            builder.Append("            T.Observaciones AS [V_AlbaranesVentaLineasPrecio.Observaciones], " +
                    "\r\n");
            builder.Append("            T.Observaciones_internas AS [V_AlbaranesVentaLineasPrecio.Observa" +
                    "ciones_internas], \r\n");
            builder.Append("            T.Importe_bruto AS [V_AlbaranesVentaLineasPrecio.Importe_bruto], " +
                    "\r\n");
            builder.Append("            T.Importe_dto1 AS [V_AlbaranesVentaLineasPrecio.Importe_dto1], \r" +
                    "\n");
            builder.Append("            T.Importe_dto2 AS [V_AlbaranesVentaLineasPrecio.Importe_dto2], \r" +
                    "\n");
            builder.Append("            T.Importe_base AS [V_AlbaranesVentaLineasPrecio.Importe_base], \r\n");
            builder.Append("            T.Importe_iva AS [V_AlbaranesVentaLineasPrecio.Importe_iva], \r\n");
            builder.Append("            T.Importe_impuestos_incluidos AS [V_AlbaranesVentaLineasPrecio.I" +
                    "mporte_impuestos_incluidos], \r\n");
            builder.Append("            T.Promocion AS [V_AlbaranesVentaLineasPrecio.Promocion], \r\n");
            builder.Append("            T.Representante1 AS [V_AlbaranesVentaLineasPrecio.Representante1" +
                    "], \r\n");
            builder.Append("            T.Codigo_iva AS [V_AlbaranesVentaLineasPrecio.Codigo_iva], \r\n");
            builder.Append("            T.DescIVA AS [V_AlbaranesVentaLineasPrecio.DescIVA], \r\n");
            builder.Append("            T.Forma_pago AS [V_AlbaranesVentaLineasPrecio.Forma_pago], \r\n");
            builder.Append("            T.DescFormaPago AS [V_AlbaranesVentaLineasPrecio.DescFormaPago]," +
                    " \r\n");
            builder.Append("            T.Forma_envio AS [V_AlbaranesVentaLineasPrecio.Forma_envio], \r\n" +
                    "");
            builder.Append("            T.DescFormaEnvio AS [V_AlbaranesVentaLineasPrecio.DescFormaEnvio" +
                    "], \r\n");
            builder.Append("            T.Tipo_calculo_dto1 AS [V_AlbaranesVentaLineasPrecio.Tipo_calculo" +
                    "_dto1], \r\n");
            builder.Append("            T.Valor_dto1 AS [V_AlbaranesVentaLineasPrecio.Valor_dto1], \r\n");
            builder.Append("            T.Tipo_calculo_dto2 AS [V_AlbaranesVentaLineasPrecio.Tipo_calculo" +
                    "_dto2], \r\n");
            builder.Append("            T.Aplicacion_dto2 AS [V_AlbaranesVentaLineasPrecio.Aplicacion_dto" +
                    "2], \r\n");
            builder.Append("            T.Valor_dto2 AS [V_AlbaranesVentaLineasPrecio.Valor_dto2], \r\n");
            builder.Append("            T.Descripcion_dto1 AS [V_AlbaranesVentaLineasPrecio.Descripcion_d" +
                    "to1], \r\n");
            builder.Append("            T.Descripcion_dto2 AS [V_AlbaranesVentaLineasPrecio.Descripcion_d" +
                    "to2], \r\n");
            builder.Append("            T.Codigo_direccion_envio AS [V_AlbaranesVentaLineasPrecio.Codigo_" +
                    "direccion_envio], \r\n");
            builder.Append("            T.PVP AS [V_AlbaranesVentaLineasPrecio.PVP], \r\n");
            builder.Append("            T.Tarifa_iva_incluido AS [V_AlbaranesVentaLineasPrecio.Tarifa_iva" +
                    "_incluido], \r\n");
            // _from0 is the last select item, so it has no trailing comma. A new column belongs
            // above it, with its own comma, and needs a matching T1 reference in the constructor
            // list.
            builder.Append("            True AS _from0\r\n");
            // There is no WHERE clause, so every row of the store extent becomes an entity. This
            // literal also closes the subquery with ") AS T1". It ends without a line break
            // because nothing is appended after it.
            builder.Append("        FROM SolrelorModelStoreContainer.V_AlbaranesVentaLineasPrecio AS T\r\n" +
                    "    ) AS T1");
            // The key is the conceptual set name, with the Entities container prefix, that this
            // query view describes. The value is the finished Entity SQL text.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbaranesVentaLineasPrecio", builder.ToString());
        }
        
        /// <summary>
        /// Update-direction view that builds one SolrelorModel.Store.V_Emcs from each row of the
        /// conceptual set. It passes 26 values in the order the store type expects.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1362()
        {
            // As in the other methods, 2189 only sizes the builder up front and has no effect on
            // the resulting text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2189);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_Emcs\r\n");
            // This argument order differs from GetView1363. Here Nif_persona through
            // Fecha_modificacion come before Desc_estado and Desc_tipo_emcs. In GetView1363 those
            // two follow Csv directly. Each list follows the positional order of the type it
            // constructs, so copying one list over the other would bind values to the wrong
            // positions.
            builder.Append("        [SolrelorModel.Store.V_Emcs](T1.[V_Emcs.Id], T1.[V_Emcs.Tipo], T1.[V" +
                    "_Emcs.SerieTipoDoc], T1.[V_Emcs.Fk_serie], T1.[V_Emcs.Numero], T1.[V_Emcs.Fecha]" +
                    ", T1.[V_Emcs.Arc], T1.[V_Emcs.Estado], T1.[V_Emcs.Fecha_validado], T1.[V_Emcs.Fk_" +
                    "centro], T1.[V_Emcs.Desc_centro], T1.[V_Emcs.Fk_empresa], T1.[V_Emcs.Desc_empresa" +
                    "], T1.[V_Emcs.Fk_persona], T1.[V_Emcs.NombreCompleto], T1.[V_Emcs.Fk_art_partida1" +
                    "], T1.[V_Emcs.Desc_art_partida1], T1.[V_Emcs.Num_ref_local], T1.[V_Emcs.Csv], T1." +
                    "[V_Emcs.Nif_persona], T1.[V_Emcs.Usuario_creacion], T1.[V_Emcs.Usuario_modificaci" +
                    "on], T1.[V_Emcs.Fecha_creacion], T1.[V_Emcs.Fecha_modificacion], T1.[V_Emcs.Desc_" +
                    "estado], T1.[V_Emcs.Desc_tipo_emcs])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // The aliases reuse the V_Emcs prefix even though the source set is Entities.V_Emcss.
            // They are only names inside this view and must simply agree with the T1 references
            // above.
            builder.Append("            T.Id AS [V_Emcs.Id], \r\n");
            builder.Append("            T.Tipo AS [V_Emcs.Tipo], \r\n");
            builder.Append("            T.SerieTipoDoc AS [V_Emcs.SerieTipoDoc], \r\n");
            builder.Append("            T.Fk_serie AS [V_Emcs.Fk_serie], \r\n");
            builder.Append("            T.Numero AS [V_Emcs.Numero], \r\n");
            builder.Append("            T.Fecha AS [V_Emcs.Fecha], \r\n");
            builder.Append("            T.Arc AS [V_Emcs.Arc], \r\n");
            builder.Append("            T.Estado AS [V_Emcs.Estado], \r\n");
            builder.Append("            T.Fecha_validado AS [V_Emcs.Fecha_validado], \r\n");
            builder.Append("            T.Fk_centro AS [V_Emcs.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [V_Emcs.Desc_centro], \r\n");
            builder.Append("            T.Fk_empresa AS [V_Emcs.Fk_empresa], \r\n");
            builder.Append("            T.Desc_empresa AS [V_Emcs.Desc_empresa], \r\n");
            builder.Append("            T.Fk_persona AS [V_Emcs.Fk_persona], \r\n");
            builder.Append("            T.NombreCompleto AS [V_Emcs.NombreCompleto], \r\n");
            builder.Append("            T.Fk_art_partida1 AS [V_Emcs.Fk_art_partida1], \r\n");
            builder.Append("            T.Desc_art_partida1 AS [V_Emcs.Desc_art_partida1], \r\n");
            builder.Append("            T.Num_ref_local AS [V_Emcs.Num_ref_local], \r\n");
            builder.Append("            T.Csv AS [V_Emcs.Csv], \r\n");
            builder.Append("            T.Nif_persona AS [V_Emcs.Nif_persona], \r\n");
            builder.Append("            T.Usuario_creacion AS [V_Emcs.Usuario_creacion], \r\n");
            builder.Append("            T.Usuario_modificacion AS [V_Emcs.Usuario_modificacion], \r\n");
            builder.Append("            T.Fecha_creacion AS [V_Emcs.Fecha_creacion], \r\n");
            builder.Append("            T.Fecha_modificacion AS [V_Emcs.Fecha_modificacion], \r\n");
            builder.Append("            T.Desc_estado AS [V_Emcs.Desc_estado], \r\n");
            builder.Append("            T.Desc_tipo_emcs AS [V_Emcs.Desc_tipo_emcs], \r\n");
            builder.Append("            True AS _from0\r\n");
            // The source is the conceptual set V_Emcss, with a double s. This is the only place in
            // this method where that spelling appears.
            builder.Append("        FROM Entities.V_Emcss AS T\r\n");
            builder.Append("    ) AS T1");
            // This is the update direction: the store extent SolrelorModelStoreContainer.V_Emcs is
            // described through the conceptual set Entities.V_Emcss, the reverse of GetView1363.
            // The two set names differ by one letter, so the key and the FROM clause must each
            // keep their exact spelling.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Emcs", builder.ToString());
        }
        
        /// <summary>
        /// Query view for Entities.V_Emcss. It reads every row of the store extent
        /// SolrelorModelStoreContainer.V_Emcs and builds one SolrelorModel.V_Emcs per row from the
        /// same 26 columns as GetView1362.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1363()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2202);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_Emcss\r\n");
            // Desc_estado and Desc_tipo_emcs sit right after Csv here. This positional order
            // belongs to the conceptual type and is independent of the order used in GetView1362.
            builder.Append("        [SolrelorModel.V_Emcs](T1.[V_Emcs.Id], T1.[V_Emcs.Tipo], T1.[V_Emcs.Se" +
                    "rieTipoDoc], T1.[V_Emcs.Fk_serie], T1.[V_Emcs.Numero], T1.[V_Emcs.Fecha], T1.[V_E" +
                    "mcs.Arc], T1.[V_Emcs.Estado], T1.[V_Emcs.Fecha_validado], T1.[V_Emcs.Fk_centro], " +
                    "T1.[V_Emcs.Desc_centro], T1.[V_Emcs.Fk_empresa], T1.[V_Emcs.Desc_empresa], T1.[V_E" +
                    "mcs.Fk_persona], T1.[V_Emcs.NombreCompleto], T1.[V_Emcs.Fk_art_partida1], T1.[V_Em" +
                    "cs.Desc_art_partida1], T1.[V_Emcs.Num_ref_local], T1.[V_Emcs.Csv], T1.[V_Emcs.Desc" +
                    "_estado], T1.[V_Emcs.Desc_tipo_emcs], T1.[V_Emcs.Nif_persona], T1.[V_Emcs.Usuario_" +
                    "creacion], T1.[V_Emcs.Usuario_modificacion], T1.[V_Emcs.Fecha_creacion], T1.[V_Emcs" +
                    ".Fecha_modificacion])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.Id AS [V_Emcs.Id], \r\n");
            builder.Append("            T.Tipo AS [V_Emcs.Tipo], \r\n");
            builder.Append("            T.SerieTipoDoc AS [V_Emcs.SerieTipoDoc], \r\n");
            builder.Append("            T.Fk_serie AS [V_Emcs.Fk_serie], \r\n");
            builder.Append("            T.Numero AS [V_Emcs.Numero], \r\n");
            builder.Append("            T.Fecha AS [V_Emcs.Fecha], \r\n");
            builder.Append("            T.Arc AS [V_Emcs.Arc], \r\n");
            builder.Append("            T.Estado AS [V_Emcs.Estado], \r\n");
            builder.Append("            T.Fecha_validado AS [V_Emcs.Fecha_validado], \r\n");
            builder.Append("            T.Fk_centro AS [V_Emcs.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [V_Emcs.Desc_centro], \r\n");
            builder.Append("            T.Fk_empresa AS [V_Emcs.Fk_empresa], \r\n");
            builder.Append("            T.Desc_empresa AS [V_Emcs.Desc_empresa], \r\n");
            builder.Append("            T.Fk_persona AS [V_Emcs.Fk_persona], \r\n");
            builder.Append("            T.NombreCompleto AS [V_Emcs.NombreCompleto], \r\n");
            builder.Append("            T.Fk_art_partida1 AS [V_Emcs.Fk_art_partida1], \r\n");
            builder.Append("            T.Desc_art_partida1 AS [V_Emcs.Desc_art_partida1], \r\n");
            builder.Append("            T.Num_ref_local AS [V_Emcs.Num_ref_local], \r\n");
            builder.Append("            T.Csv AS [V_Emcs.Csv], \r\n");
            // These two items are placed here to mirror the constructor list. Since binding is by
            // alias, their place in the inner SELECT is only for readability.
            builder.Append("            T.Desc_estado AS [V_Emcs.Desc_estado], \r\n");
            builder.Append("            T.Desc_tipo_emcs AS [V_Emcs.Desc_tipo_emcs], \r\n");
            builder.Append("            T.Nif_persona AS [V_Emcs.Nif_persona], \r\n");
            builder.Append("            T.Usuario_creacion AS [V_Emcs.Usuario_creacion], \r\n");
            builder.Append("            T.Usuario_modificacion AS [V_Emcs.Usuario_modificacion], \r\n");
            builder.Append("            T.Fecha_creacion AS [V_Emcs.Fecha_creacion], \r\n");
            builder.Append("            T.Fecha_modificacion AS [V_Emcs.Fecha_modificacion], \r\n");
            builder.Append("            True AS _from0\r\n");
            // Reads the store extent without the double s. The key returned below uses the
            // conceptual name with it, so the two spellings point in opposite directions.
            builder.Append("        FROM SolrelorModelStoreContainer.V_Emcs AS T\r\n");
            builder.Append("    ) AS T1");
            // Keyed by the conceptual set name. GetView1362 returns its text under the store
            // extent name, so the two keys never collide.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Emcss", builder.ToString());
        }
        
        /// <summary>
        /// Update-direction view that builds a store row object from each entity in
        /// Entities.Rvc_parcelas_excel, using 26 values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1364()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2795);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing Rvc_parcelas_excel\r\n");
            // The type is the store-side SolrelorModel.Store.Rvc_parcelas_excel, not the conceptual
            // type. Swapping the two would build the wrong kind of object for this extent.
            builder.Append("        [SolrelorModel.Store.Rvc_parcelas_excel](T1.[Rvc_parcelas_excel.Cod" +
                    "igo_pv], T1.[Rvc_parcelas_excel.Fk_productor], T1.[Rvc_parcelas_excel.Nif_produc" +
                    "tor], T1.[Rvc_parcelas_excel.Nombre_productor], T1.[Rvc_parcelas_excel.Pc_product" +
                    "or], T1.[Rvc_parcelas_excel.Codigo_ine], T1.[Rvc_parcelas_excel.Nombre_municipio" +
                    "], T1.[Rvc_parcelas_excel.Poligono], T1.[Rvc_parcelas_excel.Parcela], T1.[Rvc_par" +
                    "celas_excel.Sup_grafica], T1.[Rvc_parcelas_excel.Sup_vit_registrada], T1.[Rvc_par" +
                    "celas_excel.Variedad_rvc], T1.[Rvc_parcelas_excel.Año_plantacion], T1.[Rvc_parcel" +
                    "as_excel.Porta_empelt], T1.[Rvc_parcelas_excel.Marc_H], T1.[Rvc_parcelas_excel.Ma" +
                    "rc_V], T1.[Rvc_parcelas_excel.Formación], T1.[Rvc_parcelas_excel.Numero_cepas], T" +
                    "1.[Rvc_parcelas_excel.Tipo_riego], T1.[Rvc_parcelas_excel.Titulares], T1.[Rvc_parc" +
                    "elas_excel.Do_texto], T1.[Rvc_parcelas_excel.Do_1], T1.[Rvc_parcelas_excel.Do_2], " +
                    "T1.[Rvc_parcelas_excel.Do_3], T1.[Rvc_parcelas_excel.Estado], T1.[Rvc_parcelas_exc" +
                    "el.Productores])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // The alias prefix Rvc_parcelas_excel is the same in both directions, because
            // conceptual and store sides share the short name.
            builder.Append("            T.Codigo_pv AS [Rvc_parcelas_excel.Codigo_pv], \r\n");
            builder.Append("            T.Fk_productor AS [Rvc_parcelas_excel.Fk_productor], \r\n");
            builder.Append("            T.Nif_productor AS [Rvc_parcelas_excel.Nif_productor], \r\n");
            builder.Append("            T.Nombre_productor AS [Rvc_parcelas_excel.Nombre_productor], \r" +
                    "\n");
            builder.Append("            T.Pc_productor AS [Rvc_parcelas_excel.Pc_productor], \r\n");
            builder.Append("            T.Codigo_ine AS [Rvc_parcelas_excel.Codigo_ine], \r\n");
            builder.Append("            T.Nombre_municipio AS [Rvc_parcelas_excel.Nombre_municipio], \r" +
                    "\n");
            builder.Append("            T.Poligono AS [Rvc_parcelas_excel.Poligono], \r\n");
            builder.Append("            T.Parcela AS [Rvc_parcelas_excel.Parcela], \r\n");
            builder.Append("            T.Sup_grafica AS [Rvc_parcelas_excel.Sup_grafica], \r\n");
            builder.Append("            T.Sup_vit_registrada AS [Rvc_parcelas_excel.Sup_vit_registrada]" +
                    ", \r\n");
            builder.Append("            T.Variedad_rvc AS [Rvc_parcelas_excel.Variedad_rvc], \r\n");
            // Año_plantacion is written in brackets on the source side as an escaped identifier.
            // The same accented spelling appears in the alias and in the constructor list, so all
            // three must stay identical.
            builder.Append("            T.[Año_plantacion] AS [Rvc_parcelas_excel.Año_plantacion], \r\n");
            builder.Append("            T.Porta_empelt AS [Rvc_parcelas_excel.Porta_empelt], \r\n");
            builder.Append("            T.Marc_H AS [Rvc_parcelas_excel.Marc_H], \r\n");
            builder.Append("            T.Marc_V AS [Rvc_parcelas_excel.Marc_V], \r\n");
            // Formación follows the same rule as Año_plantacion. It is bracketed at the source,
            // and its accented spelling must match exactly in the alias and in the T1 reference.
            builder.Append("            T.[Formación] AS [Rvc_parcelas_excel.Formación], \r\n");
            builder.Append("            T.Numero_cepas AS [Rvc_parcelas_excel.Numero_cepas], \r\n");
            builder.Append("            T.Tipo_riego AS [Rvc_parcelas_excel.Tipo_riego], \r\n");
            builder.Append("            T.Titulares AS [Rvc_parcelas_excel.Titulares], \r\n");
            builder.Append("            T.Do_texto AS [Rvc_parcelas_excel.Do_texto], \r\n");
            builder.Append("            T.Do_1 AS [Rvc_parcelas_excel.Do_1], \r\n");
            builder.Append("            T.Do_2 AS [Rvc_parcelas_excel.Do_2], \r\n");
            builder.Append("            T.Do_3 AS [Rvc_parcelas_excel.Do_3], \r\n");
            builder.Append("            T.Estado AS [Rvc_parcelas_excel.Estado], \r\n");
            builder.Append("            T.Productores AS [Rvc_parcelas_excel.Productores], \r\n");
            builder.Append("            True AS _from0\r\n");
            // The source is the conceptual set. It carries the same short name as the store
            // extent, so only the container prefix tells the two apart.
            builder.Append("        FROM Entities.Rvc_parcelas_excel AS T\r\n");
            builder.Append("    ) AS T1");
            // The key uses the store container prefix. It differs from GetView1365's key only in
            // that prefix, and swapping the prefixes would file each view under the other
            // direction.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Rvc_parcelas_excel", builder.ToString());
        }
        
        /// <summary>
        /// Query view for Entities.Rvc_parcelas_excel. It reads every row of the store extent and
        /// builds one SolrelorModel.Rvc_parcelas_excel per row from 26 values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1365()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2808);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing Rvc_parcelas_excel\r\n");
            // The argument order matches GetView1364 item for item. Both types take these 26
            // values in the same positional order, so a column added to one list must go into the
            // same slot in the other.
            builder.Append("        [SolrelorModel.Rvc_parcelas_excel](T1.[Rvc_parcelas_excel.Codigo_pv" +
                    "], T1.[Rvc_parcelas_excel.Fk_productor], T1.[Rvc_parcelas_excel.Nif_productor], " +
                    "T1.[Rvc_parcelas_excel.Nombre_productor], T1.[Rvc_parcelas_excel.Pc_productor], T" +
                    "1.[Rvc_parcelas_excel.Codigo_ine], T1.[Rvc_parcelas_excel.Nombre_municipio], T1.[" +
                    "Rvc_parcelas_excel.Poligono], T1.[Rvc_parcelas_excel.Parcela], T1.[Rvc_parcelas_ex" +
                    "cel.Sup_grafica], T1.[Rvc_parcelas_excel.Sup_vit_registrada], T1.[Rvc_parcelas_exc" +
                    "el.Variedad_rvc], T1.[Rvc_parcelas_excel.Año_plantacion], T1.[Rvc_parcelas_excel.P" +
                    "orta_empelt], T1.[Rvc_parcelas_excel.Marc_H], T1.[Rvc_parcelas_excel.Marc_V], T1.[" +
                    "Rvc_parcelas_excel.Formación], T1.[Rvc_parcelas_excel.Numero_cepas], T1.[Rvc_parce" +
                    "las_excel.Tipo_riego], T1.[Rvc_parcelas_excel.Titulares], T1.[Rvc_parcelas_excel.D" +
                    "o_texto], T1.[Rvc_parcelas_excel.Do_1], T1.[Rvc_parcelas_excel.Do_2], T1.[Rvc_parc" +
                    "elas_excel.Do_3], T1.[Rvc_parcelas_excel.Estado], T1.[Rvc_parcelas_excel.Productor" +
                    "es])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.Codigo_pv AS [Rvc_parcelas_excel.Codigo_pv], \r\n");
            builder.Append("            T.Fk_productor AS [Rvc_parcelas_excel.Fk_productor], \r\n");
            builder.Append("            T.Nif_productor AS [Rvc_parcelas_excel.Nif_productor], \r\n");
            builder.Append("            T.Nombre_productor AS [Rvc_parcelas_excel.Nombre_productor], \r" +
                    "\n");
            builder.Append("            T.Pc_productor AS [Rvc_parcelas_excel.Pc_productor], \r\n");
            builder.Append("            T.Codigo_ine AS [Rvc_parcelas_excel.Codigo_ine], \r\n");
            builder.Append("            T.Nombre_municipio AS [Rvc_parcelas_excel.Nombre_municipio], \r" +
                    "\n");
            builder.Append("            T.Poligono AS [Rvc_parcelas_excel.Poligono], \r\n");
            builder.Append("            T.Parcela AS [Rvc_parcelas_excel.Parcela], \r\n");
            builder.Append("            T.Sup_grafica AS [Rvc_parcelas_excel.Sup_grafica], \r\n");
            builder.Append("            T.Sup_vit_registrada AS [Rvc_parcelas_excel.Sup_vit_registrada]" +
                    ", \r\n");
            builder.Append("            T.Variedad_rvc AS [Rvc_parcelas_excel.Variedad_rvc], \r\n");
            // The bracketed source name matches the store column spelled with the accented letter.
            // The rules for Año_plantacion and Formación are the same as in GetView1364.
            builder.Append("            T.[Año_plantacion] AS [Rvc_parcelas_excel.Año_plantacion], \r\n");
            builder.Append("            T.Porta_empelt AS [Rvc_parcelas_excel.Porta_empelt], \r\n");
            builder.Append("            T.Marc_H AS [Rvc_parcelas_excel.Marc_H], \r\n");
            builder.Append("            T.Marc_V AS [Rvc_parcelas_excel.Marc_V], \r\n");
            builder.Append("            T.[Formación] AS [Rvc_parcelas_excel.Formación], \r\n");
            builder.Append("            T.Numero_cepas AS [Rvc_parcelas_excel.Numero_cepas], \r\n");
            builder.Append("            T.Tipo_riego AS [Rvc_parcelas_excel.Tipo_riego], \r\n");
            builder.Append("            T.Titulares AS [Rvc_parcelas_excel.Titulares], \r\n");
            builder.Append("            T.Do_texto AS [Rvc_parcelas_excel.Do_texto], \r\n");
            builder.Append("            T.Do_1 AS [Rvc_parcelas_excel.Do_1], \r\n");
            builder.Append("            T.Do_2 AS [Rvc_parcelas_excel.Do_2], \r\n");
            builder.Append("            T.Do_3 AS [Rvc_parcelas_excel.Do_3], \r\n");
            builder.Append("            T.Estado AS [Rvc_parcelas_excel.Estado], \r\n");
            builder.Append("            T.Productores AS [Rvc_parcelas_excel.Productores], \r\n");
            builder.Append("            True AS _from0\r\n");
            // Reads the store extent. This is the reverse of GetView1364, which reads the
            // conceptual set under the same short name.
            builder.Append("        FROM SolrelorModelStoreContainer.Rvc_parcelas_excel AS T\r\n");
            builder.Append("    ) AS T1");
            // The key is the conceptual set name under the Entities container prefix. Its value is
            // the query view text built above.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Rvc_parcelas_excel", builder.ToString());
        }
    }
}
