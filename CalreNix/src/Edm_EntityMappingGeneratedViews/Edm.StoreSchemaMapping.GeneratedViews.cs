#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Class for storing precompiled views for EntitySetBase instances that were defined on EntityContainer SolrelorModelStoreContainer and mapped in an '(MSL) EntityContainerMapping' to the conceptual EntityContainer.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : global::System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Query view for the conceptual set Entities.V_AlbaranesVentaLineasPrecio, filled one to
        /// one from the store extent of the same name with no filter, join or computed column. Each
        /// call builds a new string from one fixed literal, so the method returns the same text
        /// however often it is called and in whatever order relative to the other GetView methods.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1369()
        {
            // The number is only the builder's initial capacity. If the appended literal is longer
            // the builder grows, so a value left stale after editing the query changes allocation
            // but never the returned text.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(6668);
            // The constructor takes 51 arguments, one per property of
            // SolrelorModel.V_AlbaranesVentaLineasPrecio and in its declared order. A new property
            // needs both an alias in the inner SELECT and an argument in the same slot here.
            builder.Append(@"
    SELECT VALUE -- Constructing V_AlbaranesVentaLineasPrecio
        [SolrelorModel.V_AlbaranesVentaLineasPrecio](T1.[V_AlbaranesVentaLineasPrecio.Id], T1.[V_AlbaranesVentaLineasPrecio.SerieFactura], T1.[V_AlbaranesVentaLineasPrecio.Fk_centro], T1.[V_AlbaranesVentaLineasPrecio.Desc_centro], T1.[V_AlbaranesVentaLineasPrecio.Fk_empresa], T1.[V_AlbaranesVentaLineasPrecio.Desc_empresa], T1.[V_AlbaranesVentaLineasPrecio.Su_referencia], T1.[V_AlbaranesVentaLineasPrecio.Fecha], T1.[V_AlbaranesVentaLineasPrecio.Serie], T1.[V_AlbaranesVentaLineasPrecio.Numero], T1.[V_AlbaranesVentaLineasPrecio.Linea], T1.[V_AlbaranesVentaLineasPrecio.Codigo_cliente], T1.[V_AlbaranesVentaLineasPrecio.NombreCompleto], T1.[V_AlbaranesVentaLineasPrecio.Telefono_particular], T1.[V_AlbaranesVentaLineasPrecio.Email1], T1.[V_AlbaranesVentaLineasPrecio.Fk_articulo], T1.[V_AlbaranesVentaLineasPrecio.Desc_articulo], T1.[V_AlbaranesVentaLineasPrecio.Bultos], T1.[V_AlbaranesVentaLineasPrecio.Cantidad], T1.[V_AlbaranesVentaLineasPrecio.Cantidad_anulada], T1.[V_AlbaranesVentaLineasPrecio.Cantidad_asociada], T1.[V_AlbaranesVentaLineasPrecio.Cantidad_pendiente], T1.[V_AlbaranesVentaLineasPrecio.EstadoAsociado], T1.[V_AlbaranesVentaLineasPrecio.Precio_bruto], T1.[V_AlbaranesVentaLineasPrecio.Id_filtro], T1.[V_AlbaranesVentaLineasPrecio.Observaciones], T1.[V_AlbaranesVentaLineasPrecio.Observaciones_internas], T1.[V_AlbaranesVentaLineasPrecio.Importe_bruto], T1.[V_AlbaranesVentaLineasPrecio.Importe_dto1], T1.[V_AlbaranesVentaLineasPrecio.Importe_dto2], T1.[V_AlbaranesVentaLineasPrecio.Importe_base], T1.[V_AlbaranesVentaLineasPrecio.Importe_iva], T1.[V_AlbaranesVentaLineasPrecio.Importe_impuestos_incluidos], T1.[V_AlbaranesVentaLineasPrecio.Promocion], T1.[V_AlbaranesVentaLineasPrecio.Representante1], T1.[V_AlbaranesVentaLineasPrecio.Codigo_iva], T1.[V_AlbaranesVentaLineasPrecio.DescIVA], T1.[V_AlbaranesVentaLineasPrecio.Forma_pago], T1.[V_AlbaranesVentaLineasPrecio.DescFormaPago], T1.[V_AlbaranesVentaLineasPrecio.Forma_envio], T1.[V_AlbaranesVentaLineasPrecio.DescFormaEnvio], T1.[V_AlbaranesVentaLineasPrecio.Tipo_calculo_dto1], T1.[V_AlbaranesVentaLineasPrecio.Valor_dto1], T1.[V_AlbaranesVentaLineasPrecio.Tipo_calculo_dto2], T1.[V_AlbaranesVentaLineasPrecio.Aplicacion_dto2], T1.[V_AlbaranesVentaLineasPrecio.Valor_dto2], T1.[V_AlbaranesVentaLineasPrecio.Descripcion_dto1], T1.[V_AlbaranesVentaLineasPrecio.Descripcion_dto2], T1.[V_AlbaranesVentaLineasPrecio.Codigo_direccion_envio], T1.[V_AlbaranesVentaLineasPrecio.PVP], T1.[V_AlbaranesVentaLineasPrecio.Tarifa_iva_incluido])
    FROM (
        SELECT 
            T.Id AS [V_AlbaranesVentaLineasPrecio.Id], 
            T.SerieFactura AS [V_AlbaranesVentaLineasPrecio.SerieFactura], 
            T.Fk_centro AS [V_AlbaranesVentaLineasPrecio.Fk_centro], 
            T.Desc_centro AS [V_AlbaranesVentaLineasPrecio.Desc_centro], 
            T.Fk_empresa AS [V_AlbaranesVentaLineasPrecio.Fk_empresa], 
            T.Desc_empresa AS [V_AlbaranesVentaLineasPrecio.Desc_empresa], 
            T.Su_referencia AS [V_AlbaranesVentaLineasPrecio.Su_referencia], 
            T.Fecha AS [V_AlbaranesVentaLineasPrecio.Fecha], 
            T.Serie AS [V_AlbaranesVentaLineasPrecio.Serie], 
            T.Numero AS [V_AlbaranesVentaLineasPrecio.Numero], 
            T.Linea AS [V_AlbaranesVentaLineasPrecio.Linea], 
            T.Codigo_cliente AS [V_AlbaranesVentaLineasPrecio.Codigo_cliente], 
            T.NombreCompleto AS [V_AlbaranesVentaLineasPrecio.NombreCompleto], 
            T.Telefono_particular AS [V_AlbaranesVentaLineasPrecio.Telefono_particular], 
            T.Email1 AS [V_AlbaranesVentaLineasPrecio.Email1], 
            T.Fk_articulo AS [V_AlbaranesVentaLineasPrecio.Fk_articulo], 
            T.Desc_articulo AS [V_AlbaranesVentaLineasPrecio.Desc_articulo], 
            T.Bultos AS [V_AlbaranesVentaLineasPrecio.Bultos], 
            T.Cantidad AS [V_AlbaranesVentaLineasPrecio.Cantidad], 
            T.Cantidad_anulada AS [V_AlbaranesVentaLineasPrecio.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_AlbaranesVentaLineasPrecio.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_AlbaranesVentaLineasPrecio.Cantidad_pendiente], 
            T.EstadoAsociado AS [V_AlbaranesVentaLineasPrecio.EstadoAsociado], 
            T.Precio_bruto AS [V_AlbaranesVentaLineasPrecio.Precio_bruto], 
            T.Id_filtro AS [V_AlbaranesVentaLineasPrecio.Id_filtro], 
            T.Observaciones AS [V_AlbaranesVentaLineasPrecio.Observaciones], 
            T.Observaciones_internas AS [V_AlbaranesVentaLineasPrecio.Observaciones_internas], 
            T.Importe_bruto AS [V_AlbaranesVentaLineasPrecio.Importe_bruto], 
            T.Importe_dto1 AS [V_AlbaranesVentaLineasPrecio.Importe_dto1], 
            T.Importe_dto2 AS [V_AlbaranesVentaLineasPrecio.Importe_dto2], 
            T.Importe_base AS [V_AlbaranesVentaLineasPrecio.Importe_base], 
            T.Importe_iva AS [V_AlbaranesVentaLineasPrecio.Importe_iva], 
            T.Importe_impuestos_incluidos AS [V_AlbaranesVentaLineasPrecio.Importe_impuestos_incluidos], 
            T.Promocion AS [V_AlbaranesVentaLineasPrecio.Promocion], 
            T.Representante1 AS [V_AlbaranesVentaLineasPrecio.Representante1], 
            T.Codigo_iva AS [V_AlbaranesVentaLineasPrecio.Codigo_iva], 
            T.DescIVA AS [V_AlbaranesVentaLineasPrecio.DescIVA], 
            T.Forma_pago AS [V_AlbaranesVentaLineasPrecio.Forma_pago], 
            T.DescFormaPago AS [V_AlbaranesVentaLineasPrecio.DescFormaPago], 
            T.Forma_envio AS [V_AlbaranesVentaLineasPrecio.Forma_envio], 
            T.DescFormaEnvio AS [V_AlbaranesVentaLineasPrecio.DescFormaEnvio], 
            T.Tipo_calculo_dto1 AS [V_AlbaranesVentaLineasPrecio.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [V_AlbaranesVentaLineasPrecio.Valor_dto1], 
            T.Tipo_calculo_dto2 AS [V_AlbaranesVentaLineasPrecio.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [V_AlbaranesVentaLineasPrecio.Aplicacion_dto2], 
            T.Valor_dto2 AS [V_AlbaranesVentaLineasPrecio.Valor_dto2], 
            T.Descripcion_dto1 AS [V_AlbaranesVentaLineasPrecio.Descripcion_dto1], 
            T.Descripcion_dto2 AS [V_AlbaranesVentaLineasPrecio.Descripcion_dto2], 
            T.Codigo_direccion_envio AS [V_AlbaranesVentaLineasPrecio.Codigo_direccion_envio], 
            T.PVP AS [V_AlbaranesVentaLineasPrecio.PVP], 
            T.Tarifa_iva_incluido AS [V_AlbaranesVentaLineasPrecio.Tarifa_iva_incluido], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AlbaranesVentaLineasPrecio AS T
    ) AS T1");
            // The key is the conceptual extent, container Entities plus set name, while the FROM
            // clause reads SolrelorModelStoreContainer. Here the set, its entity type and the
            // store extent all share the name V_AlbaranesVentaLineasPrecio, so a rename has to
            // touch the key, the constructor type, the FROM clause and every dotted alias
            // together.
            return new global::System.Collections.Generic.KeyValuePair<string, string>(@"Entities.V_AlbaranesVentaLineasPrecio", builder.ToString());
        }

        /// <summary>
        /// Update view that turns each entity of the conceptual set Entities.V_Emcss into a row of
        /// the store type, the counterpart of GetView1371. Because the two types order their
        /// properties differently, the same column sits in different argument slots: Nif_persona is
        /// argument 20 here and 22 in GetView1371, while Desc_estado is argument 25 here and 20
        /// there.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1370()
        {
            // The inner SELECT lists its aliases in the store order too, but the outer SELECT
            // reads them by name as T1.[V_Emcs.X]. Only the constructor's argument order has to
            // match the type, so reordering the inner list alone would not change the result.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2189);
            // The constructed type is the store type SolrelorModel.Store.V_Emcs, not the conceptual
            // one. This is what makes the view produce store rows; it stays within 26 columns,
            // with no filter or computed value.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Emcs
        [SolrelorModel.Store.V_Emcs](T1.[V_Emcs.Id], T1.[V_Emcs.Tipo], T1.[V_Emcs.SerieTipoDoc], T1.[V_Emcs.Fk_serie], T1.[V_Emcs.Numero], T1.[V_Emcs.Fecha], T1.[V_Emcs.Arc], T1.[V_Emcs.Estado], T1.[V_Emcs.Fecha_validado], T1.[V_Emcs.Fk_centro], T1.[V_Emcs.Desc_centro], T1.[V_Emcs.Fk_empresa], T1.[V_Emcs.Desc_empresa], T1.[V_Emcs.Fk_persona], T1.[V_Emcs.NombreCompleto], T1.[V_Emcs.Fk_art_partida1], T1.[V_Emcs.Desc_art_partida1], T1.[V_Emcs.Num_ref_local], T1.[V_Emcs.Csv], T1.[V_Emcs.Nif_persona], T1.[V_Emcs.Usuario_creacion], T1.[V_Emcs.Usuario_modificacion], T1.[V_Emcs.Fecha_creacion], T1.[V_Emcs.Fecha_modificacion], T1.[V_Emcs.Desc_estado], T1.[V_Emcs.Desc_tipo_emcs])
    FROM (
        SELECT 
            T.Id AS [V_Emcs.Id], 
            T.Tipo AS [V_Emcs.Tipo], 
            T.SerieTipoDoc AS [V_Emcs.SerieTipoDoc], 
            T.Fk_serie AS [V_Emcs.Fk_serie], 
            T.Numero AS [V_Emcs.Numero], 
            T.Fecha AS [V_Emcs.Fecha], 
            T.Arc AS [V_Emcs.Arc], 
            T.Estado AS [V_Emcs.Estado], 
            T.Fecha_validado AS [V_Emcs.Fecha_validado], 
            T.Fk_centro AS [V_Emcs.Fk_centro], 
            T.Desc_centro AS [V_Emcs.Desc_centro], 
            T.Fk_empresa AS [V_Emcs.Fk_empresa], 
            T.Desc_empresa AS [V_Emcs.Desc_empresa], 
            T.Fk_persona AS [V_Emcs.Fk_persona], 
            T.NombreCompleto AS [V_Emcs.NombreCompleto], 
            T.Fk_art_partida1 AS [V_Emcs.Fk_art_partida1], 
            T.Desc_art_partida1 AS [V_Emcs.Desc_art_partida1], 
            T.Num_ref_local AS [V_Emcs.Num_ref_local], 
            T.Csv AS [V_Emcs.Csv], 
            T.Nif_persona AS [V_Emcs.Nif_persona], 
            T.Usuario_creacion AS [V_Emcs.Usuario_creacion], 
            T.Usuario_modificacion AS [V_Emcs.Usuario_modificacion], 
            T.Fecha_creacion AS [V_Emcs.Fecha_creacion], 
            T.Fecha_modificacion AS [V_Emcs.Fecha_modificacion], 
            T.Desc_estado AS [V_Emcs.Desc_estado], 
            T.Desc_tipo_emcs AS [V_Emcs.Desc_tipo_emcs], 
            True AS _from0
        FROM Entities.V_Emcss AS T
    ) AS T1");
            // The key names the store extent SolrelorModelStoreContainer.V_Emcs, whereas the FROM
            // clause reads the conceptual set under its own name V_Emcss, with the extra s. The
            // dotted aliases use the type name V_Emcs, so renaming either set touches the key or
            // the FROM clause but not the aliases.
            return new global::System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_Emcs", builder.ToString());
        }

        /// <summary>
        /// Query view for the conceptual set Entities.V_Emcss. It builds SolrelorModel.V_Emcs
        /// entities from the store extent SolrelorModelStoreContainer.V_Emcs, the reverse of
        /// GetView1370, and copies all 26 columns one to one with no filter.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1371()
        {
            // Bracketed aliases such as [V_Emcs.Id] are single escaped identifiers that contain a
            // dot, not property paths. That is why the outer SELECT repeats the full bracketed
            // text after T1 to read each column, and why an alias edited in one place must be
            // edited identically in the other.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2202);
            // The conceptual type SolrelorModel.V_Emcs lists Desc_estado and Desc_tipo_emcs before
            // Nif_persona, while the store type in GetView1370 lists them last. Constructor
            // arguments are positional and follow the property order of their own type, so the two
            // argument lists must not be copied from one view to the other.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Emcss
        [SolrelorModel.V_Emcs](T1.[V_Emcs.Id], T1.[V_Emcs.Tipo], T1.[V_Emcs.SerieTipoDoc], T1.[V_Emcs.Fk_serie], T1.[V_Emcs.Numero], T1.[V_Emcs.Fecha], T1.[V_Emcs.Arc], T1.[V_Emcs.Estado], T1.[V_Emcs.Fecha_validado], T1.[V_Emcs.Fk_centro], T1.[V_Emcs.Desc_centro], T1.[V_Emcs.Fk_empresa], T1.[V_Emcs.Desc_empresa], T1.[V_Emcs.Fk_persona], T1.[V_Emcs.NombreCompleto], T1.[V_Emcs.Fk_art_partida1], T1.[V_Emcs.Desc_art_partida1], T1.[V_Emcs.Num_ref_local], T1.[V_Emcs.Csv], T1.[V_Emcs.Desc_estado], T1.[V_Emcs.Desc_tipo_emcs], T1.[V_Emcs.Nif_persona], T1.[V_Emcs.Usuario_creacion], T1.[V_Emcs.Usuario_modificacion], T1.[V_Emcs.Fecha_creacion], T1.[V_Emcs.Fecha_modificacion])
    FROM (
        SELECT 
            T.Id AS [V_Emcs.Id], 
            T.Tipo AS [V_Emcs.Tipo], 
            T.SerieTipoDoc AS [V_Emcs.SerieTipoDoc], 
            T.Fk_serie AS [V_Emcs.Fk_serie], 
            T.Numero AS [V_Emcs.Numero], 
            T.Fecha AS [V_Emcs.Fecha], 
            T.Arc AS [V_Emcs.Arc], 
            T.Estado AS [V_Emcs.Estado], 
            T.Fecha_validado AS [V_Emcs.Fecha_validado], 
            T.Fk_centro AS [V_Emcs.Fk_centro], 
            T.Desc_centro AS [V_Emcs.Desc_centro], 
            T.Fk_empresa AS [V_Emcs.Fk_empresa], 
            T.Desc_empresa AS [V_Emcs.Desc_empresa], 
            T.Fk_persona AS [V_Emcs.Fk_persona], 
            T.NombreCompleto AS [V_Emcs.NombreCompleto], 
            T.Fk_art_partida1 AS [V_Emcs.Fk_art_partida1], 
            T.Desc_art_partida1 AS [V_Emcs.Desc_art_partida1], 
            T.Num_ref_local AS [V_Emcs.Num_ref_local], 
            T.Csv AS [V_Emcs.Csv], 
            T.Desc_estado AS [V_Emcs.Desc_estado], 
            T.Desc_tipo_emcs AS [V_Emcs.Desc_tipo_emcs], 
            T.Nif_persona AS [V_Emcs.Nif_persona], 
            T.Usuario_creacion AS [V_Emcs.Usuario_creacion], 
            T.Usuario_modificacion AS [V_Emcs.Usuario_modificacion], 
            T.Fecha_creacion AS [V_Emcs.Fecha_creacion], 
            T.Fecha_modificacion AS [V_Emcs.Fecha_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Emcs AS T
    ) AS T1");
            // The key uses the set name Entities.V_Emcss rather than the type name V_Emcs. It has
            // to equal the name GetView1370 reads in its FROM clause, since both refer to the same
            // conceptual set.
            return new global::System.Collections.Generic.KeyValuePair<string, string>(@"Entities.V_Emcss", builder.ToString());
        }

        /// <summary>
        /// Update view for the plot register. The set is named Rvc_parcelas_excel in both
        /// containers, so only the container prefix, SolrelorModelStoreContainer in the key and
        /// Entities in the FROM clause, tells this direction apart from GetView1373.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1372()
        {
            // The literal appended next is the builder's only content, so ToString at the return
            // yields exactly this query text, including its leading line break.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2795);
            // In each literal the text after -- is an Entity SQL comment that runs to the end of
            // its line, so the constructor must stay on the following line; joining the first two
            // lines of the string would comment out the type constructor. Because the string is
            // verbatim, its line breaks and indentation are kept as written, and a double quote
            // inside it would have to be written twice.
            builder.Append(@"
    SELECT VALUE -- Constructing Rvc_parcelas_excel
        [SolrelorModel.Store.Rvc_parcelas_excel](T1.[Rvc_parcelas_excel.Codigo_pv], T1.[Rvc_parcelas_excel.Fk_productor], T1.[Rvc_parcelas_excel.Nif_productor], T1.[Rvc_parcelas_excel.Nombre_productor], T1.[Rvc_parcelas_excel.Pc_productor], T1.[Rvc_parcelas_excel.Codigo_ine], T1.[Rvc_parcelas_excel.Nombre_municipio], T1.[Rvc_parcelas_excel.Poligono], T1.[Rvc_parcelas_excel.Parcela], T1.[Rvc_parcelas_excel.Sup_grafica], T1.[Rvc_parcelas_excel.Sup_vit_registrada], T1.[Rvc_parcelas_excel.Variedad_rvc], T1.[Rvc_parcelas_excel.Año_plantacion], T1.[Rvc_parcelas_excel.Porta_empelt], T1.[Rvc_parcelas_excel.Marc_H], T1.[Rvc_parcelas_excel.Marc_V], T1.[Rvc_parcelas_excel.Formación], T1.[Rvc_parcelas_excel.Numero_cepas], T1.[Rvc_parcelas_excel.Tipo_riego], T1.[Rvc_parcelas_excel.Titulares], T1.[Rvc_parcelas_excel.Do_texto], T1.[Rvc_parcelas_excel.Do_1], T1.[Rvc_parcelas_excel.Do_2], T1.[Rvc_parcelas_excel.Do_3], T1.[Rvc_parcelas_excel.Estado], T1.[Rvc_parcelas_excel.Productores])
    FROM (
        SELECT 
            T.Codigo_pv AS [Rvc_parcelas_excel.Codigo_pv], 
            T.Fk_productor AS [Rvc_parcelas_excel.Fk_productor], 
            T.Nif_productor AS [Rvc_parcelas_excel.Nif_productor], 
            T.Nombre_productor AS [Rvc_parcelas_excel.Nombre_productor], 
            T.Pc_productor AS [Rvc_parcelas_excel.Pc_productor], 
            T.Codigo_ine AS [Rvc_parcelas_excel.Codigo_ine], 
            T.Nombre_municipio AS [Rvc_parcelas_excel.Nombre_municipio], 
            T.Poligono AS [Rvc_parcelas_excel.Poligono], 
            T.Parcela AS [Rvc_parcelas_excel.Parcela], 
            T.Sup_grafica AS [Rvc_parcelas_excel.Sup_grafica], 
            T.Sup_vit_registrada AS [Rvc_parcelas_excel.Sup_vit_registrada], 
            T.Variedad_rvc AS [Rvc_parcelas_excel.Variedad_rvc], 
            T.[Año_plantacion] AS [Rvc_parcelas_excel.Año_plantacion], 
            T.Porta_empelt AS [Rvc_parcelas_excel.Porta_empelt], 
            T.Marc_H AS [Rvc_parcelas_excel.Marc_H], 
            T.Marc_V AS [Rvc_parcelas_excel.Marc_V], 
            T.[Formación] AS [Rvc_parcelas_excel.Formación], 
            T.Numero_cepas AS [Rvc_parcelas_excel.Numero_cepas], 
            T.Tipo_riego AS [Rvc_parcelas_excel.Tipo_riego], 
            T.Titulares AS [Rvc_parcelas_excel.Titulares], 
            T.Do_texto AS [Rvc_parcelas_excel.Do_texto], 
            T.Do_1 AS [Rvc_parcelas_excel.Do_1], 
            T.Do_2 AS [Rvc_parcelas_excel.Do_2], 
            T.Do_3 AS [Rvc_parcelas_excel.Do_3], 
            T.Estado AS [Rvc_parcelas_excel.Estado], 
            T.Productores AS [Rvc_parcelas_excel.Productores], 
            True AS _from0
        FROM Entities.Rvc_parcelas_excel AS T
    ) AS T1");
            // Returned under the store extent name, so this view describes how conceptual
            // Rvc_parcelas_excel entities become store rows. Only this key and the FROM clause
            // name containers, while the constructor names the type
            // SolrelorModel.Store.Rvc_parcelas_excel.
            return new global::System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Rvc_parcelas_excel", builder.ToString());
        }

        /// <summary>
        /// Query view for the plot register: it builds SolrelorModel.Rvc_parcelas_excel entities
        /// from the store extent, the reverse of GetView1372. Both types list the same 26
        /// properties in the same order, so the two argument lists are identical here.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1373()
        {
            // Apart from the key, this literal differs from GetView1372 only in the constructed
            // type, which drops the Store segment, and in the container named by FROM. A column
            // change must therefore be made in both literals, in the same position.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2808);
            // Año_plantacion and Formación contain non-ASCII letters and are written in brackets
            // in the inner SELECT, the escaped identifier form, while the other source columns are
            // bare; keep those brackets when editing those lines. The inner SELECT yields 27
            // columns, one more than the 26 constructor arguments, because the constant True AS
            // _from0 is never passed to the constructor. SELECT VALUE makes each result the
            // constructed entity itself rather than a row wrapping it.
            builder.Append(@"
    SELECT VALUE -- Constructing Rvc_parcelas_excel
        [SolrelorModel.Rvc_parcelas_excel](T1.[Rvc_parcelas_excel.Codigo_pv], T1.[Rvc_parcelas_excel.Fk_productor], T1.[Rvc_parcelas_excel.Nif_productor], T1.[Rvc_parcelas_excel.Nombre_productor], T1.[Rvc_parcelas_excel.Pc_productor], T1.[Rvc_parcelas_excel.Codigo_ine], T1.[Rvc_parcelas_excel.Nombre_municipio], T1.[Rvc_parcelas_excel.Poligono], T1.[Rvc_parcelas_excel.Parcela], T1.[Rvc_parcelas_excel.Sup_grafica], T1.[Rvc_parcelas_excel.Sup_vit_registrada], T1.[Rvc_parcelas_excel.Variedad_rvc], T1.[Rvc_parcelas_excel.Año_plantacion], T1.[Rvc_parcelas_excel.Porta_empelt], T1.[Rvc_parcelas_excel.Marc_H], T1.[Rvc_parcelas_excel.Marc_V], T1.[Rvc_parcelas_excel.Formación], T1.[Rvc_parcelas_excel.Numero_cepas], T1.[Rvc_parcelas_excel.Tipo_riego], T1.[Rvc_parcelas_excel.Titulares], T1.[Rvc_parcelas_excel.Do_texto], T1.[Rvc_parcelas_excel.Do_1], T1.[Rvc_parcelas_excel.Do_2], T1.[Rvc_parcelas_excel.Do_3], T1.[Rvc_parcelas_excel.Estado], T1.[Rvc_parcelas_excel.Productores])
    FROM (
        SELECT 
            T.Codigo_pv AS [Rvc_parcelas_excel.Codigo_pv], 
            T.Fk_productor AS [Rvc_parcelas_excel.Fk_productor], 
            T.Nif_productor AS [Rvc_parcelas_excel.Nif_productor], 
            T.Nombre_productor AS [Rvc_parcelas_excel.Nombre_productor], 
            T.Pc_productor AS [Rvc_parcelas_excel.Pc_productor], 
            T.Codigo_ine AS [Rvc_parcelas_excel.Codigo_ine], 
            T.Nombre_municipio AS [Rvc_parcelas_excel.Nombre_municipio], 
            T.Poligono AS [Rvc_parcelas_excel.Poligono], 
            T.Parcela AS [Rvc_parcelas_excel.Parcela], 
            T.Sup_grafica AS [Rvc_parcelas_excel.Sup_grafica], 
            T.Sup_vit_registrada AS [Rvc_parcelas_excel.Sup_vit_registrada], 
            T.Variedad_rvc AS [Rvc_parcelas_excel.Variedad_rvc], 
            T.[Año_plantacion] AS [Rvc_parcelas_excel.Año_plantacion], 
            T.Porta_empelt AS [Rvc_parcelas_excel.Porta_empelt], 
            T.Marc_H AS [Rvc_parcelas_excel.Marc_H], 
            T.Marc_V AS [Rvc_parcelas_excel.Marc_V], 
            T.[Formación] AS [Rvc_parcelas_excel.Formación], 
            T.Numero_cepas AS [Rvc_parcelas_excel.Numero_cepas], 
            T.Tipo_riego AS [Rvc_parcelas_excel.Tipo_riego], 
            T.Titulares AS [Rvc_parcelas_excel.Titulares], 
            T.Do_texto AS [Rvc_parcelas_excel.Do_texto], 
            T.Do_1 AS [Rvc_parcelas_excel.Do_1], 
            T.Do_2 AS [Rvc_parcelas_excel.Do_2], 
            T.Do_3 AS [Rvc_parcelas_excel.Do_3], 
            T.Estado AS [Rvc_parcelas_excel.Estado], 
            T.Productores AS [Rvc_parcelas_excel.Productores], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Rvc_parcelas_excel AS T
    ) AS T1");
            // Keyed by the conceptual extent Entities.Rvc_parcelas_excel. This name and the one in
            // GetView1372's FROM clause refer to the same set and must change together.
            return new global::System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Rvc_parcelas_excel", builder.ToString());
        }
    }
}

#pragma warning restore 1591
