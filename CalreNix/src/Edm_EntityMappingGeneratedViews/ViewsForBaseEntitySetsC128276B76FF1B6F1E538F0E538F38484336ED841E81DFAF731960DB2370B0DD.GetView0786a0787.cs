/*
 * Supplies Entity Framework with mapping views, each pairing an entity set name with Entity SQL
 * text that builds that set's entities from one store table. Each method fills its own
 * StringBuilder with fixed fragments appended in a set order, then returns the set name and the
 * finished text as a key/value pair. The two methods share no state, so they can be called in any
 * order and any number of times, and each call yields the same string. Neither view filters its
 * table: each projects every listed store column under a qualified alias into the matching
 * conceptual type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for Entities.Alb_venta. An inner query over
        /// AgrocoopModelStoreContainer.Alb_venta renames each column T.X to [Alb_venta.X]. The
        /// outer SELECT VALUE then passes those aliased columns to the AgrocoopModel.Alb_venta type
        /// constructor. Entity SQL type constructors take their arguments by position, so the outer
        /// column list must keep the same order as the properties of that type. Swapping two
        /// entries would load one column into another property, or fail where their types differ.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView786()
        {
            // The number is only the builder's starting capacity. If the appended text runs past
            // it the builder grows, so the returned string is the same either way; a size near the
            // final length just avoids reallocating while appending.
            System.Text.StringBuilder editorValue = new System.Text.StringBuilder(10379);
            // The leading line break and indentation are whitespace to Entity SQL, and everything
            // from -- to the line break is an Entity SQL comment, so neither changes the query.
            // The opening parenthesis after the type name starts the constructor argument list,
            // which is closed on the line that opens FROM.
            editorValue.Append("\r\n    SELECT VALUE -- Constructing Alb_venta\r\n        [AgrocoopModel.Alb_venta](");
            // Fragments are cut at a fixed width, not at token boundaries, so names are split
            // across calls. This line ends with T1.[Alb_ and the next begins with
            // venta.Fecha_hora_real], which join to T1.[Alb_venta.Fecha_hora_real]. The appends
            // must stay in order and unbroken: inserting, dropping or reordering one corrupts the
            // identifiers on both sides of the cut.
            editorValue.Append("T1.[Alb_venta.Serie], T1.[Alb_venta.Numero], T1.[Alb_venta.Fecha_hora], T1.[Alb_");
            editorValue.Append("venta.Fecha_hora_real], T1.[Alb_venta.Codigo_cliente], T1.[Alb_venta.Divisa], T1");
            editorValue.Append(".[Alb_venta.Forma_pago], T1.[Alb_venta.Forma_envio], T1.[Alb_venta.Dia_pago1], T");
            editorValue.Append("1.[Alb_venta.Dia_pago2], T1.[Alb_venta.Dia_pago3], T1.[Alb_venta.Codigo_transpor");
            editorValue.Append("tista], T1.[Alb_venta.Matricula], T1.[Alb_venta.Representante1], T1.[Alb_venta.R");
            editorValue.Append("epresentante2], T1.[Alb_venta.Dto_pp], T1.[Alb_venta.Dto_esp], T1.[Alb_venta.Su_");
            editorValue.Append("referencia], T1.[Alb_venta.Notas_internas], T1.[Alb_venta.Notas_factura], T1.[Al");
            editorValue.Append("b_venta.Bloqueo], T1.[Alb_venta.Porte], T1.[Alb_venta.Ivas_modificados], T1.[Alb");
            editorValue.Append("_venta.Impuestos_modificados], T1.[Alb_venta.Total_factura], T1.[Alb_venta.Total");
            editorValue.Append("_cobrar_pagar], T1.[Alb_venta.Codigo_direccion_fiscal], T1.[Alb_venta.Codigo_dir");
            editorValue.Append("eccion_envio], T1.[Alb_venta.Ultima_fecha_impresion], T1.[Alb_venta.Fk_centro], ");
            editorValue.Append("T1.[Alb_venta.Dev_serie], T1.[Alb_venta.Dev_numero], T1.[Alb_venta.Dev_descripci");
            editorValue.Append("on], T1.[Alb_venta.Fk_mot_devolucion], T1.[Alb_venta.Fecha_cierre_inv], T1.[Alb_");
            editorValue.Append("venta.Fk_hoja_carga_cabecera], T1.[Alb_venta.Id], T1.[Alb_venta.Cae], T1.[Alb_ve");
            editorValue.Append("nta.Usuario_creacion], T1.[Alb_venta.Usuario_modificacion], T1.[Alb_venta.Fecha_");
            editorValue.Append("creacion], T1.[Alb_venta.Fk_incoterm], T1.[Alb_venta.Peso_bruto], T1.[Alb_venta.");
            editorValue.Append("Peso_neto], T1.[Alb_venta.Validado], T1.[Alb_venta.Fk_destinatario], T1.[Alb_ven");
            editorValue.Append("ta.Fk_direccion_destinatario], T1.[Alb_venta.Cae_destinatario], T1.[Alb_venta.Ta");
            editorValue.Append("rifa], T1.[Alb_venta.Fk_cuenta_banco_empresa], T1.[Alb_venta.Importe_entregado_a");
            editorValue.Append("_cuenta], T1.[Alb_venta.Estado_facturacion], T1.[Alb_venta.Valorado], T1.[Alb_ve");
            editorValue.Append("nta.Destino_salida_aceite], T1.[Alb_venta.Origen_aceite], T1.[Alb_venta.Tarifa_i");
            editorValue.Append("va_incluido], T1.[Alb_venta.Fecha_consolidacion_inventario], T1.[Alb_venta.Horar");
            editorValue.Append("io_entrega], T1.[Alb_venta.Fecha_recogida], T1.[Alb_venta.Fecha_limite_entrega],");
            editorValue.Append(" T1.[Alb_venta.Fecha_entrega_concreta], T1.[Alb_venta.Dias_entrega], T1.[Alb_ven");
            editorValue.Append("ta.Fk_empresa], T1.[Alb_venta.Desc_incoterm_extension], T1.[Alb_venta.Contenedor");
            editorValue.Append("es], T1.[Alb_venta.Precintos], T1.[Alb_venta.Total_pales], T1.[Alb_venta.Total_b");
            // Each name in this outer list is resolved against an alias produced by the inner
            // SELECT. A name such as [Alb_venta.num_carnet_aplicador] must therefore be spelled
            // the same in both places, or that argument cannot be resolved.
            editorValue.Append("ultos], T1.[Alb_venta.Total_cantidad], T1.[Alb_venta.num_carnet_aplicador], T1.[");
            editorValue.Append("Alb_venta.Dni_propietario_carnet_aplicador], T1.[Alb_venta.Nombre_cliente], T1.[");
            editorValue.Append("Alb_venta.Identificacion_cliente], T1.[Alb_venta.Direccion_completa], T1.[Alb_ve");
            editorValue.Append("nta.Municipio], T1.[Alb_venta.Codigo_postal], T1.[Alb_venta.Provincia], T1.[Alb_");
            editorValue.Append("venta.Pais], T1.[Alb_venta.Numero_EMCS], T1.[Alb_venta.Autoconsumo], T1.[Alb_ven");
            editorValue.Append("ta.Fecha_modificacion], T1.[Alb_venta.Fk_calidad], T1.[Alb_venta.Terminal], T1.[");
            editorValue.Append("Alb_venta.Acta_m_observaciones], T1.[Alb_venta.Acta_m_rep_vendedor], T1.[Alb_ven");
            editorValue.Append("ta.Acta_m_rep_comprador], T1.[Alb_venta.Acta_m_fecha], T1.[Alb_venta.Conductor_n");
            editorValue.Append("ombre], T1.[Alb_venta.Conductor_dni], T1.[Alb_venta.Numero_tarjeta], T1.[Alb_ven");
            editorValue.Append("ta.Tpv], T1.[Alb_venta.Fk_carga_descarga], T1.[Alb_venta.Persona_contacto], T1.[");
            editorValue.Append("Alb_venta.Remesado_bbva], T1.[Alb_venta.Fecha_control], T1.[Alb_venta.Fecha_pres");
            editorValue.Append("entacion_EMCS], T1.[Alb_venta.Bascula], T1.[Alb_venta.Id_filtro], T1.[Alb_venta.");
            editorValue.Append("Provisional], T1.[Alb_venta.Fk_cierre_caja], T1.[Alb_venta.Fk_doc_transporte], T");
            editorValue.Append("1.[Alb_venta.Emcs_aduana], T1.[Alb_venta.Peso_bruto_arc], T1.[Alb_venta.Pais_emc");
            editorValue.Append("s], T1.[Alb_venta.Fecha_prevista_entrega], T1.[Alb_venta.Codigo_ropo], T1.[Alb_v");
            editorValue.Append("enta.Fecha_reto], T1.[Alb_venta.Telefono], T1.[Alb_venta.Fecha_integracion], T1.");
            // Closes the constructor call and opens the derived table T1. Every [Alb_venta.X]
            // referenced above has to be produced as an alias inside this inner SELECT.
            editorValue.Append("[Alb_venta.Remesa_pre_pedido])\r\n    FROM (\r\n        SELECT \r\n            T.Serie");
            // The square brackets make [Alb_venta.Serie] a single escaped identifier whose dot is
            // part of the name, not a member access. That is why the outer list refers to
            // T1.[Alb_venta.Serie] rather than T1.Alb_venta.Serie.
            editorValue.Append(" AS [Alb_venta.Serie], \r\n            T.Numero AS [Alb_venta.Numero], \r\n         ");
            editorValue.Append("   T.Fecha_hora AS [Alb_venta.Fecha_hora], \r\n            T.Fecha_hora_real AS [A");
            editorValue.Append("lb_venta.Fecha_hora_real], \r\n            T.Codigo_cliente AS [Alb_venta.Codigo_c");
            editorValue.Append("liente], \r\n            T.Divisa AS [Alb_venta.Divisa], \r\n            T.Forma_pag");
            editorValue.Append("o AS [Alb_venta.Forma_pago], \r\n            T.Forma_envio AS [Alb_venta.Forma_env");
            editorValue.Append("io], \r\n            T.Dia_pago1 AS [Alb_venta.Dia_pago1], \r\n            T.Dia_pag");
            editorValue.Append("o2 AS [Alb_venta.Dia_pago2], \r\n            T.Dia_pago3 AS [Alb_venta.Dia_pago3],");
            editorValue.Append(" \r\n            T.Codigo_transportista AS [Alb_venta.Codigo_transportista], \r\n   ");
            editorValue.Append("         T.Matricula AS [Alb_venta.Matricula], \r\n            T.Representante1 AS");
            editorValue.Append(" [Alb_venta.Representante1], \r\n            T.Representante2 AS [Alb_venta.Repres");
            editorValue.Append("entante2], \r\n            T.Dto_pp AS [Alb_venta.Dto_pp], \r\n            T.Dto_esp");
            editorValue.Append(" AS [Alb_venta.Dto_esp], \r\n            T.Su_referencia AS [Alb_venta.Su_referenc");
            editorValue.Append("ia], \r\n            T.Notas_internas AS [Alb_venta.Notas_internas], \r\n           ");
            editorValue.Append(" T.Notas_factura AS [Alb_venta.Notas_factura], \r\n            T.Bloqueo AS [Alb_v");
            editorValue.Append("enta.Bloqueo], \r\n            T.Porte AS [Alb_venta.Porte], \r\n            T.Ivas_");
            editorValue.Append("modificados AS [Alb_venta.Ivas_modificados], \r\n            T.Impuestos_modificad");
            editorValue.Append("os AS [Alb_venta.Impuestos_modificados], \r\n            T.Total_factura AS [Alb_v");
            editorValue.Append("enta.Total_factura], \r\n            T.Total_cobrar_pagar AS [Alb_venta.Total_cobr");
            editorValue.Append("ar_pagar], \r\n            T.Codigo_direccion_fiscal AS [Alb_venta.Codigo_direccio");
            editorValue.Append("n_fiscal], \r\n            T.Codigo_direccion_envio AS [Alb_venta.Codigo_direccion");
            editorValue.Append("_envio], \r\n            T.Ultima_fecha_impresion AS [Alb_venta.Ultima_fecha_impre");
            editorValue.Append("sion], \r\n            T.Fk_centro AS [Alb_venta.Fk_centro], \r\n            T.Dev_s");
            editorValue.Append("erie AS [Alb_venta.Dev_serie], \r\n            T.Dev_numero AS [Alb_venta.Dev_nume");
            editorValue.Append("ro], \r\n            T.Dev_descripcion AS [Alb_venta.Dev_descripcion], \r\n         ");
            editorValue.Append("   T.Fk_mot_devolucion AS [Alb_venta.Fk_mot_devolucion], \r\n            T.Fecha_c");
            editorValue.Append("ierre_inv AS [Alb_venta.Fecha_cierre_inv], \r\n            T.Fk_hoja_carga_cabecer");
            // Id gets no special treatment in this text: it is aliased and passed by position like
            // every other column.
            editorValue.Append("a AS [Alb_venta.Fk_hoja_carga_cabecera], \r\n            T.Id AS [Alb_venta.Id], \r");
            editorValue.Append("\n            T.Cae AS [Alb_venta.Cae], \r\n            T.Usuario_creacion AS [Alb_");
            editorValue.Append("venta.Usuario_creacion], \r\n            T.Usuario_modificacion AS [Alb_venta.Usua");
            editorValue.Append("rio_modificacion], \r\n            T.Fecha_creacion AS [Alb_venta.Fecha_creacion],");
            editorValue.Append(" \r\n            T.Fk_incoterm AS [Alb_venta.Fk_incoterm], \r\n            T.Peso_br");
            editorValue.Append("uto AS [Alb_venta.Peso_bruto], \r\n            T.Peso_neto AS [Alb_venta.Peso_neto");
            editorValue.Append("], \r\n            T.Validado AS [Alb_venta.Validado], \r\n            T.Fk_destinat");
            editorValue.Append("ario AS [Alb_venta.Fk_destinatario], \r\n            T.Fk_direccion_destinatario A");
            editorValue.Append("S [Alb_venta.Fk_direccion_destinatario], \r\n            T.Cae_destinatario AS [Al");
            editorValue.Append("b_venta.Cae_destinatario], \r\n            T.Tarifa AS [Alb_venta.Tarifa], \r\n     ");
            editorValue.Append("       T.Fk_cuenta_banco_empresa AS [Alb_venta.Fk_cuenta_banco_empresa], \r\n     ");
            editorValue.Append("       T.Importe_entregado_a_cuenta AS [Alb_venta.Importe_entregado_a_cuenta], \r");
            editorValue.Append("\n            T.Estado_facturacion AS [Alb_venta.Estado_facturacion], \r\n         ");
            editorValue.Append("   T.Valorado AS [Alb_venta.Valorado], \r\n            T.Destino_salida_aceite AS ");
            editorValue.Append("[Alb_venta.Destino_salida_aceite], \r\n            T.Origen_aceite AS [Alb_venta.O");
            editorValue.Append("rigen_aceite], \r\n            T.Tarifa_iva_incluido AS [Alb_venta.Tarifa_iva_incl");
            editorValue.Append("uido], \r\n            T.Fecha_consolidacion_inventario AS [Alb_venta.Fecha_consol");
            editorValue.Append("idacion_inventario], \r\n            T.Horario_entrega AS [Alb_venta.Horario_entre");
            editorValue.Append("ga], \r\n            T.Fecha_recogida AS [Alb_venta.Fecha_recogida], \r\n           ");
            editorValue.Append(" T.Fecha_limite_entrega AS [Alb_venta.Fecha_limite_entrega], \r\n            T.Fec");
            editorValue.Append("ha_entrega_concreta AS [Alb_venta.Fecha_entrega_concreta], \r\n            T.Dias_");
            editorValue.Append("entrega AS [Alb_venta.Dias_entrega], \r\n            T.Fk_empresa AS [Alb_venta.Fk");
            editorValue.Append("_empresa], \r\n            T.Desc_incoterm_extension AS [Alb_venta.Desc_incoterm_e");
            editorValue.Append("xtension], \r\n            T.Contenedores AS [Alb_venta.Contenedores], \r\n         ");
            editorValue.Append("   T.Precintos AS [Alb_venta.Precintos], \r\n            T.Total_pales AS [Alb_ven");
            editorValue.Append("ta.Total_pales], \r\n            T.Total_bultos AS [Alb_venta.Total_bultos], \r\n   ");
            editorValue.Append("         T.Total_cantidad AS [Alb_venta.Total_cantidad], \r\n            T.num_car");
            editorValue.Append("net_aplicador AS [Alb_venta.num_carnet_aplicador], \r\n            T.Dni_propietar");
            editorValue.Append("io_carnet_aplicador AS [Alb_venta.Dni_propietario_carnet_aplicador], \r\n         ");
            editorValue.Append("   T.Nombre_cliente AS [Alb_venta.Nombre_cliente], \r\n            T.Identificacio");
            editorValue.Append("n_cliente AS [Alb_venta.Identificacion_cliente], \r\n            T.Direccion_compl");
            editorValue.Append("eta AS [Alb_venta.Direccion_completa], \r\n            T.Municipio AS [Alb_venta.M");
            editorValue.Append("unicipio], \r\n            T.Codigo_postal AS [Alb_venta.Codigo_postal], \r\n       ");
            editorValue.Append("     T.Provincia AS [Alb_venta.Provincia], \r\n            T.Pais AS [Alb_venta.Pa");
            editorValue.Append("is], \r\n            T.Numero_EMCS AS [Alb_venta.Numero_EMCS], \r\n            T.Aut");
            editorValue.Append("oconsumo AS [Alb_venta.Autoconsumo], \r\n            T.Fecha_modificacion AS [Alb_");
            editorValue.Append("venta.Fecha_modificacion], \r\n            T.Fk_calidad AS [Alb_venta.Fk_calidad],");
            editorValue.Append(" \r\n            T.Terminal AS [Alb_venta.Terminal], \r\n            T.Acta_m_observ");
            editorValue.Append("aciones AS [Alb_venta.Acta_m_observaciones], \r\n            T.Acta_m_rep_vendedor");
            editorValue.Append(" AS [Alb_venta.Acta_m_rep_vendedor], \r\n            T.Acta_m_rep_comprador AS [Al");
            editorValue.Append("b_venta.Acta_m_rep_comprador], \r\n            T.Acta_m_fecha AS [Alb_venta.Acta_m");
            editorValue.Append("_fecha], \r\n            T.Conductor_nombre AS [Alb_venta.Conductor_nombre], \r\n   ");
            editorValue.Append("         T.Conductor_dni AS [Alb_venta.Conductor_dni], \r\n            T.Numero_ta");
            editorValue.Append("rjeta AS [Alb_venta.Numero_tarjeta], \r\n            T.Tpv AS [Alb_venta.Tpv], \r\n ");
            editorValue.Append("           T.Fk_carga_descarga AS [Alb_venta.Fk_carga_descarga], \r\n            T");
            editorValue.Append(".Persona_contacto AS [Alb_venta.Persona_contacto], \r\n            T.Remesado_bbva");
            editorValue.Append(" AS [Alb_venta.Remesado_bbva], \r\n            T.Fecha_control AS [Alb_venta.Fecha");
            editorValue.Append("_control], \r\n            T.Fecha_presentacion_EMCS AS [Alb_venta.Fecha_presentac");
            editorValue.Append("ion_EMCS], \r\n            T.Bascula AS [Alb_venta.Bascula], \r\n            T.Id_fi");
            editorValue.Append("ltro AS [Alb_venta.Id_filtro], \r\n            T.Provisional AS [Alb_venta.Provisi");
            editorValue.Append("onal], \r\n            T.Fk_cierre_caja AS [Alb_venta.Fk_cierre_caja], \r\n         ");
            editorValue.Append("   T.Fk_doc_transporte AS [Alb_venta.Fk_doc_transporte], \r\n            T.Emcs_ad");
            editorValue.Append("uana AS [Alb_venta.Emcs_aduana], \r\n            T.Peso_bruto_arc AS [Alb_venta.Pe");
            editorValue.Append("so_bruto_arc], \r\n            T.Pais_emcs AS [Alb_venta.Pais_emcs], \r\n           ");
            editorValue.Append(" T.Fecha_prevista_entrega AS [Alb_venta.Fecha_prevista_entrega], \r\n            T");
            editorValue.Append(".Codigo_ropo AS [Alb_venta.Codigo_ropo], \r\n            T.Fecha_reto AS [Alb_vent");
            editorValue.Append("a.Fecha_reto], \r\n            T.Telefono AS [Alb_venta.Telefono], \r\n            T");
            editorValue.Append(".Fecha_integracion AS [Alb_venta.Fecha_integracion], \r\n            T.Remesa_pre_");
            // Remesa_pre_pedido is the last column aliased here and also the last constructor
            // argument above. The inner projection lists columns in the same order as the outer
            // arguments, but the outer list finds them by alias. Only the outer order is tied to
            // the type's property order, so reordering these inner lines alone does not change the
            // result.
            editorValue.Append("pedido AS [Alb_venta.Remesa_pre_pedido], \r\n            True AS _from0\r\n        F");
            // The FROM reads AgrocoopModelStoreContainer.Alb_venta with no WHERE clause, so each
            // store row yields one Alb_venta value. The final fragment ends at ) AS T1 with
            // nothing after it, which closes the derived table the outer query reads from.
            editorValue.Append("ROM AgrocoopModelStoreContainer.Alb_venta AS T\r\n    ) AS T1");
            // The key names the extent as container and set, Entities.Alb_venta. ToString joins
            // every appended fragment, in append order, into the single view string returned as
            // the value.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_venta", editorValue.ToString());
        }
        
        /// <summary>
        /// Builds the view for Entities.cartera_vencimientos in the same two-level shape. The inner
        /// query over AgrocoopModelStoreContainer.cartera_vencimientos aliases each column as
        /// [cartera_vencimientos.X], and the outer SELECT VALUE hands them by position to the
        /// AgrocoopModel.cartera_vencimientos constructor. Names here mix lower-case and
        /// capitalized forms, such as id, cobro_pago and Importe_original, and each must keep that
        /// exact spelling in both the outer list and the inner projection.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView787()
        {
            // This starting capacity is smaller than the other view's because this text is roughly
            // half as long. As there, it is a sizing hint and does not affect the returned string.
            System.Text.StringBuilder editorValue = new System.Text.StringBuilder(5579);
            // Starts the view with whitespace and an Entity SQL comment naming the constructed
            // type. This fragment ends mid-name at [AgrocoopModel. and the next call supplies
            // cartera_vencimientos], so the type name is whole only once both are appended in
            // order.
            editorValue.Append("\r\n    SELECT VALUE -- Constructing cartera_vencimientos\r\n        [AgrocoopModel.");
            editorValue.Append("cartera_vencimientos](T1.[cartera_vencimientos.id], T1.[cartera_vencimientos.cob");
            editorValue.Append("ro_pago], T1.[cartera_vencimientos.SerieTipoDoc], T1.[cartera_vencimientos.serie");
            editorValue.Append("_documento], T1.[cartera_vencimientos.numero_documento], T1.[cartera_vencimiento");
            editorValue.Append("s.fecha_documento], T1.[cartera_vencimientos.fecha_vencimiento], T1.[cartera_ven");
            editorValue.Append("cimientos.fk_persona], T1.[cartera_vencimientos.Importe_original], T1.[cartera_v");
            editorValue.Append("encimientos.importe_cobrado], T1.[cartera_vencimientos.importe_vencimiento], T1.");
            editorValue.Append("[cartera_vencimientos.fk_divisa], T1.[cartera_vencimientos.fk_forma_pago], T1.[c");
            editorValue.Append("artera_vencimientos.fk_pago], T1.[cartera_vencimientos.observaciones], T1.[carte");
            editorValue.Append("ra_vencimientos.Fk_cuenta_banco_empresa], T1.[cartera_vencimientos.Cerrado], T1.");
            editorValue.Append("[cartera_vencimientos.Fk_sepa_cabecera], T1.[cartera_vencimientos.Concepto], T1.");
            editorValue.Append("[cartera_vencimientos.Fk_cuenta_cliente], T1.[cartera_vencimientos.Fecha_integra");
            editorValue.Append("cion_contable], T1.[cartera_vencimientos.Numero_asiento], T1.[cartera_vencimient");
            editorValue.Append("os.Fk_cuenta_contable_gastos], T1.[cartera_vencimientos.Importe_gastos], T1.[car");
            // Here too the cuts fall inside names. This line ends after Fecha_cobro_pago] and a
            // comma, the next supplies T1.[cartera_vencimientos.Fk_cc_cl, and the one after starts
            // with iente]. Together they give T1.[cartera_vencimientos.Fk_cc_cliente].
            editorValue.Append("tera_vencimientos.No_contabilizar], T1.[cartera_vencimientos.Fecha_cobro_pago], ");
            editorValue.Append("T1.[cartera_vencimientos.Fk_cc_contrapartida], T1.[cartera_vencimientos.Fk_cc_cl");
            editorValue.Append("iente], T1.[cartera_vencimientos.Num_registro_caja], T1.[cartera_vencimientos.Fk");
            editorValue.Append("_asiento_linea], T1.[cartera_vencimientos.Serie_fac_proveedor], T1.[cartera_venc");
            editorValue.Append("imientos.Numero_fac_proveedor], T1.[cartera_vencimientos.Fk_representante], T1.[");
            editorValue.Append("cartera_vencimientos.Fk_representante2], T1.[cartera_vencimientos.Fk_venc_origen");
            editorValue.Append("], T1.[cartera_vencimientos.Importe_irpf], T1.[cartera_vencimientos.Importe_base");
            editorValue.Append("], T1.[cartera_vencimientos.Importe_iva], T1.[cartera_vencimientos.Fk_codigo_iva");
            editorValue.Append("], T1.[cartera_vencimientos.Fk_tipo_documentacion], T1.[cartera_vencimientos.Gru");
            editorValue.Append("po_vencimientos], T1.[cartera_vencimientos.Fk_serie_pago_cuenta], T1.[cartera_ve");
            editorValue.Append("ncimientos.Fk_numero_pago_cuenta], T1.[cartera_vencimientos.Fecha_scredit], T1.[");
            // This fragment closes the last argument,
            // [cartera_vencimientos.Importe_ret_despues_imp], and the argument list, then opens
            // the derived table. Because arguments are positional, any further column would need
            // an argument at its matching position before this parenthesis, plus an alias of the
            // same name in the inner SELECT.
            editorValue.Append("cartera_vencimientos.Importe_ret_despues_imp])\r\n    FROM (\r\n        SELECT \r\n   ");
            // As in the other view, each alias is bracketed so that a name like
            // [cartera_vencimientos.id] is one identifier with a dot inside it. The outer list
            // reaches it as T1.[cartera_vencimientos.id].
            editorValue.Append("         T.id AS [cartera_vencimientos.id], \r\n            T.cobro_pago AS [carte");
            editorValue.Append("ra_vencimientos.cobro_pago], \r\n            T.SerieTipoDoc AS [cartera_vencimient");
            editorValue.Append("os.SerieTipoDoc], \r\n            T.serie_documento AS [cartera_vencimientos.serie");
            editorValue.Append("_documento], \r\n            T.numero_documento AS [cartera_vencimientos.numero_do");
            editorValue.Append("cumento], \r\n            T.fecha_documento AS [cartera_vencimientos.fecha_documen");
            editorValue.Append("to], \r\n            T.fecha_vencimiento AS [cartera_vencimientos.fecha_vencimient");
            editorValue.Append("o], \r\n            T.fk_persona AS [cartera_vencimientos.fk_persona], \r\n         ");
            editorValue.Append("   T.Importe_original AS [cartera_vencimientos.Importe_original], \r\n            ");
            editorValue.Append("T.importe_cobrado AS [cartera_vencimientos.importe_cobrado], \r\n            T.imp");
            editorValue.Append("orte_vencimiento AS [cartera_vencimientos.importe_vencimiento], \r\n            T.");
            editorValue.Append("fk_divisa AS [cartera_vencimientos.fk_divisa], \r\n            T.fk_forma_pago AS ");
            editorValue.Append("[cartera_vencimientos.fk_forma_pago], \r\n            T.fk_pago AS [cartera_vencim");
            editorValue.Append("ientos.fk_pago], \r\n            T.observaciones AS [cartera_vencimientos.observac");
            editorValue.Append("iones], \r\n            T.Fk_cuenta_banco_empresa AS [cartera_vencimientos.Fk_cuen");
            editorValue.Append("ta_banco_empresa], \r\n            T.Cerrado AS [cartera_vencimientos.Cerrado], \r\n");
            editorValue.Append("            T.Fk_sepa_cabecera AS [cartera_vencimientos.Fk_sepa_cabecera], \r\n   ");
            editorValue.Append("         T.Concepto AS [cartera_vencimientos.Concepto], \r\n            T.Fk_cuent");
            editorValue.Append("a_cliente AS [cartera_vencimientos.Fk_cuenta_cliente], \r\n            T.Fecha_int");
            editorValue.Append("egracion_contable AS [cartera_vencimientos.Fecha_integracion_contable], \r\n      ");
            editorValue.Append("      T.Numero_asiento AS [cartera_vencimientos.Numero_asiento], \r\n            T");
            editorValue.Append(".Fk_cuenta_contable_gastos AS [cartera_vencimientos.Fk_cuenta_contable_gastos], ");
            editorValue.Append("\r\n            T.Importe_gastos AS [cartera_vencimientos.Importe_gastos], \r\n     ");
            editorValue.Append("       T.No_contabilizar AS [cartera_vencimientos.No_contabilizar], \r\n          ");
            editorValue.Append("  T.Fecha_cobro_pago AS [cartera_vencimientos.Fecha_cobro_pago], \r\n            T");
            editorValue.Append(".Fk_cc_contrapartida AS [cartera_vencimientos.Fk_cc_contrapartida], \r\n          ");
            editorValue.Append("  T.Fk_cc_cliente AS [cartera_vencimientos.Fk_cc_cliente], \r\n            T.Num_r");
            editorValue.Append("egistro_caja AS [cartera_vencimientos.Num_registro_caja], \r\n            T.Fk_asi");
            editorValue.Append("ento_linea AS [cartera_vencimientos.Fk_asiento_linea], \r\n            T.Serie_fac");
            editorValue.Append("_proveedor AS [cartera_vencimientos.Serie_fac_proveedor], \r\n            T.Numero");
            editorValue.Append("_fac_proveedor AS [cartera_vencimientos.Numero_fac_proveedor], \r\n            T.F");
            editorValue.Append("k_representante AS [cartera_vencimientos.Fk_representante], \r\n            T.Fk_r");
            editorValue.Append("epresentante2 AS [cartera_vencimientos.Fk_representante2], \r\n            T.Fk_ve");
            editorValue.Append("nc_origen AS [cartera_vencimientos.Fk_venc_origen], \r\n            T.Importe_irpf");
            editorValue.Append(" AS [cartera_vencimientos.Importe_irpf], \r\n            T.Importe_base AS [carter");
            editorValue.Append("a_vencimientos.Importe_base], \r\n            T.Importe_iva AS [cartera_vencimient");
            editorValue.Append("os.Importe_iva], \r\n            T.Fk_codigo_iva AS [cartera_vencimientos.Fk_codig");
            editorValue.Append("o_iva], \r\n            T.Fk_tipo_documentacion AS [cartera_vencimientos.Fk_tipo_d");
            editorValue.Append("ocumentacion], \r\n            T.Grupo_vencimientos AS [cartera_vencimientos.Grupo");
            editorValue.Append("_vencimientos], \r\n            T.Fk_serie_pago_cuenta AS [cartera_vencimientos.Fk");
            editorValue.Append("_serie_pago_cuenta], \r\n            T.Fk_numero_pago_cuenta AS [cartera_vencimien");
            editorValue.Append("tos.Fk_numero_pago_cuenta], \r\n            T.Fecha_scredit AS [cartera_vencimient");
            editorValue.Append("os.Fecha_scredit], \r\n            T.Importe_ret_despues_imp AS [cartera_vencimien");
            // Importe_ret_despues_imp is the last aliased column, matching the last outer
            // argument. Reordering only these inner lines leaves the result unchanged, since the
            // outer list resolves them by alias.
            editorValue.Append("tos.Importe_ret_despues_imp], \r\n            True AS _from0\r\n        FROM Agrocoo");
            // No WHERE clause follows the FROM, so every row of the store table becomes one
            // cartera_vencimientos value. The text ends at ) AS T1, the derived table the outer
            // query reads.
            editorValue.Append("pModelStoreContainer.cartera_vencimientos AS T\r\n    ) AS T1");
            // Returns the extent name Entities.cartera_vencimientos paired with the assembled
            // text. The builder is local to this call, so nothing from an earlier call carries
            // into this string.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.cartera_vencimientos", editorValue.ToString());
        }
    }
}
