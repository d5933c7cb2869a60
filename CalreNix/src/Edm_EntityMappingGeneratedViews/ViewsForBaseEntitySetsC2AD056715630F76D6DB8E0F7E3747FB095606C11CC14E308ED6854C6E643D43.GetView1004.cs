/*
 * Builds the Entity SQL text of one mapping view and returns it paired with the name of the store
 * entity set it serves. GetView1004 adds the query to a StringBuilder in fixed-size slices, so the
 * text only makes sense once all the slices are joined. An inner SELECT reads every row of
 * Entities.FacturasCompras and renames each property to an alias. An outer SELECT VALUE then
 * passes those aliases, in order, into the constructor of the store type
 * SolrelorModel.Store.FacturasCompra. The method keeps no state and uses no fields, so every call
 * builds a fresh, identical string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Represents a mapping between set of client types and a database schema.
    /// A client type must be mapped to a table before it can be materialized as an
    /// EntityObject, or used to query the database.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets a mapping between a set of client types and a database schema.
        /// A client type must be mapped to a table before it can be materialized as an
        /// EntityObject, or used to query the database.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1004()
        {
            // The initial capacity only sizes the buffer up front. If the appended text is longer,
            // StringBuilder grows on its own, so this number never needs to change when the query
            // changes.
            System.Text.StringBuilder cs = new System.Text.StringBuilder(12714);
            // The text after -- is an Entity SQL comment that runs to the end of the line, which
            // is why the \r\n right after it matters. Without it, the start of the constructor
            // would become comment text and the query would break. The bracketed, dotted name is
            // the store type being built, one instance per row of the inner query.
            cs.Append("\r\n    SELECT VALUE -- Constructing FacturasCompra\r\n        [SolrelorModel.Store.");
            // Slices are cut at a fixed width, not at token boundaries, so a name such as
            // [FacturasCompra.Fecha_hora] is split across this line and the next. Edit the joined
            // text and then re-slice it, rather than changing a single slice on its own.
            cs.Append("FacturasCompra](T1.FacturasCompra_Serie, T1.FacturasCompra_Numero, T1.[FacturasC");
            cs.Append("ompra.Fecha_hora], T1.[FacturasCompra.Fecha_hora_real], T1.[FacturasCompra.Fecha");
            // Arguments bind to the store type's properties by position, not by name. For example,
            // FacturasCompra_Serie goes to the first property, FacturasCompra_Numero to the second
            // and [FacturasCompra.Fecha_hora] to the third. Reordering this list would put values
            // in the wrong properties, and leaving an argument out would break the match with the
            // constructor's argument count.
            cs.Append("_recepcion], T1.[FacturasCompra.Codigo_persona], T1.FacturasCompra_Divisa, T1.[F");
            cs.Append("acturasCompra.Forma_pago], T1.[FacturasCompra.Forma_envio], T1.[FacturasCompra.D");
            cs.Append("ia_pago1], T1.[FacturasCompra.Dia_pago2], T1.[FacturasCompra.Dia_pago3], T1.[Fac");
            cs.Append("turasCompra.Codigo_direccion_fiscal], T1.[FacturasCompra.Codigo_direccion_envio]");
            cs.Append(", T1.[FacturasCompra.Codigo_transportista], T1.FacturasCompra_Representante1, T1");
            cs.Append(".FacturasCompra_Representante2, T1.[FacturasCompra.Dto_pp], T1.[FacturasCompra.D");
            cs.Append("to_esp], T1.[FacturasCompra.Su_referencia], T1.[FacturasCompra.Notas_internas], ");
            // Aliases come in two forms. Those with a dot, such as [FacturasCompra.Notas_factura],
            // must be bracketed because a bare dot would be read as member access. Underscore
            // aliases, such as FacturasCompra_Bloqueo, need no brackets. Each reference here must
            // spell its alias exactly as the inner SELECT defines it.
            cs.Append("T1.[FacturasCompra.Notas_factura], T1.FacturasCompra_Bloqueo, T1.[FacturasCompra");
            cs.Append(".Desc_direccion], T1.[FacturasCompra.Via_publica], T1.FacturasCompra_Direccion, ");
            cs.Append("T1.[FacturasCompra.Numero_portal], T1.FacturasCompra_Piso, T1.FacturasCompra_Pue");
            cs.Append("rta, T1.FacturasCompra_Municipio, T1.[FacturasCompra.Codigo_postal], T1.Facturas");
            cs.Append("Compra_Comarca, T1.FacturasCompra_Provincia, T1.FacturasCompra_Pais, T1.[Factura");
            cs.Append("sCompra.Desc_forma_pago], T1.[FacturasCompra.Desc_divisa], T1.[FacturasCompra.De");
            cs.Append("cimales_precio], T1.[FacturasCompra.Desc_forma_envio], T1.FacturasCompra_Matricu");
            cs.Append("la, T1.[FacturasCompra.Nombre_cliente], T1.[FacturasCompra.Nombre_transportista]");
            cs.Append(", T1.[FacturasCompra.Nombre_representante1], T1.[FacturasCompra.Nombre_represent");
            cs.Append("ante2], T1.FacturasCompra_ViaEmpresa, T1.FacturasCompra_DescEmpresa, T1.Facturas");
            cs.Append("Compra_DireccionEmpresa, T1.FacturasCompra_NumeroEmpresa, T1.FacturasCompra_Puer");
            cs.Append("taEmpresa, T1.FacturasCompra_CodigoMunEmpresa, T1.FacturasCompra_MunicipioEmpres");
            cs.Append("a, T1.FacturasCompra_CPEmpresa, T1.FacturasCompra_CodigoComEmpresa, T1.FacturasC");
            cs.Append("ompra_ComarcaEmpresa, T1.FacturasCompra_CodigoProvEmpresa, T1.FacturasCompra_Pro");
            cs.Append("vinciaEmpresa, T1.FacturasCompra_CodigoPaisEmpresa, T1.FacturasCompra_PaisEmpres");
            // Total_factura and the Importe_ amounts are passed through unchanged. The view does
            // no arithmetic, so each total is whatever the conceptual row already holds.
            cs.Append("a, T1.[FacturasCompra.Total_factura], T1.FacturasCompra_Cantidad, T1.[FacturasCo");
            cs.Append("mpra.Precio_medio], T1.[FacturasCompra.Numero_lineas], T1.[FacturasCompra.Import");
            cs.Append("e_bruto], T1.[FacturasCompra.Importe_dto1], T1.[FacturasCompra.Importe_dto2], T1");
            cs.Append(".[FacturasCompra.Importe_comision1], T1.[FacturasCompra.Importe_comision2], T1.[");
            cs.Append("FacturasCompra.Importe_base], T1.[FacturasCompra.Importe_iva], T1.[FacturasCompr");
            cs.Append("a.Importe_recargo], T1.[FacturasCompra.Importe_irpf], T1.[FacturasCompra.Importe");
            cs.Append("_base_irpf], T1.[FacturasCompra.Fk_centro], T1.[FacturasCompra.Desc_centro], T1.");
            cs.Append("[FacturasCompra.Decimales_importes], T1.[FacturasCompra.Decimales_total_doc], T1");
            cs.Append(".[FacturasCompra.Tipo_factura], T1.[FacturasCompra.Serie_fac_proveedor], T1.[Fac");
            cs.Append("turasCompra.Numero_fac_proveedor], T1.[FacturasCompra.Dev_serie], T1.[FacturasCo");
            cs.Append("mpra.Dev_numero], T1.[FacturasCompra.Fk_buzon_documentos], T1.[FacturasCompra.De");
            cs.Append("v_descripcion], T1.[FacturasCompra.Dev_fecha], T1.[FacturasCompra.Fecha_integrac");
            cs.Append("ion], T1.FacturasCompra_Id, T1.[FacturasCompra.Regimen_ss], T1.FacturasCompra_Id");
            cs.Append("entificacion, T1.FacturasCompra_Estado, T1.[FacturasCompra.Fecha_operacion], T1.");
            cs.Append("[FacturasCompra.Fecha_ultimo_envio], T1.[FacturasCompra.Justificante_SII], T1.[F");
            cs.Append("acturasCompra.Estado_SII], T1.[FacturasCompra.Desc_estado_SII], T1.[FacturasComp");
            cs.Append("ra.Mencion_factura], T1.[FacturasCompra.Desc_mencion_factura], T1.[FacturasCompr");
            cs.Append("a.Iva_criterio_caja], T1.[FacturasCompra.Numero_autofactura_persona], T1.[Factur");
            cs.Append("asCompra.Persona_contacto], T1.[FacturasCompra.No_mostrar_lotes], T1.[FacturasCo");
            cs.Append("mpra.No_mostrar_vencimientos], T1.[FacturasCompra.Mostrar_grado_documentos], T1.");
            // [FacturasCompra.Mostrar_añada_documentos] keeps its non-ASCII letter. A .NET string
            // holds it as written, so the parser receives the ñ as is, and the inner alias must
            // use the same spelling.
            cs.Append("[FacturasCompra.Mostrar_añada_documentos], T1.[FacturasCompra.Total_cobrar_pagar");
            cs.Append("], T1.[FacturasCompra.Usuario_creacion], T1.[FacturasCompra.Usuario_modificacion");
            cs.Append("], T1.FacturasCompra_Cae, T1.[FacturasCompra.Fecha_creacion], T1.FacturasCompra_");
            cs.Append("Observaciones, T1.[FacturasCompra.Observaciones_internas], T1.[FacturasCompra.Fe");
            cs.Append("cha_modificacion], T1.[FacturasCompra.Idioma_reportes], T1.[FacturasCompra.Numer");
            cs.Append("o_EMCS], T1.[FacturasCompra.Numero_remesa], T1.[FacturasCompra.Fk_seccion], T1.[");
            cs.Append("FacturasCompra.Desc_seccion], T1.[FacturasCompra.Fk_campanya], T1.[FacturasCompr");
            cs.Append("a.Desc_campaña], T1.[FacturasCompra.Fk_empresa], T1.[FacturasCompra.Id_filtro], ");
            cs.Append("T1.[FacturasCompra.Persona_telefono1], T1.[FacturasCompra.Persona_email1], T1.[F");
            cs.Append("acturasCompra.Recoger_banco_cliente], T1.[FacturasCompra.Recoger_banco_empresa],");
            // The closing parenthesis ends the constructor call, and FROM opens a subquery that is
            // aliased T1 further down. Every T1.name above resolves against the column aliases
            // that this subquery declares.
            cs.Append(" T1.[FacturasCompra.Serie_numero_factura_sii])\r\n    FROM (\r\n        SELECT \r\n   ");
            // The inner SELECT maps one conceptual property to one alias per line, in the same
            // order as the outer argument list. To trace one value: the Serie property of a
            // FacturasCompras entity becomes FacturasCompra_Serie here, and
            // T1.FacturasCompra_Serie above passes it as the first constructor argument.
            cs.Append("         T.Serie AS FacturasCompra_Serie, \r\n            T.Numero AS FacturasComp");
            // The \r\n breaks and leading spaces inside the query are layout only. Entity SQL
            // ignores them everywhere except inside the comment on the first query line, so they
            // can change here without changing what the view returns.
            cs.Append("ra_Numero, \r\n            T.Fecha_hora AS [FacturasCompra.Fecha_hora], \r\n        ");
            cs.Append("    T.Fecha_hora_real AS [FacturasCompra.Fecha_hora_real], \r\n            T.Fecha");
            cs.Append("_recepcion AS [FacturasCompra.Fecha_recepcion], \r\n            T.Codigo_persona A");
            cs.Append("S [FacturasCompra.Codigo_persona], \r\n            T.Divisa AS FacturasCompra_Divi");
            cs.Append("sa, \r\n            T.Forma_pago AS [FacturasCompra.Forma_pago], \r\n            T.F");
            cs.Append("orma_envio AS [FacturasCompra.Forma_envio], \r\n            T.Dia_pago1 AS [Factur");
            cs.Append("asCompra.Dia_pago1], \r\n            T.Dia_pago2 AS [FacturasCompra.Dia_pago2], \r\n");
            cs.Append("            T.Dia_pago3 AS [FacturasCompra.Dia_pago3], \r\n            T.Codigo_di");
            cs.Append("reccion_fiscal AS [FacturasCompra.Codigo_direccion_fiscal], \r\n            T.Codi");
            cs.Append("go_direccion_envio AS [FacturasCompra.Codigo_direccion_envio], \r\n            T.C");
            cs.Append("odigo_transportista AS [FacturasCompra.Codigo_transportista], \r\n            T.Re");
            cs.Append("presentante1 AS FacturasCompra_Representante1, \r\n            T.Representante2 AS");
            cs.Append(" FacturasCompra_Representante2, \r\n            T.Dto_pp AS [FacturasCompra.Dto_pp");
            cs.Append("], \r\n            T.Dto_esp AS [FacturasCompra.Dto_esp], \r\n            T.Su_refer");
            cs.Append("encia AS [FacturasCompra.Su_referencia], \r\n            T.Notas_internas AS [Fact");
            cs.Append("urasCompra.Notas_internas], \r\n            T.Notas_factura AS [FacturasCompra.Not");
            cs.Append("as_factura], \r\n            T.Bloqueo AS FacturasCompra_Bloqueo, \r\n            T.");
            cs.Append("Desc_direccion AS [FacturasCompra.Desc_direccion], \r\n            T.Via_publica A");
            cs.Append("S [FacturasCompra.Via_publica], \r\n            T.Direccion AS FacturasCompra_Dire");
            cs.Append("ccion, \r\n            T.Numero_portal AS [FacturasCompra.Numero_portal], \r\n      ");
            cs.Append("      T.Piso AS FacturasCompra_Piso, \r\n            T.Puerta AS FacturasCompra_Pu");
            cs.Append("erta, \r\n            T.Municipio AS FacturasCompra_Municipio, \r\n            T.Cod");
            cs.Append("igo_postal AS [FacturasCompra.Codigo_postal], \r\n            T.Comarca AS Factura");
            cs.Append("sCompra_Comarca, \r\n            T.Provincia AS FacturasCompra_Provincia, \r\n      ");
            cs.Append("      T.Pais AS FacturasCompra_Pais, \r\n            T.Desc_forma_pago AS [Factura");
            cs.Append("sCompra.Desc_forma_pago], \r\n            T.Desc_divisa AS [FacturasCompra.Desc_di");
            cs.Append("visa], \r\n            T.Decimales_precio AS [FacturasCompra.Decimales_precio], \r\n");
            cs.Append("            T.Desc_forma_envio AS [FacturasCompra.Desc_forma_envio], \r\n         ");
            cs.Append("   T.Matricula AS FacturasCompra_Matricula, \r\n            T.Nombre_cliente AS [F");
            cs.Append("acturasCompra.Nombre_cliente], \r\n            T.Nombre_transportista AS [Facturas");
            cs.Append("Compra.Nombre_transportista], \r\n            T.Nombre_representante1 AS [Facturas");
            cs.Append("Compra.Nombre_representante1], \r\n            T.Nombre_representante2 AS [Factura");
            cs.Append("sCompra.Nombre_representante2], \r\n            T.ViaEmpresa AS FacturasCompra_Via");
            cs.Append("Empresa, \r\n            T.DescEmpresa AS FacturasCompra_DescEmpresa, \r\n          ");
            cs.Append("  T.DireccionEmpresa AS FacturasCompra_DireccionEmpresa, \r\n            T.NumeroE");
            cs.Append("mpresa AS FacturasCompra_NumeroEmpresa, \r\n            T.PuertaEmpresa AS Factura");
            cs.Append("sCompra_PuertaEmpresa, \r\n            T.CodigoMunEmpresa AS FacturasCompra_Codigo");
            cs.Append("MunEmpresa, \r\n            T.MunicipioEmpresa AS FacturasCompra_MunicipioEmpresa,");
            cs.Append(" \r\n            T.CPEmpresa AS FacturasCompra_CPEmpresa, \r\n            T.CodigoCo");
            cs.Append("mEmpresa AS FacturasCompra_CodigoComEmpresa, \r\n            T.ComarcaEmpresa AS F");
            cs.Append("acturasCompra_ComarcaEmpresa, \r\n            T.CodigoProvEmpresa AS FacturasCompr");
            cs.Append("a_CodigoProvEmpresa, \r\n            T.ProvinciaEmpresa AS FacturasCompra_Provinci");
            cs.Append("aEmpresa, \r\n            T.CodigoPaisEmpresa AS FacturasCompra_CodigoPaisEmpresa,");
            cs.Append(" \r\n            T.PaisEmpresa AS FacturasCompra_PaisEmpresa, \r\n            T.Tota");
            // Cantidad uses the underscore alias form and Precio_medio uses the bracketed, dotted
            // form. The form a name takes doesn't matter to the query; only the agreement between
            // the inner alias and the outer reference does.
            cs.Append("l_factura AS [FacturasCompra.Total_factura], \r\n            T.Cantidad AS Factura");
            cs.Append("sCompra_Cantidad, \r\n            T.Precio_medio AS [FacturasCompra.Precio_medio],");
            cs.Append(" \r\n            T.Numero_lineas AS [FacturasCompra.Numero_lineas], \r\n            ");
            cs.Append("T.Importe_bruto AS [FacturasCompra.Importe_bruto], \r\n            T.Importe_dto1 ");
            cs.Append("AS [FacturasCompra.Importe_dto1], \r\n            T.Importe_dto2 AS [FacturasCompr");
            cs.Append("a.Importe_dto2], \r\n            T.Importe_comision1 AS [FacturasCompra.Importe_co");
            cs.Append("mision1], \r\n            T.Importe_comision2 AS [FacturasCompra.Importe_comision2");
            cs.Append("], \r\n            T.Importe_base AS [FacturasCompra.Importe_base], \r\n            ");
            cs.Append("T.Importe_iva AS [FacturasCompra.Importe_iva], \r\n            T.Importe_recargo A");
            cs.Append("S [FacturasCompra.Importe_recargo], \r\n            T.Importe_irpf AS [FacturasCom");
            cs.Append("pra.Importe_irpf], \r\n            T.Importe_base_irpf AS [FacturasCompra.Importe_");
            cs.Append("base_irpf], \r\n            T.Fk_centro AS [FacturasCompra.Fk_centro], \r\n         ");
            cs.Append("   T.Desc_centro AS [FacturasCompra.Desc_centro], \r\n            T.Decimales_impo");
            cs.Append("rtes AS [FacturasCompra.Decimales_importes], \r\n            T.Decimales_total_doc");
            cs.Append(" AS [FacturasCompra.Decimales_total_doc], \r\n            T.Tipo_factura AS [Factu");
            cs.Append("rasCompra.Tipo_factura], \r\n            T.Serie_fac_proveedor AS [FacturasCompra.");
            cs.Append("Serie_fac_proveedor], \r\n            T.Numero_fac_proveedor AS [FacturasCompra.Nu");
            cs.Append("mero_fac_proveedor], \r\n            T.Dev_serie AS [FacturasCompra.Dev_serie], \r\n");
            cs.Append("            T.Dev_numero AS [FacturasCompra.Dev_numero], \r\n            T.Fk_buzo");
            cs.Append("n_documentos AS [FacturasCompra.Fk_buzon_documentos], \r\n            T.Dev_descri");
            cs.Append("pcion AS [FacturasCompra.Dev_descripcion], \r\n            T.Dev_fecha AS [Factura");
            cs.Append("sCompra.Dev_fecha], \r\n            T.Fecha_integracion AS [FacturasCompra.Fecha_i");
            // T.Id is mapped like any other property. Nothing in the view filters or reorders
            // rows, so each entity in the set yields exactly one constructed store row.
            cs.Append("ntegracion], \r\n            T.Id AS FacturasCompra_Id, \r\n            T.Regimen_ss");
            cs.Append(" AS [FacturasCompra.Regimen_ss], \r\n            T.Identificacion AS FacturasCompr");
            cs.Append("a_Identificacion, \r\n            T.Estado AS FacturasCompra_Estado, \r\n           ");
            cs.Append(" T.Fecha_operacion AS [FacturasCompra.Fecha_operacion], \r\n            T.Fecha_ul");
            cs.Append("timo_envio AS [FacturasCompra.Fecha_ultimo_envio], \r\n            T.Justificante_");
            cs.Append("SII AS [FacturasCompra.Justificante_SII], \r\n            T.Estado_SII AS [Factura");
            cs.Append("sCompra.Estado_SII], \r\n            T.Desc_estado_SII AS [FacturasCompra.Desc_est");
            cs.Append("ado_SII], \r\n            T.Mencion_factura AS [FacturasCompra.Mencion_factura], \r");
            cs.Append("\n            T.Desc_mencion_factura AS [FacturasCompra.Desc_mencion_factura], \r\n");
            cs.Append("            T.Iva_criterio_caja AS [FacturasCompra.Iva_criterio_caja], \r\n       ");
            cs.Append("     T.Numero_autofactura_persona AS [FacturasCompra.Numero_autofactura_persona]");
            cs.Append(", \r\n            T.Persona_contacto AS [FacturasCompra.Persona_contacto], \r\n     ");
            cs.Append("       T.No_mostrar_lotes AS [FacturasCompra.No_mostrar_lotes], \r\n            T.");
            cs.Append("No_mostrar_vencimientos AS [FacturasCompra.No_mostrar_vencimientos], \r\n         ");
            cs.Append("   T.Mostrar_grado_documentos AS [FacturasCompra.Mostrar_grado_documentos], \r\n  ");
            // A source name with a non-ASCII letter, such as Mostrar_añada_documentos, is
            // bracketed on the T side as well as in the alias. This way the identifier reaches the
            // parser as one quoted name.
            cs.Append("          T.[Mostrar_añada_documentos] AS [FacturasCompra.Mostrar_añada_document");
            cs.Append("os], \r\n            T.Total_cobrar_pagar AS [FacturasCompra.Total_cobrar_pagar], ");
            cs.Append("\r\n            T.Usuario_creacion AS [FacturasCompra.Usuario_creacion], \r\n       ");
            cs.Append("     T.Usuario_modificacion AS [FacturasCompra.Usuario_modificacion], \r\n        ");
            cs.Append("    T.Cae AS FacturasCompra_Cae, \r\n            T.Fecha_creacion AS [FacturasComp");
            cs.Append("ra.Fecha_creacion], \r\n            T.Observaciones AS FacturasCompra_Observacione");
            cs.Append("s, \r\n            T.Observaciones_internas AS [FacturasCompra.Observaciones_inter");
            cs.Append("nas], \r\n            T.Fecha_modificacion AS [FacturasCompra.Fecha_modificacion],");
            cs.Append(" \r\n            T.Idioma_reportes AS [FacturasCompra.Idioma_reportes], \r\n        ");
            cs.Append("    T.Numero_EMCS AS [FacturasCompra.Numero_EMCS], \r\n            T.Numero_remesa");
            cs.Append(" AS [FacturasCompra.Numero_remesa], \r\n            T.Fk_seccion AS [FacturasCompr");
            cs.Append("a.Fk_seccion], \r\n            T.Desc_seccion AS [FacturasCompra.Desc_seccion], \r\n");
            cs.Append("            T.Fk_campanya AS [FacturasCompra.Fk_campanya], \r\n            T.[Desc");
            // Desc_campaña is bracketed the same way. The key property Fk_campanya is spelled with
            // ny while the description keeps ñ, so the two spellings are not interchangeable.
            cs.Append("_campaña] AS [FacturasCompra.Desc_campaña], \r\n            T.Fk_empresa AS [Factu");
            cs.Append("rasCompra.Fk_empresa], \r\n            T.Id_filtro AS [FacturasCompra.Id_filtro], ");
            cs.Append("\r\n            T.Persona_telefono1 AS [FacturasCompra.Persona_telefono1], \r\n     ");
            cs.Append("       T.Persona_email1 AS [FacturasCompra.Persona_email1], \r\n            T.Reco");
            cs.Append("ger_banco_cliente AS [FacturasCompra.Recoger_banco_cliente], \r\n            T.Rec");
            cs.Append("oger_banco_empresa AS [FacturasCompra.Recoger_banco_empresa], \r\n            T.Se");
            // Serie_numero_factura_sii is the last property the outer constructor uses. Any
            // property added to the store type needs a line here and a matching argument at the
            // same position in the outer list.
            cs.Append("rie_numero_factura_sii AS [FacturasCompra.Serie_numero_factura_sii], \r\n         ");
            // True AS _from0 adds a constant column that the outer constructor never reads. It
            // comes after the last mapped property, so it doesn't shift any argument position.
            // FROM Entities.FacturasCompras names the source as container.set, and with no WHERE
            // clause every row of that set flows through the view.
            cs.Append("   True AS _from0\r\n        FROM Entities.FacturasCompras AS T\r\n    ) AS T1");
            // The key must be the exact store entity set name, container-qualified as
            // SolrelorModelStoreContainer.FacturasCompra. The container looks views up by this
            // string. A key that doesn't match means this view is never used for that set, even if
            // the text is valid.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasCompra", cs.ToString());
        }
    }
}
