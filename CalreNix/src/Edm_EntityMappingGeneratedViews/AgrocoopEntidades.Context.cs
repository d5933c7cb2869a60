/*
 * Builds one Entity SQL view and returns it paired with the name of the store entity set it
 * describes, AgrocoopModelStoreContainer.AlbaranesCompra. GetView982 appends fixed text pieces to
 * a StringBuilder and takes no input, reads no fields and shares no state, so every call yields
 * the same pair. The finished query reads the conceptual entity set Entities.AlbaranesCompras and
 * renames each property in an inner SELECT. An outer SELECT VALUE then passes those renamed
 * columns, in order, to the constructor of the store type AgrocoopModel.Store.AlbaranesCompra.
 * This describes how each store row is computed from an entity, which the
 * System.Data.Mapping.EntityViewContainer base type works with.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Linq;

    #pragma warning disable 1591

    /// <summary>
    /// View Generation for base entity sets
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Folder: Store
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView982()
        {
            // The initial capacity only sizes the builder's first buffer; if the appended text is
            // longer the builder grows, and if it is shorter the spare space is unused, so the
            // returned string is the same either way.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(13626);
            // The Entity SQL comment that starts with two dashes runs to the end of its line, so
            // the \r\n after it is required: without that line break the type constructor that
            // follows would become part of the comment and the query would no longer parse.
            builder.Append("\r\n    SELECT VALUE -- Constructing AlbaranesCompra\r\n        [AgrocoopModel.Store");
            // Each piece is cut at a fixed width without regard to identifiers, so names are split
            // across calls; for example "T1.Albara" here and "nesCompra_Bascula" on the next line
            // join into T1.AlbaranesCompra_Bascula. The pieces must stay in this order and must
            // not be trimmed or padded, or names and keywords will be broken.
            builder.Append(".AlbaranesCompra](T1.AlbaranesCompra_Serie, T1.AlbaranesCompra_Numero, T1.Albara");
            builder.Append("nesCompra_Bascula, T1.[AlbaranesCompra.Fecha_hora], T1.[AlbaranesCompra.Fecha_ho");
            builder.Append("ra_real], T1.[AlbaranesCompra.Codigo_persona], T1.AlbaranesCompra_Divisa, T1.[Al");
            builder.Append("baranesCompra.Forma_pago], T1.[AlbaranesCompra.Forma_envio], T1.[AlbaranesCompra");
            // Arguments to the AlbaranesCompra store type constructor are matched by position, not
            // by name, so their order must follow the property order of that store type. Tracing
            // one value: T.Serie becomes AlbaranesCompra_Serie in the inner query and is the first
            // argument, and T.Fecha_hora becomes [AlbaranesCompra.Fecha_hora] and is the fourth.
            builder.Append(".Dia_pago1], T1.[AlbaranesCompra.Dia_pago2], T1.[AlbaranesCompra.Dia_pago3], T1.");
            builder.Append("[AlbaranesCompra.Codigo_direccion_fiscal], T1.[AlbaranesCompra.Codigo_direccion_");
            builder.Append("envio], T1.[AlbaranesCompra.Codigo_transportista], T1.AlbaranesCompra_Representa");
            builder.Append("nte1, T1.AlbaranesCompra_Representante2, T1.[AlbaranesCompra.Dto_pp], T1.[Albara");
            builder.Append("nesCompra.Dto_esp], T1.[AlbaranesCompra.Su_referencia], T1.[AlbaranesCompra.Nota");
            builder.Append("s_internas], T1.[AlbaranesCompra.Notas_factura], T1.AlbaranesCompra_Bloqueo, T1.");
            builder.Append("[AlbaranesCompra.Dir_fiscal_desc], T1.[AlbaranesCompra.Dir_fiscal_via], T1.[Alba");
            builder.Append("ranesCompra.Dir_fiscal_direccion], T1.[AlbaranesCompra.Dir_fiscal_numero], T1.[A");
            builder.Append("lbaranesCompra.Dir_fiscal_piso], T1.[AlbaranesCompra.Dir_fiscal_puerta], T1.[Alb");
            builder.Append("aranesCompra.Dir_fiscal_municipio], T1.[AlbaranesCompra.Dir_fiscal_cp], T1.[Alba");
            builder.Append("ranesCompra.Dir_fiscal_comarca], T1.[AlbaranesCompra.Dir_fiscal_provincia], T1.[");
            builder.Append("AlbaranesCompra.Dir_fiscal_pais], T1.[AlbaranesCompra.Dir_fiscal_cae], T1.[Albar");
            builder.Append("anesCompra.Dir_fiscal_warehouse], T1.[AlbaranesCompra.Dir_fiscal_rc], T1.[Albara");
            builder.Append("nesCompra.Desc_forma_pago], T1.[AlbaranesCompra.Desc_divisa], T1.[AlbaranesCompr");
            builder.Append("a.Decimales_precio], T1.[AlbaranesCompra.Desc_forma_envio], T1.AlbaranesCompra_M");
            builder.Append("atricula, T1.[AlbaranesCompra.Nombre_cliente], T1.[AlbaranesCompra.Nombre_transp");
            builder.Append("ortista], T1.[AlbaranesCompra.Nombre_representante1], T1.[AlbaranesCompra.Nombre");
            // Columns appear under two alias styles: plain ones such as AlbaranesCompra_Divisa,
            // and bracketed ones such as [AlbaranesCompra.Total_factura]. The brackets are needed
            // because a name containing a dot would otherwise be read as member access on T1. Each
            // alias here has to match the alias written in the inner SELECT exactly, brackets
            // included.
            builder.Append("_representante2], T1.[AlbaranesCompra.Total_factura], T1.[AlbaranesCompra.Tipo_i");
            builder.Append("dentificacion_cliente], T1.[AlbaranesCompra.Identificacion_cliente], T1.[Albaran");
            builder.Append("esCompra.Dir_envio_desc], T1.[AlbaranesCompra.Dir_envio_via], T1.[AlbaranesCompr");
            builder.Append("a.Direccion_envio], T1.[AlbaranesCompra.Dir_envio_numero], T1.[AlbaranesCompra.D");
            builder.Append("ir_envio_piso], T1.[AlbaranesCompra.Dir_envio_puerta], T1.[AlbaranesCompra.Dir_e");
            builder.Append("nvio_cp], T1.[AlbaranesCompra.Dir_envio_municipio], T1.[AlbaranesCompra.Dir_envi");
            builder.Append("o_comarca], T1.[AlbaranesCompra.Dir_envio_provincia], T1.[AlbaranesCompra.Dir_en");
            builder.Append("vio_pais], T1.[AlbaranesCompra.Dir_envio_warehouse], T1.[AlbaranesCompra.Dir_env");
            builder.Append("io_rc], T1.[AlbaranesCompra.Dir_envio_cae], T1.[AlbaranesCompra.Nuestro_cod_clie");
            builder.Append("nte], T1.[AlbaranesCompra.Tags_cliente], T1.[AlbaranesCompra.Desc_centro], T1.[A");
            builder.Append("lbaranesCompra.Desc_serie], T1.[AlbaranesCompra.Fk_centro], T1.[AlbaranesCompra.");
            builder.Append("Dev_serie], T1.[AlbaranesCompra.Dev_numero], T1.[AlbaranesCompra.Dev_descripcion");
            builder.Append("], T1.[AlbaranesCompra.Fk_mot_devolucion], T1.[AlbaranesCompra.Centros_via_publi");
            builder.Append("ca], T1.[AlbaranesCompra.Centros_direccion], T1.[AlbaranesCompra.Centro_direccio");
            builder.Append("n_numero], T1.[AlbaranesCompra.Centros_puerta], T1.[AlbaranesCompra.Centro_munic");
            builder.Append("ipio], T1.[AlbaranesCompra.Centro_codigo_postal], T1.[AlbaranesCompra.Centro_pro");
            builder.Append("vincia], T1.[AlbaranesCompra.Centro_pais], T1.[AlbaranesCompra.Centro_telefono1]");
            builder.Append(", T1.[AlbaranesCompra.Centro_telefono2], T1.[AlbaranesCompra.Centro_movil], T1.[");
            builder.Append("AlbaranesCompra.Centro_email1], T1.[AlbaranesCompra.Centro_email2], T1.[Albarane");
            // T1.AlbaranesCompra_Cantidad uses the plain alias style and the neighbouring
            // Precio_medio uses the bracketed one. A column's style cannot be switched in one
            // place only, because the inner SELECT would then define a name the outer constructor
            // never finds.
            builder.Append("sCompra.Centro_piso], T1.AlbaranesCompra_Cantidad, T1.[AlbaranesCompra.Precio_me");
            builder.Append("dio], T1.[AlbaranesCompra.Numero_lineas], T1.[AlbaranesCompra.Importe_bruto], T1");
            builder.Append(".[AlbaranesCompra.Importe_dto1], T1.[AlbaranesCompra.Importe_dto2], T1.[Albarane");
            builder.Append("sCompra.Importe_comision1], T1.[AlbaranesCompra.Importe_comision2], T1.[Albarane");
            builder.Append("sCompra.Importe_base], T1.[AlbaranesCompra.Importe_iva], T1.[AlbaranesCompra.Imp");
            builder.Append("orte_recargo], T1.[AlbaranesCompra.Importe_irpf], T1.[AlbaranesCompra.Estado_aso");
            builder.Append("ciado], T1.[AlbaranesCompra.Cliente_interno], T1.[AlbaranesCompra.Fk_calidad], T");
            builder.Append("1.[AlbaranesCompra.Acta_m_observaciones], T1.[AlbaranesCompra.Acta_m_rep_vendedo");
            builder.Append("r], T1.[AlbaranesCompra.Acta_m_rep_comprador], T1.[AlbaranesCompra.Acta_m_fecha]");
            builder.Append(", T1.[AlbaranesCompra.Conductor_nombre], T1.[AlbaranesCompra.Conductor_dni], T1.");
            builder.Append("[AlbaranesCompra.Usuario_creacion], T1.[AlbaranesCompra.Usuario_modificacion], T");
            builder.Append("1.[AlbaranesCompra.Fecha_creacion], T1.[AlbaranesCompra.Fecha_modificacion], T1.");
            builder.Append("[AlbaranesCompra.Tipo_precio], T1.[AlbaranesCompra.Tipo_precio_descripcion], T1.");
            builder.Append("[AlbaranesCompra.Serie_carga_descarga], T1.[AlbaranesCompra.Numero_carga_descarg");
            builder.Append("a], T1.[AlbaranesCompra.Persona_contacto], T1.[AlbaranesCompra.Fecha_cierre_inv]");
            // This constructor list continues past the end of the line: Numero_EMCS is bracketed
            // while Precintos and Contenedores are plain, and the split "T1.AlbaranesCo" is
            // completed by "mpra_Contenedores" in the next call.
            builder.Append(", T1.[AlbaranesCompra.Numero_EMCS], T1.AlbaranesCompra_Precintos, T1.AlbaranesCo");
            builder.Append("mpra_Contenedores, T1.[AlbaranesCompra.Fecha_alb_proveedor], T1.[AlbaranesCompra");
            builder.Append(".Fk_empresa], T1.[AlbaranesCompra.Id_filtro], T1.[AlbaranesCompra.Op_agricultura");
            builder.Append("_eco], T1.[AlbaranesCompra.Codigo_autorizacion_eco], T1.[AlbaranesCompra.Asociac");
            // The closing parenthesis after Asociacion_cosecha ends the constructor call. The FROM
            // that follows opens the inner query whose aliases supply every argument listed above.
            // That query has to be a derived table, because the outer list refers to its columns
            // through the alias T1 assigned at the end of the text.
            builder.Append("ion_cosecha])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS AlbaranesComp");
            // Each inner line has the form T.Property AS alias. The property name on the left is
            // read from the entity and the alias on the right is the name the outer constructor
            // uses. Adding a column therefore takes two matching edits: a T.X AS alias line here
            // and the same alias at the matching position in the constructor list.
            builder.Append("ra_Serie, \r\n            T.Numero AS AlbaranesCompra_Numero, \r\n            T.Basc");
            builder.Append("ula AS AlbaranesCompra_Bascula, \r\n            T.Fecha_hora AS [AlbaranesCompra.F");
            builder.Append("echa_hora], \r\n            T.Fecha_hora_real AS [AlbaranesCompra.Fecha_hora_real]");
            builder.Append(", \r\n            T.Codigo_persona AS [AlbaranesCompra.Codigo_persona], \r\n        ");
            builder.Append("    T.Divisa AS AlbaranesCompra_Divisa, \r\n            T.Forma_pago AS [Albaranes");
            builder.Append("Compra.Forma_pago], \r\n            T.Forma_envio AS [AlbaranesCompra.Forma_envio]");
            builder.Append(", \r\n            T.Dia_pago1 AS [AlbaranesCompra.Dia_pago1], \r\n            T.Dia_");
            builder.Append("pago2 AS [AlbaranesCompra.Dia_pago2], \r\n            T.Dia_pago3 AS [AlbaranesCom");
            // In every pair the entity property and the store column carry the same base name, for
            // example T.Codigo_direccion_fiscal feeds [AlbaranesCompra.Codigo_direccion_fiscal].
            // Each value is copied unchanged, with no conversion or computation anywhere in the
            // view.
            builder.Append("pra.Dia_pago3], \r\n            T.Codigo_direccion_fiscal AS [AlbaranesCompra.Codi");
            builder.Append("go_direccion_fiscal], \r\n            T.Codigo_direccion_envio AS [AlbaranesCompra");
            builder.Append(".Codigo_direccion_envio], \r\n            T.Codigo_transportista AS [AlbaranesComp");
            builder.Append("ra.Codigo_transportista], \r\n            T.Representante1 AS AlbaranesCompra_Repr");
            builder.Append("esentante1, \r\n            T.Representante2 AS AlbaranesCompra_Representante2, \r\n");
            builder.Append("            T.Dto_pp AS [AlbaranesCompra.Dto_pp], \r\n            T.Dto_esp AS [Al");
            builder.Append("baranesCompra.Dto_esp], \r\n            T.Su_referencia AS [AlbaranesCompra.Su_ref");
            builder.Append("erencia], \r\n            T.Notas_internas AS [AlbaranesCompra.Notas_internas], \r\n");
            builder.Append("            T.Notas_factura AS [AlbaranesCompra.Notas_factura], \r\n            T.");
            // T.Bloqueo gets the plain alias AlbaranesCompra_Bloqueo, matching how it appears in
            // the constructor list, while the Dir_fiscal_* columns that follow all use bracketed
            // aliases. The two sides must agree column by column.
            builder.Append("Bloqueo AS AlbaranesCompra_Bloqueo, \r\n            T.Dir_fiscal_desc AS [Albarane");
            builder.Append("sCompra.Dir_fiscal_desc], \r\n            T.Dir_fiscal_via AS [AlbaranesCompra.Dir");
            builder.Append("_fiscal_via], \r\n            T.Dir_fiscal_direccion AS [AlbaranesCompra.Dir_fisca");
            builder.Append("l_direccion], \r\n            T.Dir_fiscal_numero AS [AlbaranesCompra.Dir_fiscal_n");
            builder.Append("umero], \r\n            T.Dir_fiscal_piso AS [AlbaranesCompra.Dir_fiscal_piso], \r\n");
            builder.Append("            T.Dir_fiscal_puerta AS [AlbaranesCompra.Dir_fiscal_puerta], \r\n      ");
            builder.Append("      T.Dir_fiscal_municipio AS [AlbaranesCompra.Dir_fiscal_municipio], \r\n      ");
            builder.Append("      T.Dir_fiscal_cp AS [AlbaranesCompra.Dir_fiscal_cp], \r\n            T.Dir_fi");
            builder.Append("scal_comarca AS [AlbaranesCompra.Dir_fiscal_comarca], \r\n            T.Dir_fiscal");
            builder.Append("_provincia AS [AlbaranesCompra.Dir_fiscal_provincia], \r\n            T.Dir_fiscal");
            builder.Append("_pais AS [AlbaranesCompra.Dir_fiscal_pais], \r\n            T.Dir_fiscal_cae AS [A");
            builder.Append("lbaranesCompra.Dir_fiscal_cae], \r\n            T.Dir_fiscal_warehouse AS [Albaran");
            builder.Append("esCompra.Dir_fiscal_warehouse], \r\n            T.Dir_fiscal_rc AS [AlbaranesCompr");
            builder.Append("a.Dir_fiscal_rc], \r\n            T.Desc_forma_pago AS [AlbaranesCompra.Desc_forma");
            builder.Append("_pago], \r\n            T.Desc_divisa AS [AlbaranesCompra.Desc_divisa], \r\n        ");
            builder.Append("    T.Decimales_precio AS [AlbaranesCompra.Decimales_precio], \r\n            T.De");
            builder.Append("sc_forma_envio AS [AlbaranesCompra.Desc_forma_envio], \r\n            T.Matricula ");
            // The split across these calls produces "T.Matricula AS AlbaranesCompra_Matricula",
            // with the space before AS at the end of the previous piece. Dropping that trailing
            // space would merge the property name and the keyword into one token.
            builder.Append("AS AlbaranesCompra_Matricula, \r\n            T.Nombre_cliente AS [AlbaranesCompra");
            builder.Append(".Nombre_cliente], \r\n            T.Nombre_transportista AS [AlbaranesCompra.Nombr");
            builder.Append("e_transportista], \r\n            T.Nombre_representante1 AS [AlbaranesCompra.Nomb");
            builder.Append("re_representante1], \r\n            T.Nombre_representante2 AS [AlbaranesCompra.No");
            builder.Append("mbre_representante2], \r\n            T.Total_factura AS [AlbaranesCompra.Total_fa");
            builder.Append("ctura], \r\n            T.Tipo_identificacion_cliente AS [AlbaranesCompra.Tipo_ide");
            builder.Append("ntificacion_cliente], \r\n            T.Identificacion_cliente AS [AlbaranesCompra");
            builder.Append(".Identificacion_cliente], \r\n            T.Dir_envio_desc AS [AlbaranesCompra.Dir");
            builder.Append("_envio_desc], \r\n            T.Dir_envio_via AS [AlbaranesCompra.Dir_envio_via], ");
            // Direccion_envio breaks the Dir_envio_ prefix used by its neighbours, but the entity
            // property and the store alias both spell it the same way, so it lines up with the
            // constructor argument [AlbaranesCompra.Direccion_envio].
            builder.Append("\r\n            T.Direccion_envio AS [AlbaranesCompra.Direccion_envio], \r\n        ");
            builder.Append("    T.Dir_envio_numero AS [AlbaranesCompra.Dir_envio_numero], \r\n            T.Di");
            builder.Append("r_envio_piso AS [AlbaranesCompra.Dir_envio_piso], \r\n            T.Dir_envio_puer");
            builder.Append("ta AS [AlbaranesCompra.Dir_envio_puerta], \r\n            T.Dir_envio_cp AS [Albar");
            builder.Append("anesCompra.Dir_envio_cp], \r\n            T.Dir_envio_municipio AS [AlbaranesCompr");
            builder.Append("a.Dir_envio_municipio], \r\n            T.Dir_envio_comarca AS [AlbaranesCompra.Di");
            builder.Append("r_envio_comarca], \r\n            T.Dir_envio_provincia AS [AlbaranesCompra.Dir_en");
            builder.Append("vio_provincia], \r\n            T.Dir_envio_pais AS [AlbaranesCompra.Dir_envio_pai");
            builder.Append("s], \r\n            T.Dir_envio_warehouse AS [AlbaranesCompra.Dir_envio_warehouse]");
            builder.Append(", \r\n            T.Dir_envio_rc AS [AlbaranesCompra.Dir_envio_rc], \r\n            ");
            builder.Append("T.Dir_envio_cae AS [AlbaranesCompra.Dir_envio_cae], \r\n            T.Nuestro_cod_");
            builder.Append("cliente AS [AlbaranesCompra.Nuestro_cod_cliente], \r\n            T.Tags_cliente A");
            builder.Append("S [AlbaranesCompra.Tags_cliente], \r\n            T.Desc_centro AS [AlbaranesCompr");
            builder.Append("a.Desc_centro], \r\n            T.Desc_serie AS [AlbaranesCompra.Desc_serie], \r\n  ");
            // The Fk_centro and Dev_* columns keep the same order here as in the constructor list.
            // Only the constructor order is positional, so the inner SELECT could list columns in
            // any order as long as every alias is defined once.
            builder.Append("          T.Fk_centro AS [AlbaranesCompra.Fk_centro], \r\n            T.Dev_serie ");
            builder.Append("AS [AlbaranesCompra.Dev_serie], \r\n            T.Dev_numero AS [AlbaranesCompra.D");
            builder.Append("ev_numero], \r\n            T.Dev_descripcion AS [AlbaranesCompra.Dev_descripcion]");
            builder.Append(", \r\n            T.Fk_mot_devolucion AS [AlbaranesCompra.Fk_mot_devolucion], \r\n  ");
            builder.Append("          T.Centros_via_publica AS [AlbaranesCompra.Centros_via_publica], \r\n    ");
            builder.Append("        T.Centros_direccion AS [AlbaranesCompra.Centros_direccion], \r\n          ");
            builder.Append("  T.Centro_direccion_numero AS [AlbaranesCompra.Centro_direccion_numero], \r\n    ");
            builder.Append("        T.Centros_puerta AS [AlbaranesCompra.Centros_puerta], \r\n            T.Ce");
            builder.Append("ntro_municipio AS [AlbaranesCompra.Centro_municipio], \r\n            T.Centro_cod");
            builder.Append("igo_postal AS [AlbaranesCompra.Centro_codigo_postal], \r\n            T.Centro_pro");
            builder.Append("vincia AS [AlbaranesCompra.Centro_provincia], \r\n            T.Centro_pais AS [Al");
            builder.Append("baranesCompra.Centro_pais], \r\n            T.Centro_telefono1 AS [AlbaranesCompra");
            builder.Append(".Centro_telefono1], \r\n            T.Centro_telefono2 AS [AlbaranesCompra.Centro_");
            builder.Append("telefono2], \r\n            T.Centro_movil AS [AlbaranesCompra.Centro_movil], \r\n  ");
            builder.Append("          T.Centro_email1 AS [AlbaranesCompra.Centro_email1], \r\n            T.Ce");
            builder.Append("ntro_email2 AS [AlbaranesCompra.Centro_email2], \r\n            T.Centro_piso AS [");
            // T.Cantidad uses the plain alias AlbaranesCompra_Cantidad, the same spelling used in
            // the constructor list. Renaming the alias on only one side would leave the outer
            // query referring to a column the inner query does not produce.
            builder.Append("AlbaranesCompra.Centro_piso], \r\n            T.Cantidad AS AlbaranesCompra_Cantid");
            builder.Append("ad, \r\n            T.Precio_medio AS [AlbaranesCompra.Precio_medio], \r\n          ");
            builder.Append("  T.Numero_lineas AS [AlbaranesCompra.Numero_lineas], \r\n            T.Importe_br");
            builder.Append("uto AS [AlbaranesCompra.Importe_bruto], \r\n            T.Importe_dto1 AS [Albaran");
            builder.Append("esCompra.Importe_dto1], \r\n            T.Importe_dto2 AS [AlbaranesCompra.Importe");
            builder.Append("_dto2], \r\n            T.Importe_comision1 AS [AlbaranesCompra.Importe_comision1]");
            builder.Append(", \r\n            T.Importe_comision2 AS [AlbaranesCompra.Importe_comision2], \r\n  ");
            // The Importe_* amounts are passed through as they are stored on the entity, and the
            // view does not add them together. For example, Importe_base and Importe_iva each
            // arrive as separate constructor arguments rather than a combined total.
            builder.Append("          T.Importe_base AS [AlbaranesCompra.Importe_base], \r\n            T.Impo");
            builder.Append("rte_iva AS [AlbaranesCompra.Importe_iva], \r\n            T.Importe_recargo AS [Al");
            builder.Append("baranesCompra.Importe_recargo], \r\n            T.Importe_irpf AS [AlbaranesCompra");
            builder.Append(".Importe_irpf], \r\n            T.Estado_asociado AS [AlbaranesCompra.Estado_asoci");
            builder.Append("ado], \r\n            T.Cliente_interno AS [AlbaranesCompra.Cliente_interno], \r\n  ");
            builder.Append("          T.Fk_calidad AS [AlbaranesCompra.Fk_calidad], \r\n            T.Acta_m_o");
            builder.Append("bservaciones AS [AlbaranesCompra.Acta_m_observaciones], \r\n            T.Acta_m_r");
            builder.Append("ep_vendedor AS [AlbaranesCompra.Acta_m_rep_vendedor], \r\n            T.Acta_m_rep");
            // The Acta_m_* columns are listed in the order observaciones, rep_vendedor,
            // rep_comprador, fecha, the same order used in the constructor list. Keeping the two
            // lists in this same order makes it easier to check that each position matches.
            builder.Append("_comprador AS [AlbaranesCompra.Acta_m_rep_comprador], \r\n            T.Acta_m_fec");
            builder.Append("ha AS [AlbaranesCompra.Acta_m_fecha], \r\n            T.Conductor_nombre AS [Albar");
            builder.Append("anesCompra.Conductor_nombre], \r\n            T.Conductor_dni AS [AlbaranesCompra.");
            builder.Append("Conductor_dni], \r\n            T.Usuario_creacion AS [AlbaranesCompra.Usuario_cre");
            builder.Append("acion], \r\n            T.Usuario_modificacion AS [AlbaranesCompra.Usuario_modific");
            builder.Append("acion], \r\n            T.Fecha_creacion AS [AlbaranesCompra.Fecha_creacion], \r\n  ");
            builder.Append("          T.Fecha_modificacion AS [AlbaranesCompra.Fecha_modificacion], \r\n      ");
            builder.Append("      T.Tipo_precio AS [AlbaranesCompra.Tipo_precio], \r\n            T.Tipo_preci");
            builder.Append("o_descripcion AS [AlbaranesCompra.Tipo_precio_descripcion], \r\n            T.Seri");
            builder.Append("e_carga_descarga AS [AlbaranesCompra.Serie_carga_descarga], \r\n            T.Nume");
            builder.Append("ro_carga_descarga AS [AlbaranesCompra.Numero_carga_descarga], \r\n            T.Pe");
            builder.Append("rsona_contacto AS [AlbaranesCompra.Persona_contacto], \r\n            T.Fecha_cier");
            builder.Append("re_inv AS [AlbaranesCompra.Fecha_cierre_inv], \r\n            T.Numero_EMCS AS [Al");
            // Precintos and Contenedores use plain aliases, like the other plain columns. A plain
            // alias is only valid if it contains no dot; if it contained one, it would need
            // brackets on both sides.
            builder.Append("baranesCompra.Numero_EMCS], \r\n            T.Precintos AS AlbaranesCompra_Precint");
            builder.Append("os, \r\n            T.Contenedores AS AlbaranesCompra_Contenedores, \r\n            ");
            builder.Append("T.Fecha_alb_proveedor AS [AlbaranesCompra.Fecha_alb_proveedor], \r\n            T.");
            builder.Append("Fk_empresa AS [AlbaranesCompra.Fk_empresa], \r\n            T.Id_filtro AS [Albara");
            builder.Append("nesCompra.Id_filtro], \r\n            T.Op_agricultura_eco AS [AlbaranesCompra.Op_");
            builder.Append("agricultura_eco], \r\n            T.Codigo_autorizacion_eco AS [AlbaranesCompra.Co");
            builder.Append("digo_autorizacion_eco], \r\n            T.Asociacion_cosecha AS [AlbaranesCompra.A");
            // Entities.AlbaranesCompras is the conceptual entity set the view reads from. Renaming
            // that set, or its container Entities, requires changing this text as well, because
            // the query names it as literal text.
            builder.Append("sociacion_cosecha], \r\n            True AS _from0\r\n        FROM Entities.Albarane");
            // The inner alias T is used only inside the derived table. The outer query refers to
            // its result only through T1, so renaming T1 means changing every T1. prefix in the
            // constructor list too.
            builder.Append("sCompras AS T\r\n    ) AS T1");
            // The key combines the store container name and the entity set name, joined by a dot.
            // The value is the full query text, built by a single ToString call made only after
            // the last append, so the query is never returned half-built.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.AlbaranesCompra", builder.ToString());
        }

    }

    #pragma warning restore 1591
}
