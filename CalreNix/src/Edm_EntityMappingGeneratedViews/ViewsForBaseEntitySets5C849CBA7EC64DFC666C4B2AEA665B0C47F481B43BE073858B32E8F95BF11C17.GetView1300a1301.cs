/*
 * Supplies Entity Framework with two prebuilt Entity SQL views for
 * V_VencimientosDescripcionesLineas, one for each side of the mapping, through a partial class of
 * an EntityViewContainer. Each method returns a pair: the key is the fully qualified name of an
 * entity set, and the value is the Entity SQL query that builds that set's elements from the set
 * on the other side. The two queries mirror each other. They list the same properties in the same
 * order, and each differs only in the type it constructs and the set it reads from. Neither method
 * keeps state, so the order in which they are called does not matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    { 
        /// <summary>
        /// Store-side view, the counterpart of GetView1301 used for the opposite direction. The key
        /// names the store set SolrelorModelStoreContainer.V_VencimientosDescripcionesLineas. The
        /// value builds each SolrelorModel.Store.V_VencimientosDescripcionesLineas row from the
        /// conceptual set Entities.V_VencimientosDescripcionesLineas, copying every column by name
        /// with no filter. The type constructor takes its arguments by position, so their order
        /// must follow the property order of that store type. The constant _from0 column is
        /// computed but never passed to the constructor. Adding or renaming a property means
        /// editing the inner SELECT, the constructor list and GetView1301 together.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1300()
        {
            // Constructing V_VencimientosDescripcionesLineas
            return new System.Collections.Generic.KeyValuePair<string, string>
		    (
				"SolrelorModelStoreContainer.V_VencimientosDescripcionesLineas", "\r\n" +
				"    SELECT VALUE -- Constructing V_VencimientosDescripcionesLineas\r\n" +
				"        [SolrelorModel.Store.V_VencimientosDescripcionesLineas](T1.[V_VencimientosDescripcionesLineas.id], T1.[V_VencimientosDescripcionesLineas.Grupo_vencimientos], T1.[V_VencimientosDescripcionesLineas.cobro_pago], T1.[V_VencimientosDescripcionesLineas.Cerrado], T1.[V_VencimientosDescripcionesLineas.SerieTipoDoc], T1.[V_VencimientosDescripcionesLineas.serie_documento], T1.[V_VencimientosDescripcionesLineas.Concepto], T1.[V_VencimientosDescripcionesLineas.numero_documento], T1.[V_VencimientosDescripcionesLineas.fecha_documento], T1.[V_VencimientosDescripcionesLineas.fecha_vencimiento], T1.[V_VencimientosDescripcionesLineas.fk_persona], T1.[V_VencimientosDescripcionesLineas.importe_cobrado], T1.[V_VencimientosDescripcionesLineas.importe_vencimiento], T1.[V_VencimientosDescripcionesLineas.fk_divisa], T1.[V_VencimientosDescripcionesLineas.fk_forma_pago], T1.[V_VencimientosDescripcionesLineas.fk_pago], T1.[V_VencimientosDescripcionesLineas.observaciones], T1.[V_VencimientosDescripcionesLineas.Fk_tipo_documentacion], T1.[V_VencimientosDescripcionesLineas.Desc_documentacion_tipo], T1.[V_VencimientosDescripcionesLineas.desc_cobro_pago], T1.[V_VencimientosDescripcionesLineas.desc_cerrado], T1.[V_VencimientosDescripcionesLineas.Vencido], T1.[V_VencimientosDescripcionesLineas.Fk_sepa_cabecera], T1.[V_VencimientosDescripcionesLineas.desc_persona], T1.[V_VencimientosDescripcionesLineas.desc_divisa], T1.[V_VencimientosDescripcionesLineas.desc_forma_pago], T1.[V_VencimientosDescripcionesLineas.Fk_cuenta_banco_empresa], T1.[V_VencimientosDescripcionesLineas.nif_persona], T1.[V_VencimientosDescripcionesLineas.Fk_cuenta_contable], T1.[V_VencimientosDescripcionesLineas.Fk_cc_cliente], T1.[V_VencimientosDescripcionesLineas.Fk_cc_contrapartida], T1.[V_VencimientosDescripcionesLineas.Cuenta_empresa_Iban], T1.[V_VencimientosDescripcionesLineas.Fecha_integracion_contable], T1.[V_VencimientosDescripcionesLineas.Numero_asiento], T1.[V_VencimientosDescripcionesLineas.Fk_cuenta_contable_gastos], T1.[V_VencimientosDescripcionesLineas.Importe_gastos], T1.[V_VencimientosDescripcionesLineas.No_contabilizar], T1.[V_VencimientosDescripcionesLineas.Fk_cuenta_cliente], T1.[V_VencimientosDescripcionesLineas.Fecha_cobro_pago], T1.[V_VencimientosDescripcionesLineas.Entidad_persona], T1.[V_VencimientosDescripcionesLineas.Oficina_persona], T1.[V_VencimientosDescripcionesLineas.Dc_persona], T1.[V_VencimientosDescripcionesLineas.Cuenta_persona], T1.[V_VencimientosDescripcionesLineas.Iban_persona], T1.[V_VencimientosDescripcionesLineas.Swift_persona], T1.[V_VencimientosDescripcionesLineas.Sepa_serie], T1.[V_VencimientosDescripcionesLineas.Sepa_numero], T1.[V_VencimientosDescripcionesLineas.Desc_banco_empresa], T1.[V_VencimientosDescripcionesLineas.Num_registro_caja], T1.[V_VencimientosDescripcionesLineas.Su_ref], T1.[V_VencimientosDescripcionesLineas.Serie_fac_proveedor], T1.[V_VencimientosDescripcionesLineas.Numero_fac_proveedor], T1.[V_VencimientosDescripcionesLineas.Representante1], T1.[V_VencimientosDescripcionesLineas.Nombre_representante], T1.[V_VencimientosDescripcionesLineas.Fk_Seccion], T1.[V_VencimientosDescripcionesLineas.Fk_Campaña], T1.[V_VencimientosDescripcionesLineas.Desc_banco_cliente], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_descripcion], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_via_publica], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_direccion], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_municipio], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_codigo_postal], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_provincia], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_pais], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_telefono], T1.[V_VencimientosDescripcionesLineas.Linea], T1.[V_VencimientosDescripcionesLineas.Articulo], T1.[V_VencimientosDescripcionesLineas.Articulo_descripcion], T1.[V_VencimientosDescripcionesLineas.Expediente_serie], T1.[V_VencimientosDescripcionesLineas.Expediente_numero], T1.[V_VencimientosDescripcionesLineas.Fk_expediente])\r\n" +
				"    FROM (\r\n" +
				"        SELECT \r\n" +
				"            T.id AS [V_VencimientosDescripcionesLineas.id], \r\n" +
				"            T.Grupo_vencimientos AS [V_VencimientosDescripcionesLineas.Grupo_vencimientos], \r\n" +
				"            T.cobro_pago AS [V_VencimientosDescripcionesLineas.cobro_pago], \r\n" +
				"            T.Cerrado AS [V_VencimientosDescripcionesLineas.Cerrado], \r\n" +
				"            T.SerieTipoDoc AS [V_VencimientosDescripcionesLineas.SerieTipoDoc], \r\n" +
				"            T.serie_documento AS [V_VencimientosDescripcionesLineas.serie_documento], \r\n" +
				"            T.Concepto AS [V_VencimientosDescripcionesLineas.Concepto], \r\n" +
				"            T.numero_documento AS [V_VencimientosDescripcionesLineas.numero_documento], \r\n" +
				"            T.fecha_documento AS [V_VencimientosDescripcionesLineas.fecha_documento], \r\n" +
				"            T.fecha_vencimiento AS [V_VencimientosDescripcionesLineas.fecha_vencimiento], \r\n" +
				"            T.fk_persona AS [V_VencimientosDescripcionesLineas.fk_persona], \r\n" +
				"            T.importe_cobrado AS [V_VencimientosDescripcionesLineas.importe_cobrado], \r\n" +
				"            T.importe_vencimiento AS [V_VencimientosDescripcionesLineas.importe_vencimiento], \r\n" +
				"            T.fk_divisa AS [V_VencimientosDescripcionesLineas.fk_divisa], \r\n" +
				"            T.fk_forma_pago AS [V_VencimientosDescripcionesLineas.fk_forma_pago], \r\n" +
				"            T.fk_pago AS [V_VencimientosDescripcionesLineas.fk_pago], \r\n" +
				"            T.observaciones AS [V_VencimientosDescripcionesLineas.observaciones], \r\n" +
				"            T.Fk_tipo_documentacion AS [V_VencimientosDescripcionesLineas.Fk_tipo_documentacion], \r\n" +
				"            T.Desc_documentacion_tipo AS [V_VencimientosDescripcionesLineas.Desc_documentacion_tipo], \r\n" +
				"            T.desc_cobro_pago AS [V_VencimientosDescripcionesLineas.desc_cobro_pago], \r\n" +
				"            T.desc_cerrado AS [V_VencimientosDescripcionesLineas.desc_cerrado], \r\n" +
				"            T.Vencido AS [V_VencimientosDescripcionesLineas.Vencido], \r\n" +
				"            T.Fk_sepa_cabecera AS [V_VencimientosDescripcionesLineas.Fk_sepa_cabecera], \r\n" +
				"            T.desc_persona AS [V_VencimientosDescripcionesLineas.desc_persona], \r\n" +
				"            T.desc_divisa AS [V_VencimientosDescripcionesLineas.desc_divisa], \r\n" +
				"            T.desc_forma_pago AS [V_VencimientosDescripcionesLineas.desc_forma_pago], \r\n" +
				"            T.Fk_cuenta_banco_empresa AS [V_VencimientosDescripcionesLineas.Fk_cuenta_banco_empresa], \r\n" +
				"            T.nif_persona AS [V_VencimientosDescripcionesLineas.nif_persona], \r\n" +
				"            T.Fk_cuenta_contable AS [V_VencimientosDescripcionesLineas.Fk_cuenta_contable], \r\n" +
				"            T.Fk_cc_cliente AS [V_VencimientosDescripcionesLineas.Fk_cc_cliente], \r\n" +
				"            T.Fk_cc_contrapartida AS [V_VencimientosDescripcionesLineas.Fk_cc_contrapartida], \r\n" +
				"            T.Cuenta_empresa_Iban AS [V_VencimientosDescripcionesLineas.Cuenta_empresa_Iban], \r\n" +
				"            T.Fecha_integracion_contable AS [V_VencimientosDescripcionesLineas.Fecha_integracion_contable], \r\n" +
				"            T.Numero_asiento AS [V_VencimientosDescripcionesLineas.Numero_asiento], \r\n" +
				"            T.Fk_cuenta_contable_gastos AS [V_VencimientosDescripcionesLineas.Fk_cuenta_contable_gastos], \r\n" +
				"            T.Importe_gastos AS [V_VencimientosDescripcionesLineas.Importe_gastos], \r\n" +
				"            T.No_contabilizar AS [V_VencimientosDescripcionesLineas.No_contabilizar], \r\n" +
				"            T.Fk_cuenta_cliente AS [V_VencimientosDescripcionesLineas.Fk_cuenta_cliente], \r\n" +
				"            T.Fecha_cobro_pago AS [V_VencimientosDescripcionesLineas.Fecha_cobro_pago], \r\n" +
				"            T.Entidad_persona AS [V_VencimientosDescripcionesLineas.Entidad_persona], \r\n" +
				"            T.Oficina_persona AS [V_VencimientosDescripcionesLineas.Oficina_persona], \r\n" +
				"            T.Dc_persona AS [V_VencimientosDescripcionesLineas.Dc_persona], \r\n" +
				"            T.Cuenta_persona AS [V_VencimientosDescripcionesLineas.Cuenta_persona], \r\n" +
				"            T.Iban_persona AS [V_VencimientosDescripcionesLineas.Iban_persona], \r\n" +
				"            T.Swift_persona AS [V_VencimientosDescripcionesLineas.Swift_persona], \r\n" +
				"            T.Sepa_serie AS [V_VencimientosDescripcionesLineas.Sepa_serie], \r\n" +
				"            T.Sepa_numero AS [V_VencimientosDescripcionesLineas.Sepa_numero], \r\n" +
				"            T.Desc_banco_empresa AS [V_VencimientosDescripcionesLineas.Desc_banco_empresa], \r\n" +
				"            T.Num_registro_caja AS [V_VencimientosDescripcionesLineas.Num_registro_caja], \r\n" +
				"            T.Su_ref AS [V_VencimientosDescripcionesLineas.Su_ref], \r\n" +
				"            T.Serie_fac_proveedor AS [V_VencimientosDescripcionesLineas.Serie_fac_proveedor], \r\n" +
				"            T.Numero_fac_proveedor AS [V_VencimientosDescripcionesLineas.Numero_fac_proveedor], \r\n" +
				"            T.Representante1 AS [V_VencimientosDescripcionesLineas.Representante1], \r\n" +
				"            T.Nombre_representante AS [V_VencimientosDescripcionesLineas.Nombre_representante], \r\n" +
				"            T.Fk_Seccion AS [V_VencimientosDescripcionesLineas.Fk_Seccion], \r\n" +
				"            T.[Fk_Campaña] AS [V_VencimientosDescripcionesLineas.Fk_Campaña], \r\n" +
				"            T.Desc_banco_cliente AS [V_VencimientosDescripcionesLineas.Desc_banco_cliente], \r\n" +
				"            T.Dir_fiscal_descripcion AS [V_VencimientosDescripcionesLineas.Dir_fiscal_descripcion], \r\n" +
				"            T.Dir_fiscal_via_publica AS [V_VencimientosDescripcionesLineas.Dir_fiscal_via_publica], \r\n" +
				"            T.Dir_fiscal_direccion AS [V_VencimientosDescripcionesLineas.Dir_fiscal_direccion], \r\n" +
				"            T.Dir_fiscal_municipio AS [V_VencimientosDescripcionesLineas.Dir_fiscal_municipio], \r\n" +
				"            T.Dir_fiscal_codigo_postal AS [V_VencimientosDescripcionesLineas.Dir_fiscal_codigo_postal], \r\n" +
				"            T.Dir_fiscal_provincia AS [V_VencimientosDescripcionesLineas.Dir_fiscal_provincia], \r\n" +
				"            T.Dir_fiscal_pais AS [V_VencimientosDescripcionesLineas.Dir_fiscal_pais], \r\n" +
				"            T.Dir_fiscal_telefono AS [V_VencimientosDescripcionesLineas.Dir_fiscal_telefono], \r\n" +
				"            T.Linea AS [V_VencimientosDescripcionesLineas.Linea], \r\n" +
				"            T.Articulo AS [V_VencimientosDescripcionesLineas.Articulo], \r\n" +
				"            T.Articulo_descripcion AS [V_VencimientosDescripcionesLineas.Articulo_descripcion], \r\n" +
				"            T.Expediente_serie AS [V_VencimientosDescripcionesLineas.Expediente_serie], \r\n" +
				"            T.Expediente_numero AS [V_VencimientosDescripcionesLineas.Expediente_numero], \r\n" +
				"            T.Fk_expediente AS [V_VencimientosDescripcionesLineas.Fk_expediente], \r\n" +
				"            True AS _from0\r\n" +
				"        FROM Entities.V_VencimientosDescripcionesLineas AS T\r\n" +
				"    ) AS T1"
			    );
        }
        /// <summary>
        /// Conceptual-side view, used when entities are read. The key names the conceptual entity
        /// set Entities.V_VencimientosDescripcionesLineas. The value builds each
        /// SolrelorModel.V_VencimientosDescripcionesLineas entity from the rows of the store set
        /// SolrelorModelStoreContainer.V_VencimientosDescripcionesLineas. The projection is one to
        /// one: every property is copied straight from the column of the same name, with no filter,
        /// join, grouping or conversion. So every store row yields exactly one entity carrying the
        /// same values, and an empty store set yields no entities.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1301()
        {
            // Constructing V_VencimientosDescripcionesLineas
            return new System.Collections.Generic.KeyValuePair<string, string>
		    (
				"Entities.V_VencimientosDescripcionesLineas", "\r\n" +
				"    SELECT VALUE -- Constructing V_VencimientosDescripcionesLineas\r\n" +
				"        [SolrelorModel.V_VencimientosDescripcionesLineas](T1.[V_VencimientosDescripcionesLineas.id], T1.[V_VencimientosDescripcionesLineas.Grupo_vencimientos], T1.[V_VencimientosDescripcionesLineas.cobro_pago], T1.[V_VencimientosDescripcionesLineas.Cerrado], T1.[V_VencimientosDescripcionesLineas.SerieTipoDoc], T1.[V_VencimientosDescripcionesLineas.serie_documento], T1.[V_VencimientosDescripcionesLineas.Concepto], T1.[V_VencimientosDescripcionesLineas.numero_documento], T1.[V_VencimientosDescripcionesLineas.fecha_documento], T1.[V_VencimientosDescripcionesLineas.fecha_vencimiento], T1.[V_VencimientosDescripcionesLineas.fk_persona], T1.[V_VencimientosDescripcionesLineas.importe_cobrado], T1.[V_VencimientosDescripcionesLineas.importe_vencimiento], T1.[V_VencimientosDescripcionesLineas.fk_divisa], T1.[V_VencimientosDescripcionesLineas.fk_forma_pago], T1.[V_VencimientosDescripcionesLineas.fk_pago], T1.[V_VencimientosDescripcionesLineas.observaciones], T1.[V_VencimientosDescripcionesLineas.Fk_tipo_documentacion], T1.[V_VencimientosDescripcionesLineas.Desc_documentacion_tipo], T1.[V_VencimientosDescripcionesLineas.desc_cobro_pago], T1.[V_VencimientosDescripcionesLineas.desc_cerrado], T1.[V_VencimientosDescripcionesLineas.Vencido], T1.[V_VencimientosDescripcionesLineas.Fk_sepa_cabecera], T1.[V_VencimientosDescripcionesLineas.desc_persona], T1.[V_VencimientosDescripcionesLineas.desc_divisa], T1.[V_VencimientosDescripcionesLineas.desc_forma_pago], T1.[V_VencimientosDescripcionesLineas.Fk_cuenta_banco_empresa], T1.[V_VencimientosDescripcionesLineas.nif_persona], T1.[V_VencimientosDescripcionesLineas.Fk_cuenta_contable], T1.[V_VencimientosDescripcionesLineas.Fk_cc_cliente], T1.[V_VencimientosDescripcionesLineas.Fk_cc_contrapartida], T1.[V_VencimientosDescripcionesLineas.Cuenta_empresa_Iban], T1.[V_VencimientosDescripcionesLineas.Fecha_integracion_contable], T1.[V_VencimientosDescripcionesLineas.Numero_asiento], T1.[V_VencimientosDescripcionesLineas.Fk_cuenta_contable_gastos], T1.[V_VencimientosDescripcionesLineas.Importe_gastos], T1.[V_VencimientosDescripcionesLineas.No_contabilizar], T1.[V_VencimientosDescripcionesLineas.Fk_cuenta_cliente], T1.[V_VencimientosDescripcionesLineas.Fecha_cobro_pago], T1.[V_VencimientosDescripcionesLineas.Entidad_persona], T1.[V_VencimientosDescripcionesLineas.Oficina_persona], T1.[V_VencimientosDescripcionesLineas.Dc_persona], T1.[V_VencimientosDescripcionesLineas.Cuenta_persona], T1.[V_VencimientosDescripcionesLineas.Iban_persona], T1.[V_VencimientosDescripcionesLineas.Swift_persona], T1.[V_VencimientosDescripcionesLineas.Sepa_serie], T1.[V_VencimientosDescripcionesLineas.Sepa_numero], T1.[V_VencimientosDescripcionesLineas.Desc_banco_empresa], T1.[V_VencimientosDescripcionesLineas.Num_registro_caja], T1.[V_VencimientosDescripcionesLineas.Su_ref], T1.[V_VencimientosDescripcionesLineas.Serie_fac_proveedor], T1.[V_VencimientosDescripcionesLineas.Numero_fac_proveedor], T1.[V_VencimientosDescripcionesLineas.Representante1], T1.[V_VencimientosDescripcionesLineas.Nombre_representante], T1.[V_VencimientosDescripcionesLineas.Fk_Seccion], T1.[V_VencimientosDescripcionesLineas.Fk_Campaña], T1.[V_VencimientosDescripcionesLineas.Desc_banco_cliente], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_descripcion], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_via_publica], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_direccion], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_municipio], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_codigo_postal], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_provincia], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_pais], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_telefono], T1.[V_VencimientosDescripcionesLineas.Linea], T1.[V_VencimientosDescripcionesLineas.Articulo], T1.[V_VencimientosDescripcionesLineas.Articulo_descripcion], T1.[V_VencimientosDescripcionesLineas.Expediente_serie], T1.[V_VencimientosDescripcionesLineas.Expediente_numero], T1.[V_VencimientosDescripcionesLineas.Fk_expediente])\r\n" +
				"    FROM (\r\n" +
				"        SELECT \r\n" +
				"            T.id AS [V_VencimientosDescripcionesLineas.id], \r\n" +
				"            T.Grupo_vencimientos AS [V_VencimientosDescripcionesLineas.Grupo_vencimientos], \r\n" +
				"            T.cobro_pago AS [V_VencimientosDescripcionesLineas.cobro_pago], \r\n" +
				"            T.Cerrado AS [V_VencimientosDescripcionesLineas.Cerrado], \r\n" +
				"            T.SerieTipoDoc AS [V_VencimientosDescripcionesLineas.SerieTipoDoc], \r\n" +
				"            T.serie_documento AS [V_VencimientosDescripcionesLineas.serie_documento], \r\n" +
				"            T.Concepto AS [V_VencimientosDescripcionesLineas.Concepto], \r\n" +
				"            T.numero_documento AS [V_VencimientosDescripcionesLineas.numero_documento], \r\n" +
				"            T.fecha_documento AS [V_VencimientosDescripcionesLineas.fecha_documento], \r\n" +
				"            T.fecha_vencimiento AS [V_VencimientosDescripcionesLineas.fecha_vencimiento], \r\n" +
				"            T.fk_persona AS [V_VencimientosDescripcionesLineas.fk_persona], \r\n" +
				"            T.importe_cobrado AS [V_VencimientosDescripcionesLineas.importe_cobrado], \r\n" +
				"            T.importe_vencimiento AS [V_VencimientosDescripcionesLineas.importe_vencimiento], \r\n" +
				"            T.fk_divisa AS [V_VencimientosDescripcionesLineas.fk_divisa], \r\n" +
				"            T.fk_forma_pago AS [V_VencimientosDescripcionesLineas.fk_forma_pago], \r\n" +
				"            T.fk_pago AS [V_VencimientosDescripcionesLineas.fk_pago], \r\n" +
				"            T.observaciones AS [V_VencimientosDescripcionesLineas.observaciones], \r\n" +
				"            T.Fk_tipo_documentacion AS [V_VencimientosDescripcionesLineas.Fk_tipo_documentacion], \r\n" +
				"            T.Desc_documentacion_tipo AS [V_VencimientosDescripcionesLineas.Desc_documentacion_tipo], \r\n" +
				"            T.desc_cobro_pago AS [V_VencimientosDescripcionesLineas.desc_cobro_pago], \r\n" +
				"            T.desc_cerrado AS [V_VencimientosDescripcionesLineas.desc_cerrado], \r\n" +
				"            T.Vencido AS [V_VencimientosDescripcionesLineas.Vencido], \r\n" +
				"            T.Fk_sepa_cabecera AS [V_VencimientosDescripcionesLineas.Fk_sepa_cabecera], \r\n" +
				"            T.desc_persona AS [V_VencimientosDescripcionesLineas.desc_persona], \r\n" +
				"            T.desc_divisa AS [V_VencimientosDescripcionesLineas.desc_divisa], \r\n" +
				"            T.desc_forma_pago AS [V_VencimientosDescripcionesLineas.desc_forma_pago], \r\n" +
				"            T.Fk_cuenta_banco_empresa AS [V_VencimientosDescripcionesLineas.Fk_cuenta_banco_empresa], \r\n" +
				"            T.nif_persona AS [V_VencimientosDescripcionesLineas.nif_persona], \r\n" +
				"            T.Fk_cuenta_contable AS [V_VencimientosDescripcionesLineas.Fk_cuenta_contable], \r\n" +
				"            T.Fk_cc_cliente AS [V_VencimientosDescripcionesLineas.Fk_cc_cliente], \r\n" +
				"            T.Fk_cc_contrapartida AS [V_VencimientosDescripcionesLineas.Fk_cc_contrapartida], \r\n" +
				"            T.Cuenta_empresa_Iban AS [V_VencimientosDescripcionesLineas.Cuenta_empresa_Iban], \r\n" +
				"            T.Fecha_integracion_contable AS [V_VencimientosDescripcionesLineas.Fecha_integracion_contable], \r\n" +
				"            T.Numero_asiento AS [V_VencimientosDescripcionesLineas.Numero_asiento], \r\n" +
				"            T.Fk_cuenta_contable_gastos AS [V_VencimientosDescripcionesLineas.Fk_cuenta_contable_gastos], \r\n" +
				"            T.Importe_gastos AS [V_VencimientosDescripcionesLineas.Importe_gastos], \r\n" +
				"            T.No_contabilizar AS [V_VencimientosDescripcionesLineas.No_contabilizar], \r\n" +
				"            T.Fk_cuenta_cliente AS [V_VencimientosDescripcionesLineas.Fk_cuenta_cliente], \r\n" +
				"            T.Fecha_cobro_pago AS [V_VencimientosDescripcionesLineas.Fecha_cobro_pago], \r\n" +
				"            T.Entidad_persona AS [V_VencimientosDescripcionesLineas.Entidad_persona], \r\n" +
				"            T.Oficina_persona AS [V_VencimientosDescripcionesLineas.Oficina_persona], \r\n" +
				"            T.Dc_persona AS [V_VencimientosDescripcionesLineas.Dc_persona], \r\n" +
				"            T.Cuenta_persona AS [V_VencimientosDescripcionesLineas.Cuenta_persona], \r\n" +
				"            T.Iban_persona AS [V_VencimientosDescripcionesLineas.Iban_persona], \r\n" +
				"            T.Swift_persona AS [V_VencimientosDescripcionesLineas.Swift_persona], \r\n" +
				"            T.Sepa_serie AS [V_VencimientosDescripcionesLineas.Sepa_serie], \r\n" +
				"            T.Sepa_numero AS [V_VencimientosDescripcionesLineas.Sepa_numero], \r\n" +
				"            T.Desc_banco_empresa AS [V_VencimientosDescripcionesLineas.Desc_banco_empresa], \r\n" +
				"            T.Num_registro_caja AS [V_VencimientosDescripcionesLineas.Num_registro_caja], \r\n" +
				"            T.Su_ref AS [V_VencimientosDescripcionesLineas.Su_ref], \r\n" +
				"            T.Serie_fac_proveedor AS [V_VencimientosDescripcionesLineas.Serie_fac_proveedor], \r\n" +
				"            T.Numero_fac_proveedor AS [V_VencimientosDescripcionesLineas.Numero_fac_proveedor], \r\n" +
				"            T.Representante1 AS [V_VencimientosDescripcionesLineas.Representante1], \r\n" +
				"            T.Nombre_representante AS [V_VencimientosDescripcionesLineas.Nombre_representante], \r\n" +
				"            T.Fk_Seccion AS [V_VencimientosDescripcionesLineas.Fk_Seccion], \r\n" +
				"            T.[Fk_Campaña] AS [V_VencimientosDescripcionesLineas.Fk_Campaña], \r\n" +
				"            T.Desc_banco_cliente AS [V_VencimientosDescripcionesLineas.Desc_banco_cliente], \r\n" +
				"            T.Dir_fiscal_descripcion AS [V_VencimientosDescripcionesLineas.Dir_fiscal_descripcion], \r\n" +
				"            T.Dir_fiscal_via_publica AS [V_VencimientosDescripcionesLineas.Dir_fiscal_via_publica], \r\n" +
				"            T.Dir_fiscal_direccion AS [V_VencimientosDescripcionesLineas.Dir_fiscal_direccion], \r\n" +
				"            T.Dir_fiscal_municipio AS [V_VencimientosDescripcionesLineas.Dir_fiscal_municipio], \r\n" +
				"            T.Dir_fiscal_codigo_postal AS [V_VencimientosDescripcionesLineas.Dir_fiscal_codigo_postal], \r\n" +
				"            T.Dir_fiscal_provincia AS [V_VencimientosDescripcionesLineas.Dir_fiscal_provincia], \r\n" +
				"            T.Dir_fiscal_pais AS [V_VencimientosDescripcionesLineas.Dir_fiscal_pais], \r\n" +
				"            T.Dir_fiscal_telefono AS [V_VencimientosDescripcionesLineas.Dir_fiscal_telefono], \r\n" +
				"            T.Linea AS [V_VencimientosDescripcionesLineas.Linea], \r\n" +
				"            T.Articulo AS [V_VencimientosDescripcionesLineas.Articulo], \r\n" +
				"            T.Articulo_descripcion AS [V_VencimientosDescripcionesLineas.Articulo_descripcion], \r\n" +
				"            T.Expediente_serie AS [V_VencimientosDescripcionesLineas.Expediente_serie], \r\n" +
				"            T.Expediente_numero AS [V_VencimientosDescripcionesLineas.Expediente_numero], \r\n" +
				"            T.Fk_expediente AS [V_VencimientosDescripcionesLineas.Fk_expediente], \r\n" +
				"            True AS _from0\r\n" +
				"        FROM SolrelorModelStoreContainer.V_VencimientosDescripcionesLineas AS T\r\n" +
				"    ) AS T1"
			    );
        }
    }
}
