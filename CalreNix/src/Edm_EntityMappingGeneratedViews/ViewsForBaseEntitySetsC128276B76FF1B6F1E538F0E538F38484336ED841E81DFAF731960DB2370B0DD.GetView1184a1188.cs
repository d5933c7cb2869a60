/*
 * Supplies Entity SQL view definitions, one per private method, each returned as a pair of an
 * extent name and the query text that defines that extent. V_PagosCuenta and V_PagosCuentaLineas
 * each have two views that mirror each other. One is keyed by the SolrelorModelStoreContainer set
 * and reads the Entities set; the other is keyed by the Entities set and reads the store set. So
 * the key of one view names the source of its partner. V_SalidasAceiteGranelOPVentas has only the
 * store-keyed form here. Every method sizes a StringBuilder, appends one fixed query and pairs it
 * with a fixed key; none of them touches shared state or depends on call order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// This and the other methods return a pair: the extent name as the key, and the Entity SQL
        /// that produces that extent as the value. This one is keyed by the store extent
        /// SolrelorModelStoreContainer.V_PagosCuenta but reads from the conceptual set
        /// Entities.V_PagosCuenta. It therefore describes the store side in terms of the model,
        /// which is the reverse of the query view in GetView1185.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1184()
        {
            // The capacity is only a starting size. StringBuilder grows past it when the text is
            // longer, so editing the query never cuts it short, and a wrong number costs at most a
            // reallocation. The numbers do follow the text. GetView1185 asks for 3992, which is 13
            // more than here. Its type name drops "Store." (6 characters), and its source set
            // grows from "Entities" (8) to "SolrelorModelStoreContainer" (27): minus 6 plus 19
            // gives 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3979);
            // The type constructor takes its arguments by position, not by name. The order of the
            // T1 columns in the first list must follow the property order declared on
            // SolrelorModel.Store.V_PagosCuenta. The SELECT list below can be in any order, because
            // it is matched by alias.
            builder.Append(@"
    SELECT VALUE -- Constructing V_PagosCuenta
        [SolrelorModel.Store.V_PagosCuenta](T1.[V_PagosCuenta.Id], T1.[V_PagosCuenta.Contador], T1.[V_PagosCuenta.Fk_serie], T1.[V_PagosCuenta.Numero], T1.[V_PagosCuenta.Fk_persona], T1.[V_PagosCuenta.Fecha_pago], T1.[V_PagosCuenta.Importe_base], T1.[V_PagosCuenta.Importe_irpf], T1.[V_PagosCuenta.Importe_total], T1.[V_PagosCuenta.Texto], T1.[V_PagosCuenta.Importe_pagar], T1.[V_PagosCuenta.Fecha_integracion], T1.[V_PagosCuenta.Fk_c_contable_integrada], T1.[V_PagosCuenta.NombreCompleto], T1.[V_PagosCuenta.Env_via_publica], T1.[V_PagosCuenta.Env_descripcion], T1.[V_PagosCuenta.Env_direccion], T1.[V_PagosCuenta.Env_municipio], T1.[V_PagosCuenta.Env_codigo_postal], T1.[V_PagosCuenta.Env_comarca], T1.[V_PagosCuenta.Env_provincia], T1.[V_PagosCuenta.Fis_via_publica], T1.[V_PagosCuenta.Fis_descripcion], T1.[V_PagosCuenta.Fis_direccion], T1.[V_PagosCuenta.Fis_municipio], T1.[V_PagosCuenta.Fis_codigo_postal], T1.[V_PagosCuenta.Fis_comarca], T1.[V_PagosCuenta.Fis_provincia], T1.[V_PagosCuenta.Fis_pais], T1.[V_PagosCuenta.Aplicacion_irpf], T1.[V_PagosCuenta.Valor_irpf], T1.[V_PagosCuenta.Importe_iva], T1.[V_PagosCuenta.Regimen_ss], T1.[V_PagosCuenta.Pc_pago], T1.[V_PagosCuenta.Num_pagos_dividir], T1.[V_PagosCuenta.Importe_base_irpf], T1.[V_PagosCuenta.Fk_buzon_documentos], T1.[V_PagosCuenta.Usuario_creacion], T1.[V_PagosCuenta.Fecha_creacion])
    FROM (
        SELECT 
            T.Id AS [V_PagosCuenta.Id], 
            T.Contador AS [V_PagosCuenta.Contador], 
            T.Fk_serie AS [V_PagosCuenta.Fk_serie], 
            T.Numero AS [V_PagosCuenta.Numero], 
            T.Fk_persona AS [V_PagosCuenta.Fk_persona], 
            T.Fecha_pago AS [V_PagosCuenta.Fecha_pago], 
            T.Importe_base AS [V_PagosCuenta.Importe_base], 
            T.Importe_irpf AS [V_PagosCuenta.Importe_irpf], 
            T.Importe_total AS [V_PagosCuenta.Importe_total], 
            T.Texto AS [V_PagosCuenta.Texto], 
            T.Importe_pagar AS [V_PagosCuenta.Importe_pagar], 
            T.Fecha_integracion AS [V_PagosCuenta.Fecha_integracion], 
            T.Fk_c_contable_integrada AS [V_PagosCuenta.Fk_c_contable_integrada], 
            T.NombreCompleto AS [V_PagosCuenta.NombreCompleto], 
            T.Env_via_publica AS [V_PagosCuenta.Env_via_publica], 
            T.Env_descripcion AS [V_PagosCuenta.Env_descripcion], 
            T.Env_direccion AS [V_PagosCuenta.Env_direccion], 
            T.Env_municipio AS [V_PagosCuenta.Env_municipio], 
            T.Env_codigo_postal AS [V_PagosCuenta.Env_codigo_postal], 
            T.Env_comarca AS [V_PagosCuenta.Env_comarca], 
            T.Env_provincia AS [V_PagosCuenta.Env_provincia], 
            T.Fis_via_publica AS [V_PagosCuenta.Fis_via_publica], 
            T.Fis_descripcion AS [V_PagosCuenta.Fis_descripcion], 
            T.Fis_direccion AS [V_PagosCuenta.Fis_direccion], 
            T.Fis_municipio AS [V_PagosCuenta.Fis_municipio], 
            T.Fis_codigo_postal AS [V_PagosCuenta.Fis_codigo_postal], 
            T.Fis_comarca AS [V_PagosCuenta.Fis_comarca], 
            T.Fis_provincia AS [V_PagosCuenta.Fis_provincia], 
            T.Fis_pais AS [V_PagosCuenta.Fis_pais], 
            T.Aplicacion_irpf AS [V_PagosCuenta.Aplicacion_irpf], 
            T.Valor_irpf AS [V_PagosCuenta.Valor_irpf], 
            T.Importe_iva AS [V_PagosCuenta.Importe_iva], 
            T.Regimen_ss AS [V_PagosCuenta.Regimen_ss], 
            T.Pc_pago AS [V_PagosCuenta.Pc_pago], 
            T.Num_pagos_dividir AS [V_PagosCuenta.Num_pagos_dividir], 
            T.Importe_base_irpf AS [V_PagosCuenta.Importe_base_irpf], 
            T.Fk_buzon_documentos AS [V_PagosCuenta.Fk_buzon_documentos], 
            T.Usuario_creacion AS [V_PagosCuenta.Usuario_creacion], 
            T.Fecha_creacion AS [V_PagosCuenta.Fecha_creacion], 
            True AS _from0
        FROM Entities.V_PagosCuenta AS T
    ) AS T1");
            // The key must spell the extent as container.set, because it is the only part of the
            // pair that says which extent the query defines. The same string is the FROM source in
            // GetView1185, and that is how the two V_PagosCuenta views refer to each other.
            // Changing it here without changing the other side would pair this query with a
            // different name than the one its partner reads.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PagosCuenta", builder.ToString());
        }
        /// <summary>
        /// Defines the conceptual extent Entities.V_PagosCuenta in terms of the store set
        /// SolrelorModelStoreContainer.V_PagosCuenta. Each row becomes a
        /// SolrelorModel.V_PagosCuenta built from all 39 columns, Id through Fecha_creacion, copied
        /// one to one with no filtering or computed values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1185()
        {
            // Each of the 39 constructor arguments reads an alias defined in the inner SELECT. The
            // brackets around names such as [V_PagosCuenta.Id] make the dotted text one
            // identifier. So T1.[V_PagosCuenta.Id] reads that column, not a member Id of something
            // called V_PagosCuenta. Renaming an alias means changing it in both lists, or the
            // outer reference no longer resolves.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3992);
            // The text differs from GetView1184 only in the constructed type,
            // SolrelorModel.V_PagosCuenta rather than the Store type, and in the FROM source. The
            // column list and its order stay the same because both types declare their properties
            // in the same order.
            builder.Append(@"
    SELECT VALUE -- Constructing V_PagosCuenta
        [SolrelorModel.V_PagosCuenta](T1.[V_PagosCuenta.Id], T1.[V_PagosCuenta.Contador], T1.[V_PagosCuenta.Fk_serie], T1.[V_PagosCuenta.Numero], T1.[V_PagosCuenta.Fk_persona], T1.[V_PagosCuenta.Fecha_pago], T1.[V_PagosCuenta.Importe_base], T1.[V_PagosCuenta.Importe_irpf], T1.[V_PagosCuenta.Importe_total], T1.[V_PagosCuenta.Texto], T1.[V_PagosCuenta.Importe_pagar], T1.[V_PagosCuenta.Fecha_integracion], T1.[V_PagosCuenta.Fk_c_contable_integrada], T1.[V_PagosCuenta.NombreCompleto], T1.[V_PagosCuenta.Env_via_publica], T1.[V_PagosCuenta.Env_descripcion], T1.[V_PagosCuenta.Env_direccion], T1.[V_PagosCuenta.Env_municipio], T1.[V_PagosCuenta.Env_codigo_postal], T1.[V_PagosCuenta.Env_comarca], T1.[V_PagosCuenta.Env_provincia], T1.[V_PagosCuenta.Fis_via_publica], T1.[V_PagosCuenta.Fis_descripcion], T1.[V_PagosCuenta.Fis_direccion], T1.[V_PagosCuenta.Fis_municipio], T1.[V_PagosCuenta.Fis_codigo_postal], T1.[V_PagosCuenta.Fis_comarca], T1.[V_PagosCuenta.Fis_provincia], T1.[V_PagosCuenta.Fis_pais], T1.[V_PagosCuenta.Aplicacion_irpf], T1.[V_PagosCuenta.Valor_irpf], T1.[V_PagosCuenta.Importe_iva], T1.[V_PagosCuenta.Regimen_ss], T1.[V_PagosCuenta.Pc_pago], T1.[V_PagosCuenta.Num_pagos_dividir], T1.[V_PagosCuenta.Importe_base_irpf], T1.[V_PagosCuenta.Fk_buzon_documentos], T1.[V_PagosCuenta.Usuario_creacion], T1.[V_PagosCuenta.Fecha_creacion])
    FROM (
        SELECT 
            T.Id AS [V_PagosCuenta.Id], 
            T.Contador AS [V_PagosCuenta.Contador], 
            T.Fk_serie AS [V_PagosCuenta.Fk_serie], 
            T.Numero AS [V_PagosCuenta.Numero], 
            T.Fk_persona AS [V_PagosCuenta.Fk_persona], 
            T.Fecha_pago AS [V_PagosCuenta.Fecha_pago], 
            T.Importe_base AS [V_PagosCuenta.Importe_base], 
            T.Importe_irpf AS [V_PagosCuenta.Importe_irpf], 
            T.Importe_total AS [V_PagosCuenta.Importe_total], 
            T.Texto AS [V_PagosCuenta.Texto], 
            T.Importe_pagar AS [V_PagosCuenta.Importe_pagar], 
            T.Fecha_integracion AS [V_PagosCuenta.Fecha_integracion], 
            T.Fk_c_contable_integrada AS [V_PagosCuenta.Fk_c_contable_integrada], 
            T.NombreCompleto AS [V_PagosCuenta.NombreCompleto], 
            T.Env_via_publica AS [V_PagosCuenta.Env_via_publica], 
            T.Env_descripcion AS [V_PagosCuenta.Env_descripcion], 
            T.Env_direccion AS [V_PagosCuenta.Env_direccion], 
            T.Env_municipio AS [V_PagosCuenta.Env_municipio], 
            T.Env_codigo_postal AS [V_PagosCuenta.Env_codigo_postal], 
            T.Env_comarca AS [V_PagosCuenta.Env_comarca], 
            T.Env_provincia AS [V_PagosCuenta.Env_provincia], 
            T.Fis_via_publica AS [V_PagosCuenta.Fis_via_publica], 
            T.Fis_descripcion AS [V_PagosCuenta.Fis_descripcion], 
            T.Fis_direccion AS [V_PagosCuenta.Fis_direccion], 
            T.Fis_municipio AS [V_PagosCuenta.Fis_municipio], 
            T.Fis_codigo_postal AS [V_PagosCuenta.Fis_codigo_postal], 
            T.Fis_comarca AS [V_PagosCuenta.Fis_comarca], 
            T.Fis_provincia AS [V_PagosCuenta.Fis_provincia], 
            T.Fis_pais AS [V_PagosCuenta.Fis_pais], 
            T.Aplicacion_irpf AS [V_PagosCuenta.Aplicacion_irpf], 
            T.Valor_irpf AS [V_PagosCuenta.Valor_irpf], 
            T.Importe_iva AS [V_PagosCuenta.Importe_iva], 
            T.Regimen_ss AS [V_PagosCuenta.Regimen_ss], 
            T.Pc_pago AS [V_PagosCuenta.Pc_pago], 
            T.Num_pagos_dividir AS [V_PagosCuenta.Num_pagos_dividir], 
            T.Importe_base_irpf AS [V_PagosCuenta.Importe_base_irpf], 
            T.Fk_buzon_documentos AS [V_PagosCuenta.Fk_buzon_documentos], 
            T.Usuario_creacion AS [V_PagosCuenta.Usuario_creacion], 
            T.Fecha_creacion AS [V_PagosCuenta.Fecha_creacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PagosCuenta AS T
    ) AS T1");
            // This key is the exact FROM source used in GetView1184, closing the pair: each
            // V_PagosCuenta view reads the extent that the other one defines.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PagosCuenta", builder.ToString());
        }
        /// <summary>
        /// Defines the store extent SolrelorModelStoreContainer.V_PagosCuentaLineas in terms of the
        /// conceptual set Entities.V_PagosCuentaLineas. It builds
        /// SolrelorModel.Store.V_PagosCuentaLineas from 31 columns. Here Regimen_ss and
        /// Identificacion are the 17th and 18th arguments, right after NombreCompleto, following
        /// the store type's declared property order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1186()
        {
            // As in GetView1184, this capacity is 13 less than its partner's 3620 in GetView1187.
            // The differences are the same: "Store." in the type name, and "Entities" in place of
            // "SolrelorModelStoreContainer" in the FROM clause.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3607);
            // On the source side, only Fk_Campaña and Desc_campaña are written in brackets.
            // Brackets quote the whole name as one identifier whatever characters it holds, so
            // keep them when retyping these lines. The inner SELECT happens to list columns in
            // constructor order, but the outer call finds them by alias, so reordering only the
            // inner list changes nothing.
            builder.Append(@"
    SELECT VALUE -- Constructing V_PagosCuentaLineas
        [SolrelorModel.Store.V_PagosCuentaLineas](T1.[V_PagosCuentaLineas.Fk_serie], T1.[V_PagosCuentaLineas.Numero], T1.[V_PagosCuentaLineas.Fk_persona], T1.[V_PagosCuentaLineas.Fecha_pago], T1.[V_PagosCuentaLineas.Tipo_linea], T1.[V_PagosCuentaLineas.Fk_serie_fac_venta], T1.[V_PagosCuentaLineas.Fk_numero_fac_venta], T1.[V_PagosCuentaLineas.Importe_base], T1.[V_PagosCuentaLineas.Importe_irpf], T1.[V_PagosCuentaLineas.Valor_irpf], T1.[V_PagosCuentaLineas.Importe_total], T1.[V_PagosCuentaLineas.Fk_vencimiento], T1.[V_PagosCuentaLineas.Id], T1.[V_PagosCuentaLineas.Fk_liquidacion], T1.[V_PagosCuentaLineas.Fk_pago], T1.[V_PagosCuentaLineas.NombreCompleto], T1.[V_PagosCuentaLineas.Regimen_ss], T1.[V_PagosCuentaLineas.Identificacion], T1.[V_PagosCuentaLineas.Serie_liquidacion], T1.[V_PagosCuentaLineas.Numero_liquidacion], T1.[V_PagosCuentaLineas.Fecha_liquidacion], T1.[V_PagosCuentaLineas.Importe_iva], T1.[V_PagosCuentaLineas.Importe_base_irpf], T1.[V_PagosCuentaLineas.Fk_Seccion], T1.[V_PagosCuentaLineas.Fk_Campaña], T1.[V_PagosCuentaLineas.Desc_seccion], T1.[V_PagosCuentaLineas.Desc_campaña], T1.[V_PagosCuentaLineas.Importe_ret_despues_imp], T1.[V_PagosCuentaLineas.SerieTipoDoc], T1.[V_PagosCuentaLineas.Serie_documento], T1.[V_PagosCuentaLineas.Numero_Documento])
    FROM (
        SELECT 
            T.Fk_serie AS [V_PagosCuentaLineas.Fk_serie], 
            T.Numero AS [V_PagosCuentaLineas.Numero], 
            T.Fk_persona AS [V_PagosCuentaLineas.Fk_persona], 
            T.Fecha_pago AS [V_PagosCuentaLineas.Fecha_pago], 
            T.Tipo_linea AS [V_PagosCuentaLineas.Tipo_linea], 
            T.Fk_serie_fac_venta AS [V_PagosCuentaLineas.Fk_serie_fac_venta], 
            T.Fk_numero_fac_venta AS [V_PagosCuentaLineas.Fk_numero_fac_venta], 
            T.Importe_base AS [V_PagosCuentaLineas.Importe_base], 
            T.Importe_irpf AS [V_PagosCuentaLineas.Importe_irpf], 
            T.Valor_irpf AS [V_PagosCuentaLineas.Valor_irpf], 
            T.Importe_total AS [V_PagosCuentaLineas.Importe_total], 
            T.Fk_vencimiento AS [V_PagosCuentaLineas.Fk_vencimiento], 
            T.Id AS [V_PagosCuentaLineas.Id], 
            T.Fk_liquidacion AS [V_PagosCuentaLineas.Fk_liquidacion], 
            T.Fk_pago AS [V_PagosCuentaLineas.Fk_pago], 
            T.NombreCompleto AS [V_PagosCuentaLineas.NombreCompleto], 
            T.Regimen_ss AS [V_PagosCuentaLineas.Regimen_ss], 
            T.Identificacion AS [V_PagosCuentaLineas.Identificacion], 
            T.Serie_liquidacion AS [V_PagosCuentaLineas.Serie_liquidacion], 
            T.Numero_liquidacion AS [V_PagosCuentaLineas.Numero_liquidacion], 
            T.Fecha_liquidacion AS [V_PagosCuentaLineas.Fecha_liquidacion], 
            T.Importe_iva AS [V_PagosCuentaLineas.Importe_iva], 
            T.Importe_base_irpf AS [V_PagosCuentaLineas.Importe_base_irpf], 
            T.Fk_Seccion AS [V_PagosCuentaLineas.Fk_Seccion], 
            T.[Fk_Campaña] AS [V_PagosCuentaLineas.Fk_Campaña], 
            T.Desc_seccion AS [V_PagosCuentaLineas.Desc_seccion], 
            T.[Desc_campaña] AS [V_PagosCuentaLineas.Desc_campaña], 
            T.Importe_ret_despues_imp AS [V_PagosCuentaLineas.Importe_ret_despues_imp], 
            T.SerieTipoDoc AS [V_PagosCuentaLineas.SerieTipoDoc], 
            T.Serie_documento AS [V_PagosCuentaLineas.Serie_documento], 
            T.Numero_Documento AS [V_PagosCuentaLineas.Numero_Documento], 
            True AS _from0
        FROM Entities.V_PagosCuentaLineas AS T
    ) AS T1");
            // This key matches the FROM source of GetView1187, just as GetView1186 reads the set
            // that GetView1187 is keyed by.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PagosCuentaLineas", builder.ToString());
        }
        /// <summary>
        /// Defines the conceptual extent Entities.V_PagosCuentaLineas from the store set
        /// SolrelorModelStoreContainer.V_PagosCuentaLineas. It constructs
        /// SolrelorModel.V_PagosCuentaLineas from the same 31 values as GetView1186 but in a
        /// different argument order, so the two query texts cannot be swapped by editing names
        /// alone.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1187()
        {
            // With the moved pair, Regimen_ss is the 26th argument and Identificacion the 27th,
            // against 17th and 18th in GetView1186. Every argument from Serie_liquidacion to
            // Desc_campaña moves up two places to make room.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3620);
            // The constructor order here places Regimen_ss and Identificacion after Desc_campaña,
            // to match SolrelorModel.V_PagosCuentaLineas. Moving them to the position used in
            // GetView1186 would feed values into the wrong properties, or fail wherever the types
            // do not line up.
            builder.Append(@"
    SELECT VALUE -- Constructing V_PagosCuentaLineas
        [SolrelorModel.V_PagosCuentaLineas](T1.[V_PagosCuentaLineas.Fk_serie], T1.[V_PagosCuentaLineas.Numero], T1.[V_PagosCuentaLineas.Fk_persona], T1.[V_PagosCuentaLineas.Fecha_pago], T1.[V_PagosCuentaLineas.Tipo_linea], T1.[V_PagosCuentaLineas.Fk_serie_fac_venta], T1.[V_PagosCuentaLineas.Fk_numero_fac_venta], T1.[V_PagosCuentaLineas.Importe_base], T1.[V_PagosCuentaLineas.Importe_irpf], T1.[V_PagosCuentaLineas.Valor_irpf], T1.[V_PagosCuentaLineas.Importe_total], T1.[V_PagosCuentaLineas.Fk_vencimiento], T1.[V_PagosCuentaLineas.Id], T1.[V_PagosCuentaLineas.Fk_liquidacion], T1.[V_PagosCuentaLineas.Fk_pago], T1.[V_PagosCuentaLineas.NombreCompleto], T1.[V_PagosCuentaLineas.Serie_liquidacion], T1.[V_PagosCuentaLineas.Numero_liquidacion], T1.[V_PagosCuentaLineas.Fecha_liquidacion], T1.[V_PagosCuentaLineas.Importe_iva], T1.[V_PagosCuentaLineas.Importe_base_irpf], T1.[V_PagosCuentaLineas.Fk_Seccion], T1.[V_PagosCuentaLineas.Fk_Campaña], T1.[V_PagosCuentaLineas.Desc_seccion], T1.[V_PagosCuentaLineas.Desc_campaña], T1.[V_PagosCuentaLineas.Regimen_ss], T1.[V_PagosCuentaLineas.Identificacion], T1.[V_PagosCuentaLineas.Importe_ret_despues_imp], T1.[V_PagosCuentaLineas.SerieTipoDoc], T1.[V_PagosCuentaLineas.Serie_documento], T1.[V_PagosCuentaLineas.Numero_Documento])
    FROM (
        SELECT 
            T.Fk_serie AS [V_PagosCuentaLineas.Fk_serie], 
            T.Numero AS [V_PagosCuentaLineas.Numero], 
            T.Fk_persona AS [V_PagosCuentaLineas.Fk_persona], 
            T.Fecha_pago AS [V_PagosCuentaLineas.Fecha_pago], 
            T.Tipo_linea AS [V_PagosCuentaLineas.Tipo_linea], 
            T.Fk_serie_fac_venta AS [V_PagosCuentaLineas.Fk_serie_fac_venta], 
            T.Fk_numero_fac_venta AS [V_PagosCuentaLineas.Fk_numero_fac_venta], 
            T.Importe_base AS [V_PagosCuentaLineas.Importe_base], 
            T.Importe_irpf AS [V_PagosCuentaLineas.Importe_irpf], 
            T.Valor_irpf AS [V_PagosCuentaLineas.Valor_irpf], 
            T.Importe_total AS [V_PagosCuentaLineas.Importe_total], 
            T.Fk_vencimiento AS [V_PagosCuentaLineas.Fk_vencimiento], 
            T.Id AS [V_PagosCuentaLineas.Id], 
            T.Fk_liquidacion AS [V_PagosCuentaLineas.Fk_liquidacion], 
            T.Fk_pago AS [V_PagosCuentaLineas.Fk_pago], 
            T.NombreCompleto AS [V_PagosCuentaLineas.NombreCompleto], 
            T.Serie_liquidacion AS [V_PagosCuentaLineas.Serie_liquidacion], 
            T.Numero_liquidacion AS [V_PagosCuentaLineas.Numero_liquidacion], 
            T.Fecha_liquidacion AS [V_PagosCuentaLineas.Fecha_liquidacion], 
            T.Importe_iva AS [V_PagosCuentaLineas.Importe_iva], 
            T.Importe_base_irpf AS [V_PagosCuentaLineas.Importe_base_irpf], 
            T.Fk_Seccion AS [V_PagosCuentaLineas.Fk_Seccion], 
            T.[Fk_Campaña] AS [V_PagosCuentaLineas.Fk_Campaña], 
            T.Desc_seccion AS [V_PagosCuentaLineas.Desc_seccion], 
            T.[Desc_campaña] AS [V_PagosCuentaLineas.Desc_campaña], 
            T.Regimen_ss AS [V_PagosCuentaLineas.Regimen_ss], 
            T.Identificacion AS [V_PagosCuentaLineas.Identificacion], 
            T.Importe_ret_despues_imp AS [V_PagosCuentaLineas.Importe_ret_despues_imp], 
            T.SerieTipoDoc AS [V_PagosCuentaLineas.SerieTipoDoc], 
            T.Serie_documento AS [V_PagosCuentaLineas.Serie_documento], 
            T.Numero_Documento AS [V_PagosCuentaLineas.Numero_Documento], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PagosCuentaLineas AS T
    ) AS T1");
            // The key matches the FROM source of GetView1186, so the store-keyed and model-keyed
            // views of V_PagosCuentaLineas each name the other's extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PagosCuentaLineas", builder.ToString());
        }
        /// <summary>
        /// Defines the store extent SolrelorModelStoreContainer.V_SalidasAceiteGranelOPVentas from
        /// the conceptual set Entities.V_SalidasAceiteGranelOPVentas. Each row becomes a
        /// SolrelorModel.Store.V_SalidasAceiteGranelOPVentas built from 26 columns, Id through
        /// Num_sellos_utilizados, copied one to one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1188()
        {
            // As in the other methods, this is only a starting size sized to the query text below;
            // it does not affect the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3345);
            // The same two-step shape as the views above applies here. The inner SELECT renames
            // each property of T to an alias of the form V_SalidasAceiteGranelOPVentas.Name, and
            // the outer type constructor passes those aliases by position. So the 26 arguments
            // must keep the order in which the store type declares its properties, from Id down to
            // Num_sellos_utilizados. Adding a column needs a new alias in the inner list and a new
            // argument in the matching place in the outer one.
            builder.Append(@"
    SELECT VALUE -- Constructing V_SalidasAceiteGranelOPVentas
        [SolrelorModel.Store.V_SalidasAceiteGranelOPVentas](T1.[V_SalidasAceiteGranelOPVentas.Id], T1.[V_SalidasAceiteGranelOPVentas.Fecha], T1.[V_SalidasAceiteGranelOPVentas.Hora], T1.[V_SalidasAceiteGranelOPVentas.Litros], T1.[V_SalidasAceiteGranelOPVentas.Kilos], T1.[V_SalidasAceiteGranelOPVentas.Capacidad], T1.[V_SalidasAceiteGranelOPVentas.Fk_do], T1.[V_SalidasAceiteGranelOPVentas.Desc_do], T1.[V_SalidasAceiteGranelOPVentas.Fk_envase], T1.[V_SalidasAceiteGranelOPVentas.Desc_envase], T1.[V_SalidasAceiteGranelOPVentas.Fk_marca], T1.[V_SalidasAceiteGranelOPVentas.Desc_marca], T1.[V_SalidasAceiteGranelOPVentas.Fk_articulo], T1.[V_SalidasAceiteGranelOPVentas.Desc_articulo], T1.[V_SalidasAceiteGranelOPVentas.Fk_articulo_op], T1.[V_SalidasAceiteGranelOPVentas.Desc_articulo_op], T1.[V_SalidasAceiteGranelOPVentas.Lote], T1.[V_SalidasAceiteGranelOPVentas.Lote_etiqueta], T1.[V_SalidasAceiteGranelOPVentas.Fk_almacen], T1.[V_SalidasAceiteGranelOPVentas.Desc_almacen], T1.[V_SalidasAceiteGranelOPVentas.SerieTipoDoc], T1.[V_SalidasAceiteGranelOPVentas.Serie], T1.[V_SalidasAceiteGranelOPVentas.Numero], T1.[V_SalidasAceiteGranelOPVentas.Fk_persona], T1.[V_SalidasAceiteGranelOPVentas.NombreCompleto], T1.[V_SalidasAceiteGranelOPVentas.Num_sellos_utilizados])
    FROM (
        SELECT 
            T.Id AS [V_SalidasAceiteGranelOPVentas.Id], 
            T.Fecha AS [V_SalidasAceiteGranelOPVentas.Fecha], 
            T.Hora AS [V_SalidasAceiteGranelOPVentas.Hora], 
            T.Litros AS [V_SalidasAceiteGranelOPVentas.Litros], 
            T.Kilos AS [V_SalidasAceiteGranelOPVentas.Kilos], 
            T.Capacidad AS [V_SalidasAceiteGranelOPVentas.Capacidad], 
            T.Fk_do AS [V_SalidasAceiteGranelOPVentas.Fk_do], 
            T.Desc_do AS [V_SalidasAceiteGranelOPVentas.Desc_do], 
            T.Fk_envase AS [V_SalidasAceiteGranelOPVentas.Fk_envase], 
            T.Desc_envase AS [V_SalidasAceiteGranelOPVentas.Desc_envase], 
            T.Fk_marca AS [V_SalidasAceiteGranelOPVentas.Fk_marca], 
            T.Desc_marca AS [V_SalidasAceiteGranelOPVentas.Desc_marca], 
            T.Fk_articulo AS [V_SalidasAceiteGranelOPVentas.Fk_articulo], 
            T.Desc_articulo AS [V_SalidasAceiteGranelOPVentas.Desc_articulo], 
            T.Fk_articulo_op AS [V_SalidasAceiteGranelOPVentas.Fk_articulo_op], 
            T.Desc_articulo_op AS [V_SalidasAceiteGranelOPVentas.Desc_articulo_op], 
            T.Lote AS [V_SalidasAceiteGranelOPVentas.Lote], 
            T.Lote_etiqueta AS [V_SalidasAceiteGranelOPVentas.Lote_etiqueta], 
            T.Fk_almacen AS [V_SalidasAceiteGranelOPVentas.Fk_almacen], 
            T.Desc_almacen AS [V_SalidasAceiteGranelOPVentas.Desc_almacen], 
            T.SerieTipoDoc AS [V_SalidasAceiteGranelOPVentas.SerieTipoDoc], 
            T.Serie AS [V_SalidasAceiteGranelOPVentas.Serie], 
            T.Numero AS [V_SalidasAceiteGranelOPVentas.Numero], 
            T.Fk_persona AS [V_SalidasAceiteGranelOPVentas.Fk_persona], 
            T.NombreCompleto AS [V_SalidasAceiteGranelOPVentas.NombreCompleto], 
            T.Num_sellos_utilizados AS [V_SalidasAceiteGranelOPVentas.Num_sellos_utilizados], 
            True AS _from0
        FROM Entities.V_SalidasAceiteGranelOPVentas AS T
    ) AS T1");
            // The key names the store container and set exactly as it should be looked up, and the
            // query above reads from the Entities set of the same name.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_SalidasAceiteGranelOPVentas", builder.ToString());
        }
    }
}
