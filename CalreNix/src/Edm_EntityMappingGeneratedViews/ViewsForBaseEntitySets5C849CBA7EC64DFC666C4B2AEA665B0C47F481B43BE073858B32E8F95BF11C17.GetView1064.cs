/*
 * Builds one mapping view as an Entity SQL query that defines the store extent ContratosCompra in
 * terms of the conceptual entity set Entities.ContratosCompras. The class derives from
 * EntityViewContainer and is partial, so this method is one member of a larger class. GetView1064
 * takes no input and touches no fields. It concatenates fixed text fragments in order and returns
 * the extent name paired with the finished query. The query has two levels. An inner SELECT reads
 * each property of T and gives it an alias. An outer SELECT VALUE passes those aliases, in a fixed
 * order, to the store type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose key is the container-qualified store extent name and whose value is
        /// the full Entity SQL view text. The result is identical on every call because every
        /// fragment is a literal. Nothing here is cached, so each call builds a new string.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1064()
        {   
            // The initial capacity presizes the buffer for the concatenated text so that the
            // appends do not force repeated regrowth. If an edit makes the text longer than this
            // figure, the StringBuilder simply grows. The number only affects allocation and never
            // truncates the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(12203);
            // SELECT VALUE yields the constructed store instances directly rather than rows that
            // wrap them. The text after the double dash is an Entity SQL comment. The embedded
            // CRLFs and indentation are layout only. Fragments are split at arbitrary points, even
            // inside identifiers: here "[S" finishes as "[SolrelorModel.Store.ContratosCompra]" on
            // the next line. Any rename may therefore span two Append calls.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosCompra\r\n        [S");
            // The constructor arguments are positional and must follow the property order of the
            // store type. The first two are T1.ContratosCompra_Serie and
            // T1.ContratosCompra_Numero, fed by the inner T.Serie and T.Numero. Inserting,
            // dropping or swapping an argument shifts every later value into the wrong store
            // property, or makes the constructor call fail.
            builder.Append("olrelorModel.Store.ContratosCompra](T1.ContratosCompra_Serie, T1.ContratosC");
            // Aliases come in two spellings. Plain ones such as ContratosCompra_Serie are ordinary
            // identifiers. Dotted ones such as [ContratosCompra.Fecha_hora] need square brackets,
            // because an unescaped dot would be parsed as member access on T1. Each reference here
            // must use exactly the spelling chosen for its alias in the inner SELECT.
            builder.Append("ompra_Numero, T1.[ContratosCompra.Fecha_hora], T1.[ContratosCompra.Fecha_ho");
            builder.Append("ra_real], T1.[ContratosCompra.Codigo_persona], T1.ContratosCompra_Divisa, T");
            builder.Append("1.[ContratosCompra.Forma_pago], T1.[ContratosCompra.Forma_envio], T1.[Contra");
            builder.Append("tosCompra.Dia_pago1], T1.[ContratosCompra.Dia_pago2], T1.[ContratosCompra.Di");
            builder.Append("a_pago3], T1.[ContratosCompra.Codigo_direccion_fiscal], T1.[ContratosCompra.");
            builder.Append("Codigo_direccion_envio], T1.[ContratosCompra.Codigo_transportista], T1.Contra");
            builder.Append("tosCompra_Representante1, T1.ContratosCompra_Representante2, T1.[ContratosCo");
            builder.Append("mpra.Dto_pp], T1.[ContratosCompra.Dto_esp], T1.[ContratosCompra.Su_referenci");
            // Every name in this outer list must resolve to an alias produced by the inner
            // projection below. Renaming an alias on only one side leaves an unresolved T1 member,
            // and the view then fails to validate.
            builder.Append("a], T1.[ContratosCompra.Notas_internas], T1.[ContratosCompra.Notas_factura],");
            builder.Append(" T1.ContratosCompra_Bloqueo, T1.[ContratosCompra.Dir_fiscal_desc], T1.[Contra");
            builder.Append("tosCompra.Dir_fiscal_via], T1.[ContratosCompra.Dir_fiscal_direccion], T1.[Con");
            builder.Append("tratosCompra.Dir_fiscal_numero], T1.[ContratosCompra.Dir_fiscal_piso], T1.[Co");
            builder.Append("ntratosCompra.Dir_fiscal_puerta], T1.[ContratosCompra.Dir_fiscal_municipio],");
            builder.Append(" T1.[ContratosCompra.Dir_fiscal_cp], T1.[ContratosCompra.Dir_fiscal_comarca],");
            builder.Append(" T1.[ContratosCompra.Dir_fiscal_provincia], T1.[ContratosCompra.Dir_fiscal_pa");
            builder.Append("is], T1.[ContratosCompra.Desc_forma_pago], T1.[ContratosCompra.Desc_divisa],");
            builder.Append(" T1.[ContratosCompra.Decimales_precio], T1.[ContratosCompra.Desc_forma_envio");
            // ContratosCompra_Matricula is a plain alias among bracketed neighbours. Its reference
            // keeps the unbracketed form to match its inner definition T.Matricula AS
            // ContratosCompra_Matricula.
            builder.Append("], T1.ContratosCompra_Matricula, T1.[ContratosCompra.Nombre_cliente], T1.[Con");
            builder.Append("tratosCompra.Nombre_transportista], T1.[ContratosCompra.Nombre_representante1");
            builder.Append("], T1.[ContratosCompra.Nombre_representante2], T1.[ContratosCompra.Total_factu");
            builder.Append("ra], T1.[ContratosCompra.Identificacion_cliente], T1.[ContratosCompra.Dir_env");
            builder.Append("io_desc], T1.[ContratosCompra.Dir_envio_via], T1.[ContratosCompra.Direccion_e");
            builder.Append("nvio], T1.[ContratosCompra.Dir_envio_numero], T1.[ContratosCompra.Dir_envio_p");
            builder.Append("iso], T1.[ContratosCompra.Dir_envio_puerta], T1.[ContratosCompra.Dir_envio_cp");
            builder.Append("], T1.[ContratosCompra.Dir_envio_municipio], T1.[ContratosCompra.Dir_envio_co");
            builder.Append("marca], T1.[ContratosCompra.Dir_envio_provincia], T1.[ContratosCompra.Dir_env");
            builder.Append("io_pais], T1.[ContratosCompra.Dir_envio_warehouse], T1.[ContratosCompra.Dir_e");
            builder.Append("nvio_rc], T1.[ContratosCompra.Dir_envio_cae], T1.[ContratosCompra.Nuestro_cod");
            builder.Append("_cliente], T1.[ContratosCompra.Tags_cliente], T1.[ContratosCompra.Desc_centro");
            builder.Append("], T1.[ContratosCompra.Desc_serie], T1.[ContratosCompra.Fk_centro], T1.[Contra");
            builder.Append("tosCompra.Centros_via_publica], T1.[ContratosCompra.Centros_direccion], T1.[C");
            builder.Append("ontratosCompra.Centro_direccion_numero], T1.[ContratosCompra.Centros_puerta],");
            builder.Append(" T1.[ContratosCompra.Centro_municipio], T1.[ContratosCompra.Centro_codigo_pos");
            builder.Append("tal], T1.[ContratosCompra.Centro_provincia], T1.[ContratosCompra.Centro_pais]");
            builder.Append(", T1.[ContratosCompra.Centro_telefono1], T1.[ContratosCompra.Centro_telefono2");
            builder.Append("], T1.[ContratosCompra.Centro_movil], T1.[ContratosCompra.Centro_email1], T1.");
            builder.Append("[ContratosCompra.Centro_email2], T1.[ContratosCompra.Centro_piso], T1.[Contrat");
            // Here T1.ContratosCompra_Valorado and T1.ContratosCompra_Cantidad appear in the
            // middle of a run of bracketed names. Because of the mixed spellings, a search for
            // "ContratosCompra." alone misses some columns.
            builder.Append("osCompra.Fecha_prevista_entrega], T1.ContratosCompra_Valorado, T1.ContratosCom");
            builder.Append("pra_Cantidad, T1.[ContratosCompra.Precio_medio], T1.[ContratosCompra.Numero_l");
            builder.Append("ineas], T1.[ContratosCompra.Importe_bruto], T1.[ContratosCompra.Importe_dto1]");
            builder.Append(", T1.[ContratosCompra.Importe_dto2], T1.[ContratosCompra.Importe_comision1], T1");
            builder.Append(".[ContratosCompra.Importe_comision2], T1.[ContratosCompra.Importe_base], T1.[C");
            builder.Append("ontratosCompra.Importe_iva], T1.[ContratosCompra.Importe_recargo], T1.[Contrat");
            builder.Append("osCompra.Importe_irpf], T1.[ContratosCompra.Estado_asociado], T1.[ContratosComp");
            builder.Append("ra.desc_portes], T1.[ContratosCompra.Fecha_inicio], T1.[ContratosCompra.Fecha_");
            builder.Append("fin], T1.[ContratosCompra.Tipo_precio], T1.[ContratosCompra.Tipo_precio_descrip");
            builder.Append("cion], T1.[ContratosCompra.Persona_contacto], T1.[ContratosCompra.Fecha_modifica");
            builder.Append("cion], T1.[ContratosCompra.Usuario_creacion], T1.[ContratosCompra.Usuario_modifica");
            // Fragment lengths vary from here on. This has no effect on the result, because only
            // the concatenation order matters.
            builder.Append("cion], T1.[ContratosCompra.Fecha_creacion], T1.[ContratosCompra.Fk_empresa], T1.[Contrato");
            builder.Append("sCompra.Desc_incoterm_extension], T1.[ContratosCompra.Fk_incoterm], T1.[ContratosCompra.De");
            builder.Append("sc_incoterm], T1.[ContratosCompra.Idioma_reportes], T1.[ContratosCompra.Tipo_contrato], ");
            builder.Append("T1.[ContratosCompra.Estado_contrato], T1.[ContratosCompra.Num_firmas_realizadas], T1.[Co");
            builder.Append("ntratosCompra.Num_firmas_necesarias], T1.[ContratosCompra.Num_firmas_pendientes], T1.[Cont");
            // The closing parenthesis ends the constructor argument list. The FROM clause opens
            // the derived table T1, whose columns are exactly the aliases listed in the inner
            // SELECT that follows.
            builder.Append("ratosCompra.Firma_completa])\r\n    FROM (\r\n        SELECT \r\n            T.Seri");
            // Each line of the inner projection has the form T.<property> AS <alias>. For example,
            // T.Fecha_hora becomes [ContratosCompra.Fecha_hora], which the outer constructor reads
            // as its third argument. The order of the inner list does not need to match the
            // constructor order, because the outer query refers to columns by name.
            builder.Append("e AS ContratosCompra_Serie, \r\n            T.Numero AS ContratosCompra_Numero,");
            builder.Append(" \r\n            T.Fecha_hora AS [ContratosCompra.Fecha_hora], \r\n            T.Fecha_");
            builder.Append("hora_real AS [ContratosCompra.Fecha_hora_real], \r\n            T.Codigo_persona AS [Con");
            builder.Append("tratosCompra.Codigo_persona], \r\n            T.Divisa AS ContratosCompra_Divisa");
            builder.Append(", \r\n            T.Forma_pago AS [ContratosCompra.Forma_pago], \r\n            T.Form");
            builder.Append("a_envio AS [ContratosCompra.Forma_envio], \r\n            T.Dia_pago1 AS [ContratosCom");
            builder.Append("pra.Dia_pago1], \r\n            T.Dia_pago2 AS [ContratosCompra.Dia_pago2], \r\n          ");
            builder.Append("  T.Dia_pago3 AS [ContratosCompra.Dia_pago3], \r\n            T.Codigo_direccion_fiscal");
            builder.Append(" AS [ContratosCompra.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion_envio");
            builder.Append(" AS [ContratosCompra.Codigo_direccion_envio], \r\n            T.Codigo_transportista AS [");
            builder.Append("ContratosCompra.Codigo_transportista], \r\n            T.Representante1 AS ContratosC");
            builder.Append("ompra_Representante1, \r\n            T.Representante2 AS ContratosCompra_Representante2");
            builder.Append(", \r\n            T.Dto_pp AS [ContratosCompra.Dto_pp], \r\n            T.Dto_esp AS [Con");
            builder.Append("tratosCompra.Dto_esp], \r\n            T.Su_referencia AS [ContratosCompra.Su_referenc");
            builder.Append("ia], \r\n            T.Notas_internas AS [ContratosCompra.Notas_internas], \r\n         ");
            // T.Bloqueo is exposed under the plain alias ContratosCompra_Bloqueo. This is the form
            // the outer list references, not a bracketed dotted name.
            builder.Append("   T.Notas_factura AS [ContratosCompra.Notas_factura], \r\n            T.Bloqueo AS C");
            builder.Append("ontratosCompra_Bloqueo, \r\n            T.Dir_fiscal_desc AS [ContratosCompra.Dir_fisc");
            builder.Append("al_desc], \r\n            T.Dir_fiscal_via AS [ContratosCompra.Dir_fiscal_via], \r\n       ");
            builder.Append("     T.Dir_fiscal_direccion AS [ContratosCompra.Dir_fiscal_direccion], \r\n            ");
            builder.Append("T.Dir_fiscal_numero AS [ContratosCompra.Dir_fiscal_numero], \r\n            T.Dir_fisca");
            builder.Append("l_piso AS [ContratosCompra.Dir_fiscal_piso], \r\n            T.Dir_fiscal_puerta AS [Con");
            builder.Append("tratosCompra.Dir_fiscal_puerta], \r\n            T.Dir_fiscal_municipio AS [ContratosC");
            builder.Append("ompra.Dir_fiscal_municipio], \r\n            T.Dir_fiscal_cp AS [ContratosCompra.Dir_f");
            builder.Append("iscal_cp], \r\n            T.Dir_fiscal_comarca AS [ContratosCompra.Dir_fiscal_comarca");
            builder.Append("], \r\n            T.Dir_fiscal_provincia AS [ContratosCompra.Dir_fiscal_provincia], \r\n");
            builder.Append("            T.Dir_fiscal_pais AS [ContratosCompra.Dir_fiscal_pais], \r\n            ");
            builder.Append("T.Desc_forma_pago AS [ContratosCompra.Desc_forma_pago], \r\n            T.Desc_divisa AS [");
            builder.Append("ContratosCompra.Desc_divisa], \r\n            T.Decimales_precio AS [ContratosCompra.Decimal");
            builder.Append("es_precio], \r\n            T.Desc_forma_envio AS [ContratosCompra.Desc_forma_envio], \r\n       ");
            // Each property name on the left must exist on the conceptual entity type behind
            // Entities.ContratosCompras. A property that is renamed or removed on that type makes
            // this view invalid.
            builder.Append("     T.Matricula AS ContratosCompra_Matricula, \r\n            T.Nombre_cliente AS [Contra");
            builder.Append("tosCompra.Nombre_cliente], \r\n            T.Nombre_transportista AS [ContratosCompra.No");
            builder.Append("mbre_transportista], \r\n            T.Nombre_representante1 AS [ContratosCompra.Nombr");
            builder.Append("e_representante1], \r\n            T.Nombre_representante2 AS [ContratosCompra.Nombre_rep");
            builder.Append("resentante2], \r\n            T.Total_factura AS [ContratosCompra.Total_factura], \r\n  ");
            builder.Append("          T.Identificacion_cliente AS [ContratosCompra.Identificacion_cliente], \r\n        ");
            builder.Append("    T.Dir_envio_desc AS [ContratosCompra.Dir_envio_desc], \r\n            T.Dir_envio");
            builder.Append("_via AS [ContratosCompra.Dir_envio_via], \r\n            T.Direccion_envio AS [ContratosC");
            builder.Append("ompra.Direccion_envio], \r\n            T.Dir_envio_numero AS [ContratosCompra.Dir_env");
            builder.Append("io_numero], \r\n            T.Dir_envio_piso AS [ContratosCompra.Dir_envio_piso], \r\n      ");
            builder.Append("      T.Dir_envio_puerta AS [ContratosCompra.Dir_envio_puerta], \r\n            T.Dir_e");
            builder.Append("nvio_cp AS [ContratosCompra.Dir_envio_cp], \r\n            T.Dir_envio_municipio AS [ContratosCo");
            builder.Append("mpra.Dir_envio_municipio], \r\n            T.Dir_envio_comarca AS [ContratosCompra.Dir_envio_coma");
            builder.Append("rca], \r\n            T.Dir_envio_provincia AS [ContratosCompra.Dir_envio_provincia], \r\n        ");
            builder.Append("    T.Dir_envio_pais AS [ContratosCompra.Dir_envio_pais], \r\n            T.Dir_envio_wareh");
            builder.Append("ouse AS [ContratosCompra.Dir_envio_warehouse], \r\n            T.Dir_envio_rc AS [ContratosCom");
            builder.Append("pra.Dir_envio_rc], \r\n            T.Dir_envio_cae AS [ContratosCompra.Dir_envio_cae], \r\n       ");
            builder.Append("     T.Nuestro_cod_cliente AS [ContratosCompra.Nuestro_cod_cliente], \r\n            T.Tags_cli");
            builder.Append("ente AS [ContratosCompra.Tags_cliente], \r\n            T.Desc_centro AS [ContratosComp");
            builder.Append("ra.Desc_centro], \r\n            T.Desc_serie AS [ContratosCompra.Desc_serie], \r\n            ");
            // The Centro and Centros prefixes are mixed among these property names, for example
            // Centros_via_publica and Centro_direccion_numero. Each must be copied exactly as
            // written on both sides of the mapping.
            builder.Append("T.Fk_centro AS [ContratosCompra.Fk_centro], \r\n            T.Centros_via_publica AS");
            builder.Append(" [ContratosCompra.Centros_via_publica], \r\n            T.Centros_direccion AS [ContratosCo");
            builder.Append("mpra.Centros_direccion], \r\n            T.Centro_direccion_numero AS [ContratosCompra.Cent");
            builder.Append("ro_direccion_numero], \r\n            T.Centros_puerta AS [ContratosCompra.Centros_puerta");
            builder.Append("], \r\n            T.Centro_municipio AS [ContratosCompra.Centro_municipio], \r\n            ");
            builder.Append("T.Centro_codigo_postal AS [ContratosCompra.Centro_codigo_postal], \r\n            T.Centro_p");
            builder.Append("rovincia AS [ContratosCompra.Centro_provincia], \r\n            T.Centro_pais AS [ContratosComp");
            builder.Append("ra.Centro_pais], \r\n            T.Centro_telefono1 AS [ContratosCompra.Centro_telefono1], \r\n        ");
            builder.Append("    T.Centro_telefono2 AS [ContratosCompra.Centro_telefono2], \r\n            T.Centro_movil AS");
            builder.Append(" [ContratosCompra.Centro_movil], \r\n            T.Centro_email1 AS [ContratosCompra.Centro_emai");
            builder.Append("l1], \r\n            T.Centro_email2 AS [ContratosCompra.Centro_email2], \r\n            T.Cen");
            builder.Append("tro_piso AS [ContratosCompra.Centro_piso], \r\n            T.Fecha_prevista_entrega AS [Contra");
            // The trailing CRLF sits at the end of this fragment, so the next fragment begins with
            // indentation. Splitting or merging fragments can change this whitespace freely
            // without affecting the query.
            builder.Append("tosCompra.Fecha_prevista_entrega], \r\n            T.Valorado AS ContratosCompra_Valorado, \r\n");
            builder.Append("            T.Cantidad AS ContratosCompra_Cantidad, \r\n            T.Precio_medio AS [Contrato");
            builder.Append("sCompra.Precio_medio], \r\n            T.Numero_lineas AS [ContratosCompra.Numero_lineas], \r\n     ");
            builder.Append("       T.Importe_bruto AS [ContratosCompra.Importe_bruto], \r\n            T.Importe_dto1 AS [");
            builder.Append("ContratosCompra.Importe_dto1], \r\n            T.Importe_dto2 AS [ContratosCompra.Importe_dto2], \r\n     ");
            builder.Append("       T.Importe_comision1 AS [ContratosCompra.Importe_comision1], \r\n            T.Importe_co");
            builder.Append("mision2 AS [ContratosCompra.Importe_comision2], \r\n            T.Importe_base AS [ContratosCompra.I");
            builder.Append("mporte_base], \r\n            T.Importe_iva AS [ContratosCompra.Importe_iva], \r\n            T.Importe_r");
            // The Importe_* amounts are passed through unchanged. The view copies values and
            // performs no arithmetic, rounding or conversion, so types and precision must already
            // agree between the entity and store properties.
            builder.Append("ecargo AS [ContratosCompra.Importe_recargo], \r\n            T.Importe_irpf AS [ContratosCompra.Importe_irpf], \r\n");
            builder.Append("            T.Estado_asociado AS [ContratosCompra.Estado_asociado], \r\n            T.desc_portes AS");
            builder.Append(" [ContratosCompra.desc_portes], \r\n            T.Fecha_inicio AS [ContratosCompra.Fecha_inicio], \r\n            T.Fecha_fin");
            builder.Append(" AS [ContratosCompra.Fecha_fin], \r\n            T.Tipo_precio AS [ContratosCompra.Tipo_precio], \r\n            T.Tipo");
            builder.Append("_precio_descripcion AS [ContratosCompra.Tipo_precio_descripcion], \r\n            T.Persona_contacto AS [");
            builder.Append("ContratosCompra.Persona_contacto], \r\n            T.Fecha_modificacion AS [ContratosCompra.Fecha_mo");
            builder.Append("dificacion], \r\n            T.Usuario_creacion AS [ContratosCompra.Usuario_creacion], \r\n          ");
            builder.Append("  T.Usuario_modificacion AS [ContratosCompra.Usuario_modificacion], \r\n            T.Fecha_creaci");
            // Fk_empresa, Fk_centro and Fk_incoterm are projected as plain values in the same way
            // as every other column. This view only shapes rows and expresses no relationships.
            builder.Append("on AS [ContratosCompra.Fecha_creacion], \r\n            T.Fk_empresa AS [ContratosCompra.Fk");
            builder.Append("_empresa], \r\n            T.Desc_incoterm_extension AS [ContratosCompra.Desc_incoterm_extension");
            builder.Append("], \r\n            T.Fk_incoterm AS [ContratosCompra.Fk_incoterm], \r\n            T.Desc_in");
            builder.Append("coterm AS [ContratosCompra.Desc_incoterm], \r\n            T.Idioma_reportes AS [ContratosCompra.I");
            builder.Append("dioma_reportes], \r\n            T.Tipo_contrato AS [ContratosCompra.Tipo_contrato], \r\n        ");
            // The signature counters Num_firmas_realizadas, Num_firmas_necesarias and
            // Num_firmas_pendientes are each copied as independent columns. The query does not
            // derive one from the others.
            builder.Append("    T.Estado_contrato AS [ContratosCompra.Estado_contrato], \r\n            T.Num_firmas_rea");
            builder.Append("lizadas AS [ContratosCompra.Num_firmas_realizadas], \r\n            T.Num_firmas_necesarias AS");
            builder.Append(" [ContratosCompra.Num_firmas_necesarias], \r\n            T.Num_firmas_pendientes AS [ContratosCom");
            builder.Append("pra.Num_firmas_pendientes], \r\n            T.Firma_completa AS [ContratosCompra.Firma_comp");
            // FROM Entities.ContratosCompras AS T has no WHERE clause, so every entity in the set
            // yields exactly one constructed ContratosCompra row. If the set is empty, the view
            // yields no rows. The final ") AS T1" closes the derived table whose aliases the outer
            // constructor reads.
            builder.Append("leta], \r\n            True AS _from0\r\n        FROM Entities.ContratosCompras AS T\r\n    ) AS T1");
            // The key "SolrelorModelStoreContainer.ContratosCompra" identifies which store extent
            // this view defines, by container and set name. It must match the constructed type
            // [SolrelorModel.Store.ContratosCompra] in the query text, or the view would be
            // attached to a different extent. ToString is called once, after every fragment has
            // been appended.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosCompra", builder.ToString());
        }
    }
}
