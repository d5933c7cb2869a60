/*
 * Supplies Entity Framework query views as prebuilt Entity SQL text. Each method appends fixed
 * fragments to a StringBuilder and returns the finished query paired with the store-set name it
 * answers for. Both queries have the same shape: an inner SELECT reads a conceptual entity set and
 * renames every property to a dotted, bracketed alias, and an outer SELECT VALUE passes those
 * aliases to a store type constructor. The methods share no fields and build a new string on each
 * call, so they can be called in any order and any number of times. The class is sealed and
 * partial and derives from EntityViewContainer in System.Data.Mapping.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Returns the query view for the Alb_venta store set: the key names the set as
        /// "SolrelorModelStoreContainer.Alb_venta" and the value is an Entity SQL query that
        /// rebuilds each store row from the conceptual set Entities.Alb_venta. The key must match
        /// the store container and set names exactly, or the view is never found for that set.
        /// </summary>
        private KeyValuePair<string, string> GetView364()
        {
            // The capacity is only a starting size for the buffer. If the appended text is longer,
            // the builder grows; if it is shorter, nothing is padded. The returned query is
            // therefore the same either way, and editing the query text does not require changing
            // this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10264);
            // The fragments are cut at fixed widths rather than at tokens, so names run across
            // calls: this fragment ends with "[SolrelorModel.Store.Alb_v" and the next begins with
            // "enta]", joining to "[SolrelorModel.Store.Alb_venta]". Edit the joined text, not one
            // fragment alone. The "--" starts an Entity SQL line comment that ends at the
            // following line break; removing that break would turn the constructor call into
            // comment text.
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_venta\r\n        [SolrelorModel.Store.Alb_v");
            // The constructor reads its arguments by position, so their order here must follow the
            // store type's property order. Each argument names an alias made in the inner query.
            // For example, T1.[Alb_venta.Serie] reads the value projected as T.Serie AS
            // [Alb_venta.Serie].
            builder.Append("enta](T1.[Alb_venta.Serie], T1.[Alb_venta.Numero], T1.[Alb_venta.Fecha_hora], T1");
            builder.Append(".[Alb_venta.Fecha_hora_real], T1.[Alb_venta.Codigo_cliente], T1.[Alb_venta.Divis");
            builder.Append("a], T1.[Alb_venta.Forma_pago], T1.[Alb_venta.Forma_envio], T1.[Alb_venta.Dia_pag");
            builder.Append("o1], T1.[Alb_venta.Dia_pago2], T1.[Alb_venta.Dia_pago3], T1.[Alb_venta.Codigo_tr");
            builder.Append("ansportista], T1.[Alb_venta.Matricula], T1.[Alb_venta.Representante1], T1.[Alb_v");
            builder.Append("enta.Representante2], T1.[Alb_venta.Dto_pp], T1.[Alb_venta.Dto_esp], T1.[Alb_ven");
            builder.Append("ta.Su_referencia], T1.[Alb_venta.Notas_internas], T1.[Alb_venta.Notas_factura], ");
            builder.Append("T1.[Alb_venta.Bloqueo], T1.[Alb_venta.Porte], T1.[Alb_venta.Ivas_modificados], T");
            builder.Append("1.[Alb_venta.Impuestos_modificados], T1.[Alb_venta.Total_factura], T1.[Alb_venta");
            builder.Append(".Total_cobrar_pagar], T1.[Alb_venta.Codigo_direccion_fiscal], T1.[Alb_venta.Codi");
            builder.Append("go_direccion_envio], T1.[Alb_venta.Ultima_fecha_impresion], T1.[Alb_venta.Fk_cen");
            builder.Append("tro], T1.[Alb_venta.Dev_serie], T1.[Alb_venta.Dev_numero], T1.[Alb_venta.Dev_des");
            builder.Append("cripcion], T1.[Alb_venta.Fk_mot_devolucion], T1.[Alb_venta.Fecha_cierre_inv], T1");
            // Id sits among the other columns with no special place or treatment in this query.
            // Moving an argument here must be matched against the store type's property order, not
            // against the inner SELECT list, which is read by alias.
            builder.Append(".[Alb_venta.Fk_hoja_carga_cabecera], T1.[Alb_venta.Id], T1.[Alb_venta.Cae], T1.[");
            builder.Append("Alb_venta.Usuario_creacion], T1.[Alb_venta.Usuario_modificacion], T1.[Alb_venta.");
            builder.Append("Fecha_creacion], T1.[Alb_venta.Fk_incoterm], T1.[Alb_venta.Peso_bruto], T1.[Alb_");
            builder.Append("venta.Peso_neto], T1.[Alb_venta.Validado], T1.[Alb_venta.Fk_destinatario], T1.[A");
            builder.Append("lb_venta.Fk_direccion_destinatario], T1.[Alb_venta.Cae_destinatario], T1.[Alb_ve");
            builder.Append("nta.Tarifa], T1.[Alb_venta.Fk_cuenta_banco_empresa], T1.[Alb_venta.Importe_entre");
            builder.Append("gado_a_cuenta], T1.[Alb_venta.Estado_facturacion], T1.[Alb_venta.Valorado], T1.[");
            builder.Append("Alb_venta.Destino_salida_aceite], T1.[Alb_venta.Origen_aceite], T1.[Alb_venta.Ta");
            builder.Append("rifa_iva_incluido], T1.[Alb_venta.Fecha_consolidacion_inventario], T1.[Alb_venta");
            builder.Append(".Horario_entrega], T1.[Alb_venta.Fecha_recogida], T1.[Alb_venta.Fecha_limite_ent");
            builder.Append("rega], T1.[Alb_venta.Fecha_entrega_concreta], T1.[Alb_venta.Dias_entrega], T1.[A");
            builder.Append("lb_venta.Fk_empresa], T1.[Alb_venta.Desc_incoterm_extension], T1.[Alb_venta.Cont");
            builder.Append("enedores], T1.[Alb_venta.Precintos], T1.[Alb_venta.Total_pales], T1.[Alb_venta.T");
            // The alias num_carnet_aplicador keeps its lower-case start both here and in the inner
            // projection. The name in the argument list and the alias written in the subquery must
            // be spelled identically; renaming one without the other leaves an argument that
            // refers to no column of T1.
            builder.Append("otal_bultos], T1.[Alb_venta.Total_cantidad], T1.[Alb_venta.num_carnet_aplicador]");
            builder.Append(", T1.[Alb_venta.Dni_propietario_carnet_aplicador], T1.[Alb_venta.Nombre_cliente]");
            builder.Append(", T1.[Alb_venta.Identificacion_cliente], T1.[Alb_venta.Direccion_completa], T1.[");
            builder.Append("Alb_venta.Municipio], T1.[Alb_venta.Codigo_postal], T1.[Alb_venta.Provincia], T1");
            builder.Append(".[Alb_venta.Pais], T1.[Alb_venta.Numero_EMCS], T1.[Alb_venta.Autoconsumo], T1.[A");
            builder.Append("lb_venta.Fecha_modificacion], T1.[Alb_venta.Fk_calidad], T1.[Alb_venta.Terminal]");
            builder.Append(", T1.[Alb_venta.Acta_m_observaciones], T1.[Alb_venta.Acta_m_rep_vendedor], T1.[A");
            builder.Append("lb_venta.Acta_m_rep_comprador], T1.[Alb_venta.Acta_m_fecha], T1.[Alb_venta.Condu");
            builder.Append("ctor_nombre], T1.[Alb_venta.Conductor_dni], T1.[Alb_venta.Numero_tarjeta], T1.[A");
            builder.Append("lb_venta.Tpv], T1.[Alb_venta.Fk_carga_descarga], T1.[Alb_venta.Persona_contacto]");
            builder.Append(", T1.[Alb_venta.Remesado_bbva], T1.[Alb_venta.Fecha_control], T1.[Alb_venta.Fech");
            builder.Append("a_presentacion_EMCS], T1.[Alb_venta.Bascula], T1.[Alb_venta.Id_filtro], T1.[Alb_");
            builder.Append("venta.Provisional], T1.[Alb_venta.Fk_cierre_caja], T1.[Alb_venta.Fk_doc_transpor");
            builder.Append("te], T1.[Alb_venta.Emcs_aduana], T1.[Alb_venta.Peso_bruto_arc], T1.[Alb_venta.Pa");
            builder.Append("is_emcs], T1.[Alb_venta.Fecha_prevista_entrega], T1.[Alb_venta.Codigo_ropo], T1.");
            builder.Append("[Alb_venta.Fecha_reto], T1.[Alb_venta.Telefono], T1.[Alb_venta.Fecha_integracion");
            // The closing parenthesis ends the constructor's argument list, and "FROM (" opens the
            // derived table T1 that the arguments read from. Square brackets make each dotted
            // alias, such as [Alb_venta.Serie], a single escaped name rather than a member access,
            // which is why every reference to it also needs the brackets.
            builder.Append("])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Alb_venta.Serie], \r\n   ");
            // Each line of the inner SELECT copies one property of the conceptual entity T under
            // its alias, and every constructor argument has its alias here. Adding a column to the
            // view therefore takes two edits: a projection in this list and an argument at the
            // matching position above.
            builder.Append("         T.Numero AS [Alb_venta.Numero], \r\n            T.Fecha_hora AS [Alb_vent");
            builder.Append("a.Fecha_hora], \r\n            T.Fecha_hora_real AS [Alb_venta.Fecha_hora_real], \r");
            builder.Append("\n            T.Codigo_cliente AS [Alb_venta.Codigo_cliente], \r\n            T.Div");
            builder.Append("isa AS [Alb_venta.Divisa], \r\n            T.Forma_pago AS [Alb_venta.Forma_pago],");
            builder.Append(" \r\n            T.Forma_envio AS [Alb_venta.Forma_envio], \r\n            T.Dia_pag");
            builder.Append("o1 AS [Alb_venta.Dia_pago1], \r\n            T.Dia_pago2 AS [Alb_venta.Dia_pago2],");
            builder.Append(" \r\n            T.Dia_pago3 AS [Alb_venta.Dia_pago3], \r\n            T.Codigo_tran");
            builder.Append("sportista AS [Alb_venta.Codigo_transportista], \r\n            T.Matricula AS [Alb");
            builder.Append("_venta.Matricula], \r\n            T.Representante1 AS [Alb_venta.Representante1],");
            builder.Append(" \r\n            T.Representante2 AS [Alb_venta.Representante2], \r\n            T.D");
            builder.Append("to_pp AS [Alb_venta.Dto_pp], \r\n            T.Dto_esp AS [Alb_venta.Dto_esp], \r\n ");
            builder.Append("           T.Su_referencia AS [Alb_venta.Su_referencia], \r\n            T.Notas_i");
            builder.Append("nternas AS [Alb_venta.Notas_internas], \r\n            T.Notas_factura AS [Alb_ven");
            builder.Append("ta.Notas_factura], \r\n            T.Bloqueo AS [Alb_venta.Bloqueo], \r\n           ");
            builder.Append(" T.Porte AS [Alb_venta.Porte], \r\n            T.Ivas_modificados AS [Alb_venta.Iv");
            builder.Append("as_modificados], \r\n            T.Impuestos_modificados AS [Alb_venta.Impuestos_m");
            builder.Append("odificados], \r\n            T.Total_factura AS [Alb_venta.Total_factura], \r\n     ");
            builder.Append("       T.Total_cobrar_pagar AS [Alb_venta.Total_cobrar_pagar], \r\n            T.C");
            builder.Append("odigo_direccion_fiscal AS [Alb_venta.Codigo_direccion_fiscal], \r\n            T.C");
            builder.Append("odigo_direccion_envio AS [Alb_venta.Codigo_direccion_envio], \r\n            T.Ult");
            builder.Append("ima_fecha_impresion AS [Alb_venta.Ultima_fecha_impresion], \r\n            T.Fk_ce");
            builder.Append("ntro AS [Alb_venta.Fk_centro], \r\n            T.Dev_serie AS [Alb_venta.Dev_serie");
            builder.Append("], \r\n            T.Dev_numero AS [Alb_venta.Dev_numero], \r\n            T.Dev_des");
            builder.Append("cripcion AS [Alb_venta.Dev_descripcion], \r\n            T.Fk_mot_devolucion AS [A");
            builder.Append("lb_venta.Fk_mot_devolucion], \r\n            T.Fecha_cierre_inv AS [Alb_venta.Fech");
            builder.Append("a_cierre_inv], \r\n            T.Fk_hoja_carga_cabecera AS [Alb_venta.Fk_hoja_carg");
            // The order of projections here does not need to match the argument order above,
            // because each argument finds its value by alias. In practice the list runs in the
            // same order, from Serie first to Fecha_integracion last.
            builder.Append("a_cabecera], \r\n            T.Id AS [Alb_venta.Id], \r\n            T.Cae AS [Alb_v");
            builder.Append("enta.Cae], \r\n            T.Usuario_creacion AS [Alb_venta.Usuario_creacion], \r\n ");
            builder.Append("           T.Usuario_modificacion AS [Alb_venta.Usuario_modificacion], \r\n       ");
            builder.Append("     T.Fecha_creacion AS [Alb_venta.Fecha_creacion], \r\n            T.Fk_incoterm");
            builder.Append(" AS [Alb_venta.Fk_incoterm], \r\n            T.Peso_bruto AS [Alb_venta.Peso_bruto");
            builder.Append("], \r\n            T.Peso_neto AS [Alb_venta.Peso_neto], \r\n            T.Validado ");
            builder.Append("AS [Alb_venta.Validado], \r\n            T.Fk_destinatario AS [Alb_venta.Fk_destin");
            builder.Append("atario], \r\n            T.Fk_direccion_destinatario AS [Alb_venta.Fk_direccion_de");
            builder.Append("stinatario], \r\n            T.Cae_destinatario AS [Alb_venta.Cae_destinatario], \r");
            builder.Append("\n            T.Tarifa AS [Alb_venta.Tarifa], \r\n            T.Fk_cuenta_banco_emp");
            builder.Append("resa AS [Alb_venta.Fk_cuenta_banco_empresa], \r\n            T.Importe_entregado_a");
            builder.Append("_cuenta AS [Alb_venta.Importe_entregado_a_cuenta], \r\n            T.Estado_factur");
            builder.Append("acion AS [Alb_venta.Estado_facturacion], \r\n            T.Valorado AS [Alb_venta.");
            builder.Append("Valorado], \r\n            T.Destino_salida_aceite AS [Alb_venta.Destino_salida_ac");
            builder.Append("eite], \r\n            T.Origen_aceite AS [Alb_venta.Origen_aceite], \r\n           ");
            builder.Append(" T.Tarifa_iva_incluido AS [Alb_venta.Tarifa_iva_incluido], \r\n            T.Fecha");
            builder.Append("_consolidacion_inventario AS [Alb_venta.Fecha_consolidacion_inventario], \r\n     ");
            builder.Append("       T.Horario_entrega AS [Alb_venta.Horario_entrega], \r\n            T.Fecha_r");
            builder.Append("ecogida AS [Alb_venta.Fecha_recogida], \r\n            T.Fecha_limite_entrega AS [");
            builder.Append("Alb_venta.Fecha_limite_entrega], \r\n            T.Fecha_entrega_concreta AS [Alb_");
            builder.Append("venta.Fecha_entrega_concreta], \r\n            T.Dias_entrega AS [Alb_venta.Dias_e");
            builder.Append("ntrega], \r\n            T.Fk_empresa AS [Alb_venta.Fk_empresa], \r\n            T.D");
            builder.Append("esc_incoterm_extension AS [Alb_venta.Desc_incoterm_extension], \r\n            T.C");
            builder.Append("ontenedores AS [Alb_venta.Contenedores], \r\n            T.Precintos AS [Alb_venta");
            builder.Append(".Precintos], \r\n            T.Total_pales AS [Alb_venta.Total_pales], \r\n         ");
            builder.Append("   T.Total_bultos AS [Alb_venta.Total_bultos], \r\n            T.Total_cantidad AS");
            // This is the inner alias that the outer argument T1.[Alb_venta.num_carnet_aplicador]
            // reads. The two spellings must stay identical.
            builder.Append(" [Alb_venta.Total_cantidad], \r\n            T.num_carnet_aplicador AS [Alb_venta.");
            builder.Append("num_carnet_aplicador], \r\n            T.Dni_propietario_carnet_aplicador AS [Alb_");
            builder.Append("venta.Dni_propietario_carnet_aplicador], \r\n            T.Nombre_cliente AS [Alb_");
            builder.Append("venta.Nombre_cliente], \r\n            T.Identificacion_cliente AS [Alb_venta.Iden");
            builder.Append("tificacion_cliente], \r\n            T.Direccion_completa AS [Alb_venta.Direccion_");
            builder.Append("completa], \r\n            T.Municipio AS [Alb_venta.Municipio], \r\n            T.C");
            builder.Append("odigo_postal AS [Alb_venta.Codigo_postal], \r\n            T.Provincia AS [Alb_ven");
            builder.Append("ta.Provincia], \r\n            T.Pais AS [Alb_venta.Pais], \r\n            T.Numero_");
            builder.Append("EMCS AS [Alb_venta.Numero_EMCS], \r\n            T.Autoconsumo AS [Alb_venta.Autoc");
            builder.Append("onsumo], \r\n            T.Fecha_modificacion AS [Alb_venta.Fecha_modificacion], \r");
            builder.Append("\n            T.Fk_calidad AS [Alb_venta.Fk_calidad], \r\n            T.Terminal AS");
            builder.Append(" [Alb_venta.Terminal], \r\n            T.Acta_m_observaciones AS [Alb_venta.Acta_m");
            builder.Append("_observaciones], \r\n            T.Acta_m_rep_vendedor AS [Alb_venta.Acta_m_rep_ve");
            builder.Append("ndedor], \r\n            T.Acta_m_rep_comprador AS [Alb_venta.Acta_m_rep_comprador");
            builder.Append("], \r\n            T.Acta_m_fecha AS [Alb_venta.Acta_m_fecha], \r\n            T.Con");
            builder.Append("ductor_nombre AS [Alb_venta.Conductor_nombre], \r\n            T.Conductor_dni AS ");
            builder.Append("[Alb_venta.Conductor_dni], \r\n            T.Numero_tarjeta AS [Alb_venta.Numero_t");
            builder.Append("arjeta], \r\n            T.Tpv AS [Alb_venta.Tpv], \r\n            T.Fk_carga_descar");
            builder.Append("ga AS [Alb_venta.Fk_carga_descarga], \r\n            T.Persona_contacto AS [Alb_ve");
            builder.Append("nta.Persona_contacto], \r\n            T.Remesado_bbva AS [Alb_venta.Remesado_bbva");
            builder.Append("], \r\n            T.Fecha_control AS [Alb_venta.Fecha_control], \r\n            T.F");
            builder.Append("echa_presentacion_EMCS AS [Alb_venta.Fecha_presentacion_EMCS], \r\n            T.B");
            builder.Append("ascula AS [Alb_venta.Bascula], \r\n            T.Id_filtro AS [Alb_venta.Id_filtro");
            builder.Append("], \r\n            T.Provisional AS [Alb_venta.Provisional], \r\n            T.Fk_ci");
            builder.Append("erre_caja AS [Alb_venta.Fk_cierre_caja], \r\n            T.Fk_doc_transporte AS [A");
            builder.Append("lb_venta.Fk_doc_transporte], \r\n            T.Emcs_aduana AS [Alb_venta.Emcs_adua");
            builder.Append("na], \r\n            T.Peso_bruto_arc AS [Alb_venta.Peso_bruto_arc], \r\n           ");
            builder.Append(" T.Pais_emcs AS [Alb_venta.Pais_emcs], \r\n            T.Fecha_prevista_entrega AS");
            builder.Append(" [Alb_venta.Fecha_prevista_entrega], \r\n            T.Codigo_ropo AS [Alb_venta.C");
            builder.Append("odigo_ropo], \r\n            T.Fecha_reto AS [Alb_venta.Fecha_reto], \r\n           ");
            builder.Append(" T.Telefono AS [Alb_venta.Telefono], \r\n            T.Fecha_integracion AS [Alb_v");
            // True AS _from0 adds a constant column that has the same value for every row; the
            // argument list above reads only the Alb_venta aliases. Entities.Alb_venta, split
            // across this fragment and the next, is the conceptual set the view reads. With no
            // WHERE clause, each entity in it yields exactly one store row, so three entities give
            // three Alb_venta rows.
            builder.Append("enta.Fecha_integracion], \r\n            True AS _from0\r\n        FROM Entities.Alb");
            // The alias T1 given to the derived table is the prefix every constructor argument
            // uses. Renaming it here means renaming each T1 reference in the outer SELECT VALUE as
            // well.
            builder.Append("_venta AS T\r\n    ) AS T1");
            // ToString is called once, after every fragment has been appended, so the value holds
            // the whole query from the leading line break to ") AS T1". The pair is built fresh on
            // each call and nothing is kept in the class.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_venta", builder.ToString());
        }
        /// <summary>
        /// Returns the query view for the cartera_vencimientos store set, keyed as
        /// "SolrelorModelStoreContainer.cartera_vencimientos". The same rules apply as for the
        /// Alb_venta view: the key must match the store set, and the constructor arguments are
        /// positional.
        /// </summary>
        private KeyValuePair<string, string> GetView365()
        {
            // The same sizing rule applies as for the Alb_venta builder: the number only sets the
            // first buffer size and has no effect on the text returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5566);
            // As in the first view, the Entity SQL comment ends at the line break after it. The
            // store type name is split across calls, here between "[SolrelorModel." and
            // "Store.cartera_vencimientos]".
            builder.Append("\r\n    SELECT VALUE -- Constructing cartera_vencimientos\r\n        [SolrelorModel.");
            // Property names in this set mix lower-case ones, such as id and cobro_pago, with ones
            // like SerieTipoDoc and Importe_original. Each argument must repeat the inner alias
            // exactly as written, and the positions must follow the store type's property order.
            builder.Append("Store.cartera_vencimientos](T1.[cartera_vencimientos.id], T1.[cartera_vencimient");
            builder.Append("os.cobro_pago], T1.[cartera_vencimientos.SerieTipoDoc], T1.[cartera_vencimientos");
            builder.Append(".serie_documento], T1.[cartera_vencimientos.numero_documento], T1.[cartera_venci");
            builder.Append("mientos.fecha_documento], T1.[cartera_vencimientos.fecha_vencimiento], T1.[carte");
            builder.Append("ra_vencimientos.fk_persona], T1.[cartera_vencimientos.Importe_original], T1.[car");
            builder.Append("tera_vencimientos.importe_cobrado], T1.[cartera_vencimientos.importe_vencimiento");
            builder.Append("], T1.[cartera_vencimientos.fk_divisa], T1.[cartera_vencimientos.fk_forma_pago],");
            builder.Append(" T1.[cartera_vencimientos.fk_pago], T1.[cartera_vencimientos.observaciones], T1.");
            builder.Append("[cartera_vencimientos.Fk_cuenta_banco_empresa], T1.[cartera_vencimientos.Cerrado");
            builder.Append("], T1.[cartera_vencimientos.Fk_sepa_cabecera], T1.[cartera_vencimientos.Concepto");
            builder.Append("], T1.[cartera_vencimientos.Fk_cuenta_cliente], T1.[cartera_vencimientos.Fecha_i");
            builder.Append("ntegracion_contable], T1.[cartera_vencimientos.Numero_asiento], T1.[cartera_venc");
            builder.Append("imientos.Fk_cuenta_contable_gastos], T1.[cartera_vencimientos.Importe_gastos], T");
            // No_contabilizar and Fecha_cobro_pago are ordinary positional arguments. The query
            // applies no conversion or default to any value, so each store column receives the
            // conceptual property exactly as T carries it.
            builder.Append("1.[cartera_vencimientos.No_contabilizar], T1.[cartera_vencimientos.Fecha_cobro_p");
            builder.Append("ago], T1.[cartera_vencimientos.Fk_cc_contrapartida], T1.[cartera_vencimientos.Fk");
            builder.Append("_cc_cliente], T1.[cartera_vencimientos.Num_registro_caja], T1.[cartera_vencimien");
            builder.Append("tos.Fk_asiento_linea], T1.[cartera_vencimientos.Serie_fac_proveedor], T1.[carter");
            builder.Append("a_vencimientos.Numero_fac_proveedor], T1.[cartera_vencimientos.Fk_representante]");
            builder.Append(", T1.[cartera_vencimientos.Fk_representante2], T1.[cartera_vencimientos.Fk_venc_");
            builder.Append("origen], T1.[cartera_vencimientos.Importe_irpf], T1.[cartera_vencimientos.Import");
            builder.Append("e_base], T1.[cartera_vencimientos.Importe_iva], T1.[cartera_vencimientos.Fk_codi");
            builder.Append("go_iva], T1.[cartera_vencimientos.Fk_tipo_documentacion], T1.[cartera_vencimient");
            builder.Append("os.Grupo_vencimientos], T1.[cartera_vencimientos.Fk_serie_pago_cuenta], T1.[cart");
            builder.Append("era_vencimientos.Fk_numero_pago_cuenta], T1.[cartera_vencimientos.Fecha_scredit]");
            // The closing parenthesis after Importe_ret_despues_imp ends the argument list. The
            // SELECT that follows builds the derived table T1, whose aliases those arguments read.
            builder.Append(", T1.[cartera_vencimientos.Importe_ret_despues_imp])\r\n    FROM (\r\n        SELECT");
            // Each projection copies one property of T to a bracketed alias prefixed with
            // cartera_vencimientos. The alias text is what ties this line to its argument above,
            // not its position within this SELECT list.
            builder.Append(" \r\n            T.id AS [cartera_vencimientos.id], \r\n            T.cobro_pago AS ");
            builder.Append("[cartera_vencimientos.cobro_pago], \r\n            T.SerieTipoDoc AS [cartera_venc");
            builder.Append("imientos.SerieTipoDoc], \r\n            T.serie_documento AS [cartera_vencimientos");
            builder.Append(".serie_documento], \r\n            T.numero_documento AS [cartera_vencimientos.num");
            builder.Append("ero_documento], \r\n            T.fecha_documento AS [cartera_vencimientos.fecha_d");
            builder.Append("ocumento], \r\n            T.fecha_vencimiento AS [cartera_vencimientos.fecha_venc");
            builder.Append("imiento], \r\n            T.fk_persona AS [cartera_vencimientos.fk_persona], \r\n   ");
            builder.Append("         T.Importe_original AS [cartera_vencimientos.Importe_original], \r\n      ");
            builder.Append("      T.importe_cobrado AS [cartera_vencimientos.importe_cobrado], \r\n           ");
            builder.Append(" T.importe_vencimiento AS [cartera_vencimientos.importe_vencimiento], \r\n        ");
            builder.Append("    T.fk_divisa AS [cartera_vencimientos.fk_divisa], \r\n            T.fk_forma_pa");
            builder.Append("go AS [cartera_vencimientos.fk_forma_pago], \r\n            T.fk_pago AS [cartera_");
            builder.Append("vencimientos.fk_pago], \r\n            T.observaciones AS [cartera_vencimientos.ob");
            builder.Append("servaciones], \r\n            T.Fk_cuenta_banco_empresa AS [cartera_vencimientos.F");
            builder.Append("k_cuenta_banco_empresa], \r\n            T.Cerrado AS [cartera_vencimientos.Cerrad");
            builder.Append("o], \r\n            T.Fk_sepa_cabecera AS [cartera_vencimientos.Fk_sepa_cabecera],");
            builder.Append(" \r\n            T.Concepto AS [cartera_vencimientos.Concepto], \r\n            T.Fk");
            builder.Append("_cuenta_cliente AS [cartera_vencimientos.Fk_cuenta_cliente], \r\n            T.Fec");
            // This fragment happens to end on a full line break, but most do not; fragment edges
            // carry no meaning in the joined query.
            builder.Append("ha_integracion_contable AS [cartera_vencimientos.Fecha_integracion_contable], \r\n");
            builder.Append("            T.Numero_asiento AS [cartera_vencimientos.Numero_asiento], \r\n       ");
            builder.Append("     T.Fk_cuenta_contable_gastos AS [cartera_vencimientos.Fk_cuenta_contable_gas");
            builder.Append("tos], \r\n            T.Importe_gastos AS [cartera_vencimientos.Importe_gastos], \r");
            builder.Append("\n            T.No_contabilizar AS [cartera_vencimientos.No_contabilizar], \r\n    ");
            builder.Append("        T.Fecha_cobro_pago AS [cartera_vencimientos.Fecha_cobro_pago], \r\n       ");
            builder.Append("     T.Fk_cc_contrapartida AS [cartera_vencimientos.Fk_cc_contrapartida], \r\n    ");
            builder.Append("        T.Fk_cc_cliente AS [cartera_vencimientos.Fk_cc_cliente], \r\n            T");
            builder.Append(".Num_registro_caja AS [cartera_vencimientos.Num_registro_caja], \r\n            T.");
            builder.Append("Fk_asiento_linea AS [cartera_vencimientos.Fk_asiento_linea], \r\n            T.Ser");
            builder.Append("ie_fac_proveedor AS [cartera_vencimientos.Serie_fac_proveedor], \r\n            T.");
            builder.Append("Numero_fac_proveedor AS [cartera_vencimientos.Numero_fac_proveedor], \r\n         ");
            builder.Append("   T.Fk_representante AS [cartera_vencimientos.Fk_representante], \r\n            ");
            builder.Append("T.Fk_representante2 AS [cartera_vencimientos.Fk_representante2], \r\n            T");
            builder.Append(".Fk_venc_origen AS [cartera_vencimientos.Fk_venc_origen], \r\n            T.Import");
            builder.Append("e_irpf AS [cartera_vencimientos.Importe_irpf], \r\n            T.Importe_base AS [");
            builder.Append("cartera_vencimientos.Importe_base], \r\n            T.Importe_iva AS [cartera_venc");
            builder.Append("imientos.Importe_iva], \r\n            T.Fk_codigo_iva AS [cartera_vencimientos.Fk");
            builder.Append("_codigo_iva], \r\n            T.Fk_tipo_documentacion AS [cartera_vencimientos.Fk_");
            builder.Append("tipo_documentacion], \r\n            T.Grupo_vencimientos AS [cartera_vencimientos");
            builder.Append(".Grupo_vencimientos], \r\n            T.Fk_serie_pago_cuenta AS [cartera_vencimien");
            builder.Append("tos.Fk_serie_pago_cuenta], \r\n            T.Fk_numero_pago_cuenta AS [cartera_ven");
            builder.Append("cimientos.Fk_numero_pago_cuenta], \r\n            T.Fecha_scredit AS [cartera_venc");
            builder.Append("imientos.Fecha_scredit], \r\n            T.Importe_ret_despues_imp AS [cartera_ven");
            // The constant _from0 column again comes last. Entities.cartera_vencimientos, split
            // across this fragment and the next, is read in full with no filter, so every entity
            // maps to one store row.
            builder.Append("cimientos.Importe_ret_despues_imp], \r\n            True AS _from0\r\n        FROM E");
            // ") AS T1" closes the derived table and names it, matching the T1 prefix of every
            // argument. The query text ends here with no trailing line break.
            builder.Append("ntities.cartera_vencimientos AS T\r\n    ) AS T1");
            // The key is the store container name, a dot, and the set name, in the same form as
            // the Alb_venta key. The value is the full text joined from all the fragments above.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.cartera_vencimientos", builder.ToString());
        }
    }
}
