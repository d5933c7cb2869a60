/*
 * Holds the Entity SQL text that links entity sets in the conceptual container Entities with sets
 * in the store container AgrocoopModelStoreContainer. It covers FacturasCompras, V_Previsiones and
 * Huellas_dactilares. Each private method fills its own StringBuilder with one query and returns
 * it in a KeyValuePair whose key is the full name of the set the query defines. Queries keyed
 * under Entities read a store set and build conceptual types. Queries keyed under
 * AgrocoopModelStoreContainer read a conceptual set and build store types. The methods share no
 * fields and depend on no call order, since each call starts from a fresh builder.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for Entities.FacturasCompras. The inner SELECT renames every column of
        /// the store set AgrocoopModelStoreContainer.FacturasCompra. The outer SELECT VALUE then
        /// passes those renamed columns to the AgrocoopModel.FacturasCompra constructor, so each
        /// result is an entity instance rather than a row. The returned pair holds the set name as
        /// key and the finished query text as value. Nothing is cached, so every call rebuilds the
        /// same string from scratch.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView987()
        {
            // The number passed here is only the builder's starting capacity. StringBuilder grows
            // by itself when appended text goes past it, so editing the query never requires
            // changing this value. It only affects how often the buffer is enlarged while the text
            // is assembled.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(12727);
            // Entity SQL binds a named type constructor's arguments by position, so this list must
            // follow the property order of AgrocoopModel.FacturasCompra. Swapping two entries of
            // the same type would silently fill the wrong properties. The text after "--" is an
            // Entity SQL line comment that ends at the following \r\n, so removing that line break
            // would turn the constructor call into comment text. Aliases containing a dot are
            // bracketed because an unbracketed dot would be read as member access.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturasCompras\r\n        [AgrocoopModel.FacturasCompra](" +
                    "T1.FacturasCompra_Serie, T1.FacturasCompra_Numero, T1.[FacturasCompra.Fecha_hora], " +
                    "T1.[FacturasCompra.Fecha_hora_real], T1.[FacturasCompra.Fecha_recepcion], " +
                    "T1.[FacturasCompra.Codigo_persona], T1.FacturasCompra_Divisa, T1.[FacturasCompra.Forma_pago], " +
                    "T1.[FacturasCompra.Forma_envio], T1.[FacturasCompra.Dia_pago1], T1.[FacturasCompra.Dia_pago2], " +
                    "T1.[FacturasCompra.Dia_pago3], T1.[FacturasCompra.Codigo_direccion_fiscal], " +
                    "T1.[FacturasCompra.Codigo_direccion_envio], T1.[FacturasCompra.Codigo_transportista], " +
                    "T1.FacturasCompra_Representante1, T1.FacturasCompra_Representante2, T1.[FacturasCompra.Dto_pp], " +
                    "T1.[FacturasCompra.Dto_esp], T1.[FacturasCompra.Su_referencia], T1.[FacturasCompra.Notas_internas], " +
                    "T1.[FacturasCompra.Notas_factura], T1.FacturasCompra_Bloqueo, T1.[FacturasCompra.Desc_direccion], " +
                    "T1.[FacturasCompra.Via_publica], T1.FacturasCompra_Direccion, T1.[FacturasCompra.Numero_portal], " +
                    "T1.FacturasCompra_Piso, T1.FacturasCompra_Puerta, T1.FacturasCompra_Municipio, " +
                    "T1.[FacturasCompra.Codigo_postal], T1.FacturasCompra_Comarca, T1.FacturasCompra_Provincia, " +
                    "T1.FacturasCompra_Pais, T1.[FacturasCompra.Desc_forma_pago], T1.[FacturasCompra.Desc_divisa], " +
                    "T1.[FacturasCompra.Desc_forma_envio], T1.FacturasCompra_Matricula, T1.[FacturasCompra.Nombre_cliente], " +
                    "T1.[FacturasCompra.Nombre_transportista], T1.[FacturasCompra.Nombre_representante1], " +
                    "T1.[FacturasCompra.Nombre_representante2], T1.FacturasCompra_ViaEmpresa, T1.FacturasCompra_DescEmpresa, " +
                    "T1.FacturasCompra_DireccionEmpresa, T1.FacturasCompra_NumeroEmpresa, T1.FacturasCompra_PuertaEmpresa, " +
                    "T1.FacturasCompra_CodigoMunEmpresa, T1.FacturasCompra_MunicipioEmpresa, T1.FacturasCompra_CPEmpresa, " +
                    "T1.FacturasCompra_CodigoComEmpresa, T1.FacturasCompra_ComarcaEmpresa, T1.FacturasCompra_CodigoProvEmpresa, " +
                    "T1.FacturasCompra_ProvinciaEmpresa, T1.FacturasCompra_CodigoPaisEmpresa, T1.FacturasCompra_PaisEmpresa, " +
                    "T1.[FacturasCompra.Total_factura], T1.FacturasCompra_Cantidad, T1.[FacturasCompra.Precio_medio], " +
                    "T1.[FacturasCompra.Numero_lineas], T1.[FacturasCompra.Importe_bruto], T1.[FacturasCompra.Importe_dto1], " +
                    "T1.[FacturasCompra.Importe_dto2], T1.[FacturasCompra.Importe_comision1], " +
                    "T1.[FacturasCompra.Importe_comision2], T1.[FacturasCompra.Importe_base], T1.[FacturasCompra.Importe_iva], " +
                    "T1.[FacturasCompra.Importe_recargo], T1.[FacturasCompra.Importe_irpf], T1.[FacturasCompra.Fk_centro], " +
                    "T1.[FacturasCompra.Desc_centro], T1.[FacturasCompra.Decimales_importes], " +
                    "T1.[FacturasCompra.Decimales_total_doc], T1.[FacturasCompra.Tipo_factura], " +
                    "T1.[FacturasCompra.Serie_fac_proveedor], T1.[FacturasCompra.Numero_fac_proveedor], " +
                    "T1.[FacturasCompra.Dev_serie], T1.[FacturasCompra.Dev_numero], T1.[FacturasCompra.Dev_descripcion], " +
                    "T1.[FacturasCompra.Dev_fecha], T1.[FacturasCompra.Fecha_integracion], T1.FacturasCompra_Estado, " +
                    "T1.[FacturasCompra.Fecha_operacion], T1.[FacturasCompra.Fecha_ultimo_envio], " +
                    "T1.[FacturasCompra.Justificante_SII], T1.[FacturasCompra.Estado_SII], T1.[FacturasCompra.Desc_estado_SII], " +
                    "T1.[FacturasCompra.Mencion_factura], T1.[FacturasCompra.Desc_mencion_factura], " +
                    "T1.[FacturasCompra.Iva_criterio_caja], T1.[FacturasCompra.Numero_autofactura_persona], " +
                    "T1.[FacturasCompra.Importe_base_irpf], T1.FacturasCompra_Id, T1.[FacturasCompra.Regimen_ss], " +
                    "T1.FacturasCompra_Identificacion, T1.[FacturasCompra.Persona_contacto], " +
                    "T1.[FacturasCompra.No_mostrar_lotes], T1.[FacturasCompra.No_mostrar_vencimientos], " +
                    "T1.[FacturasCompra.Mostrar_grado_documentos], T1.[FacturasCompra.Mostrar_añada_documentos], " +
                    "T1.[FacturasCompra.Total_cobrar_pagar], T1.[FacturasCompra.Usuario_creacion], " +
                    "T1.[FacturasCompra.Usuario_modificacion], T1.FacturasCompra_Cae, T1.[FacturasCompra.Fecha_creacion], " +
                    "T1.FacturasCompra_Observaciones, T1.[FacturasCompra.Observaciones_internas], " +
                    "T1.[FacturasCompra.Fecha_modificacion], T1.[FacturasCompra.Idioma_reportes], " +
                    "T1.[FacturasCompra.Fk_buzon_documentos], T1.[FacturasCompra.Numero_EMCS], " +
                    "T1.[FacturasCompra.Numero_remesa], T1.[FacturasCompra.Fk_seccion], T1.[FacturasCompra.Fk_campanya], " +
                    "T1.[FacturasCompra.Desc_seccion], T1.[FacturasCompra.Desc_campaña], T1.[FacturasCompra.Fk_empresa], " +
                    "T1.[FacturasCompra.Id_filtro], T1.[FacturasCompra.Decimales_precio], " +
                    "T1.[FacturasCompra.Persona_telefono1], T1.[FacturasCompra.Persona_email1], " +
                    "T1.[FacturasCompra.Recoger_banco_cliente], T1.[FacturasCompra.Recoger_banco_empresa], " +
                    "T1.[FacturasCompra.Serie_numero_factura_sii])\r\n    FROM (\r\n        SELECT \r\n");
            // The inner SELECT starts here and is spread over several Append calls that simply
            // join in order, so where the text is split carries no meaning. Each AS alias must
            // match, character for character, its T1 reference in the constructor list above. For
            // example, T.Serie becomes FacturasCompra_Serie and is read back as
            // T1.FacturasCompra_Serie, the first constructor argument. Renaming only one side
            // leaves a reference with no matching column, and the query no longer resolves.
            builder.Append("            T.Serie AS FacturasCompra_Serie, \r\n" +
                    "            T.Numero AS FacturasCompra_Numero, \r\n" +
                    "            T.Fecha_hora AS [FacturasCompra.Fecha_hora], \r\n" +
                    "            T.Fecha_hora_real AS [FacturasCompra.Fecha_hora_real], \r\n" +
                    "            T.Fecha_recepcion AS [FacturasCompra.Fecha_recepcion], \r\n" +
                    "            T.Codigo_persona AS [FacturasCompra.Codigo_persona], \r\n" +
                    "            T.Divisa AS FacturasCompra_Divisa, \r\n" +
                    "            T.Forma_pago AS [FacturasCompra.Forma_pago], \r\n" +
                    "            T.Forma_envio AS [FacturasCompra.Forma_envio], \r\n" +
                    "            T.Dia_pago1 AS [FacturasCompra.Dia_pago1], \r\n" +
                    "            T.Dia_pago2 AS [FacturasCompra.Dia_pago2], \r\n" +
                    "            T.Dia_pago3 AS [FacturasCompra.Dia_pago3], \r\n" +
                    "            T.Codigo_direccion_fiscal AS [FacturasCompra.Codigo_direccion_fiscal], \r\n" +
                    "            T.Codigo_direccion_envio AS [FacturasCompra.Codigo_direccion_envio], \r\n" +
                    "            T.Codigo_transportista AS [FacturasCompra.Codigo_transportista], \r\n");
            // Two alias styles sit side by side: plain underscore names such as
            // FacturasCompra_Bloqueo and bracketed dotted names such as [FacturasCompra.Dto_pp].
            // Both are valid identifiers. The only rule is that each alias is written exactly as
            // the outer list uses it, including the choice of underscore or dot.
            builder.Append("            T.Representante1 AS FacturasCompra_Representante1, \r\n" +
                    "            T.Representante2 AS FacturasCompra_Representante2, \r\n" +
                    "            T.Dto_pp AS [FacturasCompra.Dto_pp], \r\n" +
                    "            T.Dto_esp AS [FacturasCompra.Dto_esp], \r\n" +
                    "            T.Su_referencia AS [FacturasCompra.Su_referencia], \r\n" +
                    "            T.Notas_internas AS [FacturasCompra.Notas_internas], \r\n" +
                    "            T.Notas_factura AS [FacturasCompra.Notas_factura], \r\n" +
                    "            T.Bloqueo AS FacturasCompra_Bloqueo, \r\n" +
                    "            T.Desc_direccion AS [FacturasCompra.Desc_direccion], \r\n" +
                    "            T.Via_publica AS [FacturasCompra.Via_publica], \r\n" +
                    "            T.Direccion AS FacturasCompra_Direccion, \r\n" +
                    "            T.Numero_portal AS [FacturasCompra.Numero_portal], \r\n" +
                    "            T.Piso AS FacturasCompra_Piso, \r\n" +
                    "            T.Puerta AS FacturasCompra_Puerta, \r\n" +
                    "            T.Municipio AS FacturasCompra_Municipio, \r\n" +
                    "            T.Codigo_postal AS [FacturasCompra.Codigo_postal], \r\n" +
                    "            T.Comarca AS FacturasCompra_Comarca, \r\n" +
                    "            T.Provincia AS FacturasCompra_Provincia, \r\n");
            // The outer query reads the inner columns by alias, so the inner projection order does
            // not have to match the constructor list. Here it follows the same order anyway, which
            // lets the two lists be compared line by line when a property is added or removed.
            builder.Append("            T.Pais AS FacturasCompra_Pais, \r\n" +
                    "            T.Desc_forma_pago AS [FacturasCompra.Desc_forma_pago], \r\n" +
                    "            T.Desc_divisa AS [FacturasCompra.Desc_divisa], \r\n" +
                    "            T.Desc_forma_envio AS [FacturasCompra.Desc_forma_envio], \r\n" +
                    "            T.Matricula AS FacturasCompra_Matricula, \r\n" +
                    "            T.Nombre_cliente AS [FacturasCompra.Nombre_cliente], \r\n" +
                    "            T.Nombre_transportista AS [FacturasCompra.Nombre_transportista], \r\n" +
                    "            T.Nombre_representante1 AS [FacturasCompra.Nombre_representante1], \r\n" +
                    "            T.Nombre_representante2 AS [FacturasCompra.Nombre_representante2], \r\n" +
                    "            T.ViaEmpresa AS FacturasCompra_ViaEmpresa, \r\n" +
                    "            T.DescEmpresa AS FacturasCompra_DescEmpresa, \r\n" +
                    "            T.DireccionEmpresa AS FacturasCompra_DireccionEmpresa, \r\n" +
                    "            T.NumeroEmpresa AS FacturasCompra_NumeroEmpresa, \r\n" +
                    "            T.PuertaEmpresa AS FacturasCompra_PuertaEmpresa, \r\n");
            // The name on the left of each AS must exist as a column of the store set T, here
            // AgrocoopModelStoreContainer.FacturasCompra. If a column is renamed in the store
            // model without changing it here, that reference fails to resolve.
            builder.Append("            T.CodigoMunEmpresa AS FacturasCompra_CodigoMunEmpresa, \r\n" +
                    "            T.MunicipioEmpresa AS FacturasCompra_MunicipioEmpresa, \r\n" +
                    "            T.CPEmpresa AS FacturasCompra_CPEmpresa, \r\n" +
                    "            T.CodigoComEmpresa AS FacturasCompra_CodigoComEmpresa, \r\n" +
                    "            T.ComarcaEmpresa AS FacturasCompra_ComarcaEmpresa, \r\n" +
                    "            T.CodigoProvEmpresa AS FacturasCompra_CodigoProvEmpresa, \r\n" +
                    "            T.ProvinciaEmpresa AS FacturasCompra_ProvinciaEmpresa, \r\n" +
                    "            T.CodigoPaisEmpresa AS FacturasCompra_CodigoPaisEmpresa, \r\n" +
                    "            T.PaisEmpresa AS FacturasCompra_PaisEmpresa, \r\n" +
                    "            T.Total_factura AS [FacturasCompra.Total_factura], \r\n" +
                    "            T.Cantidad AS FacturasCompra_Cantidad, \r\n" +
                    "            T.Precio_medio AS [FacturasCompra.Precio_medio], \r\n" +
                    "            T.Numero_lineas AS [FacturasCompra.Numero_lineas], \r\n" +
                    "            T.Importe_bruto AS [FacturasCompra.Importe_bruto], \r\n" +
                    "            T.Importe_dto1 AS [FacturasCompra.Importe_dto1], \r\n" +
                    "            T.Importe_dto2 AS [FacturasCompra.Importe_dto2], \r\n" +
                    "            T.Importe_comision1 AS [FacturasCompra.Importe_comision1], \r\n" +
                    "            T.Importe_comision2 AS [FacturasCompra.Importe_comision2], \r\n" +
                    "            T.Importe_base AS [FacturasCompra.Importe_base], \r\n" +
                    "            T.Importe_iva AS [FacturasCompra.Importe_iva], \r\n" +
                    "            T.Importe_recargo AS [FacturasCompra.Importe_recargo], \r\n" +
                    "            T.Importe_irpf AS [FacturasCompra.Importe_irpf], \r\n" +
                    "            T.Fk_centro AS [FacturasCompra.Fk_centro], \r\n");
            // Each alias appears only once in this projection. A second column with the same alias
            // would make the SELECT invalid, and the outer list could not tell the two apart.
            builder.Append("            T.Desc_centro AS [FacturasCompra.Desc_centro], \r\n" +
                    "            T.Decimales_importes AS [FacturasCompra.Decimales_importes], \r\n" +
                    "            T.Decimales_total_doc AS [FacturasCompra.Decimales_total_doc], \r\n" +
                    "            T.Tipo_factura AS [FacturasCompra.Tipo_factura], \r\n" +
                    "            T.Serie_fac_proveedor AS [FacturasCompra.Serie_fac_proveedor], \r\n" +
                    "            T.Numero_fac_proveedor AS [FacturasCompra.Numero_fac_proveedor], \r\n" +
                    "            T.Dev_serie AS [FacturasCompra.Dev_serie], \r\n" +
                    "            T.Dev_numero AS [FacturasCompra.Dev_numero], \r\n" +
                    "            T.Dev_descripcion AS [FacturasCompra.Dev_descripcion], \r\n" +
                    "            T.Dev_fecha AS [FacturasCompra.Dev_fecha], \r\n" +
                    "            T.Fecha_integracion AS [FacturasCompra.Fecha_integracion], \r\n" +
                    "            T.Estado AS FacturasCompra_Estado, \r\n" +
                    "            T.Fecha_operacion AS [FacturasCompra.Fecha_operacion], \r\n" +
                    "            T.Fecha_ultimo_envio AS [FacturasCompra.Fecha_ultimo_envio], \r\n");
            // No CAST or conversion is applied anywhere in the projection; each store value is
            // handed to the constructor as it is. A store column's type must therefore already
            // match the type of the property it fills at the same position.
            builder.Append("            T.Justificante_SII AS [FacturasCompra.Justificante_SII], \r\n" +
                    "            T.Estado_SII AS [FacturasCompra.Estado_SII], \r\n" +
                    "            T.Desc_estado_SII AS [FacturasCompra.Desc_estado_SII], \r\n" +
                    "            T.Mencion_factura AS [FacturasCompra.Mencion_factura], \r\n" +
                    "            T.Desc_mencion_factura AS [FacturasCompra.Desc_mencion_factura], \r\n" +
                    "            T.Iva_criterio_caja AS [FacturasCompra.Iva_criterio_caja], \r\n" +
                    "            T.Numero_autofactura_persona AS [FacturasCompra.Numero_autofactura_persona], \r\n" +
                    "            T.Importe_base_irpf AS [FacturasCompra.Importe_base_irpf], \r\n" +
                    "            T.Id AS FacturasCompra_Id, \r\n" +
                    "            T.Regimen_ss AS [FacturasCompra.Regimen_ss], \r\n" +
                    "            T.Identificacion AS FacturasCompra_Identificacion, \r\n" +
                    "            T.Persona_contacto AS [FacturasCompra.Persona_contacto], \r\n" +
                    "            T.No_mostrar_lotes AS [FacturasCompra.No_mostrar_lotes], \r\n");
            // Mostrar_añada_documentos is read as T.[Mostrar_añada_documentos], and Desc_campaña
            // is written the same way a few lines down. The brackets make each one a single
            // escaped identifier. Their aliases are bracketed as well, matching how the
            // constructor list refers to them.
            builder.Append("            T.No_mostrar_vencimientos AS [FacturasCompra.No_mostrar_vencimientos], \r\n" +
                    "            T.Mostrar_grado_documentos AS [FacturasCompra.Mostrar_grado_documentos], \r\n" +
                    "            T.[Mostrar_añada_documentos] AS [FacturasCompra.Mostrar_añada_documentos], \r\n" +
                    "            T.Total_cobrar_pagar AS [FacturasCompra.Total_cobrar_pagar], \r\n" +
                    "            T.Usuario_creacion AS [FacturasCompra.Usuario_creacion], \r\n" +
                    "            T.Usuario_modificacion AS [FacturasCompra.Usuario_modificacion], \r\n" +
                    "            T.Cae AS FacturasCompra_Cae, \r\n" +
                    "            T.Fecha_creacion AS [FacturasCompra.Fecha_creacion], \r\n" +
                    "            T.Observaciones AS FacturasCompra_Observaciones, \r\n" +
                    "            T.Observaciones_internas AS [FacturasCompra.Observaciones_internas], \r\n" +
                    "            T.Fecha_modificacion AS [FacturasCompra.Fecha_modificacion], \r\n" +
                    "            T.Idioma_reportes AS [FacturasCompra.Idioma_reportes], \r\n" +
                    "            T.Fk_buzon_documentos AS [FacturasCompra.Fk_buzon_documentos], \r\n" +
                    "            T.Numero_EMCS AS [FacturasCompra.Numero_EMCS], \r\n");
            // The last projected line, True AS _from0, has no trailing comma before FROM. A column
            // added after it needs a comma on the line before it. No WHERE clause follows the
            // FROM, so every row of the store set yields one FacturasCompra instance. The closing
            // ") AS T1" names the subquery that the outer SELECT VALUE reads its arguments from.
            builder.Append("            T.Numero_remesa AS [FacturasCompra.Numero_remesa], \r\n" +
                    "            T.Fk_seccion AS [FacturasCompra.Fk_seccion], \r\n" +
                    "            T.Fk_campanya AS [FacturasCompra.Fk_campanya], \r\n" +
                    "            T.Desc_seccion AS [FacturasCompra.Desc_seccion], \r\n" +
                    "            T.[Desc_campaña] AS [FacturasCompra.Desc_campaña], \r\n" +
                    "            T.Fk_empresa AS [FacturasCompra.Fk_empresa], \r\n" +
                    "            T.Id_filtro AS [FacturasCompra.Id_filtro], \r\n" +
                    "            T.Decimales_precio AS [FacturasCompra.Decimales_precio], \r\n" +
                    "            T.Persona_telefono1 AS [FacturasCompra.Persona_telefono1], \r\n" +
                    "            T.Persona_email1 AS [FacturasCompra.Persona_email1], \r\n" +
                    "            T.Recoger_banco_cliente AS [FacturasCompra.Recoger_banco_cliente], \r\n" +
                    "            T.Recoger_banco_empresa AS [FacturasCompra.Recoger_banco_empresa], \r\n" +
                    "            T.Serie_numero_factura_sii AS [FacturasCompra.Serie_numero_factura_sii], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM AgrocoopModelStoreContainer.FacturasCompra AS T\r\n    ) AS T1");
            // The key is the container-qualified name of the set this query defines,
            // Entities.FacturasCompras. It is not the set named in FROM, which is the source being
            // read. Swapping the two would attach this query to the wrong set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FacturasCompras", builder.ToString());
        }

        /// <summary>
        /// Builds the view in the opposite direction for V_Previsiones. The key names the store set
        /// AgrocoopModelStoreContainer.V_Previsiones. The query reads the conceptual set
        /// Entities.V_Previsiones and constructs AgrocoopModel.Store.V_Previsiones instances.
        /// Together with GetView989 it covers both directions for the same 29 columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView988()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3035);
            // This constructor list begins with Desc_compra_venta and Compra_venta and places
            // Notas_factura and Campo_filtro between other columns. GetView989 passes the same 29
            // values starting at Serie. Because arguments bind by position, each list follows its
            // own type's property order, so the two lists cannot be copied between methods.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Previsiones\r\n        [AgrocoopModel.Store.V_Previsiones](" +
                    "T1.[V_Previsiones.Desc_compra_venta], T1.[V_Previsiones.Compra_venta], T1.[V_Previsiones.Serie], " +
                    "T1.[V_Previsiones.Numero], T1.[V_Previsiones.Fecha_hora], T1.[V_Previsiones.Fecha_hora_real], " +
                    "T1.[V_Previsiones.Fecha], T1.[V_Previsiones.Hora], T1.[V_Previsiones.Codigo_cliente], " +
                    "T1.[V_Previsiones.Representante1], T1.[V_Previsiones.Notas_factura], T1.[V_Previsiones.Representante2], " +
                    "T1.[V_Previsiones.Bloqueo], T1.[V_Previsiones.Nombre_cliente], T1.[V_Previsiones.Nombre_representante1], " +
                    "T1.[V_Previsiones.Nombre_representante2], T1.[V_Previsiones.Total_factura], " +
                    "T1.[V_Previsiones.Tipo_identificacion_cliente], T1.[V_Previsiones.Campo_filtro], " +
                    "T1.[V_Previsiones.Identificacion_cliente], T1.[V_Previsiones.Nuestro_cod_cliente], " +
                    "T1.[V_Previsiones.Desc_centro], T1.[V_Previsiones.Desc_serie], T1.[V_Previsiones.Fk_centro], " +
                    "T1.[V_Previsiones.Cantidad], T1.[V_Previsiones.Precio_medio], T1.[V_Previsiones.Numero_lineas], " +
                    "T1.[V_Previsiones.Importe_bruto], T1.[V_Previsiones.Iban_cliente])\r\n    FROM (\r\n        SELECT \r\n");
            // Every alias in this view uses the bracketed [V_Previsiones.X] form. This keeps each
            // dotted name a single identifier instead of a member access on something called
            // V_Previsiones.
            builder.Append("            T.Desc_compra_venta AS [V_Previsiones.Desc_compra_venta], \r\n" +
                    "            T.Compra_venta AS [V_Previsiones.Compra_venta], \r\n" +
                    "            T.Serie AS [V_Previsiones.Serie], \r\n" +
                    "            T.Numero AS [V_Previsiones.Numero], \r\n" +
                    "            T.Fecha_hora AS [V_Previsiones.Fecha_hora], \r\n" +
                    "            T.Fecha_hora_real AS [V_Previsiones.Fecha_hora_real], \r\n" +
                    "            T.Fecha AS [V_Previsiones.Fecha], \r\n" +
                    "            T.Hora AS [V_Previsiones.Hora], \r\n" +
                    "            T.Codigo_cliente AS [V_Previsiones.Codigo_cliente], \r\n");
            // Notas_factura sits between Representante1 and Representante2 here, matching its
            // place in this method's constructor list. In GetView989 it appears near the end
            // instead.
            builder.Append("            T.Representante1 AS [V_Previsiones.Representante1], \r\n" +
                    "            T.Notas_factura AS [V_Previsiones.Notas_factura], \r\n" +
                    "            T.Representante2 AS [V_Previsiones.Representante2], \r\n" +
                    "            T.Bloqueo AS [V_Previsiones.Bloqueo], \r\n" +
                    "            T.Nombre_cliente AS [V_Previsiones.Nombre_cliente], \r\n" +
                    "            T.Nombre_representante1 AS [V_Previsiones.Nombre_representante1], \r\n" +
                    "            T.Nombre_representante2 AS [V_Previsiones.Nombre_representante2], \r\n" +
                    "            T.Total_factura AS [V_Previsiones.Total_factura], \r\n");
            // Unlike GetView987 and GetView989, the FROM here names the conceptual container
            // Entities, because this view builds store-side instances from conceptual data. A
            // wrong container prefix on the set name leaves the FROM unresolvable.
            builder.Append("            T.Tipo_identificacion_cliente AS [V_Previsiones.Tipo_identificacion_cliente], \r\n" +
                    "            T.Campo_filtro AS [V_Previsiones.Campo_filtro], \r\n" +
                    "            T.Identificacion_cliente AS [V_Previsiones.Identificacion_cliente], \r\n" +
                    "            T.Nuestro_cod_cliente AS [V_Previsiones.Nuestro_cod_cliente], \r\n" +
                    "            T.Desc_centro AS [V_Previsiones.Desc_centro], \r\n" +
                    "            T.Desc_serie AS [V_Previsiones.Desc_serie], \r\n" +
                    "            T.Fk_centro AS [V_Previsiones.Fk_centro], \r\n" +
                    "            T.Cantidad AS [V_Previsiones.Cantidad], \r\n" +
                    "            T.Precio_medio AS [V_Previsiones.Precio_medio], \r\n" +
                    "            T.Numero_lineas AS [V_Previsiones.Numero_lineas], \r\n" +
                    "            T.Importe_bruto AS [V_Previsiones.Importe_bruto], \r\n" +
                    "            T.Iban_cliente AS [V_Previsiones.Iban_cliente], \r\n" +
                    "            True AS _from0\r\n        FROM Entities.V_Previsiones AS T\r\n    ) AS T1");
            // The key is the store set being defined, while the FROM above read
            // Entities.V_Previsiones. This is the mirror image of the pair returned by GetView989.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Previsiones", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Entities.V_Previsiones. It reads the store set
        /// AgrocoopModelStoreContainer.V_Previsiones and constructs the conceptual type
        /// AgrocoopModel.V_Previsiones. Source and target are exactly reversed from GetView988,
        /// over the same 29 columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView989()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3048);
            // The 29 arguments begin with Serie and end with Desc_compra_venta, Compra_venta,
            // Notas_factura and Campo_filtro. If the conceptual type gains, loses or reorders a
            // property, this list must change in step. GetView988's list for the store type keeps
            // its own separate order.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Previsiones\r\n        [AgrocoopModel.V_Previsiones](" +
                    "T1.[V_Previsiones.Serie], T1.[V_Previsiones.Numero], T1.[V_Previsiones.Fecha_hora], " +
                    "T1.[V_Previsiones.Fecha_hora_real], T1.[V_Previsiones.Fecha], T1.[V_Previsiones.Hora], " +
                    "T1.[V_Previsiones.Codigo_cliente], T1.[V_Previsiones.Representante1], T1.[V_Previsiones.Representante2], " +
                    "T1.[V_Previsiones.Bloqueo], T1.[V_Previsiones.Nombre_cliente], T1.[V_Previsiones.Nombre_representante1], " +
                    "T1.[V_Previsiones.Nombre_representante2], T1.[V_Previsiones.Total_factura], " +
                    "T1.[V_Previsiones.Tipo_identificacion_cliente], T1.[V_Previsiones.Identificacion_cliente], " +
                    "T1.[V_Previsiones.Nuestro_cod_cliente], T1.[V_Previsiones.Desc_centro], T1.[V_Previsiones.Desc_serie], " +
                    "T1.[V_Previsiones.Fk_centro], T1.[V_Previsiones.Cantidad], T1.[V_Previsiones.Precio_medio], " +
                    "T1.[V_Previsiones.Numero_lineas], T1.[V_Previsiones.Importe_bruto], T1.[V_Previsiones.Iban_cliente], " +
                    "T1.[V_Previsiones.Desc_compra_venta], T1.[V_Previsiones.Compra_venta], T1.[V_Previsiones.Notas_factura], " +
                    "T1.[V_Previsiones.Campo_filtro])\r\n    FROM (\r\n        SELECT \r\n");
            // As a worked path: T.Serie from a store row becomes the alias [V_Previsiones.Serie].
            // T1.[V_Previsiones.Serie] then feeds that value as the first constructor argument,
            // landing in the first declared property of AgrocoopModel.V_Previsiones.
            builder.Append("            T.Serie AS [V_Previsiones.Serie], \r\n" +
                    "            T.Numero AS [V_Previsiones.Numero], \r\n" +
                    "            T.Fecha_hora AS [V_Previsiones.Fecha_hora], \r\n" +
                    "            T.Fecha_hora_real AS [V_Previsiones.Fecha_hora_real], \r\n" +
                    "            T.Fecha AS [V_Previsiones.Fecha], \r\n" +
                    "            T.Hora AS [V_Previsiones.Hora], \r\n" +
                    "            T.Codigo_cliente AS [V_Previsiones.Codigo_cliente], \r\n" +
                    "            T.Representante1 AS [V_Previsiones.Representante1], \r\n" +
                    "            T.Representante2 AS [V_Previsiones.Representante2], \r\n");
            // Bloqueo through Nuestro_cod_cliente follow the same relative order as in GetView988.
            // Only the four columns it lists up front or mid-list are moved.
            builder.Append("            T.Bloqueo AS [V_Previsiones.Bloqueo], \r\n" +
                    "            T.Nombre_cliente AS [V_Previsiones.Nombre_cliente], \r\n" +
                    "            T.Nombre_representante1 AS [V_Previsiones.Nombre_representante1], \r\n" +
                    "            T.Nombre_representante2 AS [V_Previsiones.Nombre_representante2], \r\n" +
                    "            T.Total_factura AS [V_Previsiones.Total_factura], \r\n" +
                    "            T.Tipo_identificacion_cliente AS [V_Previsiones.Tipo_identificacion_cliente], \r\n" +
                    "            T.Identificacion_cliente AS [V_Previsiones.Identificacion_cliente], \r\n" +
                    "            T.Nuestro_cod_cliente AS [V_Previsiones.Nuestro_cod_cliente], \r\n");
            // The last four projections are the ones GetView988 places elsewhere. Keeping this
            // inner order equal to the outer list makes it easy to see that all 29 columns are
            // present exactly once.
            builder.Append("            T.Desc_centro AS [V_Previsiones.Desc_centro], \r\n" +
                    "            T.Desc_serie AS [V_Previsiones.Desc_serie], \r\n" +
                    "            T.Fk_centro AS [V_Previsiones.Fk_centro], \r\n" +
                    "            T.Cantidad AS [V_Previsiones.Cantidad], \r\n" +
                    "            T.Precio_medio AS [V_Previsiones.Precio_medio], \r\n" +
                    "            T.Numero_lineas AS [V_Previsiones.Numero_lineas], \r\n" +
                    "            T.Importe_bruto AS [V_Previsiones.Importe_bruto], \r\n" +
                    "            T.Iban_cliente AS [V_Previsiones.Iban_cliente], \r\n" +
                    "            T.Desc_compra_venta AS [V_Previsiones.Desc_compra_venta], \r\n" +
                    "            T.Compra_venta AS [V_Previsiones.Compra_venta], \r\n" +
                    "            T.Notas_factura AS [V_Previsiones.Notas_factura], \r\n" +
                    "            T.Campo_filtro AS [V_Previsiones.Campo_filtro], \r\n" +
                    "            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_Previsiones AS T\r\n    ) AS T1");
            // The key names the conceptual set being defined, while the FROM above read the store
            // set of the same name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Previsiones", builder.ToString());
        }

        /// <summary>
        /// Builds the view that defines the store set
        /// AgrocoopModelStoreContainer.Huellas_dactilares from the conceptual set
        /// Entities.Huellas_dactilares. It carries four columns: Id, Identificador, Plantilla and
        /// Tipo. The whole query is one joined string literal passed to a single Append call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView990()
        {
            // The capacity is again only a starting size for the buffer. It holds no meaning for
            // the query text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(896);
            // Both Huellas_dactilares types take the four arguments in the same order, so this
            // list reads the same as GetView991's. Only the type prefix (AgrocoopModel.Store
            // versus AgrocoopModel) and the container in FROM differ. Each value passes through
            // unchanged, so Plantilla's store and conceptual types must match.
            builder.Append("\r\n    SELECT VALUE -- Constructing Huellas_dactilares\r\n        [AgrocoopModel.Store.Huellas_dactilares](" +
                    "T1.[Huellas_dactilares.Id], T1.[Huellas_dactilares.Identificador], T1.[Huellas_dactilares.Plantilla], " +
                    "T1.[Huellas_dactilares.Tipo])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Id AS [Huellas_dactilares.Id], \r\n" +
                    "            T.Identificador AS [Huellas_dactilares.Identificador], \r\n" +
                    "            T.Plantilla AS [Huellas_dactilares.Plantilla], \r\n" +
                    "            T.Tipo AS [Huellas_dactilares.Tipo], \r\n" +
                    "            True AS _from0\r\n        FROM Entities.Huellas_dactilares AS T\r\n    ) AS T1");
            // The key names the store-side set, the reverse of the pair returned by GetView991.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Huellas_dactilares", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Entities.Huellas_dactilares. It reads the store set
        /// AgrocoopModelStoreContainer.Huellas_dactilares and constructs
        /// AgrocoopModel.Huellas_dactilares from the same four columns, in the same order as
        /// GetView990 uses.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView991()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(889);
            // No WHERE or join is applied, so each store row maps to exactly one conceptual
            // instance. Adding a column to either type means updating the constructor list and the
            // inner projection here, and the matching lines in GetView990.
            builder.Append("\r\n    SELECT VALUE -- Constructing Huellas_dactilares\r\n        [AgrocoopModel.Huellas_dactilares](" +
                    "T1.[Huellas_dactilares.Id], T1.[Huellas_dactilares.Identificador], T1.[Huellas_dactilares.Plantilla], " +
                    "T1.[Huellas_dactilares.Tipo])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Id AS [Huellas_dactilares.Id], \r\n" +
                    "            T.Identificador AS [Huellas_dactilares.Identificador], \r\n" +
                    "            T.Plantilla AS [Huellas_dactilares.Plantilla], \r\n" +
                    "            T.Tipo AS [Huellas_dactilares.Tipo], \r\n" +
                    "            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Huellas_dactilares AS T\r\n    ) AS T1");
            // The key Entities.Huellas_dactilares is the conceptual set this query defines. It
            // pairs with the store-side key returned by GetView990.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Huellas_dactilares", builder.ToString());
        }
    }
}
