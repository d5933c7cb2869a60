/*
 * Supplies the Entity SQL text of four mapping views to Entity Framework's view container. Each
 * method builds one query in a StringBuilder and returns it paired with the name of the entity set
 * the query defines. GetView1087 and GetView1089 read a store set under
 * SolrelorModelStoreContainer and build conceptual instances for a set under Entities. GetView1088
 * and GetView1090 go the other way: they read an Entities set and build store-type rows for a
 * SolrelorModelStoreContainer set. Every view is a flat projection, where an inner SELECT renames
 * each column of T and the outer SELECT VALUE passes those names to a type constructor. The
 * methods share no state, so each call builds a new string and they can run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic; 
    using System.Linq;
    using System.Text;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for Entities.ContratosVentas. It reads the store set ContratosVenta and
        /// has no WHERE, join or grouping, so each source row becomes exactly one ContratosVenta
        /// instance, and an empty table gives an empty set. The key in the returned pair is what
        /// ties this text to that set. Renaming it attaches the view to a different extent, even
        /// though the query is unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1087()
        {
            // 10988 is only the starting capacity. If the appended pieces come to more, the
            // builder grows. If they come to less, the extra room stays unused. The number affects
            // allocation only, never the query text.
            StringBuilder builder = new StringBuilder(10988);
            // The text is cut into fixed-width pieces that break inside identifiers, e.g.
            // "[SolrelorModel.Contr" + "atosVenta]". Only the joined string matters, so keep every
            // piece, untrimmed and in this order. The "--" part is an Entity SQL comment that runs
            // to the following line break.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosVentas\r\n        [SolrelorModel.Contr");
            // Arguments to an Entity SQL type constructor are positional: they are matched to the
            // type's properties in declared order. Reordering, adding or dropping one here changes
            // which property gets which column, even though every name still reads correctly. For
            // example, swapping ContratosVenta_Serie and ContratosVenta_Numero would store the
            // Numero column in the first property and the Serie column in the second.
            builder.Append("atosVenta](T1.ContratosVenta_Serie, T1.ContratosVenta_Numero, T1.[ContratosVenta");
            builder.Append(".Fecha_hora], T1.[ContratosVenta.Fecha_hora_real], T1.[ContratosVenta.Codigo_per");
            builder.Append("sona], T1.ContratosVenta_Divisa, T1.[ContratosVenta.Forma_pago], T1.[ContratosVe");
            builder.Append("nta.Forma_envio], T1.[ContratosVenta.Dia_pago1], T1.[ContratosVenta.Dia_pago2], ");
            // Names that contain a dot, such as [ContratosVenta.Fecha_hora], must be
            // bracket-escaped, because a bare dot would be parsed as member access on an alias.
            // Underscore names such as ContratosVenta_Divisa need no brackets. Each name in this
            // list must match, character for character, an alias defined in the inner SELECT
            // further down.
            builder.Append("T1.[ContratosVenta.Dia_pago3], T1.[ContratosVenta.Codigo_direccion_fiscal], T1.[");
            builder.Append("ContratosVenta.Codigo_direccion_envio], T1.[ContratosVenta.Codigo_transportista]");
            builder.Append(", T1.ContratosVenta_Representante1, T1.ContratosVenta_Representante2, T1.[Contra");
            builder.Append("tosVenta.Dto_pp], T1.[ContratosVenta.Dto_esp], T1.[ContratosVenta.Su_referencia]");
            builder.Append(", T1.[ContratosVenta.Notas_internas], T1.[ContratosVenta.Notas_factura], T1.Cont");
            builder.Append("ratosVenta_Bloqueo, T1.[ContratosVenta.Dir_fiscal_desc], T1.[ContratosVenta.Dir_");
            builder.Append("fiscal_via], T1.[ContratosVenta.Dir_fiscal_direccion], T1.[ContratosVenta.Dir_fi");
            builder.Append("scal_numero], T1.[ContratosVenta.Dir_fiscal_piso], T1.[ContratosVenta.Dir_fiscal");
            builder.Append("_puerta], T1.[ContratosVenta.Dir_fiscal_municipio], T1.[ContratosVenta.Dir_fisca");
            builder.Append("l_cp], T1.[ContratosVenta.Dir_fiscal_comarca], T1.[ContratosVenta.Dir_fiscal_pro");
            builder.Append("vincia], T1.[ContratosVenta.Dir_fiscal_pais], T1.[ContratosVenta.Desc_forma_pago");
            builder.Append("], T1.[ContratosVenta.Desc_divisa], T1.[ContratosVenta.Desc_forma_envio], T1.Con");
            builder.Append("tratosVenta_Matricula, T1.[ContratosVenta.Nombre_cliente], T1.[ContratosVenta.No");
            builder.Append("mbre_transportista], T1.[ContratosVenta.Nombre_representante1], T1.[ContratosVen");
            builder.Append("ta.Nombre_representante2], T1.[ContratosVenta.Total_factura], T1.[ContratosVenta");
            builder.Append(".Identificacion_cliente], T1.[ContratosVenta.Dir_envio_desc], T1.[ContratosVenta");
            builder.Append(".Dir_envio_via], T1.[ContratosVenta.Direccion_envio], T1.[ContratosVenta.Dir_env");
            builder.Append("io_numero], T1.[ContratosVenta.Dir_envio_piso], T1.[ContratosVenta.Dir_envio_pue");
            builder.Append("rta], T1.[ContratosVenta.Dir_envio_cp], T1.[ContratosVenta.Dir_envio_municipio],");
            builder.Append(" T1.[ContratosVenta.Dir_envio_comarca], T1.[ContratosVenta.Dir_envio_provincia],");
            builder.Append(" T1.[ContratosVenta.Dir_envio_pais], T1.[ContratosVenta.Dir_envio_warehouse], T1");
            builder.Append(".[ContratosVenta.Dir_envio_rc], T1.[ContratosVenta.Dir_envio_cae], T1.[Contratos");
            builder.Append("Venta.Nuestro_cod_cliente], T1.[ContratosVenta.Tags_cliente], T1.[ContratosVenta");
            builder.Append(".Desc_centro], T1.[ContratosVenta.Desc_serie], T1.[ContratosVenta.Fk_centro], T1");
            builder.Append(".[ContratosVenta.Centros_via_publica], T1.[ContratosVenta.Centros_direccion], T1");
            builder.Append(".[ContratosVenta.Centro_direccion_numero], T1.[ContratosVenta.Centros_puerta], T");
            builder.Append("1.[ContratosVenta.Centro_municipio], T1.[ContratosVenta.Centro_codigo_postal], T");
            builder.Append("1.[ContratosVenta.Centro_provincia], T1.[ContratosVenta.Centro_pais], T1.[Contra");
            builder.Append("tosVenta.Centro_telefono1], T1.[ContratosVenta.Centro_telefono2], T1.[ContratosV");
            builder.Append("enta.Centro_movil], T1.[ContratosVenta.Centro_email1], T1.[ContratosVenta.Centro");
            builder.Append("_email2], T1.[ContratosVenta.Centro_piso], T1.[ContratosVenta.Fecha_prevista_ent");
            // ContratosVenta_Valorado and ContratosVenta_Cantidad use the underscore form while
            // their neighbours use the bracketed dotted form. A name is valid here only in the
            // exact form its inner alias uses. Writing [ContratosVenta.Cantidad] here would refer
            // to an alias that the inner query never defines.
            builder.Append("rega], T1.ContratosVenta_Valorado, T1.ContratosVenta_Cantidad, T1.[ContratosVent");
            builder.Append("a.Precio_medio], T1.[ContratosVenta.Numero_lineas], T1.[ContratosVenta.Importe_b");
            builder.Append("ruto], T1.[ContratosVenta.Importe_dto1], T1.[ContratosVenta.Importe_dto2], T1.[C");
            builder.Append("ontratosVenta.Importe_comision1], T1.[ContratosVenta.Importe_comision2], T1.[Con");
            builder.Append("tratosVenta.Importe_base], T1.[ContratosVenta.Importe_iva], T1.[ContratosVenta.I");
            builder.Append("mporte_recargo], T1.[ContratosVenta.Importe_irpf], T1.[ContratosVenta.Estado_aso");
            builder.Append("ciado], T1.[ContratosVenta.Fecha_inicio], T1.[ContratosVenta.Fecha_fin], T1.[Con");
            builder.Append("tratosVenta.Persona_contacto], T1.[ContratosVenta.Fecha_modificacion], T1.[Contr");
            builder.Append("atosVenta.Usuario_creacion], T1.[ContratosVenta.Usuario_modificacion], T1.[Contr");
            builder.Append("atosVenta.Fecha_creacion], T1.[ContratosVenta.Fk_empresa], T1.[ContratosVenta.De");
            builder.Append("cimales_precio], T1.[ContratosVenta.Desc_incoterm_extension], T1.[ContratosVenta");
            builder.Append(".Fk_incoterm], T1.[ContratosVenta.Desc_incoterm], T1.[ContratosVenta.Idioma_repo");
            // The closing parenthesis ends the constructor's argument list. FROM then opens a
            // nested query, and the outer list refers to that query's result as T1. Because the
            // outer list reads only T1 columns, every source column must be renamed in the nested
            // query before the constructor can use it.
            builder.Append("rtes])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS ContratosVenta_Serie");
            builder.Append(", \r\n            T.Numero AS ContratosVenta_Numero, \r\n            T.Fecha_hora AS");
            // Each "T.Column AS alias" pair reads one column of the source row T and gives it the
            // alias the outer list expects. The name left of AS must exist on the source set. The
            // name right of AS must match the constructor argument exactly, including brackets,
            // underscores and case of spelling.
            builder.Append(" [ContratosVenta.Fecha_hora], \r\n            T.Fecha_hora_real AS [ContratosVenta");
            builder.Append(".Fecha_hora_real], \r\n            T.Codigo_persona AS [ContratosVenta.Codigo_pers");
            builder.Append("ona], \r\n            T.Divisa AS ContratosVenta_Divisa, \r\n            T.Forma_pag");
            builder.Append("o AS [ContratosVenta.Forma_pago], \r\n            T.Forma_envio AS [ContratosVenta");
            builder.Append(".Forma_envio], \r\n            T.Dia_pago1 AS [ContratosVenta.Dia_pago1], \r\n      ");
            builder.Append("      T.Dia_pago2 AS [ContratosVenta.Dia_pago2], \r\n            T.Dia_pago3 AS [C");
            builder.Append("ontratosVenta.Dia_pago3], \r\n            T.Codigo_direccion_fiscal AS [ContratosV");
            builder.Append("enta.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion_envio AS [Contra");
            builder.Append("tosVenta.Codigo_direccion_envio], \r\n            T.Codigo_transportista AS [Contr");
            builder.Append("atosVenta.Codigo_transportista], \r\n            T.Representante1 AS ContratosVent");
            builder.Append("a_Representante1, \r\n            T.Representante2 AS ContratosVenta_Representante");
            builder.Append("2, \r\n            T.Dto_pp AS [ContratosVenta.Dto_pp], \r\n            T.Dto_esp AS");
            builder.Append(" [ContratosVenta.Dto_esp], \r\n            T.Su_referencia AS [ContratosVenta.Su_r");
            builder.Append("eferencia], \r\n            T.Notas_internas AS [ContratosVenta.Notas_internas], \r");
            builder.Append("\n            T.Notas_factura AS [ContratosVenta.Notas_factura], \r\n            T.");
            builder.Append("Bloqueo AS ContratosVenta_Bloqueo, \r\n            T.Dir_fiscal_desc AS [Contratos");
            builder.Append("Venta.Dir_fiscal_desc], \r\n            T.Dir_fiscal_via AS [ContratosVenta.Dir_fi");
            builder.Append("scal_via], \r\n            T.Dir_fiscal_direccion AS [ContratosVenta.Dir_fiscal_di");
            builder.Append("reccion], \r\n            T.Dir_fiscal_numero AS [ContratosVenta.Dir_fiscal_numero");
            builder.Append("], \r\n            T.Dir_fiscal_piso AS [ContratosVenta.Dir_fiscal_piso], \r\n      ");
            builder.Append("      T.Dir_fiscal_puerta AS [ContratosVenta.Dir_fiscal_puerta], \r\n            T");
            builder.Append(".Dir_fiscal_municipio AS [ContratosVenta.Dir_fiscal_municipio], \r\n            T.");
            builder.Append("Dir_fiscal_cp AS [ContratosVenta.Dir_fiscal_cp], \r\n            T.Dir_fiscal_coma");
            builder.Append("rca AS [ContratosVenta.Dir_fiscal_comarca], \r\n            T.Dir_fiscal_provincia");
            builder.Append(" AS [ContratosVenta.Dir_fiscal_provincia], \r\n            T.Dir_fiscal_pais AS [C");
            builder.Append("ontratosVenta.Dir_fiscal_pais], \r\n            T.Desc_forma_pago AS [ContratosVen");
            builder.Append("ta.Desc_forma_pago], \r\n            T.Desc_divisa AS [ContratosVenta.Desc_divisa]");
            builder.Append(", \r\n            T.Desc_forma_envio AS [ContratosVenta.Desc_forma_envio], \r\n     ");
            builder.Append("       T.Matricula AS ContratosVenta_Matricula, \r\n            T.Nombre_cliente A");
            builder.Append("S [ContratosVenta.Nombre_cliente], \r\n            T.Nombre_transportista AS [Cont");
            builder.Append("ratosVenta.Nombre_transportista], \r\n            T.Nombre_representante1 AS [Cont");
            builder.Append("ratosVenta.Nombre_representante1], \r\n            T.Nombre_representante2 AS [Con");
            builder.Append("tratosVenta.Nombre_representante2], \r\n            T.Total_factura AS [ContratosV");
            builder.Append("enta.Total_factura], \r\n            T.Identificacion_cliente AS [ContratosVenta.I");
            builder.Append("dentificacion_cliente], \r\n            T.Dir_envio_desc AS [ContratosVenta.Dir_en");
            builder.Append("vio_desc], \r\n            T.Dir_envio_via AS [ContratosVenta.Dir_envio_via], \r\n  ");
            // The source column here is Direccion_envio, although its neighbours are named
            // Dir_envio_*. Both the column name and its alias are used exactly as written, so
            // aligning the spelling with the others would refer to a column the source set may not
            // have.
            builder.Append("          T.Direccion_envio AS [ContratosVenta.Direccion_envio], \r\n            T");
            builder.Append(".Dir_envio_numero AS [ContratosVenta.Dir_envio_numero], \r\n            T.Dir_envi");
            builder.Append("o_piso AS [ContratosVenta.Dir_envio_piso], \r\n            T.Dir_envio_puerta AS [");
            builder.Append("ContratosVenta.Dir_envio_puerta], \r\n            T.Dir_envio_cp AS [ContratosVent");
            builder.Append("a.Dir_envio_cp], \r\n            T.Dir_envio_municipio AS [ContratosVenta.Dir_envi");
            builder.Append("o_municipio], \r\n            T.Dir_envio_comarca AS [ContratosVenta.Dir_envio_com");
            builder.Append("arca], \r\n            T.Dir_envio_provincia AS [ContratosVenta.Dir_envio_provinci");
            builder.Append("a], \r\n            T.Dir_envio_pais AS [ContratosVenta.Dir_envio_pais], \r\n       ");
            builder.Append("     T.Dir_envio_warehouse AS [ContratosVenta.Dir_envio_warehouse], \r\n          ");
            builder.Append("  T.Dir_envio_rc AS [ContratosVenta.Dir_envio_rc], \r\n            T.Dir_envio_cae");
            builder.Append(" AS [ContratosVenta.Dir_envio_cae], \r\n            T.Nuestro_cod_cliente AS [Cont");
            builder.Append("ratosVenta.Nuestro_cod_cliente], \r\n            T.Tags_cliente AS [ContratosVenta");
            builder.Append(".Tags_cliente], \r\n            T.Desc_centro AS [ContratosVenta.Desc_centro], \r\n ");
            builder.Append("           T.Desc_serie AS [ContratosVenta.Desc_serie], \r\n            T.Fk_centr");
            builder.Append("o AS [ContratosVenta.Fk_centro], \r\n            T.Centros_via_publica AS [Contrat");
            builder.Append("osVenta.Centros_via_publica], \r\n            T.Centros_direccion AS [ContratosVen");
            builder.Append("ta.Centros_direccion], \r\n            T.Centro_direccion_numero AS [ContratosVent");
            builder.Append("a.Centro_direccion_numero], \r\n            T.Centros_puerta AS [ContratosVenta.Ce");
            builder.Append("ntros_puerta], \r\n            T.Centro_municipio AS [ContratosVenta.Centro_munici");
            builder.Append("pio], \r\n            T.Centro_codigo_postal AS [ContratosVenta.Centro_codigo_post");
            builder.Append("al], \r\n            T.Centro_provincia AS [ContratosVenta.Centro_provincia], \r\n  ");
            builder.Append("          T.Centro_pais AS [ContratosVenta.Centro_pais], \r\n            T.Centro_");
            builder.Append("telefono1 AS [ContratosVenta.Centro_telefono1], \r\n            T.Centro_telefono2");
            builder.Append(" AS [ContratosVenta.Centro_telefono2], \r\n            T.Centro_movil AS [Contrato");
            builder.Append("sVenta.Centro_movil], \r\n            T.Centro_email1 AS [ContratosVenta.Centro_em");
            builder.Append("ail1], \r\n            T.Centro_email2 AS [ContratosVenta.Centro_email2], \r\n      ");
            builder.Append("      T.Centro_piso AS [ContratosVenta.Centro_piso], \r\n            T.Fecha_previ");
            builder.Append("sta_entrega AS [ContratosVenta.Fecha_prevista_entrega], \r\n            T.Valorado");
            builder.Append(" AS ContratosVenta_Valorado, \r\n            T.Cantidad AS ContratosVenta_Cantidad");
            builder.Append(", \r\n            T.Precio_medio AS [ContratosVenta.Precio_medio], \r\n            T");
            // The amount columns from Importe_bruto through Importe_irpf are passed through
            // unchanged. No arithmetic or conversion happens in this view, so every value in the
            // entity equals the stored column value.
            builder.Append(".Numero_lineas AS [ContratosVenta.Numero_lineas], \r\n            T.Importe_bruto ");
            builder.Append("AS [ContratosVenta.Importe_bruto], \r\n            T.Importe_dto1 AS [ContratosVen");
            builder.Append("ta.Importe_dto1], \r\n            T.Importe_dto2 AS [ContratosVenta.Importe_dto2],");
            builder.Append(" \r\n            T.Importe_comision1 AS [ContratosVenta.Importe_comision1], \r\n    ");
            builder.Append("        T.Importe_comision2 AS [ContratosVenta.Importe_comision2], \r\n           ");
            builder.Append(" T.Importe_base AS [ContratosVenta.Importe_base], \r\n            T.Importe_iva AS");
            builder.Append(" [ContratosVenta.Importe_iva], \r\n            T.Importe_recargo AS [ContratosVent");
            builder.Append("a.Importe_recargo], \r\n            T.Importe_irpf AS [ContratosVenta.Importe_irpf");
            builder.Append("], \r\n            T.Estado_asociado AS [ContratosVenta.Estado_asociado], \r\n      ");
            builder.Append("      T.Fecha_inicio AS [ContratosVenta.Fecha_inicio], \r\n            T.Fecha_fin");
            builder.Append(" AS [ContratosVenta.Fecha_fin], \r\n            T.Persona_contacto AS [ContratosVe");
            builder.Append("nta.Persona_contacto], \r\n            T.Fecha_modificacion AS [ContratosVenta.Fec");
            builder.Append("ha_modificacion], \r\n            T.Usuario_creacion AS [ContratosVenta.Usuario_cr");
            builder.Append("eacion], \r\n            T.Usuario_modificacion AS [ContratosVenta.Usuario_modific");
            builder.Append("acion], \r\n            T.Fecha_creacion AS [ContratosVenta.Fecha_creacion], \r\n   ");
            builder.Append("         T.Fk_empresa AS [ContratosVenta.Fk_empresa], \r\n            T.Decimales_");
            builder.Append("precio AS [ContratosVenta.Decimales_precio], \r\n            T.Desc_incoterm_exten");
            builder.Append("sion AS [ContratosVenta.Desc_incoterm_extension], \r\n            T.Fk_incoterm AS");
            builder.Append(" [ContratosVenta.Fk_incoterm], \r\n            T.Desc_incoterm AS [ContratosVenta.");
            builder.Append("Desc_incoterm], \r\n            T.Idioma_reportes AS [ContratosVenta.Idioma_report");
            // "True AS _from0" adds a constant column that the outer constructor list never reads,
            // so it has no effect on the constructed values. The FROM clause names
            // SolrelorModelStoreContainer.ContratosVenta as the source, which is what makes this a
            // read from the store set into the conceptual set named in the returned key.
            builder.Append("es], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Cont");
            builder.Append("ratosVenta AS T\r\n    ) AS T1");
            // ToString joins all appended pieces into one string, so the split points between
            // pieces disappear here. The pair's value is that full query text and its key is the
            // conceptual set name Entities.ContratosVentas.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.ContratosVentas", builder.ToString());
        }
        /// <summary>
        /// Returns the reverse-direction view for line taxes. It reads the conceptual set
        /// Entities.ContratosVentaLineasImpuestos and constructs
        /// AgrocoopModel.Store.ContratosVentaLineasImpuestos values, keyed by the store set name.
        /// It therefore describes how entity data is laid out as store rows, the opposite of
        /// GetView1087's direction.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1088()
        {
            // 2853 is again only a starting capacity. It neither limits the query length nor has
            // to equal it.
            StringBuilder builder = new StringBuilder(2853);
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosVentaLineasImpuestos\r\n        [Agroc");
            // The constructor receives 21 arguments. Id comes first and Serie and Numero come
            // last, unlike GetView1087, where Serie and Numero lead. The order follows the
            // properties of the type being constructed, not any order in the source, so it has to
            // be checked against that type and not copied from another view.
            builder.Append("oopModel.Store.ContratosVentaLineasImpuestos](T1.ContratosVentaLineasImpuestos_I");
            builder.Append("d, T1.[ContratosVentaLineasImpuestos.fk_Id_linea], T1.[ContratosVentaLineasImpue");
            builder.Append("stos.Codigo_impuesto], T1.ContratosVentaLineasImpuestos_Cantidad, T1.[ContratosV");
            builder.Append("entaLineasImpuestos.Tipo_valor], T1.[ContratosVentaLineasImpuestos.Valor_impuest");
            builder.Append("o], T1.[ContratosVentaLineasImpuestos.Importe_base], T1.[ContratosVentaLineasImp");
            builder.Append("uestos.Codigo_iva], T1.[ContratosVentaLineasImpuestos.Valor_iva], T1.[ContratosV");
            builder.Append("entaLineasImpuestos.Importe_iva], T1.[ContratosVentaLineasImpuestos.Valor_recarg");
            builder.Append("o], T1.[ContratosVentaLineasImpuestos.Importe_recargo], T1.[ContratosVentaLineas");
            builder.Append("Impuestos.Valor_irpf], T1.[ContratosVentaLineasImpuestos.Importe_irpf], T1.[Cont");
            builder.Append("ratosVentaLineasImpuestos.Aplicacion_irpf], T1.[ContratosVentaLineasImpuestos.Im");
            builder.Append("porte_total], T1.[ContratosVentaLineasImpuestos.Desc_impuesto], T1.[ContratosVen");
            builder.Append("taLineasImpuestos.Desc_tipo_impuesto], T1.[ContratosVentaLineasImpuestos.Tipo_im");
            builder.Append("puesto], T1.ContratosVentaLineasImpuestos_Serie, T1.ContratosVentaLineasImpuesto");
            // The nested query reads the same 21 columns from T, in the same order, and gives each
            // the alias used above. Because this view has no filter, each entity in the source set
            // produces one store row.
            builder.Append("s_Numero)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS ContratosVentaLineas");
            builder.Append("Impuestos_Id, \r\n            T.fk_Id_linea AS [ContratosVentaLineasImpuestos.fk_I");
            builder.Append("d_linea], \r\n            T.Codigo_impuesto AS [ContratosVentaLineasImpuestos.Codi");
            builder.Append("go_impuesto], \r\n            T.Cantidad AS ContratosVentaLineasImpuestos_Cantidad");
            builder.Append(", \r\n            T.Tipo_valor AS [ContratosVentaLineasImpuestos.Tipo_valor], \r\n  ");
            builder.Append("          T.Valor_impuesto AS [ContratosVentaLineasImpuestos.Valor_impuesto], \r\n");
            builder.Append("            T.Importe_base AS [ContratosVentaLineasImpuestos.Importe_base], \r\n  ");
            builder.Append("          T.Codigo_iva AS [ContratosVentaLineasImpuestos.Codigo_iva], \r\n        ");
            builder.Append("    T.Valor_iva AS [ContratosVentaLineasImpuestos.Valor_iva], \r\n            T.Im");
            builder.Append("porte_iva AS [ContratosVentaLineasImpuestos.Importe_iva], \r\n            T.Valor_");
            builder.Append("recargo AS [ContratosVentaLineasImpuestos.Valor_recargo], \r\n            T.Import");
            builder.Append("e_recargo AS [ContratosVentaLineasImpuestos.Importe_recargo], \r\n            T.Va");
            builder.Append("lor_irpf AS [ContratosVentaLineasImpuestos.Valor_irpf], \r\n            T.Importe_");
            builder.Append("irpf AS [ContratosVentaLineasImpuestos.Importe_irpf], \r\n            T.Aplicacion");
            builder.Append("_irpf AS [ContratosVentaLineasImpuestos.Aplicacion_irpf], \r\n            T.Import");
            builder.Append("e_total AS [ContratosVentaLineasImpuestos.Importe_total], \r\n            T.Desc_i");
            builder.Append("mpuesto AS [ContratosVentaLineasImpuestos.Desc_impuesto], \r\n            T.Desc_t");
            builder.Append("ipo_impuesto AS [ContratosVentaLineasImpuestos.Desc_tipo_impuesto], \r\n          ");
            builder.Append("  T.Tipo_impuesto AS [ContratosVentaLineasImpuestos.Tipo_impuesto], \r\n          ");
            builder.Append("  T.Serie AS ContratosVentaLineasImpuestos_Serie, \r\n            T.Numero AS Cont");
            // The source is Entities.ContratosVentaLineasImpuestos, a conceptual set, and the
            // _from0 constant is again never read by the constructor. Changing this FROM to the
            // store set would make the view read its own target.
            builder.Append("ratosVentaLineasImpuestos_Numero, \r\n            True AS _from0\r\n        FROM Ent");
            builder.Append("ities.ContratosVentaLineasImpuestos AS T\r\n    ) AS T1");
            // The key is the store set SolrelorModelStoreContainer.ContratosVentaLineasImpuestos.
            // GetView1089 maps that same store set back to Entities.ContratosVentaLineasImpuestos,
            // and the two texts list the same 21 columns in the same order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosVentaLineasImpuestos", builder.ToString());
        }
        /// <summary>
        /// Returns the query view for Entities.ContratosVentaLineasImpuestos. It reads the store
        /// set of the same name and constructs AgrocoopModel.ContratosVentaLineasImpuesto
        /// instances, one per row, with no filtering. An empty table gives an empty set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1089()
        {
            // 2823 is an initial capacity hint only, slightly different from GetView1088's 2853
            // because the texts differ in length.
            StringBuilder builder = new StringBuilder(2823);
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosVentaLineasImpuestos\r\n        [Agroc");
            // The text after "--" names ContratosVentaLineasImpuestos in the plural, but the
            // constructed type is the singular AgrocoopModel.ContratosVentaLineasImpuesto. Only
            // the bracketed type name decides what is built, since the parser ignores the comment
            // text.
            builder.Append("oopModel.ContratosVentaLineasImpuesto](T1.ContratosVentaLineasImpuesto_Id, T1.[C");
            builder.Append("ontratosVentaLineasImpuesto.fk_Id_linea], T1.[ContratosVentaLineasImpuesto.Codig");
            builder.Append("o_impuesto], T1.ContratosVentaLineasImpuesto_Cantidad, T1.[ContratosVentaLineasI");
            builder.Append("mpuesto.Tipo_valor], T1.[ContratosVentaLineasImpuesto.Valor_impuesto], T1.[Contr");
            builder.Append("atosVentaLineasImpuesto.Importe_base], T1.[ContratosVentaLineasImpuesto.Codigo_i");
            builder.Append("va], T1.[ContratosVentaLineasImpuesto.Valor_iva], T1.[ContratosVentaLineasImpues");
            builder.Append("to.Importe_iva], T1.[ContratosVentaLineasImpuesto.Valor_recargo], T1.[ContratosV");
            builder.Append("entaLineasImpuesto.Importe_recargo], T1.[ContratosVentaLineasImpuesto.Valor_irpf");
            builder.Append("], T1.[ContratosVentaLineasImpuesto.Importe_irpf], T1.[ContratosVentaLineasImpue");
            builder.Append("sto.Aplicacion_irpf], T1.[ContratosVentaLineasImpuesto.Importe_total], T1.[Contr");
            builder.Append("atosVentaLineasImpuesto.Desc_impuesto], T1.[ContratosVentaLineasImpuesto.Desc_ti");
            builder.Append("po_impuesto], T1.[ContratosVentaLineasImpuesto.Tipo_impuesto], T1.ContratosVenta");
            builder.Append("LineasImpuesto_Serie, T1.ContratosVentaLineasImpuesto_Numero)\r\n    FROM (\r\n     ");
            // The inner aliases use the singular prefix ContratosVentaLineasImpuesto_, matching
            // the outer list. Mixing in the plural prefix from GetView1088 would name aliases that
            // do not exist in this query.
            builder.Append("   SELECT \r\n            T.Id AS ContratosVentaLineasImpuesto_Id, \r\n            T");
            builder.Append(".fk_Id_linea AS [ContratosVentaLineasImpuesto.fk_Id_linea], \r\n            T.Codi");
            builder.Append("go_impuesto AS [ContratosVentaLineasImpuesto.Codigo_impuesto], \r\n            T.C");
            builder.Append("antidad AS ContratosVentaLineasImpuesto_Cantidad, \r\n            T.Tipo_valor AS ");
            builder.Append("[ContratosVentaLineasImpuesto.Tipo_valor], \r\n            T.Valor_impuesto AS [Co");
            builder.Append("ntratosVentaLineasImpuesto.Valor_impuesto], \r\n            T.Importe_base AS [Con");
            builder.Append("tratosVentaLineasImpuesto.Importe_base], \r\n            T.Codigo_iva AS [Contrato");
            builder.Append("sVentaLineasImpuesto.Codigo_iva], \r\n            T.Valor_iva AS [ContratosVentaLi");
            builder.Append("neasImpuesto.Valor_iva], \r\n            T.Importe_iva AS [ContratosVentaLineasImp");
            builder.Append("uesto.Importe_iva], \r\n            T.Valor_recargo AS [ContratosVentaLineasImpues");
            builder.Append("to.Valor_recargo], \r\n            T.Importe_recargo AS [ContratosVentaLineasImpue");
            builder.Append("sto.Importe_recargo], \r\n            T.Valor_irpf AS [ContratosVentaLineasImpuest");
            builder.Append("o.Valor_irpf], \r\n            T.Importe_irpf AS [ContratosVentaLineasImpuesto.Imp");
            builder.Append("orte_irpf], \r\n            T.Aplicacion_irpf AS [ContratosVentaLineasImpuesto.Apl");
            builder.Append("icacion_irpf], \r\n            T.Importe_total AS [ContratosVentaLineasImpuesto.Im");
            builder.Append("porte_total], \r\n            T.Desc_impuesto AS [ContratosVentaLineasImpuesto.Des");
            builder.Append("c_impuesto], \r\n            T.Desc_tipo_impuesto AS [ContratosVentaLineasImpuesto");
            builder.Append(".Desc_tipo_impuesto], \r\n            T.Tipo_impuesto AS [ContratosVentaLineasImpu");
            builder.Append("esto.Tipo_impuesto], \r\n            T.Serie AS ContratosVentaLineasImpuesto_Serie");
            builder.Append(", \r\n            T.Numero AS ContratosVentaLineasImpuesto_Numero, \r\n            T");
            // The source is SolrelorModelStoreContainer.ContratosVentaLineasImpuestos, the store
            // set. Together with the Entities key returned below, this makes the view run from
            // store rows to conceptual instances.
            builder.Append("rue AS _from0\r\n        FROM SolrelorModelStoreContainer.ContratosVentaLineasImpu");
            builder.Append("estos AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.ContratosVentaLineasImpuestos", builder.ToString());
        }
        /// <summary>
        /// Returns the update-direction view for VAT line totals. It reads
        /// Entities.ContratosVentaLineasIvasImpuestos and constructs
        /// AgrocoopModel.Store.ContratosVentaLineasIvasImpuestos rows for the store set named in
        /// the key. The constructor takes 15 positional arguments, from Serie through
        /// Importe_bruto.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1090()
        {
            StringBuilder builder = new StringBuilder(2279);
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosVentaLineasIvasImpuestos\r\n        [A");
            // Serie and Numero are the only arguments in underscore form here. Every other
            // argument is a bracketed dotted name, and the inner aliases follow the same split
            // exactly.
            builder.Append("grocoopModel.Store.ContratosVentaLineasIvasImpuestos](T1.ContratosVentaLineasIva");
            builder.Append("sImpuestos_Serie, T1.ContratosVentaLineasIvasImpuestos_Numero, T1.[ContratosVent");
            builder.Append("aLineasIvasImpuestos.Codigo_iva], T1.[ContratosVentaLineasIvasImpuestos.Importe_");
            builder.Append("base], T1.[ContratosVentaLineasIvasImpuestos.Imp_dto_pp], T1.[ContratosVentaLine");
            builder.Append("asIvasImpuestos.Imp_dto_esp], T1.[ContratosVentaLineasIvasImpuestos.Valor_iva], ");
            builder.Append("T1.[ContratosVentaLineasIvasImpuestos.Importe_iva], T1.[ContratosVentaLineasIvas");
            builder.Append("Impuestos.Valor_recargo], T1.[ContratosVentaLineasIvasImpuestos.Importe_recargo]");
            builder.Append(", T1.[ContratosVentaLineasIvasImpuestos.Valor_irpf], T1.[ContratosVentaLineasIva");
            builder.Append("sImpuestos.Importe_irpf], T1.[ContratosVentaLineasIvasImpuestos.Importe_otros_im");
            builder.Append("puestos], T1.[ContratosVentaLineasIvasImpuestos.Importe_total_linea], T1.[Contra");
            // Importe_bruto is the fifteenth and last argument, placed after Importe_total_linea.
            // Its position in this list, not its name, decides which property of the store type
            // receives the value.
            builder.Append("tosVentaLineasIvasImpuestos.Importe_bruto])\r\n    FROM (\r\n        SELECT \r\n      ");
            builder.Append("      T.Serie AS ContratosVentaLineasIvasImpuestos_Serie, \r\n            T.Numero");
            builder.Append(" AS ContratosVentaLineasIvasImpuestos_Numero, \r\n            T.Codigo_iva AS [Con");
            builder.Append("tratosVentaLineasIvasImpuestos.Codigo_iva], \r\n            T.Importe_base AS [Con");
            builder.Append("tratosVentaLineasIvasImpuestos.Importe_base], \r\n            T.Imp_dto_pp AS [Con");
            builder.Append("tratosVentaLineasIvasImpuestos.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Cont");
            builder.Append("ratosVentaLineasIvasImpuestos.Imp_dto_esp], \r\n            T.Valor_iva AS [Contra");
            builder.Append("tosVentaLineasIvasImpuestos.Valor_iva], \r\n            T.Importe_iva AS [Contrato");
            builder.Append("sVentaLineasIvasImpuestos.Importe_iva], \r\n            T.Valor_recargo AS [Contra");
            builder.Append("tosVentaLineasIvasImpuestos.Valor_recargo], \r\n            T.Importe_recargo AS [");
            builder.Append("ContratosVentaLineasIvasImpuestos.Importe_recargo], \r\n            T.Valor_irpf A");
            builder.Append("S [ContratosVentaLineasIvasImpuestos.Valor_irpf], \r\n            T.Importe_irpf A");
            builder.Append("S [ContratosVentaLineasIvasImpuestos.Importe_irpf], \r\n            T.Importe_otro");
            builder.Append("s_impuestos AS [ContratosVentaLineasIvasImpuestos.Importe_otros_impuestos], \r\n  ");
            builder.Append("          T.Importe_total_linea AS [ContratosVentaLineasIvasImpuestos.Importe_to");
            builder.Append("tal_linea], \r\n            T.Importe_bruto AS [ContratosVentaLineasIvasImpuestos.");
            // The source is Entities.ContratosVentaLineasIvasImpuestos, a conceptual set. Each
            // entity yields one store row carrying the same 15 values, plus the unused _from0
            // constant.
            builder.Append("Importe_bruto], \r\n            True AS _from0\r\n        FROM Entities.ContratosVen");
            builder.Append("taLineasIvasImpuestos AS T\r\n    ) AS T1");
            // The key is the store set
            // SolrelorModelStoreContainer.ContratosVentaLineasIvasImpuestos. The value is the
            // joined query text, built afresh on every call, since the method keeps no cached
            // copy.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosVentaLineasIvasImpuestos", builder.ToString());
        }
    }
}
