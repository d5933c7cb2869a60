/*
 * Supplies Entity Framework mapping views for nine entity sets. Each private method returns a
 * pair: the key is an entity-set name in the Entities container, and the value is an Entity SQL
 * query that rebuilds that set's entities from the same-named table in
 * AgrocoopModelStoreContainer. Every query has the same two-level shape. An inner SELECT renames
 * each store column T.Col to an alias [Type.Col] and adds a constant True AS _from0, and the outer
 * SELECT VALUE passes those aliases in order to the AgrocoopModel type constructor. No method
 * reads or writes any field, so they can be called in any order and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Text;

    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Pairs the set Entities.OP_control_pesos_linea with a query that reads the
        /// OP_control_pesos_linea store table and turns each row into one
        /// AgrocoopModel.OP_control_pesos_linea built from 20 values. The query has no WHERE
        /// clause, so no row is filtered out and an empty table yields an empty set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView663()
        {
            // The capacity is only the builder's starting buffer size. If the appended text is
            // longer, the builder grows, so this number affects allocation but never the returned
            // query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2499);
            // The pieces are cut at a fixed width without regard to word boundaries. For example,
            // "[AgrocoopMode" here and "l.OP_control_pesos_linea]" on the next line join into one
            // type name, so edits must keep every piece adjacent and in order. Everything after --
            // up to the \r\n is an Entity SQL comment, so that line break must stay or the
            // constructor call would be commented out.
            builder.Append("\r\n    SELECT VALUE -- Constructing OP_control_pesos_linea\r\n        [AgrocoopMode");
            builder.Append("l.OP_control_pesos_linea](T1.[OP_control_pesos_linea.Id], T1.[OP_control_pesos_l");
            builder.Append("inea.Fk_cabecera], T1.[OP_control_pesos_linea.Operario], T1.[OP_control_pesos_li");
            builder.Append("nea.Fecha_control], T1.[OP_control_pesos_linea.Numero_elemento], T1.[OP_control_");
            builder.Append("pesos_linea.Tara_media], T1.[OP_control_pesos_linea.Peso_bruto], T1.[OP_control_");
            builder.Append("pesos_linea.Apto], T1.[OP_control_pesos_linea.Es_muestra], T1.[OP_control_pesos_");
            builder.Append("linea.Tara], T1.[OP_control_pesos_linea.Peso_neto], T1.[OP_control_pesos_linea.D");
            builder.Append("iferencia_teorico_neto], T1.[OP_control_pesos_linea.Activa], T1.[OP_control_peso");
            builder.Append("s_linea.Id_botella], T1.[OP_control_pesos_linea.Fecha_hora_tara], T1.[OP_control");
            builder.Append("_pesos_linea.Fecha_hora_peso_bruto], T1.[OP_control_pesos_linea.Rechazo_total], ");
            builder.Append("T1.[OP_control_pesos_linea.Usuario_modificacion], T1.[OP_control_pesos_linea.Fec");
            // The closing parenthesis ends the constructor's argument list. The arguments are
            // positional, so each must stay in the same place as the property it fills; swapping
            // two would store, for example, Tara in Peso_neto without any error.
            builder.Append("ha_modificacion], T1.[OP_control_pesos_linea.Obs_modificacion])\r\n    FROM (\r\n   ");
            // Each alias such as [OP_control_pesos_linea.Id] is bracketed because it contains a
            // dot. Without the brackets the dot would read as member access rather than as part of
            // one name, and the outer T1.[...] references would not resolve.
            builder.Append("     SELECT \r\n            T.Id AS [OP_control_pesos_linea.Id], \r\n            T.F");
            builder.Append("k_cabecera AS [OP_control_pesos_linea.Fk_cabecera], \r\n            T.Operario AS ");
            builder.Append("[OP_control_pesos_linea.Operario], \r\n            T.Fecha_control AS [OP_control_");
            builder.Append("pesos_linea.Fecha_control], \r\n            T.Numero_elemento AS [OP_control_pesos");
            builder.Append("_linea.Numero_elemento], \r\n            T.Tara_media AS [OP_control_pesos_linea.T");
            builder.Append("ara_media], \r\n            T.Peso_bruto AS [OP_control_pesos_linea.Peso_bruto], \r");
            builder.Append("\n            T.Apto AS [OP_control_pesos_linea.Apto], \r\n            T.Es_muestra");
            builder.Append(" AS [OP_control_pesos_linea.Es_muestra], \r\n            T.Tara AS [OP_control_pes");
            builder.Append("os_linea.Tara], \r\n            T.Peso_neto AS [OP_control_pesos_linea.Peso_neto],");
            builder.Append(" \r\n            T.Diferencia_teorico_neto AS [OP_control_pesos_linea.Diferencia_t");
            builder.Append("eorico_neto], \r\n            T.Activa AS [OP_control_pesos_linea.Activa], \r\n     ");
            builder.Append("       T.Id_botella AS [OP_control_pesos_linea.Id_botella], \r\n            T.Fech");
            builder.Append("a_hora_tara AS [OP_control_pesos_linea.Fecha_hora_tara], \r\n            T.Fecha_h");
            builder.Append("ora_peso_bruto AS [OP_control_pesos_linea.Fecha_hora_peso_bruto], \r\n            ");
            builder.Append("T.Rechazo_total AS [OP_control_pesos_linea.Rechazo_total], \r\n            T.Usuar");
            builder.Append("io_modificacion AS [OP_control_pesos_linea.Usuario_modificacion], \r\n            ");
            builder.Append("T.Fecha_modificacion AS [OP_control_pesos_linea.Fecha_modificacion], \r\n         ");
            builder.Append("   T.Obs_modificacion AS [OP_control_pesos_linea.Obs_modificacion], \r\n          ");
            // FROM names the store-side container and table with the alias T, and the inner SELECT
            // yields one row per table row. Renaming a store column here also requires renaming
            // the matching T1 reference in the constructor list above, or the query fails to bind.
            builder.Append("  True AS _from0\r\n        FROM AgrocoopModelStoreContainer.OP_control_pesos_line");
            builder.Append("a AS T\r\n    ) AS T1");
            // ToString joins all appended pieces into one query string. The key must name the same
            // set whose element type the query constructs.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.OP_control_pesos_linea", builder.ToString());
        }
        /// <summary>
        /// Maps Entities.Cuentas_banco_empresa to a query that builds one
        /// AgrocoopModel.Cuentas_banco_empresa of 19 values from each row of the
        /// Cuentas_banco_empresa table. It follows the same inner-rename and outer-construct
        /// pattern as the method above.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView664()
        {
            // As in GetView663, this capacity is a sizing hint only; the appends below determine
            // the exact text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2441);
            builder.Append("\r\n    SELECT VALUE -- Constructing Cuentas_banco_empresa\r\n        [AgrocoopModel");
            builder.Append(".Cuentas_banco_empresa](T1.[Cuentas_banco_empresa.Codigo], T1.[Cuentas_banco_emp");
            builder.Append("resa.Entidad], T1.[Cuentas_banco_empresa.Oficina], T1.[Cuentas_banco_empresa.Dig");
            builder.Append("ito_control], T1.[Cuentas_banco_empresa.Cuenta], T1.[Cuentas_banco_empresa.Fk_cu");
            builder.Append("enta_contable], T1.[Cuentas_banco_empresa.Alta_automatica_n43], T1.[Cuentas_banc");
            builder.Append("o_empresa.Fecha_apertura], T1.[Cuentas_banco_empresa.Descripcion], T1.[Cuentas_b");
            builder.Append("anco_empresa.Iban], T1.[Cuentas_banco_empresa.Swift], T1.[Cuentas_banco_empresa.");
            builder.Append("Fk_cuenta_contable2], T1.[Cuentas_banco_empresa.Sufijo_identificador_persona_sep");
            builder.Append("a], T1.[Cuentas_banco_empresa.Fecha_cierre], T1.[Cuentas_banco_empresa.Fk_empres");
            builder.Append("a], T1.[Cuentas_banco_empresa.Importe_concedido_poliza], T1.[Cuentas_banco_empre");
            builder.Append("sa.Liquidacion_cada], T1.[Cuentas_banco_empresa.Interes_corriente], T1.[Cuentas_");
            // The argument list closes after Interes_excedido, its 19th entry. From here on the
            // text lists the same 19 columns again as renamed inner-select outputs, in the same
            // order.
            builder.Append("banco_empresa.Interes_excedido])\r\n    FROM (\r\n        SELECT \r\n            T.Cod");
            builder.Append("igo AS [Cuentas_banco_empresa.Codigo], \r\n            T.Entidad AS [Cuentas_banco");
            builder.Append("_empresa.Entidad], \r\n            T.Oficina AS [Cuentas_banco_empresa.Oficina], \r");
            builder.Append("\n            T.Digito_control AS [Cuentas_banco_empresa.Digito_control], \r\n     ");
            builder.Append("       T.Cuenta AS [Cuentas_banco_empresa.Cuenta], \r\n            T.Fk_cuenta_con");
            builder.Append("table AS [Cuentas_banco_empresa.Fk_cuenta_contable], \r\n            T.Alta_automa");
            builder.Append("tica_n43 AS [Cuentas_banco_empresa.Alta_automatica_n43], \r\n            T.Fecha_a");
            builder.Append("pertura AS [Cuentas_banco_empresa.Fecha_apertura], \r\n            T.Descripcion A");
            builder.Append("S [Cuentas_banco_empresa.Descripcion], \r\n            T.Iban AS [Cuentas_banco_em");
            builder.Append("presa.Iban], \r\n            T.Swift AS [Cuentas_banco_empresa.Swift], \r\n         ");
            builder.Append("   T.Fk_cuenta_contable2 AS [Cuentas_banco_empresa.Fk_cuenta_contable2], \r\n     ");
            builder.Append("       T.Sufijo_identificador_persona_sepa AS [Cuentas_banco_empresa.Sufijo_iden");
            builder.Append("tificador_persona_sepa], \r\n            T.Fecha_cierre AS [Cuentas_banco_empresa.");
            builder.Append("Fecha_cierre], \r\n            T.Fk_empresa AS [Cuentas_banco_empresa.Fk_empresa],");
            builder.Append(" \r\n            T.Importe_concedido_poliza AS [Cuentas_banco_empresa.Importe_conc");
            builder.Append("edido_poliza], \r\n            T.Liquidacion_cada AS [Cuentas_banco_empresa.Liquid");
            builder.Append("acion_cada], \r\n            T.Interes_corriente AS [Cuentas_banco_empresa.Interes");
            builder.Append("_corriente], \r\n            T.Interes_excedido AS [Cuentas_banco_empresa.Interes_");
            // The constant _from0 column is appended after the last real column. Because the
            // constructor list does not name it, adding or removing it does not shift the
            // positional arguments.
            builder.Append("excedido], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContaine");
            builder.Append("r.Cuentas_banco_empresa AS T\r\n    ) AS T1");
            // The returned key is the container-qualified set name
            // "Entities.Cuentas_banco_empresa", which matches the
            // AgrocoopModel.Cuentas_banco_empresa type constructed in the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Cuentas_banco_empresa", builder.ToString());
        }
        /// <summary>
        /// Maps Entities.Lotes_tratamientos to a query that builds one
        /// AgrocoopModel.Lotes_tratamientos of 22 values from each row of the Lotes_tratamientos
        /// table. Column pairs such as Fk_almacen_tra and Fk_almacen are distinct properties, and
        /// each keeps its own position in the list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView665()
        {
            // This is the third builder-based view; the capacity only presizes the buffer, as in
            // the two methods above.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2411);
            builder.Append("\r\n    SELECT VALUE -- Constructing Lotes_tratamientos\r\n        [AgrocoopModel.Lo");
            builder.Append("tes_tratamientos](T1.[Lotes_tratamientos.Id], T1.[Lotes_tratamientos.Fecha_hora]");
            builder.Append(", T1.[Lotes_tratamientos.Fk_usuario], T1.[Lotes_tratamientos.Cantidad_lote], T1.");
            builder.Append("[Lotes_tratamientos.Fk_almacen_tra], T1.[Lotes_tratamientos.Fk_articulo_tra], T1");
            builder.Append(".[Lotes_tratamientos.Lote_tra], T1.[Lotes_tratamientos.Dosis], T1.[Lotes_tratami");
            builder.Append("entos.Cantidad], T1.[Lotes_tratamientos.Fk_unidad_dosis], T1.[Lotes_tratamientos");
            builder.Append(".Fk_unidad_cantidad], T1.[Lotes_tratamientos.Precio], T1.[Lotes_tratamientos.Imp");
            builder.Append("orte], T1.[Lotes_tratamientos.Fk_articulo], T1.[Lotes_tratamientos.Lote], T1.[Lo");
            builder.Append("tes_tratamientos.Fk_movimiento], T1.[Lotes_tratamientos.Observaciones], T1.[Lote");
            builder.Append("s_tratamientos.Fk_almacen], T1.[Lotes_tratamientos.Fk_centro], T1.[Lotes_tratami");
            builder.Append("entos.Numero], T1.[Lotes_tratamientos.Fk_serie], T1.[Lotes_tratamientos.Fecha_ho");
            // The constructor list ends at Fecha_hora_real, the 22nd value. The inner SELECT that
            // follows must emit an alias for each of those 22 names.
            builder.Append("ra_real])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Lotes_tratamientos.");
            builder.Append("Id], \r\n            T.Fecha_hora AS [Lotes_tratamientos.Fecha_hora], \r\n          ");
            builder.Append("  T.Fk_usuario AS [Lotes_tratamientos.Fk_usuario], \r\n            T.Cantidad_lote");
            builder.Append(" AS [Lotes_tratamientos.Cantidad_lote], \r\n            T.Fk_almacen_tra AS [Lotes");
            builder.Append("_tratamientos.Fk_almacen_tra], \r\n            T.Fk_articulo_tra AS [Lotes_tratami");
            builder.Append("entos.Fk_articulo_tra], \r\n            T.Lote_tra AS [Lotes_tratamientos.Lote_tra");
            builder.Append("], \r\n            T.Dosis AS [Lotes_tratamientos.Dosis], \r\n            T.Cantidad");
            builder.Append(" AS [Lotes_tratamientos.Cantidad], \r\n            T.Fk_unidad_dosis AS [Lotes_tra");
            builder.Append("tamientos.Fk_unidad_dosis], \r\n            T.Fk_unidad_cantidad AS [Lotes_tratami");
            builder.Append("entos.Fk_unidad_cantidad], \r\n            T.Precio AS [Lotes_tratamientos.Precio]");
            builder.Append(", \r\n            T.Importe AS [Lotes_tratamientos.Importe], \r\n            T.Fk_ar");
            builder.Append("ticulo AS [Lotes_tratamientos.Fk_articulo], \r\n            T.Lote AS [Lotes_trata");
            builder.Append("mientos.Lote], \r\n            T.Fk_movimiento AS [Lotes_tratamientos.Fk_movimient");
            builder.Append("o], \r\n            T.Observaciones AS [Lotes_tratamientos.Observaciones], \r\n     ");
            builder.Append("       T.Fk_almacen AS [Lotes_tratamientos.Fk_almacen], \r\n            T.Fk_centr");
            builder.Append("o AS [Lotes_tratamientos.Fk_centro], \r\n            T.Numero AS [Lotes_tratamient");
            builder.Append("os.Numero], \r\n            T.Fk_serie AS [Lotes_tratamientos.Fk_serie], \r\n       ");
            builder.Append("     T.Fecha_hora_real AS [Lotes_tratamientos.Fecha_hora_real], \r\n            Tr");
            // The break before ") AS T1" falls between pieces on the next line, showing that a
            // piece ends wherever the fixed width runs out, not at a clause boundary.
            builder.Append("ue AS _from0\r\n        FROM AgrocoopModelStoreContainer.Lotes_tratamientos AS T\r\n");
            builder.Append("    ) AS T1");
            // Returns the pair only after all appends have run, so the string always holds the
            // complete query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Lotes_tratamientos", builder.ToString());
        }
        /// <summary>
        /// Builds the same kind of pair as the builder-based methods, but returns the whole query
        /// as a single string literal. A call therefore does no concatenation work at run time.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView666()
        {
            // Constructs AgrocoopModel.Plantillas_calidad_lineas from 12 values per row of the
            // Plantillas_calidad_lineas table. Valor_min and Valor_max are passed straight
            // through, with no range check in the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Plantillas_calidad_lineas", "\r\n    SELECT VALUE -- Constructing Plantillas_calidad_lineas\r\n        [AgrocoopModel.Plantillas_calidad_lineas](T1.[Plantillas_calidad_lineas.Id], T1.[Plantillas_calidad_lineas.Fk_cabecera], T1.[Plantillas_calidad_lineas.Fk_parametro], T1.[Plantillas_calidad_lineas.Desc_ampliada], T1.[Plantillas_calidad_lineas.Obligatorio], T1.[Plantillas_calidad_lineas.Tipo_obligatorio], T1.[Plantillas_calidad_lineas.Valor_min], T1.[Plantillas_calidad_lineas.Valor_max], T1.[Plantillas_calidad_lineas.Orden], T1.[Plantillas_calidad_lineas.Valor_habitual], T1.[Plantillas_calidad_lineas.Nombre_grupo], T1.[Plantillas_calidad_lineas.Metodo])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Plantillas_calidad_lineas.Id], \r\n            T.Fk_cabecera AS [Plantillas_calidad_lineas.Fk_cabecera], \r\n            T.Fk_parametro AS [Plantillas_calidad_lineas.Fk_parametro], \r\n            T.Desc_ampliada AS [Plantillas_calidad_lineas.Desc_ampliada], \r\n            T.Obligatorio AS [Plantillas_calidad_lineas.Obligatorio], \r\n            T.Tipo_obligatorio AS [Plantillas_calidad_lineas.Tipo_obligatorio], \r\n            T.Valor_min AS [Plantillas_calidad_lineas.Valor_min], \r\n            T.Valor_max AS [Plantillas_calidad_lineas.Valor_max], \r\n            T.Orden AS [Plantillas_calidad_lineas.Orden], \r\n            T.Valor_habitual AS [Plantillas_calidad_lineas.Valor_habitual], \r\n            T.Nombre_grupo AS [Plantillas_calidad_lineas.Nombre_grupo], \r\n            T.Metodo AS [Plantillas_calidad_lineas.Metodo], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Plantillas_calidad_lineas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Same single-literal pattern, here for the Entities.Calidad_lineas set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView667()
        {
            // Builds each AgrocoopModel.Calidad_lineas from 16 values. The lower-case names
            // id_linea_doc and num_linea_doc are written identically in the store column, the
            // alias and the constructor reference, so any rename must change all three together.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Calidad_lineas", "\r\n    SELECT VALUE -- Constructing Calidad_lineas\r\n        [AgrocoopModel.Calidad_lineas](T1.[Calidad_lineas.Id], T1.[Calidad_lineas.Fk_cabecera], T1.[Calidad_lineas.Fk_parametro], T1.[Calidad_lineas.Valor], T1.[Calidad_lineas.Orden], T1.[Calidad_lineas.Tipo_plantilla], T1.[Calidad_lineas.Fk_plantilla], T1.[Calidad_lineas.Obligatorio], T1.[Calidad_lineas.Tipo_obligatorio], T1.[Calidad_lineas.Fk_id_plantilla_calidad_lineas], T1.[Calidad_lineas.Fk_articulo], T1.[Calidad_lineas.Fk_almacen], T1.[Calidad_lineas.id_linea_doc], T1.[Calidad_lineas.num_linea_doc], T1.[Calidad_lineas.Conformidad], T1.[Calidad_lineas.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Calidad_lineas.Id], \r\n            T.Fk_cabecera AS [Calidad_lineas.Fk_cabecera], \r\n            T.Fk_parametro AS [Calidad_lineas.Fk_parametro], \r\n            T.Valor AS [Calidad_lineas.Valor], \r\n            T.Orden AS [Calidad_lineas.Orden], \r\n            T.Tipo_plantilla AS [Calidad_lineas.Tipo_plantilla], \r\n            T.Fk_plantilla AS [Calidad_lineas.Fk_plantilla], \r\n            T.Obligatorio AS [Calidad_lineas.Obligatorio], \r\n            T.Tipo_obligatorio AS [Calidad_lineas.Tipo_obligatorio], \r\n            T.Fk_id_plantilla_calidad_lineas AS [Calidad_lineas.Fk_id_plantilla_calidad_lineas], \r\n            T.Fk_articulo AS [Calidad_lineas.Fk_articulo], \r\n            T.Fk_almacen AS [Calidad_lineas.Fk_almacen], \r\n            T.id_linea_doc AS [Calidad_lineas.id_linea_doc], \r\n            T.num_linea_doc AS [Calidad_lineas.num_linea_doc], \r\n            T.Conformidad AS [Calidad_lineas.Conformidad], \r\n            T.Observaciones AS [Calidad_lineas.Observaciones], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Calidad_lineas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// The smallest view here maps Entities.Series_calidad.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView668()
        {
            // Worked case: a Series_calidad row with Serie, Descripcion and Cerrada becomes one
            // inner row with three aliased columns plus _from0. The outer constructor then reads
            // the three aliases in that order and returns a single AgrocoopModel.Series_calidad.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_calidad", "\r\n    SELECT VALUE -- Constructing Series_calidad\r\n        [AgrocoopModel.Series_calidad](T1.[Series_calidad.Serie], T1.[Series_calidad.Descripcion], T1.[Series_calidad.Cerrada])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_calidad.Serie], \r\n            T.Descripcion AS [Series_calidad.Descripcion], \r\n            T.Cerrada AS [Series_calidad.Cerrada], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Series_calidad AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Sepa_cabecera to one AgrocoopModel.Sepa_cabecera of 18 values per row of
        /// the Sepa_cabecera table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView669()
        {
            // The store columns Fk_campaña and Añadir_num_doc_a_concepto appear as T.[...] in
            // brackets, while the other columns are bare. Their aliases keep the ñ characters, so
            // the constructor's T1 references must spell them exactly the same way.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Sepa_cabecera", "\r\n    SELECT VALUE -- Constructing Sepa_cabecera\r\n        [AgrocoopModel.Sepa_cabecera](T1.[Sepa_cabecera.Codigo], T1.[Sepa_cabecera.Serie], T1.[Sepa_cabecera.Numero], T1.[Sepa_cabecera.Tipo_documento], T1.[Sepa_cabecera.Fk_cuenta_ordenante], T1.[Sepa_cabecera.Fecha_operacion], T1.[Sepa_cabecera.Fecha_valor], T1.[Sepa_cabecera.Importe_total_enviado], T1.[Sepa_cabecera.Num_total_efectos], T1.[Sepa_cabecera.Estado], T1.[Sepa_cabecera.Ruta_archivo], T1.[Sepa_cabecera.Nombre_archivo], T1.[Sepa_cabecera.Fk_seccion], T1.[Sepa_cabecera.Fk_campaña], T1.[Sepa_cabecera.Descripcion], T1.[Sepa_cabecera.Tipo_fecha], T1.[Sepa_cabecera.Concepto], T1.[Sepa_cabecera.Añadir_num_doc_a_concepto])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Sepa_cabecera.Codigo], \r\n            T.Serie AS [Sepa_cabecera.Serie], \r\n            T.Numero AS [Sepa_cabecera.Numero], \r\n            T.Tipo_documento AS [Sepa_cabecera.Tipo_documento], \r\n            T.Fk_cuenta_ordenante AS [Sepa_cabecera.Fk_cuenta_ordenante], \r\n            T.Fecha_operacion AS [Sepa_cabecera.Fecha_operacion], \r\n            T.Fecha_valor AS [Sepa_cabecera.Fecha_valor], \r\n            T.Importe_total_enviado AS [Sepa_cabecera.Importe_total_enviado], \r\n            T.Num_total_efectos AS [Sepa_cabecera.Num_total_efectos], \r\n            T.Estado AS [Sepa_cabecera.Estado], \r\n            T.Ruta_archivo AS [Sepa_cabecera.Ruta_archivo], \r\n            T.Nombre_archivo AS [Sepa_cabecera.Nombre_archivo], \r\n            T.Fk_seccion AS [Sepa_cabecera.Fk_seccion], \r\n            T.[Fk_campaña] AS [Sepa_cabecera.Fk_campaña], \r\n            T.Descripcion AS [Sepa_cabecera.Descripcion], \r\n            T.Tipo_fecha AS [Sepa_cabecera.Tipo_fecha], \r\n            T.Concepto AS [Sepa_cabecera.Concepto], \r\n            T.[Añadir_num_doc_a_concepto] AS [Sepa_cabecera.Añadir_num_doc_a_concepto], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Sepa_cabecera AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Param_analisis_seccion from its same-named table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView670()
        {
            // Builds each AgrocoopModel.Param_analisis_seccion from 10 values, starting with
            // Tipo_seccion and Codigo_parametro. The query carries the flag columns such as
            // Ver_en_bascula and Obligatorio_en_bascula unchanged, with no defaults or conversion
            // applied.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Param_analisis_seccion", "\r\n    SELECT VALUE -- Constructing Param_analisis_seccion\r\n        [AgrocoopModel.Param_analisis_seccion](T1.[Param_analisis_seccion.Tipo_seccion], T1.[Param_analisis_seccion.Codigo_parametro], T1.[Param_analisis_seccion.Obligatorio], T1.[Param_analisis_seccion.Obligatorio_liquidacion], T1.[Param_analisis_seccion.Valor_por_defecto], T1.[Param_analisis_seccion.Ver_en_cosechas], T1.[Param_analisis_seccion.No_imprimir_en_liquidaciones], T1.[Param_analisis_seccion.Ver_en_bascula], T1.[Param_analisis_seccion.Obligatorio_en_bascula], T1.[Param_analisis_seccion.No_imprimir_en_albaran])\r\n    FROM (\r\n        SELECT \r\n            T.Tipo_seccion AS [Param_analisis_seccion.Tipo_seccion], \r\n            T.Codigo_parametro AS [Param_analisis_seccion.Codigo_parametro], \r\n            T.Obligatorio AS [Param_analisis_seccion.Obligatorio], \r\n            T.Obligatorio_liquidacion AS [Param_analisis_seccion.Obligatorio_liquidacion], \r\n            T.Valor_por_defecto AS [Param_analisis_seccion.Valor_por_defecto], \r\n            T.Ver_en_cosechas AS [Param_analisis_seccion.Ver_en_cosechas], \r\n            T.No_imprimir_en_liquidaciones AS [Param_analisis_seccion.No_imprimir_en_liquidaciones], \r\n            T.Ver_en_bascula AS [Param_analisis_seccion.Ver_en_bascula], \r\n            T.Obligatorio_en_bascula AS [Param_analisis_seccion.Obligatorio_en_bascula], \r\n            T.No_imprimir_en_albaran AS [Param_analisis_seccion.No_imprimir_en_albaran], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Param_analisis_seccion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Lotes_variedades from the Lotes_variedades table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView671()
        {
            // Each row yields one AgrocoopModel.Lotes_variedades from five values: Id, Fk_id_lote,
            // Fk_articulo, Proporcion and Cantidad. The query does not relate Proporcion to
            // Cantidad; both pass through as stored.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Lotes_variedades", "\r\n    SELECT VALUE -- Constructing Lotes_variedades\r\n        [AgrocoopModel.Lotes_variedades](T1.[Lotes_variedades.Id], T1.[Lotes_variedades.Fk_id_lote], T1.[Lotes_variedades.Fk_articulo], T1.[Lotes_variedades.Proporcion], T1.[Lotes_variedades.Cantidad])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Lotes_variedades.Id], \r\n            T.Fk_id_lote AS [Lotes_variedades.Fk_id_lote], \r\n            T.Fk_articulo AS [Lotes_variedades.Fk_articulo], \r\n            T.Proporcion AS [Lotes_variedades.Proporcion], \r\n            T.Cantidad AS [Lotes_variedades.Cantidad], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Lotes_variedades AS T\r\n    ) AS T1");
        }
    }
}
