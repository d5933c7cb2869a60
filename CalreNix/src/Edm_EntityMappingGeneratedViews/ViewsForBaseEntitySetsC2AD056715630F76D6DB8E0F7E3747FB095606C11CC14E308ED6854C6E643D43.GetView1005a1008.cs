/*
 * Supplies Entity Framework mapping views as Entity SQL text for the EntityViewContainer this
 * class derives from. Each private method returns one pair: the key is the full name of an extent,
 * and the value is the query whose rows make up that extent. Views keyed under Entities read from
 * the AgrocoopModelStoreContainer store extents and build conceptual AgrocoopModel types. Views
 * keyed under AgrocoopModelStoreContainer go the other way, reading Entities sets and building
 * AgrocoopModel.Store types. The methods keep no state and share nothing, so they can be called in
 * any order, and each call builds its string from scratch.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets a view corresponding to the Entities.FacturasCompras extent
        /// </summary>
        private KeyValuePair<string, string> GetView1005()
        {
            // The capacity is only the starting size of the buffer. If the text grows past it the
            // builder expands, so editing the query never requires this number to match the final
            // length. A close value just avoids reallocations while the long column list is
            // appended.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(12727);
            // Starts with a bare newline so the query text begins on its own line. The verbatim
            // string in GetView1008 also opens with a line break.
            builder.AppendLine();
            // SELECT VALUE yields the constructed entity itself rather than a row that wraps it.
            // The text after -- is an Entity SQL comment and has no effect on the query.
            builder.AppendLine("    SELECT VALUE -- Constructing FacturasCompras");
            // This is a type constructor for AgrocoopModel.FacturasCompra. Its arguments are
            // positional, so their order must follow the order in which that entity type declares
            // its properties, not the order of the inner SELECT below. Each argument must name a
            // T1 alias exactly; for example, T1.FacturasCompra_Serie reads the value aliased on
            // the Serie line. Renaming an alias in one place but not the other leaves the
            // reference unresolved.
            builder.AppendLine("        [AgrocoopModel.FacturasCompra](T1.FacturasCompra_Serie, T1.FacturasCompra_Numero, T1.[FacturasCompra.Fecha_hora], T1.[FacturasCompra.Fecha_hora_real], T1.[FacturasCompra.Fecha_recepcion], T1.[FacturasCompra.Codigo_persona], T1.FacturasCompra_Divisa, T1.[FacturasCompra.Forma_pago], T1.[FacturasCompra.Forma_envio], T1.[FacturasCompra.Dia_pago1], T1.[FacturasCompra.Dia_pago2], T1.[FacturasCompra.Dia_pago3], T1.[FacturasCompra.Codigo_direccion_fiscal], T1.[FacturasCompra.Codigo_direccion_envio], T1.[FacturasCompra.Codigo_transportista], T1.FacturasCompra_Representante1, T1.FacturasCompra_Representante2, T1.[FacturasCompra.Dto_pp], T1.[FacturasCompra.Dto_esp], T1.[FacturasCompra.Su_referencia], T1.[FacturasCompra.Notas_internas], T1.[FacturasCompra.Notas_factura], T1.FacturasCompra_Bloqueo, T1.[FacturasCompra.Desc_direccion], T1.[FacturasCompra.Via_publica], T1.FacturasCompra_Direccion, T1.[FacturasCompra.Numero_portal], T1.FacturasCompra_Piso, T1.FacturasCompra_Puerta, T1.FacturasCompra_Municipio, T1.[FacturasCompra.Codigo_postal], T1.FacturasCompra_Comarca, T1.FacturasCompra_Provincia, T1.FacturasCompra_Pais, T1.[FacturasCompra.Desc_forma_pago], T1.[FacturasCompra.Desc_divisa], T1.[FacturasCompra.Desc_forma_envio], T1.FacturasCompra_Matricula, T1.[FacturasCompra.Nombre_cliente], T1.[FacturasCompra.Nombre_transportista], T1.[FacturasCompra.Nombre_representante1], T1.[FacturasCompra.Nombre_representante2], T1.FacturasCompra_ViaEmpresa, T1.FacturasCompra_DescEmpresa, T1.FacturasCompra_DireccionEmpresa, T1.FacturasCompra_NumeroEmpresa, T1.FacturasCompra_PuertaEmpresa, T1.FacturasCompra_CodigoMunEmpresa, T1.FacturasCompra_MunicipioEmpresa, T1.FacturasCompra_CPEmpresa, T1.FacturasCompra_CodigoComEmpresa, T1.FacturasCompra_ComarcaEmpresa, T1.FacturasCompra_CodigoProvEmpresa, T1.FacturasCompra_ProvinciaEmpresa, T1.FacturasCompra_CodigoPaisEmpresa, T1.FacturasCompra_PaisEmpresa, T1.[FacturasCompra.Total_factura], T1.FacturasCompra_Cantidad, T1.[FacturasCompra.Precio_medio], T1.[FacturasCompra.Numero_lineas], T1.[FacturasCompra.Importe_bruto], T1.[FacturasCompra.Importe_dto1], T1.[FacturasCompra.Importe_dto2], T1.[FacturasCompra.Importe_comision1], T1.[FacturasCompra.Importe_comision2], T1.[FacturasCompra.Importe_base], T1.[FacturasCompra.Importe_iva], T1.[FacturasCompra.Importe_recargo], T1.[FacturasCompra.Importe_irpf], T1.[FacturasCompra.Fk_centro], T1.[FacturasCompra.Desc_centro], T1.[FacturasCompra.Decimales_importes], T1.[FacturasCompra.Decimales_total_doc], T1.[FacturasCompra.Tipo_factura], T1.[FacturasCompra.Serie_fac_proveedor], T1.[FacturasCompra.Numero_fac_proveedor], T1.[FacturasCompra.Dev_serie], T1.[FacturasCompra.Dev_numero], T1.[FacturasCompra.Dev_descripcion], T1.[FacturasCompra.Dev_fecha], T1.[FacturasCompra.Fecha_integracion], T1.FacturasCompra_Estado, T1.[FacturasCompra.Fecha_operacion], T1.[FacturasCompra.Fecha_ultimo_envio], T1.[FacturasCompra.Justificante_SII], T1.[FacturasCompra.Estado_SII], T1.[FacturasCompra.Desc_estado_SII], T1.[FacturasCompra.Mencion_factura], T1.[FacturasCompra.Desc_mencion_factura], T1.[FacturasCompra.Iva_criterio_caja], T1.[FacturasCompra.Numero_autofactura_persona], T1.[FacturasCompra.Importe_base_irpf], T1.FacturasCompra_Id, T1.[FacturasCompra.Regimen_ss], T1.FacturasCompra_Identificacion, T1.[FacturasCompra.Persona_contacto], T1.[FacturasCompra.No_mostrar_lotes], T1.[FacturasCompra.No_mostrar_vencimientos], T1.[FacturasCompra.Mostrar_grado_documentos], T1.[FacturasCompra.Mostrar_añada_documentos], T1.[FacturasCompra.Total_cobrar_pagar], T1.[FacturasCompra.Usuario_creacion], T1.[FacturasCompra.Usuario_modificacion], T1.FacturasCompra_Cae, T1.[FacturasCompra.Fecha_creacion], T1.FacturasCompra_Observaciones, T1.[FacturasCompra.Observaciones_internas], T1.[FacturasCompra.Fecha_modificacion], T1.[FacturasCompra.Idioma_reportes], T1.[FacturasCompra.Fk_buzon_documentos], T1.[FacturasCompra.Numero_EMCS], T1.[FacturasCompra.Numero_remesa], T1.[FacturasCompra.Fk_seccion], T1.[FacturasCompra.Fk_campanya], T1.[FacturasCompra.Desc_seccion], T1.[FacturasCompra.Desc_campaña], T1.[FacturasCompra.Fk_empresa], T1.[FacturasCompra.Id_filtro], T1.[FacturasCompra.Decimales_precio], T1.[FacturasCompra.Persona_telefono1], T1.[FacturasCompra.Persona_email1], T1.[FacturasCompra.Recoger_banco_cliente], T1.[FacturasCompra.Recoger_banco_empresa], T1.[FacturasCompra.Serie_numero_factura_sii])");
            // The inner query renames each projected column of the store table into an alias that
            // T1 exposes. The outer constructor consumes only those aliases, so the two halves are
            // tied together by name, not by position.
            builder.AppendLine("    FROM (");
            builder.AppendLine("        SELECT ");
            // Aliases come in two spellings. The underscore form, such as FacturasCompra_Serie, is
            // a plain identifier. The dotted form, such as [FacturasCompra.Fecha_hora], needs its
            // brackets, because an unbracketed dot would be read as member access.
            builder.AppendLine("            T.Serie AS FacturasCompra_Serie, ");
            builder.AppendLine("            T.Numero AS FacturasCompra_Numero, ");
            builder.AppendLine("            T.Fecha_hora AS [FacturasCompra.Fecha_hora], ");
            builder.AppendLine("            T.Fecha_hora_real AS [FacturasCompra.Fecha_hora_real], ");
            builder.AppendLine("            T.Fecha_recepcion AS [FacturasCompra.Fecha_recepcion], ");
            builder.AppendLine("            T.Codigo_persona AS [FacturasCompra.Codigo_persona], ");
            builder.AppendLine("            T.Divisa AS FacturasCompra_Divisa, ");
            builder.AppendLine("            T.Forma_pago AS [FacturasCompra.Forma_pago], ");
            builder.AppendLine("            T.Forma_envio AS [FacturasCompra.Forma_envio], ");
            builder.AppendLine("            T.Dia_pago1 AS [FacturasCompra.Dia_pago1], ");
            builder.AppendLine("            T.Dia_pago2 AS [FacturasCompra.Dia_pago2], ");
            builder.AppendLine("            T.Dia_pago3 AS [FacturasCompra.Dia_pago3], ");
            builder.AppendLine("            T.Codigo_direccion_fiscal AS [FacturasCompra.Codigo_direccion_fiscal], ");
            builder.AppendLine("            T.Codigo_direccion_envio AS [FacturasCompra.Codigo_direccion_envio], ");
            builder.AppendLine("            T.Codigo_transportista AS [FacturasCompra.Codigo_transportista], ");
            builder.AppendLine("            T.Representante1 AS FacturasCompra_Representante1, ");
            builder.AppendLine("            T.Representante2 AS FacturasCompra_Representante2, ");
            builder.AppendLine("            T.Dto_pp AS [FacturasCompra.Dto_pp], ");
            builder.AppendLine("            T.Dto_esp AS [FacturasCompra.Dto_esp], ");
            builder.AppendLine("            T.Su_referencia AS [FacturasCompra.Su_referencia], ");
            builder.AppendLine("            T.Notas_internas AS [FacturasCompra.Notas_internas], ");
            builder.AppendLine("            T.Notas_factura AS [FacturasCompra.Notas_factura], ");
            builder.AppendLine("            T.Bloqueo AS FacturasCompra_Bloqueo, ");
            builder.AppendLine("            T.Desc_direccion AS [FacturasCompra.Desc_direccion], ");
            builder.AppendLine("            T.Via_publica AS [FacturasCompra.Via_publica], ");
            builder.AppendLine("            T.Direccion AS FacturasCompra_Direccion, ");
            builder.AppendLine("            T.Numero_portal AS [FacturasCompra.Numero_portal], ");
            builder.AppendLine("            T.Piso AS FacturasCompra_Piso, ");
            builder.AppendLine("            T.Puerta AS FacturasCompra_Puerta, ");
            builder.AppendLine("            T.Municipio AS FacturasCompra_Municipio, ");
            builder.AppendLine("            T.Codigo_postal AS [FacturasCompra.Codigo_postal], ");
            builder.AppendLine("            T.Comarca AS FacturasCompra_Comarca, ");
            builder.AppendLine("            T.Provincia AS FacturasCompra_Provincia, ");
            builder.AppendLine("            T.Pais AS FacturasCompra_Pais, ");
            builder.AppendLine("            T.Desc_forma_pago AS [FacturasCompra.Desc_forma_pago], ");
            builder.AppendLine("            T.Desc_divisa AS [FacturasCompra.Desc_divisa], ");
            builder.AppendLine("            T.Desc_forma_envio AS [FacturasCompra.Desc_forma_envio], ");
            builder.AppendLine("            T.Matricula AS FacturasCompra_Matricula, ");
            builder.AppendLine("            T.Nombre_cliente AS [FacturasCompra.Nombre_cliente], ");
            builder.AppendLine("            T.Nombre_transportista AS [FacturasCompra.Nombre_transportista], ");
            builder.AppendLine("            T.Nombre_representante1 AS [FacturasCompra.Nombre_representante1], ");
            builder.AppendLine("            T.Nombre_representante2 AS [FacturasCompra.Nombre_representante2], ");
            builder.AppendLine("            T.ViaEmpresa AS FacturasCompra_ViaEmpresa, ");
            builder.AppendLine("            T.DescEmpresa AS FacturasCompra_DescEmpresa, ");
            builder.AppendLine("            T.DireccionEmpresa AS FacturasCompra_DireccionEmpresa, ");
            builder.AppendLine("            T.NumeroEmpresa AS FacturasCompra_NumeroEmpresa, ");
            builder.AppendLine("            T.PuertaEmpresa AS FacturasCompra_PuertaEmpresa, ");
            builder.AppendLine("            T.CodigoMunEmpresa AS FacturasCompra_CodigoMunEmpresa, ");
            builder.AppendLine("            T.MunicipioEmpresa AS FacturasCompra_MunicipioEmpresa, ");
            builder.AppendLine("            T.CPEmpresa AS FacturasCompra_CPEmpresa, ");
            builder.AppendLine("            T.CodigoComEmpresa AS FacturasCompra_CodigoComEmpresa, ");
            builder.AppendLine("            T.ComarcaEmpresa AS FacturasCompra_ComarcaEmpresa, ");
            builder.AppendLine("            T.CodigoProvEmpresa AS FacturasCompra_CodigoProvEmpresa, ");
            builder.AppendLine("            T.ProvinciaEmpresa AS FacturasCompra_ProvinciaEmpresa, ");
            builder.AppendLine("            T.CodigoPaisEmpresa AS FacturasCompra_CodigoPaisEmpresa, ");
            builder.AppendLine("            T.PaisEmpresa AS FacturasCompra_PaisEmpresa, ");
            // The block from Total_factura through Importe_irpf is passed through exactly as
            // stored. The view computes no sums or conversions, so any total read through
            // FacturasCompras is whatever value the table holds.
            builder.AppendLine("            T.Total_factura AS [FacturasCompra.Total_factura], ");
            builder.AppendLine("            T.Cantidad AS FacturasCompra_Cantidad, ");
            builder.AppendLine("            T.Precio_medio AS [FacturasCompra.Precio_medio], ");
            builder.AppendLine("            T.Numero_lineas AS [FacturasCompra.Numero_lineas], ");
            builder.AppendLine("            T.Importe_bruto AS [FacturasCompra.Importe_bruto], ");
            builder.AppendLine("            T.Importe_dto1 AS [FacturasCompra.Importe_dto1], ");
            builder.AppendLine("            T.Importe_dto2 AS [FacturasCompra.Importe_dto2], ");
            builder.AppendLine("            T.Importe_comision1 AS [FacturasCompra.Importe_comision1], ");
            builder.AppendLine("            T.Importe_comision2 AS [FacturasCompra.Importe_comision2], ");
            builder.AppendLine("            T.Importe_base AS [FacturasCompra.Importe_base], ");
            builder.AppendLine("            T.Importe_iva AS [FacturasCompra.Importe_iva], ");
            builder.AppendLine("            T.Importe_recargo AS [FacturasCompra.Importe_recargo], ");
            builder.AppendLine("            T.Importe_irpf AS [FacturasCompra.Importe_irpf], ");
            builder.AppendLine("            T.Fk_centro AS [FacturasCompra.Fk_centro], ");
            builder.AppendLine("            T.Desc_centro AS [FacturasCompra.Desc_centro], ");
            builder.AppendLine("            T.Decimales_importes AS [FacturasCompra.Decimales_importes], ");
            builder.AppendLine("            T.Decimales_total_doc AS [FacturasCompra.Decimales_total_doc], ");
            builder.AppendLine("            T.Tipo_factura AS [FacturasCompra.Tipo_factura], ");
            builder.AppendLine("            T.Serie_fac_proveedor AS [FacturasCompra.Serie_fac_proveedor], ");
            builder.AppendLine("            T.Numero_fac_proveedor AS [FacturasCompra.Numero_fac_proveedor], ");
            builder.AppendLine("            T.Dev_serie AS [FacturasCompra.Dev_serie], ");
            builder.AppendLine("            T.Dev_numero AS [FacturasCompra.Dev_numero], ");
            builder.AppendLine("            T.Dev_descripcion AS [FacturasCompra.Dev_descripcion], ");
            builder.AppendLine("            T.Dev_fecha AS [FacturasCompra.Dev_fecha], ");
            builder.AppendLine("            T.Fecha_integracion AS [FacturasCompra.Fecha_integracion], ");
            builder.AppendLine("            T.Estado AS FacturasCompra_Estado, ");
            builder.AppendLine("            T.Fecha_operacion AS [FacturasCompra.Fecha_operacion], ");
            builder.AppendLine("            T.Fecha_ultimo_envio AS [FacturasCompra.Fecha_ultimo_envio], ");
            builder.AppendLine("            T.Justificante_SII AS [FacturasCompra.Justificante_SII], ");
            builder.AppendLine("            T.Estado_SII AS [FacturasCompra.Estado_SII], ");
            builder.AppendLine("            T.Desc_estado_SII AS [FacturasCompra.Desc_estado_SII], ");
            builder.AppendLine("            T.Mencion_factura AS [FacturasCompra.Mencion_factura], ");
            builder.AppendLine("            T.Desc_mencion_factura AS [FacturasCompra.Desc_mencion_factura], ");
            builder.AppendLine("            T.Iva_criterio_caja AS [FacturasCompra.Iva_criterio_caja], ");
            builder.AppendLine("            T.Numero_autofactura_persona AS [FacturasCompra.Numero_autofactura_persona], ");
            builder.AppendLine("            T.Importe_base_irpf AS [FacturasCompra.Importe_base_irpf], ");
            // Id uses the underscore alias FacturasCompra_Id, not the bracketed dotted form. The
            // constructor above refers to it as T1.FacturasCompra_Id, so both places must keep
            // that exact spelling.
            builder.AppendLine("            T.Id AS FacturasCompra_Id, ");
            builder.AppendLine("            T.Regimen_ss AS [FacturasCompra.Regimen_ss], ");
            builder.AppendLine("            T.Identificacion AS FacturasCompra_Identificacion, ");
            builder.AppendLine("            T.Persona_contacto AS [FacturasCompra.Persona_contacto], ");
            builder.AppendLine("            T.No_mostrar_lotes AS [FacturasCompra.No_mostrar_lotes], ");
            builder.AppendLine("            T.No_mostrar_vencimientos AS [FacturasCompra.No_mostrar_vencimientos], ");
            builder.AppendLine("            T.Mostrar_grado_documentos AS [FacturasCompra.Mostrar_grado_documentos], ");
            // The source column is written in brackets as T.[Mostrar_añada_documentos], while most
            // neighbouring columns are bare. The alias keeps the ñ, and the constructor argument
            // above spells it the same way, so all three spellings must change together.
            builder.AppendLine("            T.[Mostrar_añada_documentos] AS [FacturasCompra.Mostrar_añada_documentos], ");
            builder.AppendLine("            T.Total_cobrar_pagar AS [FacturasCompra.Total_cobrar_pagar], ");
            builder.AppendLine("            T.Usuario_creacion AS [FacturasCompra.Usuario_creacion], ");
            builder.AppendLine("            T.Usuario_modificacion AS [FacturasCompra.Usuario_modificacion], ");
            builder.AppendLine("            T.Cae AS FacturasCompra_Cae, ");
            builder.AppendLine("            T.Fecha_creacion AS [FacturasCompra.Fecha_creacion], ");
            builder.AppendLine("            T.Observaciones AS FacturasCompra_Observaciones, ");
            builder.AppendLine("            T.Observaciones_internas AS [FacturasCompra.Observaciones_internas], ");
            builder.AppendLine("            T.Fecha_modificacion AS [FacturasCompra.Fecha_modificacion], ");
            builder.AppendLine("            T.Idioma_reportes AS [FacturasCompra.Idioma_reportes], ");
            builder.AppendLine("            T.Fk_buzon_documentos AS [FacturasCompra.Fk_buzon_documentos], ");
            builder.AppendLine("            T.Numero_EMCS AS [FacturasCompra.Numero_EMCS], ");
            builder.AppendLine("            T.Numero_remesa AS [FacturasCompra.Numero_remesa], ");
            builder.AppendLine("            T.Fk_seccion AS [FacturasCompra.Fk_seccion], ");
            // The foreign key is spelled Fk_campanya without an ñ. The description column two
            // lines below is Desc_campaña with one, so the two spellings are not interchangeable
            // when adding or matching columns.
            builder.AppendLine("            T.Fk_campanya AS [FacturasCompra.Fk_campanya], ");
            builder.AppendLine("            T.Desc_seccion AS [FacturasCompra.Desc_seccion], ");
            // As with Mostrar_añada_documentos, the source name is bracketed and the ñ appears in
            // the column, the alias and the constructor argument alike.
            builder.AppendLine("            T.[Desc_campaña] AS [FacturasCompra.Desc_campaña], ");
            builder.AppendLine("            T.Fk_empresa AS [FacturasCompra.Fk_empresa], ");
            builder.AppendLine("            T.Id_filtro AS [FacturasCompra.Id_filtro], ");
            builder.AppendLine("            T.Decimales_precio AS [FacturasCompra.Decimales_precio], ");
            builder.AppendLine("            T.Persona_telefono1 AS [FacturasCompra.Persona_telefono1], ");
            builder.AppendLine("            T.Persona_email1 AS [FacturasCompra.Persona_email1], ");
            builder.AppendLine("            T.Recoger_banco_cliente AS [FacturasCompra.Recoger_banco_cliente], ");
            builder.AppendLine("            T.Recoger_banco_empresa AS [FacturasCompra.Recoger_banco_empresa], ");
            builder.AppendLine("            T.Serie_numero_factura_sii AS [FacturasCompra.Serie_numero_factura_sii], ");
            // This is a constant true column named _from0. No property receives it, because the
            // constructor list above has no _from0 argument. It is also why the line before ends
            // with a comma.
            builder.AppendLine("            True AS _from0");
            // Reads the store table FacturasCompra (singular) from the store container. The key
            // returned below names the conceptual set FacturasCompras (plural), and the type
            // constructed is AgrocoopModel.FacturasCompra. This makes the method a path from
            // storage into the conceptual model.
            builder.AppendLine("        FROM AgrocoopModelStoreContainer.FacturasCompra AS T");
            // Uses Append rather than AppendLine, so the query ends at ) AS T1 with no trailing
            // line break. The verbatim string in GetView1008 ends the same way.
            builder.Append("    ) AS T1");
            // Pairs the extent name with the finished query text. ToString is called once, after
            // every line has been appended.
            return new KeyValuePair<string, string>("Entities.FacturasCompras", builder.ToString());
        }
        
        /// <summary>
        /// Gets a view corresponding to the AgrocoopModelStoreContainer.V_Previsiones extent
        /// </summary>
        private KeyValuePair<string, string> GetView1006()
        {
            // Sizing works as in GetView1005. This capacity of 3035 and the 3048 in GetView1007
            // differ slightly even though both views carry the same 29 columns, because the
            // surrounding type and container names differ.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3035);
            builder.AppendLine();
            builder.AppendLine("    SELECT VALUE -- Constructing V_Previsiones");
            // Constructs the store-side type AgrocoopModel.Store.V_Previsiones, so this view runs
            // in the opposite direction from GetView1005. Rows come from the conceptual set named
            // on the FROM line and are shaped into store rows. Here the arguments start with
            // Desc_compra_venta and Compra_venta, while GetView1007 starts with Serie. Each
            // constructor follows the property order of its own type.
            builder.AppendLine("        [AgrocoopModel.Store.V_Previsiones](T1.[V_Previsiones.Desc_compra_venta], T1.[V_Previsiones.Compra_venta], T1.[V_Previsiones.Serie], T1.[V_Previsiones.Numero], T1.[V_Previsiones.Fecha_hora], T1.[V_Previsiones.Fecha_hora_real], T1.[V_Previsiones.Fecha], T1.[V_Previsiones.Hora], T1.[V_Previsiones.Codigo_cliente], T1.[V_Previsiones.Representante1], T1.[V_Previsiones.Notas_factura], T1.[V_Previsiones.Representante2], T1.[V_Previsiones.Bloqueo], T1.[V_Previsiones.Nombre_cliente], T1.[V_Previsiones.Nombre_representante1], T1.[V_Previsiones.Nombre_representante2], T1.[V_Previsiones.Total_factura], T1.[V_Previsiones.Tipo_identificacion_cliente], T1.[V_Previsiones.Campo_filtro], T1.[V_Previsiones.Identificacion_cliente], T1.[V_Previsiones.Nuestro_cod_cliente], T1.[V_Previsiones.Desc_centro], T1.[V_Previsiones.Desc_serie], T1.[V_Previsiones.Fk_centro], T1.[V_Previsiones.Cantidad], T1.[V_Previsiones.Precio_medio], T1.[V_Previsiones.Numero_lineas], T1.[V_Previsiones.Importe_bruto], T1.[V_Previsiones.Iban_cliente])");
            builder.AppendLine("    FROM (");
            builder.AppendLine("        SELECT ");
            // This projection happens to list columns in the constructor's order, but that match
            // is not needed. The outer query picks each value by alias, so
            // T1.[V_Previsiones.Serie] finds its value on the Serie line wherever that line sits.
            builder.AppendLine("            T.Desc_compra_venta AS [V_Previsiones.Desc_compra_venta], ");
            builder.AppendLine("            T.Compra_venta AS [V_Previsiones.Compra_venta], ");
            builder.AppendLine("            T.Serie AS [V_Previsiones.Serie], ");
            builder.AppendLine("            T.Numero AS [V_Previsiones.Numero], ");
            builder.AppendLine("            T.Fecha_hora AS [V_Previsiones.Fecha_hora], ");
            builder.AppendLine("            T.Fecha_hora_real AS [V_Previsiones.Fecha_hora_real], ");
            builder.AppendLine("            T.Fecha AS [V_Previsiones.Fecha], ");
            builder.AppendLine("            T.Hora AS [V_Previsiones.Hora], ");
            builder.AppendLine("            T.Codigo_cliente AS [V_Previsiones.Codigo_cliente], ");
            builder.AppendLine("            T.Representante1 AS [V_Previsiones.Representante1], ");
            builder.AppendLine("            T.Notas_factura AS [V_Previsiones.Notas_factura], ");
            builder.AppendLine("            T.Representante2 AS [V_Previsiones.Representante2], ");
            builder.AppendLine("            T.Bloqueo AS [V_Previsiones.Bloqueo], ");
            builder.AppendLine("            T.Nombre_cliente AS [V_Previsiones.Nombre_cliente], ");
            builder.AppendLine("            T.Nombre_representante1 AS [V_Previsiones.Nombre_representante1], ");
            builder.AppendLine("            T.Nombre_representante2 AS [V_Previsiones.Nombre_representante2], ");
            builder.AppendLine("            T.Total_factura AS [V_Previsiones.Total_factura], ");
            builder.AppendLine("            T.Tipo_identificacion_cliente AS [V_Previsiones.Tipo_identificacion_cliente], ");
            builder.AppendLine("            T.Campo_filtro AS [V_Previsiones.Campo_filtro], ");
            builder.AppendLine("            T.Identificacion_cliente AS [V_Previsiones.Identificacion_cliente], ");
            builder.AppendLine("            T.Nuestro_cod_cliente AS [V_Previsiones.Nuestro_cod_cliente], ");
            builder.AppendLine("            T.Desc_centro AS [V_Previsiones.Desc_centro], ");
            builder.AppendLine("            T.Desc_serie AS [V_Previsiones.Desc_serie], ");
            builder.AppendLine("            T.Fk_centro AS [V_Previsiones.Fk_centro], ");
            builder.AppendLine("            T.Cantidad AS [V_Previsiones.Cantidad], ");
            builder.AppendLine("            T.Precio_medio AS [V_Previsiones.Precio_medio], ");
            builder.AppendLine("            T.Numero_lineas AS [V_Previsiones.Numero_lineas], ");
            builder.AppendLine("            T.Importe_bruto AS [V_Previsiones.Importe_bruto], ");
            // Iban_cliente is the last property before the constant column. The trailing comma
            // here is needed because True AS _from0 follows it.
            builder.AppendLine("            T.Iban_cliente AS [V_Previsiones.Iban_cliente], ");
            builder.AppendLine("            True AS _from0");
            // The source is the conceptual entity set Entities.V_Previsiones, while the key
            // returned below is the store extent. The query and the key therefore name the two
            // sides in reverse.
            builder.AppendLine("        FROM Entities.V_Previsiones AS T");
            builder.Append("    ) AS T1");
            // Both this method and GetView1007 map the same 29 columns one-to-one under unchanged
            // names. A column added to V_Previsiones therefore needs a matching line in both
            // methods, in each constructor and in each inner SELECT.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Previsiones", builder.ToString());
        }
        
        /// <summary>
        /// Gets a view corresponding to the Entities.V_Previsiones extent
        /// </summary>
        private KeyValuePair<string, string> GetView1007()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3048);
            builder.AppendLine();
            builder.AppendLine("    SELECT VALUE -- Constructing V_Previsiones");
            // Constructs the conceptual type AgrocoopModel.V_Previsiones in its own property
            // order: Serie, Numero, Fecha_hora and onward, with Desc_compra_venta, Compra_venta,
            // Notas_factura and Campo_filtro moved to the end. Swapping two arguments of the same
            // type would still run but fill the wrong properties, so any reordering must be
            // checked against the type's declaration.
            builder.AppendLine("        [AgrocoopModel.V_Previsiones](T1.[V_Previsiones.Serie], T1.[V_Previsiones.Numero], T1.[V_Previsiones.Fecha_hora], T1.[V_Previsiones.Fecha_hora_real], T1.[V_Previsiones.Fecha], T1.[V_Previsiones.Hora], T1.[V_Previsiones.Codigo_cliente], T1.[V_Previsiones.Representante1], T1.[V_Previsiones.Representante2], T1.[V_Previsiones.Bloqueo], T1.[V_Previsiones.Nombre_cliente], T1.[V_Previsiones.Nombre_representante1], T1.[V_Previsiones.Nombre_representante2], T1.[V_Previsiones.Total_factura], T1.[V_Previsiones.Tipo_identificacion_cliente], T1.[V_Previsiones.Identificacion_cliente], T1.[V_Previsiones.Nuestro_cod_cliente], T1.[V_Previsiones.Desc_centro], T1.[V_Previsiones.Desc_serie], T1.[V_Previsiones.Fk_centro], T1.[V_Previsiones.Cantidad], T1.[V_Previsiones.Precio_medio], T1.[V_Previsiones.Numero_lineas], T1.[V_Previsiones.Importe_bruto], T1.[V_Previsiones.Iban_cliente], T1.[V_Previsiones.Desc_compra_venta], T1.[V_Previsiones.Compra_venta], T1.[V_Previsiones.Notas_factura], T1.[V_Previsiones.Campo_filtro])");
            builder.AppendLine("    FROM (");
            builder.AppendLine("        SELECT ");
            // The inner SELECT passes each store column through under its own name, with no
            // expression or conversion. A value read from the store extent reaches the entity
            // unchanged.
            builder.AppendLine("            T.Serie AS [V_Previsiones.Serie], ");
            builder.AppendLine("            T.Numero AS [V_Previsiones.Numero], ");
            builder.AppendLine("            T.Fecha_hora AS [V_Previsiones.Fecha_hora], ");
            builder.AppendLine("            T.Fecha_hora_real AS [V_Previsiones.Fecha_hora_real], ");
            builder.AppendLine("            T.Fecha AS [V_Previsiones.Fecha], ");
            builder.AppendLine("            T.Hora AS [V_Previsiones.Hora], ");
            builder.AppendLine("            T.Codigo_cliente AS [V_Previsiones.Codigo_cliente], ");
            builder.AppendLine("            T.Representante1 AS [V_Previsiones.Representante1], ");
            builder.AppendLine("            T.Representante2 AS [V_Previsiones.Representante2], ");
            builder.AppendLine("            T.Bloqueo AS [V_Previsiones.Bloqueo], ");
            builder.AppendLine("            T.Nombre_cliente AS [V_Previsiones.Nombre_cliente], ");
            builder.AppendLine("            T.Nombre_representante1 AS [V_Previsiones.Nombre_representante1], ");
            builder.AppendLine("            T.Nombre_representante2 AS [V_Previsiones.Nombre_representante2], ");
            builder.AppendLine("            T.Total_factura AS [V_Previsiones.Total_factura], ");
            builder.AppendLine("            T.Tipo_identificacion_cliente AS [V_Previsiones.Tipo_identificacion_cliente], ");
            builder.AppendLine("            T.Identificacion_cliente AS [V_Previsiones.Identificacion_cliente], ");
            builder.AppendLine("            T.Nuestro_cod_cliente AS [V_Previsiones.Nuestro_cod_cliente], ");
            builder.AppendLine("            T.Desc_centro AS [V_Previsiones.Desc_centro], ");
            builder.AppendLine("            T.Desc_serie AS [V_Previsiones.Desc_serie], ");
            builder.AppendLine("            T.Fk_centro AS [V_Previsiones.Fk_centro], ");
            builder.AppendLine("            T.Cantidad AS [V_Previsiones.Cantidad], ");
            builder.AppendLine("            T.Precio_medio AS [V_Previsiones.Precio_medio], ");
            builder.AppendLine("            T.Numero_lineas AS [V_Previsiones.Numero_lineas], ");
            builder.AppendLine("            T.Importe_bruto AS [V_Previsiones.Importe_bruto], ");
            builder.AppendLine("            T.Iban_cliente AS [V_Previsiones.Iban_cliente], ");
            builder.AppendLine("            T.Desc_compra_venta AS [V_Previsiones.Desc_compra_venta], ");
            builder.AppendLine("            T.Compra_venta AS [V_Previsiones.Compra_venta], ");
            builder.AppendLine("            T.Notas_factura AS [V_Previsiones.Notas_factura], ");
            // Campo_filtro is last here but nineteenth in the GetView1006 constructor. The alias
            // [V_Previsiones.Campo_filtro] is identical in both methods, which is what lets the
            // two differing argument orders coexist.
            builder.AppendLine("            T.Campo_filtro AS [V_Previsiones.Campo_filtro], ");
            builder.AppendLine("            True AS _from0");
            // Reads the store extent AgrocoopModelStoreContainer.V_Previsiones, the extent whose
            // view GetView1006 supplies. The names on FROM and in the returned key are the reverse
            // of that method's.
            builder.AppendLine("        FROM AgrocoopModelStoreContainer.V_Previsiones AS T");
            builder.Append("    ) AS T1");
            // The key is the conceptual set Entities.V_Previsiones. It is the counterpart of the
            // store key that GetView1006 returns.
            return new KeyValuePair<string, string>("Entities.V_Previsiones", builder.ToString());
        }
        
        /// <summary>
        /// Gets a view corresponding to the AgrocoopModelStoreContainer.Huellas_dactilares extent
        /// </summary>
        private KeyValuePair<string, string> GetView1008()
        {
            // Returns the query as one verbatim string instead of building it with a
            // StringBuilder. The text opens with a line break and ends at ) AS T1, as the builder
            // methods' output does. It constructs the store type
            // AgrocoopModel.Store.Huellas_dactilares from the conceptual set
            // Entities.Huellas_dactilares, which makes it a store-side view like GetView1006. Its
            // four columns are Id, Identificador, Plantilla and Tipo, all under bracketed dotted
            // aliases. The indentation inside the literal becomes part of the query text, which
            // Entity SQL treats as whitespace.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Huellas_dactilares", @"
    SELECT VALUE -- Constructing Huellas_dactilares
        [AgrocoopModel.Store.Huellas_dactilares](T1.[Huellas_dactilares.Id], T1.[Huellas_dactilares.Identificador], T1.[Huellas_dactilares.Plantilla], T1.[Huellas_dactilares.Tipo])
    FROM (
        SELECT 
            T.Id AS [Huellas_dactilares.Id], 
            T.Identificador AS [Huellas_dactilares.Identificador], 
            T.Plantilla AS [Huellas_dactilares.Plantilla], 
            T.Tipo AS [Huellas_dactilares.Tipo], 
            True AS _from0
        FROM Entities.Huellas_dactilares AS T
    ) AS T1");
        }
    }
}
