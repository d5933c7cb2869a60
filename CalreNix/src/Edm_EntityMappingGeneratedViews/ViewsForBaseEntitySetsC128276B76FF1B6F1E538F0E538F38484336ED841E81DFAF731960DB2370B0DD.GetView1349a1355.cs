/*
 * Supplies Entity Framework mapping views as Entity SQL text. Each private method returns one view
 * as a pair: the key is the container-qualified entity set the view fills, and the value is the
 * query that fills it. GetView1350 through GetView1355 form three mirrored pairs over the same set
 * names. In each pair, one method reads the Entities set and constructs an AgrocoopModel.Store
 * type under an AgrocoopModelStoreContainer key. The other reads the AgrocoopModelStoreContainer
 * set and constructs an AgrocoopModel type under an Entities key. The methods take no arguments
 * and share no state, so call order does not matter and every call returns the same text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Produces the view for "Entities.V_Contactos". An inner SELECT reads the store set and
        /// renames each of its 27 columns. The outer SELECT VALUE passes those renamed columns to
        /// the AgrocoopModel.V_Contactos constructor. The result is one conceptual entity per store
        /// row, with no filtering or joining.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1349()
        {
            // The capacity of 2810 is only the builder's starting buffer size. If the appended
            // text is longer, the builder grows, and if it is shorter the extra space goes unused.
            // ToString returns the same string either way, so editing the query does not require
            // changing this number for correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2810);
            // The leading "\r\n" and the indentation are whitespace to the Entity SQL parser. "--
            // Constructing V_Contactos" is an Entity SQL line comment that ends at the next
            // "\r\n", so it does not affect the query. Fragments are cut mid-identifier, here
            // "V_Contact" + "os", so only the concatenated whole is valid and neighbouring Append
            // calls must be edited together.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Contactos\r\n        [AgrocoopModel.V_Contact");
            builder.Append("os](T1.[V_Contactos.Codigo_contacto], T1.[V_Contactos.ContactoNombreCompleto], T");
            builder.Append("1.[V_Contactos.ContactoEmail1], T1.[V_Contactos.ContactoEmail2], T1.[V_Contactos");
            builder.Append(".ContactoTelefono_movil], T1.[V_Contactos.ContactoTelefono_particular], T1.[V_Co");
            builder.Append("ntactos.ContactoTelefono_profesional], T1.[V_Contactos.ContactoDireccion], T1.[V");
            builder.Append("_Contactos.ContactoNotas], T1.[V_Contactos.Cargos], T1.[V_Contactos.Desc_cargos]");
            builder.Append(", T1.[V_Contactos.Fk_persona], T1.[V_Contactos.NombreCompleto], T1.[V_Contactos.");
            builder.Append("Email1], T1.[V_Contactos.Email2], T1.[V_Contactos.Telefono_particular], T1.[V_Co");
            builder.Append("ntactos.Telefono_trabajo], T1.[V_Contactos.GruposPersona], T1.[V_Contactos.Nombr");
            builder.Append("esGruposPersona], T1.[V_Contactos.Identificacion], T1.[V_Contactos.Fis_municipio");
            builder.Append("], T1.[V_Contactos.Fis_comarca], T1.[V_Contactos.Fis_provincia], T1.[V_Contactos");
            builder.Append(".Web], T1.[V_Contactos.Notas], T1.[V_Contactos.Fis_codigo_postal], T1.[V_Contact");
            // Each T1.[...] reference in the constructor must exactly match an alias defined in
            // the inner SELECT below. The square brackets make "V_Contactos.Codigo_contacto" one
            // escaped identifier containing a dot, not a member access. Renaming an alias
            // therefore means renaming its T1 reference as well.
            builder.Append("os.Id])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo_contacto AS [V_Contac");
            builder.Append("tos.Codigo_contacto], \r\n            T.ContactoNombreCompleto AS [V_Contactos.Con");
            builder.Append("tactoNombreCompleto], \r\n            T.ContactoEmail1 AS [V_Contactos.ContactoEma");
            builder.Append("il1], \r\n            T.ContactoEmail2 AS [V_Contactos.ContactoEmail2], \r\n        ");
            builder.Append("    T.ContactoTelefono_movil AS [V_Contactos.ContactoTelefono_movil], \r\n        ");
            builder.Append("    T.ContactoTelefono_particular AS [V_Contactos.ContactoTelefono_particular], ");
            builder.Append("\r\n            T.ContactoTelefono_profesional AS [V_Contactos.ContactoTelefono_pr");
            builder.Append("ofesional], \r\n            T.ContactoDireccion AS [V_Contactos.ContactoDireccion]");
            builder.Append(", \r\n            T.ContactoNotas AS [V_Contactos.ContactoNotas], \r\n            T.");
            builder.Append("Cargos AS [V_Contactos.Cargos], \r\n            T.Desc_cargos AS [V_Contactos.Desc");
            builder.Append("_cargos], \r\n            T.Fk_persona AS [V_Contactos.Fk_persona], \r\n            ");
            builder.Append("T.NombreCompleto AS [V_Contactos.NombreCompleto], \r\n            T.Email1 AS [V_C");
            builder.Append("ontactos.Email1], \r\n            T.Email2 AS [V_Contactos.Email2], \r\n            ");
            builder.Append("T.Telefono_particular AS [V_Contactos.Telefono_particular], \r\n            T.Tele");
            builder.Append("fono_trabajo AS [V_Contactos.Telefono_trabajo], \r\n            T.GruposPersona AS");
            builder.Append(" [V_Contactos.GruposPersona], \r\n            T.NombresGruposPersona AS [V_Contact");
            builder.Append("os.NombresGruposPersona], \r\n            T.Identificacion AS [V_Contactos.Identif");
            builder.Append("icacion], \r\n            T.Fis_municipio AS [V_Contactos.Fis_municipio], \r\n      ");
            builder.Append("      T.Fis_comarca AS [V_Contactos.Fis_comarca], \r\n            T.Fis_provincia ");
            builder.Append("AS [V_Contactos.Fis_provincia], \r\n            T.Web AS [V_Contactos.Web], \r\n    ");
            builder.Append("        T.Notas AS [V_Contactos.Notas], \r\n            T.Fis_codigo_postal AS [V_");
            builder.Append("Contactos.Fis_codigo_postal], \r\n            T.Id AS [V_Contactos.Id], \r\n        ");
            // "True AS _from0" adds the same constant boolean column to every inner row, and the
            // outer constructor never reads it. FROM names the AgrocoopModelStoreContainer set, so
            // this view turns store rows into conceptual entities.
            builder.Append("    True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_Contactos AS T\r\n ");
            builder.Append("   ) AS T1");
            // The key names the set this view populates, which is the opposite container from the
            // one in the FROM clause. If the key and the FROM set were swapped, the view would be
            // registered for the wrong side of the mapping.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Contactos", builder.ToString());
        }
        /// <summary>
        /// Produces the view for the store set V_LiquidacionesTerceros, working in the reverse
        /// direction from GetView1349. It reads "Entities.V_LiquidacionesTerceros" and builds
        /// AgrocoopModel.Store.V_LiquidacionesTerceros values from 11 columns, from Serie through
        /// Fecha_creacion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1350()
        {
            // A const string joined with + from literals is one constant value, so nothing is
            // assembled at run time, unlike the StringBuilder methods. Entity SQL type
            // constructors bind their arguments to the type's properties by position. The 11 T1
            // references must therefore stay in the store type's property order, not merely in any
            // order that names every column.
            const string eSQL = "\r\n    SELECT VALUE -- Constructing V_LiquidacionesTerceros\r\n        [AgrocoopModel.Store.V_Liquid" +
                "acionesTerceros](T1.[V_LiquidacionesTerceros.Serie], T1.[V_LiquidacionesTerceros." +
                "Desc_serie], T1.[V_LiquidacionesTerceros.Numero], T1.[V_LiquidacionesTerceros.Fec" +
                "ha], T1.[V_LiquidacionesTerceros.Tipo_liq_tercero], T1.[V_LiquidacionesTerceros.T" +
                "ipo_calculo], T1.[V_LiquidacionesTerceros.Fk_operario], T1.[V_LiquidacionesTercer" +
                "os.Nombre_operario], T1.[V_LiquidacionesTerceros.Total_liquidacion], T1.[V_Liquid" +
                "acionesTerceros.Usuario_creacion], T1.[V_LiquidacionesTerceros.Fecha_creacion])" +
                "\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_LiquidacionesTerceros.S" +
                "erie], \r\n            T.Desc_serie AS [V_LiquidacionesTerceros.Desc_serie], \r\n   " +
                "         T.Numero AS [V_LiquidacionesTerceros.Numero], \r\n            T.Fecha AS [V" +
                "_LiquidacionesTerceros.Fecha], \r\n            T.Tipo_liq_tercero AS [V_Liquidaciones" +
                "Terceros.Tipo_liq_tercero], \r\n            T.Tipo_calculo AS [V_LiquidacionesTercer" +
                "os.Tipo_calculo], \r\n            T.Fk_operario AS [V_LiquidacionesTerceros.Fk_opera" +
                "rio], \r\n            T.Nombre_operario AS [V_LiquidacionesTerceros.Nombre_operario" + "], \r\n            T.Total_liquidacion AS [V_LiquidacionesTerceros.Total_liquidac" +
                "ion], \r\n            T.Usuario_creacion AS [V_LiquidacionesTerceros.Usuario_creacio" +
                "n], \r\n            T.Fecha_creacion AS [V_LiquidacionesTerceros.Fecha_creacion], \r" +
                "\n            True AS _from0\r\n        FROM Entities.V_Liquidacio" +
                "nesTerceros AS T\r\n    ) AS T1";
            // The key is the store-container set because this view fills the store side from the
            // conceptual Entities set named in FROM.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_LiquidacionesTerceros", eSQL);
        }
        /// <summary>
        /// Mirrors GetView1350 for the same set name. It lists the same 11 columns in the same
        /// order, but reads AgrocoopModelStoreContainer.V_LiquidacionesTerceros and constructs the
        /// conceptual AgrocoopModel.V_LiquidacionesTerceros type. The two views keep matching
        /// column lists, so a column added to one appears in the other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1351()
        {
            // Apart from line breaks in the source literals, the query text differs from
            // GetView1350 only in the constructed type name (no ".Store") and in the FROM set.
            // Both are constants, so comparing the two methods side by side is the quickest way to
            // check that they still agree.
            const string eSQL = "\r\n    SELECT VALUE -- Constructing V_LiquidacionesTerceros\r\n        [AgrocoopModel.V_LiquidacionesT" +
                "erceros](T1.[V_LiquidacionesTerceros.Serie], T1.[V_LiquidacionesTerceros.Desc_se" +
                "rie], T1.[V_LiquidacionesTerceros.Numero], T1.[V_LiquidacionesTerceros.Fecha], T1" +
                ".[V_LiquidacionesTerceros.Tipo_liq_tercero], T1.[V_LiquidacionesTerceros.Tipo_cal" +
                "culo], T1.[V_LiquidacionesTerceros.Fk_operario], T1.[V_LiquidacionesTerceros.Nomb" +
                "re_operario], T1.[V_LiquidacionesTerceros.Total_liquidacion], T1.[V_LiquidacionesT" +
                "erceros.Usuario_creacion], T1.[V_LiquidacionesTerceros.Fecha_creacion])\r\n    FRO" +
                "M (\r\n        SELECT \r\n            T.Serie AS [V_LiquidacionesTerceros.Serie], \r\n   " +
                "         T.Desc_serie AS [V_LiquidacionesTerceros.Desc_serie], \r\n            T.Numer" +
                "o AS [V_LiquidacionesTerceros.Numero], \r\n            T.Fecha AS [V_LiquidacionesTer" +
                "ceros.Fecha], \r\n            T.Tipo_liq_tercero AS [V_LiquidacionesTerceros.Tipo_li" +
                "q_tercero], \r\n            T.Tipo_calculo AS [V_LiquidacionesTerceros.Tipo_calculo" + "], \r\n            T.Fk_operario AS [V_LiquidacionesTerceros.Fk_operario], \r\n   " +
                "         T.Nombre_operario AS [V_LiquidacionesTerceros.Nombre_operario], \r\n          " +
                "  T.Total_liquidacion AS [V_LiquidacionesTerceros.Total_liquidacion], \r\n            T" +
                ".Usuario_creacion AS [V_LiquidacionesTerceros.Usuario_creacion], \r\n            T.Fech" +
                "a_creacion AS [V_LiquidacionesTerceros.Fecha_creacion], \r\n            True AS _fr" +
                "om0\r\n        FROM AgrocoopModelStoreContainer.V_LiquidacionesTerceros AS T\r\n    ) A" +
                "S T1";
            // The key is "Entities.V_LiquidacionesTerceros", the conceptual set this view fills
            // from the store set in FROM.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LiquidacionesTerceros", eSQL);
        }
        /// <summary>
        /// Produces the store-side view for V_LiquidacionesTercerosLineas from the conceptual
        /// Entities set. Its column order starts with Id and puts Numero before Desc_serie, while
        /// GetView1350 has Desc_serie before Numero. Each view follows the property order of its
        /// own constructed type rather than a shared order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1352()
        {
            // The capacity of 4887 is 13 less than GetView1353's 4900, and that gap matches the
            // text. This method spells "AgrocoopModel.Store." (6 extra characters) but reads
            // "Entities." (9 characters). The mirror reads "AgrocoopModelStoreContainer." (28
            // characters), and 28 − 9 − 6 = 13. The capacity remains only a starting size.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4887);
            // This fragment ends mid-name at "[Agroc" and the next Append supplies
            // "oopModel.Store...". The two calls must therefore stay adjacent and in this order.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LiquidacionesTercerosLineas\r\n        [Agroc");
            // One Append carries the full constructor argument list and the whole inner SELECT.
            // Every argument in the first half has a matching alias in the second half, ending
            // with _from0. That flag column is not passed to the constructor, and the FROM clause
            // reads the conceptual Entities set.
            builder.Append("oopModel.Store.V_LiquidacionesTercerosLineas](T1.[V_LiquidacionesTercerosLi" +
                "neas.Id], T1.[V_LiquidacionesTercerosLineas.Serie], T1.[V_LiquidacionesTercerosL" +
                "ineas.Numero], T1.[V_LiquidacionesTercerosLineas.Desc_serie], T1.[V_LiquidacionesT" +
                "ercerosLineas.Fecha], T1.[V_LiquidacionesTercerosLineas.Tipo_liq_tercero], T1.[V_" +
                "LiquidacionesTercerosLineas.Tipo_calculo], T1.[V_LiquidacionesTercerosLineas.Fk_operario], T1.[V_LiquidacionesTercerosLineas.Nombre_operario], T1.[V_LiquidacionesTercerosLineas.Total_liquidacion], T1.[V_LiquidacionesTercerosLineas.Usuario_creacion], T1.[V_LiquidacionesTercerosLineas.Fecha_creacion], T1.[V_LiquidacionesTercerosLineas.Linea], T1.[V_LiquidacionesTercerosLineas.SerieTipoDoc], T1.[V_LiquidacionesTercerosLineas.Serie_doc], T1.[V_LiquidacionesTercerosLineas.Numero_doc], T1.[V_LiquidacionesTercerosLineas.Fecha_doc], T1.[V_LiquidacionesTercerosLineas.Cantidad_doc], T1.[V_LiquidacionesTercerosLineas.Fk_centro], T1.[V_LiquidacionesTercerosLineas.Fk_maquina], T1.[V_LiquidacionesTercerosLineas.Prod_por_hora_teorico], T1.[V_LiquidacionesTercerosLineas.PPH_teorico], T1.[V_LiquidacionesTercerosLineas.Personas_por_turno_teorico], T1.[V_LiquidacionesTercerosLineas.Personas_por_turno_real], T1.[V_LiquidacionesTercerosLineas.Prima_prod_personal_directo], T1.[V_LiquidacionesTercerosLineas.Prima_prod_personasl_indirecto], T1.[V_LiquidacionesTercerosLineas.Cantidad_horas_prod], T1.[V_LiquidacionesTercerosLineas.Prod_por_hora_real], T1.[V_LiquidacionesTercerosLineas.PPH_real], T1.[V_LiquidacionesTercerosLineas.Cantidad_a_primar], T1.[V_LiquidacionesTercerosLineas.Total_linea], T1.[V_LiquidacionesTercerosLineas.Importe_prima_directa], T1.[V_LiquidacionesTercerosLineas.Importe_prima_indirecta], T1.[V_LiquidacionesTercerosLineas.Desc_centro], T1.[V_LiquidacionesTercerosLineas.Desc_maquina])\r\n    FROM (" +
                "\r\n        SELECT \r\n            T.Id AS [V_LiquidacionesTercerosLineas.Id], \r\n   " +
                "         T.Serie AS [V_LiquidacionesTercerosLineas.Serie], \r\n            T.Numero AS" +
                " [V_LiquidacionesTercerosLineas.Numero], \r\n            T.Desc_serie AS [V_Liquidacione" +
                "sTercerosLineas.Desc_serie], \r\n            T.Fecha AS [V_LiquidacionesTercerosLine" +
                "as.Fecha], \r\n            T.Tipo_liq_tercero AS [V_LiquidacionesTercerosLineas.Tipo_" +
                "liq_tercero], \r\n            T.Tipo_calculo AS [V_LiquidacionesTercerosLineas.Tipo_c" +
                "alculo], \r\n            T.Fk_operario AS [V_LiquidacionesTercerosLineas.Fk_operario], " +
                "\r\n            T.Nombre_operario AS [V_LiquidacionesTercerosLineas.Nombre_operario]" +
                ", \r\n            T.Total_liquidacion AS [V_LiquidacionesTercerosLineas.Total_liquida" +
                "cion], \r\n            T.Usuario_creacion AS [V_LiquidacionesTercerosLineas.Usuario_cr" +
                "eacion], \r\n            T.Fecha_creacion AS [V_LiquidacionesTercerosLineas.Fecha_crea" +
                "cion], \r\n            T.Linea AS [V_LiquidacionesTercerosLineas.Linea], \r\n            T" +
                ".SerieTipoDoc AS [V_LiquidacionesTercerosLineas.SerieTipoDoc], \r\n            T.Serie_do" +
                "c AS [V_LiquidacionesTercerosLineas.Serie_doc], \r\n            T.Numero_doc AS [V_Liquid" +
                "acionesTercerosLineas.Numero_doc], \r\n            T.Fecha_doc AS [V_LiquidacionesTercero" +
                "sLineas.Fecha_doc], \r\n            T.Cantidad_doc AS [V_LiquidacionesTercerosLineas.Cantidad_doc]" +
                ", \r\n            T.Fk_centro AS [V_LiquidacionesTercerosLineas.Fk_centro], \r\n        " +
                "    T.Fk_maquina AS [V_LiquidacionesTercerosLineas.Fk_maquina], \r\n            T.Prod_" +
                "por_hora_teorico AS [V_LiquidacionesTercerosLineas.Prod_por_hora_teorico], \r\n       " +
                "     T.PPH_teorico AS [V_LiquidacionesTercerosLineas.PPH_teorico], \r\n            T.Pe" +
                "rsonas_por_turno_teorico AS [V_LiquidacionesTercerosLineas.Personas_por_turno_teoric" +
                "o], \r\n            T.Personas_por_turno_real AS [V_LiquidacionesTercerosLineas.Person" +
                "as_por_turno_real], \r\n            T.Prima_prod_personal_directo AS [V_LiquidacionesT" +
                "ercerosLineas.Prima_prod_personal_directo], \r\n            T.Prima_prod_personasl_in" +
                "directo AS [V_LiquidacionesTercerosLineas.Prima_prod_personasl_indirecto], \r\n        " +
                "    T.Cantidad_horas_prod AS [V_LiquidacionesTercerosLineas.Cantidad_horas_prod], \r\n" +
                "            T.Prod_por_hora_real AS [V_LiquidacionesTercerosLineas.Prod_por_hora_real]" +
                ", \r\n            T.PPH_real AS [V_LiquidacionesTercerosLineas.PPH_real], \r\n           " +
                " T.Cantidad_a_primar AS [V_LiquidacionesTercerosLineas.Cantidad_a_primar], \r\n         " +
                "   T.Total_linea AS [V_LiquidacionesTercerosLineas.Total_linea], \r\n            T.Impo" +
                "rte_prima_directa AS [V_LiquidacionesTercerosLineas.Importe_prima_directa], \r\n       " +
                "     T.Importe_prima_indirecta AS [V_LiquidacionesTercerosLineas.Importe_prima_indirect" +
                "a], \r\n            T.Desc_centro AS [V_LiquidacionesTercerosLineas.Desc_centro], \r\n " +
                "           T.Desc_maquina AS [V_LiquidacionesTercerosLineas.Desc_maquina], \r\n         " +
                "   True AS _from0\r\n        FROM Entities.V_LiquidacionesTercerosLineas AS T\r\n    ) AS T1");
            // ToString copies everything appended so far. The key names the store-container set
            // that this conceptual-to-store view fills.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_LiquidacionesTercerosLineas", builder.ToString());
        }
        /// <summary>
        /// Mirrors GetView1352 for V_LiquidacionesTercerosLineas. It uses the same column list and
        /// order, but reads the store-container set and constructs the conceptual AgrocoopModel
        /// type under the Entities key.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1353()
        {
            // The capacity of 4900 is an initial size. It sits 13 above GetView1352's figure
            // because of the longer FROM container name and the shorter type name, so it needs no
            // exact match with the final length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4900);
            // The first fragment again breaks inside "[Agroc". Its continuation in the next Append
            // starts with "oopModel.V_" because this view builds the conceptual type, not the
            // Store type.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LiquidacionesTercerosLineas\r\n        [Agroc");
            // This Append holds the constructor arguments and the start of the inner SELECT. It
            // ends on a bare "T.", so it is only valid when joined with the next Append's opening
            // "Serie AS ...".
            builder.Append("oopModel.V_LiquidacionesTercerosLineas](T1.[V_LiquidacionesTercerosLineas.Id" +
                "], T1.[V_LiquidacionesTercerosLineas.Serie], T1.[V_LiquidacionesTercerosLineas.Numer" +
                "o], T1.[V_LiquidacionesTercerosLineas.Desc_serie], T1.[V_LiquidacionesTercerosLi" +
                "neas.Fecha], T1.[V_LiquidacionesTercerosLineas.Tipo_liq_tercero], T1.[V_Liquidac" +
                "ionesTercerosLineas.Tipo_calculo], T1.[V_LiquidacionesTercerosLineas.Fk_operario" + "], T1.[V_LiquidacionesTercerosLineas.Nombre_operario], T1.[V_LiquidacionesTercer" +
                "osLineas.Total_liquidacion], T1.[V_LiquidacionesTercerosLineas.Usuario_creacion]" +
                ", T1.[V_LiquidacionesTercerosLineas.Fecha_creacion], T1.[V_LiquidacionesTerceros" +
                "Lineas.Linea], T1.[V_LiquidacionesTercerosLineas.SerieTipoDoc], T1.[V_Liquidacio" +
                "nesTercerosLineas.Serie_doc], T1.[V_LiquidacionesTercerosLineas.Numero_doc], T1." +
                "[V_LiquidacionesTercerosLineas.Fecha_doc], T1.[V_LiquidacionesTercerosLineas.Can" +
                "tidad_doc], T1.[V_LiquidacionesTercerosLineas.Fk_centro], T1.[V_LiquidacionesTer" +
                "cerosLineas.Fk_maquina], T1.[V_LiquidacionesTercerosLineas.Prod_por_hora_teorico" +
                "], T1.[V_LiquidacionesTercerosLineas.PPH_teorico], T1.[V_LiquidacionesTercerosLi" +
                "neas.Personas_por_turno_teorico], T1.[V_LiquidacionesTercerosLineas.Personas_por" +
                "_turno_real], T1.[V_LiquidacionesTercerosLineas.Prima_prod_personal_directo], T1" +
                ".[V_LiquidacionesTercerosLineas.Prima_prod_personasl_indirecto], T1.[V_Liquidaci" +
                "onesTercerosLineas.Cantidad_horas_prod], T1.[V_LiquidacionesTercerosLineas.Prod_" +
                "por_hora_real], T1.[V_LiquidacionesTercerosLineas.PPH_real], T1.[V_Liquidaciones" +
                "TercerosLineas.Cantidad_a_primar], T1.[V_LiquidacionesTercerosLineas.Total_linea" +
                "], T1.[V_LiquidacionesTercerosLineas.Importe_prima_directa], T1.[V_Liquidaciones" +
                "TercerosLineas.Importe_prima_indirecta], T1.[V_LiquidacionesTercerosLineas.Desc_" +
                "centro], T1.[V_LiquidacionesTercerosLineas.Desc_maquina])\r\n    FROM (\r\n        S" +
                "ELECT \r\n            T.Id AS [V_LiquidacionesTercerosLineas.Id], \r\n            T.");
            // Completes the inner SELECT begun in the previous Append. Every alias here must match
            // a T1 reference in the constructor. The trailing FROM reads
            // AgrocoopModelStoreContainer, making this the store-to-conceptual direction.
            builder.Append("Serie AS [V_LiquidacionesTercerosLineas.Serie], \r\n            T.Numero AS [V_Liq" +
                "uidacionesTercerosLineas.Numero], \r\n            T.Desc_serie AS [V_Liquidaciones" +
                "TercerosLineas.Desc_serie], \r\n            T.Fecha AS [V_LiquidacionesTercerosLin" +
                "eas.Fecha], \r\n            T.Tipo_liq_tercero AS [V_LiquidacionesTercerosLineas.T" +
                "ipo_liq_tercero], \r\n            T.Tipo_calculo AS [V_LiquidacionesTercerosLineas" +
                ".Tipo_calculo], \r\n            T.Fk_operario AS [V_LiquidacionesTercerosLineas.Fk" +
                "_operario], \r\n            T.Nombre_operario AS [V_LiquidacionesTercerosLineas.No" +
                "mbre_operario], \r\n            T.Total_liquidacion AS [V_LiquidacionesTercerosLin" +
                "eas.Total_liquidacion], \r\n            T.Usuario_creacion AS [V_LiquidacionesTerc" +
                "erosLineas.Usuario_creacion], \r\n            T.Fecha_creacion AS [V_Liquidaciones" +
                "TercerosLineas.Fecha_creacion], \r\n            T.Linea AS [V_LiquidacionesTercero" +
                "sLineas.Linea], \r\n            T.SerieTipoDoc AS [V_LiquidacionesTercerosLineas.S" +
                "erieTipoDoc], \r\n            T.Serie_doc AS [V_LiquidacionesTercerosLineas.Serie_" +
                "doc], \r\n            T.Numero_doc AS [V_LiquidacionesTercerosLineas.Numero_doc], " + "\r\n            T.Fecha_doc AS [V_LiquidacionesTercerosLineas.Fecha_doc], \r\n      " +
                "      T.Cantidad_doc AS [V_LiquidacionesTercerosLineas.Cantidad_doc], \r\n        " +
                "    T.Fk_centro AS [V_LiquidacionesTercerosLineas.Fk_centro], \r\n            T.Fk" +
                "_maquina AS [V_LiquidacionesTercerosLineas.Fk_maquina], \r\n            T.Prod_por" +
                "_hora_teorico AS [V_LiquidacionesTercerosLineas.Prod_por_hora_teorico], \r\n      " +
                "      T.PPH_teorico AS [V_LiquidacionesTercerosLineas.PPH_teorico], \r\n          " +
                "  T.Personas_por_turno_teorico AS [V_LiquidacionesTercerosLineas.Personas_por_tu" +
                "rno_teorico], \r\n            T.Personas_por_turno_real AS [V_LiquidacionesTercero" +
                "sLineas.Personas_por_turno_real], \r\n            T.Prima_prod_personal_directo AS" +
                " [V_LiquidacionesTercerosLineas.Prima_prod_personal_directo], \r\n            T.Pr" +
                "ima_prod_personasl_indirecto AS [V_LiquidacionesTercerosLineas.Prima_prod_person" +
                "asl_indirecto], \r\n            T.Cantidad_horas_prod AS [V_LiquidacionesTercerosL" +
                "ineas.Cantidad_horas_prod], \r\n            T.Prod_por_hora_real AS [V_Liquidacion" +
                "esTercerosLineas.Prod_por_hora_real], \r\n            T.PPH_real AS [V_Liquidacion" +
                "esTercerosLineas.PPH_real], \r\n            T.Cantidad_a_primar AS [V_Liquidacione" +
                "sTercerosLineas.Cantidad_a_primar], \r\n            T.Total_linea AS [V_Liquidacio" +
                "nesTercerosLineas.Total_linea], \r\n            T.Importe_prima_directa AS [V_Liqu" +
                "idacionesTercerosLineas.Importe_prima_directa], \r\n            T.Importe_prima_in" +
                "directa AS [V_LiquidacionesTercerosLineas.Importe_prima_indirecta], \r\n          " +
                "  T.Desc_centro AS [V_LiquidacionesTercerosLineas.Desc_centro], \r\n            T." + "Desc_maquina AS [V_LiquidacionesTercerosLineas.Desc_maquina], \r\n            True" +
                " AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_LiquidacionesTercerosLine" +
                "as AS T\r\n    ) AS T1");
            // The key "Entities.V_LiquidacionesTercerosLineas" is the conceptual set built from
            // the store rows selected above.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LiquidacionesTercerosLineas", builder.ToString());
        }
        /// <summary>
        /// Produces the store-side view for V_OperariosHistorico. It reads the conceptual Entities
        /// set and constructs AgrocoopModel.Store.V_OperariosHistorico from 7 columns: Id,
        /// Fk_operario, Nombre, Identificacion, Fecha_alta, Fecha_baja and Observaciones, in that
        /// order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1354()
        {
            // As in the other views, each inner column is aliased with a bracketed "Set.Column"
            // name and passed unchanged to the constructor by position. No column is computed,
            // filtered or converted, so each source row maps to exactly one constructed row.
            const string eSQL = "\r\n    SELECT VALUE -- Constructing V_OperariosHistorico\r\n        [AgrocoopModel.Store.V_Opera" +
                "riosHistorico](T1.[V_OperariosHistorico.Id], T1.[V_OperariosHistorico.Fk_operario" +
                "], T1.[V_OperariosHistorico.Nombre], T1.[V_OperariosHistorico.Identificacion], T1" +
                ".[V_OperariosHistorico.Fecha_alta], T1.[V_OperariosHistorico.Fecha_baja], T1.[V_O" +
                "perariosHistorico.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id" +
                " AS [V_OperariosHistorico.Id], \r\n            T.Fk_operario AS [V_OperariosHistori" +
                "co.Fk_operario], \r\n            T.Nombre AS [V_OperariosHistorico.Nombre], \r\n       " +
                "     T.Identificacion AS [V_OperariosHistorico.Identificacion], \r\n            T.Fech" +
                "a_alta AS [V_OperariosHistorico.Fecha_alta], \r\n            T.Fecha_baja AS [V_Operar" +
                "iosHistorico.Fecha_baja], \r\n            T.Observaciones AS [V_OperariosHistorico.Ob" +
                "servaciones], \r\n            True AS _from0\r\n        FROM Entities.V_OperariosHist" +
                "orico AS T\r\n    ) AS T1";
            // The key is the store-container set, the opposite container from the Entities set
            // read in the FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_OperariosHistorico", eSQL);
        }
        /// <summary>
        /// Mirrors GetView1354 with the same 7 columns in the same order. It reads
        /// AgrocoopModelStoreContainer.V_OperariosHistorico and constructs the conceptual
        /// AgrocoopModel.V_OperariosHistorico type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1355()
        {
            // The constant differs from GetView1354's text only in the constructed type name and
            // the FROM container. Keeping the two identical otherwise keeps both directions of the
            // mapping aligned column for column.
            const string eSQL = "\r\n    SELECT VALUE -- Constructing V_OperariosHistorico\r\n        [AgrocoopModel.V_OperariosH" +
                "istorico](T1.[V_OperariosHistorico.Id], T1.[V_OperariosHistorico.Fk_operario], T" +
                "1.[V_OperariosHistorico.Nombre], T1.[V_OperariosHistorico.Identificacion], T1.[V_" +
                "OperariosHistorico.Fecha_alta], T1.[V_OperariosHistorico.Fecha_baja], T1.[V_Opera" +
                "riosHistorico.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS" +
                " [V_OperariosHistorico.Id], \r\n            T.Fk_operario AS [V_OperariosHistorico.F" +
                "k_operario], \r\n            T.Nombre AS [V_OperariosHistorico.Nombre], \r\n          " +
                "  T.Identificacion AS [V_OperariosHistorico.Identificacion], \r\n            T.Fecha_a" +
                "lta AS [V_OperariosHistorico.Fecha_alta], \r\n            T.Fecha_baja AS [V_Operarios" + "Historico.Fecha_baja], \r\n            T.Observaciones AS [V_OperariosHistorico.Observaciones" +
                "], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_Operarios" +
                "Historico AS T\r\n    ) AS T1";
            // The key is "Entities.V_OperariosHistorico", the conceptual set that this
            // store-to-conceptual view fills.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_OperariosHistorico", eSQL);
        }
    }
}
