/*
 * Supplies one Entity Framework mapping view as a pair of a store extent name and its Entity SQL
 * text, inside a partial class derived from EntityViewContainer. GetView984 builds the query in a
 * StringBuilder from three literal chunks appended in a fixed order, then pairs it with the name
 * of the store extent for FacturasCompra. The query reads the entity set Entities.FacturasCompras.
 * An inner SELECT renames each property to an alias, and the outer SELECT VALUE passes those
 * aliases by position to a constructor of the store type. The method uses only locals and
 * literals, so it shares no state and its calls may come in any order.
 */
namespace Edm_EntityMappingGeneratedViews {
    
    
    /// <summary>
    /// Utility class that logically groups views into schema/model-specific collections
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Takes no input and touches nothing outside its locals, so repeated calls return equal
        /// pairs with distinct string instances. The result describes the store table
        /// FacturasCompra entirely in terms of the entity set named in the FROM clause. Any edit
        /// therefore has to keep three sides in step: the property names of
        /// Entities.FacturasCompras read as T.X, the aliases, and the argument order of the store
        /// type constructor. A mismatch is not caught here, because the text is only assembled and
        /// never checked in this method.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView984()
        {
            // 12714 is only the starting capacity of the builder. If the appended text is longer,
            // the builder grows on its own; if it is shorter, the extra room simply goes unused.
            // In either case ToString returns exactly the appended characters, so changing the
            // query never requires changing this number for correctness. The builder is a local
            // that lives only for this call.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(12714);
            // The "-- Constructing FacturasCompra" part is an Entity SQL line comment that runs to
            // the end of its line. The "\r\n" right after it is what keeps the type constructor on
            // the next line live; without it the whole constructor call would be commented out.
            // The other line breaks and spaces are only layout. The constructor takes its
            // arguments by position, so their order must match the property order of the store
            // type SolrelorModel.Store.FacturasCompra. Two columns of the same type in swapped
            // order would load silently into each other's properties. A missing or extra argument
            // fails when the view is parsed. Each argument must use the exact alias given in the
            // inner SELECT below, in the same spelling. Aliases come in two forms,
            // FacturasCompra_X and [FacturasCompra.X]; the brackets are needed because the alias
            // contains a dot. A column added to the table needs an entry both here and in the
            // inner list.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturasCompra\r\n        [SolrelorModel.Store." +
                    "FacturasCompra](T1.FacturasCompra_Serie, T1.FacturasCompra_Numero, T1.[FacturasCompra.Fecha_hora], " +
                    "T1.[FacturasCompra.Fecha_hora_real], T1.[FacturasCompra.Fecha_recepcion], T1.[FacturasCompra.Codigo_persona], " +
                    "T1.FacturasCompra_Divisa, T1.[FacturasCompra.Forma_pago], T1.[FacturasCompra.Forma_envio], " +
                    "T1.[FacturasCompra.Dia_pago1], T1.[FacturasCompra.Dia_pago2], T1.[FacturasCompra.Dia_pago3], " +
                    "T1.[FacturasCompra.Codigo_direccion_fiscal], T1.[FacturasCompra.Codigo_direccion_envio], " +
                    "T1.[FacturasCompra.Codigo_transportista], T1.FacturasCompra_Representante1, T1.FacturasCompra_Representante2, " +
                    "T1.[FacturasCompra.Dto_pp], T1.[FacturasCompra.Dto_esp], T1.[FacturasCompra.Su_referencia], " +
                    "T1.[FacturasCompra.Notas_internas], T1.[FacturasCompra.Notas_factura], T1.FacturasCompra_Bloqueo, " +
                    "T1.[FacturasCompra.Desc_direccion], T1.[FacturasCompra.Via_publica], T1.FacturasCompra_Direccion, " +
                    "T1.[FacturasCompra.Numero_portal], T1.FacturasCompra_Piso, T1.FacturasCompra_Puerta, " +
                    "T1.FacturasCompra_Municipio, T1.[FacturasCompra.Codigo_postal], T1.FacturasCompra_Comarca, " +
                    "T1.FacturasCompra_Provincia, T1.FacturasCompra_Pais, T1.[FacturasCompra.Desc_forma_pago], " +
                    "T1.[FacturasCompra.Desc_divisa], T1.[FacturasCompra.Decimales_precio], T1.[FacturasCompra.Desc_forma_envio], " +
                    "T1.FacturasCompra_Matricula, T1.[FacturasCompra.Nombre_cliente], T1.[FacturasCompra.Nombre_transportista], " +
                    "T1.[FacturasCompra.Nombre_representante1], T1.[FacturasCompra.Nombre_representante2], " +
                    "T1.FacturasCompra_ViaEmpresa, T1.FacturasCompra_DescEmpresa, T1.FacturasCompra_DireccionEmpresa, " +
                    "T1.FacturasCompra_NumeroEmpresa, T1.FacturasCompra_PuertaEmpresa, T1.FacturasCompra_CodigoMunEmpresa, " +
                    "T1.FacturasCompra_MunicipioEmpresa, T1.FacturasCompra_CPEmpresa, T1.FacturasCompra_CodigoComEmpresa, " +
                    "T1.FacturasCompra_ComarcaEmpresa, T1.FacturasCompra_CodigoProvEmpresa, T1.FacturasCompra_ProvinciaEmpresa, " +
                    "T1.FacturasCompra_CodigoPaisEmpresa, T1.FacturasCompra_PaisEmpresa, T1.[FacturasCompra.Total_factura], " +
                    "T1.FacturasCompra_Cantidad, T1.[FacturasCompra.Precio_medio], T1.[FacturasCompra.Numero_lineas], " +
                    "T1.[FacturasCompra.Importe_bruto], T1.[FacturasCompra.Importe_dto1], T1.[FacturasCompra.Importe_dto2], " +
                    "T1.[FacturasCompra.Importe_comision1], T1.[FacturasCompra.Importe_comision2], T1.[FacturasCompra.Importe_base], " +
                    "T1.[FacturasCompra.Importe_iva], T1.[FacturasCompra.Importe_recargo], T1.[FacturasCompra.Importe_irpf], " +
                    "T1.[FacturasCompra.Importe_base_irpf], T1.[FacturasCompra.Fk_centro], T1.[FacturasCompra.Desc_centro], " +
                    "T1.[FacturasCompra.Decimales_importes], T1.[FacturasCompra.Decimales_total_doc], T1.[FacturasCompra.Tipo_factura], " +
                    "T1.[FacturasCompra.Serie_fac_proveedor], T1.[FacturasCompra.Numero_fac_proveedor], T1.[FacturasCompra.Dev_serie], " +
                    "T1.[FacturasCompra.Dev_numero], T1.[FacturasCompra.Fk_buzon_documentos], T1.[FacturasCompra.Dev_descripcion], " +
                    "T1.[FacturasCompra.Dev_fecha], T1.[FacturasCompra.Fecha_integracion], T1.FacturasCompra_Id, " +
                    "T1.[FacturasCompra.Regimen_ss], T1.FacturasCompra_Identificacion, T1.FacturasCompra_Estado, " +
                    "T1.[FacturasCompra.Fecha_operacion], T1.[FacturasCompra.Fecha_ultimo_envio], T1.[FacturasCompra.Justificante_SII], " +
                    "T1.[FacturasCompra.Estado_SII], T1.[FacturasCompra.Desc_estado_SII], T1.[FacturasCompra.Mencion_factura], " +
                    "T1.[FacturasCompra.Desc_mencion_factura], T1.[FacturasCompra.Iva_criterio_caja], " +
                    "T1.[FacturasCompra.Numero_autofactura_persona], T1.[FacturasCompra.Persona_contacto], " +
                    "T1.[FacturasCompra.No_mostrar_lotes], T1.[FacturasCompra.No_mostrar_vencimientos], " +
                    "T1.[FacturasCompra.Mostrar_grado_documentos], T1.[FacturasCompra.Mostrar_añada_documentos], " +
                    "T1.[FacturasCompra.Total_cobrar_pagar], T1.[FacturasCompra.Usuario_creacion], " +
                    "T1.[FacturasCompra.Usuario_modificacion], T1.FacturasCompra_Cae, T1.[FacturasCompra.Fecha_creacion], " +
                    "T1.FacturasCompra_Observaciones, T1.[FacturasCompra.Observaciones_internas], " +
                    "T1.[FacturasCompra.Fecha_modificacion], T1.[FacturasCompra.Idioma_reportes], T1.[FacturasCompra.Numero_EMCS], " +
                    "T1.[FacturasCompra.Numero_remesa], T1.[FacturasCompra.Fk_seccion], T1.[FacturasCompra.Desc_seccion], " +
                    "T1.[FacturasCompra.Fk_campanya], T1.[FacturasCompra.Desc_campaña], T1.[FacturasCompra.Fk_empresa], " +
                    "T1.[FacturasCompra.Id_filtro], T1.[FacturasCompra.Persona_telefono1], T1.[FacturasCompra.Persona_email1], " +
                    "T1.[FacturasCompra.Recoger_banco_cliente], T1.[FacturasCompra.Recoger_banco_empresa], " +
                    "T1.[FacturasCompra.Serie_numero_factura_sii])\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Serie AS FacturasCompra_Serie, " +
                    "\r\n            T.Numero AS FacturasCompra_Numero, " +
                    "\r\n            T.Fecha_hora AS [FacturasCompra.Fecha_hora], " +
                    "\r\n            T.Fecha_hora_real AS [FacturasCompra.Fecha_hora_real], " +
                    "\r\n            T.Fecha_recepcion AS [FacturasCompra.Fecha_recepcion], " +
                    "\r\n            T.Codigo_persona AS [FacturasCompra.Codigo_persona], " +
                    "\r\n            T.Divisa AS FacturasCompra_Divisa, " +
                    "\r\n            T.Forma_pago AS [FacturasCompra.Forma_pago], " +
                    "\r\n            T.Forma_envio AS [FacturasCompra.Forma_envio], " +
                    "\r\n            T.Dia_pago1 AS [FacturasCompra.Dia_pago1], " +
                    "\r\n            T.Dia_pago2 AS [FacturasCompra.Dia_pago2], " +
                    "\r\n            T.Dia_pago3 AS [FacturasCompra.Dia_pago3], " +
                    "\r\n            T.Codigo_direccion_fiscal AS [FacturasCompra.Codigo_direccion_fiscal], " +
                    "\r\n            T.Codigo_direccion_envio AS [FacturasCompra.Codigo_direccion_envio], " +
                    "\r\n            T.Codigo_transportista AS [FacturasCompra.Codigo_transportista], " +
                    "\r\n            T.Representante1 AS FacturasCompra_Representante1, " +
                    "\r\n            T.Representante2 AS FacturasCompra_Representante2, " +
                    "\r\n            T.Dto_pp AS [FacturasCompra.Dto_pp], " +
                    "\r\n            T.Dto_esp AS [FacturasCompra.Dto_esp], " +
                    "\r\n            T.Su_referencia AS [FacturasCompra.Su_referencia], " +
                    "\r\n            T.Notas_internas AS [FacturasCompra.Notas_internas], " +
                    "\r\n            T.Notas_factura AS [FacturasCompra.Notas_factura], " +
                    "\r\n            T.Bloqueo AS FacturasCompra_Bloqueo, " +
                    "\r\n            T.Desc_direccion AS [FacturasCompra.Desc_direccion], " +
                    "\r\n            T.Via_publica AS [FacturasCompra.Via_publica], " +
                    "\r\n            T.Direccion AS FacturasCompra_Direccion, " +
                    "\r\n            T.Numero_portal AS [FacturasCompra.Numero_portal], " +
                    "\r\n            T.Piso AS FacturasCompra_Piso, " +
                    "\r\n            T.Puerta AS FacturasCompra_Puerta, " +
                    "\r\n            T.Municipio AS FacturasCompra_Municipio, " +
                    "\r\n            T.Codigo_postal AS [FacturasCompra.Codigo_postal], " +
                    "\r\n            T.Comarca AS FacturasCompra_Comarca, " +
                    "\r\n            T.Provincia AS FacturasCompra_Provincia, " +
                    "\r\n            T.Pais AS FacturasCompra_Pais, " +
                    "\r\n            T.Desc_forma_pago AS [FacturasCompra.Desc_forma_pago], " +
                    "\r\n            T.Desc_divisa AS [FacturasCompra.Desc_divisa], " +
                    "\r\n            T.Decimales_precio AS [FacturasCompra.Decimales_precio], " +
                    "\r\n            T.Desc_forma_envio AS [FacturasCompra.Desc_forma_envio], " +
                    "\r\n            T.Matricula AS FacturasCompra_Matricula, " +
                    "\r\n            T.Nombre_cliente AS [FacturasCompra.Nombre_cliente], " +
                    "\r\n            T.Nombre_transportista AS [FacturasCompra.Nombre_transportista], " +
                    "\r\n            T.Nombre_representante1 AS [FacturasCompra.Nombre_representante1], " +
                    "\r\n            T.Nombre_representante2 AS [FacturasCompra.Nombre_representante2], " +
                    "\r\n            T.ViaEmpresa AS FacturasCompra_ViaEmpresa, " +
                    "\r\n            T.DescEmpresa AS FacturasCompra_DescEmpresa, " +
                    "\r\n            T.DireccionEmpresa AS FacturasCompra_DireccionEmpresa, " +
                    "\r\n            T.NumeroEmpresa AS FacturasCompra_NumeroEmpresa, " +
                    "\r\n            T.PuertaEmpresa AS FacturasCompra_PuertaEmpresa, " +
                    "\r\n            T.CodigoMunEmpresa AS FacturasCompra_CodigoMunEmpresa, " +
                    "\r\n            T.MunicipioEmpresa AS FacturasCompra_MunicipioEmpresa, " +
                    "\r\n            T.CPEmpresa AS FacturasCompra_CPEmpresa, " +
                    "\r\n            T.CodigoComEmpresa AS FacturasCompra_CodigoComEmpresa, " +
                    "\r\n            T.ComarcaEmpresa AS FacturasCompra_ComarcaEmpresa, " +
                    "\r\n            T.CodigoProvEmpresa AS FacturasCompra_CodigoProvEmpresa, " +
                    "\r\n            T.ProvinciaEmpresa AS FacturasCompra_ProvinciaEmpresa, " +
                    "\r\n            T.CodigoPaisEmpresa AS FacturasCompra_CodigoPaisEmpresa, " +
                    "\r\n            T.PaisEmpresa AS FacturasCompra_PaisEmpresa, " +
                    "\r\n            T.Total_factura AS [FacturasCompra.Total_factura], " +
                    "\r\n            T.Cantidad AS FacturasCompra_Cantidad, " +
                    "\r\n            T.Precio_medio AS [FacturasCompra.Precio_medio], " +
                    "\r\n            T.Numero_lineas AS [FacturasCompra.Numero_lineas], " +
                    "\r\n            T.Importe_bruto AS [FacturasCompra.Importe_bruto], " +
                    "\r\n            T.Importe_dto1 AS [FacturasCompra.Importe_dto1], " +
                    "\r\n            T.Importe_dto2 AS [FacturasCompra.Importe_dto2], " +
                    "\r\n            T.Importe_comision1 AS [FacturasCompra.Importe_comision1], " +
                    "\r\n            T.Importe_comision2 AS [FacturasCompra.Importe_comision2], " +
                    "\r\n            T.Importe_base AS [FacturasCompra.Importe_base], " +
                    "\r\n            T.Importe_iva AS [FacturasCompra.Importe_iva], " +
                    "\r\n            T.Importe_recargo AS [FacturasCompra.Importe_recargo], " +
                    "\r\n            T.Importe_irpf AS [FacturasCompra.Importe_irpf], " +
                    "\r\n            T.Importe_base_irpf AS [FacturasCompra.Importe_base_irpf], " +
                    "\r\n            T.Fk_centro AS [FacturasCompra.Fk_centro], " +
                    "\r\n            T.Desc_centro AS [FacturasCompra.Desc_centro], " +
                    "\r\n            T.Decimales_importes AS [FacturasCompra.Decimales_importes], " +
                    "\r\n            T.Decimales_total_doc AS [FacturasCompra.Decimales_total_doc], " +
                    "\r\n            T.Tipo_factura AS [FacturasCompra.Tipo_factura], " +
                    "\r\n            T.Serie_fac_proveedor AS [FacturasCompra.Serie_fac_proveedor], " +
                    "\r\n            T.Numero_fac_proveedor AS [FacturasCompra.Numero_fac_proveedor], " +
                    "\r\n            T.Dev_serie AS [FacturasCompra.Dev_serie], ");
            // The chunks are joined with no separator. The previous chunk ends inside the inner
            // select list, after "T.Dev_serie AS [FacturasCompra.Dev_serie], ", so this chunk must
            // come next and must start with a new item. Reordering or dropping an Append breaks
            // the query syntax. Within this inner list the order of items is free, because the
            // outer constructor picks fields by alias, not by position. The two source names that
            // contain ñ are written in brackets. Brackets in Entity SQL only delimit an
            // identifier, so the name that is matched is the text inside them.
            builder.Append("\r\n            T.Dev_numero AS [FacturasCompra.Dev_numero], " +
                    "\r\n            T.Fk_buzon_documentos AS [FacturasCompra.Fk_buzon_documentos], " +
                    "\r\n            T.Dev_descripcion AS [FacturasCompra.Dev_descripcion], " +
                    "\r\n            T.Dev_fecha AS [FacturasCompra.Dev_fecha], " +
                    "\r\n            T.Fecha_integracion AS [FacturasCompra.Fecha_integracion], " +
                    "\r\n            T.Id AS FacturasCompra_Id, " +
                    "\r\n            T.Regimen_ss AS [FacturasCompra.Regimen_ss], " +
                    "\r\n            T.Identificacion AS FacturasCompra_Identificacion, " +
                    "\r\n            T.Estado AS FacturasCompra_Estado, " +
                    "\r\n            T.Fecha_operacion AS [FacturasCompra.Fecha_operacion], " +
                    "\r\n            T.Fecha_ultimo_envio AS [FacturasCompra.Fecha_ultimo_envio], " +
                    "\r\n            T.Justificante_SII AS [FacturasCompra.Justificante_SII], " +
                    "\r\n            T.Estado_SII AS [FacturasCompra.Estado_SII], " +
                    "\r\n            T.Desc_estado_SII AS [FacturasCompra.Desc_estado_SII], " +
                    "\r\n            T.Mencion_factura AS [FacturasCompra.Mencion_factura], " +
                    "\r\n            T.Desc_mencion_factura AS [FacturasCompra.Desc_mencion_factura], " +
                    "\r\n            T.Iva_criterio_caja AS [FacturasCompra.Iva_criterio_caja], " +
                    "\r\n            T.Numero_autofactura_persona AS [FacturasCompra.Numero_autofactura_persona], " +
                    "\r\n            T.Persona_contacto AS [FacturasCompra.Persona_contacto], " +
                    "\r\n            T.No_mostrar_lotes AS [FacturasCompra.No_mostrar_lotes], " +
                    "\r\n            T.No_mostrar_vencimientos AS [FacturasCompra.No_mostrar_vencimientos], " +
                    "\r\n            T.Mostrar_grado_documentos AS [FacturasCompra.Mostrar_grado_documentos], " +
                    "\r\n            T.[Mostrar_añada_documentos] AS [FacturasCompra.Mostrar_añada_documentos], " +
                    "\r\n            T.Total_cobrar_pagar AS [FacturasCompra.Total_cobrar_pagar], " +
                    "\r\n            T.Usuario_creacion AS [FacturasCompra.Usuario_creacion], " +
                    "\r\n            T.Usuario_modificacion AS [FacturasCompra.Usuario_modificacion], " +
                    "\r\n            T.Cae AS FacturasCompra_Cae, " +
                    "\r\n            T.Fecha_creacion AS [FacturasCompra.Fecha_creacion], " +
                    "\r\n            T.Observaciones AS FacturasCompra_Observaciones, " +
                    "\r\n            T.Observaciones_internas AS [FacturasCompra.Observaciones_internas], " +
                    "\r\n            T.Fecha_modificacion AS [FacturasCompra.Fecha_modificacion], " +
                    "\r\n            T.Idioma_reportes AS [FacturasCompra.Idioma_reportes], " +
                    "\r\n            T.Numero_EMCS AS [FacturasCompra.Numero_EMCS], " +
                    "\r\n            T.Numero_remesa AS [FacturasCompra.Numero_remesa], " +
                    "\r\n            T.Fk_seccion AS [FacturasCompra.Fk_seccion], " +
                    "\r\n            T.Desc_seccion AS [FacturasCompra.Desc_seccion], " +
                    "\r\n            T.Fk_campanya AS [FacturasCompra.Fk_campanya], " +
                    "\r\n            T.[Desc_campaña] AS [FacturasCompra.Desc_campaña], " +
                    "\r\n            T.Fk_empresa AS [FacturasCompra.Fk_empresa], " +
                    "\r\n            T.Id_filtro AS [FacturasCompra.Id_filtro], " +
                    "\r\n            T.Persona_telefono1 AS [FacturasCompra.Persona_telefono1], " +
                    "\r\n            T.Persona_email1 AS [FacturasCompra.Persona_email1], " +
                    "\r\n            T.Recoger_banco_cliente AS [FacturasCompra.Recoger_banco_cliente], " +
                    "\r\n            T.Recoger_banco_empresa AS [FacturasCompra.Recoger_banco_empresa], " +
                    "\r\n            T.Serie_numero_factura_sii AS [FacturasCompra.Serie_numero_factura_sii], ");
            // This chunk closes the inner select list, and the trailing comma of the previous
            // chunk is what separates the last aliased column from the constant True column named
            // _from0. It then names the source, Entities.FacturasCompras, aliased T to match every
            // T.X above. Finally it closes the parenthesis opened by "FROM (" in the first chunk
            // and names the subquery T1, which is the prefix of every constructor argument.
            // Renaming T1 means changing all of those prefixes. With no WHERE clause, each entity
            // in the set yields exactly one constructed store row.
            builder.Append("\r\n            True AS _from0\r\n        FROM Entities.FacturasCompras AS T" +
                    "\r\n    ) AS T1");
            // The key names the store extent as container-qualified text,
            // "SolrelorModelStoreContainer.FacturasCompra", and must match that name exactly for
            // the view to be found. The value is the complete Entity SQL text, built once per
            // call. Nothing here is cached, so each call allocates a fresh string.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasCompra", builder.ToString());
        }
    }
}
