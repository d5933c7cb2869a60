/*
 * Supplies Entity Framework mapping views, each as a pair of a store entity set name in
 * SolrelorModelStoreContainer and an Entity SQL query text. Each query reads every row of the
 * matching conceptual set under Entities and rebuilds it as the store type of the same name in
 * SolrelorModel.Store, passing one aliased column per constructor argument. The partial class
 * derives from System.Data.Mapping.EntityViewContainer, whose framework code is what consumes the
 * pairs these private methods return. The methods share no state, so they can run in any order and
 * each call builds a fresh string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    /// <summary>
    /// Represents mapping between model and storage.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the Fincas view piece by piece and pairs it with its store set name. The result
        /// depends only on the full concatenated text, and the method reads no fields or arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView375()
        {
            // 2824 is only the builder's starting capacity. If an edit makes the query longer, the
            // builder grows on its own, so the number affects allocation and never the returned
            // text.
            var builder = new System.Text.StringBuilder(2824);
            // The text after "--" is an Entity SQL line comment that ends at the following \r\n.
            // If that newline were lost, the constructor call on the next line would fall inside
            // the comment and the query would no longer parse.
            builder.Append("\r\n    SELECT VALUE -- Constructing Fincas\r\n        [SolrelorModel.Store.Fincas](");
            // The chunk boundaries fall at fixed widths, not at token boundaries. For example,
            // "T1.Fincas_" ends this chunk and "Parcela" starts the next one. Any edit must keep
            // the concatenation exact, because a dropped or doubled character inside an identifier
            // breaks the query.
            builder.Append("T1.Fincas_Codigo, T1.[Fincas.Id_finca], T1.Fincas_Descripcion, T1.Fincas_Paraje,");
            builder.Append(" T1.[Fincas.Fecha_baja], T1.Fincas_Observaciones, T1.Fincas_Poligono, T1.Fincas_");
            builder.Append("Parcela, T1.[Fincas.Direccion_sigpac], T1.[Fincas.Codigo_postal], T1.[Fincas.Cod");
            builder.Append("igo_municipio], T1.[Fincas.Sup_catastro], T1.[Fincas.Sup_secano], T1.[Fincas.Sup");
            builder.Append("_regadio], T1.[Fincas.Zona_vitinicola], T1.[Fincas.Parcela_vitivinicola], T1.[Fi");
            builder.Append("ncas.Tipo_agricultura], T1.Fincas_Estado, T1.[Fincas.Secano_regadio], T1.Fincas_");
            builder.Append("Sigpac, T1.Fincas_Recinto, T1.Fincas_Dun, T1.[Fincas.Fk_entidad], T1.Fincas_Para");
            builder.Append("je2, T1.[Fincas.Estado_bodega], T1.[Fincas.Codigo_pv_rvc], T1.[Fincas.Ref_catast");
            // The store constructor takes 33 arguments here, one per column from Codigo to
            // Fecha_modificacion. Each one reads an alias of T1 by the same spelling the inner
            // query uses.
            builder.Append("ral_urbana], T1.[Fincas.Año_plantacion], T1.[Fincas.Cava_guarda_superior], T1.[F");
            builder.Append("incas.Usuario_creacion], T1.[Fincas.Usuario_modificacion], T1.[Fincas.Fecha_crea");
            // Every entry in the constructor list must match, in order and in type, a property of
            // SolrelorModel.Store.Fincas. The inner SELECT below supplies one alias for each entry.
            builder.Append("cion], T1.[Fincas.Fecha_modificacion])\r\n    FROM (\r\n        SELECT \r\n           ");
            // The inner SELECT renames each source column of T to the alias read by the outer
            // constructor. Aliases that contain a dot, such as [Fincas.Id_finca], must stay in
            // brackets so they remain one identifier. Plain ones such as Fincas_Codigo need none,
            // and both spellings must match on the two sides exactly.
            builder.Append(" T.Codigo AS Fincas_Codigo, \r\n            T.Id_finca AS [Fincas.Id_finca], \r\n   ");
            builder.Append("         T.Descripcion AS Fincas_Descripcion, \r\n            T.Paraje AS Fincas_P");
            builder.Append("araje, \r\n            T.Fecha_baja AS [Fincas.Fecha_baja], \r\n            T.Observ");
            builder.Append("aciones AS Fincas_Observaciones, \r\n            T.Poligono AS Fincas_Poligono, \r\n");
            builder.Append("            T.Parcela AS Fincas_Parcela, \r\n            T.Direccion_sigpac AS [Fi");
            builder.Append("ncas.Direccion_sigpac], \r\n            T.Codigo_postal AS [Fincas.Codigo_postal],");
            builder.Append(" \r\n            T.Codigo_municipio AS [Fincas.Codigo_municipio], \r\n            T.");
            builder.Append("Sup_catastro AS [Fincas.Sup_catastro], \r\n            T.Sup_secano AS [Fincas.Sup");
            builder.Append("_secano], \r\n            T.Sup_regadio AS [Fincas.Sup_regadio], \r\n            T.Z");
            builder.Append("ona_vitinicola AS [Fincas.Zona_vitinicola], \r\n            T.Parcela_vitivinicola");
            builder.Append(" AS [Fincas.Parcela_vitivinicola], \r\n            T.Tipo_agricultura AS [Fincas.T");
            builder.Append("ipo_agricultura], \r\n            T.Estado AS Fincas_Estado, \r\n            T.Secan");
            builder.Append("o_regadio AS [Fincas.Secano_regadio], \r\n            T.Sigpac AS Fincas_Sigpac, \r");
            builder.Append("\n            T.Recinto AS Fincas_Recinto, \r\n            T.Dun AS Fincas_Dun, \r\n ");
            builder.Append("           T.Fk_entidad AS [Fincas.Fk_entidad], \r\n            T.Paraje2 AS Finca");
            builder.Append("s_Paraje2, \r\n            T.Estado_bodega AS [Fincas.Estado_bodega], \r\n          ");
            builder.Append("  T.Codigo_pv_rvc AS [Fincas.Codigo_pv_rvc], \r\n            T.Ref_catastral_urban");
            // The source column is written as the escaped identifier [Año_plantacion], while most
            // other source columns here appear bare. Its alias keeps the same spelling with the ñ.
            builder.Append("a AS [Fincas.Ref_catastral_urbana], \r\n            T.[Año_plantacion] AS [Fincas.");
            builder.Append("Año_plantacion], \r\n            T.Cava_guarda_superior AS [Fincas.Cava_guarda_sup");
            builder.Append("erior], \r\n            T.Usuario_creacion AS [Fincas.Usuario_creacion], \r\n       ");
            builder.Append("     T.Usuario_modificacion AS [Fincas.Usuario_modificacion], \r\n            T.Fe");
            builder.Append("cha_creacion AS [Fincas.Fecha_creacion], \r\n            T.Fecha_modificacion AS [");
            // The inner query names Entities.Fincas as its only source. Each of its entities
            // yields exactly one store Fincas row, with no filter or join.
            builder.Append("Fincas.Fecha_modificacion], \r\n            True AS _from0\r\n        FROM Entities.");
            builder.Append("Fincas AS T\r\n    ) AS T1");
            // The key must match the store entity set name exactly, including the container
            // prefix. The value is the complete query text produced by the builder.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Fincas", builder.ToString());
        }
        /// <summary>
        /// Returns the Fincas_do view as one literal, because its short text needs no builder.
        /// </summary>
        private KeyValuePair<string, string> GetView376()
        {
            // Three columns, Fk_finca, Fk_do and Orden, pass straight from Entities.Fincas_do to
            // the store constructor in this order. All three use the bracketed dotted alias form.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Fincas_do", "\r\n    SELECT VALUE -- Constructing Fincas_do\r\n        [SolrelorModel.Store.Fincas_do](T1.[Fincas_do.Fk_finca], T1.[Fincas_do.Fk_do], T1.[Fincas_do.Orden])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_finca AS [Fincas_do.Fk_finca], \r\n            T.Fk_do AS [Fincas_do.Fk_do], \r\n            T.Orden AS [Fincas_do.Orden], \r\n            True AS _from0\r\n        FROM Entities.Fincas_do AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the Maquinas_operaciones view as a single string constant.
        /// </summary>
        private KeyValuePair<string, string> GetView377()
        {
            // The constructor receives 11 arguments, from Id through Notas. The inner SELECT lists
            // the same 11 columns in the same order, each renamed to a bracketed alias that starts
            // with Maquinas_operaciones.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Maquinas_operaciones", "\r\n    SELECT VALUE -- Constructing Maquinas_operaciones\r\n        [SolrelorModel.Store.Maquinas_operaciones](T1.[Maquinas_operaciones.Id], T1.[Maquinas_operaciones.Fk_maquina], T1.[Maquinas_operaciones.Fk_operacion], T1.[Maquinas_operaciones.Periodo_mant_horas_funcionamiento], T1.[Maquinas_operaciones.Periodo_mant_dias], T1.[Maquinas_operaciones.Duracion], T1.[Maquinas_operaciones.Coste], T1.[Maquinas_operaciones.Numero_personas], T1.[Maquinas_operaciones.Operacion_externa], T1.[Maquinas_operaciones.Fk_externo_habitual], T1.[Maquinas_operaciones.Notas])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Maquinas_operaciones.Id], \r\n            T.Fk_maquina AS [Maquinas_operaciones.Fk_maquina], \r\n            T.Fk_operacion AS [Maquinas_operaciones.Fk_operacion], \r\n            T.Periodo_mant_horas_funcionamiento AS [Maquinas_operaciones.Periodo_mant_horas_funcionamiento], \r\n            T.Periodo_mant_dias AS [Maquinas_operaciones.Periodo_mant_dias], \r\n            T.Duracion AS [Maquinas_operaciones.Duracion], \r\n            T.Coste AS [Maquinas_operaciones.Coste], \r\n            T.Numero_personas AS [Maquinas_operaciones.Numero_personas], \r\n            T.Operacion_externa AS [Maquinas_operaciones.Operacion_externa], \r\n            T.Fk_externo_habitual AS [Maquinas_operaciones.Fk_externo_habitual], \r\n            T.Notas AS [Maquinas_operaciones.Notas], \r\n            True AS _from0\r\n        FROM Entities.Maquinas_operaciones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the Terminales view as a single string constant.
        /// </summary>
        private KeyValuePair<string, string> GetView378()
        {
            // This view mixes the two alias spellings: Codigo, Descripcion and Notas become
            // underscore names such as Terminales_Codigo, while the other two columns get
            // bracketed dotted names. Each constructor argument must use the spelling its column
            // was given.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Terminales", "\r\n    SELECT VALUE -- Constructing Terminales\r\n        [SolrelorModel.Store.Terminales](T1.Terminales_Codigo, T1.Terminales_Descripcion, T1.Terminales_Notas, T1.[Terminales.Sufijo_cc_cierre_caja], T1.[Terminales.Fk_cc_caja_movimientos])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Terminales_Codigo, \r\n            T.Descripcion AS Terminales_Descripcion, \r\n            T.Notas AS Terminales_Notas, \r\n            T.Sufijo_cc_cierre_caja AS [Terminales.Sufijo_cc_cierre_caja], \r\n            T.Fk_cc_caja_movimientos AS [Terminales.Fk_cc_caja_movimientos], \r\n            True AS _from0\r\n        FROM Entities.Terminales AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the Zonas_vinicolas_campanyas view as a single string constant.
        /// </summary>
        private KeyValuePair<string, string> GetView379()
        {
            // Five columns, Id, Fk_zona, Fk_campanya, Grado_minimo and Factor_correccion, are
            // copied one to one from the conceptual set into the store type. No value is computed
            // or converted in the query.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Zonas_vinicolas_campanyas", "\r\n    SELECT VALUE -- Constructing Zonas_vinicolas_campanyas\r\n        [SolrelorModel.Store.Zonas_vinicolas_campanyas](T1.[Zonas_vinicolas_campanyas.Id], T1.[Zonas_vinicolas_campanyas.Fk_zona], T1.[Zonas_vinicolas_campanyas.Fk_campanya], T1.[Zonas_vinicolas_campanyas.Grado_minimo], T1.[Zonas_vinicolas_campanyas.Factor_correccion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Zonas_vinicolas_campanyas.Id], \r\n            T.Fk_zona AS [Zonas_vinicolas_campanyas.Fk_zona], \r\n            T.Fk_campanya AS [Zonas_vinicolas_campanyas.Fk_campanya], \r\n            T.Grado_minimo AS [Zonas_vinicolas_campanyas.Grado_minimo], \r\n            T.Factor_correccion AS [Zonas_vinicolas_campanyas.Factor_correccion], \r\n            True AS _from0\r\n        FROM Entities.Zonas_vinicolas_campanyas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Alb_liq view, the longest one here, by appending fixed chunks to a builder,
        /// in the same way as the Fincas view.
        /// </summary>
        private KeyValuePair<string, string> GetView380()
        {
            // 7463 is the initial buffer size for this longer query. Growth past it is handled by
            // StringBuilder, so edits to the text need not adjust the number.
            var builder = new System.Text.StringBuilder(7463);
            // The chunk ends right after the type name, so the opening parenthesis of the argument
            // list arrives in the next append.
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_liq\r\n        [SolrelorModel.Store.Alb_liq");
            // The arguments of the store type constructor are positional, so they must follow the
            // property order of SolrelorModel.Store.Alb_liq. Swapping two entries of the same type,
            // such as Serie and Numero, would still parse but would load each value into the other
            // column.
            builder.Append("](T1.[Alb_liq.Serie], T1.[Alb_liq.Numero], T1.[Alb_liq.Fk_seccion], T1.[Alb_liq.");
            // The full argument list has 79 entries, from Serie to Venta_deposito_almacen. Adding
            // or removing a column means editing both this list and the inner SELECT, keeping each
            // entry at the same position in both.
            builder.Append("Fk_campaña], T1.[Alb_liq.Fecha], T1.[Alb_liq.Fecha_operacion], T1.[Alb_liq.Hora_");
            builder.Append("entrada], T1.[Alb_liq.Hora_salida], T1.[Alb_liq.Portador_codigo], T1.[Alb_liq.Po");
            builder.Append("rtador_nif], T1.[Alb_liq.Portador_nombre], T1.[Alb_liq.Matricula], T1.[Alb_liq.S");
            builder.Append("erie_doc_origen], T1.[Alb_liq.Doc_origen], T1.[Alb_liq.Observaciones], T1.[Alb_l");
            builder.Append("iq.Tipo_liq], T1.[Alb_liq.Centro], T1.[Alb_liq.Notas_internas], T1.[Alb_liq.Cent");
            builder.Append("ro_trabajo], T1.[Alb_liq.Tarjeta_rvc_no_socios], T1.[Alb_liq.Aux_codigo], T1.[Al");
            builder.Append("b_liq.Municipio_no_socios], T1.[Alb_liq.Fk_centro], T1.[Alb_liq.Fecha_cierre_inv");
            builder.Append("], T1.[Alb_liq.Fk_transportista], T1.[Alb_liq.Fk_corredor], T1.[Alb_liq.Bloqueo]");
            builder.Append(", T1.[Alb_liq.Id], T1.[Alb_liq.Fecha_actualizacion_externa], T1.[Alb_liq.Socio2_");
            builder.Append("codigo], T1.[Alb_liq.Safata], T1.[Alb_liq.Vector], T1.[Alb_liq.Fecha_safata], T1");
            builder.Append(".[Alb_liq.Su_referencia], T1.[Alb_liq.Fecha_validacion], T1.[Alb_liq.Usuario_val");
            builder.Append("idacion], T1.[Alb_liq.Fecha_actualizacion_internet], T1.[Alb_liq.Fecha_consolida");
            builder.Append("cion_inventario], T1.[Alb_liq.Fecha_cerrado], T1.[Alb_liq.Visto_web], T1.[Alb_li");
            builder.Append("q.Tipo], T1.[Alb_liq.Fk_serie_padre], T1.[Alb_liq.Fk_numero_padre], T1.[Alb_liq.");
            builder.Append("Fecha_validacion_cooperativa], T1.[Alb_liq.Fk_serie_variedad_pri], T1.[Alb_liq.F");
            builder.Append("k_numero_variedad_pri], T1.[Alb_liq.Fk_serie_variedad_ori], T1.[Alb_liq.Fk_numer");
            builder.Append("o_variedad_ori], T1.[Alb_liq.Fk_empresa], T1.[Alb_liq.Usuario_creacion], T1.[Alb");
            builder.Append("_liq.Usuario_modificacion], T1.[Alb_liq.Fecha_creacion], T1.[Alb_liq.Fecha_modif");
            builder.Append("icacion], T1.[Alb_liq.Serie_safata], T1.[Alb_liq.Bascula], T1.[Alb_liq.Tipo_doc_");
            builder.Append("asociado], T1.[Alb_liq.Serie_doc_asociado], T1.[Alb_liq.Numero_doc_asociado], T1");
            builder.Append(".[Alb_liq.Id_filtro], T1.[Alb_liq.Fk_serie_liq_def], T1.[Alb_liq.Fk_numero_liq_d");
            builder.Append("ef], T1.[Alb_liq.Provisional], T1.[Alb_liq.Volante_eco], T1.[Alb_liq.Volante_otr");
            builder.Append("os], T1.[Alb_liq.No_requiere_rend], T1.[Alb_liq.Contrato], T1.[Alb_liq.Matricula");
            builder.Append("2], T1.[Alb_liq.Estado_desglose_albaranes], T1.[Alb_liq.Replica_serie], T1.[Alb_");
            builder.Append("liq.Replica_numero], T1.[Alb_liq.Socio_doc_origen], T1.[Alb_liq.Asociacion_compr");
            builder.Append("a], T1.[Alb_liq.Venta_deposito_serie], T1.[Alb_liq.Venta_deposito_numero], T1.[A");
            builder.Append("lb_liq.Venta_deposito_seccion_albaran], T1.[Alb_liq.Venta_deposito_numero_albara");
            builder.Append("n], T1.[Alb_liq.Venta_deposito_numero_linea_albaran], T1.[Alb_liq.Venta_deposito");
            // The inner query opens here. The word SELECT is split across two appends, so neither
            // chunk may gain or lose a character at the join.
            builder.Append("_fecha_almacen], T1.[Alb_liq.Venta_deposito_almacen])\r\n    FROM (\r\n        SELEC");
            builder.Append("T \r\n            T.Serie AS [Alb_liq.Serie], \r\n            T.Numero AS [Alb_liq.N");
            builder.Append("umero], \r\n            T.Fk_seccion AS [Alb_liq.Fk_seccion], \r\n            T.[Fk_");
            // As in the Fincas view, the source column with ñ is written as the escaped identifier
            // [Fk_campaña], and its alias [Alb_liq.Fk_campaña] keeps the same spelling.
            builder.Append("campaña] AS [Alb_liq.Fk_campaña], \r\n            T.Fecha AS [Alb_liq.Fecha], \r\n  ");
            builder.Append("          T.Fecha_operacion AS [Alb_liq.Fecha_operacion], \r\n            T.Hora_e");
            builder.Append("ntrada AS [Alb_liq.Hora_entrada], \r\n            T.Hora_salida AS [Alb_liq.Hora_s");
            builder.Append("alida], \r\n            T.Portador_codigo AS [Alb_liq.Portador_codigo], \r\n        ");
            builder.Append("    T.Portador_nif AS [Alb_liq.Portador_nif], \r\n            T.Portador_nombre AS");
            builder.Append(" [Alb_liq.Portador_nombre], \r\n            T.Matricula AS [Alb_liq.Matricula], \r\n");
            builder.Append("            T.Serie_doc_origen AS [Alb_liq.Serie_doc_origen], \r\n            T.Do");
            builder.Append("c_origen AS [Alb_liq.Doc_origen], \r\n            T.Observaciones AS [Alb_liq.Obse");
            builder.Append("rvaciones], \r\n            T.Tipo_liq AS [Alb_liq.Tipo_liq], \r\n            T.Cent");
            builder.Append("ro AS [Alb_liq.Centro], \r\n            T.Notas_internas AS [Alb_liq.Notas_interna");
            builder.Append("s], \r\n            T.Centro_trabajo AS [Alb_liq.Centro_trabajo], \r\n            T.");
            builder.Append("Tarjeta_rvc_no_socios AS [Alb_liq.Tarjeta_rvc_no_socios], \r\n            T.Aux_co");
            builder.Append("digo AS [Alb_liq.Aux_codigo], \r\n            T.Municipio_no_socios AS [Alb_liq.Mu");
            builder.Append("nicipio_no_socios], \r\n            T.Fk_centro AS [Alb_liq.Fk_centro], \r\n        ");
            builder.Append("    T.Fecha_cierre_inv AS [Alb_liq.Fecha_cierre_inv], \r\n            T.Fk_transpo");
            builder.Append("rtista AS [Alb_liq.Fk_transportista], \r\n            T.Fk_corredor AS [Alb_liq.Fk");
            builder.Append("_corredor], \r\n            T.Bloqueo AS [Alb_liq.Bloqueo], \r\n            T.Id AS ");
            builder.Append("[Alb_liq.Id], \r\n            T.Fecha_actualizacion_externa AS [Alb_liq.Fecha_actu");
            builder.Append("alizacion_externa], \r\n            T.Socio2_codigo AS [Alb_liq.Socio2_codigo], \r\n");
            builder.Append("            T.Safata AS [Alb_liq.Safata], \r\n            T.Vector AS [Alb_liq.Vec");
            builder.Append("tor], \r\n            T.Fecha_safata AS [Alb_liq.Fecha_safata], \r\n            T.Su");
            builder.Append("_referencia AS [Alb_liq.Su_referencia], \r\n            T.Fecha_validacion AS [Alb");
            builder.Append("_liq.Fecha_validacion], \r\n            T.Usuario_validacion AS [Alb_liq.Usuario_v");
            builder.Append("alidacion], \r\n            T.Fecha_actualizacion_internet AS [Alb_liq.Fecha_actua");
            builder.Append("lizacion_internet], \r\n            T.Fecha_consolidacion_inventario AS [Alb_liq.F");
            builder.Append("echa_consolidacion_inventario], \r\n            T.Fecha_cerrado AS [Alb_liq.Fecha_");
            builder.Append("cerrado], \r\n            T.Visto_web AS [Alb_liq.Visto_web], \r\n            T.Tipo");
            builder.Append(" AS [Alb_liq.Tipo], \r\n            T.Fk_serie_padre AS [Alb_liq.Fk_serie_padre], ");
            builder.Append("\r\n            T.Fk_numero_padre AS [Alb_liq.Fk_numero_padre], \r\n            T.Fe");
            builder.Append("cha_validacion_cooperativa AS [Alb_liq.Fecha_validacion_cooperativa], \r\n        ");
            builder.Append("    T.Fk_serie_variedad_pri AS [Alb_liq.Fk_serie_variedad_pri], \r\n            T.");
            builder.Append("Fk_numero_variedad_pri AS [Alb_liq.Fk_numero_variedad_pri], \r\n            T.Fk_s");
            builder.Append("erie_variedad_ori AS [Alb_liq.Fk_serie_variedad_ori], \r\n            T.Fk_numero_");
            builder.Append("variedad_ori AS [Alb_liq.Fk_numero_variedad_ori], \r\n            T.Fk_empresa AS ");
            builder.Append("[Alb_liq.Fk_empresa], \r\n            T.Usuario_creacion AS [Alb_liq.Usuario_creac");
            builder.Append("ion], \r\n            T.Usuario_modificacion AS [Alb_liq.Usuario_modificacion], \r\n");
            builder.Append("            T.Fecha_creacion AS [Alb_liq.Fecha_creacion], \r\n            T.Fecha_");
            builder.Append("modificacion AS [Alb_liq.Fecha_modificacion], \r\n            T.Serie_safata AS [A");
            builder.Append("lb_liq.Serie_safata], \r\n            T.Bascula AS [Alb_liq.Bascula], \r\n          ");
            builder.Append("  T.Tipo_doc_asociado AS [Alb_liq.Tipo_doc_asociado], \r\n            T.Serie_doc_");
            builder.Append("asociado AS [Alb_liq.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS");
            builder.Append(" [Alb_liq.Numero_doc_asociado], \r\n            T.Id_filtro AS [Alb_liq.Id_filtro]");
            builder.Append(", \r\n            T.Fk_serie_liq_def AS [Alb_liq.Fk_serie_liq_def], \r\n            ");
            builder.Append("T.Fk_numero_liq_def AS [Alb_liq.Fk_numero_liq_def], \r\n            T.Provisional ");
            builder.Append("AS [Alb_liq.Provisional], \r\n            T.Volante_eco AS [Alb_liq.Volante_eco], ");
            builder.Append("\r\n            T.Volante_otros AS [Alb_liq.Volante_otros], \r\n            T.No_req");
            builder.Append("uiere_rend AS [Alb_liq.No_requiere_rend], \r\n            T.Contrato AS [Alb_liq.C");
            builder.Append("ontrato], \r\n            T.Matricula2 AS [Alb_liq.Matricula2], \r\n            T.Es");
            builder.Append("tado_desglose_albaranes AS [Alb_liq.Estado_desglose_albaranes], \r\n            T.");
            builder.Append("Replica_serie AS [Alb_liq.Replica_serie], \r\n            T.Replica_numero AS [Alb");
            builder.Append("_liq.Replica_numero], \r\n            T.Socio_doc_origen AS [Alb_liq.Socio_doc_ori");
            builder.Append("gen], \r\n            T.Asociacion_compra AS [Alb_liq.Asociacion_compra], \r\n      ");
            builder.Append("      T.Venta_deposito_serie AS [Alb_liq.Venta_deposito_serie], \r\n            T.");
            builder.Append("Venta_deposito_numero AS [Alb_liq.Venta_deposito_numero], \r\n            T.Venta_");
            builder.Append("deposito_seccion_albaran AS [Alb_liq.Venta_deposito_seccion_albaran], \r\n        ");
            builder.Append("    T.Venta_deposito_numero_albaran AS [Alb_liq.Venta_deposito_numero_albaran], ");
            builder.Append("\r\n            T.Venta_deposito_numero_linea_albaran AS [Alb_liq.Venta_deposito_n");
            builder.Append("umero_linea_albaran], \r\n            T.Venta_deposito_fecha_almacen AS [Alb_liq.V");
            builder.Append("enta_deposito_fecha_almacen], \r\n            T.Venta_deposito_almacen AS [Alb_liq");
            // The only source is Entities.Alb_liq, aliased T. The closing "AS T1" in the next
            // chunk names the derived table that every constructor argument reads from.
            builder.Append(".Venta_deposito_almacen], \r\n            True AS _from0\r\n        FROM Entities.Al");
            builder.Append("b_liq AS T\r\n    ) AS T1");
            // Pairs the finished text with the store set name SolrelorModelStoreContainer.Alb_liq.
            // The key must match the store container's set name for the view to be attached to it.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_liq", builder.ToString());
        }
    }
}
