/*
 * Gives Entity Framework a ready-made mapping view: GetView1331 builds the Entity SQL text that
 * turns rows of the store-side V_AlbLiq view into SolrelorModel.V_AlbLiq entities, and returns
 * that text with the name of the entity set it defines. The class derives from
 * EntityViewContainer, the System.Data.Mapping base type for such views. The query has two levels.
 * An inner SELECT copies each store column under an alias of the form [V_AlbLiq.Name], and an
 * outer SELECT VALUE passes those aliases to the entity type's constructor. The two levels are
 * tied together only by these alias strings, so a column added or renamed at one level must be
 * changed at the other.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Entities.V_AlbLiq set only. No parameter or field feeds into the
        /// text, so every call creates a new StringBuilder and returns a string with the same
        /// content. The method only assembles text and does not touch a database. Any error in the
        /// query shows up only when Entity Framework parses the returned string.
        /// </summary>
        private KeyValuePair<string, string> GetView1331()
        {
            // The 9828 passed to the constructor is only the builder's starting capacity in
            // characters. If the appended text grows past it, StringBuilder enlarges its buffer,
            // so editing the query does not require changing this number.
            var viewBuilder = new System.Text.StringBuilder(9828);
            // The outer SELECT VALUE builds a SolrelorModel.V_AlbLiq by position. Its arguments
            // must follow the order in which the model type declares its properties. Swapping two
            // arguments of the same type would compile and run, but it would put data in the wrong
            // property without any error.
            viewBuilder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiq\r\n        [SolrelorModel.V_AlbLiq](T1");
            // The text "-- Constructing V_AlbLiq" in the previous chunk is an Entity SQL line
            // comment. The \r\n right after it ends that comment. If that line break were removed,
            // the constructor's opening arguments would become part of the comment, and the query
            // would no longer parse.
            viewBuilder.Append(".[V_AlbLiq.Serie], T1.[V_AlbLiq.Numero], T1.[V_AlbLiq.Fk_seccion], T1.[V_AlbLiq.");
            // The chunks are cut at fixed lengths with no regard for names. Here "T1.[V_AlbLiq."
            // ends one Append and "Desc_seccion]" begins this one. Edit a column across both
            // pieces, and keep in mind that searching the source for a full alias will miss the
            // ones that are split.
            viewBuilder.Append("Desc_seccion], T1.[V_AlbLiq.Tipo_seccion], T1.[V_AlbLiq.Fk_campaña], T1.[V_AlbLi");
            viewBuilder.Append("q.Desc_campaña], T1.[V_AlbLiq.Fecha], T1.[V_AlbLiq.Fecha_operacion], T1.[V_AlbLi");
            viewBuilder.Append("q.Hora_entrada], T1.[V_AlbLiq.Hora_salida], T1.[V_AlbLiq.Portador_codigo], T1.[V");
            viewBuilder.Append("_AlbLiq.Portador_nif], T1.[V_AlbLiq.Portador_nombre], T1.[V_AlbLiq.Fk_transporti");
            viewBuilder.Append("sta], T1.[V_AlbLiq.Nombre_transportista], T1.[V_AlbLiq.Matricula], T1.[V_AlbLiq.");
            viewBuilder.Append("Serie_doc_origen], T1.[V_AlbLiq.Doc_origen], T1.[V_AlbLiq.Observaciones], T1.[V_");
            viewBuilder.Append("AlbLiq.Tipo_liq], T1.[V_AlbLiq.Tipo_liq_desc], T1.[V_AlbLiq.Fk_centro], T1.[V_Al");
            viewBuilder.Append("bLiq.Desc_centro], T1.[V_AlbLiq.Tarjeta_rvc_no_socios], T1.[V_AlbLiq.Municipio_n");
            viewBuilder.Append("o_socios], T1.[V_AlbLiq.Desc_municipio_no_socios], T1.[V_AlbLiq.Id], T1.[V_AlbLi");
            viewBuilder.Append("q.Socio2_codigo], T1.[V_AlbLiq.Safata], T1.[V_AlbLiq.Vector], T1.[V_AlbLiq.Su_re");
            viewBuilder.Append("ferencia], T1.[V_AlbLiq.Fecha_validacion], T1.[V_AlbLiq.Usuario_validacion], T1.");
            // In T1.[V_AlbLiq.Cantidad_bruta] the dot sits inside the brackets. The bracketed part
            // is therefore one identifier, the alias given in the inner SELECT, and not a member
            // access on something named V_AlbLiq. Only the dot before the bracket reaches into T1.
            viewBuilder.Append("[V_AlbLiq.Cantidad_bruta], T1.[V_AlbLiq.Cantidad_neta], T1.[V_AlbLiq.Fecha_cerra");
            viewBuilder.Append("do], T1.[V_AlbLiq.Visto_web], T1.[V_AlbLiq.Tipo], T1.[V_AlbLiq.Fk_serie_padre], ");
            viewBuilder.Append("T1.[V_AlbLiq.Fk_numero_padre], T1.[V_AlbLiq.Fecha_validacion_cooperativa], T1.[V");
            viewBuilder.Append("_AlbLiq.Fk_empresa], T1.[V_AlbLiq.Desc_empresa], T1.[V_AlbLiq.Bascula], T1.[V_Al");
            viewBuilder.Append("bLiq.Id_filtro], T1.[V_AlbLiq.Volante_eco], T1.[V_AlbLiq.Volante_otros], T1.[V_A");
            viewBuilder.Append("lbLiq.Estado_liq_prov], T1.[V_AlbLiq.Estado_liq_def], T1.[V_AlbLiq.Estado_valor_");
            viewBuilder.Append("campaña], T1.[V_AlbLiq.Estado_liq_trans], T1.[V_AlbLiq.No_requiere_rend], T1.[V_");
            viewBuilder.Append("AlbLiq.Contrato], T1.[V_AlbLiq.Fk_corredor], T1.[V_AlbLiq.NombreCorredor], T1.[V");
            viewBuilder.Append("_AlbLiq.Corredor_Fis_via_publica], T1.[V_AlbLiq.Corredor_Fis_direccion], T1.[V_A");
            viewBuilder.Append("lbLiq.Corredor_Fis_numero], T1.[V_AlbLiq.Corredor_Fis_piso], T1.[V_AlbLiq.Corred");
            viewBuilder.Append("or_Fis_puerta], T1.[V_AlbLiq.Corredor_Fis_municipio], T1.[V_AlbLiq.Corredor_Fis_");
            viewBuilder.Append("codigo_postal], T1.[V_AlbLiq.Corredor_Fis_provincia], T1.[V_AlbLiq.Corredor_Iden");
            viewBuilder.Append("tificacion], T1.[V_AlbLiq.Corredor_Fk_forma_pago_proveedor], T1.[V_AlbLiq.Corred");
            viewBuilder.Append("or_DescFormaPagoProveedor], T1.[V_AlbLiq.Centro_dir_via_publica], T1.[V_AlbLiq.C");
            viewBuilder.Append("entro_dir_direccion], T1.[V_AlbLiq.Centro_dir_numero], T1.[V_AlbLiq.Centro_dir_p");
            viewBuilder.Append("uerta], T1.[V_AlbLiq.Centro_dir_piso], T1.[V_AlbLiq.Centro_dir_municipio], T1.[V");
            viewBuilder.Append("_AlbLiq.Centro_dir_codigo_postal], T1.[V_AlbLiq.Centro_dir_provincia], T1.[V_Alb");
            // Each argument here must match, character for character, an alias defined in the
            // inner SELECT under the FROM below. Otherwise the name does not resolve against T1.
            // Misspelling Corredor_socio here, for example, would break the whole view, not just
            // that one property.
            viewBuilder.Append("Liq.Estado_desglose_albaranes], T1.[V_AlbLiq.Corredor_socio], T1.[V_AlbLiq.Repli");
            viewBuilder.Append("ca_serie], T1.[V_AlbLiq.Replica_numero], T1.[V_AlbLiq.Socio_doc_origen], T1.[V_A");
            viewBuilder.Append("lbLiq.Asociacion_compra], T1.[V_AlbLiq.Venta_deposito_almacen], T1.[V_AlbLiq.Ven");
            viewBuilder.Append("ta_deposito_fecha_almacen], T1.[V_AlbLiq.Venta_deposito_numero], T1.[V_AlbLiq.Ve");
            viewBuilder.Append("nta_deposito_numero_albaran], T1.[V_AlbLiq.Venta_deposito_numero_linea_albaran],");
            viewBuilder.Append(" T1.[V_AlbLiq.Venta_deposito_seccion_albaran], T1.[V_AlbLiq.Venta_deposito_serie");
            viewBuilder.Append("], T1.[V_AlbLiq.Numero_EMCS], T1.[V_AlbLiq.Id_gen_otra_empresa], T1.[V_AlbLiq.Ma");
            viewBuilder.Append("tricula2], T1.[V_AlbLiq.Desc_serie], T1.[V_AlbLiq.Precio_transportista], T1.[V_A");
            viewBuilder.Append("lbLiq.Estado], T1.[V_AlbLiq.Usuario_anulacion], T1.[V_AlbLiq.Fecha_anulacion], T");
            viewBuilder.Append("1.[V_AlbLiq.Usuario_creacion], T1.[V_AlbLiq.Fecha_creacion], T1.[V_AlbLiq.Usuari");
            // The closing parenthesis ends the constructor's argument list. "FROM (" opens the
            // derived table that is named T1 at the end of the query. Every T1.[...] reference
            // above is resolved against the columns of that table.
            viewBuilder.Append("o_modificacion], T1.[V_AlbLiq.Fecha_modificacion])\r\n    FROM (\r\n        SELECT \r");
            // Worked example: a store row whose Serie is 'A' and Numero is 5 leaves this SELECT
            // with the column values [V_AlbLiq.Serie] = 'A' and [V_AlbLiq.Numero] = 5. The outer
            // SELECT VALUE reads those columns as T1.[V_AlbLiq.Serie] and T1.[V_AlbLiq.Numero] and
            // passes them as its first two constructor arguments, which fill Serie and Numero on
            // the entity.
            viewBuilder.Append("\n            T.Serie AS [V_AlbLiq.Serie], \r\n            T.Numero AS [V_AlbLiq.Nu");
            viewBuilder.Append("mero], \r\n            T.Fk_seccion AS [V_AlbLiq.Fk_seccion], \r\n            T.Desc");
            viewBuilder.Append("_seccion AS [V_AlbLiq.Desc_seccion], \r\n            T.Tipo_seccion AS [V_AlbLiq.T");
            // Store column names that contain "ñ", such as Fk_campaña, are written in brackets as
            // T.[Fk_campaña], while plain ASCII names like T.Fk_seccion are not. Entity SQL
            // accepts brackets around any identifier, so keeping them when you edit these columns
            // changes nothing else in the query.
            viewBuilder.Append("ipo_seccion], \r\n            T.[Fk_campaña] AS [V_AlbLiq.Fk_campaña], \r\n         ");
            viewBuilder.Append("   T.[Desc_campaña] AS [V_AlbLiq.Desc_campaña], \r\n            T.Fecha AS [V_AlbL");
            viewBuilder.Append("iq.Fecha], \r\n            T.Fecha_operacion AS [V_AlbLiq.Fecha_operacion], \r\n    ");
            viewBuilder.Append("        T.Hora_entrada AS [V_AlbLiq.Hora_entrada], \r\n            T.Hora_salida A");
            viewBuilder.Append("S [V_AlbLiq.Hora_salida], \r\n            T.Portador_codigo AS [V_AlbLiq.Portador_");
            viewBuilder.Append("codigo], \r\n            T.Portador_nif AS [V_AlbLiq.Portador_nif], \r\n            ");
            viewBuilder.Append("T.Portador_nombre AS [V_AlbLiq.Portador_nombre], \r\n            T.Fk_transportist");
            viewBuilder.Append("a AS [V_AlbLiq.Fk_transportista], \r\n            T.Nombre_transportista AS [V_Alb");
            viewBuilder.Append("Liq.Nombre_transportista], \r\n            T.Matricula AS [V_AlbLiq.Matricula], \r\n");
            viewBuilder.Append("            T.Serie_doc_origen AS [V_AlbLiq.Serie_doc_origen], \r\n            T.D");
            viewBuilder.Append("oc_origen AS [V_AlbLiq.Doc_origen], \r\n            T.Observaciones AS [V_AlbLiq.O");
            viewBuilder.Append("bservaciones], \r\n            T.Tipo_liq AS [V_AlbLiq.Tipo_liq], \r\n            T.");
            viewBuilder.Append("Tipo_liq_desc AS [V_AlbLiq.Tipo_liq_desc], \r\n            T.Fk_centro AS [V_AlbLi");
            viewBuilder.Append("q.Fk_centro], \r\n            T.Desc_centro AS [V_AlbLiq.Desc_centro], \r\n         ");
            viewBuilder.Append("   T.Tarjeta_rvc_no_socios AS [V_AlbLiq.Tarjeta_rvc_no_socios], \r\n            T.");
            viewBuilder.Append("Municipio_no_socios AS [V_AlbLiq.Municipio_no_socios], \r\n            T.Desc_muni");
            viewBuilder.Append("cipio_no_socios AS [V_AlbLiq.Desc_municipio_no_socios], \r\n            T.Id AS [V");
            viewBuilder.Append("_AlbLiq.Id], \r\n            T.Socio2_codigo AS [V_AlbLiq.Socio2_codigo], \r\n      ");
            viewBuilder.Append("      T.Safata AS [V_AlbLiq.Safata], \r\n            T.Vector AS [V_AlbLiq.Vector]");
            viewBuilder.Append(", \r\n            T.Su_referencia AS [V_AlbLiq.Su_referencia], \r\n            T.Fec");
            viewBuilder.Append("ha_validacion AS [V_AlbLiq.Fecha_validacion], \r\n            T.Usuario_validacion");
            viewBuilder.Append(" AS [V_AlbLiq.Usuario_validacion], \r\n            T.Cantidad_bruta AS [V_AlbLiq.C");
            viewBuilder.Append("antidad_bruta], \r\n            T.Cantidad_neta AS [V_AlbLiq.Cantidad_neta], \r\n   ");
            viewBuilder.Append("         T.Fecha_cerrado AS [V_AlbLiq.Fecha_cerrado], \r\n            T.Visto_web ");
            viewBuilder.Append("AS [V_AlbLiq.Visto_web], \r\n            T.Tipo AS [V_AlbLiq.Tipo], \r\n            ");
            viewBuilder.Append("T.Fk_serie_padre AS [V_AlbLiq.Fk_serie_padre], \r\n            T.Fk_numero_padre A");
            viewBuilder.Append("S [V_AlbLiq.Fk_numero_padre], \r\n            T.Fecha_validacion_cooperativa AS [V");
            viewBuilder.Append("_AlbLiq.Fecha_validacion_cooperativa], \r\n            T.Fk_empresa AS [V_AlbLiq.F");
            viewBuilder.Append("k_empresa], \r\n            T.Desc_empresa AS [V_AlbLiq.Desc_empresa], \r\n         ");
            viewBuilder.Append("   T.Bascula AS [V_AlbLiq.Bascula], \r\n            T.Id_filtro AS [V_AlbLiq.Id_fi");
            viewBuilder.Append("ltro], \r\n            T.Volante_eco AS [V_AlbLiq.Volante_eco], \r\n            T.Vo");
            viewBuilder.Append("lante_otros AS [V_AlbLiq.Volante_otros], \r\n            T.Estado_liq_prov AS [V_A");
            viewBuilder.Append("lbLiq.Estado_liq_prov], \r\n            T.Estado_liq_def AS [V_AlbLiq.Estado_liq_d");
            // Estado_valor_campaña is bracketed for the same reason as the earlier campaña
            // columns. Its alias on the right must still read exactly
            // V_AlbLiq.Estado_valor_campaña to match the outer argument of that name.
            viewBuilder.Append("ef], \r\n            T.[Estado_valor_campaña] AS [V_AlbLiq.Estado_valor_campaña], ");
            viewBuilder.Append("\r\n            T.Estado_liq_trans AS [V_AlbLiq.Estado_liq_trans], \r\n            T");
            viewBuilder.Append(".No_requiere_rend AS [V_AlbLiq.No_requiere_rend], \r\n            T.Contrato AS [V");
            viewBuilder.Append("_AlbLiq.Contrato], \r\n            T.Fk_corredor AS [V_AlbLiq.Fk_corredor], \r\n    ");
            viewBuilder.Append("        T.NombreCorredor AS [V_AlbLiq.NombreCorredor], \r\n            T.Corredor_");
            viewBuilder.Append("Fis_via_publica AS [V_AlbLiq.Corredor_Fis_via_publica], \r\n            T.Corredor");
            viewBuilder.Append("_Fis_direccion AS [V_AlbLiq.Corredor_Fis_direccion], \r\n            T.Corredor_Fi");
            viewBuilder.Append("s_numero AS [V_AlbLiq.Corredor_Fis_numero], \r\n            T.Corredor_Fis_piso AS");
            viewBuilder.Append(" [V_AlbLiq.Corredor_Fis_piso], \r\n            T.Corredor_Fis_puerta AS [V_AlbLiq.");
            viewBuilder.Append("Corredor_Fis_puerta], \r\n            T.Corredor_Fis_municipio AS [V_AlbLiq.Corred");
            viewBuilder.Append("or_Fis_municipio], \r\n            T.Corredor_Fis_codigo_postal AS [V_AlbLiq.Corre");
            viewBuilder.Append("dor_Fis_codigo_postal], \r\n            T.Corredor_Fis_provincia AS [V_AlbLiq.Corr");
            viewBuilder.Append("edor_Fis_provincia], \r\n            T.Corredor_Identificacion AS [V_AlbLiq.Corred");
            viewBuilder.Append("or_Identificacion], \r\n            T.Corredor_Fk_forma_pago_proveedor AS [V_AlbLi");
            viewBuilder.Append("q.Corredor_Fk_forma_pago_proveedor], \r\n            T.Corredor_DescFormaPagoProve");
            viewBuilder.Append("edor AS [V_AlbLiq.Corredor_DescFormaPagoProveedor], \r\n            T.Centro_dir_v");
            viewBuilder.Append("ia_publica AS [V_AlbLiq.Centro_dir_via_publica], \r\n            T.Centro_dir_dire");
            viewBuilder.Append("ccion AS [V_AlbLiq.Centro_dir_direccion], \r\n            T.Centro_dir_numero AS [");
            viewBuilder.Append("V_AlbLiq.Centro_dir_numero], \r\n            T.Centro_dir_puerta AS [V_AlbLiq.Cent");
            viewBuilder.Append("ro_dir_puerta], \r\n            T.Centro_dir_piso AS [V_AlbLiq.Centro_dir_piso], \r");
            viewBuilder.Append("\n            T.Centro_dir_municipio AS [V_AlbLiq.Centro_dir_municipio], \r\n      ");
            viewBuilder.Append("      T.Centro_dir_codigo_postal AS [V_AlbLiq.Centro_dir_codigo_postal], \r\n     ");
            viewBuilder.Append("       T.Centro_dir_provincia AS [V_AlbLiq.Centro_dir_provincia], \r\n            ");
            // Each alias line ends with ", \r\n" and indentation. The comma separates columns, and
            // the line breaks and spaces only lay out the text for reading. When inserting a
            // column, keep a comma between every pair of projections, including before the True AS
            // _from0 line that closes the list.
            viewBuilder.Append("T.Estado_desglose_albaranes AS [V_AlbLiq.Estado_desglose_albaranes], \r\n         ");
            viewBuilder.Append("   T.Corredor_socio AS [V_AlbLiq.Corredor_socio], \r\n            T.Replica_serie ");
            viewBuilder.Append("AS [V_AlbLiq.Replica_serie], \r\n            T.Replica_numero AS [V_AlbLiq.Replica");
            viewBuilder.Append("_numero], \r\n            T.Socio_doc_origen AS [V_AlbLiq.Socio_doc_origen], \r\n   ");
            viewBuilder.Append("         T.Asociacion_compra AS [V_AlbLiq.Asociacion_compra], \r\n            T.Ve");
            viewBuilder.Append("nta_deposito_almacen AS [V_AlbLiq.Venta_deposito_almacen], \r\n            T.Venta");
            viewBuilder.Append("_deposito_fecha_almacen AS [V_AlbLiq.Venta_deposito_fecha_almacen], \r\n          ");
            viewBuilder.Append("  T.Venta_deposito_numero AS [V_AlbLiq.Venta_deposito_numero], \r\n            T.V");
            viewBuilder.Append("enta_deposito_numero_albaran AS [V_AlbLiq.Venta_deposito_numero_albaran], \r\n    ");
            viewBuilder.Append("        T.Venta_deposito_numero_linea_albaran AS [V_AlbLiq.Venta_deposito_numero");
            viewBuilder.Append("_linea_albaran], \r\n            T.Venta_deposito_seccion_albaran AS [V_AlbLiq.Ven");
            viewBuilder.Append("ta_deposito_seccion_albaran], \r\n            T.Venta_deposito_serie AS [V_AlbLiq.");
            viewBuilder.Append("Venta_deposito_serie], \r\n            T.Numero_EMCS AS [V_AlbLiq.Numero_EMCS], \r\n");
            viewBuilder.Append("            T.Id_gen_otra_empresa AS [V_AlbLiq.Id_gen_otra_empresa], \r\n         ");
            viewBuilder.Append("   T.Matricula2 AS [V_AlbLiq.Matricula2], \r\n            T.Desc_serie AS [V_AlbLi");
            viewBuilder.Append("q.Desc_serie], \r\n            T.Precio_transportista AS [V_AlbLiq.Precio_transpor");
            viewBuilder.Append("tista], \r\n            T.Estado AS [V_AlbLiq.Estado], \r\n            T.Usuario_anu");
            viewBuilder.Append("lacion AS [V_AlbLiq.Usuario_anulacion], \r\n            T.Fecha_anulacion AS [V_Al");
            viewBuilder.Append("bLiq.Fecha_anulacion], \r\n            T.Usuario_creacion AS [V_AlbLiq.Usuario_cre");
            viewBuilder.Append("acion], \r\n            T.Fecha_creacion AS [V_AlbLiq.Fecha_creacion], \r\n         ");
            viewBuilder.Append("   T.Usuario_modificacion AS [V_AlbLiq.Usuario_modificacion], \r\n            T.Fe");
            // Every row also gets a constant column, _from0, equal to True. The outer constructor
            // names its inputs as T1.[V_AlbLiq.X], so this extra column, which has no V_AlbLiq
            // alias, does not shift or fill any entity property.
            viewBuilder.Append("cha_modificacion AS [V_AlbLiq.Fecha_modificacion], \r\n            True AS _from0\r");
            // Every column is read from the one store entity SolrelorModelStoreContainer.V_AlbLiq
            // with no join and no filter. The conceptual set therefore holds exactly the rows of
            // the stored view, one entity for each row. An empty store view yields an empty set.
            viewBuilder.Append("\n        FROM SolrelorModelStoreContainer.V_AlbLiq AS T\r\n    ) AS T1");

            // The key is the entity set's name in the form container.set. Entity Framework uses it
            // to match this view text to the set it defines. The value is the complete Entity SQL
            // string built above.
            return new KeyValuePair<string, string>("Entities.V_AlbLiq",viewBuilder.ToString());
        }
    }
}
