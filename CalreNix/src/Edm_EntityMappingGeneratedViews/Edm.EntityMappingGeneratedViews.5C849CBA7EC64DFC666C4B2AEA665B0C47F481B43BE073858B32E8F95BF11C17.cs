/*
 * Supplies Entity SQL mapping views as key/value pairs. The key names the entity set or store
 * extent being defined, and the value is the query text that defines it. Each method fills a
 * StringBuilder with one Append of a constant query and returns the pair. There are no fields or
 * shared state, so the methods can be called in any order and any number of times. The queries run
 * in two directions: some read a store extent under SolrelorModelStoreContainer and build a
 * conceptual type, and others read a set under Entities and build a SolrelorModel.Store type.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Returns the Entity SQL view that defines the conceptual entity set
        /// Entities.PresupuestosVentas in terms of the store table PresupuestosVenta. The key is
        /// the plural entity-set name, while the FROM clause reads the singular store set and
        /// constructs the singular type SolrelorModel.PresupuestosVenta. Each of these three names
        /// has to match its own definition in the mapping.
        /// </summary>
        private KeyValuePair<string, string> GetView995()
        {
            // The capacity only presizes the buffer for the single Append below; it does not limit
            // or pad the text. If the query grows past this size the builder reallocates, and if
            // it shrinks the extra space simply goes unused. Nothing else writes to this builder
            // before ToString, so the returned view is exactly the appended literal.
            System.Text.StringBuilder retFalse = new System.Text.StringBuilder(13489);
            // The query has two layers. The inner SELECT reads each store column of T and renames
            // it, for example T.Dto_pp AS [PresupuestosVenta.Dto_pp]. The outer SELECT VALUE then
            // passes those aliases, here Dto_pp as the twentieth argument, to the type
            // constructor. Constructor arguments are positional, so their order must follow the
            // property order of SolrelorModel.PresupuestosVenta. The inner list is matched only by
            // alias name. Aliases that contain a dot must stay in square brackets, or the dot
            // would read as member access. The text after -- is a comment that ends at the next
            // \r\n, so removing that line break would comment out the constructor.
            retFalse.Append("\r\n    SELECT VALUE -- Constructing PresupuestosVentas\r\n        [SolrelorModel.P" +
                    "resupuestosVenta](T1.PresupuestosVenta_Serie, T1.[PresupuestosVenta.Fk_empresa], " +
                    "T1.PresupuestosVenta_Numero, T1.[PresupuestosVenta.Fecha_hora], T1.PresupuestosV" +
                    "enta_Fecha, T1.PresupuestosVenta_Hora, T1.[PresupuestosVenta.Fecha_hora_real], T" +
                    "1.[PresupuestosVenta.Codigo_cliente], T1.PresupuestosVenta_Divisa, T1.[Presupues" +
                    "tosVenta.Forma_pago], T1.[PresupuestosVenta.Forma_envio], T1.[PresupuestosVenta." +
                    "Dia_pago1], T1.[PresupuestosVenta.Dia_pago2], T1.[PresupuestosVenta.Dia_pago3], " +
                    "T1.[PresupuestosVenta.Codigo_direccion_fiscal], T1.[PresupuestosVenta.Codigo_dir" +
                    "eccion_envio], T1.[PresupuestosVenta.Codigo_transportista], T1.PresupuestosVenta" +
                    "_Representante1, T1.PresupuestosVenta_Representante2, T1.[PresupuestosVenta.Dto_" +
                    "pp], T1.[PresupuestosVenta.Dto_esp], T1.[PresupuestosVenta.Su_referencia], T1.[P" +
                    "resupuestosVenta.Notas_internas], T1.[PresupuestosVenta.Notas_factura], T1.Presu" +
                    "puestosVenta_Bloqueo, T1.[PresupuestosVenta.Dir_fiscal_desc], T1.[PresupuestosVe" +
                    "nta.Dir_fiscal_via], T1.[PresupuestosVenta.Dir_fiscal_direccion], T1.[Presupuest" +
                    "osVenta.Dir_fiscal_numero], T1.[PresupuestosVenta.Dir_fiscal_piso], T1.[Presupue" +
                    "stosVenta.Dir_fiscal_puerta], T1.[PresupuestosVenta.Dir_fiscal_municipio], T1.[P" +
                    "resupuestosVenta.Dir_fiscal_cp], T1.[PresupuestosVenta.Dir_fiscal_comarca], T1.[" +
                    "PresupuestosVenta.Dir_fiscal_provincia], T1.[PresupuestosVenta.Dir_fiscal_pais]," +
                    " T1.[PresupuestosVenta.Dir_fiscal_cae], T1.[PresupuestosVenta.Dir_fiscal_warehou" +
                    "se], T1.[PresupuestosVenta.Dir_fiscal_rc], T1.[PresupuestosVenta.Desc_forma_pago" +
                    "], T1.[PresupuestosVenta.Desc_divisa], T1.[PresupuestosVenta.Desc_forma_envio], " +
                    "T1.PresupuestosVenta_Matricula, T1.[PresupuestosVenta.Nombre_cliente], T1.[Presu" +
                    "puestosVenta.Nombre_transportista], T1.[PresupuestosVenta.Nombre_representante1]" +
                    ", T1.[PresupuestosVenta.Nombre_representante2], T1.[PresupuestosVenta.Total_fact" +
                    "ura], T1.[PresupuestosVenta.Tipo_identificacion_cliente], T1.[PresupuestosVenta." +
                    "Identificacion_cliente], T1.[PresupuestosVenta.Dir_envio_desc], T1.[Presupuestos" +
                    "Venta.Dir_envio_via], T1.[PresupuestosVenta.Direccion_envio], T1.[PresupuestosVe" +
                    "nta.Dir_envio_numero], T1.[PresupuestosVenta.Dir_envio_piso], T1.[PresupuestosVe" +
                    "nta.Dir_envio_puerta], T1.[PresupuestosVenta.Dir_envio_cp], T1.[PresupuestosVent" +
                    "a.Dir_envio_municipio], T1.[PresupuestosVenta.Dir_envio_comarca], T1.[Presupuest" +
                    "osVenta.Dir_envio_provincia], T1.[PresupuestosVenta.Dir_envio_pais], T1.[Presupu" +
                    "estosVenta.Dir_envio_warehouse], T1.[PresupuestosVenta.Dir_envio_rc], T1.[Presup" +
                    "uestosVenta.Dir_envio_cae], T1.[PresupuestosVenta.Nuestro_cod_cliente], T1.[Pres" +
                    "upuestosVenta.Tipo_impresion_documentos], T1.[PresupuestosVenta.Tags_cliente], T" +
                    "1.[PresupuestosVenta.Desc_centro], T1.[PresupuestosVenta.Desc_serie], T1.[Presup" +
                    "uestosVenta.Fk_centro], T1.PresupuestosVenta_Estado, T1.[PresupuestosVenta.Impor" +
                    "te_entrega_previa], T1.[PresupuestosVenta.Es_proforma], T1.[PresupuestosVenta.Ib" +
                    "an_empresa], T1.PresupuestosVenta_Cantidad, T1.[PresupuestosVenta.Precio_medio]," +
                    " T1.[PresupuestosVenta.Numero_lineas], T1.[PresupuestosVenta.Importe_bruto], T1." +
                    "[PresupuestosVenta.Importe_dto1], T1.[PresupuestosVenta.Importe_dto2], T1.[Presu" +
                    "puestosVenta.Importe_comision1], T1.[PresupuestosVenta.Importe_comision2], T1.[P" +
                    "resupuestosVenta.Importe_base], T1.[PresupuestosVenta.Importe_iva], T1.[Presupue" +
                    "stosVenta.Importe_recargo], T1.[PresupuestosVenta.Importe_irpf], T1.[Presupuesto" +
                    "sVenta.Estado_asociado], T1.PresupuestosVenta_Iban, T1.[PresupuestosVenta.Desc_b" +
                    "anco_empresa], T1.[PresupuestosVenta.Recoger_banco_cliente], T1.[PresupuestosVen" +
                    "ta.Iban_cliente], T1.[PresupuestosVenta.Centros_via_publica], T1.[PresupuestosVe" +
                    "nta.Centros_direccion], T1.[PresupuestosVenta.Centro_direccion_numero], T1.[Pres" +
                    "upuestosVenta.Centros_puerta], T1.[PresupuestosVenta.Centro_municipio], T1.[Pres" +
                    "upuestosVenta.Centro_codigo_postal], T1.[PresupuestosVenta.Centro_provincia], T1" +
                    ".[PresupuestosVenta.Centro_pais], T1.[PresupuestosVenta.Centro_telefono1], T1.[P" +
                    "resupuestosVenta.Centro_telefono2], T1.[PresupuestosVenta.Centro_movil], T1.[Pre" +
                    "supuestosVenta.Centro_email1], T1.[PresupuestosVenta.Centro_email2], T1.[Presupu" +
                    "estosVenta.Centro_piso], T1.[PresupuestosVenta.Fk_incoterm], T1.[PresupuestosVen" +
                    "ta.Desc_incoterm], T1.[PresupuestosVenta.Desc_incoterm_extension], T1.[Presupues" +
                    "tosVenta.Peso_bruto], T1.[PresupuestosVenta.Peso_neto], T1.[PresupuestosVenta.De" +
                    "sc_portes], T1.[PresupuestosVenta.Dir_envio_telefono], T1.[PresupuestosVenta.Per" +
                    "sona_contacto], T1.[PresupuestosVenta.Fecha_modificacion], T1.[PresupuestosVenta" +
                    ".Usuario_creacion], T1.[PresupuestosVenta.Usuario_modificacion], T1.[Presupuesto" +
                    "sVenta.Fecha_creacion], T1.[PresupuestosVenta.Idioma_reportes], T1.[Presupuestos" +
                    "Venta.Decimales_precio], T1.[PresupuestosVenta.Dir_envio_email], T1.[Presupuesto" +
                    "sVenta.Recoger_banco_empresa])\r\n    FROM (\r\n        SELECT \r\n            T.Serie" +
                    " AS PresupuestosVenta_Serie, \r\n            T.Fk_empresa AS [PresupuestosVenta.Fk" +
                    "_empresa], \r\n            T.Numero AS PresupuestosVenta_Numero, \r\n            T.F" +
                    "echa_hora AS [PresupuestosVenta.Fecha_hora], \r\n            T.Fecha AS Presupuest" +
                    "osVenta_Fecha, \r\n            T.Hora AS PresupuestosVenta_Hora, \r\n            T.F" +
                    "echa_hora_real AS [PresupuestosVenta.Fecha_hora_real], \r\n            T.Codigo_cl" +
                    "iente AS [PresupuestosVenta.Codigo_cliente], \r\n            T.Divisa AS Presupues" +
                    "tosVenta_Divisa, \r\n            T.Forma_pago AS [PresupuestosVenta.Forma_pago], \r" +
                    "\n            T.Forma_envio AS [PresupuestosVenta.Forma_envio], \r\n            T.D" +
                    "ia_pago1 AS [PresupuestosVenta.Dia_pago1], \r\n            T.Dia_pago2 AS [Presupu" +
                    "estosVenta.Dia_pago2], \r\n            T.Dia_pago3 AS [PresupuestosVenta.Dia_pago3" +
                    "], \r\n            T.Codigo_direccion_fiscal AS [PresupuestosVenta.Codigo_direccio" +
                    "n_fiscal], \r\n            T.Codigo_direccion_envio AS [PresupuestosVenta.Codigo_d" +
                    "ireccion_envio], \r\n            T.Codigo_transportista AS [PresupuestosVenta.Codi" +
                    "go_transportista], \r\n            T.Representante1 AS PresupuestosVenta_Represent" +
                    "ante1, \r\n            T.Representante2 AS PresupuestosVenta_Representante2, \r\n   " +
                    "         T.Dto_pp AS [PresupuestosVenta.Dto_pp], \r\n            T.Dto_esp AS [Pre" +
                    "supuestosVenta.Dto_esp], \r\n            T.Su_referencia AS [PresupuestosVenta.Su_" +
                    "referencia], \r\n            T.Notas_internas AS [PresupuestosVenta.Notas_internas" +
                    "], \r\n            T.Notas_factura AS [PresupuestosVenta.Notas_factura], \r\n       " +
                    "     T.Bloqueo AS PresupuestosVenta_Bloqueo, \r\n            T.Dir_fiscal_desc AS " +
                    "[PresupuestosVenta.Dir_fiscal_desc], \r\n            T.Dir_fiscal_via AS [Presupue" +
                    "stosVenta.Dir_fiscal_via], \r\n            T.Dir_fiscal_direccion AS [Presupuestos" +
                    "Venta.Dir_fiscal_direccion], \r\n            T.Dir_fiscal_numero AS [PresupuestosV" +
                    "enta.Dir_fiscal_numero], \r\n            T.Dir_fiscal_piso AS [PresupuestosVenta.D" +
                    "ir_fiscal_piso], \r\n            T.Dir_fiscal_puerta AS [PresupuestosVenta.Dir_fis" +
                    "cal_puerta], \r\n            T.Dir_fiscal_municipio AS [PresupuestosVenta.Dir_fisc" +
                    "al_municipio], \r\n            T.Dir_fiscal_cp AS [PresupuestosVenta.Dir_fiscal_cp" +
                    "], \r\n            T.Dir_fiscal_comarca AS [PresupuestosVenta.Dir_fiscal_comarca]," +
                    " \r\n            T.Dir_fiscal_provincia AS [PresupuestosVenta.Dir_fiscal_provincia" +
                    "], \r\n            T.Dir_fiscal_pais AS [PresupuestosVenta.Dir_fiscal_pais], \r\n   " +
                    "         T.Dir_fiscal_cae AS [PresupuestosVenta.Dir_fiscal_cae], \r\n            T" +
                    ".Dir_fiscal_warehouse AS [PresupuestosVenta.Dir_fiscal_warehouse], \r\n           " +
                    " T.Dir_fiscal_rc AS [PresupuestosVenta.Dir_fiscal_rc], \r\n            T.Desc_form" +
                    "a_pago AS [PresupuestosVenta.Desc_forma_pago], \r\n            T.Desc_divisa AS [P" +
                    "resupuestosVenta.Desc_divisa], \r\n            T.Desc_forma_envio AS [Presupuestos" +
                    "Venta.Desc_forma_envio], \r\n            T.Matricula AS PresupuestosVenta_Matricul" +
                    "a, \r\n            T.Nombre_cliente AS [PresupuestosVenta.Nombre_cliente], \r\n     " +
                    "       T.Nombre_transportista AS [PresupuestosVenta.Nombre_transportista], \r\n   " +
                    "         T.Nombre_representante1 AS [PresupuestosVenta.Nombre_representante1], \r" +
                    "\n            T.Nombre_representante2 AS [PresupuestosVenta.Nombre_representante2" +
                    "], \r\n            T.Total_factura AS [PresupuestosVenta.Total_factura], \r\n       " +
                    "     T.Tipo_identificacion_cliente AS [PresupuestosVenta.Tipo_identificacion_cli" +
                    "ente], \r\n            T.Identificacion_cliente AS [PresupuestosVenta.Identificaci" +
                    "on_cliente], \r\n            T.Dir_envio_desc AS [PresupuestosVenta.Dir_envio_desc" +
                    "], \r\n            T.Dir_envio_via AS [PresupuestosVenta.Dir_envio_via], \r\n       " +
                    "     T.Direccion_envio AS [PresupuestosVenta.Direccion_envio], \r\n            T.D" +
                    "ir_envio_numero AS [PresupuestosVenta.Dir_envio_numero], \r\n            T.Dir_env" +
                    "io_piso AS [PresupuestosVenta.Dir_envio_piso], \r\n            T.Dir_envio_puerta " +
                    "AS [PresupuestosVenta.Dir_envio_puerta], \r\n            T.Dir_envio_cp AS [Presup" +
                    "uestosVenta.Dir_envio_cp], \r\n            T.Dir_envio_municipio AS [PresupuestosV" +
                    "enta.Dir_envio_municipio], \r\n            T.Dir_envio_comarca AS [PresupuestosVen" +
                    "ta.Dir_envio_comarca], \r\n            T.Dir_envio_provincia AS [PresupuestosVenta" +
                    ".Dir_envio_provincia], \r\n            T.Dir_envio_pais AS [PresupuestosVenta.Dir_" +
                    "envio_pais], \r\n            T.Dir_envio_warehouse AS [PresupuestosVenta.Dir_envio" +
                    "_warehouse], \r\n            T.Dir_envio_rc AS [PresupuestosVenta.Dir_envio_rc], \r" +
                    "\n            T.Dir_envio_cae AS [PresupuestosVenta.Dir_envio_cae], \r\n           " +
                    " T.Nuestro_cod_cliente AS [PresupuestosVenta.Nuestro_cod_cliente], \r\n           " +
                    " T.Tipo_impresion_documentos AS [PresupuestosVenta.Tipo_impresion_documentos], \r" +
                    "\n            T.Tags_cliente AS [PresupuestosVenta.Tags_cliente], \r\n            T" +
                    ".Desc_centro AS [PresupuestosVenta.Desc_centro], \r\n            T.Desc_serie AS [" +
                    "PresupuestosVenta.Desc_serie], \r\n            T.Fk_centro AS [PresupuestosVenta.F" +
                    "k_centro], \r\n            T.Estado AS PresupuestosVenta_Estado, \r\n            T.I" +
                    "mporte_entrega_previa AS [PresupuestosVenta.Importe_entrega_previa], \r\n         " +
                    "   T.Es_proforma AS [PresupuestosVenta.Es_proforma], \r\n            T.Iban_empres" +
                    "a AS [PresupuestosVenta.Iban_empresa], \r\n            T.Cantidad AS PresupuestosV" +
                    "enta_Cantidad, \r\n            T.Precio_medio AS [PresupuestosVenta.Precio_medio]," +
                    " \r\n            T.Numero_lineas AS [PresupuestosVenta.Numero_lineas], \r\n         " +
                    "   T.Importe_bruto AS [PresupuestosVenta.Importe_bruto], \r\n            T.Importe" +
                    "_dto1 AS [PresupuestosVenta.Importe_dto1], \r\n            T.Importe_dto2 AS [Pres" +
                    "upuestosVenta.Importe_dto2], \r\n            T.Importe_comision1 AS [PresupuestosV" +
                    "enta.Importe_comision1], \r\n            T.Importe_comision2 AS [PresupuestosVenta" +
                    ".Importe_comision2], \r\n            T.Importe_base AS [PresupuestosVenta.Importe_" +
                    "base], \r\n            T.Importe_iva AS [PresupuestosVenta.Importe_iva], \r\n       " +
                    "     T.Importe_recargo AS [PresupuestosVenta.Importe_recargo], \r\n            T.I" +
                    "mporte_irpf AS [PresupuestosVenta.Importe_irpf], \r\n            T.Estado_asociado" +
                    " AS [PresupuestosVenta.Estado_asociado], \r\n            T.Iban AS PresupuestosVen" +
                    "ta_Iban, \r\n            T.Desc_banco_empresa AS [PresupuestosVenta.Desc_banco_emp" +
                    "resa], \r\n            T.Recoger_banco_cliente AS [PresupuestosVenta.Recoger_banco" +
                    "_cliente], \r\n            T.Iban_cliente AS [PresupuestosVenta.Iban_cliente], \r\n " +
                    "           T.Centros_via_publica AS [PresupuestosVenta.Centros_via_publica], \r\n " +
                    "           T.Centros_direccion AS [PresupuestosVenta.Centros_direccion], \r\n     " +
                    "       T.Centro_direccion_numero AS [PresupuestosVenta.Centro_direccion_numero]," +
                    " \r\n            T.Centros_puerta AS [PresupuestosVenta.Centros_puerta], \r\n       " +
                    "     T.Centro_municipio AS [PresupuestosVenta.Centro_municipio], \r\n            T" +
                    ".Centro_codigo_postal AS [PresupuestosVenta.Centro_codigo_postal], \r\n           " +
                    " T.Centro_provincia AS [PresupuestosVenta.Centro_provincia], \r\n            T.Cen" +
                    "tro_pais AS [PresupuestosVenta.Centro_pais], \r\n            T.Centro_telefono1 AS" +
                    " [PresupuestosVenta.Centro_telefono1], \r\n            T.Centro_telefono2 AS [Pres" +
                    "upuestosVenta.Centro_telefono2], \r\n            T.Centro_movil AS [PresupuestosVe" +
                    "nta.Centro_movil], \r\n            T.Centro_email1 AS [PresupuestosVenta.Centro_em" +
                    "ail1], \r\n            T.Centro_email2 AS [PresupuestosVenta.Centro_email2], \r\n   " +
                    "         T.Centro_piso AS [PresupuestosVenta.Centro_piso], \r\n            T.Fk_in" +
                    "coterm AS [PresupuestosVenta.Fk_incoterm], \r\n            T.Desc_incoterm AS [Pre" +
                    "supuestosVenta.Desc_incoterm], \r\n            T.Desc_incoterm_extension AS [Presu" +
                    "puestosVenta.Desc_incoterm_extension], \r\n            T.Peso_bruto AS [Presupuest" +
                    "osVenta.Peso_bruto], \r\n            T.Peso_neto AS [PresupuestosVenta.Peso_neto]," +
                    " \r\n            T.Desc_portes AS [PresupuestosVenta.Desc_portes], \r\n            T" +
                    ".Dir_envio_telefono AS [PresupuestosVenta.Dir_envio_telefono], \r\n            T.P" +
                    "ersona_contacto AS [PresupuestosVenta.Persona_contacto], \r\n            T.Fecha_m" +
                    "odificacion AS [PresupuestosVenta.Fecha_modificacion], \r\n            T.Usuario_c" +
                    "reacion AS [PresupuestosVenta.Usuario_creacion], \r\n            T.Usuario_modific" +
                    "acion AS [PresupuestosVenta.Usuario_modificacion], \r\n            T.Fecha_creacio" +
                    "n AS [PresupuestosVenta.Fecha_creacion], \r\n            T.Idioma_reportes AS [Pre" +
                    "supuestosVenta.Idioma_reportes], \r\n            T.Decimales_precio AS [Presupuest" +
                    "osVenta.Decimales_precio], \r\n            T.Dir_envio_email AS [PresupuestosVenta" +
                    ".Dir_envio_email], \r\n            T.Recoger_banco_empresa AS [PresupuestosVenta.R" +
                    "ecoger_banco_empresa], \r\n            True AS _from0\r\n        FROM SolrelorModelS" +
                    "toreContainer.PresupuestosVenta AS T\r\n    ) AS T1");
            // The value read here is the store extent
            // SolrelorModelStoreContainer.PresupuestosVenta, while the key is under Entities. This
            // makes the pair a read direction, turning store rows into conceptual entities, which
            // is the opposite of GetView996 and GetView998. The verbatim @ prefix changes nothing,
            // because the key has no escape characters. Any alias renamed in the inner SELECT must
            // also be renamed in the constructor list, or T1 has no column by that name.
            return new KeyValuePair<string,string>(@"Entities.PresupuestosVentas", retFalse.ToString());
        }
        /// <summary>
        /// Builds the view in the opposite direction to GetView997 for the same data. It reads rows
        /// of the conceptual set Entities.V_OpComponentes and constructs
        /// SolrelorModel.Store.V_OpComponentes, the store-side type, from twenty values. Each store
        /// column takes the property of the same name, so Desc_articulo maps to Desc_articulo on
        /// both sides. A column added to the conceptual type and its store counterpart has to
        /// appear in this view and in GetView997. If it appears in only one, the two directions no
        /// longer carry the same set of columns.
        /// </summary>
        private KeyValuePair<string, string> GetView996()
        {
            // Presizes the buffer for the one Append that follows. A longer query only makes the
            // builder grow, and a shorter one leaves capacity unused, so the exact number does not
            // have to match the text length.
            System.Text.StringBuilder retFalse = new System.Text.StringBuilder(2143);
            // Producto_supervisor is the third constructor argument here but the fifteenth in
            // GetView997. Each constructor follows its own type's property order, and the store
            // type and the conceptual type list that property at different places. Reordering
            // these arguments to match GetView997 would assign values to the wrong properties, or
            // fail wherever the types differ. Pieces joined with + form one constant string, so
            // splits inside words such as "Store" + ".V_OpComponentes" do not change the query.
            // Every alias here is bracketed because each contains a dot.
            retFalse.Append("\r\n    SELECT VALUE -- Constructing V_OpComponentes\r\n        [SolrelorModel.Store" +
                    ".V_OpComponentes](T1.[V_OpComponentes.Desc_articulo], T1.[V_OpComponentes.Tipolo" +
                    "gia], T1.[V_OpComponentes.Producto_supervisor], T1.[V_OpComponentes.Fk_serie], T" +
                    "1.[V_OpComponentes.Numero], T1.[V_OpComponentes.Id], T1.[V_OpComponentes.Fk_op]," +
                    " T1.[V_OpComponentes.Fk_articulo_componente], T1.[V_OpComponentes.Precio], T1.[V" +
                    "_OpComponentes.Cantidad_unitaria], T1.[V_OpComponentes.Cantidad], T1.[V_OpCompon" +
                    "entes.Cantidad_real], T1.[V_OpComponentes.Importe], T1.[V_OpComponentes.Tipo_pro" +
                    "ducto], T1.[V_OpComponentes.Orden], T1.[V_OpComponentes.Fuera_escandallo], T1.[V" +
                    "_OpComponentes.Fk_articulo_tipo], T1.[V_OpComponentes.Estado], T1.[V_OpComponent" +
                    "es.Cajas_por_palet], T1.[V_OpComponentes.Cantidad_por_bulto])\r\n    FROM (\r\n     " +
                    "   SELECT \r\n            T.Desc_articulo AS [V_OpComponentes.Desc_articulo], \r\n  " +
                    "          T.Tipologia AS [V_OpComponentes.Tipologia], \r\n            T.Producto_s" +
                    "upervisor AS [V_OpComponentes.Producto_supervisor], \r\n            T.Fk_serie AS " +
                    "[V_OpComponentes.Fk_serie], \r\n            T.Numero AS [V_OpComponentes.Numero], " +
                    "\r\n            T.Id AS [V_OpComponentes.Id], \r\n            T.Fk_op AS [V_OpCompon" +
                    "entes.Fk_op], \r\n            T.Fk_articulo_componente AS [V_OpComponentes.Fk_arti" +
                    "culo_componente], \r\n            T.Precio AS [V_OpComponentes.Precio], \r\n        " +
                    "    T.Cantidad_unitaria AS [V_OpComponentes.Cantidad_unitaria], \r\n            T.Cantidad AS [V_OpComponentes.Cantidad], \r\n       " +
                    "     T.Cantidad_real AS [V_OpComponentes.Cantidad_real], \r\n            T.Importe" +
                    " AS [V_OpComponentes.Importe], \r\n            T.Tipo_producto AS [V_OpComponentes." +
                    "Tipo_producto], \r\n            T.Orden AS [V_OpComponentes.Orden], \r\n            T" +
                    ".Fuera_escandallo AS [V_OpComponentes.Fuera_escandallo], \r\n            T.Fk_artic" +
                    "ulo_tipo AS [V_OpComponentes.Fk_articulo_tipo], \r\n            T.Estado AS [V_OpCom" +
                    "ponentes.Estado], \r\n            T.Cajas_por_palet AS [V_OpComponentes.Cajas_por_pal" +
                    "et], \r\n            T.Cantidad_por_bulto AS [V_OpComponentes.Cantidad_por_bulto], " +
                    "\r\n            True AS _from0\r\n        FROM Entities.V_OpComponentes AS T\r\n    )" +
                    " AS T1");
            // The key names the store extent, because this view defines
            // SolrelorModelStoreContainer.V_OpComponentes rather than the conceptual set it reads
            // from.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_OpComponentes", retFalse.ToString());
        }
        /// <summary>
        /// The read-direction partner of GetView996. It queries the store extent
        /// SolrelorModelStoreContainer.V_OpComponentes and constructs the conceptual type
        /// SolrelorModel.V_OpComponentes. The same twenty column names appear in both views, so a
        /// value written through GetView996 comes back under the same property name here. Both
        /// methods must be kept in step when a column is added, removed or renamed.
        /// </summary>
        private KeyValuePair<string, string> GetView997()
        {
            // The size hint is slightly larger than in GetView996, but it is still just a starting
            // capacity. The builder grows if the appended text exceeds it, and nothing depends on
            // the two numbers being related.
            System.Text.StringBuilder retFalse = new System.Text.StringBuilder(2156);
            // Argument order follows SolrelorModel.V_OpComponentes: Orden is fourteenth and
            // Producto_supervisor fifteenth. In the inner SELECT, Producto_supervisor is placed at
            // the same position, although only its alias name matters for the lookup through T1.
            // Changing the property order of that conceptual type requires reordering this
            // constructor list to match, because values are bound by position. A property left out
            // of this list would make the constructor call fail, since the call has to supply a
            // value for each property.
            retFalse.Append("\r\n    SELECT VALUE -- Constructing V_OpComponentes\r\n        [SolrelorModel.V_OpC" +
                    "omponentes](T1.[V_OpComponentes.Desc_articulo], T1.[V_OpComponentes.Tipologia], " +
                    "T1.[V_OpComponentes.Fk_serie], T1.[V_OpComponentes.Numero], T1.[V_OpComponentes." +
                    "Id], T1.[V_OpComponentes.Fk_op], T1.[V_OpComponentes.Fk_articulo_componente], T1" +
                    ".[V_OpComponentes.Precio], T1.[V_OpComponentes.Cantidad_unitaria], T1.[V_OpCompo" +
                    "nentes.Cantidad], T1.[V_OpComponentes.Cantidad_real], T1.[V_OpComponentes.Import" +
                    "e], T1.[V_OpComponentes.Tipo_producto], T1.[V_OpComponentes.Orden], T1.[V_OpComp" +
                    "onentes.Producto_supervisor], T1.[V_OpComponentes.Fuera_escandallo], T1.[V_OpCom" +
                    "ponentes.Fk_articulo_tipo], T1.[V_OpComponentes.Estado], T1.[V_OpComponentes.Caj" +
                    "as_por_palet], T1.[V_OpComponentes.Cantidad_por_bulto])\r\n    FROM (\r\n        SEL" +
                    "ECT \r\n            T.Desc_articulo AS [V_OpComponentes.Desc_articulo], \r\n        " +
                    "    T.Tipologia AS [V_OpComponentes.Tipologia], \r\n            T.Fk_serie AS [V_O" +
                    "pComponentes.Fk_serie], \r\n            T.Numero AS [V_OpComponentes.Numero], \r\n  " +
                    "          T.Id AS [V_OpComponentes.Id], \r\n            T.Fk_op AS [V_OpComponente" +
                    "s.Fk_op], \r\n            T.Fk_articulo_componente AS [V_OpComponentes.Fk_articulo" +
                    "_componente], \r\n            T.Precio AS [V_OpComponentes.Precio], \r\n            " +
                    "T.Cantidad_unitaria AS [V_OpComponentes.Cantidad_unitaria], \r\n            T.Cant" +
                    "idad AS [V_OpComponentes.Cantidad], \r\n            T.Cantidad_real AS [V_OpCompon" +
                    "entes.Cantidad_real], \r\n            T.Importe AS [V_OpComponentes.Importe], \r\n  " +
                    "          T.Tipo_producto AS [V_OpComponentes.Tipo_producto], \r\n            T.Or" +
                    "den AS [V_OpComponentes.Orden], \r\n            T.Producto_supervisor AS [V_OpComp" +
                    "onentes.Producto_supervisor], \r\n            T.Fuera_escandallo AS [V_OpComponent" +
                    "es.Fuera_escandallo], \r\n            T.Fk_articulo_tipo AS [V_OpComponentes.Fk_ar" +
                    "ticulo_tipo], \r\n            T.Estado AS [V_OpComponentes.Estado], \r\n            " +
                    "T.Cajas_por_palet AS [V_OpComponentes.Cajas_por_palet], \r\n            T.Cantidad" +
                    "_por_bulto AS [V_OpComponentes.Cantidad_por_bulto], \r\n            True AS _from0" +
                    "\r\n        FROM SolrelorModelStoreContainer.V_OpComponentes AS T\r\n    ) AS T1");
            // The key is the conceptual set Entities.V_OpComponentes. The same name is the FROM
            // source in GetView996, whose own key is the store extent. Swapping or mistyping
            // either key would attach a view to the wrong extent or to one that does not exist.
            return new KeyValuePair<string, string>(@"Entities.V_OpComponentes", retFalse.ToString());
        }
        /// <summary>
        /// Builds the write-direction view for component lots, in the same shape as GetView996. It
        /// reads rows of the conceptual set Entities.V_OpComponentesLotes and constructs
        /// SolrelorModel.Store.V_OpComponentesLotes from twenty values, for example Id first,
        /// Fk_op_componentes second and Estado last. Each value comes from the property of the same
        /// name, so the store type's property order decides the argument order. The column
        /// spelling, including Añada, must match the conceptual type exactly.
        /// </summary>
        private KeyValuePair<string, string> GetView998()
        {
            // Presizes the builder for the single Append below. The number is only a starting
            // capacity: a longer query makes the builder grow, and a shorter one leaves space
            // unused.
            System.Text.StringBuilder retFalse = new System.Text.StringBuilder(2246);
            // The source column Añada is written in brackets as T.[Añada], and its alias is
            // bracketed as well. The name is passed with its ñ unchanged: a C# string holds it as
            // a UTF-16 character, so no encoding step applies before the text is parsed. Renaming
            // it to a plain ASCII spelling would break the match with the conceptual property.
            // Añada is the sixteenth constructor argument and must stay at the position the store
            // type defines. Like the other views, every alias contains a dot and so stays
            // bracketed.
            retFalse.Append("\r\n    SELECT VALUE -- Constructing V_OpComponentesLotes\r\n        [SolrelorModel.S" +
                    "tore.V_OpComponentesLotes](T1.[V_OpComponentesLotes.Id], T1.[V_OpComponentesLot" +
                    "es.Fk_op_componentes], T1.[V_OpComponentesLotes.Fk_articulo_componente], T1.[V_O" +
                    "pComponentesLotes.Fk_almacen], T1.[V_OpComponentesLotes.Lote], T1.[V_OpComponent" +
                    "esLotes.Fecha], T1.[V_OpComponentesLotes.Cantidad], T1.[V_OpComponentesLotes.Pre" +
                    "cio], T1.[V_OpComponentesLotes.Orden], T1.[V_OpComponentesLotes.Fk_op], T1.[V_Op" +
                    "ComponentesLotes.Desc_articulo], T1.[V_OpComponentesLotes.Desc_almacen], T1.[V_O" +
                    "pComponentesLotes.Fk_serie], T1.[V_OpComponentesLotes.Numero], T1.[V_OpComponent" +
                    "esLotes.Lote_etiqueta], T1.[V_OpComponentesLotes.Añada], T1.[V_OpComponentesLote" +
                    "s.Tipologia], T1.[V_OpComponentesLotes.Desc_unidad], T1.[V_OpComponentesLotes.Pr" +
                    "oducto_supervisor], T1.[V_OpComponentesLotes.Estado])\r\n    FROM (\r\n        SELEC" +
                    "T \r\n            T.Id AS [V_OpComponentesLotes.Id], \r\n            T.Fk_op_compone" +
                    "ntes AS [V_OpComponentesLotes.Fk_op_componentes], \r\n            T.Fk_articulo_co" +
                    "mponente AS [V_OpComponentesLotes.Fk_articulo_componente], \r\n            T.Fk_al" +
                    "macen AS [V_OpComponentesLotes.Fk_almacen], \r\n            T.Lote AS [V_OpCompone" +
                    "ntesLotes.Lote], \r\n            T.Fecha AS [V_OpComponentesLotes.Fecha], \r\n      " +
                    "      T.Cantidad AS [V_OpComponentesLotes.Cantidad], \r\n            T.Precio AS [" +
                    "V_OpComponentesLotes.Precio], \r\n            T.Orden AS [V_OpComponentesLotes.Ord" +
                    "en], \r\n            T.Fk_op AS [V_OpComponentesLotes.Fk_op], \r\n            T.Desc" +
                    "_articulo AS [V_OpComponentesLotes.Desc_articulo], \r\n            T.Desc_almacen " +
                    "AS [V_OpComponentesLotes.Desc_almacen], \r\n            T.Fk_serie AS [V_OpCompone" +
                    "ntesLotes.Fk_serie], \r\n            T.Numero AS [V_OpComponentesLotes.Numero], \r\n" +
                    "            T.Lote_etiqueta AS [V_OpComponentesLotes.Lote_etiqueta], \r\n         " +
                    "   T.[Añada] AS [V_OpComponentesLotes.Añada], \r\n            T.Tipologia AS [V_Op" +
                    "ComponentesLotes.Tipologia], \r\n            T.Desc_unidad AS [V_OpComponentesLote" +
                    "s.Desc_unidad], \r\n            T.Producto_supervisor AS [V_OpComponentesLotes.Pro" +
                    "ducto_supervisor], \r\n            T.Estado AS [V_OpComponentesLotes.Estado], \r\n  " +
                    "          True AS _from0\r\n        FROM Entities.V_OpComponentesLotes AS T\r\n    )" +
                    " AS T1");
            // The key names the store extent, because this view defines
            // SolrelorModelStoreContainer.V_OpComponentesLotes from the conceptual set it reads.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_OpComponentesLotes", retFalse.ToString());
        }
    }
}
