/*
 * Supplies Entity SQL view text for eight store entity sets, one private method per set, for an
 * Entity Framework System.Data.Mapping.EntityViewContainer. Each method returns a KeyValuePair
 * whose key is "SolrelorModelStoreContainer." plus the set name and whose value is a query that
 * reads Entities.<same name> and builds SolrelorModel.Store.<same name> from it. Every query has
 * two levels: an inner SELECT that renames each column T.X to the alias [Set.X], and an outer
 * SELECT VALUE that passes those aliases in order to the store type's constructor. No method reads
 * or writes a field, so they can be called in any order and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #region Contexts
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// Builds the store-side view for the Hoja_carga_cabecera entity set. Each column is read
        /// from Entities.Hoja_carga_cabecera under the alias "Hoja_carga_cabecera.&lt;column&gt;",
        /// and the outer SELECT VALUE passes those aliases positionally to the
        /// SolrelorModel.Store.Hoja_carga_cabecera constructor. Adding, removing or reordering a
        /// column means editing both the inner SELECT and the constructor argument list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView136()
        {
            // The number passed here is only the builder's starting capacity. If the appended text
            // is longer, StringBuilder grows, so a wrong value costs extra allocation but never
            // changes the returned query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4194);
            // The "\r\n" after "-- Constructing Hoja_carga_cabecera" ends that Entity SQL line
            // comment. Without it, everything after the comment, including the constructor call,
            // would become part of the comment and the query would lose its body. For example,
            // source column T.Estado becomes [Hoja_carga_cabecera.Estado] in the inner SELECT and
            // is the 13th of the 37 constructor arguments. Total_palets (14th) and Total_pales
            // (36th) are two separate columns with their own aliases, and each keeps its own
            // position.
            builder.Append("\r\n    SELECT VALUE -- Constructing Hoja_carga_cabecera\r\n        [SolrelorMode" +
                    "l.Store.Hoja_carga_cabecera](T1.[Hoja_carga_cabecera.Id], T1.[Hoja_carga_cabec" +
                    "era.Serie], T1.[Hoja_carga_cabecera.Numero], T1.[Hoja_carga_cabecera.Fk_centro]" +
                    ", T1.[Hoja_carga_cabecera.Fecha_hora], T1.[Hoja_carga_cabecera.Fecha_carga], T1" +
                    ".[Hoja_carga_cabecera.Fk_transportista], T1.[Hoja_carga_cabecera.Matricula1], T" +
                    "1.[Hoja_carga_cabecera.Matricula2], T1.[Hoja_carga_cabecera.Fk_forma_envio], T1" +
                    ".[Hoja_carga_cabecera.Notas], T1.[Hoja_carga_cabecera.Notas_internas], T1.[Hoja_" +
                    "carga_cabecera.Estado], T1.[Hoja_carga_cabecera.Total_palets], T1.[Hoja_carga_ca" +
                    "becera.Cantidad_total], T1.[Hoja_carga_cabecera.Peso_total], T1.[Hoja_carga_cabe" +
                    "cera.Fk_portes], T1.[Hoja_carga_cabecera.Fk_incoterm], T1.[Hoja_carga_cabecera.P" +
                    "eso_bruto], T1.[Hoja_carga_cabecera.Peso_neto], T1.[Hoja_carga_cabecera.Priorida" +
                    "d], T1.[Hoja_carga_cabecera.Impreso], T1.[Hoja_carga_cabecera.Fecha_hora_carga_f" +
                    "in], T1.[Hoja_carga_cabecera.Usuario_fin], T1.[Hoja_carga_cabecera.Emcs_aduana]," +
                    " T1.[Hoja_carga_cabecera.Emcs_precintos], T1.[Hoja_carga_cabecera.Pais_emcs], T1" +
                    ".[Hoja_carga_cabecera.Fk_destinatario], T1.[Hoja_carga_cabecera.Fk_direccion_des" +
                    "tinatario], T1.[Hoja_carga_cabecera.Usuario_creacion], T1.[Hoja_carga_cabecera.U" +
                    "suario_modificacion], T1.[Hoja_carga_cabecera.Fecha_creacion], T1.[Hoja_carga_ca" +
                    "becera.Fecha_modificacion], T1.[Hoja_carga_cabecera.Estado_control_carga], T1.[H" +
                    "oja_carga_cabecera.Notas_para_albaran], T1.[Hoja_carga_cabecera.Total_pales], T1" +
                    ".[Hoja_carga_cabecera.Fk_perfil_jornada])\r\n    FROM (\r\n        SELECT \r\n       " +
                    "     T.Id AS [Hoja_carga_cabecera.Id], \r\n            T.Serie AS [Hoja_carga_cabe" +
                    "cera.Serie], \r\n            T.Numero AS [Hoja_carga_cabecera.Numero], \r\n        " +
                    "    T.Fk_centro AS [Hoja_carga_cabecera.Fk_centro], \r\n            T.Fecha_hora A" +
                    "S [Hoja_carga_cabecera.Fecha_hora], \r\n            T.Fecha_carga AS [Hoja_carga_ca" +
                    "becera.Fecha_carga], \r\n            T.Fk_transportista AS [Hoja_carga_cabecera.Fk_" +
                    "transportista], \r\n            T.Matricula1 AS [Hoja_carga_cabecera.Matricula1], \r" +
                    "\n            T.Matricula2 AS [Hoja_carga_cabecera.Matricula2], \r\n            T.Fk" +
                    "_forma_envio AS [Hoja_carga_cabecera.Fk_forma_envio], \r\n            T.Notas AS [H" +
                    "oja_carga_cabecera.Notas], \r\n            T.Notas_internas AS [Hoja_carga_cabecera" +
                    ".Notas_internas], \r\n            T.Estado AS [Hoja_carga_cabecera.Estado], \r\n      " +
                    "      T.Total_palets AS [Hoja_carga_cabecera.Total_palets], \r\n            T.Cant" +
                    "idad_total AS [Hoja_carga_cabecera.Cantidad_total], \r\n            T.Peso_total AS " +
                    "[Hoja_carga_cabecera.Peso_total], \r\n            T.Fk_portes AS [Hoja_carga_cabecer" +
                    "a.Fk_portes], \r\n            T.Fk_incoterm AS [Hoja_carga_cabecera.Fk_incoterm], \r\n " +
                    "           T.Peso_bruto AS [Hoja_carga_cabecera.Peso_bruto], \r\n            T.Peso" +
                    "_neto AS [Hoja_carga_cabecera.Peso_neto], \r\n            T.Prioridad AS [Hoja_carga_" +
                    "cabecera.Prioridad], \r\n            T.Impreso AS [Hoja_carga_cabecera.Impreso], \r\n     " +
                    "       T.Fecha_hora_carga_fin AS [Hoja_carga_cabecera.Fecha_hora_carga_fin], \r\n " +
                    "           T.Usuario_fin AS [Hoja_carga_cabecera.Usuario_fin], \r\n            T.Emc" +
                    "s_aduana AS [Hoja_carga_cabecera.Emcs_aduana], \r\n            T.Emcs_precintos AS" +
                    " [Hoja_carga_cabecera.Emcs_precintos], \r\n            T.Pais_emcs AS [Hoja_carga_ca" +
                    "becera.Pais_emcs], \r\n            T.Fk_destinatario AS [Hoja_carga_cabecera.Fk_des" +
                    "tinatario], \r\n            T.Fk_direccion_destinatario AS [Hoja_carga_cabecera.Fk_" +
                    "direccion_destinatario], \r\n            T.Usuario_creacion AS [Hoja_carga_cabecera." +
                    "Usuario_creacion], \r\n            T.Usuario_modificacion AS [Hoja_carga_cabecera.Us" +
                    "uario_modificacion], \r\n            T.Fecha_creacion AS [Hoja_carga_cabecera.Fecha" +
                    "_creacion], \r\n            T.Fecha_modificacion AS [Hoja_carga_cabecera.Fecha_modif" +
                    "icacion], \r\n            T.Estado_control_carga AS [Hoja_carga_cabecera.Estado_contr" +
                    "ol_carga], \r\n            T.Notas_para_albaran AS [Hoja_carga_cabecera.Notas_para" +
                    "_albaran], \r\n            T.Total_pales AS [Hoja_carga_cabecera.Total_pales], \r\n  " +
                    "          T.Fk_perfil_jornada AS [Hoja_carga_cabecera.Fk_perfil_jornada], \r\n      " +
                    "      True AS _from0\r\n        FROM Entities.Hoja_carga_cabecera AS T\r\n    ) AS T1");
            // Pairs the finished Entity SQL text with the store set name
            // "SolrelorModelStoreContainer.Hoja_carga_cabecera". The key must name the set this
            // view belongs to.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Hoja_carga_cabecera", builder.ToString());
        }
        
        /// <summary>
        /// Builds the Op_cierres view, whose constructor takes 16 arguments in order from Id to
        /// Coste_maximo. Añada is the only source column written in brackets, T.[Añada], and its
        /// alias and constructor argument also use the ñ. Saving or editing this file in an
        /// encoding that changes that character breaks the match between alias and argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView137()
        {
            // The first string is the key Entity Framework uses to look up this view. It must
            // match the store container and entity set name exactly,
            // "SolrelorModelStoreContainer.Op_cierres". With a different key, the view is looked up
            // for the wrong set or for none.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Op_cierres", "\r\n    SELECT VALUE -- Constructing Op_cierres\r\n        [SolrelorModel.Store.Op_cier" +
                    "res](T1.[Op_cierres.Id], T1.[Op_cierres.Fecha], T1.[Op_cierres.Cantidad], T1.[Op" +
                    "_cierres.Fk_op], T1.[Op_cierres.Lote], T1.[Op_cierres.Lote_etiqueta], T1.[Op_cie" +
                    "rres.Ref_interna], T1.[Op_cierres.Añada], T1.[Op_cierres.Observaciones], T1.[Op_" +
                    "cierres.Precio], T1.[Op_cierres.Fecha_inicio], T1.[Op_cierres.Hora_inicio], T1.[" +
                    "Op_cierres.Hora_fin], T1.[Op_cierres.Numero_personas], T1.[Op_cierres.Coste_mini" +
                    "mo], T1.[Op_cierres.Coste_maximo])\r\n    FROM (\r\n        SELECT \r\n            T." +
                    "Id AS [Op_cierres.Id], \r\n            T.Fecha AS [Op_cierres.Fecha], \r\n            T" +
                    ".Cantidad AS [Op_cierres.Cantidad], \r\n            T.Fk_op AS [Op_cierres.Fk_op], " +
                    "\r\n            T.Lote AS [Op_cierres.Lote], \r\n            T.Lote_etiqueta AS [Op_c" +
                    "ierres.Lote_etiqueta], \r\n            T.Ref_interna AS [Op_cierres.Ref_interna], \r\n " +
                    "           T.[Añada] AS [Op_cierres.Añada], \r\n            T.Observaciones AS [Op_" +
                    "cierres.Observaciones], \r\n            T.Precio AS [Op_cierres.Precio], \r\n         " +
                    "   T.Fecha_inicio AS [Op_cierres.Fecha_inicio], \r\n            T.Hora_inicio AS [Op_c" +
                    "ierres.Hora_inicio], \r\n            T.Hora_fin AS [Op_cierres.Hora_fin], \r\n          " +
                    "  T.Numero_personas AS [Op_cierres.Numero_personas], \r\n            T.Coste_minimo AS" +
                    " [Op_cierres.Coste_minimo], \r\n            T.Coste_maximo AS [Op_cierres.Coste_maximo]" +
                    ", \r\n            True AS _from0\r\n        FROM Entities.Op_cierres AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for Personas_TPV. It has eight columns, passed positionally to the
        /// SolrelorModel.Store.Personas_TPV constructor in the order Id, Nombre, Direccion,
        /// Codigo_postal, Fk_municipio, Municipio, Telefono, Email.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView138()
        {
            // The key "SolrelorModelStoreContainer.Personas_TPV" keeps the same letter case as the
            // entity set name, because the pair is matched on this string.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_TPV", "\r\n    SELECT VALUE -- Constructing Personas_TPV\r\n        [SolrelorModel.Store.Personas_T" +
                    "PV](T1.[Personas_TPV.Id], T1.[Personas_TPV.Nombre], T1.[Personas_TPV.Direccion], T" +
                    "1.[Personas_TPV.Codigo_postal], T1.[Personas_TPV.Fk_municipio], T1.[Personas_TPV.M" +
                    "unicipio], T1.[Personas_TPV.Telefono], T1.[Personas_TPV.Email])\r\n    FROM (\r\n        " +
                    "SELECT \r\n            T.Id AS [Personas_TPV.Id], \r\n            T.Nombre AS [Perso" +
                    "nas_TPV.Nombre], \r\n            T.Direccion AS [Personas_TPV.Direccion], \r\n        " +
                    "    T.Codigo_postal AS [Personas_TPV.Codigo_postal], \r\n            T.Fk_municipio" +
                    " AS [Personas_TPV.Fk_municipio], \r\n            T.Municipio AS [Personas_TPV.Municipio]" +
                    ", \r\n            T.Telefono AS [Personas_TPV.Telefono], \r\n            T.Email AS [" +
                    "Personas_TPV.Email], \r\n            True AS _from0\r\n        FROM Entities.Personas_" +
                    "TPV AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Movimientos_caja view. Its constructor takes 13 arguments, and the first is
        /// Codigo, not Id as in most of the other views here. The constructor list and the inner
        /// SELECT must keep the same column order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView139()
        {
            // Unlike the StringBuilder methods, this one returns the query as a single string
            // expression. Because every piece joined with + is a constant literal, C# joins them
            // into one constant, so nothing is built when the method runs. For example, T.E_S is
            // aliased [Movimientos_caja.E_S] and becomes the 4th constructor argument, after
            // Codigo, Terminal and Fecha.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Movimientos_caja", "\r\n    SELECT VALUE -- Constructing Movimientos_caja\r\n        [SolrelorModel.Store.Movimien" +
                    "tos_caja](T1.[Movimientos_caja.Codigo], T1.[Movimientos_caja.Terminal], T1.[Movim" +
                    "ientos_caja.Fecha], T1.[Movimientos_caja.E_S], T1.[Movimientos_caja.Importe], T1." +
                    "[Movimientos_caja.Cerrado_TPV], T1.[Movimientos_caja.Fk_cierre_caja], T1.[Movimien" +
                    "tos_caja.Serie_factura], T1.[Movimientos_caja.Numero_factura], T1.[Movimientos_ca" +
                    "ja.Concepto], T1.[Movimientos_caja.Usuario], T1.[Movimientos_caja.Fecha_real], T1" +
                    ".[Movimientos_caja.Fk_cc_contrapartida_contable])\r\n    FROM (\r\n        SELECT \r\n  " +
                    "          T.Codigo AS [Movimientos_caja.Codigo], \r\n            T.Terminal AS [" +
                    "Movimientos_caja.Terminal], \r\n            T.Fecha AS [Movimientos_caja.Fecha], " +
                    "\r\n            T.E_S AS [Movimientos_caja.E_S], \r\n            T.Importe AS [Mov" +
                    "imientos_caja.Importe], \r\n            T.Cerrado_TPV AS [Movimientos_caja.Cerrado" +
                    "_TPV], \r\n            T.Fk_cierre_caja AS [Movimientos_caja.Fk_cierre_caja], \r\n      " +
                    "      T.Serie_factura AS [Movimientos_caja.Serie_factura], \r\n            T.Numer" +
                    "o_factura AS [Movimientos_caja.Numero_factura], \r\n            T.Concepto AS [Movi" +
                    "mientos_caja.Concepto], \r\n            T.Usuario AS [Movimientos_caja.Usuario], " +
                    "\r\n            T.Fecha_real AS [Movimientos_caja.Fecha_real], \r\n            T.Fk_" +
                    "cc_contrapartida_contable AS [Movimientos_caja.Fk_cc_contrapartida_contable], \r\n   " +
                    "         True AS _from0\r\n        FROM Entities.Movimientos_caja AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Cierres_caja view. The store constructor takes 20 arguments, from Id to
        /// Fk_asiento_contabilizacion, in the order the inner SELECT lists them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView140()
        {
            // The number passed here is only the starting capacity. A query longer than this still
            // comes out whole, because the builder grows as needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2449);
            // Column names keep their exact case. Usuario_Contabilizacion has a capital C, while
            // the other columns use lower case after the underscore, and it is the 19th
            // constructor argument. Writing it as Usuario_contabilizacion in only one of its three
            // places (source column, alias, or constructor argument) would break the match. The
            // positional order goes Importe_inicial (6th), Fecha_operacion (7th), Terminal (8th),
            // so a new column must be added at the same position in both lists.
            builder.Append("\r\n    SELECT VALUE -- Constructing Cierres_caja\r\n        [SolrelorModel.Store.Ci" +
                    "erres_caja](T1.[Cierres_caja.Id], T1.[Cierres_caja.Usuario_inicia], T1.[Cierres_" +
                    "caja.Usuario_cierra], T1.[Cierres_caja.Fecha_apertura_caja], T1.[Cierres_caja.Fe" +
                    "cha_cierre_caja], T1.[Cierres_caja.Importe_inicial], T1.[Cierres_caja.Fecha_oper" +
                    "acion], T1.[Cierres_caja.Terminal], T1.[Cierres_caja.Importe_cierre_entradas], T" +
                    "1.[Cierres_caja.Importe_cierre_salidas], T1.[Cierres_caja.Importe_final_caja], T" +
                    "1.[Cierres_caja.Importe_total_efectivo], T1.[Cierres_caja.Importe_diferencia_esp" +
                    "erado_efectivo], T1.[Cierres_caja.Modificado_importe_inicial], T1.[Cierres_caja." +
                    "Usuario_modifica], T1.[Cierres_caja.Fecha_modificacion], T1.[Cierres_caja.Fk_cen" +
                    "tro], T1.[Cierres_caja.Fecha_hora_contabilizacion], T1.[Cierres_caja.Usuario_Con" +
                    "tabilizacion], T1.[Cierres_caja.Fk_asiento_contabilizacion])\r\n    FROM (\r\n        SELE" +
                    "CT \r\n            T.Id AS [Cierres_caja.Id], \r\n            T.Usuario_inicia AS [Cierr" +
                    "es_caja.Usuario_inicia], \r\n            T.Usuario_cierra AS [Cierres_caja.Usuario_ci" +
                    "erra], \r\n            T.Fecha_apertura_caja AS [Cierres_caja.Fecha_apertura_caja], \r\n " +
                    "           T.Fecha_cierre_caja AS [Cierres_caja.Fecha_cierre_caja], \r\n            T" +
                    ".Importe_inicial AS [Cierres_caja.Importe_inicial], \r\n            T.Fecha_operacion A" +
                    "S [Cierres_caja.Fecha_operacion], \r\n            T.Terminal AS [Cierres_caja.Termina" +
                    "l], \r\n            T.Importe_cierre_entradas AS [Cierres_caja.Importe_cierre_entradas]" +
                    ", \r\n            T.Importe_cierre_salidas AS [Cierres_caja.Importe_cierre_salidas], " +
                    "\r\n            T.Importe_final_caja AS [Cierres_caja.Importe_final_caja], \r\n        " +
                    "    T.Importe_total_efectivo AS [Cierres_caja.Importe_total_efectivo], \r\n          " +
                    "  T.Importe_diferencia_esperado_efectivo AS [Cierres_caja.Importe_diferencia_esp" +
                    "erado_efectivo], \r\n            T.Modificado_importe_inicial AS [Cierres_caja.Modific" +
                    "ado_importe_inicial], \r\n            T.Usuario_modifica AS [Cierres_caja.Usuario_m" +
                    "odifica], \r\n            T.Fecha_modificacion AS [Cierres_caja.Fecha_modificacion]" +
                    ", \r\n            T.Fk_centro AS [Cierres_caja.Fk_centro], \r\n            T.Fecha_ho" +
                    "ra_contabilizacion AS [Cierres_caja.Fecha_hora_contabilizacion], \r\n            T.U" +
                    "suario_Contabilizacion AS [Cierres_caja.Usuario_Contabilizacion], \r\n            T.F" +
                    "k_asiento_contabilizacion AS [Cierres_caja.Fk_asiento_contabilizacion], \r\n          " +
                    "  True AS _from0\r\n        FROM Entities.Cierres_caja AS T\r\n    ) AS T1");
            // Returns the Cierres_caja view under the key
            // "SolrelorModelStoreContainer.Cierres_caja".
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Cierres_caja", builder.ToString());
        }
        
        /// <summary>
        /// Builds the Movimientos_temporales view. The store constructor takes 25 arguments, from
        /// Id to Lote_etiqueta.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView141()
        {
            // Sets the builder's starting capacity only. The returned text does not depend on this
            // value.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3003);
            // The first literal holds the whole outer SELECT VALUE with all 25 constructor
            // arguments on one line, and the inner SELECT is then split across the following
            // pieces. The way the literal is split does not change the text, because the pieces
            // are joined end to end. Precio (15th), Precio_coste_articulo (14th) and
            // Precio_coste_lote (16th) are three separate columns. E_S_N is the 2nd argument,
            // right after Id.
            builder.Append("\r\n    SELECT VALUE -- Constructing Movimientos_temporales\r\n        [SolrelorModel.Store.Movimientos_temporales](T1.[Movimientos_temporales.Id], T1.[Movimientos_temporales.E_S_N], T1.[Movimientos_temporales.Fecha_hora], T1.[Movimientos_temporales.Fecha_hora_real], T1.[Movimientos_temporales.SerieTipoDoc], T1.[Movimientos_temporales.Tipo_movimiento], T1.[Movimientos_temporales.Movimiento], T1.[Movimientos_temporales.Linea], T1.[Movimientos_temporales.Articulo], T1.[Movimientos_temporales.Articulo_descripcion], T1.[Movimientos_temporales.Almacen], T1.[Movimientos_temporales.Lote], T1.[Movimientos_temporales.No_inventariable], T1.[Movimientos_temporales.Precio_coste_articulo], T1.[Movimientos_temporales.Precio], T1.[Movimientos_temporales.Precio_coste_lote], T1.[Movimientos_temporales.Bultos], T1.[Movimientos_temporales.Cantidad], T1.[Movimientos_temporales.Importe_base], T1.[Movimientos_temporales.Usuario], T1.[Movimientos_temporales.Tipo_doc_asociado], T1.[Movimientos_temporales.Serie_doc_asociado], T1.[Movimientos_temporales.Numero_doc_asociado], T1.[Movimientos_temporales.Fk_centro], T1.[Movimientos_temporales.Lote_etiqueta])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Movimien" +
                    "tos_temporales.Id], \r\n            T.E_S_N AS [Movimientos_temporales.E_S_N], \r\n       " +
                    "     T.Fecha_hora AS [Movimientos_temporales.Fecha_hora], \r\n            T.Fecha_hor" +
                    "a_real AS [Movimientos_temporales.Fecha_hora_real], \r\n            T.SerieTipoDoc AS [" +
                    "Movimientos_temporales.SerieTipoDoc], \r\n            T.Tipo_movimiento AS [Movimient" +
                    "os_temporales.Tipo_movimiento], \r\n            T.Movimiento AS [Movimientos_temporale" +
                    "s.Movimiento], \r\n            T.Linea AS [Movimientos_temporales.Linea], \r\n         " +
                    "   T.Articulo AS [Movimientos_temporales.Articulo], \r\n            T.Articulo_descri" +
                    "pcion AS [Movimientos_temporales.Articulo_descripcion], \r\n            T.Almacen AS [M" +
                    "ovimientos_temporales.Almacen], \r\n            T.Lote AS [Movimientos_temporales.Lote]," +
                    " \r\n            T.No_inventariable AS [Movimientos_temporales.No_inventariable], \r\n " +
                    "           T.Precio_coste_articulo AS [Movimientos_temporales.Precio_coste_articul" +
                    "o], \r\n            T.Precio AS [Movimientos_temporales.Precio], \r\n            T.Pre" +
                    "cio_coste_lote AS [Movimientos_temporales.Precio_coste_lote], \r\n            T.Bulto" +
                    "s AS [Movimientos_temporales.Bultos], \r\n            T.Cantidad AS [Movimientos_tempo" +
                    "rales.Cantidad], \r\n            T.Importe_base AS [Movimientos_temporales.Importe_ba" +
                    "se], \r\n            T.Usuario AS [Movimientos_temporales.Usuario], \r\n            T.T" +
                    "ipo_doc_asociado AS [Movimientos_temporales.Tipo_doc_asociado], \r\n            T.Seri" +
                    "e_doc_asociado AS [Movimientos_temporales.Serie_doc_asociado], \r\n            T.Numero_" +
                    "doc_asociado AS [Movimientos_temporales.Numero_doc_asociado], \r\n            T.Fk_centro" +
                    " AS [Movimientos_temporales.Fk_centro], \r\n            T.Lote_etiqueta AS [Movimientos_t" +
                    "emporales.Lote_etiqueta], \r\n            True AS _from0\r\n        FROM Entities.Movi" +
                    "mientos_temporales AS T\r\n    ) AS T1");
            // Pairs the finished text with "SolrelorModelStoreContainer.Movimientos_temporales".
            // That set name also appears after FROM Entities. and in the store type name inside
            // the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Movimientos_temporales", builder.ToString());
        }
        
        /// <summary>
        /// Builds the Facturas_simpl_formas_pago view, which has the fewest columns in this file:
        /// four constructor arguments, in the order Serie, Numero, Fk_forma_pago, Importe.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView142()
        {
            // The key and the query are both constant strings, so the same pair is returned on
            // every call. Tracing Fk_forma_pago: the inner SELECT reads T.Fk_forma_pago as
            // [Facturas_simpl_formas_pago.Fk_forma_pago], and the outer SELECT passes it as the
            // 3rd constructor argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_simpl_formas_pago", "\r\n    SELECT VALUE -- Constructing Facturas_simpl_formas_pago\r\n        [SolrelorMode" +
                    "l.Store.Facturas_simpl_formas_pago](T1.[Facturas_simpl_formas_pago.Serie], T1.[Fa" +
                    "cturas_simpl_formas_pago.Numero], T1.[Facturas_simpl_formas_pago.Fk_forma_pago]," +
                    " T1.[Facturas_simpl_formas_pago.Importe])\r\n    FROM (\r\n        SELECT \r\n          " +
                    "  T.Serie AS [Facturas_simpl_formas_pago.Serie], \r\n            T.Numero AS [Factur" +
                    "as_simpl_formas_pago.Numero], \r\n            T.Fk_forma_pago AS [Facturas_simpl_for" +
                    "mas_pago.Fk_forma_pago], \r\n            T.Importe AS [Facturas_simpl_formas_pago.Imp" +
                    "orte], \r\n            True AS _from0\r\n        FROM Entities.Facturas_simpl_formas_p" +
                    "ago AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Formas_de_pago view, the widest in this file, with 54 constructor arguments
        /// from Codigo to Maquina_automatica_efectivo, listed in the same order in the constructor
        /// call and in the inner SELECT.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView143()
        {
            // Starting capacity for the builder only. The query is complete whatever this value
            // is, because StringBuilder grows when text goes past it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5500);
            // The vencimiento columns come in pairs, Venc1 and Venc1_pc through Venc12 and
            // Venc12_pc, so they take constructor positions 17 to 40: Venc1 at 17, Venc1_pc at 18,
            // up to Venc12 at 39 and Venc12_pc at 40. Venc_extra_pc comes just before them at 16.
            // Inserting a column inside this run moves every later argument, so the inner SELECT
            // must change at the same place.
            builder.Append("\r\n    SELECT VALUE -- Constructing Formas_de_pago\r\n        [SolrelorModel.Store." +
                    "Formas_de_pago](T1.[Formas_de_pago.Codigo], T1.[Formas_de_pago.Descripcion], T1." +
                    "[Formas_de_pago.Numero_vencimientos], T1.[Formas_de_pago.Dias_al_1_vencimiento]," +
                    " T1.[Formas_de_pago.Dias_meses], T1.[Formas_de_pago.Venc_1_final_mes], T1.[Forma" +
                    "s_de_pago.Periodo_proporcional], T1.[Formas_de_pago.Cadencia_vencimientos], T1.[" +
                    "Formas_de_pago.Importes_proporcionales], T1.[Formas_de_pago.Integrar_agrobanc], " +
                    "T1.[Formas_de_pago.Efectivo], T1.[Formas_de_pago.No_dias_cli_prov], T1.[Formas_d" +
                    "e_pago.Accion_cierre_tiquet_tpv], T1.[Formas_de_pago.Abrir_cajon], T1.[Formas_de" +
                    "_pago.Habilitar_tpv], T1.[Formas_de_pago.Venc_extra_pc], T1.[Formas_de_pago.Venc" +
                    "1], T1.[Formas_de_pago.Venc1_pc], T1.[Formas_de_pago.Venc2], T1.[Formas_de_pago." +
                    "Venc2_pc], T1.[Formas_de_pago.Venc3], T1.[Formas_de_pago.Venc3_pc], T1.[Formas_d" +
                    "e_pago.Venc4], T1.[Formas_de_pago.Venc4_pc], T1.[Formas_de_pago.Venc5], T1.[Form" +
                    "as_de_pago.Venc5_pc], T1.[Formas_de_pago.Venc6], T1.[Formas_de_pago.Venc6_pc], T" +
                    "1.[Formas_de_pago.Venc7], T1.[Formas_de_pago.Venc7_pc], T1.[Formas_de_pago.Venc8" +
                    "], T1.[Formas_de_pago.Venc8_pc], T1.[Formas_de_pago.Venc9], T1.[Formas_de_pago.V" +
                    "enc9_pc], T1.[Formas_de_pago.Venc10], T1.[Formas_de_pago.Venc10_pc], T1.[Formas_" +
                    "de_pago.Venc11], T1.[Formas_de_pago.Venc11_pc], T1.[Formas_de_pago.Venc12], T1.[" +
                    "Formas_de_pago.Venc12_pc], T1.[Formas_de_pago.Contrapartida_cobros], T1.[Formas_" +
                    "de_pago.Contrapartida_pagos], T1.[Formas_de_pago.Codigo_efactura], T1.[Formas_de" +
                    "_pago.Vencimientos_final_mes], T1.[Formas_de_pago.Aux_codigo], T1.[Formas_de_pag" +
                    "o.Cobrado], T1.[Formas_de_pago.Fk_cuenta_empresa], T1.[Formas_de_pago.Recoger_ba" +
                    "nco_cliente], T1.[Formas_de_pago.Efectos_pendientes], T1.[Formas_de_pago.Calculo" +
                    "_vales_sorteo], T1.[Formas_de_pago.Texto_relacion_codigo], T1.[Formas_de_pago.Re" +
                    "coger_banco_empresa], T1.[Formas_de_pago.Firma_digital_tpv], T1.[Formas_de_pago." +
                    "Maquina_automatica_efectivo])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo" +
                    " AS [Formas_de_pago.Codigo], \r\n            T.Descripcion AS [Formas_de_pago.Desc" +
                    "ripcion], \r\n            T.Numero_vencimientos AS [Formas_de_pago.Numero_vencimie" +
                    "ntos], \r\n            T.Dias_al_1_vencimiento AS [Formas_de_pago.Dias_al_1_vencim" +
                    "iento], \r\n            T.Dias_meses AS [Formas_de_pago.Dias_meses], \r\n           " +
                    " T.Venc_1_final_mes AS [Formas_de_pago.Venc_1_final_mes], \r\n            T.Period" +
                    "o_proporcional AS [Formas_de_pago.Periodo_proporcional], \r\n            T.Cadenci" +
                    "a_vencimientos AS [Formas_de_pago.Cadencia_vencimientos], \r\n            T.Import" +
                    "es_proporcionales AS [Formas_de_pago.Importes_proporcionales], \r\n            T.I" +
                    "ntegrar_agrobanc AS [Formas_de_pago.Integrar_agrobanc], \r\n            T.Efectivo" +
                    " AS [Formas_de_pago.Efectivo], \r\n            T.No_dias_cli_prov AS [Formas_de_pa" +
                    "go.No_dias_cli_prov], \r\n            T.Accion_cierre_tiquet_tpv AS [Formas_de_pag" +
                    "o.Accion_cierre_tiquet_tpv], \r\n            T.Abrir_cajon AS [Formas_de_pago.Abri" +
                    "r_cajon], \r\n            T.Habilitar_tpv AS [Formas_de_pago.Habilitar_tpv], \r\n   " +
                    "         T.Venc_extra_pc AS [Formas_de_pago.Venc_extra_pc], \r\n            T.Venc" +
                    "1 AS [Formas_de_pago.Venc1], \r\n            T.Venc1_pc AS [Formas_de_pago.Venc1_p" +
                    "c], \r\n            T.Venc2 AS [Formas_de_pago.Venc2], \r\n            T.Venc2_pc AS" +
                    " [Formas_de_pago.Venc2_pc], \r\n            T.Venc3 AS [Formas_de_pago.Venc3], \r\n " +
                    "           T.Venc3_pc AS [Formas_de_pago.Venc3_pc], \r\n            T.Venc4 AS [Fo" +
                    "rmas_de_pago.Venc4], \r\n            T.Venc4_pc AS [Formas_de_pago.Venc4_pc], \r\n  " +
                    "          T.Venc5 AS [Formas_de_pago.Venc5], \r\n            T.Venc5_pc AS [Formas" +
                    "_de_pago.Venc5_pc], \r\n            T.Venc6 AS [Formas_de_pago.Venc6], \r\n         " +
                    "   T.Venc6_pc AS [Formas_de_pago.Venc6_pc], \r\n            T.Venc7 AS [Formas_de_" +
                    "pago.Venc7], \r\n            T.Venc7_pc AS [Formas_de_pago.Venc7_pc], \r\n          " +
                    "  T.Venc8 AS [Formas_de_pago.Venc8], \r\n            T.Venc8_pc AS [Formas_de_pago" +
                    ".Venc8_pc], \r\n            T.Venc9 AS [Formas_de_pago.Venc9], \r\n            T.Ven" +
                    "c9_pc AS [Formas_de_pago.Venc9_pc], \r\n            T.Venc10 AS [Formas_de_pago.Ve" +
                    "nc10], \r\n            T.Venc10_pc AS [Formas_de_pago.Venc10_pc], \r\n            T." +
                    "Venc11 AS [Formas_de_pago.Venc11], \r\n            T.Venc11_pc AS [Formas_de_pago." +
                    "Venc11_pc], \r\n            T.Venc12 AS [Formas_de_pago.Venc12], \r\n            T.V" +
                    "enc12_pc AS [Formas_de_pago.Venc12_pc], \r\n            T.Contrapartida_cobros AS " +
                    "[Formas_de_pago.Contrapartida_cobros], \r\n            T.Contrapartida_pagos AS [F" +
                    "ormas_de_pago.Contrapartida_pagos], \r\n            T.Codigo_efactura AS [Formas_d" +
                    "e_pago.Codigo_efactura], \r\n            T.Vencimientos_final_mes AS [Formas_de_pa" +
                    "go.Vencimientos_final_mes], \r\n            T.Aux_codigo AS [Formas_de_pago.Aux_co" +
                    "digo], \r\n            T.Cobrado AS [Formas_de_pago.Cobrado], \r\n            T.Fk_c" +
                    "uenta_empresa AS [Formas_de_pago.Fk_cuenta_empresa], \r\n            T.Recoger_ban" +
                    "co_cliente AS [Formas_de_pago.Recoger_banco_cliente], \r\n            T.Efectos_pe" +
                    "ndientes AS [Formas_de_pago.Efectos_pendientes], \r\n            T.Calculo_vales_s" +
                    "orteo AS [Formas_de_pago.Calculo_vales_sorteo], \r\n            T.Texto_relacion_c" +
                    "odigo AS [Formas_de_pago.Texto_relacion_codigo], \r\n            T.Recoger_banco_e" +
                    "mpresa AS [Formas_de_pago.Recoger_banco_empresa], \r\n            T.Firma_digital_" +
                    "tpv AS [Formas_de_pago.Firma_digital_tpv], \r\n            T.Maquina_automatica_ef" +
                    "ectivo AS [Formas_de_pago.Maquina_automatica_efectivo], \r\n            True AS _f" +
                    "rom0\r\n        FROM Entities.Formas_de_pago AS T\r\n    ) AS T1");
            // Returns the Formas_de_pago view keyed by
            // "SolrelorModelStoreContainer.Formas_de_pago". A key that does not match leaves the
            // set without this view.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Formas_de_pago", builder.ToString());
        }
    }
    #endregion
}
