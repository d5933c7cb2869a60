/*
 * Supplies pre-built Entity Framework mapping views for two entity sets, Alb_venta and
 * cartera_vencimientos, in a sealed partial class deriving from EntityViewContainer. Each private
 * method fills its own StringBuilder with an Entity SQL query in fixed-width fragments. It returns
 * a KeyValuePair whose key is the qualified entity set name and whose value is the query text.
 * Both queries have the same shape: an inner SELECT reads one store set and renames every column
 * to a dotted alias, and an outer SELECT VALUE passes those aliases by position to the entity
 * type's constructor. The methods share no state and take no input, so they can be called in any
 * order.
 */
using System.Data.Mapping;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;

namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Alb_venta entity set. All text goes into one local builder
        /// through successive Append calls and is converted once with ToString. The returned query
        /// is therefore exactly the concatenation of the fragments in call order. There is no input
        /// and no branch, so every call returns an equal string.
        /// </summary>
        private KeyValuePair<string, string> GetView785()
        {
            // The initial capacity only presizes the buffer so the whole query fits without
            // regrowing. If the fragments are edited to be longer, StringBuilder still expands. If
            // they are shorter, the spare capacity is simply unused. The number never truncates or
            // pads the result.
            StringBuilder builder = new StringBuilder(10277);
            // The SELECT VALUE constructor takes its arguments by position, in the declared
            // property order of SolrelorModel.Alb_venta. The argument list that starts here must
            // name every property once, in that order. Reordering two arguments of the same type
            // would still parse but would fill the wrong properties.
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_venta\r\n        [SolrelorModel.Alb_venta](");
            // Fragments are cut at a fixed width with no regard to tokens, so identifiers break
            // across calls. Here the fourth argument begins as T1.[Alb_ at the end of this call
            // and finishes as venta.Fecha_hora_real] in the next. When editing, treat neighbouring
            // fragments as one string and keep the split halves together, or the bracketed name
            // will no longer match its alias.
            builder.Append("T1.[Alb_venta.Serie], T1.[Alb_venta.Numero], T1.[Alb_venta.Fecha_hora], T1.[Alb_");
            builder.Append("venta.Fecha_hora_real], T1.[Alb_venta.Codigo_cliente], T1.[Alb_venta.Divisa], T1");
            // Worked example of positional binding: T1.[Alb_venta.Dia_pago1] is the ninth
            // argument, after Serie, Numero, Fecha_hora, Fecha_hora_real, Codigo_cliente, Divisa,
            // Forma_pago and Forma_envio. It therefore fills the ninth declared property. Swapping
            // it with Forma_envio would put each value into the other's slot.
            builder.Append(".[Alb_venta.Forma_pago], T1.[Alb_venta.Forma_envio], T1.[Alb_venta.Dia_pago1], T");
            builder.Append("1.[Alb_venta.Dia_pago2], T1.[Alb_venta.Dia_pago3], T1.[Alb_venta.Codigo_transpor");
            builder.Append("tista], T1.[Alb_venta.Matricula], T1.[Alb_venta.Representante1], T1.[Alb_venta.R");
            builder.Append("epresentante2], T1.[Alb_venta.Dto_pp], T1.[Alb_venta.Dto_esp], T1.[Alb_venta.Su_");
            builder.Append("referencia], T1.[Alb_venta.Notas_internas], T1.[Alb_venta.Notas_factura], T1.[Al");
            builder.Append("b_venta.Bloqueo], T1.[Alb_venta.Porte], T1.[Alb_venta.Ivas_modificados], T1.[Alb");
            builder.Append("_venta.Impuestos_modificados], T1.[Alb_venta.Total_factura], T1.[Alb_venta.Total");
            builder.Append("_cobrar_pagar], T1.[Alb_venta.Codigo_direccion_fiscal], T1.[Alb_venta.Codigo_dir");
            builder.Append("eccion_envio], T1.[Alb_venta.Ultima_fecha_impresion], T1.[Alb_venta.Fk_centro], ");
            builder.Append("T1.[Alb_venta.Dev_serie], T1.[Alb_venta.Dev_numero], T1.[Alb_venta.Dev_descripci");
            builder.Append("on], T1.[Alb_venta.Fk_mot_devolucion], T1.[Alb_venta.Fecha_cierre_inv], T1.[Alb_");
            // Id sits among the other arguments rather than at the head of the list. Its slot is
            // fixed by where the property is declared on the type, so it stays between
            // Fk_hoja_carga_cabecera and Cae unless the declaration order changes.
            builder.Append("venta.Fk_hoja_carga_cabecera], T1.[Alb_venta.Id], T1.[Alb_venta.Cae], T1.[Alb_ve");
            builder.Append("nta.Usuario_creacion], T1.[Alb_venta.Usuario_modificacion], T1.[Alb_venta.Fecha_");
            builder.Append("creacion], T1.[Alb_venta.Fk_incoterm], T1.[Alb_venta.Peso_bruto], T1.[Alb_venta.");
            builder.Append("Peso_neto], T1.[Alb_venta.Validado], T1.[Alb_venta.Fk_destinatario], T1.[Alb_ven");
            builder.Append("ta.Fk_direccion_destinatario], T1.[Alb_venta.Cae_destinatario], T1.[Alb_venta.Ta");
            builder.Append("rifa], T1.[Alb_venta.Fk_cuenta_banco_empresa], T1.[Alb_venta.Importe_entregado_a");
            builder.Append("_cuenta], T1.[Alb_venta.Estado_facturacion], T1.[Alb_venta.Valorado], T1.[Alb_ve");
            builder.Append("nta.Destino_salida_aceite], T1.[Alb_venta.Origen_aceite], T1.[Alb_venta.Tarifa_i");
            builder.Append("va_incluido], T1.[Alb_venta.Fecha_consolidacion_inventario], T1.[Alb_venta.Horar");
            builder.Append("io_entrega], T1.[Alb_venta.Fecha_recogida], T1.[Alb_venta.Fecha_limite_entrega],");
            // A comma ending one fragment and the next name starting after a space is only layout.
            // What matters is that the references are separated by single commas and none is
            // dropped or doubled.
            builder.Append(" T1.[Alb_venta.Fecha_entrega_concreta], T1.[Alb_venta.Dias_entrega], T1.[Alb_ven");
            builder.Append("ta.Fk_empresa], T1.[Alb_venta.Desc_incoterm_extension], T1.[Alb_venta.Contenedor");
            builder.Append("es], T1.[Alb_venta.Precintos], T1.[Alb_venta.Total_pales], T1.[Alb_venta.Total_b");
            // Names keep their declared casing even where it differs from the rest, as
            // num_carnet_aplicador does here. Each outer reference must be spelled exactly like
            // the alias produced in the inner SELECT.
            builder.Append("ultos], T1.[Alb_venta.Total_cantidad], T1.[Alb_venta.num_carnet_aplicador], T1.[");
            builder.Append("Alb_venta.Dni_propietario_carnet_aplicador], T1.[Alb_venta.Nombre_cliente], T1.[");
            builder.Append("Alb_venta.Identificacion_cliente], T1.[Alb_venta.Direccion_completa], T1.[Alb_ve");
            builder.Append("nta.Municipio], T1.[Alb_venta.Codigo_postal], T1.[Alb_venta.Provincia], T1.[Alb_");
            builder.Append("venta.Pais], T1.[Alb_venta.Numero_EMCS], T1.[Alb_venta.Autoconsumo], T1.[Alb_ven");
            builder.Append("ta.Fecha_modificacion], T1.[Alb_venta.Fk_calidad], T1.[Alb_venta.Terminal], T1.[");
            builder.Append("Alb_venta.Acta_m_observaciones], T1.[Alb_venta.Acta_m_rep_vendedor], T1.[Alb_ven");
            builder.Append("ta.Acta_m_rep_comprador], T1.[Alb_venta.Acta_m_fecha], T1.[Alb_venta.Conductor_n");
            builder.Append("ombre], T1.[Alb_venta.Conductor_dni], T1.[Alb_venta.Numero_tarjeta], T1.[Alb_ven");
            builder.Append("ta.Tpv], T1.[Alb_venta.Fk_carga_descarga], T1.[Alb_venta.Persona_contacto], T1.[");
            builder.Append("Alb_venta.Remesado_bbva], T1.[Alb_venta.Fecha_control], T1.[Alb_venta.Fecha_pres");
            builder.Append("entacion_EMCS], T1.[Alb_venta.Bascula], T1.[Alb_venta.Id_filtro], T1.[Alb_venta.");
            builder.Append("Provisional], T1.[Alb_venta.Fk_cierre_caja], T1.[Alb_venta.Fk_doc_transporte], T");
            builder.Append("1.[Alb_venta.Emcs_aduana], T1.[Alb_venta.Peso_bruto_arc], T1.[Alb_venta.Pais_emc");
            builder.Append("s], T1.[Alb_venta.Fecha_prevista_entrega], T1.[Alb_venta.Codigo_ropo], T1.[Alb_v");
            // The closing parenthesis here ends the constructor argument list. The embedded \r\n
            // sequences and runs of spaces only lay out the query text. The arguments before this
            // point must correspond one to one with the aliased columns the inner SELECT produces.
            builder.Append("enta.Fecha_reto], T1.[Alb_venta.Telefono], T1.[Alb_venta.Fecha_integracion])\r\n  ");
            // The inner SELECT projects each store column T.X under the alias [Alb_venta.X]. The
            // alias contains a dot, so it is bracketed both here and in the outer list, where
            // T1.[Alb_venta.X] refers to it; without brackets the dot would be read as member
            // access. In this view every store column keeps the same name as the property it
            // feeds.
            builder.Append("  FROM (\r\n        SELECT \r\n            T.Serie AS [Alb_venta.Serie], \r\n         ");
            builder.Append("   T.Numero AS [Alb_venta.Numero], \r\n            T.Fecha_hora AS [Alb_venta.Fech");
            builder.Append("a_hora], \r\n            T.Fecha_hora_real AS [Alb_venta.Fecha_hora_real], \r\n     ");
            builder.Append("       T.Codigo_cliente AS [Alb_venta.Codigo_cliente], \r\n            T.Divisa AS");
            builder.Append(" [Alb_venta.Divisa], \r\n            T.Forma_pago AS [Alb_venta.Forma_pago], \r\n   ");
            builder.Append("         T.Forma_envio AS [Alb_venta.Forma_envio], \r\n            T.Dia_pago1 AS ");
            builder.Append("[Alb_venta.Dia_pago1], \r\n            T.Dia_pago2 AS [Alb_venta.Dia_pago2], \r\n   ");
            builder.Append("         T.Dia_pago3 AS [Alb_venta.Dia_pago3], \r\n            T.Codigo_transporti");
            builder.Append("sta AS [Alb_venta.Codigo_transportista], \r\n            T.Matricula AS [Alb_venta");
            builder.Append(".Matricula], \r\n            T.Representante1 AS [Alb_venta.Representante1], \r\n   ");
            builder.Append("         T.Representante2 AS [Alb_venta.Representante2], \r\n            T.Dto_pp ");
            builder.Append("AS [Alb_venta.Dto_pp], \r\n            T.Dto_esp AS [Alb_venta.Dto_esp], \r\n       ");
            builder.Append("     T.Su_referencia AS [Alb_venta.Su_referencia], \r\n            T.Notas_interna");
            builder.Append("s AS [Alb_venta.Notas_internas], \r\n            T.Notas_factura AS [Alb_venta.Not");
            builder.Append("as_factura], \r\n            T.Bloqueo AS [Alb_venta.Bloqueo], \r\n            T.Por");
            builder.Append("te AS [Alb_venta.Porte], \r\n            T.Ivas_modificados AS [Alb_venta.Ivas_mod");
            builder.Append("ificados], \r\n            T.Impuestos_modificados AS [Alb_venta.Impuestos_modific");
            builder.Append("ados], \r\n            T.Total_factura AS [Alb_venta.Total_factura], \r\n           ");
            builder.Append(" T.Total_cobrar_pagar AS [Alb_venta.Total_cobrar_pagar], \r\n            T.Codigo_");
            builder.Append("direccion_fiscal AS [Alb_venta.Codigo_direccion_fiscal], \r\n            T.Codigo_");
            builder.Append("direccion_envio AS [Alb_venta.Codigo_direccion_envio], \r\n            T.Ultima_fe");
            builder.Append("cha_impresion AS [Alb_venta.Ultima_fecha_impresion], \r\n            T.Fk_centro A");
            builder.Append("S [Alb_venta.Fk_centro], \r\n            T.Dev_serie AS [Alb_venta.Dev_serie], \r\n ");
            builder.Append("           T.Dev_numero AS [Alb_venta.Dev_numero], \r\n            T.Dev_descripci");
            builder.Append("on AS [Alb_venta.Dev_descripcion], \r\n            T.Fk_mot_devolucion AS [Alb_ven");
            builder.Append("ta.Fk_mot_devolucion], \r\n            T.Fecha_cierre_inv AS [Alb_venta.Fecha_cier");
            builder.Append("re_inv], \r\n            T.Fk_hoja_carga_cabecera AS [Alb_venta.Fk_hoja_carga_cabe");
            // T.Id is aliased exactly like its neighbours; nothing in the query text treats it
            // differently from any other column.
            builder.Append("cera], \r\n            T.Id AS [Alb_venta.Id], \r\n            T.Cae AS [Alb_venta.C");
            builder.Append("ae], \r\n            T.Usuario_creacion AS [Alb_venta.Usuario_creacion], \r\n       ");
            builder.Append("     T.Usuario_modificacion AS [Alb_venta.Usuario_modificacion], \r\n            T");
            builder.Append(".Fecha_creacion AS [Alb_venta.Fecha_creacion], \r\n            T.Fk_incoterm AS [A");
            builder.Append("lb_venta.Fk_incoterm], \r\n            T.Peso_bruto AS [Alb_venta.Peso_bruto], \r\n ");
            builder.Append("           T.Peso_neto AS [Alb_venta.Peso_neto], \r\n            T.Validado AS [Al");
            builder.Append("b_venta.Validado], \r\n            T.Fk_destinatario AS [Alb_venta.Fk_destinatario");
            builder.Append("], \r\n            T.Fk_direccion_destinatario AS [Alb_venta.Fk_direccion_destinat");
            builder.Append("ario], \r\n            T.Cae_destinatario AS [Alb_venta.Cae_destinatario], \r\n     ");
            // Fk_ columns are copied the same way as plain data columns. This view performs no
            // joins and reads no other set, so those values reach the entity as scalar properties
            // only.
            builder.Append("       T.Tarifa AS [Alb_venta.Tarifa], \r\n            T.Fk_cuenta_banco_empresa A");
            builder.Append("S [Alb_venta.Fk_cuenta_banco_empresa], \r\n            T.Importe_entregado_a_cuent");
            builder.Append("a AS [Alb_venta.Importe_entregado_a_cuenta], \r\n            T.Estado_facturacion ");
            builder.Append("AS [Alb_venta.Estado_facturacion], \r\n            T.Valorado AS [Alb_venta.Valora");
            builder.Append("do], \r\n            T.Destino_salida_aceite AS [Alb_venta.Destino_salida_aceite],");
            builder.Append(" \r\n            T.Origen_aceite AS [Alb_venta.Origen_aceite], \r\n            T.Tar");
            builder.Append("ifa_iva_incluido AS [Alb_venta.Tarifa_iva_incluido], \r\n            T.Fecha_conso");
            builder.Append("lidacion_inventario AS [Alb_venta.Fecha_consolidacion_inventario], \r\n           ");
            builder.Append(" T.Horario_entrega AS [Alb_venta.Horario_entrega], \r\n            T.Fecha_recogid");
            builder.Append("a AS [Alb_venta.Fecha_recogida], \r\n            T.Fecha_limite_entrega AS [Alb_ve");
            builder.Append("nta.Fecha_limite_entrega], \r\n            T.Fecha_entrega_concreta AS [Alb_venta.");
            builder.Append("Fecha_entrega_concreta], \r\n            T.Dias_entrega AS [Alb_venta.Dias_entrega");
            builder.Append("], \r\n            T.Fk_empresa AS [Alb_venta.Fk_empresa], \r\n            T.Desc_in");
            builder.Append("coterm_extension AS [Alb_venta.Desc_incoterm_extension], \r\n            T.Contene");
            builder.Append("dores AS [Alb_venta.Contenedores], \r\n            T.Precintos AS [Alb_venta.Preci");
            builder.Append("ntos], \r\n            T.Total_pales AS [Alb_venta.Total_pales], \r\n            T.T");
            builder.Append("otal_bultos AS [Alb_venta.Total_bultos], \r\n            T.Total_cantidad AS [Alb_");
            builder.Append("venta.Total_cantidad], \r\n            T.num_carnet_aplicador AS [Alb_venta.num_ca");
            builder.Append("rnet_aplicador], \r\n            T.Dni_propietario_carnet_aplicador AS [Alb_venta.");
            builder.Append("Dni_propietario_carnet_aplicador], \r\n            T.Nombre_cliente AS [Alb_venta.");
            builder.Append("Nombre_cliente], \r\n            T.Identificacion_cliente AS [Alb_venta.Identifica");
            builder.Append("cion_cliente], \r\n            T.Direccion_completa AS [Alb_venta.Direccion_comple");
            builder.Append("ta], \r\n            T.Municipio AS [Alb_venta.Municipio], \r\n            T.Codigo_");
            builder.Append("postal AS [Alb_venta.Codigo_postal], \r\n            T.Provincia AS [Alb_venta.Pro");
            builder.Append("vincia], \r\n            T.Pais AS [Alb_venta.Pais], \r\n            T.Numero_EMCS A");
            builder.Append("S [Alb_venta.Numero_EMCS], \r\n            T.Autoconsumo AS [Alb_venta.Autoconsumo");
            builder.Append("], \r\n            T.Fecha_modificacion AS [Alb_venta.Fecha_modificacion], \r\n     ");
            builder.Append("       T.Fk_calidad AS [Alb_venta.Fk_calidad], \r\n            T.Terminal AS [Alb_");
            builder.Append("venta.Terminal], \r\n            T.Acta_m_observaciones AS [Alb_venta.Acta_m_obser");
            builder.Append("vaciones], \r\n            T.Acta_m_rep_vendedor AS [Alb_venta.Acta_m_rep_vendedor");
            builder.Append("], \r\n            T.Acta_m_rep_comprador AS [Alb_venta.Acta_m_rep_comprador], \r\n ");
            builder.Append("           T.Acta_m_fecha AS [Alb_venta.Acta_m_fecha], \r\n            T.Conductor");
            builder.Append("_nombre AS [Alb_venta.Conductor_nombre], \r\n            T.Conductor_dni AS [Alb_v");
            builder.Append("enta.Conductor_dni], \r\n            T.Numero_tarjeta AS [Alb_venta.Numero_tarjeta");
            builder.Append("], \r\n            T.Tpv AS [Alb_venta.Tpv], \r\n            T.Fk_carga_descarga AS ");
            builder.Append("[Alb_venta.Fk_carga_descarga], \r\n            T.Persona_contacto AS [Alb_venta.Pe");
            builder.Append("rsona_contacto], \r\n            T.Remesado_bbva AS [Alb_venta.Remesado_bbva], \r\n ");
            builder.Append("           T.Fecha_control AS [Alb_venta.Fecha_control], \r\n            T.Fecha_p");
            builder.Append("resentacion_EMCS AS [Alb_venta.Fecha_presentacion_EMCS], \r\n            T.Bascula");
            builder.Append(" AS [Alb_venta.Bascula], \r\n            T.Id_filtro AS [Alb_venta.Id_filtro], \r\n ");
            builder.Append("           T.Provisional AS [Alb_venta.Provisional], \r\n            T.Fk_cierre_c");
            builder.Append("aja AS [Alb_venta.Fk_cierre_caja], \r\n            T.Fk_doc_transporte AS [Alb_ven");
            builder.Append("ta.Fk_doc_transporte], \r\n            T.Emcs_aduana AS [Alb_venta.Emcs_aduana], \r");
            builder.Append("\n            T.Peso_bruto_arc AS [Alb_venta.Peso_bruto_arc], \r\n            T.Pai");
            builder.Append("s_emcs AS [Alb_venta.Pais_emcs], \r\n            T.Fecha_prevista_entrega AS [Alb_");
            builder.Append("venta.Fecha_prevista_entrega], \r\n            T.Codigo_ropo AS [Alb_venta.Codigo_");
            builder.Append("ropo], \r\n            T.Fecha_reto AS [Alb_venta.Fecha_reto], \r\n            T.Tel");
            builder.Append("efono AS [Alb_venta.Telefono], \r\n            T.Fecha_integracion AS [Alb_venta.F");
            // The constant _from0 column is last in the inner projection. It is therefore the only
            // item without a trailing comma, and adding a column after it means adding a comma
            // first. The FROM clause opens at the end of this fragment, and the container name
            // continues in the next Append call.
            builder.Append("echa_integracion], \r\n            True AS _from0\r\n        FROM SolrelorModelStore");
            // The inner query reads only the store set Alb_venta in SolrelorModelStoreContainer. It
            // has no WHERE clause, so every store row becomes one Alb_venta entity and no row is
            // filtered out.
            builder.Append("Container.Alb_venta AS T\r\n    ) AS T1");
            // The key Entities.Alb_venta names the entity set this query defines and must match
            // that set in the conceptual model exactly. The value is the full query text assembled
            // above.
            return new KeyValuePair<string, string>("Entities.Alb_venta", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the cartera_vencimientos entity set with the same two-level shape as
        /// the Alb_venta view: an inner projection of store columns under dotted aliases and an
        /// outer positional constructor call. It also takes no input, shares nothing with the other
        /// method and returns the same pair on every call.
        /// </summary>
        private KeyValuePair<string, string> GetView786()
        {
            // 5579 is only a starting capacity sized for this shorter query. It sets no limit on
            // the string's length.
            StringBuilder builder = new StringBuilder(5579);
            // The property list mixes lower-case and capitalised names, such as id, cobro_pago and
            // Importe_original. Each has to be spelled exactly as declared on
            // SolrelorModel.cartera_vencimientos, in declaration order, because the constructor
            // binds by position.
            builder.Append("\r\n    SELECT VALUE -- Constructing cartera_vencimientos\r\n        [SolrelorModel.");
            // The bracketed type name is split between the previous fragment and this one, and
            // ends here in cartera_vencimientos]( . The closing bracket and opening parenthesis
            // belong to the constructor call and must stay directly after the name.
            builder.Append("cartera_vencimientos](T1.[cartera_vencimientos.id], T1.[cartera_vencimientos.cob");
            builder.Append("ro_pago], T1.[cartera_vencimientos.SerieTipoDoc], T1.[cartera_vencimientos.serie");
            builder.Append("_documento], T1.[cartera_vencimientos.numero_documento], T1.[cartera_vencimiento");
            builder.Append("s.fecha_documento], T1.[cartera_vencimientos.fecha_vencimiento], T1.[cartera_ven");
            // Worked example: T1.[cartera_vencimientos.Importe_original] is the ninth argument,
            // after id, cobro_pago, SerieTipoDoc, serie_documento, numero_documento,
            // fecha_documento, fecha_vencimiento and fk_persona. It therefore fills the ninth
            // declared property of the type.
            builder.Append("cimientos.fk_persona], T1.[cartera_vencimientos.Importe_original], T1.[cartera_v");
            builder.Append("encimientos.importe_cobrado], T1.[cartera_vencimientos.importe_vencimiento], T1.");
            builder.Append("[cartera_vencimientos.fk_divisa], T1.[cartera_vencimientos.fk_forma_pago], T1.[c");
            builder.Append("artera_vencimientos.fk_pago], T1.[cartera_vencimientos.observaciones], T1.[carte");
            builder.Append("ra_vencimientos.Fk_cuenta_banco_empresa], T1.[cartera_vencimientos.Cerrado], T1.");
            builder.Append("[cartera_vencimientos.Fk_sepa_cabecera], T1.[cartera_vencimientos.Concepto], T1.");
            builder.Append("[cartera_vencimientos.Fk_cuenta_cliente], T1.[cartera_vencimientos.Fecha_integra");
            builder.Append("cion_contable], T1.[cartera_vencimientos.Numero_asiento], T1.[cartera_vencimient");
            builder.Append("os.Fk_cuenta_contable_gastos], T1.[cartera_vencimientos.Importe_gastos], T1.[car");
            builder.Append("tera_vencimientos.No_contabilizar], T1.[cartera_vencimientos.Fecha_cobro_pago], ");
            builder.Append("T1.[cartera_vencimientos.Fk_cc_contrapartida], T1.[cartera_vencimientos.Fk_cc_cl");
            builder.Append("iente], T1.[cartera_vencimientos.Num_registro_caja], T1.[cartera_vencimientos.Fk");
            builder.Append("_asiento_linea], T1.[cartera_vencimientos.Serie_fac_proveedor], T1.[cartera_venc");
            builder.Append("imientos.Numero_fac_proveedor], T1.[cartera_vencimientos.Fk_representante], T1.[");
            builder.Append("cartera_vencimientos.Fk_representante2], T1.[cartera_vencimientos.Fk_venc_origen");
            builder.Append("], T1.[cartera_vencimientos.Importe_irpf], T1.[cartera_vencimientos.Importe_base");
            builder.Append("], T1.[cartera_vencimientos.Importe_iva], T1.[cartera_vencimientos.Fk_codigo_iva");
            builder.Append("], T1.[cartera_vencimientos.Fk_tipo_documentacion], T1.[cartera_vencimientos.Gru");
            builder.Append("po_vencimientos], T1.[cartera_vencimientos.Fk_serie_pago_cuenta], T1.[cartera_ve");
            builder.Append("ncimientos.Fk_numero_pago_cuenta], T1.[cartera_vencimientos.Fecha_scredit], T1.[");
            // This fragment closes the argument list after Importe_ret_despues_imp and opens the
            // inner query. The references before it must pair one to one with the aliased columns
            // listed below it.
            builder.Append("cartera_vencimientos.Importe_ret_despues_imp])\r\n    FROM (\r\n        SELECT \r\n   ");
            // Each store column is projected under a bracketed dotted alias that keeps its
            // original casing, such as id and SerieTipoDoc, so the outer T1.[...] references
            // resolve to them.
            builder.Append("         T.id AS [cartera_vencimientos.id], \r\n            T.cobro_pago AS [carte");
            builder.Append("ra_vencimientos.cobro_pago], \r\n            T.SerieTipoDoc AS [cartera_vencimient");
            builder.Append("os.SerieTipoDoc], \r\n            T.serie_documento AS [cartera_vencimientos.serie");
            builder.Append("_documento], \r\n            T.numero_documento AS [cartera_vencimientos.numero_do");
            builder.Append("cumento], \r\n            T.fecha_documento AS [cartera_vencimientos.fecha_documen");
            builder.Append("to], \r\n            T.fecha_vencimiento AS [cartera_vencimientos.fecha_vencimient");
            builder.Append("o], \r\n            T.fk_persona AS [cartera_vencimientos.fk_persona], \r\n         ");
            builder.Append("   T.Importe_original AS [cartera_vencimientos.Importe_original], \r\n            ");
            builder.Append("T.importe_cobrado AS [cartera_vencimientos.importe_cobrado], \r\n            T.imp");
            builder.Append("orte_vencimiento AS [cartera_vencimientos.importe_vencimiento], \r\n            T.");
            builder.Append("fk_divisa AS [cartera_vencimientos.fk_divisa], \r\n            T.fk_forma_pago AS ");
            builder.Append("[cartera_vencimientos.fk_forma_pago], \r\n            T.fk_pago AS [cartera_vencim");
            builder.Append("ientos.fk_pago], \r\n            T.observaciones AS [cartera_vencimientos.observac");
            builder.Append("iones], \r\n            T.Fk_cuenta_banco_empresa AS [cartera_vencimientos.Fk_cuen");
            // Some breaks fall inside whitespace or \r\n sequences, as here, and are harmless.
            // Breaks that fall inside an identifier must be kept intact when editing.
            builder.Append("ta_banco_empresa], \r\n            T.Cerrado AS [cartera_vencimientos.Cerrado], \r\n");
            builder.Append("            T.Fk_sepa_cabecera AS [cartera_vencimientos.Fk_sepa_cabecera], \r\n   ");
            builder.Append("         T.Concepto AS [cartera_vencimientos.Concepto], \r\n            T.Fk_cuent");
            builder.Append("a_cliente AS [cartera_vencimientos.Fk_cuenta_cliente], \r\n            T.Fecha_int");
            builder.Append("egracion_contable AS [cartera_vencimientos.Fecha_integracion_contable], \r\n      ");
            builder.Append("      T.Numero_asiento AS [cartera_vencimientos.Numero_asiento], \r\n            T");
            builder.Append(".Fk_cuenta_contable_gastos AS [cartera_vencimientos.Fk_cuenta_contable_gastos], ");
            builder.Append("\r\n            T.Importe_gastos AS [cartera_vencimientos.Importe_gastos], \r\n     ");
            builder.Append("       T.No_contabilizar AS [cartera_vencimientos.No_contabilizar], \r\n          ");
            builder.Append("  T.Fecha_cobro_pago AS [cartera_vencimientos.Fecha_cobro_pago], \r\n            T");
            builder.Append(".Fk_cc_contrapartida AS [cartera_vencimientos.Fk_cc_contrapartida], \r\n          ");
            builder.Append("  T.Fk_cc_cliente AS [cartera_vencimientos.Fk_cc_cliente], \r\n            T.Num_r");
            builder.Append("egistro_caja AS [cartera_vencimientos.Num_registro_caja], \r\n            T.Fk_asi");
            builder.Append("ento_linea AS [cartera_vencimientos.Fk_asiento_linea], \r\n            T.Serie_fac");
            builder.Append("_proveedor AS [cartera_vencimientos.Serie_fac_proveedor], \r\n            T.Numero");
            builder.Append("_fac_proveedor AS [cartera_vencimientos.Numero_fac_proveedor], \r\n            T.F");
            builder.Append("k_representante AS [cartera_vencimientos.Fk_representante], \r\n            T.Fk_r");
            builder.Append("epresentante2 AS [cartera_vencimientos.Fk_representante2], \r\n            T.Fk_ve");
            builder.Append("nc_origen AS [cartera_vencimientos.Fk_venc_origen], \r\n            T.Importe_irpf");
            builder.Append(" AS [cartera_vencimientos.Importe_irpf], \r\n            T.Importe_base AS [carter");
            builder.Append("a_vencimientos.Importe_base], \r\n            T.Importe_iva AS [cartera_vencimient");
            builder.Append("os.Importe_iva], \r\n            T.Fk_codigo_iva AS [cartera_vencimientos.Fk_codig");
            builder.Append("o_iva], \r\n            T.Fk_tipo_documentacion AS [cartera_vencimientos.Fk_tipo_d");
            builder.Append("ocumentacion], \r\n            T.Grupo_vencimientos AS [cartera_vencimientos.Grupo");
            builder.Append("_vencimientos], \r\n            T.Fk_serie_pago_cuenta AS [cartera_vencimientos.Fk");
            builder.Append("_serie_pago_cuenta], \r\n            T.Fk_numero_pago_cuenta AS [cartera_vencimien");
            builder.Append("tos.Fk_numero_pago_cuenta], \r\n            T.Fecha_scredit AS [cartera_vencimient");
            builder.Append("os.Fecha_scredit], \r\n            T.Importe_ret_despues_imp AS [cartera_vencimien");
            // Unlike the Alb_venta view, this inner query names SolrelorModelStoreContainer as its
            // store container. The store set it reads is whatever that container name resolves to
            // in the store model. As with the other view, _from0 is a constant the constructor
            // ignores.
            builder.Append("tos.Importe_ret_despues_imp], \r\n            True AS _from0\r\n        FROM Agrocoo");
            // The store container in this FROM clause is spelled across the previous fragment and
            // this one, so renaming it means editing both together. It is a different container
            // name from the one the Alb_venta view reads. With no WHERE clause, every row of the
            // store set yields one entity.
            builder.Append("pModelStoreContainer.cartera_vencimientos AS T\r\n    ) AS T1");
            // The key Entities.cartera_vencimientos pairs this query with its entity set. It uses
            // the same Entities prefix as the Alb_venta key even though the two queries read from
            // differently named store containers.
            return new KeyValuePair<string, string>("Entities.cartera_vencimientos", builder.ToString());
        }
    }
}
