#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    /// <summary>
    /// Represents the view container for AgrocoopModelStoreContainer.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Produces the view for the store set Alb_venta. The query has no WHERE clause and no
        /// join, so each row of Entities.Alb_venta yields exactly one store Alb_venta instance, and
        /// an empty source set yields an empty result. The result depends only on literal text, so
        /// every call returns an equal pair.
        /// </summary>
        private KeyValuePair<string, string> GetView364()
        {
            // The capacity 10366 is only a starting size for the buffer. If the appended text is
            // longer, the builder grows, so editing the query never truncates it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10366);
            // In Entity SQL, -- starts a comment that runs to the end of the line, so the \r\n
            // right after "Constructing Alb_venta" is what ends it. Dropping that break would turn
            // the constructor call and the rest of the query into comment text. The constructor
            // [AgrocoopModel.Store.Alb_venta](...) takes its arguments by position, so their order
            // must follow the property order of that store type, not the order of the inner
            // SELECT.
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_venta\r\n        [AgrocoopModel.Store.Alb" +
                    "_venta](T1.[Alb_venta.Serie], T1.[Alb_venta.Numero], T1.[Alb_venta.Fecha_hora], T1" +
                    ".[Alb_venta.Fecha_hora_real], T1.[Alb_venta.Codigo_cliente], T1.[Alb_venta.Divisa" +
                    "], T1.[Alb_venta.Forma_pago], T1.[Alb_venta.Forma_envio], T1.[Alb_venta.Dia_pago1]" +
                    ", T1.[Alb_venta.Dia_pago2], T1.[Alb_venta.Dia_pago3], T1.[Alb_venta.Codigo_transpo" +
                    "rtista], T1.[Alb_venta.Matricula], T1.[Alb_venta.Representante1], T1.[Alb_venta.Rep" +
                    "resentante2], T1.[Alb_venta.Dto_pp], T1.[Alb_venta.Dto_esp], T1.[Alb_venta.Su_refe" +
                    "rencia], T1.[Alb_venta.Notas_internas], T1.[Alb_venta.Notas_factura], T1.[Alb_venta" +
                    ".Bloqueo], T1.[Alb_venta.Porte], T1.[Alb_venta.Ivas_modificados], T1.[Alb_venta.Im" +
                    "puestos_modificados], T1.[Alb_venta.Total_factura], T1.[Alb_venta.Total_cobrar_paga" +
                    "r], T1.[Alb_venta.Codigo_direccion_fiscal], T1.[Alb_venta.Codigo_direccion_envio]," +
                    " T1.[Alb_venta.Ultima_fecha_impresion], T1.[Alb_venta.Fk_centro], T1.[Alb_venta.Dev");
            // The pieces are split at arbitrary character positions, even inside a name. The
            // previous Append ends with "T1.[Alb_venta.Dev" and this one begins with "_serie]",
            // which together form T1.[Alb_venta.Dev_serie]. The calls must therefore stay in this
            // order with nothing inserted between them; a stray space or two swapped calls would
            // produce an invalid identifier.
            builder.Append("_serie], T1.[Alb_venta.Dev_numero], T1.[Alb_venta.Dev_descripcion], T1.[Alb_venta.Fk" +
                    "_mot_devolucion], T1.[Alb_venta.Fecha_cierre_inv], T1.[Alb_venta.Fk_hoja_carga_cabe" +
                    "cera], T1.[Alb_venta.Id], T1.[Alb_venta.Cae], T1.[Alb_venta.Usuario_creacion], T1.[" +
                    "Alb_venta.Usuario_modificacion], T1.[Alb_venta.Fecha_creacion], T1.[Alb_venta.Fk_in" +
                    "coterm], T1.[Alb_venta.Peso_bruto], T1.[Alb_venta.Peso_neto], T1.[Alb_venta.Validad" +
                    "o], T1.[Alb_venta.Fk_destinatario], T1.[Alb_venta.Fk_direccion_destinatario], T1.[A" +
                    "lb_venta.Cae_destinatario], T1.[Alb_venta.Tarifa], T1.[Alb_venta.Fk_cuenta_banco_em" +
                    "presa], T1.[Alb_venta.Importe_entregado_a_cuenta], T1.[Alb_venta.Estado_facturacion" +
                    "], T1.[Alb_venta.Valorado], T1.[Alb_venta.Destino_salida_aceite], T1.[Alb_venta.Ori" +
                    "gen_aceite], T1.[Alb_venta.Tarifa_iva_incluido], T1.[Alb_venta.Fecha_consolidacion_" +
                    "inventario], T1.[Alb_venta.Horario_entrega], T1.[Alb_venta.Fecha_recogida], T1.[Alb" +
                    "_venta.Fecha_limite_entrega], T1.[Alb_venta.Fecha_entrega_concreta], T1.[Alb_venta.");
            // This piece also starts mid-name: "T1.[Alb_venta." from the previous call plus
            // "Dias_entrega]" gives T1.[Alb_venta.Dias_entrega]. Each argument reads a column of
            // the inner query by its bracketed alias. The brackets are needed because the alias
            // contains a dot, which would otherwise be read as member access on T1.
            builder.Append("Dias_entrega], T1.[Alb_venta.Fk_empresa], T1.[Alb_venta.Desc_incoterm_extension], T" +
                    "1.[Alb_venta.Contenedores], T1.[Alb_venta.Precintos], T1.[Alb_venta.Total_pales], T1" +
                    ".[Alb_venta.Total_bultos], T1.[Alb_venta.Total_cantidad], T1.[Alb_venta.num_carnet_" +
                    "aplicador], T1.[Alb_venta.Dni_propietario_carnet_aplicador], T1.[Alb_venta.Nombre_cl" +
                    "iente], T1.[Alb_venta.Identificacion_cliente], T1.[Alb_venta.Direccion_completa], T" +
                    "1.[Alb_venta.Municipio], T1.[Alb_venta.Codigo_postal], T1.[Alb_venta.Provincia], T1" +
                    ".[Alb_venta.Pais], T1.[Alb_venta.Numero_EMCS], T1.[Alb_venta.Autoconsumo], T1.[Alb_v" +
                    "enta.Fecha_modificacion], T1.[Alb_venta.Fk_calidad], T1.[Alb_venta.Terminal], T1.[A" +
                    "lb_venta.Acta_m_observaciones], T1.[Alb_venta.Acta_m_rep_vendedor], T1.[Alb_venta.Ac" +
                    "ta_m_rep_comprador], T1.[Alb_venta.Acta_m_fecha], T1.[Alb_venta.Conductor_nombre], T" +
                    "1.[Alb_venta.Conductor_dni], T1.[Alb_venta.Numero_tarjeta], T1.[Alb_venta.Tpv], T1.[" +
                    "Alb_venta.Fk_carga_descarga], T1.[Alb_venta.Persona_contacto], T1.[Alb_venta.Remesad" +
                    "o_bbva], T1.[Alb_venta.Fecha_control], T1.[Alb_venta.Fecha_presentacion_EMCS], T1.[A" +
                    "lb_venta.Bascula], T1.[Alb_venta.Id_filtro], T1.[Alb_venta.Provisional], T1.[Alb_vent" +
                    "a.Fk_cierre_caja], T1.[Alb_venta.Fk_doc_transporte], T1.[Alb_venta.Emcs_aduana], T1.");
            // The closing parenthesis after Remesa_pre_pedido ends the constructor's argument
            // list, and "FROM (" opens the subquery aliased T1 that every argument refers to. A
            // column added to the store type needs an argument here, in the right position, and a
            // matching alias in the inner SELECT. Adding only one of the two leaves the query
            // unable to resolve a name or to match the constructor.
            builder.Append("[Alb_venta.Peso_bruto_arc], T1.[Alb_venta.Pais_emcs], T1.[Alb_venta.Fecha_prevista_en" +
                    "trega], T1.[Alb_venta.Codigo_ropo], T1.[Alb_venta.Fecha_reto], T1.[Alb_venta.Telefono" +
                    "], T1.[Alb_venta.Fecha_integracion], T1.[Alb_venta.Remesa_pre_pedido])\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.Serie AS [Alb_venta.Serie], \r\n            T.");
            // The inner SELECT copies each property of the source row T under an alias with the
            // "Alb_venta." prefix. For example, T.Numero becomes [Alb_venta.Numero], which the
            // outer query reads back as T1.[Alb_venta.Numero]. The alias text after AS must equal
            // the outer reference, since the two levels are linked only by that name.
            builder.Append("Numero AS [Alb_venta.Numero], \r\n            T.Fecha_hora AS [Alb_venta.Fecha_hora], " +
                    "\r\n            T.Fecha_hora_real AS [Alb_venta.Fecha_hora_real], \r\n            T.");
            // Each item follows the pattern T.X AS [Alb_venta.X]: the left side must be a property
            // of the conceptual Alb_venta entity, and the right side is the name the outer
            // constructor uses. A property renamed in the conceptual model changes only the T.X
            // side, provided the alias and its outer reference stay equal to each other.
            builder.Append("Codigo_cliente AS [Alb_venta.Codigo_cliente], \r\n            T.Divisa AS [Alb_vent" +
                    "a.Divisa], \r\n            T.Forma_pago AS [Alb_venta.Forma_pago], \r\n            T.F" +
                    "orma_envio AS [Alb_venta.Forma_envio], \r\n            T.Dia_pago1 AS [Alb_venta.Dia_pago" +
                    "1], \r\n            T.Dia_pago2 AS [Alb_venta.Dia_pago2], \r\n            T.Dia_pago3" +
                    " AS [Alb_venta.Dia_pago3], \r\n            T.Codigo_transportista AS [Alb_venta.Codigo" +
                    "_transportista], \r\n            T.Matricula AS [Alb_venta.Matricula], \r\n            " +
                    "T.Representante1 AS [Alb_venta.Representante1], \r\n            T.Representante2 AS [Al" +
                    "b_venta.Representante2], \r\n            T.Dto_pp AS [Alb_venta.Dto_pp], \r\n            " +
                    "T.Dto_esp AS [Alb_venta.Dto_esp], \r\n            T.Su_referencia AS [Alb_venta.Su_referenc" +
                    "ia], \r\n            T.Notas_internas AS [Alb_venta.Notas_internas], \r\n            T.");
            // Items in this inner list need not follow the constructor's order. Only alias names
            // link the two levels, so moving an item within this list changes nothing, as long as
            // the commas between items stay correct.
            builder.Append("Notas_factura AS [Alb_venta.Notas_factura], \r\n            T.Bloqueo AS [Alb_venta.Bl" +
                    "oqueo], \r\n            T.Porte AS [Alb_venta.Porte], \r\n            T.Ivas_modificados" +
                    " AS [Alb_venta.Ivas_modificados], \r\n            T.Impuestos_modificados AS [Alb_venta.I" +
                    "mpuestos_modificados], \r\n            T.Total_factura AS [Alb_venta.Total_factura], \r\n" +
                    "            T.Total_cobrar_pagar AS [Alb_venta.Total_cobrar_pagar], \r\n            T.Cod" +
                    "igo_direccion_fiscal AS [Alb_venta.Codigo_direccion_fiscal], \r\n            T.Codigo_dir" +
                    "eccion_envio AS [Alb_venta.Codigo_direccion_envio], \r\n            T.Ultima_fecha_impres" +
                    "ion AS [Alb_venta.Ultima_fecha_impresion], \r\n            T.Fk_centro AS [Alb_venta.Fk_c" +
                    "entro], \r\n            T.Dev_serie AS [Alb_venta.Dev_serie], \r\n            T.Dev_numero A" +
                    "S [Alb_venta.Dev_numero], \r\n            T.Dev_descripcion AS [Alb_venta.Dev_descripcion]," +
                    " \r\n            T.Fk_mot_devolucion AS [Alb_venta.Fk_mot_devolucion], \r\n            T.Fech" +
                    "a_cierre_inv AS [Alb_venta.Fecha_cierre_inv], \r\n            T.Fk_hoja_carga_cabecera AS [Al" +
                    "b_venta.Fk_hoja_carga_cabecera], \r\n            T.Id AS [Alb_venta.Id], \r\n            T.Ca" +
                    "e AS [Alb_venta.Cae], \r\n            T.Usuario_creacion AS [Alb_venta.Usuario_creacion], \r\n");
            // The inner list ends with the constant item True AS _from0, the only item without a
            // trailing comma. After it, FROM Entities.Alb_venta AS T binds T to the conceptual
            // entity set, and ") AS T1" closes the subquery. An item added after the constant
            // needs a comma after True AS _from0, or the query does not parse.
            builder.Append("            T.Usuario_modificacion AS [Alb_venta.Usuario_modificacion], \r\n            T." +
                    "Fecha_creacion AS [Alb_venta.Fecha_creacion], \r\n            T.Fk_incoterm AS [Alb_venta." +
                    "Fk_incoterm], \r\n            T.Peso_bruto AS [Alb_venta.Peso_bruto], \r\n            T.Peso_" +
                    "neto AS [Alb_venta.Peso_neto], \r\n            T.Validado AS [Alb_venta.Validado], \r\n     " +
                    "       T.Fk_destinatario AS [Alb_venta.Fk_destinatario], \r\n            T.Fk_direccion_d" +
                    "estinatario AS [Alb_venta.Fk_direccion_destinatario], \r\n            T.Cae_destinatario AS" +
                    " [Alb_venta.Cae_destinatario], \r\n            T.Tarifa AS [Alb_venta.Tarifa], \r\n          " +
                    "  T.Fk_cuenta_banco_empresa AS [Alb_venta.Fk_cuenta_banco_empresa], \r\n            T.Importe_" +
                    "entregado_a_cuenta AS [Alb_venta.Importe_entregado_a_cuenta], \r\n            T.Estado_factu" +
                    "racion AS [Alb_venta.Estado_facturacion], \r\n            T.Valorado AS [Alb_venta.Valorad" +
                    "o], \r\n            T.Destino_salida_aceite AS [Alb_venta.Destino_salida_aceite], \r\n       " +
                    "     T.Origen_aceite AS [Alb_venta.Origen_aceite], \r\n            T.Tarifa_iva_incluido" +
                    " AS [Alb_venta.Tarifa_iva_incluido], \r\n            T.Fecha_consolidacion_inventario AS [Al" +
                    "b_venta.Fecha_consolidacion_inventario], \r\n            T.Horario_entrega AS [Alb_venta.Ho" +
                    "rario_entrega], \r\n            T.Fecha_recogida AS [Alb_venta.Fecha_recogida], \r\n       " +
                    "     T.Fecha_limite_entrega AS [Alb_venta.Fecha_limite_entrega], \r\n            T.Fech" +
                    "a_entrega_concreta AS [Alb_venta.Fecha_entrega_concreta], \r\n            T.Dias_entrega " +
                    "AS [Alb_venta.Dias_entrega], \r\n            T.Fk_empresa AS [Alb_venta.Fk_empresa], \r\n        " +
                    "    T.Desc_incoterm_extension AS [Alb_venta.Desc_incoterm_extension], \r\n            T.Cont" +
                    "enedores AS [Alb_venta.Contenedores], \r\n            T.Precintos AS [Alb_venta.Precintos" +
                    "], \r\n            T.Total_pales AS [Alb_venta.Total_pales], \r\n            T.Total_bul" +
                    "tos AS [Alb_venta.Total_bultos], \r\n            T.Total_cantidad AS [Alb_venta.Total_can" +
                    "tidad], \r\n            T.num_carnet_aplicador AS [Alb_venta.num_carnet_aplicador], \r\n      " +
                    "      T.Dni_propietario_carnet_aplicador AS [Alb_venta.Dni_propietario_carnet_aplicador" +
                    "], \r\n            T.Nombre_cliente AS [Alb_venta.Nombre_cliente], \r\n            T.Iden" +
                    "tificacion_cliente AS [Alb_venta.Identificacion_cliente], \r\n            T.Direccion_comple" +
                    "ta AS [Alb_venta.Direccion_completa], \r\n            T.Municipio AS [Alb_venta.Municipio]," +
                    " \r\n            T.Codigo_postal AS [Alb_venta.Codigo_postal], \r\n            T.Provincia" +
                    " AS [Alb_venta.Provincia], \r\n            T.Pais AS [Alb_venta.Pais], \r\n            T.Numero" +
                    "_EMCS AS [Alb_venta.Numero_EMCS], \r\n            T.Autoconsumo AS [Alb_venta.Autoconsumo], \r\n " +
                    "           T.Fecha_modificacion AS [Alb_venta.Fecha_modificacion], \r\n            T.Fk_cali" +
                    "dad AS [Alb_venta.Fk_calidad], \r\n            T.Terminal AS [Alb_venta.Terminal], \r\n     " +
                    "       T.Acta_m_observaciones AS [Alb_venta.Acta_m_observaciones], \r\n            T.Acta_" +
                    "m_rep_vendedor AS [Alb_venta.Acta_m_rep_vendedor], \r\n            T.Acta_m_rep_comprador A" +
                    "S [Alb_venta.Acta_m_rep_comprador], \r\n            T.Acta_m_fecha AS [Alb_venta.Acta_m_fech" +
                    "a], \r\n            T.Conductor_nombre AS [Alb_venta.Conductor_nombre], \r\n            T.Co" +
                    "nductor_dni AS [Alb_venta.Conductor_dni], \r\n            T.Numero_tarjeta AS [Alb_venta." +
                    "Numero_tarjeta], \r\n            T.Tpv AS [Alb_venta.Tpv], \r\n            T.Fk_carga_descarga" +
                    " AS [Alb_venta.Fk_carga_descarga], \r\n            T.Persona_contacto AS [Alb_venta.Persona_c" +
                    "ontacto], \r\n            T.Remesado_bbva AS [Alb_venta.Remesado_bbva], \r\n            T.Fe" +
                    "cha_control AS [Alb_venta.Fecha_control], \r\n            T.Fecha_presentacion_EMCS AS [Alb" +
                    "_venta.Fecha_presentacion_EMCS], \r\n            T.Bascula AS [Alb_venta.Bascula], \r\n       " +
                    "     T.Id_filtro AS [Alb_venta.Id_filtro], \r\n            T.Provisional AS [Alb_venta.Pro" +
                    "visional], \r\n            T.Fk_cierre_caja AS [Alb_venta.Fk_cierre_caja], \r\n            T.Fk" +
                    "_doc_transporte AS [Alb_venta.Fk_doc_transporte], \r\n            T.Emcs_aduana AS [Alb_venta." +
                    "Emcs_aduana], \r\n            T.Peso_bruto_arc AS [Alb_venta.Peso_bruto_arc], \r\n            " +
                    "T.Pais_emcs AS [Alb_venta.Pais_emcs], \r\n            T.Fecha_prevista_entrega AS [Alb_venta.Fe" +
                    "cha_prevista_entrega], \r\n            T.Codigo_ropo AS [Alb_venta.Codigo_ropo], \r\n     " +
                    "       T.Fecha_reto AS [Alb_venta.Fecha_reto], \r\n            T.Telefono AS [Alb_venta.Tel" +
                    "efono], \r\n            T.Fecha_integracion AS [Alb_venta.Fecha_integracion], \r\n            T.Re" +
                    "mesa_pre_pedido AS [Alb_venta.Remesa_pre_pedido], \r\n            True AS _from0\r\n        F" +
                    "ROM Entities.Alb_venta AS T\r\n    ) AS T1");
            // The key joins the store container name and the set name with a dot. It must name the
            // store extent this query describes, because the pair is what ties the query to that
            // extent. ToString builds the whole query string once, after every piece has been
            // appended.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Alb_venta", builder.ToString());
        }
        
        /// <summary>
        /// Produces the view for the store set cartera_vencimientos in the same way as GetView364.
        /// The query is an unfiltered projection of Entities.cartera_vencimientos, one store
        /// instance per source row, with the same rules for piece order, bracketed dotted aliases,
        /// positional constructor arguments and the trailing constant item.
        /// </summary>
        private KeyValuePair<string, string> GetView365()
        {
            // The starting capacity 5566 is smaller than in GetView364. As there, it is only a
            // hint for the initial buffer and does not limit how long the query may grow.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5566);
            // The -- comment again ends at the \r\n that follows "Constructing
            // cartera_vencimientos"; that break must stay. The constructor arguments run in the
            // property order of the store type AgrocoopModel.Store.cartera_vencimientos. This
            // first piece ends mid-name with "T1.[cartera_vencimie", which only becomes a valid
            // reference when the next Append continues it.
            builder.Append("\r\n    SELECT VALUE -- Constructing cartera_vencimientos\r\n        [AgrocoopMod" +
                    "el.Store.cartera_vencimientos](T1.[cartera_vencimientos.id], T1.[cartera_vencimien" +
                    "tos.cobro_pago], T1.[cartera_vencimientos.SerieTipoDoc], T1.[cartera_vencimientos.s" +
                    "erie_documento], T1.[cartera_vencimientos.numero_documento], T1.[cartera_vencimiento" +
                    "s.fecha_documento], T1.[cartera_vencimientos.fecha_vencimiento], T1.[cartera_vencimi" +
                    "entos.fk_persona], T1.[cartera_vencimientos.Importe_original], T1.[cartera_vencimien" +
                    "tos.importe_cobrado], T1.[cartera_vencimientos.importe_vencimiento], T1.[cartera_venc" +
                    "imientos.fk_divisa], T1.[cartera_vencimientos.fk_forma_pago], T1.[cartera_vencimientos" +
                    ".fk_pago], T1.[cartera_vencimientos.observaciones], T1.[cartera_vencimientos.Fk_cuenta" +
                    "_banco_empresa], T1.[cartera_vencimientos.Cerrado], T1.[cartera_vencimientos.Fk_sepa_c" +
                    "abecera], T1.[cartera_vencimientos.Concepto], T1.[cartera_vencimientos.Fk_cuenta_client" +
                    "e], T1.[cartera_vencimientos.Fecha_integracion_contable], T1.[cartera_vencimientos.Num" +
                    "ero_asiento], T1.[cartera_vencimientos.Fk_cuenta_contable_gastos], T1.[cartera_vencimie");
            // Starts mid-name again: "T1.[cartera_vencimie" from the previous call and
            // "ntos.Importe_gastos]" here form T1.[cartera_vencimientos.Importe_gastos]. This
            // single call holds the remaining constructor arguments, the whole inner SELECT, the
            // FROM clause and the subquery alias. Even its last two pieces, "AS T" and "1", join
            // to form T1, so any edit below the constructor's start lands in this one literal.
            builder.Append("ntos.Importe_gastos], T1.[cartera_vencimientos.No_contabilizar], T1.[cartera_vencimien" +
                    "tos.Fecha_cobro_pago], T1.[cartera_vencimientos.Fk_cc_contrapartida], T1.[cartera_venci" +
                    "mientos.Fk_cc_cliente], T1.[cartera_vencimientos.Num_registro_caja], T1.[cartera_vencimi" +
                    "entos.Fk_asiento_linea], T1.[cartera_vencimientos.Serie_fac_proveedor], T1.[cartera_venci" +
                    "mientos.Numero_fac_proveedor], T1.[cartera_vencimientos.Fk_representante], T1.[cartera_vencimi" +
                    "entos.Fk_representante2], T1.[cartera_vencimientos.Fk_venc_origen], T1.[cartera_vencimiento" +
                    "s.Importe_irpf], T1.[cartera_vencimientos.Importe_base], T1.[cartera_vencimientos.Impo" +
                    "rte_iva], T1.[cartera_vencimientos.Fk_codigo_iva], T1.[cartera_vencimientos.Fk_tipo_do" +
                    "cumentacion], T1.[cartera_vencimientos.Grupo_vencimientos], T1.[cartera_vencimientos.F" +
                    "k_serie_pago_cuenta], T1.[cartera_vencimientos.Fk_numero_pago_cuenta], T1.[cartera_venc" +
                    "imientos.Fecha_scredit], T1.[cartera_vencimientos.Importe_ret_despues_imp])\r\n    FROM" +
                    " (\r\n        SELECT \r\n            T.id AS [cartera_vencimientos.id], \r\n            T." +
                    "cobro_pago AS [cartera_vencimientos.cobro_pago], \r\n            T.SerieTipoDoc AS [carte" +
                    "ra_vencimientos.SerieTipoDoc], \r\n            T.serie_documento AS [cartera_vencimientos." +
                    "serie_documento], \r\n            T.numero_documento AS [cartera_vencimientos.numero_docu" +
                    "mento], \r\n            T.fecha_documento AS [cartera_vencimientos.fecha_documento], \r\n  " +
                    "          T.fecha_vencimiento AS [cartera_vencimientos.fecha_vencimiento], \r\n          " +
                    "  T.fk_persona AS [cartera_vencimientos.fk_persona], \r\n            T.Importe_original A" +
                    "S [cartera_vencimientos.Importe_original], \r\n            T.importe_cobrado AS [cartera_v" +
                    "encimientos.importe_cobrado], \r\n            T.importe_vencimiento AS [cartera_vencimiento" +
                    "s.importe_vencimiento], \r\n            T.fk_divisa AS [cartera_vencimientos.fk_divisa], \r\n" +
                    "            T.fk_forma_pago AS [cartera_vencimientos.fk_forma_pago], \r\n            T.fk_" +
                    "pago AS [cartera_vencimientos.fk_pago], \r\n            T.observaciones AS [cartera_vencim" +
                    "ientos.observaciones], \r\n            T.Fk_cuenta_banco_empresa AS [cartera_vencimientos.Fk" +
                    "_cuenta_banco_empresa], \r\n            T.Cerrado AS [cartera_vencimientos.Cerrado], \r\n         " +
                    "   T.Fk_sepa_cabecera AS [cartera_vencimientos.Fk_sepa_cabecera], \r\n            T.Conce" +
                    "pto AS [cartera_vencimientos.Concepto], \r\n            T.Fk_cuenta_cliente AS [cartera_venc" +
                    "imientos.Fk_cuenta_cliente], \r\n            T.Fecha_integracion_contable AS [cartera_venci" +
                    "mientos.Fecha_integracion_contable], \r\n            T.Numero_asiento AS [cartera_vencimiento" +
                    "s.Numero_asiento], \r\n            T.Fk_cuenta_contable_gastos AS [cartera_vencimientos.Fk_cu" +
                    "enta_contable_gastos], \r\n            T.Importe_gastos AS [cartera_vencimientos.Importe_gastos]" +
                    ", \r\n            T.No_contabilizar AS [cartera_vencimientos.No_contabilizar], \r\n            T" +
                    ".Fecha_cobro_pago AS [cartera_vencimientos.Fecha_cobro_pago], \r\n            T.Fk_cc_contra" +
                    "partida AS [cartera_vencimientos.Fk_cc_contrapartida], \r\n            T.Fk_cc_cliente AS [c" +
                    "artera_vencimientos.Fk_cc_cliente], \r\n            T.Num_registro_caja AS [cartera_vencimien" +
                    "tos.Num_registro_caja], \r\n            T.Fk_asiento_linea AS [cartera_vencimientos.Fk_asien" +
                    "to_linea], \r\n            T.Serie_fac_proveedor AS [cartera_vencimientos.Serie_fac_proveed" +
                    "or], \r\n            T.Numero_fac_proveedor AS [cartera_vencimientos.Numero_fac_proveedor], \r" +
                    "\n            T.Fk_representante AS [cartera_vencimientos.Fk_representante], \r\n            T." +
                    "Fk_representante2 AS [cartera_vencimientos.Fk_representante2], \r\n            T.Fk_venc_or" +
                    "igen AS [cartera_vencimientos.Fk_venc_origen], \r\n            T.Importe_irpf AS [cartera_" +
                    "vencimientos.Importe_irpf], \r\n            T.Importe_base AS [cartera_vencimientos.Importe_" +
                    "base], \r\n            T.Importe_iva AS [cartera_vencimientos.Importe_iva], \r\n            T.Fk_co" +
                    "digo_iva AS [cartera_vencimientos.Fk_codigo_iva], \r\n            T.Fk_tipo_documentacion AS " +
                    "[cartera_vencimientos.Fk_tipo_documentacion], \r\n            T.Grupo_vencimientos AS [carter" +
                    "a_vencimientos.Grupo_vencimientos], \r\n            T.Fk_serie_pago_cuenta AS [cartera_vencimi" +
                    "entos.Fk_serie_pago_cuenta], \r\n            T.Fk_numero_pago_cuenta AS [cartera_vencimientos" +
                    ".Fk_numero_pago_cuenta], \r\n            T.Fecha_scredit AS [cartera_vencimientos.Fecha_scredi" +
                    "t], \r\n            T.Importe_ret_despues_imp AS [cartera_vencimientos.Importe_ret_despues_imp" +
                    "], \r\n            True AS _from0\r\n        FROM Entities.cartera_vencimientos AS T\r\n    ) AS T" +
                    "1");
            // Keyed as AgrocoopModelStoreContainer.cartera_vencimientos, built from the same
            // container prefix as GetView364's key. The two methods return different keys, so
            // their pairs can sit side by side in one keyed collection without clashing.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.cartera_vencimientos", builder.ToString());
        }
    }
}
