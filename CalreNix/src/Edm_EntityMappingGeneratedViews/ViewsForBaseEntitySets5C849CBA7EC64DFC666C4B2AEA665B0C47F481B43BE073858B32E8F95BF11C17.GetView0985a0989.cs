/*
 * Supplies Entity SQL mapping views as pairs of an entity-set name and the view text, one pair per
 * private method, for the FacturasCompras, V_Previsiones and Huellas_dactilares sets. Each view
 * has an inner SELECT that reads every column of one set under an alias, and an outer SELECT VALUE
 * that passes those aliases in order to a type constructor. The key names the set the view
 * produces and the FROM clause names the set it reads. For V_Previsiones and Huellas_dactilares
 * the methods come in mirrored pairs: one goes from the conceptual container Entities to
 * SolrelorModelStoreContainer, and the other goes back. The methods share no state, can run in any
 * order, and return the same text on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    #pragma warning disable 1591
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Produces the view keyed by the conceptual set Entities.FacturasCompras, reading the
        /// store set SolrelorModelStoreContainer.FacturasCompra and constructing
        /// SolrelorModel.FacturasCompra. The key carries the plural set name, while the store set
        /// and the constructed type are both FacturasCompra without the trailing s, so a copied
        /// type name does not work as the key. All 124 store columns pass through unchanged, one
        /// alias per column, with no filter, join or computed value in between.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView985()
        {
                // 12727 only presizes the buffer; a longer text makes the builder grow, so the
                // number never changes the result. One Append followed by ToString yields exactly
                // the verbatim literal, including its leading line break and indentation. Aliases
                // in the text use two spellings, such as FacturasCompra_Serie and
                // [FacturasCompra.Fecha_hora]. The bracketed form is required for the dotted
                // names, because an unbracketed dot would be read as member access. Only two
                // source columns, T.[Mostrar_añada_documentos] and T.[Desc_campaña], are
                // bracketed, and both names contain ñ.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(12727);
            // The type constructor is positional. Its arguments must follow the property order of
            // SolrelorModel.FacturasCompra, and reordering them assigns values to the wrong
            // properties.
            builder.Append(@"
    SELECT VALUE -- Constructing FacturasCompras
        [SolrelorModel.FacturasCompra](T1.FacturasCompra_Serie, T1.FacturasCompra_Numero, T1.[FacturasCompra.Fecha_hora], T1.[FacturasCompra.Fecha_hora_real], T1.[FacturasCompra.Fecha_recepcion], T1.[FacturasCompra.Codigo_persona], T1.FacturasCompra_Divisa, T1.[FacturasCompra.Forma_pago], T1.[FacturasCompra.Forma_envio], T1.[FacturasCompra.Dia_pago1], T1.[FacturasCompra.Dia_pago2], T1.[FacturasCompra.Dia_pago3], T1.[FacturasCompra.Codigo_direccion_fiscal], T1.[FacturasCompra.Codigo_direccion_envio], T1.[FacturasCompra.Codigo_transportista], T1.FacturasCompra_Representante1, T1.FacturasCompra_Representante2, T1.[FacturasCompra.Dto_pp], T1.[FacturasCompra.Dto_esp], T1.[FacturasCompra.Su_referencia], T1.[FacturasCompra.Notas_internas], T1.[FacturasCompra.Notas_factura], T1.FacturasCompra_Bloqueo, T1.[FacturasCompra.Desc_direccion], T1.[FacturasCompra.Via_publica], T1.FacturasCompra_Direccion, T1.[FacturasCompra.Numero_portal], T1.FacturasCompra_Piso, T1.FacturasCompra_Puerta, T1.FacturasCompra_Municipio, T1.[FacturasCompra.Codigo_postal], T1.FacturasCompra_Comarca, T1.FacturasCompra_Provincia, T1.FacturasCompra_Pais, T1.[FacturasCompra.Desc_forma_pago], T1.[FacturasCompra.Desc_divisa], T1.[FacturasCompra.Desc_forma_envio], T1.FacturasCompra_Matricula, T1.[FacturasCompra.Nombre_cliente], T1.[FacturasCompra.Nombre_transportista], T1.[FacturasCompra.Nombre_representante1], T1.[FacturasCompra.Nombre_representante2], T1.FacturasCompra_ViaEmpresa, T1.FacturasCompra_DescEmpresa, T1.FacturasCompra_DireccionEmpresa, T1.FacturasCompra_NumeroEmpresa, T1.FacturasCompra_PuertaEmpresa, T1.FacturasCompra_CodigoMunEmpresa, T1.FacturasCompra_MunicipioEmpresa, T1.FacturasCompra_CPEmpresa, T1.FacturasCompra_CodigoComEmpresa, T1.FacturasCompra_ComarcaEmpresa, T1.FacturasCompra_CodigoProvEmpresa, T1.FacturasCompra_ProvinciaEmpresa, T1.FacturasCompra_CodigoPaisEmpresa, T1.FacturasCompra_PaisEmpresa, T1.[FacturasCompra.Total_factura], T1.FacturasCompra_Cantidad, T1.[FacturasCompra.Precio_medio], T1.[FacturasCompra.Numero_lineas], T1.[FacturasCompra.Importe_bruto], T1.[FacturasCompra.Importe_dto1], T1.[FacturasCompra.Importe_dto2], T1.[FacturasCompra.Importe_comision1], T1.[FacturasCompra.Importe_comision2], T1.[FacturasCompra.Importe_base], T1.[FacturasCompra.Importe_iva], T1.[FacturasCompra.Importe_recargo], T1.[FacturasCompra.Importe_irpf], T1.[FacturasCompra.Fk_centro], T1.[FacturasCompra.Desc_centro], T1.[FacturasCompra.Decimales_importes], T1.[FacturasCompra.Decimales_total_doc], T1.[FacturasCompra.Tipo_factura], T1.[FacturasCompra.Serie_fac_proveedor], T1.[FacturasCompra.Numero_fac_proveedor], T1.[FacturasCompra.Dev_serie], T1.[FacturasCompra.Dev_numero], T1.[FacturasCompra.Dev_descripcion], T1.[FacturasCompra.Dev_fecha], T1.[FacturasCompra.Fecha_integracion], T1.FacturasCompra_Estado, T1.[FacturasCompra.Fecha_operacion], T1.[FacturasCompra.Fecha_ultimo_envio], T1.[FacturasCompra.Justificante_SII], T1.[FacturasCompra.Estado_SII], T1.[FacturasCompra.Desc_estado_SII], T1.[FacturasCompra.Mencion_factura], T1.[FacturasCompra.Desc_mencion_factura], T1.[FacturasCompra.Iva_criterio_caja], T1.[FacturasCompra.Numero_autofactura_persona], T1.[FacturasCompra.Importe_base_irpf], T1.FacturasCompra_Id, T1.[FacturasCompra.Regimen_ss], T1.FacturasCompra_Identificacion, T1.[FacturasCompra.Persona_contacto], T1.[FacturasCompra.No_mostrar_lotes], T1.[FacturasCompra.No_mostrar_vencimientos], T1.[FacturasCompra.Mostrar_grado_documentos], T1.[FacturasCompra.Mostrar_añada_documentos], T1.[FacturasCompra.Total_cobrar_pagar], T1.[FacturasCompra.Usuario_creacion], T1.[FacturasCompra.Usuario_modificacion], T1.FacturasCompra_Cae, T1.[FacturasCompra.Fecha_creacion], T1.FacturasCompra_Observaciones, T1.[FacturasCompra.Observaciones_internas], T1.[FacturasCompra.Fecha_modificacion], T1.[FacturasCompra.Idioma_reportes], T1.[FacturasCompra.Fk_buzon_documentos], T1.[FacturasCompra.Numero_EMCS], T1.[FacturasCompra.Numero_remesa], T1.[FacturasCompra.Fk_seccion], T1.[FacturasCompra.Fk_campanya], T1.[FacturasCompra.Desc_seccion], T1.[FacturasCompra.Desc_campaña], T1.[FacturasCompra.Fk_empresa], T1.[FacturasCompra.Id_filtro], T1.[FacturasCompra.Decimales_precio], T1.[FacturasCompra.Persona_telefono1], T1.[FacturasCompra.Persona_email1], T1.[FacturasCompra.Recoger_banco_cliente], T1.[FacturasCompra.Recoger_banco_empresa], T1.[FacturasCompra.Serie_numero_factura_sii])
    FROM (
        SELECT 
            T.Serie AS FacturasCompra_Serie, 
            T.Numero AS FacturasCompra_Numero, 
            T.Fecha_hora AS [FacturasCompra.Fecha_hora], 
            T.Fecha_hora_real AS [FacturasCompra.Fecha_hora_real], 
            T.Fecha_recepcion AS [FacturasCompra.Fecha_recepcion], 
            T.Codigo_persona AS [FacturasCompra.Codigo_persona], 
            T.Divisa AS FacturasCompra_Divisa, 
            T.Forma_pago AS [FacturasCompra.Forma_pago], 
            T.Forma_envio AS [FacturasCompra.Forma_envio], 
            T.Dia_pago1 AS [FacturasCompra.Dia_pago1], 
            T.Dia_pago2 AS [FacturasCompra.Dia_pago2], 
            T.Dia_pago3 AS [FacturasCompra.Dia_pago3], 
            T.Codigo_direccion_fiscal AS [FacturasCompra.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [FacturasCompra.Codigo_direccion_envio], 
            T.Codigo_transportista AS [FacturasCompra.Codigo_transportista], 
            T.Representante1 AS FacturasCompra_Representante1, 
            T.Representante2 AS FacturasCompra_Representante2, 
            T.Dto_pp AS [FacturasCompra.Dto_pp], 
            T.Dto_esp AS [FacturasCompra.Dto_esp], 
            T.Su_referencia AS [FacturasCompra.Su_referencia], 
            T.Notas_internas AS [FacturasCompra.Notas_internas], 
            T.Notas_factura AS [FacturasCompra.Notas_factura], 
            T.Bloqueo AS FacturasCompra_Bloqueo, 
            T.Desc_direccion AS [FacturasCompra.Desc_direccion], 
            T.Via_publica AS [FacturasCompra.Via_publica], 
            T.Direccion AS FacturasCompra_Direccion, 
            T.Numero_portal AS [FacturasCompra.Numero_portal], 
            T.Piso AS FacturasCompra_Piso, 
            T.Puerta AS FacturasCompra_Puerta, 
            T.Municipio AS FacturasCompra_Municipio, 
            T.Codigo_postal AS [FacturasCompra.Codigo_postal], 
            T.Comarca AS FacturasCompra_Comarca, 
            T.Provincia AS FacturasCompra_Provincia, 
            T.Pais AS FacturasCompra_Pais, 
            T.Desc_forma_pago AS [FacturasCompra.Desc_forma_pago], 
            T.Desc_divisa AS [FacturasCompra.Desc_divisa], 
            T.Desc_forma_envio AS [FacturasCompra.Desc_forma_envio], 
            T.Matricula AS FacturasCompra_Matricula, 
            T.Nombre_cliente AS [FacturasCompra.Nombre_cliente], 
            T.Nombre_transportista AS [FacturasCompra.Nombre_transportista], 
            T.Nombre_representante1 AS [FacturasCompra.Nombre_representante1], 
            T.Nombre_representante2 AS [FacturasCompra.Nombre_representante2], 
            T.ViaEmpresa AS FacturasCompra_ViaEmpresa, 
            T.DescEmpresa AS FacturasCompra_DescEmpresa, 
            T.DireccionEmpresa AS FacturasCompra_DireccionEmpresa, 
            T.NumeroEmpresa AS FacturasCompra_NumeroEmpresa, 
            T.PuertaEmpresa AS FacturasCompra_PuertaEmpresa, 
            T.CodigoMunEmpresa AS FacturasCompra_CodigoMunEmpresa, 
            T.MunicipioEmpresa AS FacturasCompra_MunicipioEmpresa, 
            T.CPEmpresa AS FacturasCompra_CPEmpresa, 
            T.CodigoComEmpresa AS FacturasCompra_CodigoComEmpresa, 
            T.ComarcaEmpresa AS FacturasCompra_ComarcaEmpresa, 
            T.CodigoProvEmpresa AS FacturasCompra_CodigoProvEmpresa, 
            T.ProvinciaEmpresa AS FacturasCompra_ProvinciaEmpresa, 
            T.CodigoPaisEmpresa AS FacturasCompra_CodigoPaisEmpresa, 
            T.PaisEmpresa AS FacturasCompra_PaisEmpresa, 
            T.Total_factura AS [FacturasCompra.Total_factura], 
            T.Cantidad AS FacturasCompra_Cantidad, 
            T.Precio_medio AS [FacturasCompra.Precio_medio], 
            T.Numero_lineas AS [FacturasCompra.Numero_lineas], 
            T.Importe_bruto AS [FacturasCompra.Importe_bruto], 
            T.Importe_dto1 AS [FacturasCompra.Importe_dto1], 
            T.Importe_dto2 AS [FacturasCompra.Importe_dto2], 
            T.Importe_comision1 AS [FacturasCompra.Importe_comision1], 
            T.Importe_comision2 AS [FacturasCompra.Importe_comision2], 
            T.Importe_base AS [FacturasCompra.Importe_base], 
            T.Importe_iva AS [FacturasCompra.Importe_iva], 
            T.Importe_recargo AS [FacturasCompra.Importe_recargo], 
            T.Importe_irpf AS [FacturasCompra.Importe_irpf], 
            T.Fk_centro AS [FacturasCompra.Fk_centro], 
            T.Desc_centro AS [FacturasCompra.Desc_centro], 
            T.Decimales_importes AS [FacturasCompra.Decimales_importes], 
            T.Decimales_total_doc AS [FacturasCompra.Decimales_total_doc], 
            T.Tipo_factura AS [FacturasCompra.Tipo_factura], 
            T.Serie_fac_proveedor AS [FacturasCompra.Serie_fac_proveedor], 
            T.Numero_fac_proveedor AS [FacturasCompra.Numero_fac_proveedor], 
            T.Dev_serie AS [FacturasCompra.Dev_serie], 
            T.Dev_numero AS [FacturasCompra.Dev_numero], 
            T.Dev_descripcion AS [FacturasCompra.Dev_descripcion], 
            T.Dev_fecha AS [FacturasCompra.Dev_fecha], 
            T.Fecha_integracion AS [FacturasCompra.Fecha_integracion], 
            T.Estado AS FacturasCompra_Estado, 
            T.Fecha_operacion AS [FacturasCompra.Fecha_operacion], 
            T.Fecha_ultimo_envio AS [FacturasCompra.Fecha_ultimo_envio], 
            T.Justificante_SII AS [FacturasCompra.Justificante_SII], 
            T.Estado_SII AS [FacturasCompra.Estado_SII], 
            T.Desc_estado_SII AS [FacturasCompra.Desc_estado_SII], 
            T.Mencion_factura AS [FacturasCompra.Mencion_factura], 
            T.Desc_mencion_factura AS [FacturasCompra.Desc_mencion_factura], 
            T.Iva_criterio_caja AS [FacturasCompra.Iva_criterio_caja], 
            T.Numero_autofactura_persona AS [FacturasCompra.Numero_autofactura_persona], 
            T.Importe_base_irpf AS [FacturasCompra.Importe_base_irpf], 
            T.Id AS FacturasCompra_Id, 
            T.Regimen_ss AS [FacturasCompra.Regimen_ss], 
            T.Identificacion AS FacturasCompra_Identificacion, 
            T.Persona_contacto AS [FacturasCompra.Persona_contacto], 
            T.No_mostrar_lotes AS [FacturasCompra.No_mostrar_lotes], 
            T.No_mostrar_vencimientos AS [FacturasCompra.No_mostrar_vencimientos], 
            T.Mostrar_grado_documentos AS [FacturasCompra.Mostrar_grado_documentos], 
            T.[Mostrar_añada_documentos] AS [FacturasCompra.Mostrar_añada_documentos], 
            T.Total_cobrar_pagar AS [FacturasCompra.Total_cobrar_pagar], 
            T.Usuario_creacion AS [FacturasCompra.Usuario_creacion], 
            T.Usuario_modificacion AS [FacturasCompra.Usuario_modificacion], 
            T.Cae AS FacturasCompra_Cae, 
            T.Fecha_creacion AS [FacturasCompra.Fecha_creacion], 
            T.Observaciones AS FacturasCompra_Observaciones, 
            T.Observaciones_internas AS [FacturasCompra.Observaciones_internas], 
            T.Fecha_modificacion AS [FacturasCompra.Fecha_modificacion], 
            T.Idioma_reportes AS [FacturasCompra.Idioma_reportes], 
            T.Fk_buzon_documentos AS [FacturasCompra.Fk_buzon_documentos], 
            T.Numero_EMCS AS [FacturasCompra.Numero_EMCS], 
            T.Numero_remesa AS [FacturasCompra.Numero_remesa], 
            T.Fk_seccion AS [FacturasCompra.Fk_seccion], 
            T.Fk_campanya AS [FacturasCompra.Fk_campanya], 
            T.Desc_seccion AS [FacturasCompra.Desc_seccion], 
            T.[Desc_campaña] AS [FacturasCompra.Desc_campaña], 
            T.Fk_empresa AS [FacturasCompra.Fk_empresa], 
            T.Id_filtro AS [FacturasCompra.Id_filtro], 
            T.Decimales_precio AS [FacturasCompra.Decimales_precio], 
            T.Persona_telefono1 AS [FacturasCompra.Persona_telefono1], 
            T.Persona_email1 AS [FacturasCompra.Persona_email1], 
            T.Recoger_banco_cliente AS [FacturasCompra.Recoger_banco_cliente], 
            T.Recoger_banco_empresa AS [FacturasCompra.Recoger_banco_empresa], 
            T.Serie_numero_factura_sii AS [FacturasCompra.Serie_numero_factura_sii], 
            True AS _from0
        FROM SolrelorModelStoreContainer.FacturasCompra AS T
    ) AS T1");

            // The outer constructor finds each inner column by alias, not by position, so every T1
            // reference must spell its alias exactly as the inner select does. For example,
            // T1.FacturasCompra_Divisa matches "T.Divisa AS FacturasCompra_Divisa", and writing
            // [FacturasCompra.Divisa] there would leave it unresolved. With no WHERE clause, each
            // row of the store set becomes one FacturasCompra, and the set name is paired with the
            // built text.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FacturasCompras", builder.ToString());
        }
        /// <summary>
        /// Builds the direction from conceptual to store for V_Previsiones. It reads
        /// Entities.V_Previsiones, constructs SolrelorModel.Store.V_Previsiones and is keyed by the
        /// store set name. All 29 aliases use the bracketed [V_Previsiones.Name] form, even for
        /// single-word columns such as Serie, unlike the mixed spellings in GetView985. The inner
        /// select lists the columns in the same order as the constructor, which keeps each alias
        /// easy to check against its argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView986()
        {
                // 3035 is a capacity hint like the others; it affects only allocation, not the
                // text. The view maps each conceptual column to the store column of the same name
                // with no conversion. A column added to one side therefore has to appear three
                // times: as a source column, as an alias, and at the right position in the
                // constructor list.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(3035);
            // The arguments follow the property order of the store type
            // SolrelorModel.Store.V_Previsiones, so this order differs from the conceptual view
            // below. For example, Serie is the 3rd of 29 arguments here but the 1st of 29 there,
            // and Desc_compra_venta is 1st here but 26th there. Copying one order into the other
            // view would shift every value.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Previsiones
        [SolrelorModel.Store.V_Previsiones](T1.[V_Previsiones.Desc_compra_venta], T1.[V_Previsiones.Compra_venta], T1.[V_Previsiones.Serie], T1.[V_Previsiones.Numero], T1.[V_Previsiones.Fecha_hora], T1.[V_Previsiones.Fecha_hora_real], T1.[V_Previsiones.Fecha], T1.[V_Previsiones.Hora], T1.[V_Previsiones.Codigo_cliente], T1.[V_Previsiones.Representante1], T1.[V_Previsiones.Notas_factura], T1.[V_Previsiones.Representante2], T1.[V_Previsiones.Bloqueo], T1.[V_Previsiones.Nombre_cliente], T1.[V_Previsiones.Nombre_representante1], T1.[V_Previsiones.Nombre_representante2], T1.[V_Previsiones.Total_factura], T1.[V_Previsiones.Tipo_identificacion_cliente], T1.[V_Previsiones.Campo_filtro], T1.[V_Previsiones.Identificacion_cliente], T1.[V_Previsiones.Nuestro_cod_cliente], T1.[V_Previsiones.Desc_centro], T1.[V_Previsiones.Desc_serie], T1.[V_Previsiones.Fk_centro], T1.[V_Previsiones.Cantidad], T1.[V_Previsiones.Precio_medio], T1.[V_Previsiones.Numero_lineas], T1.[V_Previsiones.Importe_bruto], T1.[V_Previsiones.Iban_cliente])
    FROM (
        SELECT 
            T.Desc_compra_venta AS [V_Previsiones.Desc_compra_venta], 
            T.Compra_venta AS [V_Previsiones.Compra_venta], 
            T.Serie AS [V_Previsiones.Serie], 
            T.Numero AS [V_Previsiones.Numero], 
            T.Fecha_hora AS [V_Previsiones.Fecha_hora], 
            T.Fecha_hora_real AS [V_Previsiones.Fecha_hora_real], 
            T.Fecha AS [V_Previsiones.Fecha], 
            T.Hora AS [V_Previsiones.Hora], 
            T.Codigo_cliente AS [V_Previsiones.Codigo_cliente], 
            T.Representante1 AS [V_Previsiones.Representante1], 
            T.Notas_factura AS [V_Previsiones.Notas_factura], 
            T.Representante2 AS [V_Previsiones.Representante2], 
            T.Bloqueo AS [V_Previsiones.Bloqueo], 
            T.Nombre_cliente AS [V_Previsiones.Nombre_cliente], 
            T.Nombre_representante1 AS [V_Previsiones.Nombre_representante1], 
            T.Nombre_representante2 AS [V_Previsiones.Nombre_representante2], 
            T.Total_factura AS [V_Previsiones.Total_factura], 
            T.Tipo_identificacion_cliente AS [V_Previsiones.Tipo_identificacion_cliente], 
            T.Campo_filtro AS [V_Previsiones.Campo_filtro], 
            T.Identificacion_cliente AS [V_Previsiones.Identificacion_cliente], 
            T.Nuestro_cod_cliente AS [V_Previsiones.Nuestro_cod_cliente], 
            T.Desc_centro AS [V_Previsiones.Desc_centro], 
            T.Desc_serie AS [V_Previsiones.Desc_serie], 
            T.Fk_centro AS [V_Previsiones.Fk_centro], 
            T.Cantidad AS [V_Previsiones.Cantidad], 
            T.Precio_medio AS [V_Previsiones.Precio_medio], 
            T.Numero_lineas AS [V_Previsiones.Numero_lineas], 
            T.Importe_bruto AS [V_Previsiones.Importe_bruto], 
            T.Iban_cliente AS [V_Previsiones.Iban_cliente], 
            True AS _from0
        FROM Entities.V_Previsiones AS T
    ) AS T1");

            // The key SolrelorModelStoreContainer.V_Previsiones is the set that GetView987 reads
            // in its FROM clause. This method's own FROM, Entities.V_Previsiones, is GetView987's
            // key. Renaming either set means changing the key in one method and the FROM in the
            // other together, or the two views no longer refer to each other.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Previsiones", builder.ToString());
        }
        /// <summary>
        /// Query view for the conceptual set Entities.V_Previsiones, built from the store set
        /// SolrelorModelStoreContainer.V_Previsiones. It maps the same 29 columns as the view above,
        /// one to one by name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView987()
        {
                // This is a size hint only. It is 13 characters more than above because the
                // constructed type name here is SolrelorModel.V_Previsiones rather than
                // SolrelorModel.Store.V_Previsiones, which appears once in each view.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(3048);
            // Here the constructor takes its arguments in conceptual property order, so the four
            // columns that lead or sit in the middle of the store order move to the end.
            // Notas_factura goes from 11th in GetView986 to 28th here, and Campo_filtro goes from
            // 19th to 29th. The outer select finds columns by alias name, so the inner select's
            // order does not affect which value goes where; only the constructor list assigns the
            // values.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Previsiones
        [SolrelorModel.V_Previsiones](T1.[V_Previsiones.Serie], T1.[V_Previsiones.Numero], T1.[V_Previsiones.Fecha_hora], T1.[V_Previsiones.Fecha_hora_real], T1.[V_Previsiones.Fecha], T1.[V_Previsiones.Hora], T1.[V_Previsiones.Codigo_cliente], T1.[V_Previsiones.Representante1], T1.[V_Previsiones.Representante2], T1.[V_Previsiones.Bloqueo], T1.[V_Previsiones.Nombre_cliente], T1.[V_Previsiones.Nombre_representante1], T1.[V_Previsiones.Nombre_representante2], T1.[V_Previsiones.Total_factura], T1.[V_Previsiones.Tipo_identificacion_cliente], T1.[V_Previsiones.Identificacion_cliente], T1.[V_Previsiones.Nuestro_cod_cliente], T1.[V_Previsiones.Desc_centro], T1.[V_Previsiones.Desc_serie], T1.[V_Previsiones.Fk_centro], T1.[V_Previsiones.Cantidad], T1.[V_Previsiones.Precio_medio], T1.[V_Previsiones.Numero_lineas], T1.[V_Previsiones.Importe_bruto], T1.[V_Previsiones.Iban_cliente], T1.[V_Previsiones.Desc_compra_venta], T1.[V_Previsiones.Compra_venta], T1.[V_Previsiones.Notas_factura], T1.[V_Previsiones.Campo_filtro])
    FROM (
        SELECT 
            T.Serie AS [V_Previsiones.Serie], 
            T.Numero AS [V_Previsiones.Numero], 
            T.Fecha_hora AS [V_Previsiones.Fecha_hora], 
            T.Fecha_hora_real AS [V_Previsiones.Fecha_hora_real], 
            T.Fecha AS [V_Previsiones.Fecha], 
            T.Hora AS [V_Previsiones.Hora], 
            T.Codigo_cliente AS [V_Previsiones.Codigo_cliente], 
            T.Representante1 AS [V_Previsiones.Representante1], 
            T.Representante2 AS [V_Previsiones.Representante2], 
            T.Bloqueo AS [V_Previsiones.Bloqueo], 
            T.Nombre_cliente AS [V_Previsiones.Nombre_cliente], 
            T.Nombre_representante1 AS [V_Previsiones.Nombre_representante1], 
            T.Nombre_representante2 AS [V_Previsiones.Nombre_representante2], 
            T.Total_factura AS [V_Previsiones.Total_factura], 
            T.Tipo_identificacion_cliente AS [V_Previsiones.Tipo_identificacion_cliente], 
            T.Identificacion_cliente AS [V_Previsiones.Identificacion_cliente], 
            T.Nuestro_cod_cliente AS [V_Previsiones.Nuestro_cod_cliente], 
            T.Desc_centro AS [V_Previsiones.Desc_centro], 
            T.Desc_serie AS [V_Previsiones.Desc_serie], 
            T.Fk_centro AS [V_Previsiones.Fk_centro], 
            T.Cantidad AS [V_Previsiones.Cantidad], 
            T.Precio_medio AS [V_Previsiones.Precio_medio], 
            T.Numero_lineas AS [V_Previsiones.Numero_lineas], 
            T.Importe_bruto AS [V_Previsiones.Importe_bruto], 
            T.Iban_cliente AS [V_Previsiones.Iban_cliente], 
            T.Desc_compra_venta AS [V_Previsiones.Desc_compra_venta], 
            T.Compra_venta AS [V_Previsiones.Compra_venta], 
            T.Notas_factura AS [V_Previsiones.Notas_factura], 
            T.Campo_filtro AS [V_Previsiones.Campo_filtro], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Previsiones AS T
    ) AS T1");

            // Pairs the conceptual key Entities.V_Previsiones with the built text. As in
            // GetView986, there is no filter, so each store row yields exactly one
            // SolrelorModel.V_Previsiones object. All 29 columns are carried over with their
            // values unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Previsiones", builder.ToString());
        }
        /// <summary>
        /// Builds the direction from conceptual to store for Huellas_dactilares. It reads
        /// Entities.Huellas_dactilares and constructs SolrelorModel.Store.Huellas_dactilares from
        /// four columns: Id, Identificador, Plantilla and Tipo. These appear in the same order in
        /// the constructor and in the inner select. The key is the store set name, which is the set
        /// that GetView989 reads.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView988()
        {
                // The text is short, so the verbatim literal is returned directly with no
                // StringBuilder, and the pair has the same shape as the ones built above. Because
                // the literal is a compile-time constant, C# interns it, and every call hands back
                // the same string instance. The view text cannot be changed through that instance.
                return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Huellas_dactilares", @"
    SELECT VALUE -- Constructing Huellas_dactilares
        [SolrelorModel.Store.Huellas_dactilares](T1.[Huellas_dactilares.Id], T1.[Huellas_dactilares.Identificador], T1.[Huellas_dactilares.Plantilla], T1.[Huellas_dactilares.Tipo])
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
        /// <summary>
        /// Mirror of GetView988, keyed by Entities.Huellas_dactilares and reading
        /// SolrelorModelStoreContainer.Huellas_dactilares. Both types take the four columns in the
        /// same order. So unlike the V_Previsiones pair, the two constructor argument lists are
        /// identical apart from the type name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView989()
        {
                // The text differs from GetView988 only in the constructed type, which lacks the
                // .Store segment, and in the set named in FROM. A column change on one side, such
                // as renaming Plantilla, needs the same change in the alias, the source column and
                // the constructor argument of both methods. Otherwise the two directions map
                // different columns.
                return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Huellas_dactilares", @"
    SELECT VALUE -- Constructing Huellas_dactilares
        [SolrelorModel.Huellas_dactilares](T1.[Huellas_dactilares.Id], T1.[Huellas_dactilares.Identificador], T1.[Huellas_dactilares.Plantilla], T1.[Huellas_dactilares.Tipo])
    FROM (
        SELECT 
            T.Id AS [Huellas_dactilares.Id], 
            T.Identificador AS [Huellas_dactilares.Identificador], 
            T.Plantilla AS [Huellas_dactilares.Plantilla], 
            T.Tipo AS [Huellas_dactilares.Tipo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Huellas_dactilares AS T
    ) AS T1");
        }
    }
}
#pragma warning restore 1591
