/*
 * Builds the text of an Entity SQL view for the Entity Framework mapping layer and pairs it with
 * the store extent it defines, SolrelorModelStoreContainer.PedidosCompra. Fixed fragments are
 * appended to one StringBuilder in order. First comes an outer SELECT VALUE that calls the store
 * type's constructor with columns read from a derived table T1. Then comes that derived table,
 * which reads each row T of the entity set Entities.PedidosCompras and renames its properties to
 * the aliases the constructor list uses. No state is shared between calls, so each call builds a
 * fresh string from the same fragments.
 */
using System;
using System.Collections.Generic;

namespace Edm_EntityMappingGeneratedViews
{
    
    using System;
    
    #region Enitity Type SolrelorModel.PedidosCompra
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Takes no input and has no branches, so every call returns an equal pair. The key is the
        /// extent name and the value is the query text. Being private, it can be called only from
        /// code inside this partial class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView1128()
        {
            // The number is only the builder's initial capacity. If the appended text runs longer,
            // the builder grows instead of cutting text off, so a wrong figure costs extra
            // reallocations and never changes the result.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(13797);
            // SELECT VALUE returns the constructed store objects themselves, not rows wrapping
            // them. The fragment stops in the middle of the type name and is completed by the next
            // append, so "[SolrelorModel.Store.P" plus "edidosCompra](" reads as one bracketed
            // type name. The leading CRLF and spaces are layout only.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosCompra\r\n        [SolrelorModel.Store.P");
            // The argument list of the store type constructor is positional. Its order has to
            // follow the property order of SolrelorModel.Store.PedidosCompra, not the order in
            // which names read best. Reordering two entries here, even with identical names, feeds
            // one column's value into another.
            builder.Append("edidosCompra](T1.PedidosCompra_Serie, T1.PedidosCompra_Numero, T1.[PedidosCompra");
            // Names containing a dot, such as PedidosCompra.Fecha_hora, must keep their square
            // brackets. Without them, T1.PedidosCompra.Fecha_hora would be parsed as a member
            // Fecha_hora of a member PedidosCompra, which T1 does not have.
            builder.Append(".Fecha_hora], T1.[PedidosCompra.Fecha_hora_real], T1.[PedidosCompra.Codigo_perso");
            // Fragment boundaries carry no meaning and often fall inside an identifier. Here
            // "Codigo_perso" ends the previous fragment and "na]" starts this one. When renaming a
            // column, edit the joined text, or both fragments together, so the name stays whole.
            builder.Append("na], T1.PedidosCompra_Divisa, T1.[PedidosCompra.Forma_pago], T1.[PedidosCompra.F");
            builder.Append("orma_envio], T1.[PedidosCompra.Dia_pago1], T1.[PedidosCompra.Dia_pago2], T1.[Ped");
            builder.Append("idosCompra.Dia_pago3], T1.[PedidosCompra.Codigo_direccion_fiscal], T1.[PedidosCo");
            builder.Append("mpra.Codigo_direccion_envio], T1.[PedidosCompra.Codigo_transportista], T1.Pedido");
            // Names without a dot, such as PedidosCompra_Representante1, need no brackets. Each
            // name must be spelled the same way here and in its AS alias in the inner SELECT, or
            // the outer reference will not resolve when the view is parsed.
            builder.Append("sCompra_Representante1, T1.PedidosCompra_Representante2, T1.[PedidosCompra.Dto_p");
            builder.Append("p], T1.[PedidosCompra.Dto_esp], T1.[PedidosCompra.Su_referencia], T1.[PedidosCom");
            // The separating comma sits at the end of this fragment and the following space at the
            // start of the next. Dropping or moving a whole fragment can therefore leave two names
            // without a comma between them, or two commas in a row.
            builder.Append("pra.Notas_internas], T1.[PedidosCompra.Notas_factura], T1.PedidosCompra_Bloqueo,");
            builder.Append(" T1.[PedidosCompra.Dir_fiscal_desc], T1.[PedidosCompra.Dir_fiscal_via], T1.[Pedi");
            // The fiscal address is passed as separate scalar arguments, one per Dir_fiscal_
            // column, each taken from its own aliased column of T1.
            builder.Append("dosCompra.Dir_fiscal_direccion], T1.[PedidosCompra.Dir_fiscal_numero], T1.[Pedid");
            builder.Append("osCompra.Dir_fiscal_piso], T1.[PedidosCompra.Dir_fiscal_puerta], T1.[PedidosComp");
            builder.Append("ra.Dir_fiscal_municipio], T1.[PedidosCompra.Dir_fiscal_cp], T1.[PedidosCompra.Di");
            builder.Append("r_fiscal_comarca], T1.[PedidosCompra.Dir_fiscal_provincia], T1.[PedidosCompra.Di");
            builder.Append("r_fiscal_pais], T1.[PedidosCompra.Desc_forma_pago], T1.[PedidosCompra.Desc_divis");
            builder.Append("a], T1.[PedidosCompra.Decimales_precio], T1.[PedidosCompra.Desc_forma_envio], T1");
            builder.Append(".PedidosCompra_Matricula, T1.[PedidosCompra.Nombre_cliente], T1.[PedidosCompra.N");
            builder.Append("ombre_transportista], T1.[PedidosCompra.Nombre_representante1], T1.[PedidosCompr");
            builder.Append("a.Nombre_representante2], T1.[PedidosCompra.Total_factura], T1.[PedidosCompra.Id");
            builder.Append("entificacion_cliente], T1.[PedidosCompra.Dir_envio_desc], T1.[PedidosCompra.Dir_");
            // Direccion_envio sits among the Dir_envio_ arguments but does not share their prefix,
            // so a search for "Dir_envio" misses it. Its alias is produced by T.Direccion_envio in
            // the inner SELECT.
            builder.Append("envio_via], T1.[PedidosCompra.Direccion_envio], T1.[PedidosCompra.Dir_envio_nume");
            builder.Append("ro], T1.[PedidosCompra.Dir_envio_piso], T1.[PedidosCompra.Dir_envio_puerta], T1.");
            builder.Append("[PedidosCompra.Dir_envio_cp], T1.[PedidosCompra.Dir_envio_municipio], T1.[Pedido");
            builder.Append("sCompra.Dir_envio_comarca], T1.[PedidosCompra.Dir_envio_provincia], T1.[PedidosC");
            builder.Append("ompra.Dir_envio_pais], T1.[PedidosCompra.Dir_envio_warehouse], T1.[PedidosCompra");
            builder.Append(".Dir_envio_rc], T1.[PedidosCompra.Dir_envio_cae], T1.[PedidosCompra.Nuestro_cod_");
            builder.Append("cliente], T1.[PedidosCompra.Tags_cliente], T1.[PedidosCompra.Desc_centro], T1.[P");
            // Fk_centro and the Centro and Centros columns that follow are ordinary scalar
            // arguments like the rest. No join is made here: every value comes from the same row
            // T.
            builder.Append("edidosCompra.Desc_serie], T1.[PedidosCompra.Fk_centro], T1.[PedidosCompra.Centro");
            builder.Append("s_via_publica], T1.[PedidosCompra.Centros_direccion], T1.[PedidosCompra.Centro_d");
            builder.Append("ireccion_numero], T1.[PedidosCompra.Centros_puerta], T1.[PedidosCompra.Centro_mu");
            builder.Append("nicipio], T1.[PedidosCompra.Centro_codigo_postal], T1.[PedidosCompra.Centro_prov");
            builder.Append("incia], T1.[PedidosCompra.Centro_pais], T1.[PedidosCompra.Centro_telefono1], T1.");
            builder.Append("[PedidosCompra.Centro_telefono2], T1.[PedidosCompra.Centro_movil], T1.[PedidosCo");
            builder.Append("mpra.Centro_email1], T1.[PedidosCompra.Centro_email2], T1.[PedidosCompra.Centro_");
            // Valorado and Cantidad use the underscore alias style, unlike their bracketed
            // neighbours. Each name must match its alias in the inner SELECT character for
            // character.
            builder.Append("piso], T1.[PedidosCompra.Fecha_prevista_entrega], T1.PedidosCompra_Valorado, T1.");
            builder.Append("PedidosCompra_Cantidad, T1.[PedidosCompra.Precio_medio], T1.[PedidosCompra.Numer");
            builder.Append("o_lineas], T1.[PedidosCompra.Importe_bruto], T1.[PedidosCompra.Importe_dto1], T1");
            builder.Append(".[PedidosCompra.Importe_dto2], T1.[PedidosCompra.Importe_comision1], T1.[Pedidos");
            builder.Append("Compra.Importe_comision2], T1.[PedidosCompra.Importe_base], T1.[PedidosCompra.Im");
            builder.Append("porte_iva], T1.[PedidosCompra.Importe_recargo], T1.[PedidosCompra.Importe_irpf],");
            builder.Append(" T1.[PedidosCompra.Estado_asociado], T1.[PedidosCompra.Codigo_persona_destino], ");
            builder.Append("T1.[PedidosCompra.Tipo_precio], T1.[PedidosCompra.Tipo_precio_descripcion], T1.[");
            // From here the Destino columns switch to underscore aliases. Their source properties
            // in T are written in mixed case, for example NombrePersonaDestino.
            builder.Append("PedidosCompra.Codigo_direccion_destino], T1.PedidosCompra_NombrePersonaDestino, ");
            builder.Append("T1.PedidosCompra_DescDirDestino, T1.PedidosCompra_ViaPublicaDestino, T1.PedidosC");
            builder.Append("ompra_DireccionDestino, T1.PedidosCompra_NumeroDestino, T1.PedidosCompra_PisoDes");
            builder.Append("tino, T1.PedidosCompra_PuertaDestino, T1.PedidosCompra_MunicipioDestino, T1.Pedi");
            builder.Append("dosCompra_CPDestino, T1.PedidosCompra_ComarcaDestino, T1.PedidosCompra_PaisDesti");
            // desc_portes is spelled in lower case. That spelling is repeated identically in the
            // inner SELECT as both the source property and the alias, so any change must be made
            // in both places.
            builder.Append("no, T1.PedidosCompra_CaeDestino, T1.[PedidosCompra.desc_portes], T1.[PedidosComp");
            builder.Append("ra.Desc_incoterm_extension], T1.[PedidosCompra.Fk_incoterm], T1.[PedidosCompra.D");
            builder.Append("esc_incoterm], T1.[PedidosCompra.Persona_telefono_particular], T1.[PedidosCompra");
            builder.Append(".Persona_telefono_trabajo], T1.[PedidosCompra.Persona_movil], T1.PedidosCompra_F");
            builder.Append("ax, T1.[PedidosCompra.Persona_email1], T1.[PedidosCompra.Persona_email2], T1.[Pe");
            builder.Append("didosCompra.Acta_m_observaciones], T1.[PedidosCompra.Acta_m_rep_vendedor], T1.[P");
            builder.Append("edidosCompra.Acta_m_rep_comprador], T1.[PedidosCompra.Acta_m_fecha], T1.[Pedidos");
            builder.Append("Compra.Conductor_nombre], T1.[PedidosCompra.Conductor_dni], T1.[PedidosCompra.Pe");
            builder.Append("rsona_contacto], T1.[PedidosCompra.Usuario_creacion], T1.[PedidosCompra.Usuario_");
            builder.Append("modificacion], T1.[PedidosCompra.Fecha_creacion], T1.[PedidosCompra.Fecha_modifi");
            builder.Append("cacion], T1.[PedidosCompra.Fecha_confirm_prov], T1.[PedidosCompra.Numero_EMCS], ");
            // The closing parenthesis ends the constructor call. "FROM (" opens the derived table
            // whose alias, T1, every argument above refers to.
            builder.Append("T1.[PedidosCompra.Fk_empresa], T1.[PedidosCompra.Idioma_reportes])\r\n    FROM (\r\n");
            // The inner SELECT produces one row for each element of the entity set. Each AS clause
            // gives a column the exact name used in the constructor list, so the two lists must
            // stay in step name for name, though not necessarily in the same order.
            builder.Append("        SELECT \r\n            T.Serie AS PedidosCompra_Serie, \r\n            T.Num");
            // Serie and Numero come first, matching the first two constructor arguments. Their
            // aliases use the underscore style, so the outer list refers to them without brackets.
            builder.Append("ero AS PedidosCompra_Numero, \r\n            T.Fecha_hora AS [PedidosCompra.Fecha_");
            builder.Append("hora], \r\n            T.Fecha_hora_real AS [PedidosCompra.Fecha_hora_real], \r\n   ");
            builder.Append("         T.Codigo_persona AS [PedidosCompra.Codigo_persona], \r\n            T.Div");
            builder.Append("isa AS PedidosCompra_Divisa, \r\n            T.Forma_pago AS [PedidosCompra.Forma_");
            builder.Append("pago], \r\n            T.Forma_envio AS [PedidosCompra.Forma_envio], \r\n           ");
            builder.Append(" T.Dia_pago1 AS [PedidosCompra.Dia_pago1], \r\n            T.Dia_pago2 AS [Pedidos");
            builder.Append("Compra.Dia_pago2], \r\n            T.Dia_pago3 AS [PedidosCompra.Dia_pago3], \r\n   ");
            // The fragment ends with "\r" and the next begins with "\n". The pair forms one CRLF
            // only when both fragments are kept. A lone CR is still whitespace to the parser, so
            // this affects only layout.
            builder.Append("         T.Codigo_direccion_fiscal AS [PedidosCompra.Codigo_direccion_fiscal], \r");
            builder.Append("\n            T.Codigo_direccion_envio AS [PedidosCompra.Codigo_direccion_envio],");
            builder.Append(" \r\n            T.Codigo_transportista AS [PedidosCompra.Codigo_transportista], \r");
            builder.Append("\n            T.Representante1 AS PedidosCompra_Representante1, \r\n            T.R");
            builder.Append("epresentante2 AS PedidosCompra_Representante2, \r\n            T.Dto_pp AS [Pedido");
            builder.Append("sCompra.Dto_pp], \r\n            T.Dto_esp AS [PedidosCompra.Dto_esp], \r\n         ");
            builder.Append("   T.Su_referencia AS [PedidosCompra.Su_referencia], \r\n            T.Notas_inter");
            builder.Append("nas AS [PedidosCompra.Notas_internas], \r\n            T.Notas_factura AS [Pedidos");
            builder.Append("Compra.Notas_factura], \r\n            T.Bloqueo AS PedidosCompra_Bloqueo, \r\n     ");
            // Each Dir_fiscal_ property is aliased with a bracketed, dotted name that must equal
            // the bracketed name in the constructor list above.
            builder.Append("       T.Dir_fiscal_desc AS [PedidosCompra.Dir_fiscal_desc], \r\n            T.Dir");
            builder.Append("_fiscal_via AS [PedidosCompra.Dir_fiscal_via], \r\n            T.Dir_fiscal_direcc");
            builder.Append("ion AS [PedidosCompra.Dir_fiscal_direccion], \r\n            T.Dir_fiscal_numero A");
            builder.Append("S [PedidosCompra.Dir_fiscal_numero], \r\n            T.Dir_fiscal_piso AS [Pedidos");
            builder.Append("Compra.Dir_fiscal_piso], \r\n            T.Dir_fiscal_puerta AS [PedidosCompra.Dir");
            builder.Append("_fiscal_puerta], \r\n            T.Dir_fiscal_municipio AS [PedidosCompra.Dir_fisc");
            builder.Append("al_municipio], \r\n            T.Dir_fiscal_cp AS [PedidosCompra.Dir_fiscal_cp], \r");
            builder.Append("\n            T.Dir_fiscal_comarca AS [PedidosCompra.Dir_fiscal_comarca], \r\n     ");
            builder.Append("       T.Dir_fiscal_provincia AS [PedidosCompra.Dir_fiscal_provincia], \r\n       ");
            builder.Append("     T.Dir_fiscal_pais AS [PedidosCompra.Dir_fiscal_pais], \r\n            T.Desc_");
            builder.Append("forma_pago AS [PedidosCompra.Desc_forma_pago], \r\n            T.Desc_divisa AS [P");
            builder.Append("edidosCompra.Desc_divisa], \r\n            T.Decimales_precio AS [PedidosCompra.De");
            builder.Append("cimales_precio], \r\n            T.Desc_forma_envio AS [PedidosCompra.Desc_forma_e");
            // Matricula is aliased with an underscore, matching the unbracketed
            // T1.PedidosCompra_Matricula in the constructor list.
            builder.Append("nvio], \r\n            T.Matricula AS PedidosCompra_Matricula, \r\n            T.Nom");
            builder.Append("bre_cliente AS [PedidosCompra.Nombre_cliente], \r\n            T.Nombre_transporti");
            builder.Append("sta AS [PedidosCompra.Nombre_transportista], \r\n            T.Nombre_representant");
            builder.Append("e1 AS [PedidosCompra.Nombre_representante1], \r\n            T.Nombre_representant");
            builder.Append("e2 AS [PedidosCompra.Nombre_representante2], \r\n            T.Total_factura AS [P");
            builder.Append("edidosCompra.Total_factura], \r\n            T.Identificacion_cliente AS [PedidosC");
            builder.Append("ompra.Identificacion_cliente], \r\n            T.Dir_envio_desc AS [PedidosCompra.");
            builder.Append("Dir_envio_desc], \r\n            T.Dir_envio_via AS [PedidosCompra.Dir_envio_via],");
            // Here the source Direccion_envio becomes [PedidosCompra.Direccion_envio], the alias
            // referenced between Dir_envio_via and Dir_envio_numero in the constructor list.
            builder.Append(" \r\n            T.Direccion_envio AS [PedidosCompra.Direccion_envio], \r\n         ");
            builder.Append("   T.Dir_envio_numero AS [PedidosCompra.Dir_envio_numero], \r\n            T.Dir_e");
            builder.Append("nvio_piso AS [PedidosCompra.Dir_envio_piso], \r\n            T.Dir_envio_puerta AS");
            builder.Append(" [PedidosCompra.Dir_envio_puerta], \r\n            T.Dir_envio_cp AS [PedidosCompr");
            builder.Append("a.Dir_envio_cp], \r\n            T.Dir_envio_municipio AS [PedidosCompra.Dir_envio");
            builder.Append("_municipio], \r\n            T.Dir_envio_comarca AS [PedidosCompra.Dir_envio_comar");
            builder.Append("ca], \r\n            T.Dir_envio_provincia AS [PedidosCompra.Dir_envio_provincia],");
            builder.Append(" \r\n            T.Dir_envio_pais AS [PedidosCompra.Dir_envio_pais], \r\n           ");
            builder.Append(" T.Dir_envio_warehouse AS [PedidosCompra.Dir_envio_warehouse], \r\n            T.D");
            builder.Append("ir_envio_rc AS [PedidosCompra.Dir_envio_rc], \r\n            T.Dir_envio_cae AS [P");
            builder.Append("edidosCompra.Dir_envio_cae], \r\n            T.Nuestro_cod_cliente AS [PedidosComp");
            builder.Append("ra.Nuestro_cod_cliente], \r\n            T.Tags_cliente AS [PedidosCompra.Tags_cli");
            builder.Append("ente], \r\n            T.Desc_centro AS [PedidosCompra.Desc_centro], \r\n           ");
            builder.Append(" T.Desc_serie AS [PedidosCompra.Desc_serie], \r\n            T.Fk_centro AS [Pedid");
            // The Centro and Centros columns mix singular and plural prefixes, for example
            // Centros_via_publica next to Centro_municipio. Each is copied exactly as spelled, so
            // aliases cannot be derived from a single prefix rule.
            builder.Append("osCompra.Fk_centro], \r\n            T.Centros_via_publica AS [PedidosCompra.Centr");
            builder.Append("os_via_publica], \r\n            T.Centros_direccion AS [PedidosCompra.Centros_dir");
            builder.Append("eccion], \r\n            T.Centro_direccion_numero AS [PedidosCompra.Centro_direcc");
            builder.Append("ion_numero], \r\n            T.Centros_puerta AS [PedidosCompra.Centros_puerta], \r");
            builder.Append("\n            T.Centro_municipio AS [PedidosCompra.Centro_municipio], \r\n         ");
            builder.Append("   T.Centro_codigo_postal AS [PedidosCompra.Centro_codigo_postal], \r\n           ");
            builder.Append(" T.Centro_provincia AS [PedidosCompra.Centro_provincia], \r\n            T.Centro_");
            builder.Append("pais AS [PedidosCompra.Centro_pais], \r\n            T.Centro_telefono1 AS [Pedido");
            builder.Append("sCompra.Centro_telefono1], \r\n            T.Centro_telefono2 AS [PedidosCompra.Ce");
            builder.Append("ntro_telefono2], \r\n            T.Centro_movil AS [PedidosCompra.Centro_movil], \r");
            builder.Append("\n            T.Centro_email1 AS [PedidosCompra.Centro_email1], \r\n            T.C");
            builder.Append("entro_email2 AS [PedidosCompra.Centro_email2], \r\n            T.Centro_piso AS [P");
            builder.Append("edidosCompra.Centro_piso], \r\n            T.Fecha_prevista_entrega AS [PedidosCom");
            builder.Append("pra.Fecha_prevista_entrega], \r\n            T.Valorado AS PedidosCompra_Valorado,");
            builder.Append(" \r\n            T.Cantidad AS PedidosCompra_Cantidad, \r\n            T.Precio_medi");
            builder.Append("o AS [PedidosCompra.Precio_medio], \r\n            T.Numero_lineas AS [PedidosComp");
            // Importe_bruto through Importe_irpf are copied straight across with no arithmetic.
            // Any totals are read from the entity set, not computed in this view.
            builder.Append("ra.Numero_lineas], \r\n            T.Importe_bruto AS [PedidosCompra.Importe_bruto");
            builder.Append("], \r\n            T.Importe_dto1 AS [PedidosCompra.Importe_dto1], \r\n            T");
            builder.Append(".Importe_dto2 AS [PedidosCompra.Importe_dto2], \r\n            T.Importe_comision1");
            builder.Append(" AS [PedidosCompra.Importe_comision1], \r\n            T.Importe_comision2 AS [Ped");
            builder.Append("idosCompra.Importe_comision2], \r\n            T.Importe_base AS [PedidosCompra.Im");
            builder.Append("porte_base], \r\n            T.Importe_iva AS [PedidosCompra.Importe_iva], \r\n     ");
            builder.Append("       T.Importe_recargo AS [PedidosCompra.Importe_recargo], \r\n            T.Imp");
            builder.Append("orte_irpf AS [PedidosCompra.Importe_irpf], \r\n            T.Estado_asociado AS [P");
            builder.Append("edidosCompra.Estado_asociado], \r\n            T.Codigo_persona_destino AS [Pedido");
            builder.Append("sCompra.Codigo_persona_destino], \r\n            T.Tipo_precio AS [PedidosCompra.T");
            builder.Append("ipo_precio], \r\n            T.Tipo_precio_descripcion AS [PedidosCompra.Tipo_prec");
            builder.Append("io_descripcion], \r\n            T.Codigo_direccion_destino AS [PedidosCompra.Codi");
            // The Destino properties map to underscore aliases by putting "PedidosCompra_" in
            // front of the source name. For example, T.NombrePersonaDestino becomes
            // PedidosCompra_NombrePersonaDestino.
            builder.Append("go_direccion_destino], \r\n            T.NombrePersonaDestino AS PedidosCompra_Nom");
            builder.Append("brePersonaDestino, \r\n            T.DescDirDestino AS PedidosCompra_DescDirDestin");
            builder.Append("o, \r\n            T.ViaPublicaDestino AS PedidosCompra_ViaPublicaDestino, \r\n     ");
            builder.Append("       T.DireccionDestino AS PedidosCompra_DireccionDestino, \r\n            T.Num");
            builder.Append("eroDestino AS PedidosCompra_NumeroDestino, \r\n            T.PisoDestino AS Pedido");
            builder.Append("sCompra_PisoDestino, \r\n            T.PuertaDestino AS PedidosCompra_PuertaDestin");
            builder.Append("o, \r\n            T.MunicipioDestino AS PedidosCompra_MunicipioDestino, \r\n       ");
            builder.Append("     T.CPDestino AS PedidosCompra_CPDestino, \r\n            T.ComarcaDestino AS P");
            builder.Append("edidosCompra_ComarcaDestino, \r\n            T.PaisDestino AS PedidosCompra_PaisDe");
            builder.Append("stino, \r\n            T.CaeDestino AS PedidosCompra_CaeDestino, \r\n            T.d");
            // This is the source and alias for the lower-case desc_portes referenced in the
            // constructor list.
            builder.Append("esc_portes AS [PedidosCompra.desc_portes], \r\n            T.Desc_incoterm_extensi");
            builder.Append("on AS [PedidosCompra.Desc_incoterm_extension], \r\n            T.Fk_incoterm AS [P");
            builder.Append("edidosCompra.Fk_incoterm], \r\n            T.Desc_incoterm AS [PedidosCompra.Desc_");
            builder.Append("incoterm], \r\n            T.Persona_telefono_particular AS [PedidosCompra.Persona");
            builder.Append("_telefono_particular], \r\n            T.Persona_telefono_trabajo AS [PedidosCompr");
            builder.Append("a.Persona_telefono_trabajo], \r\n            T.Persona_movil AS [PedidosCompra.Per");
            // Fax is the only contact column here with an underscore alias. The Persona_ phone and
            // email columns around it use bracketed, dotted aliases.
            builder.Append("sona_movil], \r\n            T.Fax AS PedidosCompra_Fax, \r\n            T.Persona_e");
            builder.Append("mail1 AS [PedidosCompra.Persona_email1], \r\n            T.Persona_email2 AS [Pedi");
            builder.Append("dosCompra.Persona_email2], \r\n            T.Acta_m_observaciones AS [PedidosCompr");
            builder.Append("a.Acta_m_observaciones], \r\n            T.Acta_m_rep_vendedor AS [PedidosCompra.A");
            builder.Append("cta_m_rep_vendedor], \r\n            T.Acta_m_rep_comprador AS [PedidosCompra.Acta");
            builder.Append("_m_rep_comprador], \r\n            T.Acta_m_fecha AS [PedidosCompra.Acta_m_fecha],");
            builder.Append(" \r\n            T.Conductor_nombre AS [PedidosCompra.Conductor_nombre], \r\n       ");
            builder.Append("     T.Conductor_dni AS [PedidosCompra.Conductor_dni], \r\n            T.Persona_c");
            builder.Append("ontacto AS [PedidosCompra.Persona_contacto], \r\n            T.Usuario_creacion AS");
            builder.Append(" [PedidosCompra.Usuario_creacion], \r\n            T.Usuario_modificacion AS [Pedi");
            builder.Append("dosCompra.Usuario_modificacion], \r\n            T.Fecha_creacion AS [PedidosCompr");
            builder.Append("a.Fecha_creacion], \r\n            T.Fecha_modificacion AS [PedidosCompra.Fecha_mo");
            builder.Append("dificacion], \r\n            T.Fecha_confirm_prov AS [PedidosCompra.Fecha_confirm_");
            // Numero_EMCS keeps its capitals in both the source property and the alias, matching
            // the constructor argument [PedidosCompra.Numero_EMCS].
            builder.Append("prov], \r\n            T.Numero_EMCS AS [PedidosCompra.Numero_EMCS], \r\n           ");
            builder.Append(" T.Fk_empresa AS [PedidosCompra.Fk_empresa], \r\n            T.Idioma_reportes AS ");
            // The data is read from Entities.PedidosCompras, a plural set name in the Entities
            // container. The returned key instead names PedidosCompra in
            // SolrelorModelStoreContainer, so the two names are not interchangeable.
            builder.Append("[PedidosCompra.Idioma_reportes], \r\n            True AS _from0\r\n        FROM Enti");
            // AS T1 names the derived table. Renaming it means changing every "T1." prefix in the
            // constructor list as well.
            builder.Append("ties.PedidosCompras AS T\r\n    ) AS T1");
            // ToString runs once, after the final append, and the builder is not used again. The
            // key string must name the same extent the view constructs.
            return new System.Collections.Generic.KeyValuePair<String, String>("SolrelorModelStoreContainer.PedidosCompra", builder.ToString());
        }
    }
    #endregion
    
}
