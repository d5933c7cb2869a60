/*
 * Builds the Entity SQL query that produces store-side ContratosCompra rows from the conceptual
 * Entities.ContratosCompras set, inside a partial class that derives from the Entity Framework
 * EntityViewContainer. GetView1066 fills a StringBuilder with one large literal and returns that
 * text paired with the extent name. The query reads each listed column of every entity and gives
 * it a ContratosCompra-prefixed alias in an inner SELECT. An outer SELECT VALUE then passes those
 * aliases, in order, to the SolrelorModel.Store.ContratosCompra constructor. The method reads and
 * writes no fields, so every call returns an equal pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose key names the extent the query belongs to and whose value is the
        /// query text; keep the two matched when either changes. A new builder is created on each
        /// call, so no text is shared between callers and repeated calls cost a full rebuild.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1066()
        {
            // The 12657 argument sets only the builder's starting buffer size. If the query grows
            // past it, the builder enlarges itself; if it shrinks, the spare space goes unused.
            // The returned string is the same either way, so editing the query needs no change
            // here.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(12657);
            // The + signs join only string literals, so the argument is a single constant string.
            // Splits such as "Fech" + "a_hora" carry no meaning, and the text should be edited as
            // a whole. The outer constructor takes its arguments by position. For example, T.Serie
            // is aliased ContratosCompra_Serie and fills the first slot, and T.Numero fills the
            // second. Any column that is added or removed must change the inner alias list and the
            // argument list at the same position. Names containing a dot, and Desc_campaña with
            // its ñ, are bracketed so they read as one identifier.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosCompra\r\n        [SolrelorMod" +
                    "el.Store.ContratosCompra](T1.ContratosCompra_Serie, T1.ContratosCompra_Numero, " +
                    "T1.ContratosCompra_Id, T1.[ContratosCompra.Fecha_hora], T1.[ContratosCompra.Fech" +
                    "a_hora_real], T1.[ContratosCompra.Codigo_persona], T1.ContratosCompra_Divisa, T1" +
                    ".[ContratosCompra.Forma_pago], T1.[ContratosCompra.Forma_envio], T1.[ContratosCo" +
                    "mpra.Dia_pago1], T1.[ContratosCompra.Dia_pago2], T1.[ContratosCompra.Dia_pago3]," +
                    " T1.[ContratosCompra.Codigo_direccion_fiscal], T1.[ContratosCompra.Codigo_direcc" +
                    "ion_envio], T1.[ContratosCompra.Codigo_transportista], T1.ContratosCompra_Repres" +
                    "entante1, T1.ContratosCompra_Representante2, T1.[ContratosCompra.Dto_pp], T1.[Co" +
                    "ntratosCompra.Dto_esp], T1.[ContratosCompra.Su_referencia], T1.[ContratosCompra." +
                    "Notas_internas], T1.[ContratosCompra.Notas_factura], T1.ContratosCompra_Bloqueo," +
                    " T1.[ContratosCompra.Dir_fiscal_desc], T1.[ContratosCompra.Dir_fiscal_via], T1.[" +
                    "ContratosCompra.Dir_fiscal_direccion], T1.[ContratosCompra.Dir_fiscal_numero], T" +
                    "1.[ContratosCompra.Dir_fiscal_piso], T1.[ContratosCompra.Dir_fiscal_puerta], T1." +
                    "[ContratosCompra.Dir_fiscal_municipio], T1.[ContratosCompra.Dir_fiscal_cp], T1.[" +
                    "ContratosCompra.Dir_fiscal_comarca], T1.[ContratosCompra.Dir_fiscal_provincia], " +
                    "T1.[ContratosCompra.Dir_fiscal_pais], T1.[ContratosCompra.Desc_forma_pago], T1.[" +
                    "ContratosCompra.Desc_divisa], T1.[ContratosCompra.Decimales_precio], T1.[Contrat" +
                    "osCompra.Desc_forma_envio], T1.ContratosCompra_Matricula, T1.[ContratosCompra.No" +
                    "mbre_cliente], T1.[ContratosCompra.Nombre_transportista], T1.[ContratosCompra.No" +
                    "mbre_representante1], T1.[ContratosCompra.Nombre_representante2], T1.[ContratosC" +
                    "ompra.Total_factura], T1.[ContratosCompra.Identificacion_cliente], T1.[ContratosC" +
                    "ompra.Dir_envio_desc], T1.[ContratosCompra.Dir_envio_via], T1.[ContratosCompra.Di" +
                    "reccion_envio], T1.[ContratosCompra.Dir_envio_numero], T1.[ContratosCompra.Dir_en" +
                    "vio_piso], T1.[ContratosCompra.Dir_envio_puerta], T1.[ContratosCompra.Dir_envio_c" +
                    "p], T1.[ContratosCompra.Dir_envio_municipio], T1.[ContratosCompra.Dir_envio_comar" +
                    "ca], T1.[ContratosCompra.Dir_envio_provincia], T1.[ContratosCompra.Dir_envio_pais" +
                    "], T1.[ContratosCompra.Dir_envio_warehouse], T1.[ContratosCompra.Dir_envio_rc], T" +
                    "1.[ContratosCompra.Dir_envio_cae], T1.[ContratosCompra.Nuestro_cod_cliente], T1.[" +
                    "ContratosCompra.Tags_cliente], T1.[ContratosCompra.Desc_centro], T1.[ContratosCom" +
                    "pra.Desc_serie], T1.[ContratosCompra.Fk_centro], T1.[ContratosCompra.Centros_via_" +
                    "publica], T1.[ContratosCompra.Centros_direccion], T1.[ContratosCompra.Centro_dire" +
                    "ccion_numero], T1.[ContratosCompra.Centros_puerta], T1.[ContratosCompra.Centro_mu" +
                    "nicipio], T1.[ContratosCompra.Centro_codigo_postal], T1.[ContratosCompra.Centro_p" +
                    "rovincia], T1.[ContratosCompra.Centro_pais], T1.[ContratosCompra.Centro_telefono1" +
                    "], T1.[ContratosCompra.Centro_telefono2], T1.[ContratosCompra.Centro_movil], T1.[" +
                    "ContratosCompra.Centro_email1], T1.[ContratosCompra.Centro_email2], T1.[Contratos" +
                    "Compra.Centro_piso], T1.[ContratosCompra.Fecha_prevista_entrega], T1.ContratosCom" +
                    "pra_Valorado, T1.ContratosCompra_Cantidad, T1.[ContratosCompra.Precio_medio], T1." +
                    "[ContratosCompra.Numero_lineas], T1.[ContratosCompra.Importe_bruto], T1.[Contrato" +
                    "sCompra.Importe_dto1], T1.[ContratosCompra.Importe_dto2], T1.[ContratosCompra.Imp" +
                    "orte_comision1], T1.[ContratosCompra.Importe_comision2], T1.[ContratosCompra.Impo" +
                    "rte_base], T1.[ContratosCompra.Importe_iva], T1.[ContratosCompra.Importe_recargo]" +
                    ", T1.[ContratosCompra.Importe_irpf], T1.[ContratosCompra.Estado_asociado], T1.[Co" +
                    "ntratosCompra.desc_portes], T1.[ContratosCompra.Fecha_inicio], T1.[ContratosCompr" +
                    "a.Fecha_fin], T1.[ContratosCompra.Tipo_precio], T1.[ContratosCompra.Tipo_precio_d" +
                    "escripcion], T1.[ContratosCompra.Persona_contacto], T1.[ContratosCompra.Fecha_mod" +
                    "ificacion], T1.[ContratosCompra.Usuario_creacion], T1.[ContratosCompra.Usuario_mo" +
                    "dificacion], T1.[ContratosCompra.Fecha_creacion], T1.[ContratosCompra.Fk_empresa]" +
                    ", T1.[ContratosCompra.Desc_incoterm_extension], T1.[ContratosCompra.Fk_incoterm], " +
                    "T1.[ContratosCompra.Desc_incoterm], T1.[ContratosCompra.Idioma_reportes], T1.[Con" +
                    "tratosCompra.Tipo_contrato], T1.[ContratosCompra.Estado_contrato], T1.[ContratosC" +
                    "ompra.Num_firmas_realizadas], T1.[ContratosCompra.Num_firmas_necesarias], T1.[Con" +
                    "tratosCompra.Num_firmas_pendientes], T1.[ContratosCompra.Firma_completa], T1.[Con" +
                    "tratosCompra.Fk_seccion], T1.[ContratosCompra.Desc_seccion], T1.[ContratosCompra.F" +
                    "k_campanya], T1.[ContratosCompra.Desc_campaña])\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Serie AS ContratosCompra_Serie, \r\n            T.Numero AS Cont" +
                    "ratosCompra_Numero, \r\n            T.Id AS ContratosCompra_Id, \r\n            T.Fec" +
                    "ha_hora AS [ContratosCompra.Fecha_hora], \r\n            T.Fecha_hora_real AS [Cont" +
                    "ratosCompra.Fecha_hora_real], \r\n            T.Codigo_persona AS [ContratosCompra" +
                    ".Codigo_persona], \r\n            T.Divisa AS ContratosCompra_Divisa, \r\n           " +
                    " T.Forma_pago AS [ContratosCompra.Forma_pago], \r\n            T.Forma_envio AS [Con" +
                    "tratosCompra.Forma_envio], \r\n            T.Dia_pago1 AS [ContratosCompra.Dia_pago1" +
                    "], \r\n            T.Dia_pago2 AS [ContratosCompra.Dia_pago2], \r\n            T.Dia_pa" +
                    "go3 AS [ContratosCompra.Dia_pago3], \r\n            T.Codigo_direccion_fiscal AS [Con" +
                    "tratosCompra.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion_envio AS [" +
                    "ContratosCompra.Codigo_direccion_envio], \r\n            T.Codigo_transportista AS" +
                    " [ContratosCompra.Codigo_transportista], \r\n            T.Representante1 AS Contra" +
                    "tosCompra_Representante1, \r\n            T.Representante2 AS ContratosCompra_Repres" +
                    "entante2, \r\n            T.Dto_pp AS [ContratosCompra.Dto_pp], \r\n            T.Dto" +
                    "_esp AS [ContratosCompra.Dto_esp], \r\n            T.Su_referencia AS [ContratosCom" +
                    "pra.Su_referencia], \r\n            T.Notas_internas AS [ContratosCompra.Notas_inter" +
                    "nas], \r\n            T.Notas_factura AS [ContratosCompra.Notas_factura], \r\n       " +
                    "     T.Bloqueo AS ContratosCompra_Bloqueo, \r\n            T.Dir_fiscal_desc AS [Cont" +
                    "ratosCompra.Dir_fiscal_desc], \r\n            T.Dir_fiscal_via AS [ContratosCompra.D" +
                    "ir_fiscal_via], \r\n            T.Dir_fiscal_direccion AS [ContratosCompra.Dir_fisca" +
                    "l_direccion], \r\n            T.Dir_fiscal_numero AS [ContratosCompra.Dir_fiscal_num" +
                    "ero], \r\n            T.Dir_fiscal_piso AS [ContratosCompra.Dir_fiscal_piso], \r\n  " +
                    "          T.Dir_fiscal_puerta AS [ContratosCompra.Dir_fiscal_puerta], \r\n            " +
                    "T.Dir_fiscal_municipio AS [ContratosCompra.Dir_fiscal_municipio], \r\n            T.Di" +
                    "r_fiscal_cp AS [ContratosCompra.Dir_fiscal_cp], \r\n            T.Dir_fiscal_comarca AS" +
                    " [ContratosCompra.Dir_fiscal_comarca], \r\n            T.Dir_fiscal_provincia AS [Con" +
                    "tratosCompra.Dir_fiscal_provincia], \r\n            T.Dir_fiscal_pais AS [ContratosC" +
                    "ompra.Dir_fiscal_pais], \r\n            T.Desc_forma_pago AS [ContratosCompra.Desc_fo" +
                    "rma_pago], \r\n            T.Desc_divisa AS [ContratosCompra.Desc_divisa], \r\n        " +
                    "    T.Decimales_precio AS [ContratosCompra.Decimales_precio], \r\n            T.Desc_" +
                    "forma_envio AS [ContratosCompra.Desc_forma_envio], \r\n            T.Matricula AS Con" +
                    "tratosCompra_Matricula, \r\n            T.Nombre_cliente AS [ContratosCompra.Nombre_" +
                    "cliente], \r\n            T.Nombre_transportista AS [ContratosCompra.Nombre_transpor" +
                    "tista], \r\n            T.Nombre_representante1 AS [ContratosCompra.Nombre_represe" +
                    "ntante1], \r\n            T.Nombre_representante2 AS [ContratosCompra.Nombre_represen" +
                    "tante2], \r\n            T.Total_factura AS [ContratosCompra.Total_factura], \r\n       " +
                    "     T.Identificacion_cliente AS [ContratosCompra.Identificacion_cliente], \r\n     " +
                    "       T.Dir_envio_desc AS [ContratosCompra.Dir_envio_desc], \r\n            T.Dir_en" +
                    "vio_via AS [ContratosCompra.Dir_envio_via], \r\n            T.Direccion_envio AS [Cont" +
                    "ratosCompra.Direccion_envio], \r\n            T.Dir_envio_numero AS [ContratosCompra." +
                    "Dir_envio_numero], \r\n            T.Dir_envio_piso AS [ContratosCompra.Dir_envio_piso" +
                    "], \r\n            T.Dir_envio_puerta AS [ContratosCompra.Dir_envio_puerta], \r\n     " +
                    "       T.Dir_envio_cp AS [ContratosCompra.Dir_envio_cp], \r\n            T.Dir_envio_m" +
                    "unicipio AS [ContratosCompra.Dir_envio_municipio], \r\n            T.Dir_envio_comarca" +
                    " AS [ContratosCompra.Dir_envio_comarca], \r\n            T.Dir_envio_provincia AS [Co" +
                    "ntratosCompra.Dir_envio_provincia], \r\n            T.Dir_envio_pais AS [ContratosCom" +
                    "pra.Dir_envio_pais], \r\n            T.Dir_envio_warehouse AS [ContratosCompra.Dir_env" +
                    "io_warehouse], \r\n            T.Dir_envio_rc AS [ContratosCompra.Dir_envio_rc], \r\n " +
                    "           T.Dir_envio_cae AS [ContratosCompra.Dir_envio_cae], \r\n            T.Nuest" +
                    "ro_cod_cliente AS [ContratosCompra.Nuestro_cod_cliente], \r\n            T.Tags_client" +
                    "e AS [ContratosCompra.Tags_cliente], \r\n            T.Desc_centro AS [ContratosCompra" +
                    ".Desc_centro], \r\n            T.Desc_serie AS [ContratosCompra.Desc_serie], \r\n        " +
                    "    T.Fk_centro AS [ContratosCompra.Fk_centro], \r\n            T.Centros_via_publica" +
                    " AS [ContratosCompra.Centros_via_publica], \r\n            T.Centros_direccion AS [Con" +
                    "tratosCompra.Centros_direccion], \r\n            T.Centro_direccion_numero AS [Contra" +
                    "tosCompra.Centro_direccion_numero], \r\n            T.Centros_puerta AS [ContratosCom" +
                    "pra.Centros_puerta], \r\n            T.Centro_municipio AS [ContratosCompra.Centro_mun" +
                    "icipio], \r\n            T.Centro_codigo_postal AS [ContratosCompra.Centro_codigo_pos" +
                    "tal], \r\n            T.Centro_provincia AS [ContratosCompra.Centro_provincia], \r\n       " +
                    "     T.Centro_pais AS [ContratosCompra.Centro_pais], \r\n            T.Centro_telefon" +
                    "o1 AS [ContratosCompra.Centro_telefono1], \r\n            T.Centro_telefono2 AS [Contr" +
                    "atosCompra.Centro_telefono2], \r\n            T.Centro_movil AS [ContratosCompra.Centr" +
                    "o_movil], \r\n            T.Centro_email1 AS [ContratosCompra.Centro_email1], \r\n       " +
                    "     T.Centro_email2 AS [ContratosCompra.Centro_email2], \r\n            T.Centro_piso " +
                    "AS [ContratosCompra.Centro_piso], \r\n            T.Fecha_prevista_entrega AS [ContratosC" +
                    "ompra.Fecha_prevista_entrega], \r\n            T.Valorado AS ContratosCompra_Valorado, \r" +
                    "\n            T.Cantidad AS ContratosCompra_Cantidad, \r\n            T.Precio_medio AS" +
                    " [ContratosCompra.Precio_medio], \r\n            T.Numero_lineas AS [ContratosCompra.Nume" +
                    "ro_lineas], \r\n            T.Importe_bruto AS [ContratosCompra.Importe_bruto], \r\n        " +
                    "    T.Importe_dto1 AS [ContratosCompra.Importe_dto1], \r\n            T.Importe_dto2 A" +
                    "S [ContratosCompra.Importe_dto2], \r\n            T.Importe_comision1 AS [ContratosCom" +
                    "pra.Importe_comision1], \r\n            T.Importe_comision2 AS [ContratosCompra.Import" +
                    "e_comision2], \r\n            T.Importe_base AS [ContratosCompra.Importe_base], \r\n    " +
                    "        T.Importe_iva AS [ContratosCompra.Importe_iva], \r\n            T.Importe_reca" +
                    "rgo AS [ContratosCompra.Importe_recargo], \r\n            T.Importe_irpf AS [Contratos" +
                    "Compra.Importe_irpf], \r\n            T.Estado_asociado AS [ContratosCompra.Estado_asocia" +
                    "do], \r\n            T.desc_portes AS [ContratosCompra.desc_portes], \r\n            T.F" +
                    "echa_inicio AS [ContratosCompra.Fecha_inicio], \r\n            T.Fecha_fin AS [Contratos" +
                    "Compra.Fecha_fin], \r\n            T.Tipo_precio AS [ContratosCompra.Tipo_precio], \r\n         " +
                    "   T.Tipo_precio_descripcion AS [ContratosCompra.Tipo_precio_descripcion], \r\n       " +
                    "     T.Persona_contacto AS [ContratosCompra.Persona_contacto], \r\n            T.Fecha_" +
                    "modificacion AS [ContratosCompra.Fecha_modificacion], \r\n            T.Usuario_creacio" +
                    "n AS [ContratosCompra.Usuario_creacion], \r\n            T.Usuario_modificacion AS [Con" +
                    "tratosCompra.Usuario_modificacion], \r\n            T.Fecha_creacion AS [ContratosCompra" +
                    ".Fecha_creacion], \r\n            T.Fk_empresa AS [ContratosCompra.Fk_empresa], \r\n        " +
                    "    T.Desc_incoterm_extension AS [ContratosCompra.Desc_incoterm_extension], \r\n       " +
                    "     T.Fk_incoterm AS [ContratosCompra.Fk_incoterm], \r\n            T.Desc_incoterm AS" +
                    " [ContratosCompra.Desc_incoterm], \r\n            T.Idioma_reportes AS [ContratosComp" +
                    "ra.Idioma_reportes], \r\n            T.Tipo_contrato AS [ContratosCompra.Tipo_contrato], \r" +
                    "\n            T.Estado_contrato AS [ContratosCompra.Estado_contrato], \r\n            T.Num" +
                    "_firmas_realizadas AS [ContratosCompra.Num_firmas_realizadas], \r\n            T.Num_firm" +
                    "as_necesarias AS [ContratosCompra.Num_firmas_necesarias], \r\n            T.Num_firmas_" +
                    "pendientes AS [ContratosCompra.Num_firmas_pendientes], \r\n            T.Firma_completa A" +
                    "S [ContratosCompra.Firma_completa], \r\n            T.Fk_seccion AS [ContratosCompra.Fk_" +
                    "seccion], \r\n            T.Desc_seccion AS [ContratosCompra.Desc_seccion], \r\n      " +
                    "      T.Fk_campanya AS [ContratosCompra.Fk_campanya], \r\n            T.[Desc_campaña]" +
                    " AS [ContratosCompra.Desc_campaña], \r\n            True AS _from0\r\n        FROM Enti" +
                    "ties.ContratosCompras AS T\r\n    ) AS T1");
            // The key is the container name, SolrelorModelStoreContainer, joined by a dot to
            // ContratosCompra, the same name the query constructs. The "\r\n" right after "--
            // Constructing ContratosCompra" ends that Entity SQL line comment, so removing it
            // would turn the rest of the query into comment text. ToString copies the builder's
            // current text into the string that is returned.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosCompra", builder.ToString());
        }
    }
}
