/*
 * Builds the Entity SQL text of one mapping view and returns it paired with the entity set name
 * Entities.V_Liquidaciones. The text has two levels. An inner SELECT reads from
 * SolrelorModelStoreContainer.V_Liquidaciones, renames each store column T.X to the alias
 * [V_Liquidaciones.X] and adds a constant _from0 column. An outer SELECT VALUE then passes those
 * aliases, in a fixed order, to the SolrelorModel.V_Liquidaciones constructor. The class is
 * partial and derives from EntityViewContainer, and GetView1347 uses only a local builder, so it
 * rebuilds the same text from literals on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Returns the mapping view for the entity set named in the key, as a pair of set name and
        /// Entity SQL text. The view reads every column of the store view V_Liquidaciones and
        /// builds one SolrelorModel.V_Liquidaciones entity per row. There is no WHERE clause, so an
        /// empty store view gives an empty set. Each call builds a new string, so callers that need
        /// it more than once must keep the result.
        /// </summary>
        private KeyValuePair<string, string> GetView1347()
        {
            // The initial capacity of 13773 characters only sizes the buffer up front.
            // StringBuilder grows on its own if the appended text is longer, so changing the query
            // never needs this number changed for correctness, only to avoid extra reallocations.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(13773);
            // The outer SELECT VALUE calls the entity type's constructor with positional
            // arguments. The order of the T1 columns must match the property order of
            // SolrelorModel.V_Liquidaciones exactly. If two arguments of compatible types are
            // swapped, the values land in the wrong properties, for example Importe_iva going into
            // Importe_irpf, with no error raised.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Liquidaciones\r\n        [SolrelorModel.V_Liq");
            // The outer argument list is cut into fixed-width pieces that split identifiers, so
            // only the joined text has meaning. For example, the previous piece ends in
            // "[SolrelorModel.V_Liq" and this one starts with "uidaciones]", and together they
            // give [SolrelorModel.V_Liquidaciones]. When editing a name here, check the
            // neighbouring pieces too, because part of the name may sit in the piece before or
            // after.
            builder.Append("uidaciones](T1.[V_Liquidaciones.Id], T1.[V_Liquidaciones.Serie], T1.[V_Liquidaci");
            builder.Append("ones.Numero], T1.[V_Liquidaciones.Fecha], T1.[V_Liquidaciones.Fk_divisa], T1.[V_");
            builder.Append("Liquidaciones.Importe_final], T1.[V_Liquidaciones.Fk_persona], T1.[V_Liquidacion");
            builder.Append("es.Tipo_liquidacion], T1.[V_Liquidaciones.Fk_Seccion], T1.[V_Liquidaciones.Fk_Ca");
            // Fk_Campaña here and Desc_campaña further on contain a non-ASCII letter. C# strings
            // hold it as UTF-16, but the source file must be saved in an encoding that keeps the
            // ñ. Otherwise this reference no longer matches the alias built in the inner SELECT
            // and cannot be resolved.
            builder.Append("mpaña], T1.[V_Liquidaciones.Numero_factura_socio], T1.[V_Liquidaciones.Clase_liq");
            builder.Append("uidacion], T1.[V_Liquidaciones.Texto], T1.[V_Liquidaciones.Importe_pagar], T1.[V");
            builder.Append("_Liquidaciones.Importe_iva], T1.[V_Liquidaciones.Importe_irpf], T1.[V_Liquidacio");
            builder.Append("nes.Importe_base], T1.[V_Liquidaciones.Fecha_integracion], T1.[V_Liquidaciones.F");
            // Each T1.[V_Liquidaciones.X] is one bracketed identifier: the dot belongs to the
            // alias defined in the inner SELECT and is not a member access. Without the brackets
            // it would become a path T1.V_Liquidaciones.X, and T1 has no V_Liquidaciones member to
            // follow.
            builder.Append("k_c_contable_integrada], T1.[V_Liquidaciones.Contador], T1.[V_Liquidaciones.Fk_c");
            builder.Append("uenta_banco_empresa], T1.[V_Liquidaciones.Importe_ret_antes_imp], T1.[V_Liquidac");
            builder.Append("iones.Importe_ret_despues_imp], T1.[V_Liquidaciones.Importe_bruto], T1.[V_Liquid");
            builder.Append("aciones.Importe_recargo], T1.[V_Liquidaciones.Importe_imp_incluidos], T1.[V_Liqu");
            builder.Append("idaciones.Importe_antes_penal], T1.[V_Liquidaciones.Importe_bonif], T1.[V_Liquid");
            builder.Append("aciones.Importe_penal], T1.[V_Liquidaciones.Fk_direccion_fiscal], T1.[V_Liquidac");
            builder.Append("iones.Fk_direccion_envio], T1.[V_Liquidaciones.Fk_forma_pago], T1.[V_Liquidacion");
            // Pieces also split names at underscores, as with Regimen_ here and ss on the next
            // line. A text search for a full column name such as Regimen_ss will miss this
            // argument list and find only the inner SELECT, so check both lists by eye when
            // renaming.
            builder.Append("es.Bloqueo], T1.[V_Liquidaciones.Ivas_modificados], T1.[V_Liquidaciones.Regimen_");
            builder.Append("ss], T1.[V_Liquidaciones.Num_liq_importada], T1.[V_Liquidaciones.Fecha_recepcion");
            builder.Append("], T1.[V_Liquidaciones.Dev_serie], T1.[V_Liquidaciones.Dev_numero], T1.[V_Liquid");
            builder.Append("aciones.Dev_descripcion], T1.[V_Liquidaciones.Fk_mot_devolucion], T1.[V_Liquidac");
            builder.Append("iones.Dev_fecha], T1.[V_Liquidaciones.Fecha_cerrado], T1.[V_Liquidaciones.No_cal");
            builder.Append("cular_irpf], T1.[V_Liquidaciones.Fk_cuenta_banco_cliente], T1.[V_Liquidaciones.C");
            builder.Append("odigo_transportista], T1.[V_Liquidaciones.Matricula], T1.[V_Liquidaciones.Notas_");
            builder.Append("internas], T1.[V_Liquidaciones.Notas_factura], T1.[V_Liquidaciones.Porte], T1.[V");
            builder.Append("_Liquidaciones.Forma_envio], T1.[V_Liquidaciones.Observaciones], T1.[V_Liquidaci");
            builder.Append("ones.Observaciones_internas], T1.[V_Liquidaciones.Serie_liq_rectificada], T1.[V_");
            // This piece ends with a comma and a space, and the next one starts at T1, which keeps
            // consecutive arguments separated. A piece inserted between them must keep exactly one
            // comma between arguments, or the constructor call no longer parses.
            builder.Append("Liquidaciones.Id_liq_rectificada], T1.[V_Liquidaciones.Numero_liq_rectificada], ");
            builder.Append("T1.[V_Liquidaciones.Fecha_liq_rectificada], T1.[V_Liquidaciones.Importe_pagos_cu");
            builder.Append("enta], T1.[V_Liquidaciones.Desc_seccion], T1.[V_Liquidaciones.Desc_campaña], T1.");
            builder.Append("[V_Liquidaciones.NombreCompleto], T1.[V_Liquidaciones.Clase_liquidacion_desc], T");
            builder.Append("1.[V_Liquidaciones.Tipo_liquidacion_desc], T1.[V_Liquidaciones.Dir_fiscal_desc],");
            builder.Append(" T1.[V_Liquidaciones.Dir_fiscal_via], T1.[V_Liquidaciones.Dir_fiscal_direccion],");
            builder.Append(" T1.[V_Liquidaciones.Dir_fiscal_numero], T1.[V_Liquidaciones.Dir_fiscal_piso], T");
            builder.Append("1.[V_Liquidaciones.Dir_fiscal_puerta], T1.[V_Liquidaciones.Dir_fiscal_municipio], ");
            builder.Append("T1.[V_Liquidaciones.Dir_fiscal_cp], T1.[V_Liquidaciones.Dir_fiscal_comarca], ");
            builder.Append("T1.[V_Liquidaciones.Dir_fiscal_provincia], T1.[V_Liquidaciones.Dir_fiscal_pais], ");
            builder.Append("T1.[V_Liquidaciones.Dir_envio_desc], T1.[V_Liquidaciones.Dir_envio_via], ");
            builder.Append("T1.[V_Liquidaciones.Direccion_envio], T1.[V_Liquidaciones.Dir_envio_numero], ");
            builder.Append("T1.[V_Liquidaciones.Dir_envio_piso], T1.[V_Liquidaciones.Dir_envio_puerta], ");
            builder.Append("T1.[V_Liquidaciones.Dir_envio_cp], T1.[V_Liquidaciones.Dir_envio_municipio], ");
            builder.Append("T1.[V_Liquidaciones.Dir_envio_comarca], T1.[V_Liquidaciones.Dir_envio_provincia], ");
            builder.Append("T1.[V_Liquidaciones.Dir_envio_pais], T1.[V_Liquidaciones.Identificacion], ");
            builder.Append("T1.[V_Liquidaciones.Iban_cliente], T1.[V_Liquidaciones.Entidad_cliente], ");
            builder.Append("T1.[V_Liquidaciones.Desc_entidad_cliente], T1.[V_Liquidaciones.Iban_banco_empresa], ");
            builder.Append("T1.[V_Liquidaciones.Entidad_banco_empresa], T1.[V_Liquidaciones.Desc_entidad_banco_empresa], ");
            builder.Append("T1.[V_Liquidaciones.Desc_forma_pago], T1.[V_Liquidaciones.Recoger_banco_cliente], ");
            builder.Append("T1.[V_Liquidaciones.S_credito], T1.[V_Liquidaciones.Cuenta], ");
            builder.Append("T1.[V_Liquidaciones.Numero_autofactura_persona], T1.[V_Liquidaciones.Importe_base_irpf], ");
            builder.Append("T1.[V_Liquidaciones.Idioma_reportes], T1.[V_Liquidaciones.Fk_buzon_documentos], ");
            builder.Append("T1.[V_Liquidaciones.Tipo_seccion], T1.[V_Liquidaciones.Num_asiento], ");
            builder.Append("T1.[V_Liquidaciones.Sistema_liquidaciones], T1.[V_Liquidaciones.Fk_libro], ");
            builder.Append("T1.[V_Liquidaciones.Libro_orden], T1.[V_Liquidaciones.Numero_remesa], ");
            builder.Append("T1.[V_Liquidaciones.Importe_irpf_pagos_cuenta_asociados], T1.[V_Liquidaciones.Fk_centro], ");
            builder.Append("T1.[V_Liquidaciones.Desc_centro], T1.[V_Liquidaciones.Fk_empresa], ");
            builder.Append("T1.[V_Liquidaciones.Desc_empresa], T1.[V_Liquidaciones.Fecha_creacion], ");
            builder.Append("T1.[V_Liquidaciones.Fecha_modificacion], T1.[V_Liquidaciones.Usuario_creacion], ");
            builder.Append("T1.[V_Liquidaciones.Usuario_modificacion], T1.[V_Liquidaciones.Tipo_precio_liq_trans], ");
            builder.Append("T1.[V_Liquidaciones.Fecha_operacion], T1.[V_Liquidaciones.Su_referencia], ");
            builder.Append("T1.[V_Liquidaciones.Serie_fac_proveedor], T1.[V_Liquidaciones.Numero_fac_proveedor], ");
            builder.Append("T1.[V_Liquidaciones.Id_filtro], T1.[V_Liquidaciones.Num_asiento2], ");
            builder.Append("T1.[V_Liquidaciones.Numero_asiento1], T1.[V_Liquidaciones.Numero_asiento2], ");
            // Closes the constructor call after Recoger_banco_empresa and opens the inner query.
            // Every name the outer list reads through T1 must be defined as an alias below. The
            // constant _from0 is defined there but is not one of the constructor arguments.
            builder.Append("T1.[V_Liquidaciones.Recoger_banco_empresa])\r\n    FROM (\r\n        SELECT \r\n");
            // The outer constructor reads these columns by alias name, not by position. The order
            // of lines in this inner list therefore does not decide which property gets which
            // value; only the argument order above has to match the entity type. Each line's
            // trailing comma separates it from the next item, including the last column before
            // _from0.
            builder.Append("            T.Id AS [V_Liquidaciones.Id], \r\n");
            builder.Append("            T.Serie AS [V_Liquidaciones.Serie], \r\n");
            builder.Append("            T.Numero AS [V_Liquidaciones.Numero], \r\n");
            builder.Append("            T.Fecha AS [V_Liquidaciones.Fecha], \r\n");
            builder.Append("            T.Fk_divisa AS [V_Liquidaciones.Fk_divisa], \r\n");
            builder.Append("            T.Importe_final AS [V_Liquidaciones.Importe_final], \r\n");
            builder.Append("            T.Fk_persona AS [V_Liquidaciones.Fk_persona], \r\n");
            builder.Append("            T.Tipo_liquidacion AS [V_Liquidaciones.Tipo_liquidacion], \r\n");
            builder.Append("            T.Fk_Seccion AS [V_Liquidaciones.Fk_Seccion], \r\n");
            // The store column is bracketed on the left of AS, as the alias always is, and
            // Desc_campaña below is treated the same way. Bracketed Entity SQL identifiers accept
            // any characters, so keeping the brackets means the ñ never has to be valid in a bare
            // name.
            builder.Append("            T.[Fk_Campaña] AS [V_Liquidaciones.Fk_Campaña], \r\n");
            builder.Append("            T.Numero_factura_socio AS [V_Liquidaciones.Numero_factura_socio], \r\n");
            builder.Append("            T.Clase_liquidacion AS [V_Liquidaciones.Clase_liquidacion], \r\n");
            builder.Append("            T.Texto AS [V_Liquidaciones.Texto], \r\n");
            builder.Append("            T.Importe_pagar AS [V_Liquidaciones.Importe_pagar], \r\n");
            // The Importe_* columns are passed straight through with no arithmetic. Values such as
            // Importe_final or Importe_pagar are not recomputed here from Importe_base,
            // Importe_iva and Importe_irpf, so any relation between them holds only as far as the
            // store view provides it.
            builder.Append("            T.Importe_iva AS [V_Liquidaciones.Importe_iva], \r\n");
            builder.Append("            T.Importe_irpf AS [V_Liquidaciones.Importe_irpf], \r\n");
            builder.Append("            T.Importe_base AS [V_Liquidaciones.Importe_base], \r\n");
            builder.Append("            T.Fecha_integracion AS [V_Liquidaciones.Fecha_integracion], \r\n");
            builder.Append("            T.Fk_c_contable_integrada AS [V_Liquidaciones.Fk_c_contable_integrada], \r\n");
            builder.Append("            T.Contador AS [V_Liquidaciones.Contador], \r\n");
            builder.Append("            T.Fk_cuenta_banco_empresa AS [V_Liquidaciones.Fk_cuenta_banco_empresa], \r\n");
            builder.Append("            T.Importe_ret_antes_imp AS [V_Liquidaciones.Importe_ret_antes_imp], \r\n");
            builder.Append("            T.Importe_ret_despues_imp AS [V_Liquidaciones.Importe_ret_despues_imp], \r\n");
            builder.Append("            T.Importe_bruto AS [V_Liquidaciones.Importe_bruto], \r\n");
            builder.Append("            T.Importe_recargo AS [V_Liquidaciones.Importe_recargo], \r\n");
            builder.Append("            T.Importe_imp_incluidos AS [V_Liquidaciones.Importe_imp_incluidos], \r\n");
            builder.Append("            T.Importe_antes_penal AS [V_Liquidaciones.Importe_antes_penal], \r\n");
            builder.Append("            T.Importe_bonif AS [V_Liquidaciones.Importe_bonif], \r\n");
            builder.Append("            T.Importe_penal AS [V_Liquidaciones.Importe_penal], \r\n");
            builder.Append("            T.Fk_direccion_fiscal AS [V_Liquidaciones.Fk_direccion_fiscal], \r\n");
            builder.Append("            T.Fk_direccion_envio AS [V_Liquidaciones.Fk_direccion_envio], \r\n");
            builder.Append("            T.Fk_forma_pago AS [V_Liquidaciones.Fk_forma_pago], \r\n");
            builder.Append("            T.Bloqueo AS [V_Liquidaciones.Bloqueo], \r\n");
            builder.Append("            T.Ivas_modificados AS [V_Liquidaciones.Ivas_modificados], \r\n");
            builder.Append("            T.Regimen_ss AS [V_Liquidaciones.Regimen_ss], \r\n");
            builder.Append("            T.Num_liq_importada AS [V_Liquidaciones.Num_liq_importada], \r\n");
            builder.Append("            T.Fecha_recepcion AS [V_Liquidaciones.Fecha_recepcion], \r\n");
            // The Dev_* columns are read like every other column, with no condition attached. Any
            // nulls the store view returns in them reach the entity unchanged, which works only
            // where the matching properties accept null.
            builder.Append("            T.Dev_serie AS [V_Liquidaciones.Dev_serie], \r\n");
            builder.Append("            T.Dev_numero AS [V_Liquidaciones.Dev_numero], \r\n");
            builder.Append("            T.Dev_descripcion AS [V_Liquidaciones.Dev_descripcion], \r\n");
            builder.Append("            T.Fk_mot_devolucion AS [V_Liquidaciones.Fk_mot_devolucion], \r\n");
            builder.Append("            T.Dev_fecha AS [V_Liquidaciones.Dev_fecha], \r\n");
            builder.Append("            T.Fecha_cerrado AS [V_Liquidaciones.Fecha_cerrado], \r\n");
            builder.Append("            T.No_calcular_irpf AS [V_Liquidaciones.No_calcular_irpf], \r\n");
            builder.Append("            T.Fk_cuenta_banco_cliente AS [V_Liquidaciones.Fk_cuenta_banco_cliente], \r\n");
            builder.Append("            T.Codigo_transportista AS [V_Liquidaciones.Codigo_transportista], \r\n");
            builder.Append("            T.Matricula AS [V_Liquidaciones.Matricula], \r\n");
            builder.Append("            T.Notas_internas AS [V_Liquidaciones.Notas_internas], \r\n");
            builder.Append("            T.Notas_factura AS [V_Liquidaciones.Notas_factura], \r\n");
            builder.Append("            T.Porte AS [V_Liquidaciones.Porte], \r\n");
            builder.Append("            T.Forma_envio AS [V_Liquidaciones.Forma_envio], \r\n");
            builder.Append("            T.Observaciones AS [V_Liquidaciones.Observaciones], \r\n");
            builder.Append("            T.Observaciones_internas AS [V_Liquidaciones.Observaciones_internas], \r\n");
            // Serie_liq_rectificada, Id_liq_rectificada, Numero_liq_rectificada and
            // Fecha_liq_rectificada are plain columns. This query joins nothing, so they are only
            // values copied from the same row, not a link that brings in another record.
            builder.Append("            T.Serie_liq_rectificada AS [V_Liquidaciones.Serie_liq_rectificada], \r\n");
            builder.Append("            T.Id_liq_rectificada AS [V_Liquidaciones.Id_liq_rectificada], \r\n");
            builder.Append("            T.Numero_liq_rectificada AS [V_Liquidaciones.Numero_liq_rectificada], \r\n");
            builder.Append("            T.Fecha_liq_rectificada AS [V_Liquidaciones.Fecha_liq_rectificada], \r\n");
            builder.Append("            T.Importe_pagos_cuenta AS [V_Liquidaciones.Importe_pagos_cuenta], \r\n");
            builder.Append("            T.Desc_seccion AS [V_Liquidaciones.Desc_seccion], \r\n");
            builder.Append("            T.[Desc_campaña] AS [V_Liquidaciones.Desc_campaña], \r\n");
            builder.Append("            T.NombreCompleto AS [V_Liquidaciones.NombreCompleto], \r\n");
            builder.Append("            T.Clase_liquidacion_desc AS [V_Liquidaciones.Clase_liquidacion_desc], \r\n");
            builder.Append("            T.Tipo_liquidacion_desc AS [V_Liquidaciones.Tipo_liquidacion_desc], \r\n");
            // The fiscal and shipping address parts come from columns that V_Liquidaciones already
            // holds. No address table is joined here, so a change in how an address is put
            // together has to be made in the store view, not in this text.
            builder.Append("            T.Dir_fiscal_desc AS [V_Liquidaciones.Dir_fiscal_desc], \r\n");
            builder.Append("            T.Dir_fiscal_via AS [V_Liquidaciones.Dir_fiscal_via], \r\n");
            builder.Append("            T.Dir_fiscal_direccion AS [V_Liquidaciones.Dir_fiscal_direccion], \r\n");
            builder.Append("            T.Dir_fiscal_numero AS [V_Liquidaciones.Dir_fiscal_numero], \r\n");
            builder.Append("            T.Dir_fiscal_piso AS [V_Liquidaciones.Dir_fiscal_piso], \r\n");
            builder.Append("            T.Dir_fiscal_puerta AS [V_Liquidaciones.Dir_fiscal_puerta], \r\n");
            builder.Append("            T.Dir_fiscal_municipio AS [V_Liquidaciones.Dir_fiscal_municipio], \r\n");
            builder.Append("            T.Dir_fiscal_cp AS [V_Liquidaciones.Dir_fiscal_cp], \r\n");
            builder.Append("            T.Dir_fiscal_comarca AS [V_Liquidaciones.Dir_fiscal_comarca], \r\n");
            builder.Append("            T.Dir_fiscal_provincia AS [V_Liquidaciones.Dir_fiscal_provincia], \r\n");
            builder.Append("            T.Dir_fiscal_pais AS [V_Liquidaciones.Dir_fiscal_pais], \r\n");
            builder.Append("            T.Dir_envio_desc AS [V_Liquidaciones.Dir_envio_desc], \r\n");
            builder.Append("            T.Dir_envio_via AS [V_Liquidaciones.Dir_envio_via], \r\n");
            // Direccion_envio breaks the Dir_envio_ prefix that its neighbours follow, yet the
            // alias copies the column name exactly. Renaming it on one side only would leave the
            // outer reference T1.[V_Liquidaciones.Direccion_envio] with no matching alias.
            builder.Append("            T.Direccion_envio AS [V_Liquidaciones.Direccion_envio], \r\n");
            builder.Append("            T.Dir_envio_numero AS [V_Liquidaciones.Dir_envio_numero], \r\n");
            builder.Append("            T.Dir_envio_piso AS [V_Liquidaciones.Dir_envio_piso], \r\n");
            builder.Append("            T.Dir_envio_puerta AS [V_Liquidaciones.Dir_envio_puerta], \r\n");
            builder.Append("            T.Dir_envio_cp AS [V_Liquidaciones.Dir_envio_cp], \r\n");
            builder.Append("            T.Dir_envio_municipio AS [V_Liquidaciones.Dir_envio_municipio], \r\n");
            builder.Append("            T.Dir_envio_comarca AS [V_Liquidaciones.Dir_envio_comarca], \r\n");
            builder.Append("            T.Dir_envio_provincia AS [V_Liquidaciones.Dir_envio_provincia], \r\n");
            builder.Append("            T.Dir_envio_pais AS [V_Liquidaciones.Dir_envio_pais], \r\n");
            builder.Append("            T.Identificacion AS [V_Liquidaciones.Identificacion], \r\n");
            builder.Append("            T.Iban_cliente AS [V_Liquidaciones.Iban_cliente], \r\n");
            builder.Append("            T.Entidad_cliente AS [V_Liquidaciones.Entidad_cliente], \r\n");
            builder.Append("            T.Desc_entidad_cliente AS [V_Liquidaciones.Desc_entidad_cliente], \r\n");
            builder.Append("            T.Iban_banco_empresa AS [V_Liquidaciones.Iban_banco_empresa], \r\n");
            builder.Append("            T.Entidad_banco_empresa AS [V_Liquidaciones.Entidad_banco_empresa], \r\n");
            builder.Append("            T.Desc_entidad_banco_empresa AS [V_Liquidaciones.Desc_entidad_banco_empresa], \r\n");
            builder.Append("            T.Desc_forma_pago AS [V_Liquidaciones.Desc_forma_pago], \r\n");
            builder.Append("            T.Recoger_banco_cliente AS [V_Liquidaciones.Recoger_banco_cliente], \r\n");
            builder.Append("            T.S_credito AS [V_Liquidaciones.S_credito], \r\n");
            builder.Append("            T.Cuenta AS [V_Liquidaciones.Cuenta], \r\n");
            builder.Append("            T.Numero_autofactura_persona AS [V_Liquidaciones.Numero_autofactura_persona], \r\n");
            builder.Append("            T.Importe_base_irpf AS [V_Liquidaciones.Importe_base_irpf], \r\n");
            builder.Append("            T.Idioma_reportes AS [V_Liquidaciones.Idioma_reportes], \r\n");
            builder.Append("            T.Fk_buzon_documentos AS [V_Liquidaciones.Fk_buzon_documentos], \r\n");
            builder.Append("            T.Tipo_seccion AS [V_Liquidaciones.Tipo_seccion], \r\n");
            builder.Append("            T.Num_asiento AS [V_Liquidaciones.Num_asiento], \r\n");
            builder.Append("            T.Sistema_liquidaciones AS [V_Liquidaciones.Sistema_liquidaciones], \r\n");
            builder.Append("            T.Fk_libro AS [V_Liquidaciones.Fk_libro], \r\n");
            builder.Append("            T.Libro_orden AS [V_Liquidaciones.Libro_orden], \r\n");
            builder.Append("            T.Numero_remesa AS [V_Liquidaciones.Numero_remesa], \r\n");
            builder.Append("            T.Importe_irpf_pagos_cuenta_asociados AS [V_Liquidaciones.Importe_irpf_pagos_cuenta_asociados], \r\n");
            builder.Append("            T.Fk_centro AS [V_Liquidaciones.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [V_Liquidaciones.Desc_centro], \r\n");
            builder.Append("            T.Fk_empresa AS [V_Liquidaciones.Fk_empresa], \r\n");
            builder.Append("            T.Desc_empresa AS [V_Liquidaciones.Desc_empresa], \r\n");
            // Fecha_creacion, Fecha_modificacion, Usuario_creacion and Usuario_modificacion are
            // read back exactly as stored. Nothing in this view fills or changes them.
            builder.Append("            T.Fecha_creacion AS [V_Liquidaciones.Fecha_creacion], \r\n");
            builder.Append("            T.Fecha_modificacion AS [V_Liquidaciones.Fecha_modificacion], \r\n");
            builder.Append("            T.Usuario_creacion AS [V_Liquidaciones.Usuario_creacion], \r\n");
            builder.Append("            T.Usuario_modificacion AS [V_Liquidaciones.Usuario_modificacion], \r\n");
            builder.Append("            T.Tipo_precio_liq_trans AS [V_Liquidaciones.Tipo_precio_liq_trans], \r\n");
            builder.Append("            T.Fecha_operacion AS [V_Liquidaciones.Fecha_operacion], \r\n");
            builder.Append("            T.Su_referencia AS [V_Liquidaciones.Su_referencia], \r\n");
            builder.Append("            T.Serie_fac_proveedor AS [V_Liquidaciones.Serie_fac_proveedor], \r\n");
            builder.Append("            T.Numero_fac_proveedor AS [V_Liquidaciones.Numero_fac_proveedor], \r\n");
            builder.Append("            T.Id_filtro AS [V_Liquidaciones.Id_filtro], \r\n");
            // Num_asiento2, Numero_asiento1 and Numero_asiento2, together with Num_asiento above,
            // differ by only a few characters. An edit that swaps one for another still names an
            // existing column and alias, so the query runs without error but fills a property from
            // the wrong column.
            builder.Append("            T.Num_asiento2 AS [V_Liquidaciones.Num_asiento2], \r\n");
            builder.Append("            T.Numero_asiento1 AS [V_Liquidaciones.Numero_asiento1], \r\n");
            builder.Append("            T.Numero_asiento2 AS [V_Liquidaciones.Numero_asiento2], \r\n");
            // This is the last real column, and its line keeps a trailing comma because the
            // constant _from0 follows it.
            builder.Append("            T.Recoger_banco_empresa AS [V_Liquidaciones.Recoger_banco_empresa], \r\n");
            // The constant _from0 is the last item in the select list, so it has no trailing
            // comma. A column added after it needs a comma at the end of this line, while one
            // added before it needs its own trailing comma like the lines above.
            builder.Append("            True AS _from0\r\n");
            // The source is the store-side entity set V_Liquidaciones in
            // SolrelorModelStoreContainer. If the store view or container is renamed, this text
            // must change with it, or the view fails to resolve when the mapping is loaded.
            builder.Append("        FROM SolrelorModelStoreContainer.V_Liquidaciones AS T\r\n");
            // Closes the inner query and names it T1, the prefix every constructor argument reads
            // from. Renaming T1 means changing each T1.[...] reference in the outer list as well,
            // including the ones split across two pieces.
            builder.Append("    ) AS T1");
            // The key joins a container name and a set name with a dot, Entities and
            // V_Liquidaciones, and must name the entity set this view text belongs to. ToString is
            // called once, after every piece has been appended, so the returned value holds the
            // full query text.
            return new KeyValuePair<string,string>("Entities.V_Liquidaciones", builder.ToString());
        }
    }
}
