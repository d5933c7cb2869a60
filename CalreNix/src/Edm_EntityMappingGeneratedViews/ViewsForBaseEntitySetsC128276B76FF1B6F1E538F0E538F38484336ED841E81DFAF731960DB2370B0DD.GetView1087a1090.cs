/*
 * Builds Entity SQL view definitions that link four extents of the AgrocoopModel conceptual model
 * to tables in AgrocoopModelStoreContainer, returning each as a pair of extent name and query
 * text. GetView1087 and GetView1089 read a store table and construct conceptual entities.
 * GetView1088 and GetView1090 go the other way: they read a conceptual set and construct store
 * rows. GetView1088 and GetView1089 are therefore the two directions of the same
 * ContratosVentaLineasImpuestos mapping. Each method fills its own StringBuilder, reads no field
 * and shares no state, so the methods can be called in any order and every call yields a fresh
 * string. All four queries copy columns one-to-one under unchanged names, with no filter, join or
 * computed value.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {

        /// <summary>
        /// Builds the view for the conceptual set Entities.ContratosVentas. It is an Entity SQL
        /// query over the store table AgrocoopModelStoreContainer.ContratosVenta that constructs
        /// one AgrocoopModel.ContratosVenta for each row. The query has no WHERE clause, so every
        /// row of the table becomes exactly one entity, and an empty table gives an empty result.
        /// Because every column passes through unchanged, a value such as Total_factura reaches the
        /// entity exactly as stored, with no rounding or recomputation.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1087()
        {
            // The 10988 passed here is only the builder's starting capacity, not a limit. If the
            // appended text runs longer, the builder grows. If it runs shorter, the spare room
            // never shows, because ToString returns only the characters that were appended.
            // Editing the query text therefore never requires changing this number for the result
            // to be correct.
            System.Text.StringBuilder cmdline = new System.Text.StringBuilder(10988);
            // The outer SELECT VALUE calls the AgrocoopModel.ContratosVenta type constructor with
            // positional arguments. The order of the T1 list must therefore match the declared
            // member order of that type. Swapping two entries would put each value into the other
            // property, or fail when their types differ. The "-- Constructing" text is an Entity
            // SQL line comment, and only the following \r\n ends it; without that line break the
            // constructor would become part of the comment. Aliases that contain a dot are wrapped
            // in brackets so the dot is not read as member access. Underscore aliases need no
            // brackets.
            cmdline.Append("\r\n    SELECT VALUE -- Constructing ContratosVentas\r\n        [AgrocoopModel.Contr" +
                    "atosVenta](T1.ContratosVenta_Serie, T1.ContratosVenta_Numero, T1.[ContratosVenta" +
                    ".Fecha_hora], T1.[ContratosVenta.Fecha_hora_real], T1.[ContratosVenta.Codigo_per" +
                    "sona], T1.ContratosVenta_Divisa, T1.[ContratosVenta.Forma_pago], T1.[ContratosVe" +
                    "nta.Forma_envio], T1.[ContratosVenta.Dia_pago1], T1.[ContratosVenta.Dia_pago2], " +
                    "T1.[ContratosVenta.Dia_pago3], T1.[ContratosVenta.Codigo_direccion_fiscal], T1.[" +
                    "ContratosVenta.Codigo_direccion_envio], T1.[ContratosVenta.Codigo_transportista]" +
                    ", T1.ContratosVenta_Representante1, T1.ContratosVenta_Representante2, T1.[Contra" +
                    "tosVenta.Dto_pp], T1.[ContratosVenta.Dto_esp], T1.[ContratosVenta.Su_referencia]" +
                    ", T1.[ContratosVenta.Notas_internas], T1.[ContratosVenta.Notas_factura], T1.Cont" +
                    "ratosVenta_Bloqueo, T1.[ContratosVenta.Dir_fiscal_desc], T1.[ContratosVenta.Dir_" +
                    "fiscal_via], T1.[ContratosVenta.Dir_fiscal_direccion], T1.[ContratosVenta.Dir_fi" +
                    "scal_numero], T1.[ContratosVenta.Dir_fiscal_piso], T1.[ContratosVenta.Dir_fiscal" +
                    "_puerta], T1.[ContratosVenta.Dir_fiscal_municipio], T1.[ContratosVenta.Dir_fisca" +
                    "l_cp], T1.[ContratosVenta.Dir_fiscal_comarca], T1.[ContratosVenta.Dir_fiscal_pro" +
                    "vincia], T1.[ContratosVenta.Dir_fiscal_pais], T1.[ContratosVenta.Desc_forma_pago" +
                    "], T1.[ContratosVenta.Desc_divisa], T1.[ContratosVenta.Desc_forma_envio], T1.Con" +
                    "tratosVenta_Matricula, T1.[ContratosVenta.Nombre_cliente], T1.[ContratosVenta.No" +
                    "mbre_transportista], T1.[ContratosVenta.Nombre_representante1], T1.[ContratosVen" +
                    "ta.Nombre_representante2], T1.[ContratosVenta.Total_factura], T1.[ContratosVenta" +
                    ".Identificacion_cliente], T1.[ContratosVenta.Dir_envio_desc], T1.[ContratosVenta" +
                    ".Dir_envio_via], T1.[ContratosVenta.Direccion_envio], T1.[ContratosVenta.Dir_env" +
                    "io_numero], T1.[ContratosVenta.Dir_envio_piso], T1.[ContratosVenta.Dir_envio_pue" +
                    "rta], T1.[ContratosVenta.Dir_envio_cp], T1.[ContratosVenta.Dir_envio_municipio]," +
                    " T1.[ContratosVenta.Dir_envio_comarca], T1.[ContratosVenta.Dir_envio_provincia]," +
                    " T1.[ContratosVenta.Dir_envio_pais], T1.[ContratosVenta.Dir_envio_warehouse], T1" +
                    ".[ContratosVenta.Dir_envio_rc], T1.[ContratosVenta.Dir_envio_cae], T1.[Contratos" +
                    "Venta.Nuestro_cod_cliente], T1.[ContratosVenta.Tags_cliente], T1.[ContratosVenta" +
                    ".Desc_centro], T1.[ContratosVenta.Desc_serie], T1.[ContratosVenta.Fk_centro], T1" +
                    ".[ContratosVenta.Centros_via_publica], T1.[ContratosVenta.Centros_direccion], T1" +
                    ".[ContratosVenta.Centro_direccion_numero], T1.[ContratosVenta.Centros_puerta], T" +
                    "1.[ContratosVenta.Centro_municipio], T1.[ContratosVenta.Centro_codigo_postal], T" +
                    "1.[ContratosVenta.Centro_provincia], T1.[ContratosVenta.Centro_pais], T1.[Contra" +
                    "tosVenta.Centro_telefono1], T1.[ContratosVenta.Centro_telefono2], T1.[ContratosV" +
                    "enta.Centro_movil], T1.[ContratosVenta.Centro_email1], T1.[ContratosVenta.Centro" +
                    "_email2], T1.[ContratosVenta.Centro_piso], T1.[ContratosVenta.Fecha_prevista_ent" +
                    "rega], T1.ContratosVenta_Valorado, T1.ContratosVenta_Cantidad, T1.[ContratosVent" +
                    "a.Precio_medio], T1.[ContratosVenta.Numero_lineas], T1.[ContratosVenta.Importe_b" +
                    "ruto], T1.[ContratosVenta.Importe_dto1], T1.[ContratosVenta.Importe_dto2], T1.[C" +
                    "ontratosVenta.Importe_comision1], T1.[ContratosVenta.Importe_comision2], T1.[Con" +
                    "tratosVenta.Importe_base], T1.[ContratosVenta.Importe_iva], T1.[ContratosVenta.I" +
                    "mporte_recargo], T1.[ContratosVenta.Importe_irpf], T1.[ContratosVenta.Estado_aso" +
                    "ciado], T1.[ContratosVenta.Fecha_inicio], T1.[ContratosVenta.Fecha_fin], T1.[Con" +
                    "tratosVenta.Persona_contacto], T1.[ContratosVenta.Fecha_modificacion], T1.[Contr" +
                    "atosVenta.Usuario_creacion], T1.[ContratosVenta.Usuario_modificacion], T1.[Contr" +
                    "atosVenta.Fecha_creacion], T1.[ContratosVenta.Fk_empresa], T1.[ContratosVenta.De" +
                    "cimales_precio], T1.[ContratosVenta.Desc_incoterm_extension], T1.[ContratosVenta" +
                    ".Fk_incoterm], T1.[ContratosVenta.Desc_incoterm], T1.[ContratosVenta.Idioma_repo" +
                    "rtes])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS ContratosVenta_Serie" +
                    ", \r\n            T.Numero AS ContratosVenta_Numero, \r\n            T.Fecha_hora AS" +
                    " [ContratosVenta.Fecha_hora], \r\n            T.Fecha_hora_real AS [ContratosVenta" +
                    ".Fecha_hora_real], \r\n            T.Codigo_persona AS [ContratosVenta.Codigo_pers" +
                    "ona], \r\n            T.Divisa AS ContratosVenta_Divisa, \r\n            T.Forma_pag" +
                    "o AS [ContratosVenta.Forma_pago], \r\n            T.Forma_envio AS [ContratosVenta" +
                    ".Forma_envio], \r\n            T.Dia_pago1 AS [ContratosVenta.Dia_pago1], \r\n      " +
                    "      T.Dia_pago2 AS [ContratosVenta.Dia_pago2], \r\n            T.Dia_pago3 AS [C" +
                    "ontratosVenta.Dia_pago3], \r\n            T.Codigo_direccion_fiscal AS [ContratosV" +
                    "enta.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion_envio AS [Contra" +
                    "tosVenta.Codigo_direccion_envio], \r\n            T.Codigo_transportista AS [Contr" +
                    "atosVenta.Codigo_transportista], \r\n            T.Representante1 AS ContratosVent" +
                    "a_Representante1, \r\n            T.Representante2 AS ContratosVenta_Representante" +
                    "2, \r\n            T.Dto_pp AS [ContratosVenta.Dto_pp], \r\n            T.Dto_esp AS" +
                    " [ContratosVenta.Dto_esp], \r\n            T.Su_referencia AS [ContratosVenta.Su_r" +
                    "eferencia], \r\n            T.Notas_internas AS [ContratosVenta.Notas_internas], \r" +
                    "\n            T.Notas_factura AS [ContratosVenta.Notas_factura], \r\n            T.");
            // The previous Append ends in the middle of a column reference, leaving "T." there and
            // "Bloqueo" here. These Append calls must therefore stay adjacent and in this order,
            // or the query text breaks. Within each call, the + between string literals joins them
            // into one constant. That is why pieces can be split anywhere, even mid-word, without
            // run-time cost or any change to the text.
            cmdline.Append("Bloqueo AS ContratosVenta_Bloqueo, \r\n            T.Dir_fiscal_desc AS [Contratos" +
                    "Venta.Dir_fiscal_desc], \r\n            T.Dir_fiscal_via AS [ContratosVenta.Dir_fi" +
                    "scal_via], \r\n            T.Dir_fiscal_direccion AS [ContratosVenta.Dir_fiscal_di" +
                    "reccion], \r\n            T.Dir_fiscal_numero AS [ContratosVenta.Dir_fiscal_numero" +
                    "], \r\n            T.Dir_fiscal_piso AS [ContratosVenta.Dir_fiscal_piso], \r\n      " +
                    "      T.Dir_fiscal_puerta AS [ContratosVenta.Dir_fiscal_puerta], \r\n            T" +
                    ".Dir_fiscal_municipio AS [ContratosVenta.Dir_fiscal_municipio], \r\n            T." +
                    "Dir_fiscal_cp AS [ContratosVenta.Dir_fiscal_cp], \r\n            T.Dir_fiscal_coma" +
                    "rca AS [ContratosVenta.Dir_fiscal_comarca], \r\n            T.Dir_fiscal_provincia" +
                    " AS [ContratosVenta.Dir_fiscal_provincia], \r\n            T.Dir_fiscal_pais AS [C" +
                    "ontratosVenta.Dir_fiscal_pais], \r\n            T.Desc_forma_pago AS [ContratosVen" +
                    "ta.Desc_forma_pago], \r\n            T.Desc_divisa AS [ContratosVenta.Desc_divisa]" +
                    ", \r\n            T.Desc_forma_envio AS [ContratosVenta.Desc_forma_envio], \r\n     " +
                    "       T.Matricula AS ContratosVenta_Matricula, \r\n            T.Nombre_cliente A" +
                    "S [ContratosVenta.Nombre_cliente], \r\n            T.Nombre_transportista AS [Cont" +
                    "ratosVenta.Nombre_transportista], \r\n            T.Nombre_representante1 AS [Cont" +
                    "ratosVenta.Nombre_representante1], \r\n            T.Nombre_representante2 AS [Con" +
                    "tratosVenta.Nombre_representante2], \r\n            T.Total_factura AS [ContratosV" +
                    "enta.Total_factura], \r\n            T.Identificacion_cliente AS [ContratosVenta.I" +
                    "dentificacion_cliente], \r\n            T.Dir_envio_desc AS [ContratosVenta.Dir_en" +
                    "vio_desc], \r\n            T.Dir_envio_via AS [ContratosVenta.Dir_envio_via], \r\n  " +
                    "          T.Direccion_envio AS [ContratosVenta.Direccion_envio], \r\n            T" +
                    ".Dir_envio_numero AS [ContratosVenta.Dir_envio_numero], \r\n            T.Dir_envi" +
                    "o_piso AS [ContratosVenta.Dir_envio_piso], \r\n            T.Dir_envio_puerta AS [" +
                    "ContratosVenta.Dir_envio_puerta], \r\n            T.Dir_envio_cp AS [ContratosVent" +
                    "a.Dir_envio_cp], \r\n            T.Dir_envio_municipio AS [ContratosVenta.Dir_envi" +
                    "o_municipio], \r\n            T.Dir_envio_comarca AS [ContratosVenta.Dir_envio_com" +
                    "arca], \r\n            T.Dir_envio_provincia AS [ContratosVenta.Dir_envio_provinci" +
                    "a], \r\n            T.Dir_envio_pais AS [ContratosVenta.Dir_envio_pais], \r\n       " +
                    "     T.Dir_envio_warehouse AS [ContratosVenta.Dir_envio_warehouse], \r\n          " +
                    "  T.Dir_envio_rc AS [ContratosVenta.Dir_envio_rc], \r\n            T.Dir_envio_cae" +
                    " AS [ContratosVenta.Dir_envio_cae], \r\n            T.Nuestro_cod_cliente AS [Cont" +
                    "ratosVenta.Nuestro_cod_cliente], \r\n            T.Tags_cliente AS [ContratosVenta" +
                    ".Tags_cliente], \r\n            T.Desc_centro AS [ContratosVenta.Desc_centro], \r\n " +
                    "           T.Desc_serie AS [ContratosVenta.Desc_serie], \r\n            T.Fk_centr" +
                    "o AS [ContratosVenta.Fk_centro], \r\n            T.Centros_via_publica AS [Contrat" +
                    "osVenta.Centros_via_publica], \r\n            T.Centros_direccion AS [ContratosVen" +
                    "ta.Centros_direccion], \r\n            T.Centro_direccion_numero AS [ContratosVent" +
                    "a.Centro_direccion_numero], \r\n            T.Centros_puerta AS [ContratosVenta.Ce" +
                    "ntros_puerta], \r\n            T.Centro_municipio AS [ContratosVenta.Centro_munici" +
                    "pio], \r\n            T.Centro_codigo_postal AS [ContratosVenta.Centro_codigo_post" +
                    "al], \r\n            T.Centro_provincia AS [ContratosVenta.Centro_provincia], \r\n  " +
                    "          T.Centro_pais AS [ContratosVenta.Centro_pais], \r\n            T.Centro_" +
                    "telefono1 AS [ContratosVenta.Centro_telefono1], \r\n            T.Centro_telefono2" +
                    " AS [ContratosVenta.Centro_telefono2], \r\n            T.Centro_movil AS [Contrato" +
                    "sVenta.Centro_movil], \r\n            T.Centro_email1 AS [ContratosVenta.Centro_em" +
                    "ail1], \r\n            T.Centro_email2 AS [ContratosVenta.Centro_email2], \r\n      " +
                    "      T.Centro_piso AS [ContratosVenta.Centro_piso], \r\n            T.Fecha_previ" +
                    "sta_entrega AS [ContratosVenta.Fecha_prevista_entrega], \r\n            T.Valorado" +
                    " AS ContratosVenta_Valorado, \r\n            T.Cantidad AS ContratosVenta_Cantidad" +
                    ", \r\n            T.Precio_medio AS [ContratosVenta.Precio_medio], \r\n            T" +
                    ".Numero_lineas AS [ContratosVenta.Numero_lineas], \r\n            T.Importe_bruto ");
            // This chunk closes the inner projection and names its source: the store table
            // ContratosVenta, aliased T. The whole inner SELECT is then aliased T1, so the outer
            // constructor reads the renamed columns rather than the table directly. Each alias
            // defined here must match its T1 reference in the constructor list character for
            // character, including the text inside brackets. Otherwise the query fails to resolve
            // that name. For example, renaming [ContratosVenta.Importe_iva] here alone would leave
            // T1.[ContratosVenta.Importe_iva] pointing at nothing.
            cmdline.Append("AS [ContratosVenta.Importe_bruto], \r\n            T.Importe_dto1 AS [ContratosVen" +
                    "ta.Importe_dto1], \r\n            T.Importe_dto2 AS [ContratosVenta.Importe_dto2]," +
                    " \r\n            T.Importe_comision1 AS [ContratosVenta.Importe_comision1], \r\n    " +
                    "        T.Importe_comision2 AS [ContratosVenta.Importe_comision2], \r\n           " +
                    " T.Importe_base AS [ContratosVenta.Importe_base], \r\n            T.Importe_iva AS" +
                    " [ContratosVenta.Importe_iva], \r\n            T.Importe_recargo AS [ContratosVent" +
                    "a.Importe_recargo], \r\n            T.Importe_irpf AS [ContratosVenta.Importe_irpf" +
                    "], \r\n            T.Estado_asociado AS [ContratosVenta.Estado_asociado], \r\n      " +
                    "      T.Fecha_inicio AS [ContratosVenta.Fecha_inicio], \r\n            T.Fecha_fin" +
                    " AS [ContratosVenta.Fecha_fin], \r\n            T.Persona_contacto AS [ContratosVe" +
                    "nta.Persona_contacto], \r\n            T.Fecha_modificacion AS [ContratosVenta.Fec" +
                    "ha_modificacion], \r\n            T.Usuario_creacion AS [ContratosVenta.Usuario_cr" +
                    "eacion], \r\n            T.Usuario_modificacion AS [ContratosVenta.Usuario_modific" +
                    "acion], \r\n            T.Fecha_creacion AS [ContratosVenta.Fecha_creacion], \r\n   " +
                    "         T.Fk_empresa AS [ContratosVenta.Fk_empresa], \r\n            T.Decimales_" +
                    "precio AS [ContratosVenta.Decimales_precio], \r\n            T.Desc_incoterm_exten" +
                    "sion AS [ContratosVenta.Desc_incoterm_extension], \r\n            T.Fk_incoterm AS" +
                    " [ContratosVenta.Fk_incoterm], \r\n            T.Desc_incoterm AS [ContratosVenta." +
                    "Desc_incoterm], \r\n            T.Idioma_reportes AS [ContratosVenta.Idioma_reportes], \r\n   " +
                    "         True AS _from0\r\n        FROM AgrocoopModelStoreContainer.ContratosVenta AS " +
                    "T\r\n    ) AS T1");
            // The key names the extent this view serves and the value holds the query. Here the
            // key is the conceptual set Entities.ContratosVentas, while the query reads from the
            // store container, which makes this the table-to-entity direction. ToString is called
            // once, after all Append calls, so the pair always carries the complete text.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.ContratosVentas", cmdline.ToString());
        }


        /// <summary>
        /// Builds the view for the store set
        /// AgrocoopModelStoreContainer.ContratosVentaLineasImpuestos from the conceptual set
        /// Entities.ContratosVentaLineasImpuestos. This is the entity-to-table direction;
        /// GetView1089 maps the same columns back from table to entity. A column added, removed or
        /// reordered in one of these two methods and not the other leaves the two directions
        /// describing different shapes.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1088()
        {
            // 2853 is again only a starting capacity. Longer text makes the builder grow, and
            // shorter text leaves unused room that ToString never returns.
            System.Text.StringBuilder cmdline = new System.Text.StringBuilder(2853);
            // Constructs AgrocoopModel.Store.ContratosVentaLineasImpuestos, a type in the Store
            // namespace, from 21 columns in a fixed positional order: Id first, then fk_Id_linea,
            // and Serie and Numero last. Id, Cantidad, Serie and Numero use underscore aliases;
            // the rest use bracketed dotted aliases. Each value is copied, not derived. For
            // example, an entity whose Importe_base is 100 and Importe_iva is 21 gives a row with
            // exactly those two values. Importe_total is not recomputed from them.
            cmdline.Append("\r\n    SELECT VALUE -- Constructing ContratosVentaLineasImpuestos\r\n        [Agroc" +
                    "oopModel.Store.ContratosVentaLineasImpuestos](T1.ContratosVentaLineasImpuestos_I" +
                    "d, T1.[ContratosVentaLineasImpuestos.fk_Id_linea], T1.[ContratosVentaLineasImpue" +
                    "stos.Codigo_impuesto], T1.ContratosVentaLineasImpuestos_Cantidad, T1.[ContratosV" +
                    "entaLineasImpuestos.Tipo_valor], T1.[ContratosVentaLineasImpuestos.Valor_impuest" +
                    "o], T1.[ContratosVentaLineasImpuestos.Importe_base], T1.[ContratosVentaLineasImp" +
                    "uestos.Codigo_iva], T1.[ContratosVentaLineasImpuestos.Valor_iva], T1.[ContratosV" +
                    "entaLineasImpuestos.Importe_iva], T1.[ContratosVentaLineasImpuestos.Valor_recarg" +
                    "o], T1.[ContratosVentaLineasImpuestos.Importe_recargo], T1.[ContratosVentaLineas" +
                    "Impuestos.Valor_irpf], T1.[ContratosVentaLineasImpuestos.Importe_irpf], T1.[Cont" +
                    "ratosVentaLineasImpuestos.Aplicacion_irpf], T1.[ContratosVentaLineasImpuestos.Im" +
                    "porte_total], T1.[ContratosVentaLineasImpuestos.Desc_impuesto], T1.[ContratosVen" +
                    "taLineasImpuestos.Desc_tipo_impuesto], T1.[ContratosVentaLineasImpuestos.Tipo_im" +
                    "puesto], T1.ContratosVentaLineasImpuestos_Serie, T1.ContratosVentaLineasImpuesto" +
                    "s_Numero)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS ContratosVentaLineas" +
                    "Impuestos_Id, \r\n            T.fk_Id_linea AS [ContratosVentaLineasImpuestos.fk_I" +
                    "d_linea], \r\n            T.Codigo_impuesto AS [ContratosVentaLineasImpuestos.Codi" +
                    "go_impuesto], \r\n            T.Cantidad AS ContratosVentaLineasImpuestos_Cantidad" +
                    ", \r\n            T.Tipo_valor AS [ContratosVentaLineasImpuestos.Tipo_valor], \r\n  " +
                    "          T.Valor_impuesto AS [ContratosVentaLineasImpuestos.Valor_impuesto], \r\n" +
                    "            T.Importe_base AS [ContratosVentaLineasImpuestos.Importe_base], \r\n  " +
                    "          T.Codigo_iva AS [ContratosVentaLineasImpuestos.Codigo_iva], \r\n        " +
                    "    T.Valor_iva AS [ContratosVentaLineasImpuestos.Valor_iva], \r\n            T.Im" +
                    "porte_iva AS [ContratosVentaLineasImpuestos.Importe_iva], \r\n            T.Valor_" +
                    "recargo AS [ContratosVentaLineasImpuestos.Valor_recargo], \r\n            T.Import" +
                    "e_recargo AS [ContratosVentaLineasImpuestos.Importe_recargo], \r\n            T.Va" +
                    "lor_irpf AS [ContratosVentaLineasImpuestos.Valor_irpf], \r\n            T.Importe_" +
                    "irpf AS [ContratosVentaLineasImpuestos.Importe_irpf], \r\n            T.Aplicacion" +
                    "_irpf AS [ContratosVentaLineasImpuestos.Aplicacion_irpf], \r\n            T.Import" +
                    "e_total AS [ContratosVentaLineasImpuestos.Importe_total], \r\n            T.Desc_i" +
                    "mpuesto AS [ContratosVentaLineasImpuestos.Desc_impuesto], \r\n            T.Desc_t" +
                    "ipo_impuesto AS [ContratosVentaLineasImpuestos.Desc_tipo_impuesto], \r\n          " +
                    "  T.Tipo_impuesto AS [ContratosVentaLineasImpuestos.Tipo_impuesto], \r\n          " +
                    "  T.Serie AS ContratosVentaLineasImpuestos_Serie, \r\n            T.Numero AS Cont" +
                    "ratosVentaLineasImpuestos_Numero, \r\n            True AS _from0\r\n        FROM Ent" +
                    "ities.ContratosVentaLineasImpuestos AS T\r\n    ) AS T1");
            // Unlike GetView1087, the key here is a store-container set, while the query reads
            // from Entities. The pair therefore describes how conceptual data fills the table, not
            // how the table is read.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.ContratosVentaLineasImpuestos", cmdline.ToString());
        }


        /// <summary>
        /// Builds the table-to-entity view for ContratosVentaLineasImpuestos. It constructs one
        /// AgrocoopModel.ContratosVentaLineasImpuesto for each row of the store table and returns
        /// it under the set name Entities.ContratosVentaLineasImpuestos. The entity type name lacks
        /// the final s that the set and table names carry, so a text search for one spelling will
        /// not find the other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1089()
        {
            // 2823 is only the starting capacity. The builder grows past it when needed, and
            // ToString returns only the appended text.
            System.Text.StringBuilder cmdline = new System.Text.StringBuilder(2823);
            // Uses the same 21 columns in the same order as GetView1088. Here the aliases are
            // prefixed ContratosVentaLineasImpuesto, without the s. Alias spelling only has to
            // agree within this one query, between the inner AS names and the T1 references; it
            // does not have to match the aliases in GetView1088. The constructor's argument order,
            // however, must follow the member order of AgrocoopModel.ContratosVentaLineasImpuesto.
            cmdline.Append("\r\n    SELECT VALUE -- Constructing ContratosVentaLineasImpuestos\r\n        [Agroc" +
                    "oopModel.ContratosVentaLineasImpuesto](T1.ContratosVentaLineasImpuesto_Id, T1.[C" +
                    "ontratosVentaLineasImpuesto.fk_Id_linea], T1.[ContratosVentaLineasImpuesto.Codig" +
                    "o_impuesto], T1.ContratosVentaLineasImpuesto_Cantidad, T1.[ContratosVentaLineasI" +
                    "mpuesto.Tipo_valor], T1.[ContratosVentaLineasImpuesto.Valor_impuesto], T1.[Contr" +
                    "atosVentaLineasImpuesto.Importe_base], T1.[ContratosVentaLineasImpuesto.Codigo_i" +
                    "va], T1.[ContratosVentaLineasImpuesto.Valor_iva], T1.[ContratosVentaLineasImpues" +
                    "to.Importe_iva], T1.[ContratosVentaLineasImpuesto.Valor_recargo], T1.[ContratosV" +
                    "entaLineasImpuesto.Importe_recargo], T1.[ContratosVentaLineasImpuesto.Valor_irpf" +
                    "], T1.[ContratosVentaLineasImpuesto.Importe_irpf], T1.[ContratosVentaLineasImpue" +
                    "sto.Aplicacion_irpf], T1.[ContratosVentaLineasImpuesto.Importe_total], T1.[Contr" +
                    "atosVentaLineasImpuesto.Desc_impuesto], T1.[ContratosVentaLineasImpuesto.Desc_ti" +
                    "po_impuesto], T1.[ContratosVentaLineasImpuesto.Tipo_impuesto], T1.ContratosVenta" +
                    "LineasImpuesto_Serie, T1.ContratosVentaLineasImpuesto_Numero)\r\n    FROM (\r\n     " +
                    "   SELECT \r\n            T.Id AS ContratosVentaLineasImpuesto_Id, \r\n            T" +
                    ".fk_Id_linea AS [ContratosVentaLineasImpuesto.fk_Id_linea], \r\n            T.Codi" +
                    "go_impuesto AS [ContratosVentaLineasImpuesto.Codigo_impuesto], \r\n            T.C" +
                    "antidad AS ContratosVentaLineasImpuesto_Cantidad, \r\n            T.Tipo_valor AS " +
                    "[ContratosVentaLineasImpuesto.Tipo_valor], \r\n            T.Valor_impuesto AS [Co" +
                    "ntratosVentaLineasImpuesto.Valor_impuesto], \r\n            T.Importe_base AS [Con" +
                    "tratosVentaLineasImpuesto.Importe_base], \r\n            T.Codigo_iva AS [Contrato" +
                    "sVentaLineasImpuesto.Codigo_iva], \r\n            T.Valor_iva AS [ContratosVentaLi" +
                    "neasImpuesto.Valor_iva], \r\n            T.Importe_iva AS [ContratosVentaLineasImp" +
                    "uesto.Importe_iva], \r\n            T.Valor_recargo AS [ContratosVentaLineasImpues" +
                    "to.Valor_recargo], \r\n            T.Importe_recargo AS [ContratosVentaLineasImpue" +
                    "sto.Importe_recargo], \r\n            T.Valor_irpf AS [ContratosVentaLineasImpuest" +
                    "o.Valor_irpf], \r\n            T.Importe_irpf AS [ContratosVentaLineasImpuesto.Imp" +
                    "orte_irpf], \r\n            T.Aplicacion_irpf AS [ContratosVentaLineasImpuesto.Apl" +
                    "icacion_irpf], \r\n            T.Importe_total AS [ContratosVentaLineasImpuesto.Im" +
                    "porte_total], \r\n            T.Desc_impuesto AS [ContratosVentaLineasImpuesto.Des" +
                    "c_impuesto], \r\n            T.Desc_tipo_impuesto AS [ContratosVentaLineasImpuesto" +
                    ".Desc_tipo_impuesto], \r\n            T.Tipo_impuesto AS [ContratosVentaLineasImpu" +
                    "esto.Tipo_impuesto], \r\n            T.Serie AS ContratosVentaLineasImpuesto_Serie" +
                    ", \r\n            T.Numero AS ContratosVentaLineasImpuesto_Numero, \r\n            T" +
                    "rue AS _from0\r\n        FROM AgrocoopModelStoreContainer.ContratosVentaLineasImpu" +
                    "estos AS T\r\n    ) AS T1");
            // The key is the conceptual set name with the plural s, although the constructed type
            // is singular. The set name is what this pair is keyed by.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.ContratosVentaLineasImpuestos", cmdline.ToString());
        }


        /// <summary>
        /// Builds the entity-to-table view for ContratosVentaLineasIvasImpuestos. It reads
        /// Entities.ContratosVentaLineasIvasImpuestos and constructs one
        /// AgrocoopModel.Store.ContratosVentaLineasIvasImpuestos for each entity. As in the other
        /// methods, there is no filter, so an empty source set gives an empty result.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1090()
        {
            // 2279 is the smallest starting capacity in this class because this query carries only
            // 15 columns. It is still only a hint: the builder grows if the text outgrows it.
            System.Text.StringBuilder cmdline = new System.Text.StringBuilder(2279);
            // The constructor takes 15 columns in order: Serie, Numero and Codigo_iva first,
            // Importe_bruto last. Only Serie and Numero use underscore aliases; every other alias
            // is bracketed and dotted. Totals such as Importe_total_linea and
            // Importe_otros_impuestos are copied as they are, not summed from Importe_base,
            // Importe_iva, Importe_recargo or Importe_irpf. Whether these values agree with one
            // another therefore depends entirely on the source set. For example, a source entity
            // with Importe_base 200 and Importe_total_linea 250 produces a row with exactly 200
            // and 250.
            cmdline.Append("\r\n    SELECT VALUE -- Constructing ContratosVentaLineasIvasImpuestos\r\n        [A" +
                    "grocoopModel.Store.ContratosVentaLineasIvasImpuestos](T1.ContratosVentaLineasIva" +
                    "sImpuestos_Serie, T1.ContratosVentaLineasIvasImpuestos_Numero, T1.[ContratosVent" +
                    "aLineasIvasImpuestos.Codigo_iva], T1.[ContratosVentaLineasIvasImpuestos.Importe_" +
                    "base], T1.[ContratosVentaLineasIvasImpuestos.Imp_dto_pp], T1.[ContratosVentaLine" +
                    "asIvasImpuestos.Imp_dto_esp], T1.[ContratosVentaLineasIvasImpuestos.Valor_iva], " +
                    "T1.[ContratosVentaLineasIvasImpuestos.Importe_iva], T1.[ContratosVentaLineasIvas" +
                    "Impuestos.Valor_recargo], T1.[ContratosVentaLineasIvasImpuestos.Importe_recargo]" +
                    ", T1.[ContratosVentaLineasIvasImpuestos.Valor_irpf], T1.[ContratosVentaLineasIva" +
                    "sImpuestos.Importe_irpf], T1.[ContratosVentaLineasIvasImpuestos.Importe_otros_im" +
                    "puestos], T1.[ContratosVentaLineasIvasImpuestos.Importe_total_linea], T1.[Contra" +
                    "tosVentaLineasIvasImpuestos.Importe_bruto])\r\n    FROM (\r\n        SELECT \r\n      " +
                    "      T.Serie AS ContratosVentaLineasIvasImpuestos_Serie, \r\n            T.Numero" +
                    " AS ContratosVentaLineasIvasImpuestos_Numero, \r\n            T.Codigo_iva AS [Con" +
                    "tratosVentaLineasIvasImpuestos.Codigo_iva], \r\n            T.Importe_base AS [Con" +
                    "tratosVentaLineasIvasImpuestos.Importe_base], \r\n            T.Imp_dto_pp AS [Con" +
                    "tratosVentaLineasIvasImpuestos.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Cont" +
                    "ratosVentaLineasIvasImpuestos.Imp_dto_esp], \r\n            T.Valor_iva AS [Contra" +
                    "tosVentaLineasIvasImpuestos.Valor_iva], \r\n            T.Importe_iva AS [Contrato" +
                    "sVentaLineasIvasImpuestos.Importe_iva], \r\n            T.Valor_recargo AS [Contra" +
                    "tosVentaLineasIvasImpuestos.Valor_recargo], \r\n            T.Importe_recargo AS [" +
                    "ContratosVentaLineasIvasImpuestos.Importe_recargo], \r\n            T.Valor_irpf A" +
                    "S [ContratosVentaLineasIvasImpuestos.Valor_irpf], \r\n            T.Importe_irpf A" +
                    "S [ContratosVentaLineasIvasImpuestos.Importe_irpf], \r\n            T.Importe_otro" +
                    "s_impuestos AS [ContratosVentaLineasIvasImpuestos.Importe_otros_impuestos], \r\n  " +
                    "          T.Importe_total_linea AS [ContratosVentaLineasIvasImpuestos.Importe_to" +
                    "tal_linea], \r\n            T.Importe_bruto AS [ContratosVentaLineasIvasImpuestos." +
                    "Importe_bruto], \r\n            True AS _from0\r\n        FROM Entities.ContratosVen" +
                    "taLineasIvasImpuestos AS T\r\n    ) AS T1");
            // The key is the store set
            // AgrocoopModelStoreContainer.ContratosVentaLineasIvasImpuestos, matching the
            // entity-to-table direction of this query, and the value is the text built above.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.ContratosVentaLineasIvasImpuestos", cmdline.ToString());
        }

    }
}
