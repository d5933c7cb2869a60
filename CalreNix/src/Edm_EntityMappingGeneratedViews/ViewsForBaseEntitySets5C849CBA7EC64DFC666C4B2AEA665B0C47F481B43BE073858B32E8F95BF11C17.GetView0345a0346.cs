/*
 * Two private methods each return a mapping view for one store entity set as a pair of the set's
 * full name and Entity SQL text. Each query reads every entity of a conceptual set of the same
 * name and rebuilds store rows from it. The inner select aliases each property under a dotted,
 * bracketed name. The outer SELECT VALUE passes those aliases in order to the store type's
 * constructor. The Entity Framework view container base class is what gives these methods their
 * role.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the store set SolrelorModelStoreContainer.OP_control_pesos_cabecera
        /// as a key/value pair: the key names that set, and the value is Entity SQL that builds
        /// each store row from the conceptual set Entities.OP_control_pesos_cabecera.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView345()
        {
            // 3189 is only the builder's starting capacity. If the appended text is longer, the
            // builder grows, so a wrong figure affects allocation but not the resulting query.
            System.Text.StringBuilder builder45 = new System.Text.StringBuilder(3189);
            // The fragments split the query at arbitrary points, even inside identifiers such as
            // SolrelorModel, so an edit must keep their concatenation exactly intact.
            builder45.Append("\r\n    SELECT VALUE -- Constructing OP_control_pesos_cabecera\r\n        [SolrelorM");
            // The 23 arguments to the store type constructor are positional and must follow the
            // property order of SolrelorModel.Store.OP_control_pesos_cabecera.
            builder45.Append("odel.Store.OP_control_pesos_cabecera](T1.[OP_control_pesos_cabecera.Id], T1.[OP_");
            // The \r\n sequences and runs of spaces are whitespace inside the Entity SQL. They
            // shape the layout of the text but not its meaning, unlike the identifier and bracket
            // characters around them.
            builder45.Append("control_pesos_cabecera.OP], T1.[OP_control_pesos_cabecera.Fk_articulo], T1.[OP_c");
            builder45.Append("ontrol_pesos_cabecera.Tara], T1.[OP_control_pesos_cabecera.Peso], T1.[OP_control");
            builder45.Append("_pesos_cabecera.Fk_cliente], T1.[OP_control_pesos_cabecera.Fecha], T1.[OP_contro");
            builder45.Append("l_pesos_cabecera.Fecha_cierre], T1.[OP_control_pesos_cabecera.Peso_teorico], T1.");
            builder45.Append("[OP_control_pesos_cabecera.Fk_maquina], T1.[OP_control_pesos_cabecera.Muestreo_p");
            builder45.Append("revio_cerrado], T1.[OP_control_pesos_cabecera.Peso_minimo], T1.[OP_control_pesos");
            builder45.Append("_cabecera.Password_cierre_OP_incorrecto], T1.[OP_control_pesos_cabecera.Fk_op], ");
            builder45.Append("T1.[OP_control_pesos_cabecera.Cantidad], T1.[OP_control_pesos_cabecera.Correcta]");
            builder45.Append(", T1.[OP_control_pesos_cabecera.Fecha_creacion], T1.[OP_control_pesos_cabecera.U");
            builder45.Append("suario_creacion], T1.[OP_control_pesos_cabecera.Tipo_control], T1.[OP_control_pe");
            builder45.Append("sos_cabecera.Observaciones], T1.[OP_control_pesos_cabecera.Fk_maquina_envasadora");
            builder45.Append("], T1.[OP_control_pesos_cabecera.Limite_inferior], T1.[OP_control_pesos_cabecera");
            builder45.Append(".Limite_superior], T1.[OP_control_pesos_cabecera.Terminal_creacion], T1.[OP_cont");
            // This closing parenthesis ends the constructor's argument list. FROM ( then opens the
            // subquery that the outer query names T1, so every T1.[...] reference above resolves
            // against the aliases chosen below.
            builder45.Append("rol_pesos_cabecera.Autogenerada])\r\n    FROM (\r\n        SELECT \r\n            T.Id");
            // Each alias contains a dot, so it must stay in square brackets. The text inside the
            // brackets must match the outer T1 reference character for character, or the outer
            // query names a column that does not exist.
            builder45.Append(" AS [OP_control_pesos_cabecera.Id], \r\n            T.OP AS [OP_control_pesos_cabe");
            builder45.Append("cera.OP], \r\n            T.Fk_articulo AS [OP_control_pesos_cabecera.Fk_articulo]");
            builder45.Append(", \r\n            T.Tara AS [OP_control_pesos_cabecera.Tara], \r\n            T.Peso");
            builder45.Append(" AS [OP_control_pesos_cabecera.Peso], \r\n            T.Fk_cliente AS [OP_control_");
            builder45.Append("pesos_cabecera.Fk_cliente], \r\n            T.Fecha AS [OP_control_pesos_cabecera.");
            builder45.Append("Fecha], \r\n            T.Fecha_cierre AS [OP_control_pesos_cabecera.Fecha_cierre]");
            builder45.Append(", \r\n            T.Peso_teorico AS [OP_control_pesos_cabecera.Peso_teorico], \r\n  ");
            builder45.Append("          T.Fk_maquina AS [OP_control_pesos_cabecera.Fk_maquina], \r\n            ");
            builder45.Append("T.Muestreo_previo_cerrado AS [OP_control_pesos_cabecera.Muestreo_previo_cerrado]");
            builder45.Append(", \r\n            T.Peso_minimo AS [OP_control_pesos_cabecera.Peso_minimo], \r\n    ");
            builder45.Append("        T.Password_cierre_OP_incorrecto AS [OP_control_pesos_cabecera.Password_c");
            builder45.Append("ierre_OP_incorrecto], \r\n            T.Fk_op AS [OP_control_pesos_cabecera.Fk_op]");
            builder45.Append(", \r\n            T.Cantidad AS [OP_control_pesos_cabecera.Cantidad], \r\n          ");
            builder45.Append("  T.Correcta AS [OP_control_pesos_cabecera.Correcta], \r\n            T.Fecha_crea");
            builder45.Append("cion AS [OP_control_pesos_cabecera.Fecha_creacion], \r\n            T.Usuario_crea");
            builder45.Append("cion AS [OP_control_pesos_cabecera.Usuario_creacion], \r\n            T.Tipo_contr");
            builder45.Append("ol AS [OP_control_pesos_cabecera.Tipo_control], \r\n            T.Observaciones AS");
            builder45.Append(" [OP_control_pesos_cabecera.Observaciones], \r\n            T.Fk_maquina_envasador");
            builder45.Append("a AS [OP_control_pesos_cabecera.Fk_maquina_envasadora], \r\n            T.Limite_i");
            builder45.Append("nferior AS [OP_control_pesos_cabecera.Limite_inferior], \r\n            T.Limite_s");
            builder45.Append("uperior AS [OP_control_pesos_cabecera.Limite_superior], \r\n            T.Terminal");
            builder45.Append("_creacion AS [OP_control_pesos_cabecera.Terminal_creacion], \r\n            T.Auto");
            // The constant column _from0 is produced by the inner select, but it is not among the
            // constructor arguments above. Removing the Autogenerada line's trailing comma without
            // also removing this column would break the select list.
            builder45.Append("generada AS [OP_control_pesos_cabecera.Autogenerada], \r\n            True AS _fro");
            // There is no WHERE clause, so each entity in Entities.OP_control_pesos_cabecera
            // yields exactly one store row. An empty entity set yields an empty view.
            builder45.Append("m0\r\n        FROM Entities.OP_control_pesos_cabecera AS T\r\n    ) AS T1");
            // The key must be the store set's full container-qualified name. The value is the
            // complete query text built above.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.OP_control_pesos_cabecera", builder45.ToString());
        }
        
        /// <summary>
        /// Returns the view for store set SolrelorModelStoreContainer.Series_safata in the same
        /// shape as GetView345. It takes four columns, passed to the store constructor in the order
        /// Serie, Descripcion, Ultimo_numero, Cerrada, and reads every entity in
        /// Entities.Series_safata.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView346()
        {
            // Every + operand here is a string literal, so C# treats the whole expression as one
            // constant string. That is why this shorter query needs no StringBuilder, and the
            // fragment breaks, such as the one inside Series_safata, carry no meaning.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_safata", "\r\n    SELECT VALUE -- Constructing Series_safata\r\n        [SolrelorModel.Store.Series_safa" +
                    "ta](T1.[Series_safata.Serie], T1.[Series_safata.Descripcion], T1.[Series_safata.Ultimo_nume" +
                    "ro], T1.[Series_safata.Cerrada])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_" +
                    "safata.Serie], \r\n            T.Descripcion AS [Series_safata.Descripcion], \r\n         " +
                    "   T.Ultimo_numero AS [Series_safata.Ultimo_numero], \r\n            T.Cerrada AS [Serie" +
                    "s_safata.Cerrada], \r\n            True AS _from0\r\n        FROM Entities.Series_safata " +
                    "AS T\r\n    ) AS T1");
        }
    }
}
