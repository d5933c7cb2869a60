/*
 * Supplies the Entity Framework mapping view for the store entity set FacturasCompra. The view is
 * an Entity SQL query that rebuilds each store row from the conceptual entity set
 * Entities.FacturasCompras. GetView986 assembles the query text piece by piece in a StringBuilder
 * and returns it paired with the name of the store set it describes. The query has two layers. An
 * inner SELECT reads each listed property of every conceptual entity T and gives it a flat alias,
 * and an outer SELECT VALUE passes those aliases to the store type constructor. There is no filter
 * or join, so each entity in the set yields one store row carrying the same values.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Each call builds the same query text from scratch in a new builder and returns it as a
        /// pair. The key is the store entity set name and the value is the full Entity SQL string.
        /// The method reads and writes no fields, so calls are independent and may happen in any
        /// order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView986()
        {
            // The number passed here is only the builder's starting capacity. If the appended text
            // is longer, the builder grows on its own, so the returned string does not depend on
            // this value.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(12714);
            // The text after "--" is an Entity SQL comment that runs to the end of its line. The
            // "\r\n" that follows it is therefore required. Without it, the
            // "[SolrelorModel.Store." constructor name on the next line would be swallowed by the
            // comment and the query would no longer parse.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturasCompra\r\n        [SolrelorModel.Store.");
            // Chunk boundaries fall mid-identifier (here "FacturasC" + "ompra.Fecha_hora]"), and
            // only the joined text matters. When editing, keep the concatenation identical rather
            // than the pieces. A stray space or lost character at a boundary changes an identifier
            // and breaks the query.
            builder.Append("FacturasCompra](T1.FacturasCompra_Serie, T1.FacturasCompra_Numero, T1.[FacturasC");
            builder.Append("ompra.Fecha_hora], T1.[FacturasCompra.Fecha_hora_real], T1.[FacturasCompra.Fecha");
            builder.Append("_recepcion], T1.[FacturasCompra.Codigo_persona], T1.FacturasCompra_Divisa, T1.[F");
            builder.Append("acturasCompra.Forma_pago], T1.[FacturasCompra.Forma_envio], T1.[FacturasCompra.D");
            builder.Append("ia_pago1], T1.[FacturasCompra.Dia_pago2], T1.[FacturasCompra.Dia_pago3], T1.[Fac");
            builder.Append("turasCompra.Codigo_direccion_fiscal], T1.[FacturasCompra.Codigo_direccion_envio]");
            builder.Append(", T1.[FacturasCompra.Codigo_transportista], T1.FacturasCompra_Representante1, T1");
            builder.Append(".FacturasCompra_Representante2, T1.[FacturasCompra.Dto_pp], T1.[FacturasCompra.D");
            builder.Append("to_esp], T1.[FacturasCompra.Su_referencia], T1.[FacturasCompra.Notas_internas], ");
            builder.Append("T1.[FacturasCompra.Notas_factura], T1.FacturasCompra_Bloqueo, T1.[FacturasCompra");
            builder.Append(".Desc_direccion], T1.[FacturasCompra.Via_publica], T1.FacturasCompra_Direccion, ");
            builder.Append("T1.[FacturasCompra.Numero_portal], T1.FacturasCompra_Piso, T1.FacturasCompra_Pue");
            builder.Append("rta, T1.FacturasCompra_Municipio, T1.[FacturasCompra.Codigo_postal], T1.Facturas");
            builder.Append("Compra_Comarca, T1.FacturasCompra_Provincia, T1.FacturasCompra_Pais, T1.[Factura");
            // Two alias styles appear in this list. An alias containing a dot, such as
            // [FacturasCompra.Desc_divisa], must be bracketed so that
            // T1.[FacturasCompra.Desc_divisa] is read as one column name rather than member access
            // on something called FacturasCompra. Underscore aliases such as FacturasCompra_Pais
            // need no brackets.
            builder.Append("sCompra.Desc_forma_pago], T1.[FacturasCompra.Desc_divisa], T1.[FacturasCompra.De");
            builder.Append("cimales_precio], T1.[FacturasCompra.Desc_forma_envio], T1.FacturasCompra_Matricu");
            builder.Append("la, T1.[FacturasCompra.Nombre_cliente], T1.[FacturasCompra.Nombre_transportista]");
            builder.Append(", T1.[FacturasCompra.Nombre_representante1], T1.[FacturasCompra.Nombre_represent");
            builder.Append("ante2], T1.FacturasCompra_ViaEmpresa, T1.FacturasCompra_DescEmpresa, T1.Facturas");
            builder.Append("Compra_DireccionEmpresa, T1.FacturasCompra_NumeroEmpresa, T1.FacturasCompra_Puer");
            builder.Append("taEmpresa, T1.FacturasCompra_CodigoMunEmpresa, T1.FacturasCompra_MunicipioEmpres");
            builder.Append("a, T1.FacturasCompra_CPEmpresa, T1.FacturasCompra_CodigoComEmpresa, T1.FacturasC");
            builder.Append("ompra_ComarcaEmpresa, T1.FacturasCompra_CodigoProvEmpresa, T1.FacturasCompra_Pro");
            builder.Append("vinciaEmpresa, T1.FacturasCompra_CodigoPaisEmpresa, T1.FacturasCompra_PaisEmpres");
            builder.Append("a, T1.[FacturasCompra.Total_factura], T1.FacturasCompra_Cantidad, T1.[FacturasCo");
            builder.Append("mpra.Precio_medio], T1.[FacturasCompra.Numero_lineas], T1.[FacturasCompra.Import");
            builder.Append("e_bruto], T1.[FacturasCompra.Importe_dto1], T1.[FacturasCompra.Importe_dto2], T1");
            builder.Append(".[FacturasCompra.Importe_comision1], T1.[FacturasCompra.Importe_comision2], T1.[");
            builder.Append("FacturasCompra.Importe_base], T1.[FacturasCompra.Importe_iva], T1.[FacturasCompr");
            builder.Append("a.Importe_recargo], T1.[FacturasCompra.Importe_irpf], T1.[FacturasCompra.Importe");
            builder.Append("_base_irpf], T1.[FacturasCompra.Fk_centro], T1.[FacturasCompra.Desc_centro], T1.");
            builder.Append("[FacturasCompra.Decimales_importes], T1.[FacturasCompra.Decimales_total_doc], T1");
            builder.Append(".[FacturasCompra.Tipo_factura], T1.[FacturasCompra.Serie_fac_proveedor], T1.[Fac");
            builder.Append("turasCompra.Numero_fac_proveedor], T1.[FacturasCompra.Dev_serie], T1.[FacturasCo");
            builder.Append("mpra.Dev_numero], T1.[FacturasCompra.Fk_buzon_documentos], T1.[FacturasCompra.De");
            builder.Append("v_descripcion], T1.[FacturasCompra.Dev_fecha], T1.[FacturasCompra.Fecha_integrac");
            // Dotted and underscore aliases are mixed freely throughout; FacturasCompra_Id and
            // [FacturasCompra.Regimen_ss] sit side by side here. Each reference in this outer list
            // must be spelled exactly as its matching alias in the inner SELECT, including the
            // choice of dot or underscore.
            builder.Append("ion], T1.FacturasCompra_Id, T1.[FacturasCompra.Regimen_ss], T1.FacturasCompra_Id");
            builder.Append("entificacion, T1.FacturasCompra_Estado, T1.[FacturasCompra.Fecha_operacion], T1.");
            builder.Append("[FacturasCompra.Fecha_ultimo_envio], T1.[FacturasCompra.Justificante_SII], T1.[F");
            builder.Append("acturasCompra.Estado_SII], T1.[FacturasCompra.Desc_estado_SII], T1.[FacturasComp");
            builder.Append("ra.Mencion_factura], T1.[FacturasCompra.Desc_mencion_factura], T1.[FacturasCompr");
            builder.Append("a.Iva_criterio_caja], T1.[FacturasCompra.Numero_autofactura_persona], T1.[Factur");
            builder.Append("asCompra.Persona_contacto], T1.[FacturasCompra.No_mostrar_lotes], T1.[FacturasCo");
            builder.Append("mpra.No_mostrar_vencimientos], T1.[FacturasCompra.Mostrar_grado_documentos], T1.");
            builder.Append("[FacturasCompra.Mostrar_añada_documentos], T1.[FacturasCompra.Total_cobrar_pagar");
            builder.Append("], T1.[FacturasCompra.Usuario_creacion], T1.[FacturasCompra.Usuario_modificacion");
            builder.Append("], T1.FacturasCompra_Cae, T1.[FacturasCompra.Fecha_creacion], T1.FacturasCompra_");
            builder.Append("Observaciones, T1.[FacturasCompra.Observaciones_internas], T1.[FacturasCompra.Fe");
            builder.Append("cha_modificacion], T1.[FacturasCompra.Idioma_reportes], T1.[FacturasCompra.Numer");
            builder.Append("o_EMCS], T1.[FacturasCompra.Numero_remesa], T1.[FacturasCompra.Fk_seccion], T1.[");
            builder.Append("FacturasCompra.Desc_seccion], T1.[FacturasCompra.Fk_campanya], T1.[FacturasCompr");
            // The same applies to [FacturasCompra.Desc_campaña]. By contrast,
            // [FacturasCompra.Fk_campanya] is spelled with "ny", and each spelling must be kept
            // exactly as written.
            builder.Append("a.Desc_campaña], T1.[FacturasCompra.Fk_empresa], T1.[FacturasCompra.Id_filtro], ");
            builder.Append("T1.[FacturasCompra.Persona_telefono1], T1.[FacturasCompra.Persona_email1], T1.[F");
            builder.Append("acturasCompra.Recoger_banco_cliente], T1.[FacturasCompra.Recoger_banco_empresa],");
            builder.Append(" T1.[FacturasCompra.Serie_numero_factura_sii])\r\n    FROM (\r\n        SELECT \r\n   ");
            // Each line of the inner projection has the form T.Property AS alias. For example,
            // T.Serie AS FacturasCompra_Serie produces the column that the outer list reads first
            // as T1.FacturasCompra_Serie. Removing an alias here without removing its outer
            // reference leaves that reference unresolved.
            builder.Append("         T.Serie AS FacturasCompra_Serie, \r\n            T.Numero AS FacturasComp");
            builder.Append("ra_Numero, \r\n            T.Fecha_hora AS [FacturasCompra.Fecha_hora], \r\n        ");
            builder.Append("    T.Fecha_hora_real AS [FacturasCompra.Fecha_hora_real], \r\n            T.Fecha");
            builder.Append("_recepcion AS [FacturasCompra.Fecha_recepcion], \r\n            T.Codigo_persona A");
            builder.Append("S [FacturasCompra.Codigo_persona], \r\n            T.Divisa AS FacturasCompra_Divi");
            builder.Append("sa, \r\n            T.Forma_pago AS [FacturasCompra.Forma_pago], \r\n            T.F");
            builder.Append("orma_envio AS [FacturasCompra.Forma_envio], \r\n            T.Dia_pago1 AS [Factur");
            builder.Append("asCompra.Dia_pago1], \r\n            T.Dia_pago2 AS [FacturasCompra.Dia_pago2], \r\n");
            builder.Append("            T.Dia_pago3 AS [FacturasCompra.Dia_pago3], \r\n            T.Codigo_di");
            builder.Append("reccion_fiscal AS [FacturasCompra.Codigo_direccion_fiscal], \r\n            T.Codi");
            builder.Append("go_direccion_envio AS [FacturasCompra.Codigo_direccion_envio], \r\n            T.C");
            builder.Append("odigo_transportista AS [FacturasCompra.Codigo_transportista], \r\n            T.Re");
            builder.Append("presentante1 AS FacturasCompra_Representante1, \r\n            T.Representante2 AS");
            // Adding or removing a column takes two coordinated edits. One is the T.Property AS
            // alias line in this inner list. The other is the matching T1 reference in the
            // constructor list, placed at the position the store type's property order requires.
            builder.Append(" FacturasCompra_Representante2, \r\n            T.Dto_pp AS [FacturasCompra.Dto_pp");
            builder.Append("], \r\n            T.Dto_esp AS [FacturasCompra.Dto_esp], \r\n            T.Su_refer");
            builder.Append("encia AS [FacturasCompra.Su_referencia], \r\n            T.Notas_internas AS [Fact");
            builder.Append("urasCompra.Notas_internas], \r\n            T.Notas_factura AS [FacturasCompra.Not");
            builder.Append("as_factura], \r\n            T.Bloqueo AS FacturasCompra_Bloqueo, \r\n            T.");
            builder.Append("Desc_direccion AS [FacturasCompra.Desc_direccion], \r\n            T.Via_publica A");
            builder.Append("S [FacturasCompra.Via_publica], \r\n            T.Direccion AS FacturasCompra_Dire");
            builder.Append("ccion, \r\n            T.Numero_portal AS [FacturasCompra.Numero_portal], \r\n      ");
            builder.Append("      T.Piso AS FacturasCompra_Piso, \r\n            T.Puerta AS FacturasCompra_Pu");
            builder.Append("erta, \r\n            T.Municipio AS FacturasCompra_Municipio, \r\n            T.Cod");
            builder.Append("igo_postal AS [FacturasCompra.Codigo_postal], \r\n            T.Comarca AS Factura");
            builder.Append("sCompra_Comarca, \r\n            T.Provincia AS FacturasCompra_Provincia, \r\n      ");
            builder.Append("      T.Pais AS FacturasCompra_Pais, \r\n            T.Desc_forma_pago AS [Factura");
            builder.Append("sCompra.Desc_forma_pago], \r\n            T.Desc_divisa AS [FacturasCompra.Desc_di");
            builder.Append("visa], \r\n            T.Decimales_precio AS [FacturasCompra.Decimales_precio], \r\n");
            builder.Append("            T.Desc_forma_envio AS [FacturasCompra.Desc_forma_envio], \r\n         ");
            builder.Append("   T.Matricula AS FacturasCompra_Matricula, \r\n            T.Nombre_cliente AS [F");
            builder.Append("acturasCompra.Nombre_cliente], \r\n            T.Nombre_transportista AS [Facturas");
            builder.Append("Compra.Nombre_transportista], \r\n            T.Nombre_representante1 AS [Facturas");
            builder.Append("Compra.Nombre_representante1], \r\n            T.Nombre_representante2 AS [Factura");
            builder.Append("sCompra.Nombre_representante2], \r\n            T.ViaEmpresa AS FacturasCompra_Via");
            builder.Append("Empresa, \r\n            T.DescEmpresa AS FacturasCompra_DescEmpresa, \r\n          ");
            builder.Append("  T.DireccionEmpresa AS FacturasCompra_DireccionEmpresa, \r\n            T.NumeroE");
            builder.Append("mpresa AS FacturasCompra_NumeroEmpresa, \r\n            T.PuertaEmpresa AS Factura");
            builder.Append("sCompra_PuertaEmpresa, \r\n            T.CodigoMunEmpresa AS FacturasCompra_Codigo");
            builder.Append("MunEmpresa, \r\n            T.MunicipioEmpresa AS FacturasCompra_MunicipioEmpresa,");
            builder.Append(" \r\n            T.CPEmpresa AS FacturasCompra_CPEmpresa, \r\n            T.CodigoCo");
            builder.Append("mEmpresa AS FacturasCompra_CodigoComEmpresa, \r\n            T.ComarcaEmpresa AS F");
            builder.Append("acturasCompra_ComarcaEmpresa, \r\n            T.CodigoProvEmpresa AS FacturasCompr");
            builder.Append("a_CodigoProvEmpresa, \r\n            T.ProvinciaEmpresa AS FacturasCompra_Provinci");
            builder.Append("aEmpresa, \r\n            T.CodigoPaisEmpresa AS FacturasCompra_CodigoPaisEmpresa,");
            builder.Append(" \r\n            T.PaisEmpresa AS FacturasCompra_PaisEmpresa, \r\n            T.Tota");
            builder.Append("l_factura AS [FacturasCompra.Total_factura], \r\n            T.Cantidad AS Factura");
            builder.Append("sCompra_Cantidad, \r\n            T.Precio_medio AS [FacturasCompra.Precio_medio],");
            // Numero_lineas and the Importe_* amounts are copied straight across under new names.
            // The query applies no arithmetic, rounding or conversion to any value.
            builder.Append(" \r\n            T.Numero_lineas AS [FacturasCompra.Numero_lineas], \r\n            ");
            builder.Append("T.Importe_bruto AS [FacturasCompra.Importe_bruto], \r\n            T.Importe_dto1 ");
            builder.Append("AS [FacturasCompra.Importe_dto1], \r\n            T.Importe_dto2 AS [FacturasCompr");
            builder.Append("a.Importe_dto2], \r\n            T.Importe_comision1 AS [FacturasCompra.Importe_co");
            builder.Append("mision1], \r\n            T.Importe_comision2 AS [FacturasCompra.Importe_comision2");
            builder.Append("], \r\n            T.Importe_base AS [FacturasCompra.Importe_base], \r\n            ");
            builder.Append("T.Importe_iva AS [FacturasCompra.Importe_iva], \r\n            T.Importe_recargo A");
            builder.Append("S [FacturasCompra.Importe_recargo], \r\n            T.Importe_irpf AS [FacturasCom");
            builder.Append("pra.Importe_irpf], \r\n            T.Importe_base_irpf AS [FacturasCompra.Importe_");
            builder.Append("base_irpf], \r\n            T.Fk_centro AS [FacturasCompra.Fk_centro], \r\n         ");
            builder.Append("   T.Desc_centro AS [FacturasCompra.Desc_centro], \r\n            T.Decimales_impo");
            builder.Append("rtes AS [FacturasCompra.Decimales_importes], \r\n            T.Decimales_total_doc");
            builder.Append(" AS [FacturasCompra.Decimales_total_doc], \r\n            T.Tipo_factura AS [Factu");
            builder.Append("rasCompra.Tipo_factura], \r\n            T.Serie_fac_proveedor AS [FacturasCompra.");
            builder.Append("Serie_fac_proveedor], \r\n            T.Numero_fac_proveedor AS [FacturasCompra.Nu");
            builder.Append("mero_fac_proveedor], \r\n            T.Dev_serie AS [FacturasCompra.Dev_serie], \r\n");
            builder.Append("            T.Dev_numero AS [FacturasCompra.Dev_numero], \r\n            T.Fk_buzo");
            builder.Append("n_documentos AS [FacturasCompra.Fk_buzon_documentos], \r\n            T.Dev_descri");
            builder.Append("pcion AS [FacturasCompra.Dev_descripcion], \r\n            T.Dev_fecha AS [Factura");
            builder.Append("sCompra.Dev_fecha], \r\n            T.Fecha_integracion AS [FacturasCompra.Fecha_i");
            // The source names on the left of AS are conceptual property names of the entity type
            // behind Entities.FacturasCompras. Renaming a property there requires changing its
            // T.Property reference here while keeping the alias the same.
            builder.Append("ntegracion], \r\n            T.Id AS FacturasCompra_Id, \r\n            T.Regimen_ss");
            builder.Append(" AS [FacturasCompra.Regimen_ss], \r\n            T.Identificacion AS FacturasCompr");
            builder.Append("a_Identificacion, \r\n            T.Estado AS FacturasCompra_Estado, \r\n           ");
            builder.Append(" T.Fecha_operacion AS [FacturasCompra.Fecha_operacion], \r\n            T.Fecha_ul");
            builder.Append("timo_envio AS [FacturasCompra.Fecha_ultimo_envio], \r\n            T.Justificante_");
            builder.Append("SII AS [FacturasCompra.Justificante_SII], \r\n            T.Estado_SII AS [Factura");
            builder.Append("sCompra.Estado_SII], \r\n            T.Desc_estado_SII AS [FacturasCompra.Desc_est");
            builder.Append("ado_SII], \r\n            T.Mencion_factura AS [FacturasCompra.Mencion_factura], \r");
            builder.Append("\n            T.Desc_mencion_factura AS [FacturasCompra.Desc_mencion_factura], \r\n");
            builder.Append("            T.Iva_criterio_caja AS [FacturasCompra.Iva_criterio_caja], \r\n       ");
            builder.Append("     T.Numero_autofactura_persona AS [FacturasCompra.Numero_autofactura_persona]");
            builder.Append(", \r\n            T.Persona_contacto AS [FacturasCompra.Persona_contacto], \r\n     ");
            builder.Append("       T.No_mostrar_lotes AS [FacturasCompra.No_mostrar_lotes], \r\n            T.");
            builder.Append("No_mostrar_vencimientos AS [FacturasCompra.No_mostrar_vencimientos], \r\n         ");
            builder.Append("   T.Mostrar_grado_documentos AS [FacturasCompra.Mostrar_grado_documentos], \r\n  ");
            builder.Append("          T.[Mostrar_añada_documentos] AS [FacturasCompra.Mostrar_añada_document");
            builder.Append("os], \r\n            T.Total_cobrar_pagar AS [FacturasCompra.Total_cobrar_pagar], ");
            builder.Append("\r\n            T.Usuario_creacion AS [FacturasCompra.Usuario_creacion], \r\n       ");
            builder.Append("     T.Usuario_modificacion AS [FacturasCompra.Usuario_modificacion], \r\n        ");
            builder.Append("    T.Cae AS FacturasCompra_Cae, \r\n            T.Fecha_creacion AS [FacturasComp");
            builder.Append("ra.Fecha_creacion], \r\n            T.Observaciones AS FacturasCompra_Observacione");
            builder.Append("s, \r\n            T.Observaciones_internas AS [FacturasCompra.Observaciones_inter");
            builder.Append("nas], \r\n            T.Fecha_modificacion AS [FacturasCompra.Fecha_modificacion],");
            builder.Append(" \r\n            T.Idioma_reportes AS [FacturasCompra.Idioma_reportes], \r\n        ");
            builder.Append("    T.Numero_EMCS AS [FacturasCompra.Numero_EMCS], \r\n            T.Numero_remesa");
            builder.Append(" AS [FacturasCompra.Numero_remesa], \r\n            T.Fk_seccion AS [FacturasCompr");
            builder.Append("a.Fk_seccion], \r\n            T.Desc_seccion AS [FacturasCompra.Desc_seccion], \r\n");
            builder.Append("            T.Fk_campanya AS [FacturasCompra.Fk_campanya], \r\n            T.[Desc");
            builder.Append("_campaña] AS [FacturasCompra.Desc_campaña], \r\n            T.Fk_empresa AS [Factu");
            builder.Append("rasCompra.Fk_empresa], \r\n            T.Id_filtro AS [FacturasCompra.Id_filtro], ");
            builder.Append("\r\n            T.Persona_telefono1 AS [FacturasCompra.Persona_telefono1], \r\n     ");
            builder.Append("       T.Persona_email1 AS [FacturasCompra.Persona_email1], \r\n            T.Reco");
            builder.Append("ger_banco_cliente AS [FacturasCompra.Recoger_banco_cliente], \r\n            T.Rec");
            builder.Append("oger_banco_empresa AS [FacturasCompra.Recoger_banco_empresa], \r\n            T.Se");
            // This is the last aliased property the constructor reads. The comma after it is
            // needed because one more projected column follows before FROM.
            builder.Append("rie_numero_factura_sii AS [FacturasCompra.Serie_numero_factura_sii], \r\n         ");
            // The source is the conceptual set FacturasCompras in the container Entities, aliased
            // T. The subquery closes as T1, and the text ends here with no trailing newline. There
            // is no WHERE clause, so every entity in the set produces one constructed
            // FacturasCompra row.
            builder.Append("   True AS _from0\r\n        FROM Entities.FacturasCompras AS T\r\n    ) AS T1");
            // The returned key pairs the query text with the store entity set named
            // SolrelorModelStoreContainer.FacturasCompra. Renaming either the container or the set
            // requires changing this string to match.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasCompra", builder.ToString());
        }
    }
}
