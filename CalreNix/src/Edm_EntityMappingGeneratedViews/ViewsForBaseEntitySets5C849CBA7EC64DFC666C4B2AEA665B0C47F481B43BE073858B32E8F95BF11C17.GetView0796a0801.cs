/*
 * Supplies Entity Framework mapping views as fixed Entity SQL text. Each private GetView method
 * returns a pair whose key names an entity set in the Entities container and whose value is a
 * query that builds that set's entities from one store table in AgrocoopModelStoreContainer. Every
 * query has the same two layers: an inner SELECT renames each table column to an alias, and an
 * outer SELECT VALUE passes those aliases in order to the AgrocoopModel entity type's constructor.
 * The methods share no state and can be called in any order. Each call builds a new string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    #region Contexts
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        
        /// <summary>
        /// Builds the view for the Entities.Fincas set. Each Fincas row becomes one
        /// AgrocoopModel.Finca with 33 constructor arguments. Entity SQL type constructors take
        /// arguments by position, in the order the type declares its properties, not by alias. So
        /// T1.Finca_Codigo fills the first property and T1.[Finca.Id_finca] the second. Adding,
        /// removing or reordering an argument in the outer list breaks that match. The inner alias
        /// must still be changed along with it.
        /// </summary>
        private KeyValuePair<string, string> GetView796()
        {
            // 2770 is only the builder's starting capacity. If the appended text is longer, the
            // builder grows as it needs to, so editing the query can't truncate it. The number
            // just avoids a reallocation while the text fits.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2770);
            // The "--" starts an Entity SQL line comment, so the "\r\n" that follows "Constructing
            // Fincas" is what ends it. Without that line break, the constructor call and the rest
            // of the query would fall inside the comment. The other line breaks and the
            // indentation are only layout. Aliases that contain a dot, such as [Finca.Fecha_baja],
            // must stay in brackets, while plain names like Finca_Paraje need none. The column
            // written as T.[Año_plantacion] is bracketed here too, so keep it that way when
            // editing.
            builder.Append("\r\n    SELECT VALUE -- Constructing Fincas\r\n        [AgrocoopModel.Finca](T1.Finc" +
                    "a_Codigo, T1.[Finca.Id_finca], T1.Finca_Descripcion, T1.Finca_Paraje, T1.[Finca." +
                    "Fecha_baja], T1.Finca_Observaciones, T1.Finca_Poligono, T1.Finca_Parcela, T1.[Fi" +
                    "nca.Direccion_sigpac], T1.[Finca.Codigo_postal], T1.[Finca.Codigo_municipio], T1" +
                    ".[Finca.Sup_catastro], T1.[Finca.Sup_secano], T1.[Finca.Sup_regadio], T1.[Finca." +
                    "Zona_vitinicola], T1.[Finca.Parcela_vitivinicola], T1.[Finca.Tipo_agricultura], " +
                    "T1.Finca_Estado, T1.[Finca.Secano_regadio], T1.Finca_Sigpac, T1.Finca_Recinto, T" +
                    "1.Finca_Dun, T1.[Finca.Fk_entidad], T1.Finca_Paraje2, T1.[Finca.Estado_bodega], " +
                    "T1.[Finca.Codigo_pv_rvc], T1.[Finca.Ref_catastral_urbana], T1.[Finca.Año_plantac" +
                    "ion], T1.[Finca.Cava_guarda_superior], T1.[Finca.Usuario_creacion], T1.[Finca.Us" +
                    "uario_modificacion], T1.[Finca.Fecha_creacion], T1.[Finca.Fecha_modificacion])\r\n" +
                    "    FROM (\r\n        SELECT \r\n            T.Codigo AS Finca_Codigo, \r\n           " +
                    " T.Id_finca AS [Finca.Id_finca], \r\n            T.Descripcion AS Finca_Descripcio" +
                    "n, \r\n            T.Paraje AS Finca_Paraje, \r\n            T.Fecha_baja AS [Finca." +
                    "Fecha_baja], \r\n            T.Observaciones AS Finca_Observaciones, \r\n           " +
                    " T.Poligono AS Finca_Poligono, \r\n            T.Parcela AS Finca_Parcela, \r\n     " +
                    "       T.Direccion_sigpac AS [Finca.Direccion_sigpac], \r\n            T.Codigo_po" +
                    "stal AS [Finca.Codigo_postal], \r\n            T.Codigo_municipio AS [Finca.Codigo" +
                    "_municipio], \r\n            T.Sup_catastro AS [Finca.Sup_catastro], \r\n           " +
                    " T.Sup_secano AS [Finca.Sup_secano], \r\n            T.Sup_regadio AS [Finca.Sup_r" +
                    "egadio], \r\n            T.Zona_vitinicola AS [Finca.Zona_vitinicola], \r\n         " +
                    "   T.Parcela_vitivinicola AS [Finca.Parcela_vitivinicola], \r\n            T.Tipo_" +
                    "agricultura AS [Finca.Tipo_agricultura], \r\n            T.Estado AS Finca_Estado," +
                    " \r\n            T.Secano_regadio AS [Finca.Secano_regadio], \r\n            T.Sigpa" +
                    "c AS Finca_Sigpac, \r\n            T.Recinto AS Finca_Recinto, \r\n            T.Dun" +
                    " AS Finca_Dun, \r\n            T.Fk_entidad AS [Finca.Fk_entidad], \r\n            T" +
                    ".Paraje2 AS Finca_Paraje2, \r\n            T.Estado_bodega AS [Finca.Estado_bodega" +
                    "], \r\n            T.Codigo_pv_rvc AS [Finca.Codigo_pv_rvc], \r\n            T.Ref_c" +
                    "atastral_urbana AS [Finca.Ref_catastral_urbana], \r\n            T.[Año_plantacion" +
                    "] AS [Finca.Año_plantacion], \r\n            T.Cava_guarda_superior AS [Finca.Cava" +
                    "_guarda_superior], \r\n            T.Usuario_creacion AS [Finca.Usuario_creacion]," +
                    " \r\n            T.Usuario_modificacion AS [Finca.Usuario_modificacion], \r\n       " +
                    "     T.Fecha_creacion AS [Finca.Fecha_creacion], \r\n            T.Fecha_modificac" +
                    "ion AS [Finca.Fecha_modificacion], \r\n            True AS _from0\r\n        FROM Ag" +
                    "rocoopModelStoreContainer.Fincas AS T\r\n    ) AS T1");
            // The key "Entities.Fincas" is container name, dot, entity set name. It must agree
            // with the set the query fills. The value is the finished query text taken from the
            // builder.
            return new KeyValuePair<string, string>("Entities.Fincas", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for Entities.Fincas_do. The set is filled from the store table of the
        /// same name, and each row gives one AgrocoopModel.Fincas_do built from three values. The
        /// query text is short, so it is returned as a single concatenated literal with no
        /// StringBuilder.
        /// </summary>
        private KeyValuePair<string, string> GetView797()
        {
            // The three arguments go in positional order. Fk_finca is aliased to
            // [Fincas_do.Fk_finca] and passed first, then Fk_do second, then Orden third. That
            // sequence has to match the property order of AgrocoopModel.Fincas_do. The "\r\n"
            // after the "--" comment again keeps the constructor out of the comment.
            return new KeyValuePair<string, string>("Entities.Fincas_do", "\r\n    SELECT VALUE -- Constructing Fincas_do\r\n        [AgrocoopModel.Fincas_do](" +
                    "T1.[Fincas_do.Fk_finca], T1.[Fincas_do.Fk_do], T1.[Fincas_do.Orden])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Fk_finca AS [Fincas_do.Fk_finca], \r\n" +
                    "            T.Fk_do AS [Fincas_do.Fk_do], \r\n" +
                    "            T.Orden AS [Fincas_do.Orden], \r\n" +
                    "            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Fincas_do AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Entities.Maquinas_operaciones. It reads the table of the same name
        /// and constructs AgrocoopModel.Maquinas_operaciones from eleven columns, each passed
        /// through unchanged under an alias.
        /// </summary>
        private KeyValuePair<string, string> GetView798()
        {
            // The outer list and the inner SELECT name the same eleven columns in the same order,
            // from Id through Notas. A column added to the inner SELECT has no effect until it
            // also appears in the constructor's argument list at the position of the matching
            // property. Every alias contains a dot, so all of them are bracketed.
            return new KeyValuePair<string, string>("Entities.Maquinas_operaciones", "\r\n    SELECT VALUE -- Constructing Maquinas_operaciones\r\n        [AgrocoopModel.Maquinas_operaciones](" +
                    "T1.[Maquinas_operaciones.Id], T1.[Maquinas_operaciones.Fk_maquina], " +
                    "T1.[Maquinas_operaciones.Fk_operacion], T1.[Maquinas_operaciones.Periodo_mant_horas_funcionamiento], " +
                    "T1.[Maquinas_operaciones.Periodo_mant_dias], T1.[Maquinas_operaciones.Duracion], " +
                    "T1.[Maquinas_operaciones.Coste], T1.[Maquinas_operaciones.Numero_personas], " +
                    "T1.[Maquinas_operaciones.Operacion_externa], T1.[Maquinas_operaciones.Fk_externo_habitual], " +
                    "T1.[Maquinas_operaciones.Notas])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Id AS [Maquinas_operaciones.Id], \r\n" +
                    "            T.Fk_maquina AS [Maquinas_operaciones.Fk_maquina], \r\n" +
                    "            T.Fk_operacion AS [Maquinas_operaciones.Fk_operacion], \r\n" +
                    "            T.Periodo_mant_horas_funcionamiento AS [Maquinas_operaciones.Periodo_mant_horas_funcionamiento], \r\n" +
                    "            T.Periodo_mant_dias AS [Maquinas_operaciones.Periodo_mant_dias], \r\n" +
                    "            T.Duracion AS [Maquinas_operaciones.Duracion], \r\n" +
                    "            T.Coste AS [Maquinas_operaciones.Coste], \r\n" +
                    "            T.Numero_personas AS [Maquinas_operaciones.Numero_personas], \r\n" +
                    "            T.Operacion_externa AS [Maquinas_operaciones.Operacion_externa], \r\n" +
                    "            T.Fk_externo_habitual AS [Maquinas_operaciones.Fk_externo_habitual], \r\n" +
                    "            T.Notas AS [Maquinas_operaciones.Notas], \r\n" +
                    "            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Maquinas_operaciones AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the Entities.Terminales set. Note that the entity type it constructs
        /// is named AgrocoopModel.Terminale, which differs from the set name. The key must keep the
        /// set name and the constructor must keep the type name.
        /// </summary>
        private KeyValuePair<string, string> GetView799()
        {
            // The first three aliases, such as Terminale_Codigo, use an underscore and need no
            // brackets. The last two, [Terminale.Sufijo_cc_cierre_caja] and
            // [Terminale.Fk_cc_caja_movimientos], contain a dot and must stay bracketed. In both
            // places each alias has to be spelled exactly as it is declared in the inner SELECT.
            return new KeyValuePair<string, string>("Entities.Terminales", "\r\n    SELECT VALUE -- Constructing Terminales\r\n        [AgrocoopModel.Terminale](" +
                    "T1.Terminale_Codigo, T1.Terminale_Descripcion, T1.Terminale_Notas, " +
                    "T1.[Terminale.Sufijo_cc_cierre_caja], T1.[Terminale.Fk_cc_caja_movimientos])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Codigo AS Terminale_Codigo, \r\n" +
                    "            T.Descripcion AS Terminale_Descripcion, \r\n" +
                    "            T.Notas AS Terminale_Notas, \r\n" +
                    "            T.Sufijo_cc_cierre_caja AS [Terminale.Sufijo_cc_cierre_caja], \r\n" +
                    "            T.Fk_cc_caja_movimientos AS [Terminale.Fk_cc_caja_movimientos], \r\n" +
                    "            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Terminales AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Entities.Zonas_vinicolas_campanyas. Five columns of the store table
        /// of the same name become the five constructor arguments of
        /// AgrocoopModel.Zonas_vinicolas_campanyas, from Id through Factor_correccion.
        /// </summary>
        private KeyValuePair<string, string> GetView800()
        {
            // Positional mapping applies here too. Grado_minimo is the fourth argument and
            // Factor_correccion the fifth, so swapping them in the outer list would put each value
            // into the other's property even though both aliases still resolve.
            return new KeyValuePair<string, string>("Entities.Zonas_vinicolas_campanyas", "\r\n    SELECT VALUE -- Constructing Zonas_vinicolas_campanyas\r\n        [AgrocoopModel.Zonas_vinicolas_campanyas](" +
                    "T1.[Zonas_vinicolas_campanyas.Id], T1.[Zonas_vinicolas_campanyas.Fk_zona], " +
                    "T1.[Zonas_vinicolas_campanyas.Fk_campanya], T1.[Zonas_vinicolas_campanyas.Grado_minimo], " +
                    "T1.[Zonas_vinicolas_campanyas.Factor_correccion])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Id AS [Zonas_vinicolas_campanyas.Id], \r\n" +
                    "            T.Fk_zona AS [Zonas_vinicolas_campanyas.Fk_zona], \r\n" +
                    "            T.Fk_campanya AS [Zonas_vinicolas_campanyas.Fk_campanya], \r\n" +
                    "            T.Grado_minimo AS [Zonas_vinicolas_campanyas.Grado_minimo], \r\n" +
                    "            T.Factor_correccion AS [Zonas_vinicolas_campanyas.Factor_correccion], \r\n" +
                    "            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Zonas_vinicolas_campanyas AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Entities.Alb_liq, the widest query shown. It reads the table of the
        /// same name and passes 84 aliased columns, from Serie through Venta_deposito_almacen, to
        /// the AgrocoopModel.Alb_liq constructor in property order.
        /// </summary>
        private KeyValuePair<string, string> GetView801()
        {
            // 7476 is a starting capacity sized for the long text. If the text grows past it, the
            // builder simply expands, so this number has no effect on the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7476);
            // The first fragment ends in the middle of a token, with "T1.[" still open. The next
            // Append supplies "Alb_liq.Serie]". The two Append calls must therefore stay in this
            // order and be joined with nothing between them; anything inserted there would split
            // the first argument's name.
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_liq\r\n        [AgrocoopModel.Alb_liq](T1.[");
            // Completes the constructor argument list and then gives the inner SELECT. In it,
            // every column is aliased as [Alb_liq.<column>], including T.[Fk_campaña], which stays
            // bracketed in both places. The outer list's closing ")" before "FROM" ends the
            // constructor call, and the final ") AS T1" closes the subquery that the outer T1
            // references refer to.
            builder.Append("Alb_liq.Serie], T1.[Alb_liq.Numero], T1.[Alb_liq.Fk_seccion], T1.[Alb_liq.Fk_cam" +
                    "paña], T1.[Alb_liq.Fecha], T1.[Alb_liq.Fecha_operacion], T1.[Alb_liq.Hora_entrad" +
                    "a], T1.[Alb_liq.Hora_salida], T1.[Alb_liq.Portador_codigo], T1.[Alb_liq.Portador" +
                    "_nif], T1.[Alb_liq.Portador_nombre], T1.[Alb_liq.Matricula], T1.[Alb_liq.Serie_d" +
                    "oc_origen], T1.[Alb_liq.Doc_origen], T1.[Alb_liq.Observaciones], T1.[Alb_liq.Tip" +
                    "o_liq], T1.[Alb_liq.Centro], T1.[Alb_liq.Notas_internas], T1.[Alb_liq.Centro_tra" +
                    "bajo], T1.[Alb_liq.Tarjeta_rvc_no_socios], T1.[Alb_liq.Aux_codigo], T1.[Alb_liq." +
                    "Municipio_no_socios], T1.[Alb_liq.Fk_centro], T1.[Alb_liq.Fecha_cierre_inv], T1." +
                    "[Alb_liq.Fk_transportista], T1.[Alb_liq.Fk_corredor], T1.[Alb_liq.Bloqueo], T1.[" +
                    "Alb_liq.Id], T1.[Alb_liq.Fecha_actualizacion_externa], T1.[Alb_liq.Socio2_codigo" +
                    "], T1.[Alb_liq.Safata], T1.[Alb_liq.Vector], T1.[Alb_liq.Fecha_safata], T1.[Alb_" +
                    "liq.Su_referencia], T1.[Alb_liq.Fecha_validacion], T1.[Alb_liq.Usuario_validacio" +
                    "n], T1.[Alb_liq.Fecha_actualizacion_internet], T1.[Alb_liq.Fecha_consolidacion_i" +
                    "nventario], T1.[Alb_liq.Fecha_cerrado], T1.[Alb_liq.Visto_web], T1.[Alb_liq.Tipo" +
                    "], T1.[Alb_liq.Fk_serie_padre], T1.[Alb_liq.Fk_numero_padre], T1.[Alb_liq.Fecha_" +
                    "validacion_cooperativa], T1.[Alb_liq.Fk_serie_variedad_pri], T1.[Alb_liq.Fk_nume" +
                    "ro_variedad_pri], T1.[Alb_liq.Fk_serie_variedad_ori], T1.[Alb_liq.Fk_numero_vari" +
                    "edad_ori], T1.[Alb_liq.Fk_empresa], T1.[Alb_liq.Usuario_creacion], T1.[Alb_liq.U" +
                    "suario_modificacion], T1.[Alb_liq.Fecha_creacion], T1.[Alb_liq.Fecha_modificacio" +
                    "n], T1.[Alb_liq.Serie_safata], T1.[Alb_liq.Bascula], T1.[Alb_liq.Tipo_doc_asocia" +
                    "do], T1.[Alb_liq.Serie_doc_asociado], T1.[Alb_liq.Numero_doc_asociado], T1.[Alb_" +
                    "liq.Id_filtro], T1.[Alb_liq.Fk_serie_liq_def], T1.[Alb_liq.Fk_numero_liq_def], T" +
                    "1.[Alb_liq.Provisional], T1.[Alb_liq.Volante_eco], T1.[Alb_liq.Volante_otros], T" +
                    "1.[Alb_liq.No_requiere_rend], T1.[Alb_liq.Contrato], T1.[Alb_liq.Matricula2], T1" +
                    ".[Alb_liq.Estado_desglose_albaranes], T1.[Alb_liq.Replica_serie], T1.[Alb_liq.Re" +
                    "plica_numero], T1.[Alb_liq.Socio_doc_origen], T1.[Alb_liq.Asociacion_compra], T1" +
                    ".[Alb_liq.Venta_deposito_serie], T1.[Alb_liq.Venta_deposito_numero], T1.[Alb_liq" +
                    ".Venta_deposito_seccion_albaran], T1.[Alb_liq.Venta_deposito_numero_albaran], T1" +
                    ".[Alb_liq.Venta_deposito_numero_linea_albaran], T1.[Alb_liq.Venta_deposito_fecha" +
                    "_almacen], T1.[Alb_liq.Venta_deposito_almacen])\r\n    FROM (\r\n        SELECT \r\n  " +
                    "          T.Serie AS [Alb_liq.Serie], \r\n            T.Numero AS [Alb_liq.Numero]" +
                    ", \r\n            T.Fk_seccion AS [Alb_liq.Fk_seccion], \r\n            T.[Fk_campañ" +
                    "a] AS [Alb_liq.Fk_campaña], \r\n            T.Fecha AS [Alb_liq.Fecha], \r\n        " +
                    "    T.Fecha_operacion AS [Alb_liq.Fecha_operacion], \r\n            T.Hora_entrada" +
                    " AS [Alb_liq.Hora_entrada], \r\n            T.Hora_salida AS [Alb_liq.Hora_salida]" +
                    ", \r\n            T.Portador_codigo AS [Alb_liq.Portador_codigo], \r\n            T." +
                    "Portador_nif AS [Alb_liq.Portador_nif], \r\n            T.Portador_nombre AS [Alb_" +
                    "liq.Portador_nombre], \r\n            T.Matricula AS [Alb_liq.Matricula], \r\n      " +
                    "      T.Serie_doc_origen AS [Alb_liq.Serie_doc_origen], \r\n            T.Doc_orig" +
                    "en AS [Alb_liq.Doc_origen], \r\n            T.Observaciones AS [Alb_liq.Observacio" +
                    "nes], \r\n            T.Tipo_liq AS [Alb_liq.Tipo_liq], \r\n            T.Centro AS " +
                    "[Alb_liq.Centro], \r\n            T.Notas_internas AS [Alb_liq.Notas_internas], \r\n" +
                    "            T.Centro_trabajo AS [Alb_liq.Centro_trabajo], \r\n            T.Tarjet" +
                    "a_rvc_no_socios AS [Alb_liq.Tarjeta_rvc_no_socios], \r\n            T.Aux_codigo A" +
                    "S [Alb_liq.Aux_codigo], \r\n            T.Municipio_no_socios AS [Alb_liq.Municipi" +
                    "o_no_socios], \r\n            T.Fk_centro AS [Alb_liq.Fk_centro], \r\n            T." +
                    "Fecha_cierre_inv AS [Alb_liq.Fecha_cierre_inv], \r\n            T.Fk_transportista" +
                    " AS [Alb_liq.Fk_transportista], \r\n            T.Fk_corredor AS [Alb_liq.Fk_corre" +
                    "dor], \r\n            T.Bloqueo AS [Alb_liq.Bloqueo], \r\n            T.Id AS [Alb_l" +
                    "iq.Id], \r\n            T.Fecha_actualizacion_externa AS [Alb_liq.Fecha_actualizac" +
                    "ion_externa], \r\n            T.Socio2_codigo AS [Alb_liq.Socio2_codigo], \r\n      " +
                    "      T.Safata AS [Alb_liq.Safata], \r\n            T.Vector AS [Alb_liq.Vector], " +
                    "\r\n            T.Fecha_safata AS [Alb_liq.Fecha_safata], \r\n            T.Su_refer" +
                    "encia AS [Alb_liq.Su_referencia], \r\n            T.Fecha_validacion AS [Alb_liq.F" +
                    "echa_validacion], \r\n            T.Usuario_validacion AS [Alb_liq.Usuario_validac" +
                    "ion], \r\n            T.Fecha_actualizacion_internet AS [Alb_liq.Fecha_actualizaci" +
                    "on_internet], \r\n            T.Fecha_consolidacion_inventario AS [Alb_liq.Fecha_c" +
                    "onsolidacion_inventario], \r\n            T.Fecha_cerrado AS [Alb_liq.Fecha_cerrad" +
                    "o], \r\n            T.Visto_web AS [Alb_liq.Visto_web], \r\n            T.Tipo AS [A" +
                    "lb_liq.Tipo], \r\n            T.Fk_serie_padre AS [Alb_liq.Fk_serie_padre], \r\n    " +
                    "        T.Fk_numero_padre AS [Alb_liq.Fk_numero_padre], \r\n            T.Fecha_va" +
                    "lidacion_cooperativa AS [Alb_liq.Fecha_validacion_cooperativa], \r\n            T." +
                    "Fk_serie_variedad_pri AS [Alb_liq.Fk_serie_variedad_pri], \r\n            T.Fk_num" +
                    "ero_variedad_pri AS [Alb_liq.Fk_numero_variedad_pri], \r\n            T.Fk_serie_v" +
                    "ariedad_ori AS [Alb_liq.Fk_serie_variedad_ori], \r\n            T.Fk_numero_varied" +
                    "ad_ori AS [Alb_liq.Fk_numero_variedad_ori], \r\n            T.Fk_empresa AS [Alb_l" +
                    "iq.Fk_empresa], \r\n            T.Usuario_creacion AS [Alb_liq.Usuario_creacion], " +
                    "\r\n            T.Usuario_modificacion AS [Alb_liq.Usuario_modificacion], \r\n      " +
                    "      T.Fecha_creacion AS [Alb_liq.Fecha_creacion], \r\n            T.Fecha_modifi" +
                    "cacion AS [Alb_liq.Fecha_modificacion], \r\n            T.Serie_safata AS [Alb_liq" +
                    ".Serie_safata], \r\n            T.Bascula AS [Alb_liq.Bascula], \r\n            T.Ti" +
                    "po_doc_asociado AS [Alb_liq.Tipo_doc_asociado], \r\n            T.Serie_doc_asocia" +
                    "do AS [Alb_liq.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [Alb_" +
                    "liq.Numero_doc_asociado], \r\n            T.Id_filtro AS [Alb_liq.Id_filtro], \r\n  " +
                    "          T.Fk_serie_liq_def AS [Alb_liq.Fk_serie_liq_def], \r\n            T.Fk_n" +
                    "umero_liq_def AS [Alb_liq.Fk_numero_liq_def], \r\n            T.Provisional AS [Al" +
                    "b_liq.Provisional], \r\n            T.Volante_eco AS [Alb_liq.Volante_eco], \r\n    " +
                    "        T.Volante_otros AS [Alb_liq.Volante_otros], \r\n            T.No_requiere_" +
                    "rend AS [Alb_liq.No_requiere_rend], \r\n            T.Contrato AS [Alb_liq.Contrat" +
                    "o], \r\n            T.Matricula2 AS [Alb_liq.Matricula2], \r\n            T.Estado_d" +
                    "esglose_albaranes AS [Alb_liq.Estado_desglose_albaranes], \r\n            T.Replic" +
                    "a_serie AS [Alb_liq.Replica_serie], \r\n            T.Replica_numero AS [Alb_liq.R" +
                    "eplica_numero], \r\n            T.Socio_doc_origen AS [Alb_liq.Socio_doc_origen], " +
                    "\r\n            T.Asociacion_compra AS [Alb_liq.Asociacion_compra], \r\n            " +
                    "T.Venta_deposito_serie AS [Alb_liq.Venta_deposito_serie], \r\n            T.Venta_" +
                    "deposito_numero AS [Alb_liq.Venta_deposito_numero], \r\n            T.Venta_deposi" +
                    "to_seccion_albaran AS [Alb_liq.Venta_deposito_seccion_albaran], \r\n            T." +
                    "Venta_deposito_numero_albaran AS [Alb_liq.Venta_deposito_numero_albaran], \r\n    " +
                    "        T.Venta_deposito_numero_linea_albaran AS [Alb_liq.Venta_deposito_numero_" +
                    "linea_albaran], \r\n            T.Venta_deposito_fecha_almacen AS [Alb_liq.Venta_d" +
                    "eposito_fecha_almacen], \r\n            T.Venta_deposito_almacen AS [Alb_liq.Venta" +
                    "_deposito_almacen], \r\n            True AS _from0\r\n        FROM AgrocoopModelStor" +
                    "eContainer.Alb_liq AS T\r\n    ) AS T1");
            // Returns the set name paired with the assembled text. The key "Entities.Alb_liq"
            // matches the set whose table the query reads.
            return new KeyValuePair<string, string>("Entities.Alb_liq", builder.ToString());
        }
    }
    #endregion
    
}
