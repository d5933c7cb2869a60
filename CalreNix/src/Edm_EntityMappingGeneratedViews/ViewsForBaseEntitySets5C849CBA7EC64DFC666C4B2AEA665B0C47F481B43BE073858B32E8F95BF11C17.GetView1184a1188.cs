/*
 * Provides Entity Framework mapping views as Entity SQL text. Each private method returns one view
 * as a pair: the key is the container-qualified set the view defines, and the value is the query.
 * V_PagosCuenta and V_PagosCuentaLineas each get two views. One is keyed by the store container
 * set; it reads the conceptual Entities set and builds store-model rows. The other is keyed by the
 * Entities set; it reads the store container set and builds model entities.
 * V_SalidasAceiteGranelOPVentas gets the store-keyed direction here, and no method keeps state, so
 * the methods can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;

    #pragma warning disable 1591

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the store set SolrelorModelStoreContainer.V_PagosCuenta as a query
        /// over the conceptual set Entities.V_PagosCuenta, which is the direction that turns model
        /// entities into store rows. The inner SELECT copies all 39 columns, from Id through
        /// Fecha_creacion, and gives each a dotted alias. The outer SELECT VALUE then passes those
        /// 39 aliases to the store type's constructor. Adding or removing a column means editing
        /// both the inner projection and the constructor argument list; otherwise a constructor
        /// argument refers to an alias that does not exist.
        /// </summary>
        private KeyValuePair<string, string> GetView1184()
        {
            // The number passed here is only the builder's initial capacity. If the appended text
            // is longer, the builder grows, so this value never shortens or changes the returned
            // query; it only affects how often the buffer is reallocated.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3979);
            // This is a plain projection with no filter or discriminator, so each source row
            // yields exactly one entity. The constructor takes its values by position, so the
            // argument list must follow the property order of SolrelorModel.Store.V_PagosCuenta,
            // not the order of the inner SELECT.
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

            // The key decides which set this view defines. It names the store container set, which
            // is the opposite side from the Entities set in the FROM clause, and must match the
            // container-qualified name exactly, with the container and set joined by a dot.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PagosCuenta", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the conceptual set Entities.V_PagosCuenta by reading the store set
        /// SolrelorModelStoreContainer.V_PagosCuenta and constructing SolrelorModel.V_PagosCuenta
        /// entities, which is the reverse of GetView1184. The 39 constructor arguments match
        /// GetView1184's list name for name and position for position. A column added to the view
        /// must therefore go into both methods, at the position each target type expects.
        /// </summary>
        private KeyValuePair<string, string> GetView1185()
        {
            // This is again only an initial buffer size, with the same behaviour as in
            // GetView1184. The query text may exceed it without any effect on the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3992);
            // Positional construction into SolrelorModel.V_PagosCuenta. The argument order must
            // match that type's declared property order.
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

            // The key is the conceptual set, while the FROM clause reads the store container set.
            // Together with GetView1184, this gives the two directions of the same V_PagosCuenta
            // mapping, so renaming the set or container means updating both keys and both FROM
            // clauses.
            return new KeyValuePair<string, string>("Entities.V_PagosCuenta", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the store set SolrelorModelStoreContainer.V_PagosCuentaLineas from
        /// the conceptual Entities.V_PagosCuentaLineas set, constructing
        /// SolrelorModel.Store.V_PagosCuentaLineas rows. It projects 31 columns with no filter, so
        /// each source entity gives exactly one row. Id is not first here: it is the 13th argument,
        /// after Fk_vencimiento. Constructor positions must therefore be counted against the store
        /// type's declared property order, not assumed to start with the key.
        /// </summary>
        private KeyValuePair<string, string> GetView1186()
        {
            // The initial capacity only sizes the buffer; the builder grows as needed, so the
            // returned string is the same whatever this value is.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3607);
            // The constructor takes its values by position, and this store type expects Regimen_ss
            // and Identificacion 17th and 18th, right after NombreCompleto. GetView1187 places
            // them 26th and 27th, so the two argument lists cannot be copied between methods
            // without reordering. Each alias is written in brackets because it contains a dot;
            // without the brackets, Entity SQL would read the dot as member access on a
            // V_PagosCuentaLineas variable. The Fk_Campaña and Desc_campaña source columns are
            // also written as bracketed identifiers.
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

            // The key names the store container set, while the FROM clause reads Entities, which
            // marks this as the store-side direction. The key must match the container-qualified
            // set name exactly for the view to be tied to that set.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PagosCuentaLineas", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the conceptual set Entities.V_PagosCuentaLineas by reading the store
        /// set SolrelorModelStoreContainer.V_PagosCuentaLineas and constructing
        /// SolrelorModel.V_PagosCuentaLineas entities, which is the reverse of GetView1186. Both
        /// methods carry the same 31 columns, but in a different constructor order, so the model
        /// and store types do not declare their properties in the same sequence.
        /// </summary>
        private KeyValuePair<string, string> GetView1187()
        {
            // This is only the starting size of the buffer, not a limit. Longer text causes the
            // builder to grow, and the query comes out the same.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3620);
            // Arguments are passed by position to SolrelorModel.V_PagosCuentaLineas. Here
            // Regimen_ss and Identificacion come 26th and 27th, after Desc_campaña, while
            // GetView1186 puts them 17th and 18th. Serie_liquidacion through Desc_campaña
            // therefore each shift two places earlier; for example, Serie_liquidacion is 19th in
            // GetView1186 but 17th here. The outer SELECT picks inner columns by alias name, so
            // the inner projection's order has no effect on which value reaches which argument.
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

            // The key is the conceptual set, while the FROM clause reads the store container set.
            // This pairs the method with GetView1186, and both keys and both FROM clauses must
            // change together if the set or container names change.
            return new KeyValuePair<string, string>("Entities.V_PagosCuentaLineas", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the store set
        /// SolrelorModelStoreContainer.V_SalidasAceiteGranelOPVentas from the conceptual
        /// Entities.V_SalidasAceiteGranelOPVentas set. It copies 26 columns, Id through
        /// Num_sellos_utilizados, with no filter or discriminator, so each source entity yields
        /// exactly one store row. It follows the same two-level shape as the other views: inner
        /// dotted aliases feed a positional constructor call.
        /// </summary>
        private KeyValuePair<string, string> GetView1188()
        {
            // The initial capacity only pre-sizes the builder and grows if the text needs more
            // room, so it has no effect on the query returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3345);
            // Positional construction into SolrelorModel.Store.V_SalidasAceiteGranelOPVentas. Its
            // argument order follows that type's declared properties.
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

            // The key names the store container set that this view defines, and the FROM clause
            // reads the matching Entities set. As with the other store-keyed views, the key must
            // match the container-qualified name exactly.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_SalidasAceiteGranelOPVentas", builder.ToString());
        }
    }

    #pragma warning restore 1591
}
