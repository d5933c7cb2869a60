/*
 * Supplies Entity SQL mapping views as pairs of an entity-set name and the query text that fills
 * that set from another set. The partial class extends System.Data.Mapping.EntityViewContainer.
 * Each private method here builds one pair with no shared state and no required call order.
 * GetView1083 reads the store set V_OpOperacionesPendientes and constructs
 * SolrelorModel.V_OpOperacionesPendientes instances for Entities.V_OpOperacionesPendientes.
 * GetView1084 goes the other way: it reads the conceptual set Entities.ContratosCompras and builds
 * SolrelorModel.Store.ContratosCompra rows for the store set. Both views are plain projections,
 * one object per source row, with no filter or join.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the conceptual set Entities.V_OpOperacionesPendientes as one
        /// verbatim string literal, so the text is fixed and every call produces an equal pair. The
        /// key is the set being defined, and the value is the query that fills it from the store.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1083()
        {
            // The inner SELECT renames each of the 16 store columns to a bracketed alias of the
            // form [V_OpOperacionesPendientes.Column]. The outer SELECT VALUE then passes those
            // aliases, in the same order, to the SolrelorModel.V_OpOperacionesPendientes
            // constructor. For example, T.Fk_serie becomes [V_OpOperacionesPendientes.Fk_serie]
            // and is passed as the first constructor argument. Adding, removing or reordering a
            // column means changing both lists together, keeping them in line with the entity
            // type's property order.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_OpOperacionesPendientes", @"
    SELECT VALUE -- Constructing V_OpOperacionesPendientes
        [SolrelorModel.V_OpOperacionesPendientes](T1.[V_OpOperacionesPendientes.Fk_serie], T1.[V_OpOperacionesPendientes.Numero], T1.[V_OpOperacionesPendientes.Orden], T1.[V_OpOperacionesPendientes.Fecha_inicio], T1.[V_OpOperacionesPendientes.Fecha_fin], T1.[V_OpOperacionesPendientes.Fk_operacion], T1.[V_OpOperacionesPendientes.DescOperacion], T1.[V_OpOperacionesPendientes.Fecha_cerrada], T1.[V_OpOperacionesPendientes.Id], T1.[V_OpOperacionesPendientes.Fk_centro], T1.[V_OpOperacionesPendientes.DescCentro], T1.[V_OpOperacionesPendientes.Fk_articulo], T1.[V_OpOperacionesPendientes.DescArticulo], T1.[V_OpOperacionesPendientes.Fk_persona], T1.[V_OpOperacionesPendientes.DescPersona], T1.[V_OpOperacionesPendientes.Id_auxiliar])
    FROM (
        SELECT 
            T.Fk_serie AS [V_OpOperacionesPendientes.Fk_serie], 
            T.Numero AS [V_OpOperacionesPendientes.Numero], 
            T.Orden AS [V_OpOperacionesPendientes.Orden], 
            T.Fecha_inicio AS [V_OpOperacionesPendientes.Fecha_inicio], 
            T.Fecha_fin AS [V_OpOperacionesPendientes.Fecha_fin], 
            T.Fk_operacion AS [V_OpOperacionesPendientes.Fk_operacion], 
            T.DescOperacion AS [V_OpOperacionesPendientes.DescOperacion], 
            T.Fecha_cerrada AS [V_OpOperacionesPendientes.Fecha_cerrada], 
            T.Id AS [V_OpOperacionesPendientes.Id], 
            T.Fk_centro AS [V_OpOperacionesPendientes.Fk_centro], 
            T.DescCentro AS [V_OpOperacionesPendientes.DescCentro], 
            T.Fk_articulo AS [V_OpOperacionesPendientes.Fk_articulo], 
            T.DescArticulo AS [V_OpOperacionesPendientes.DescArticulo], 
            T.Fk_persona AS [V_OpOperacionesPendientes.Fk_persona], 
            T.DescPersona AS [V_OpOperacionesPendientes.DescPersona], 
            T.Id_auxiliar AS [V_OpOperacionesPendientes.Id_auxiliar], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_OpOperacionesPendientes AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the store set SolrelorModelStoreContainer.ContratosCompra, written
        /// over the conceptual set Entities.ContratosCompras, so it describes how conceptual
        /// entities map back onto store rows. The text is assembled in a StringBuilder from
        /// consecutive fragments instead of one literal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1084()
        {
            // The capacity argument presizes the buffer so the many Append calls do not reallocate
            // it step by step. If the finished text were longer, StringBuilder would still grow,
            // so the number affects only allocation and not the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(12657);
            // The leading line break and indentation are part of the Entity SQL text and are
            // harmless whitespace. The text ends at "SolrelorModel.Store" and continues in the next
            // Append.
            builder.Append(@"
    SELECT VALUE -- Constructing ContratosCompra
        [SolrelorModel.Store");
            // Fragments are joined with no separator, so each one is simply the next slice of the
            // text and a boundary can fall inside an identifier. Here "T1.Contra" ends the slice
            // and "tosCompra_Id" opens the next, giving T1.ContratosCompra_Id. Slices such as this
            // one hold 80 characters. When editing, read the text across boundaries, and never add
            // or trim whitespace at a fragment's start or end, because that would split a name.
            builder.Append(@".ContratosCompra](T1.ContratosCompra_Serie, T1.ContratosCompra_Numero, T1.Contra");
            builder.Append(@"tosCompra_Id, T1.[ContratosCompra.Fecha_hora], T1.[ContratosCompra.Fecha_hora_re");
            // The divisa column uses the underscore alias ContratosCompra_Divisa, while its
            // neighbours use the bracketed dotted form. Each argument has to be written in
            // whichever form the inner SELECT uses for that column.
            builder.Append(@"al], T1.[ContratosCompra.Codigo_persona], T1.ContratosCompra_Divisa, T1.[Contrat");
            builder.Append(@"osCompra.Forma_pago], T1.[ContratosCompra.Forma_envio], T1.[ContratosCompra.Dia_");
            builder.Append(@"pago1], T1.[ContratosCompra.Dia_pago2], T1.[ContratosCompra.Dia_pago3], T1.[Cont");
            builder.Append(@"ratosCompra.Codigo_direccion_fiscal], T1.[ContratosCompra.Codigo_direccion_envio");
            builder.Append(@"], T1.[ContratosCompra.Codigo_transportista], T1.ContratosCompra_Representante1,");
            builder.Append(@" T1.ContratosCompra_Representante2, T1.[ContratosCompra.Dto_pp], T1.[ContratosCo");
            builder.Append(@"mpra.Dto_esp], T1.[ContratosCompra.Su_referencia], T1.[ContratosCompra.Notas_int");
            // This split leaves "T1.[Cont" at the end of one fragment and
            // "ratosCompra.Dir_fiscal_desc]" at the start of the next. A text search for a full
            // column reference in this method may therefore miss it; search the inner SELECT
            // instead, where each alias sits on one line.
            builder.Append(@"ernas], T1.[ContratosCompra.Notas_factura], T1.ContratosCompra_Bloqueo, T1.[Cont");
            builder.Append(@"ratosCompra.Dir_fiscal_desc], T1.[ContratosCompra.Dir_fiscal_via], T1.[Contratos");
            builder.Append(@"Compra.Dir_fiscal_direccion], T1.[ContratosCompra.Dir_fiscal_numero], T1.[Contra");
            builder.Append(@"tosCompra.Dir_fiscal_piso], T1.[ContratosCompra.Dir_fiscal_puerta], T1.[Contrato");
            builder.Append(@"sCompra.Dir_fiscal_municipio], T1.[ContratosCompra.Dir_fiscal_cp], T1.[Contratos");
            builder.Append(@"Compra.Dir_fiscal_comarca], T1.[ContratosCompra.Dir_fiscal_provincia], T1.[Contr");
            builder.Append(@"atosCompra.Dir_fiscal_pais], T1.[ContratosCompra.Desc_forma_pago], T1.[Contratos");
            // Decimales_precio sits between the payment and shipping description columns because
            // the argument list follows the store type's property order, not any grouping by
            // meaning.
            builder.Append(@"Compra.Desc_divisa], T1.[ContratosCompra.Decimales_precio], T1.[ContratosCompra.");
            builder.Append(@"Desc_forma_envio], T1.ContratosCompra_Matricula, T1.[ContratosCompra.Nombre_clie");
            builder.Append(@"nte], T1.[ContratosCompra.Nombre_transportista], T1.[ContratosCompra.Nombre_repr");
            builder.Append(@"esentante1], T1.[ContratosCompra.Nombre_representante2], T1.[ContratosCompra.Tot");
            builder.Append(@"al_factura], T1.[ContratosCompra.Identificacion_cliente], T1.[ContratosCompra.Di");
            builder.Append(@"r_envio_desc], T1.[ContratosCompra.Dir_envio_via], T1.[ContratosCompra.Direccion");
            builder.Append(@"_envio], T1.[ContratosCompra.Dir_envio_numero], T1.[ContratosCompra.Dir_envio_pi");
            builder.Append(@"so], T1.[ContratosCompra.Dir_envio_puerta], T1.[ContratosCompra.Dir_envio_cp], T");
            // Here even the row alias is split: "T" closes the previous fragment and
            // "1.[ContratosCompra.Dir_envio_municipio]" opens this one.
            builder.Append(@"1.[ContratosCompra.Dir_envio_municipio], T1.[ContratosCompra.Dir_envio_comarca],");
            builder.Append(@" T1.[ContratosCompra.Dir_envio_provincia], T1.[ContratosCompra.Dir_envio_pais], ");
            builder.Append(@"T1.[ContratosCompra.Dir_envio_warehouse], T1.[ContratosCompra.Dir_envio_rc], T1.");
            builder.Append(@"[ContratosCompra.Dir_envio_cae], T1.[ContratosCompra.Nuestro_cod_cliente], T1.[C");
            builder.Append(@"ontratosCompra.Tags_cliente], T1.[ContratosCompra.Desc_centro], T1.[ContratosCom");
            builder.Append(@"pra.Desc_serie], T1.[ContratosCompra.Fk_centro], T1.[ContratosCompra.Centros_via");
            // The centre address columns mix Centros_ and Centro_ prefixes, as in
            // Centros_direccion and Centro_direccion_numero. Each is matched letter for letter by
            // an alias below, so these spellings must not be normalised on one side only.
            builder.Append(@"_publica], T1.[ContratosCompra.Centros_direccion], T1.[ContratosCompra.Centro_di");
            builder.Append(@"reccion_numero], T1.[ContratosCompra.Centros_puerta], T1.[ContratosCompra.Centro");
            builder.Append(@"_municipio], T1.[ContratosCompra.Centro_codigo_postal], T1.[ContratosCompra.Cent");
            builder.Append(@"ro_provincia], T1.[ContratosCompra.Centro_pais], T1.[ContratosCompra.Centro_tele");
            builder.Append(@"fono1], T1.[ContratosCompra.Centro_telefono2], T1.[ContratosCompra.Centro_movil]");
            builder.Append(@", T1.[ContratosCompra.Centro_email1], T1.[ContratosCompra.Centro_email2], T1.[Co");
            builder.Append(@"ntratosCompra.Centro_piso], T1.[ContratosCompra.Fecha_prevista_entrega], T1.Cont");
            // Valorado and Cantidad use underscore aliases, while Precio_medio, which follows
            // them, uses the bracketed form, so the two alias styles alternate within one stretch.
            builder.Append(@"ratosCompra_Valorado, T1.ContratosCompra_Cantidad, T1.[ContratosCompra.Precio_me");
            builder.Append(@"dio], T1.[ContratosCompra.Numero_lineas], T1.[ContratosCompra.Importe_bruto], T1");
            builder.Append(@".[ContratosCompra.Importe_dto1], T1.[ContratosCompra.Importe_dto2], T1.[Contrato");
            builder.Append(@"sCompra.Importe_comision1], T1.[ContratosCompra.Importe_comision2], T1.[Contrato");
            builder.Append(@"sCompra.Importe_base], T1.[ContratosCompra.Importe_iva], T1.[ContratosCompra.Imp");
            builder.Append(@"orte_recargo], T1.[ContratosCompra.Importe_irpf], T1.[ContratosCompra.Estado_aso");
            // desc_portes begins with a lowercase letter both here and in the inner SELECT
            // (T.desc_portes), matching the names as they stand on each side.
            builder.Append(@"ciado], T1.[ContratosCompra.desc_portes], T1.[ContratosCompra.Fecha_inicio], T1.");
            builder.Append(@"[ContratosCompra.Fecha_fin], T1.[ContratosCompra.Tipo_precio], T1.[ContratosComp");
            builder.Append(@"ra.Tipo_precio_descripcion], T1.[ContratosCompra.Persona_contacto], T1.[Contrato");
            builder.Append(@"sCompra.Fecha_modificacion], T1.[ContratosCompra.Usuario_creacion], T1.[Contrato");
            builder.Append(@"sCompra.Usuario_modificacion], T1.[ContratosCompra.Fecha_creacion], T1.[Contrato");
            // The constructor receives every argument by position. A swap here, such as
            // Fk_incoterm and Desc_incoterm trading places, would pass one column's value into the
            // other property, possibly one of a different type.
            builder.Append(@"sCompra.Fk_empresa], T1.[ContratosCompra.Desc_incoterm_extension], T1.[Contratos");
            builder.Append(@"Compra.Fk_incoterm], T1.[ContratosCompra.Desc_incoterm], T1.[ContratosCompra.Idi");
            builder.Append(@"oma_reportes], T1.[ContratosCompra.Tipo_contrato], T1.[ContratosCompra.Estado_co");
            builder.Append(@"ntrato], T1.[ContratosCompra.Num_firmas_realizadas], T1.[ContratosCompra.Num_fir");
            builder.Append(@"mas_necesarias], T1.[ContratosCompra.Num_firmas_pendientes], T1.[ContratosCompra");
            // The last fragment, starting with "ion]", holds the final arguments Fk_campanya and
            // Desc_campaña. In the inner SELECT the source for the second is written in brackets
            // as T.[Desc_campaña]. Fk_campanya is a separate column spelled differently, so the
            // two must not be confused when editing either list.
            builder.Append(@".Firma_completa], T1.[ContratosCompra.Fk_seccion], T1.[ContratosCompra.Desc_secc");
            // Each constructor argument must name an alias defined in the inner SELECT below, in
            // exactly the same spelling. Some aliases use underscores (ContratosCompra_Serie) and
            // others use a bracketed dotted form ([ContratosCompra.Fecha_hora]). These are two
            // separate naming forms, and changing one side only leaves a reference that cannot be
            // resolved. The arguments must also follow the property order of
            // SolrelorModel.Store.ContratosCompra.
            builder.Append(@"ion], T1.[ContratosCompra.Fk_campanya], T1.[ContratosCompra.Desc_campaña])
    FROM (
        SELECT 
            T.Serie AS ContratosCompra_Serie, 
            T.Numero AS ContratosCompra_Numero, 
            T.Id AS ContratosCompra_Id, 
            T.Fecha_hora AS [ContratosCompra.Fecha_hora], 
            T.Fecha_hora_real AS [ContratosCompra.Fecha_hora_real], 
            T.Codigo_persona AS [ContratosCompra.Codigo_persona], 
            T.Divisa AS ContratosCompra_Divisa, 
            T.Forma_pago AS [ContratosCompra.Forma_pago], 
            T.Forma_envio AS [ContratosCompra.Forma_envio], 
            T.Dia_pago1 AS [ContratosCompra.Dia_pago1], 
            T.Dia_pago2 AS [ContratosCompra.Dia_pago2], 
            T.Dia_pago3 AS [ContratosCompra.Dia_pago3], 
            T.Codigo_direccion_fiscal AS [ContratosCompra.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [ContratosCompra.Codigo_direccion_envio], 
            T.Codigo_transportista AS [ContratosCompra.Codigo_transportista], 
            T.Representante1 AS ContratosCompra_Representante1, 
            T.Representante2 AS ContratosCompra_Representante2, 
            T.Dto_pp AS [ContratosCompra.Dto_pp], 
            T.Dto_esp AS [ContratosCompra.Dto_esp], 
            T.Su_referencia AS [ContratosCompra.Su_referencia], 
            T.Notas_internas AS [ContratosCompra.Notas_internas], 
            T.Notas_factura AS [ContratosCompra.Notas_factura], 
            T.Bloqueo AS ContratosCompra_Bloqueo, 
            T.Dir_fiscal_desc AS [ContratosCompra.Dir_fiscal_desc], 
            T.Dir_fiscal_via AS [ContratosCompra.Dir_fiscal_via], 
            T.Dir_fiscal_direccion AS [ContratosCompra.Dir_fiscal_direccion], 
            T.Dir_fiscal_numero AS [ContratosCompra.Dir_fiscal_numero], 
            T.Dir_fiscal_piso AS [ContratosCompra.Dir_fiscal_piso], 
            T.Dir_fiscal_puerta AS [ContratosCompra.Dir_fiscal_puerta], 
            T.Dir_fiscal_municipio AS [ContratosCompra.Dir_fiscal_municipio], 
            T.Dir_fiscal_cp AS [ContratosCompra.Dir_fiscal_cp], 
            T.Dir_fiscal_comarca AS [ContratosCompra.Dir_fiscal_comarca], 
            T.Dir_fiscal_provincia AS [ContratosCompra.Dir_fiscal_provincia], 
            T.Dir_fiscal_pais AS [ContratosCompra.Dir_fiscal_pais], 
            T.Desc_forma_pago AS [ContratosCompra.Desc_forma_pago], 
            T.Desc_divisa AS [ContratosCompra.Desc_divisa], 
            T.Decimales_precio AS [ContratosCompra.Decimales_precio], 
            T.Desc_forma_envio AS [ContratosCompra.Desc_forma_envio], 
            T.Matricula AS ContratosCompra_Matricula, 
            T.Nombre_cliente AS [ContratosCompra.Nombre_cliente], 
            T.Nombre_transportista AS [ContratosCompra.Nombre_transportista], 
            T.Nombre_representante1 AS [ContratosCompra.Nombre_representante1], 
            T.Nombre_representante2 AS [ContratosCompra.Nombre_representante2], 
            T.Total_factura AS [ContratosCompra.Total_factura], 
            T.Identificacion_cliente AS [ContratosCompra.Identificacion_cliente], 
            T.Dir_envio_desc AS [ContratosCompra.Dir_envio_desc], 
            T.Dir_envio_via AS [ContratosCompra.Dir_envio_via], 
            T.Direccion_envio AS [ContratosCompra.Direccion_envio], 
            T.Dir_envio_numero AS [ContratosCompra.Dir_envio_numero], 
            T.Dir_envio_piso AS [ContratosCompra.Dir_envio_piso], 
            T.Dir_envio_puerta AS [ContratosCompra.Dir_envio_puerta], 
            T.Dir_envio_cp AS [ContratosCompra.Dir_envio_cp], 
            T.Dir_envio_municipio AS [ContratosCompra.Dir_envio_municipio], 
            T.Dir_envio_comarca AS [ContratosCompra.Dir_envio_comarca], 
            T.Dir_envio_provincia AS [ContratosCompra.Dir_envio_provincia], 
            T.Dir_envio_pais AS [ContratosCompra.Dir_envio_pais], 
            T.Dir_envio_warehouse AS [ContratosCompra.Dir_envio_warehouse], 
            T.Dir_envio_rc AS [ContratosCompra.Dir_envio_rc], 
            T.Dir_envio_cae AS [ContratosCompra.Dir_envio_cae], 
            T.Nuestro_cod_cliente AS [ContratosCompra.Nuestro_cod_cliente], 
            T.Tags_cliente AS [ContratosCompra.Tags_cliente], 
            T.Desc_centro AS [ContratosCompra.Desc_centro], 
            T.Desc_serie AS [ContratosCompra.Desc_serie], 
            T.Fk_centro AS [ContratosCompra.Fk_centro], 
            T.Centros_via_publica AS [ContratosCompra.Centros_via_publica], 
            T.Centros_direccion AS [ContratosCompra.Centros_direccion], 
            T.Centro_direccion_numero AS [ContratosCompra.Centro_direccion_numero], 
            T.Centros_puerta AS [ContratosCompra.Centros_puerta], 
            T.Centro_municipio AS [ContratosCompra.Centro_municipio], 
            T.Centro_codigo_postal AS [ContratosCompra.Centro_codigo_postal], 
            T.Centro_provincia AS [ContratosCompra.Centro_provincia], 
            T.Centro_pais AS [ContratosCompra.Centro_pais], 
            T.Centro_telefono1 AS [ContratosCompra.Centro_telefono1], 
            T.Centro_telefono2 AS [ContratosCompra.Centro_telefono2], 
            T.Centro_movil AS [ContratosCompra.Centro_movil], 
            T.Centro_email1 AS [ContratosCompra.Centro_email1], 
            T.Centro_email2 AS [ContratosCompra.Centro_email2], 
            T.Centro_piso AS [ContratosCompra.Centro_piso], 
            T.Fecha_prevista_entrega AS [ContratosCompra.Fecha_prevista_entrega], 
            T.Valorado AS ContratosCompra_Valorado, 
            T.Cantidad AS ContratosCompra_Cantidad, 
            T.Precio_medio AS [ContratosCompra.Precio_medio], 
            T.Numero_lineas AS [ContratosCompra.Numero_lineas], 
            T.Importe_bruto AS [ContratosCompra.Importe_bruto], 
            T.Importe_dto1 AS [ContratosCompra.Importe_dto1], 
            T.Importe_dto2 AS [ContratosCompra.Importe_dto2], 
            T.Importe_comision1 AS [ContratosCompra.Importe_comision1], 
            T.Importe_comision2 AS [ContratosCompra.Importe_comision2], 
            T.Importe_base AS [ContratosCompra.Importe_base], 
            T.Importe_iva AS [ContratosCompra.Importe_iva], 
            T.Importe_recargo AS [ContratosCompra.Importe_recargo], 
            T.Importe_irpf AS [ContratosCompra.Importe_irpf], 
            T.Estado_asociado AS [ContratosCompra.Estado_asociado], 
            T.desc_portes AS [ContratosCompra.desc_portes], 
            T.Fecha_inicio AS [ContratosCompra.Fecha_inicio], 
            T.Fecha_fin AS [ContratosCompra.Fecha_fin], 
            T.Tipo_precio AS [ContratosCompra.Tipo_precio], 
            T.Tipo_precio_descripcion AS [ContratosCompra.Tipo_precio_descripcion], 
            T.Persona_contacto AS [ContratosCompra.Persona_contacto], 
            T.Fecha_modificacion AS [ContratosCompra.Fecha_modificacion], 
            T.Usuario_creacion AS [ContratosCompra.Usuario_creacion], 
            T.Usuario_modificacion AS [ContratosCompra.Usuario_modificacion], 
            T.Fecha_creacion AS [ContratosCompra.Fecha_creacion], 
            T.Fk_empresa AS [ContratosCompra.Fk_empresa], 
            T.Desc_incoterm_extension AS [ContratosCompra.Desc_incoterm_extension], 
            T.Fk_incoterm AS [ContratosCompra.Fk_incoterm], 
            T.Desc_incoterm AS [ContratosCompra.Desc_incoterm], 
            T.Idioma_reportes AS [ContratosCompra.Idioma_reportes], 
            T.Tipo_contrato AS [ContratosCompra.Tipo_contrato], 
            T.Estado_contrato AS [ContratosCompra.Estado_contrato], 
            T.Num_firmas_realizadas AS [ContratosCompra.Num_firmas_realizadas], 
            T.Num_firmas_necesarias AS [ContratosCompra.Num_firmas_necesarias], 
            T.Num_firmas_pendientes AS [ContratosCompra.Num_firmas_pendientes], 
            T.Firma_completa AS [ContratosCompra.Firma_completa], 
            T.Fk_seccion AS [ContratosCompra.Fk_seccion], 
            T.Desc_seccion AS [ContratosCompra.Desc_seccion], 
            T.Fk_campanya AS [ContratosCompra.Fk_campanya], 
            T.[Desc_campaña] AS [ContratosCompra.Desc_campaña], 
            True AS _from0
        FROM Entities.ContratosCompras AS T
    ) AS T1");
            // ToString joins the fragments in append order into one string. The pair's key is the
            // store set this view defines, and the value is that text. The builder is local, so
            // each call rebuilds the string from scratch and returns an independent result.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosCompra", builder.ToString());
        }
    }
}
