/*
 * Builds Entity SQL mapping views for an Entity Framework EntityViewContainer. Each private method
 * returns a pair: the key is the full name of an entity set, and the value is a query that fills
 * that set from the other side of the mapping. GetView1111 reads the store table PedidosCompra and
 * constructs conceptual PedidosCompra entities, appending its long query in StringBuilder chunks.
 * GetView1112 and GetView1113 use single literals to map the four-column
 * Expedientes_pliegos_condiciones set from conceptual to store and back. The methods share no
 * fields, so each call builds a new string, and they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews {
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Produces the query view for the conceptual set Entities.PedidosCompras in two layers.
        /// The inner SELECT reads store table T and renames each column to a flat alias. The outer
        /// SELECT VALUE passes those aliases, through T1, to the PedidosCompra type constructor.
        /// Aliases take one of two forms: plain underscore names such as PedidosCompra_Serie, or
        /// bracketed dotted names such as [PedidosCompra.Fecha_hora]. Each outer reference must use
        /// exactly the form its inner alias uses. The result is a plain string, and nothing in this
        /// method checks that it parses.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1111() {
            // 13810 is only the initial character capacity. If the appended text is longer, the
            // builder grows, and if it is shorter, the spare space goes unused, so the returned
            // string is the same either way.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(13810);
            // The text after "--" is an Entity SQL comment that runs to the end of its line. The
            // \r\n that follows it must stay, or the constructor call on the next line would be
            // commented out too. The chunks also split identifiers mid-word, here "Pedido" +
            // "sCompra]", so any edit has to be made against the joined text, not a single chunk.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosCompras\r\n        [SolrelorModel.Pedido");
            // The arguments to the PedidosCompra type constructor are positional and must follow
            // the declared property order of SolrelorModel.PedidosCompra. Adding, removing or
            // swapping one shifts every later value into the wrong property or pairs it with the
            // wrong type.
            builder.Append("sCompra](T1.PedidosCompra_Serie, T1.PedidosCompra_Numero, T1.[PedidosCompra.Fech");
            // Each T1 reference in this argument list must name an alias defined in the inner
            // SELECT below. For example, Codigo_persona is read as
            // T1.[PedidosCompra.Codigo_persona] here and defined later as T.Codigo_persona AS
            // [PedidosCompra.Codigo_persona].
            builder.Append("a_hora], T1.[PedidosCompra.Fecha_hora_real], T1.[PedidosCompra.Codigo_persona], ");
            // Brackets are needed on aliases that contain a dot, such as
            // [PedidosCompra.Forma_pago]. Without them Entity SQL would read the dot as member
            // access on T1. Underscore aliases like PedidosCompra_Divisa are valid identifiers and
            // need no brackets.
            builder.Append("T1.PedidosCompra_Divisa, T1.[PedidosCompra.Forma_pago], T1.[PedidosCompra.Forma_");
            builder.Append("envio], T1.[PedidosCompra.Dia_pago1], T1.[PedidosCompra.Dia_pago2], T1.[PedidosC");
            builder.Append("ompra.Dia_pago3], T1.[PedidosCompra.Codigo_direccion_fiscal], T1.[PedidosCompra.");
            builder.Append("Codigo_direccion_envio], T1.[PedidosCompra.Codigo_transportista], T1.PedidosComp");
            builder.Append("ra_Representante1, T1.PedidosCompra_Representante2, T1.[PedidosCompra.Dto_pp], T");
            builder.Append("1.[PedidosCompra.Dto_esp], T1.[PedidosCompra.Su_referencia], T1.[PedidosCompra.N");
            builder.Append("otas_internas], T1.[PedidosCompra.Notas_factura], T1.PedidosCompra_Bloqueo, T1.[");
            // The Dir_fiscal_* arguments run from desc through pais in one block. Their order
            // here, not the column order of the store table, decides which property each value
            // lands in.
            builder.Append("PedidosCompra.Dir_fiscal_desc], T1.[PedidosCompra.Dir_fiscal_via], T1.[PedidosCo");
            builder.Append("mpra.Dir_fiscal_direccion], T1.[PedidosCompra.Dir_fiscal_numero], T1.[PedidosCom");
            builder.Append("pra.Dir_fiscal_piso], T1.[PedidosCompra.Dir_fiscal_puerta], T1.[PedidosCompra.Di");
            builder.Append("r_fiscal_municipio], T1.[PedidosCompra.Dir_fiscal_cp], T1.[PedidosCompra.Dir_fis");
            builder.Append("cal_comarca], T1.[PedidosCompra.Dir_fiscal_provincia], T1.[PedidosCompra.Dir_fis");
            builder.Append("cal_pais], T1.[PedidosCompra.Desc_forma_pago], T1.[PedidosCompra.Desc_divisa], T");
            builder.Append("1.[PedidosCompra.Desc_forma_envio], T1.PedidosCompra_Matricula, T1.[PedidosCompr");
            builder.Append("a.Nombre_cliente], T1.[PedidosCompra.Nombre_transportista], T1.[PedidosCompra.No");
            builder.Append("mbre_representante1], T1.[PedidosCompra.Nombre_representante2], T1.[PedidosCompr");
            // Like every other argument, Total_factura is copied straight from its column. No
            // value in this projection is computed or converted here, so any arithmetic between
            // amounts happens outside this query.
            builder.Append("a.Total_factura], T1.[PedidosCompra.Identificacion_cliente], T1.[PedidosCompra.D");
            builder.Append("ir_envio_desc], T1.[PedidosCompra.Dir_envio_via], T1.[PedidosCompra.Direccion_en");
            builder.Append("vio], T1.[PedidosCompra.Dir_envio_numero], T1.[PedidosCompra.Dir_envio_piso], T1");
            builder.Append(".[PedidosCompra.Dir_envio_puerta], T1.[PedidosCompra.Dir_envio_cp], T1.[PedidosC");
            builder.Append("ompra.Dir_envio_municipio], T1.[PedidosCompra.Dir_envio_comarca], T1.[PedidosCom");
            builder.Append("pra.Dir_envio_provincia], T1.[PedidosCompra.Dir_envio_pais], T1.[PedidosCompra.D");
            builder.Append("ir_envio_warehouse], T1.[PedidosCompra.Dir_envio_rc], T1.[PedidosCompra.Dir_envi");
            builder.Append("o_cae], T1.[PedidosCompra.Nuestro_cod_cliente], T1.[PedidosCompra.Tags_cliente],");
            builder.Append(" T1.[PedidosCompra.Desc_centro], T1.[PedidosCompra.Desc_serie], T1.[PedidosCompr");
            builder.Append("a.Fk_centro], T1.[PedidosCompra.Centros_via_publica], T1.[PedidosCompra.Centros_");
            builder.Append("direccion], T1.[PedidosCompra.Centro_direccion_numero], T1.[PedidosCompra.Centro");
            builder.Append("s_puerta], T1.[PedidosCompra.Centro_municipio], T1.[PedidosCompra.Centro_codigo_");
            builder.Append("postal], T1.[PedidosCompra.Centro_provincia], T1.[PedidosCompra.Centro_pais], T1");
            builder.Append(".[PedidosCompra.Centro_telefono1], T1.[PedidosCompra.Centro_telefono2], T1.[Pedi");
            builder.Append("dosCompra.Centro_movil], T1.[PedidosCompra.Centro_email1], T1.[PedidosCompra.Cen");
            builder.Append("tro_email2], T1.[PedidosCompra.Centro_piso], T1.[PedidosCompra.Fecha_prevista_en");
            // Valorado and Cantidad use the underscore alias form rather than the bracketed one.
            // Changing the form on only one side would leave the outer reference without a
            // matching inner alias.
            builder.Append("trega], T1.PedidosCompra_Valorado, T1.PedidosCompra_Cantidad, T1.[PedidosCompra.");
            builder.Append("Precio_medio], T1.[PedidosCompra.Numero_lineas], T1.[PedidosCompra.Importe_bruto");
            builder.Append("], T1.[PedidosCompra.Importe_dto1], T1.[PedidosCompra.Importe_dto2], T1.[Pedidos");
            builder.Append("Compra.Importe_comision1], T1.[PedidosCompra.Importe_comision2], T1.[PedidosComp");
            builder.Append("ra.Importe_base], T1.[PedidosCompra.Importe_iva], T1.[PedidosCompra.Importe_reca");
            builder.Append("rgo], T1.[PedidosCompra.Importe_irpf], T1.[PedidosCompra.Estado_asociado], T1.[P");
            builder.Append("edidosCompra.Codigo_persona_destino], T1.[PedidosCompra.Tipo_precio], T1.[Pedido");
            // From NombrePersonaDestino through CaeDestino, every destination property uses the
            // plain underscore form, both in this list and in the inner SELECT.
            builder.Append("sCompra.Codigo_direccion_destino], T1.PedidosCompra_NombrePersonaDestino, T1.Ped");
            builder.Append("idosCompra_DescDirDestino, T1.PedidosCompra_ViaPublicaDestino, T1.PedidosCompra_");
            builder.Append("DireccionDestino, T1.PedidosCompra_NumeroDestino, T1.PedidosCompra_PisoDestino, ");
            builder.Append("T1.PedidosCompra_PuertaDestino, T1.PedidosCompra_MunicipioDestino, T1.PedidosCom");
            builder.Append("pra_CPDestino, T1.PedidosCompra_ComarcaDestino, T1.PedidosCompra_PaisDestino, T1");
            builder.Append(".PedidosCompra_CaeDestino, T1.[PedidosCompra.desc_portes], T1.[PedidosCompra.Des");
            builder.Append("c_incoterm_extension], T1.[PedidosCompra.Fk_incoterm], T1.[PedidosCompra.Desc_in");
            builder.Append("coterm], T1.[PedidosCompra.Persona_telefono_particular], T1.[PedidosCompra.Perso");
            // Fax is another underscore alias set among bracketed Persona_* neighbours. The form
            // has to be kept per property, not per group.
            builder.Append("na_telefono_trabajo], T1.[PedidosCompra.Persona_movil], T1.PedidosCompra_Fax, T1");
            builder.Append(".[PedidosCompra.Persona_email1], T1.[PedidosCompra.Persona_email2], T1.[PedidosC");
            builder.Append("ompra.Acta_m_observaciones], T1.[PedidosCompra.Acta_m_rep_vendedor], T1.[Pedidos");
            builder.Append("Compra.Acta_m_rep_comprador], T1.[PedidosCompra.Acta_m_fecha], T1.[PedidosCompra");
            builder.Append(".Conductor_nombre], T1.[PedidosCompra.Conductor_dni], T1.[PedidosCompra.Tipo_pre");
            builder.Append("cio_descripcion], T1.[PedidosCompra.Persona_contacto], T1.[PedidosCompra.Usuario");
            builder.Append("_creacion], T1.[PedidosCompra.Usuario_modificacion], T1.[PedidosCompra.Fecha_cre");
            builder.Append("acion], T1.[PedidosCompra.Fecha_modificacion], T1.[PedidosCompra.Fecha_confirm_p");
            // Fk_empresa, Decimales_precio and Idioma_reportes are the last three constructor
            // arguments. Any property added to the type would have to be inserted at its declared
            // position, not simply appended after these.
            builder.Append("rov], T1.[PedidosCompra.Numero_EMCS], T1.[PedidosCompra.Fk_empresa], T1.[Pedidos");
            // The ")" closes the constructor's argument list. FROM ( then opens the derived table
            // whose alias, T1, prefixes every argument above.
            builder.Append("Compra.Decimales_precio], T1.[PedidosCompra.Idioma_reportes])\r\n    FROM (\r\n     ");
            // The inner SELECT starts here. T.Serie becomes PedidosCompra_Serie and T.Numero
            // becomes PedidosCompra_Numero, and both are read back as the first two constructor
            // arguments.
            builder.Append("   SELECT \r\n            T.Serie AS PedidosCompra_Serie, \r\n            T.Numero A");
            // Worked trace: column T.Fecha_hora gets the alias [PedidosCompra.Fecha_hora]. The
            // outer list reads it as T1.[PedidosCompra.Fecha_hora], its third argument, so it
            // fills the third declared property of PedidosCompra.
            builder.Append("S PedidosCompra_Numero, \r\n            T.Fecha_hora AS [PedidosCompra.Fecha_hora]");
            builder.Append(", \r\n            T.Fecha_hora_real AS [PedidosCompra.Fecha_hora_real], \r\n        ");
            builder.Append("    T.Codigo_persona AS [PedidosCompra.Codigo_persona], \r\n            T.Divisa A");
            builder.Append("S PedidosCompra_Divisa, \r\n            T.Forma_pago AS [PedidosCompra.Forma_pago]");
            builder.Append(", \r\n            T.Forma_envio AS [PedidosCompra.Forma_envio], \r\n            T.Di");
            builder.Append("a_pago1 AS [PedidosCompra.Dia_pago1], \r\n            T.Dia_pago2 AS [PedidosCompr");
            builder.Append("a.Dia_pago2], \r\n            T.Dia_pago3 AS [PedidosCompra.Dia_pago3], \r\n        ");
            builder.Append("    T.Codigo_direccion_fiscal AS [PedidosCompra.Codigo_direccion_fiscal], \r\n    ");
            builder.Append("        T.Codigo_direccion_envio AS [PedidosCompra.Codigo_direccion_envio], \r\n  ");
            builder.Append("          T.Codigo_transportista AS [PedidosCompra.Codigo_transportista], \r\n    ");
            builder.Append("        T.Representante1 AS PedidosCompra_Representante1, \r\n            T.Repres");
            builder.Append("entante2 AS PedidosCompra_Representante2, \r\n            T.Dto_pp AS [PedidosComp");
            builder.Append("ra.Dto_pp], \r\n            T.Dto_esp AS [PedidosCompra.Dto_esp], \r\n            T.");
            builder.Append("Su_referencia AS [PedidosCompra.Su_referencia], \r\n            T.Notas_internas A");
            builder.Append("S [PedidosCompra.Notas_internas], \r\n            T.Notas_factura AS [PedidosCompr");
            builder.Append("a.Notas_factura], \r\n            T.Bloqueo AS PedidosCompra_Bloqueo, \r\n          ");
            // The Dir_fiscal_* aliases below appear in the same sequence as in the constructor
            // list. Inside this inner SELECT only the alias names matter for matching; their order
            // does not.
            builder.Append("  T.Dir_fiscal_desc AS [PedidosCompra.Dir_fiscal_desc], \r\n            T.Dir_fisc");
            builder.Append("al_via AS [PedidosCompra.Dir_fiscal_via], \r\n            T.Dir_fiscal_direccion A");
            builder.Append("S [PedidosCompra.Dir_fiscal_direccion], \r\n            T.Dir_fiscal_numero AS [Pe");
            builder.Append("didosCompra.Dir_fiscal_numero], \r\n            T.Dir_fiscal_piso AS [PedidosCompr");
            builder.Append("a.Dir_fiscal_piso], \r\n            T.Dir_fiscal_puerta AS [PedidosCompra.Dir_fisc");
            builder.Append("al_puerta], \r\n            T.Dir_fiscal_municipio AS [PedidosCompra.Dir_fiscal_mu");
            builder.Append("nicipio], \r\n            T.Dir_fiscal_cp AS [PedidosCompra.Dir_fiscal_cp], \r\n    ");
            builder.Append("        T.Dir_fiscal_comarca AS [PedidosCompra.Dir_fiscal_comarca], \r\n          ");
            builder.Append("  T.Dir_fiscal_provincia AS [PedidosCompra.Dir_fiscal_provincia], \r\n            ");
            builder.Append("T.Dir_fiscal_pais AS [PedidosCompra.Dir_fiscal_pais], \r\n            T.Desc_forma");
            builder.Append("_pago AS [PedidosCompra.Desc_forma_pago], \r\n            T.Desc_divisa AS [Pedido");
            builder.Append("sCompra.Desc_divisa], \r\n            T.Desc_forma_envio AS [PedidosCompra.Desc_fo");
            builder.Append("rma_envio], \r\n            T.Matricula AS PedidosCompra_Matricula, \r\n            ");
            builder.Append("T.Nombre_cliente AS [PedidosCompra.Nombre_cliente], \r\n            T.Nombre_trans");
            builder.Append("portista AS [PedidosCompra.Nombre_transportista], \r\n            T.Nombre_represe");
            builder.Append("ntante1 AS [PedidosCompra.Nombre_representante1], \r\n            T.Nombre_represe");
            builder.Append("ntante2 AS [PedidosCompra.Nombre_representante2], \r\n            T.Total_factura ");
            builder.Append("AS [PedidosCompra.Total_factura], \r\n            T.Identificacion_cliente AS [Ped");
            builder.Append("idosCompra.Identificacion_cliente], \r\n            T.Dir_envio_desc AS [PedidosCo");
            builder.Append("mpra.Dir_envio_desc], \r\n            T.Dir_envio_via AS [PedidosCompra.Dir_envio_");
            // Direccion_envio breaks the Dir_envio_* prefix pattern, and the alias keeps that
            // exact name. Making it match its neighbours on only one side of the query would break
            // the link.
            builder.Append("via], \r\n            T.Direccion_envio AS [PedidosCompra.Direccion_envio], \r\n    ");
            builder.Append("        T.Dir_envio_numero AS [PedidosCompra.Dir_envio_numero], \r\n            T.");
            builder.Append("Dir_envio_piso AS [PedidosCompra.Dir_envio_piso], \r\n            T.Dir_envio_puer");
            builder.Append("ta AS [PedidosCompra.Dir_envio_puerta], \r\n            T.Dir_envio_cp AS [Pedidos");
            builder.Append("Compra.Dir_envio_cp], \r\n            T.Dir_envio_municipio AS [PedidosCompra.Dir_");
            builder.Append("envio_municipio], \r\n            T.Dir_envio_comarca AS [PedidosCompra.Dir_envio_");
            builder.Append("comarca], \r\n            T.Dir_envio_provincia AS [PedidosCompra.Dir_envio_provin");
            builder.Append("cia], \r\n            T.Dir_envio_pais AS [PedidosCompra.Dir_envio_pais], \r\n      ");
            builder.Append("      T.Dir_envio_warehouse AS [PedidosCompra.Dir_envio_warehouse], \r\n          ");
            builder.Append("  T.Dir_envio_rc AS [PedidosCompra.Dir_envio_rc], \r\n            T.Dir_envio_cae ");
            builder.Append("AS [PedidosCompra.Dir_envio_cae], \r\n            T.Nuestro_cod_cliente AS [Pedido");
            builder.Append("sCompra.Nuestro_cod_cliente], \r\n            T.Tags_cliente AS [PedidosCompra.Tag");
            builder.Append("s_cliente], \r\n            T.Desc_centro AS [PedidosCompra.Desc_centro], \r\n      ");
            builder.Append("      T.Desc_serie AS [PedidosCompra.Desc_serie], \r\n            T.Fk_centro AS [");
            builder.Append("PedidosCompra.Fk_centro], \r\n            T.Centros_via_publica AS [PedidosCompra.");
            builder.Append("Centros_via_publica], \r\n            T.Centros_direccion AS [PedidosCompra.Centro");
            builder.Append("s_direccion], \r\n            T.Centro_direccion_numero AS [PedidosCompra.Centro_d");
            builder.Append("ireccion_numero], \r\n            T.Centros_puerta AS [PedidosCompra.Centros_puert");
            builder.Append("a], \r\n            T.Centro_municipio AS [PedidosCompra.Centro_municipio], \r\n    ");
            builder.Append("        T.Centro_codigo_postal AS [PedidosCompra.Centro_codigo_postal], \r\n      ");
            builder.Append("      T.Centro_provincia AS [PedidosCompra.Centro_provincia], \r\n            T.Ce");
            builder.Append("ntro_pais AS [PedidosCompra.Centro_pais], \r\n            T.Centro_telefono1 AS [P");
            builder.Append("edidosCompra.Centro_telefono1], \r\n            T.Centro_telefono2 AS [PedidosComp");
            builder.Append("ra.Centro_telefono2], \r\n            T.Centro_movil AS [PedidosCompra.Centro_movi");
            builder.Append("l], \r\n            T.Centro_email1 AS [PedidosCompra.Centro_email1], \r\n          ");
            builder.Append("  T.Centro_email2 AS [PedidosCompra.Centro_email2], \r\n            T.Centro_piso ");
            builder.Append("AS [PedidosCompra.Centro_piso], \r\n            T.Fecha_prevista_entrega AS [Pedid");
            // Valorado and Cantidad are aliased here without brackets, matching the plain
            // T1.PedidosCompra_Valorado and T1.PedidosCompra_Cantidad references in the
            // constructor.
            builder.Append("osCompra.Fecha_prevista_entrega], \r\n            T.Valorado AS PedidosCompra_Valo");
            builder.Append("rado, \r\n            T.Cantidad AS PedidosCompra_Cantidad, \r\n            T.Precio");
            builder.Append("_medio AS [PedidosCompra.Precio_medio], \r\n            T.Numero_lineas AS [Pedido");
            builder.Append("sCompra.Numero_lineas], \r\n            T.Importe_bruto AS [PedidosCompra.Importe_");
            builder.Append("bruto], \r\n            T.Importe_dto1 AS [PedidosCompra.Importe_dto1], \r\n        ");
            builder.Append("    T.Importe_dto2 AS [PedidosCompra.Importe_dto2], \r\n            T.Importe_comi");
            builder.Append("sion1 AS [PedidosCompra.Importe_comision1], \r\n            T.Importe_comision2 AS");
            builder.Append(" [PedidosCompra.Importe_comision2], \r\n            T.Importe_base AS [PedidosComp");
            builder.Append("ra.Importe_base], \r\n            T.Importe_iva AS [PedidosCompra.Importe_iva], \r\n");
            builder.Append("            T.Importe_recargo AS [PedidosCompra.Importe_recargo], \r\n            ");
            builder.Append("T.Importe_irpf AS [PedidosCompra.Importe_irpf], \r\n            T.Estado_asociado ");
            builder.Append("AS [PedidosCompra.Estado_asociado], \r\n            T.Codigo_persona_destino AS [P");
            builder.Append("edidosCompra.Codigo_persona_destino], \r\n            T.Tipo_precio AS [PedidosCom");
            builder.Append("pra.Tipo_precio], \r\n            T.Codigo_direccion_destino AS [PedidosCompra.Cod");
            // The *Destino columns are read under the same names they have in the store table.
            // Only the PedidosCompra_ prefix is added by the alias.
            builder.Append("igo_direccion_destino], \r\n            T.NombrePersonaDestino AS PedidosCompra_No");
            builder.Append("mbrePersonaDestino, \r\n            T.DescDirDestino AS PedidosCompra_DescDirDesti");
            builder.Append("no, \r\n            T.ViaPublicaDestino AS PedidosCompra_ViaPublicaDestino, \r\n    ");
            builder.Append("        T.DireccionDestino AS PedidosCompra_DireccionDestino, \r\n            T.Nu");
            builder.Append("meroDestino AS PedidosCompra_NumeroDestino, \r\n            T.PisoDestino AS Pedid");
            builder.Append("osCompra_PisoDestino, \r\n            T.PuertaDestino AS PedidosCompra_PuertaDesti");
            builder.Append("no, \r\n            T.MunicipioDestino AS PedidosCompra_MunicipioDestino, \r\n      ");
            builder.Append("      T.CPDestino AS PedidosCompra_CPDestino, \r\n            T.ComarcaDestino AS ");
            builder.Append("PedidosCompra_ComarcaDestino, \r\n            T.PaisDestino AS PedidosCompra_PaisD");
            builder.Append("estino, \r\n            T.CaeDestino AS PedidosCompra_CaeDestino, \r\n            T.");
            // desc_portes starts in lowercase, and both the column name and its alias keep that
            // spelling, unlike the capitalised Desc_* columns around it.
            builder.Append("desc_portes AS [PedidosCompra.desc_portes], \r\n            T.Desc_incoterm_extens");
            builder.Append("ion AS [PedidosCompra.Desc_incoterm_extension], \r\n            T.Fk_incoterm AS [");
            builder.Append("PedidosCompra.Fk_incoterm], \r\n            T.Desc_incoterm AS [PedidosCompra.Desc");
            builder.Append("_incoterm], \r\n            T.Persona_telefono_particular AS [PedidosCompra.Person");
            builder.Append("a_telefono_particular], \r\n            T.Persona_telefono_trabajo AS [PedidosComp");
            builder.Append("ra.Persona_telefono_trabajo], \r\n            T.Persona_movil AS [PedidosCompra.Pe");
            builder.Append("rsona_movil], \r\n            T.Fax AS PedidosCompra_Fax, \r\n            T.Persona_");
            builder.Append("email1 AS [PedidosCompra.Persona_email1], \r\n            T.Persona_email2 AS [Ped");
            builder.Append("idosCompra.Persona_email2], \r\n            T.Acta_m_observaciones AS [PedidosComp");
            builder.Append("ra.Acta_m_observaciones], \r\n            T.Acta_m_rep_vendedor AS [PedidosCompra.");
            builder.Append("Acta_m_rep_vendedor], \r\n            T.Acta_m_rep_comprador AS [PedidosCompra.Act");
            builder.Append("a_m_rep_comprador], \r\n            T.Acta_m_fecha AS [PedidosCompra.Acta_m_fecha]");
            builder.Append(", \r\n            T.Conductor_nombre AS [PedidosCompra.Conductor_nombre], \r\n      ");
            builder.Append("      T.Conductor_dni AS [PedidosCompra.Conductor_dni], \r\n            T.Tipo_pre");
            builder.Append("cio_descripcion AS [PedidosCompra.Tipo_precio_descripcion], \r\n            T.Pers");
            builder.Append("ona_contacto AS [PedidosCompra.Persona_contacto], \r\n            T.Usuario_creaci");
            builder.Append("on AS [PedidosCompra.Usuario_creacion], \r\n            T.Usuario_modificacion AS ");
            builder.Append("[PedidosCompra.Usuario_modificacion], \r\n            T.Fecha_creacion AS [Pedidos");
            builder.Append("Compra.Fecha_creacion], \r\n            T.Fecha_modificacion AS [PedidosCompra.Fec");
            builder.Append("ha_modificacion], \r\n            T.Fecha_confirm_prov AS [PedidosCompra.Fecha_con");
            builder.Append("firm_prov], \r\n            T.Numero_EMCS AS [PedidosCompra.Numero_EMCS], \r\n      ");
            builder.Append("      T.Fk_empresa AS [PedidosCompra.Fk_empresa], \r\n            T.Decimales_prec");
            builder.Append("io AS [PedidosCompra.Decimales_precio], \r\n            T.Idioma_reportes AS [Pedi");
            // True AS _from0 adds a constant column to every row. The outer constructor never
            // reads it, so it has no effect on the values of the built entity.
            builder.Append("dosCompra.Idioma_reportes], \r\n            True AS _from0\r\n        FROM SolrelorM");
            // The subquery reads every row of the store table with no WHERE clause. Each store row
            // therefore yields exactly one PedidosCompra entity, and an empty table yields an
            // empty set.
            builder.Append("odelStoreContainer.PedidosCompra AS T\r\n    ) AS T1");
            // The key names the conceptual entity set this view fills, while the query reads the
            // store table SolrelorModelStoreContainer.PedidosCompra. The set name is plural and the
            // table name is singular, and each has to match the name declared in its own container
            // exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PedidosCompras", builder.ToString());
        }
        
        /// <summary>
        /// Returns the update view for the store set
        /// SolrelorModelStoreContainer.Expedientes_pliegos_condiciones, running the opposite way to
        /// GetView1113. It reads the conceptual set Entities.Expedientes_pliegos_condiciones and
        /// constructs SolrelorModel.Store.Expedientes_pliegos_condiciones rows. The query is short
        /// enough to be a single literal, so no builder is used.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1112() {
            // Constructor arguments follow the order Id, Fk_DO, Fecha_inicio, Texto, and each uses
            // the bracketed dotted alias defined in the inner SELECT. There is no filter, so each
            // conceptual entity maps to one store row, and the constant _from0 column is not
            // passed on.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expedientes_pliegos_condiciones", "\r\n    SELECT VALUE -- Constructing Expedientes_pliegos_condiciones\r\n        [SolrelorModel.Store.Expedientes_pliegos_condiciones](T1.[Expedientes_pliegos_condiciones.Id], T1.[Expedientes_pliegos_condiciones.Fk_DO], T1.[Expedientes_pliegos_condiciones.Fecha_inicio], T1.[Expedientes_pliegos_condiciones.Texto])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Expedientes_pliegos_condiciones.Id], \r\n            T.Fk_DO AS [Expedientes_pliegos_condiciones.Fk_DO], \r\n            T.Fecha_inicio AS [Expedientes_pliegos_condiciones.Fecha_inicio], \r\n            T.Texto AS [Expedientes_pliegos_condiciones.Texto], \r\n            True AS _from0\r\n        FROM Entities.Expedientes_pliegos_condiciones AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the query view keyed by Entities.Expedientes_pliegos_condiciones, reading
        /// SolrelorModelStoreContainer.Expedientes_pliegos_condiciones. Its four aliases and
        /// argument order are identical to GetView1112. A column added to or renamed in one of the
        /// two views needs the same change in the other, or the two mapping directions will no
        /// longer agree.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1113() {
            // This view reads the store table into the conceptual entity set and is the
            // counterpart of GetView1112. It constructs
            // SolrelorModel.Expedientes_pliegos_condiciones, whereas GetView1112 constructs the
            // SolrelorModel.Store type of the same name. Exchanging the two type names would build
            // the wrong kind of object in each direction.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expedientes_pliegos_condiciones", "\r\n    SELECT VALUE -- Constructing Expedientes_pliegos_condiciones\r\n        [SolrelorModel.Expedientes_pliegos_condiciones](T1.[Expedientes_pliegos_condiciones.Id], T1.[Expedientes_pliegos_condiciones.Fk_DO], T1.[Expedientes_pliegos_condiciones.Fecha_inicio], T1.[Expedientes_pliegos_condiciones.Texto])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Expedientes_pliegos_condiciones.Id], \r\n            T.Fk_DO AS [Expedientes_pliegos_condiciones.Fk_DO], \r\n            T.Fecha_inicio AS [Expedientes_pliegos_condiciones.Fecha_inicio], \r\n            T.Texto AS [Expedientes_pliegos_condiciones.Texto], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Expedientes_pliegos_condiciones AS T\r\n    ) AS T1");
        }
    }
}
