/*
 * Builds the Entity SQL text that produces rows of the Obnero_vino_mosto store type from the
 * conceptual set of the same name, and returns it keyed by that store extent. One static column
 * list drives both halves of the query: the first loop writes the outer SELECT VALUE constructor
 * arguments, and the second writes the inner SELECT that reads each column under a dotted alias.
 * QuoteObneroVinoMostoColumn decides, for each inner source reference, whether the name needs
 * brackets. The outer arguments refer to the inner aliases by name, so both loops must derive them
 * from the same entries.
 */
using System.Collections.Generic;
using System.Text;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// These are the column names of the Obnero_vino_mosto store type, in the order its
        /// constructor takes them. The outer SELECT VALUE passes them by position, so reordering,
        /// adding or dropping an entry changes which value lands in which property. Each name also
        /// becomes an alias in the inner SELECT, so a duplicate entry would repeat an alias, which
        /// Entity SQL rejects.
        /// </summary>
        private static readonly string[] ObneroVinoMostoColumns = new string[]
        {
            "Id", "Fk_campaña", "Mes", "Reovi", "Nidpb", "V_Kg_Tinta", "V_Kg_Blanca",
            "V_A_Tinto_Granel", "V_A_Tinto_Envasado", "V_A_Blanco_Granel", "V_A_Blanco_Envasado", "V_A_Total",
            "V_B1_Tinto", "V_B1_Blanco", "V_B1_Totales", "V_B2_Tinto", "V_B2_Blanco", "V_B2_Totales",
            "V_B_Tinto_Total", "V_B_Blanco_Total", "V_B_Totales_Total",
            "V_C1_Tinto_Granel", "V_C1_Tinto_Envasado", "V_C1_Blanco_Granel", "V_C1_Blanco_Envasado", "V_C1_Totales",
            "V_C2_Tinto_Granel", "V_C2_Tinto_Envasado", "V_C2_Blanco_Granel", "V_C2_Blanco_Envasado", "V_C2_Totales",
            "V_C3_Tinto_Granel", "V_C3_Tinto_Envasado", "V_C3_Blanco_Granel", "V_C3_Blanco_Envasado", "V_C3_Totales",
            "V_C_Totales_Tinto_Granel", "V_C_Tinto_Env", "V_C_Totales_Blanco_Granel", "V_C_Totales_Blanco_Envasado", "V_C_Totales_Total",
            "V_D1_1_Tinto_Granel", "V_D1_1_Tinto_Env", "V_D1_1_Blanco_Granel", "V_D1_1_Blanco_Env", "V_D1_1_Totales",
            "V_D1_2_Tinto_Granel", "V_D1_2_Tinto_Env", "V_D1_2_Blanco_Granel", "V_D1_2_Blanco_Env", "V_D1_2_Totales",
            "V_D1_3_Tinto_Granel", "V_D1_3_Tinto_Env", "V_D1_3_Blanco_Granel", "V_D1_3_Blanco_Env", "V_D1_3_Totales",
            "V_D1_Totales_Tinto_Granel", "V_D1_Totales_Tinto_Env", "V_D1_Totales_Blanco_Granel", "V_D1_Totales_Blanco_Envasado", "V_D1_Totales_Total",
            "V_D2_1_Tinto_Granel", "V_D2_1_Tinto_Env", "V_D2_1_Blanco_Granel", "V_D2_1_Blanco_Env", "V_D2_1_Totales",
            "V_D2_2_Tinto_Granel", "V_D2_2_Tinto_Env", "V_D2_2_Blanco_Granel", "V_D2_2_Blanco_Env", "V_D2_2_Totales",
            "V_D2_Totales_Tinto_Granel", "V_D2_Totales_Tinto_Env", "V_D2_Totales_Blanco_Granel", "V_D2_Totales_Blanco_Envasado", "V_D2_Totales_Total",
            "V_D3_Tinto_Granel", "V_D3_Tinto_Env", "V_D3_Blanco_Granel", "V_D3_Blanco_Env", "V_D3_Totales",
            "V_D_Totales_Tinto_Granel", "V_D_Totales_Tinto_Env", "V_D_Totales_Blanco_Granel", "V_D_Totales_Blanco_Envasado", "V_D_Totales_Total",
            "V_E_Totales_Tinto_Granel", "V_E_Totales_Tinto_Env", "V_E_Totales_Blanco_Granel", "V_E_Totales_Blanco_Envasado", "V_E_Totales_Total",
            "V_F_Totales_Tinto_Granel", "V_F_Totales_Tinto_Env", "V_F_Totales_Blanco_Granel", "V_F_Totales_Blanco_Envasado", "V_F_Totales_Total",
            "V_G_Totales_Tinto_Granel", "V_G_Totales_Tinto_Env", "V_G_Totales_Blanco_Granel", "V_G_Totales_Blanco_Envasado", "V_G_Totales_Total",
            "V_H_DOP_Tinto", "V_H_DOP_Blanco", "V_H_DOP_Sup", "V_H_DOP_Totales",
            "V_H_IGP_Tinto", "V_H_IGP_Blanco", "V_H_IGP_Sup", "V_H_IGP_Totales",
            "V_H_VSinIG_Tinto", "V_H_VSinIG_Blanco", "V_H_VSinIG_Sup", "V_H_VSinIG_Totales",
            "V_H_SinIG_Tinto", "V_H_SinIG_Blanco", "V_H_SinIG_Sup", "V_H_SinIG_Totales",
            "V_H_Totales_Tinto", "V_H_Totales_Blanco", "V_H_Totales_Sup", "V_H_Totales_Totales",
            "V_I_Dop_Tinto", "V_I_Dop_Blanco", "V_I_Dop_Totales",
            "V_I_IGP_Tinto", "V_I_IGP_Blanco", "V_I_IGP_Totales",
            "V_I_VSinIG_Tinto", "V_I_VSinIG_Blanco", "V_I_VSinIG_Totales",
            "V_I_SinIG_Tinto", "V_I_SinIG_Blanco", "V_I_SinIG_Totales",
            "V_I_Totales_Tinto", "V_I_Totales_Blanco", "V_I_Totales_Totales",
            "V_J_DOP_Tinto_Granel", "V_J_DOP_Tinto_Envasado", "V_J_DOP_Blanco_Granel", "V_J_DOP_Blanco_Envasado", "V_J_DOP_Totales",
            "V_J_IGP_Tinto_Granel", "V_J_IGP_Tinto_Envasado", "V_J_IGP_Blanco_Granel", "V_J_IGP_Blanco_Envasado", "V_J_IGP_Totales",
            "V_J_VSinIG_Tinto_Granel", "V_J_VSinIG_Tinto_Envasado", "V_J_VSinIG_Blanco_Granel", "V_J_VSinIG_Blanco_Envasado", "V_J_VSinIG_Totales",
            "V_J_SingIG_Tinto_Granel", "V_J_SingIG_Tinto_Envasado", "V_J_SingIG_Blanco_Granel", "V_J_SingIG_Blanco_Envasado", "V_J_SingIG_Totales",
            "V_J_Totales_Tinto_Granel", "V_J_Totales_Tinto_Envasado", "V_J_Totales_Blanco_Granel", "V_J_Totales_Blanco_Envasado", "V_J_Totales_Totales",
            "V_K_DOP_Int_Tinto_Granel", "V_K_DOP_Int_Tinto_Env", "V_K_DOP_Int_Blanco_Granel", "V_K_DOP_Int_Blanco_Env", "V_K_DOP_Int_Totales",
            "V_K_DOP_Mer_Tinto_Granel", "V_K_DOP_Mer_Tinto_Env", "V_K_DOP_Mer_Blanco_Granel", "V_K_DOP_Mer_Blanco_Env", "V_K_DOP_Mer_Totales",
            "V_K_DOP_Pais_Tinto_Granel", "V_K_DOP_Pais_Tinto_Env", "V_K_DOP_Pais_Blanco_Granel", "V_K_DOP_Pais_Blanco_Env", "V_K_DOP_Pais_Totales",
            "V_K_DOP_Total_Tinto_Granel", "V_K_DOP_Total_Tinto_Env", "V_K_DOP_Total_Blanco_Granel", "V_K_DOP_Total_Blanco_Env", "V_K_DOP_Total_Totales",
            "V_K_IGP_Int_Tinto_Granel", "V_K_IGP_Int_Tinto_Env", "V_K_IGP_Int_Blanco_Granel", "V_K_IGP_Int_Blanco_Env", "V_K_IGP_Int_Totales",
            "V_K_IGP_Mer_Tinto_Granel", "V_K_IGP_Mer_Tinto_Env", "V_K_IGP_Mer_Blanco_Granel", "V_K_IGP_Mer_Blanco_Env", "V_K_IGP_Mer_Totales",
            "V_K_IGP_Pais_Tinto_Granel", "V_K_IGP_Pais_Tinto_Env", "V_K_IGP_Pais_Blanco_Granel", "V_K_IGP_Pais_Blanco_Env", "V_K_IGP_Pais_Totales",
            "V_K_IGP_Total_Tinto_Granel", "V_K_IGP_Total_Tinto_Env", "V_K_IGP_Total_Blanco_Granel", "V_K_IGP_Total_Blanco_Env", "V_K_IGP_Total_Totales",
            "V_K_VsinIG_Int_Tinto_Granel", "V_K_VsinIG_Int_Tinto_Env", "V_K_VsinIG_Int_Blanco_Granel", "V_K_VsinIG_Int_Blanco_Env", "V_K_VsinIG_Int_Totales",
            "V_K_VsinIG_Mer_Tinto_Granel", "V_K_VsinIG_Mer_Tinto_Env", "V_K_VsinIG_Mer_Blanco_Granel", "V_K_VsinIG_Mer_Blanco_Env", "V_K_VsinIG_Mer_Totales",
            "V_K_VsinIG_Pais_Tinto_Granel", "V_K_VsinIG_Pais_Tinto_Env", "V_K_VsinIG_Pais_Blanco_Granel", "V_K_VsinIG_Pais_Blanco_Env", "V_K_VsinIG_Pais_Totales",
            "V_K_VsinIG_Total_Tinto_Granel", "V_K_VsinIG_Total_Tinto_Env", "V_K_VsinIG_Total_Blanco_Granel", "V_K_VsinIG_Total_Blanco_Env", "V_K_VsinIG_Total_Totales",
            "V_K_SinIG_Int_Tinto_Granel", "V_K_SinIG_Int_Tinto_Env", "V_K_SinIG_Int_Blanco_Granel", "V_K_SinIG_Int_Blanco_Env", "V_K_SinIG_Int_Totales",
            "V_K_SinIG_Mer_Tinto_Granel", "V_K_SinIG_Mer_Tinto_Env", "V_K_SinIG_Mer_Blanco_Granel", "V_K_SinIG_Mer_Blanco_Env", "V_K_SinIG_Mer_Totales",
            "V_K_SinIG_Pais_Tinto_Granel", "V_K_SinIG_Pais_Tinto_Env", "V_K_SinIG_Pais_Blanco_Granel", "V_K_SinIG_Pais_Blanco_Env", "V_K_SinIG_Pais_Totales",
            "V_K_SinIG_Total_Tinto_Granel", "V_K_SinIG_Total_Tinto_Env", "V_K_SinIG_Total_Blanco_Granel", "V_K_SinIG_Total_Blanco_Env", "V_K_SinIG_Total_Totales",
            "V_K_Totales_Tinto_Granel", "V_K_Totales_Tinto_Env", "V_K_Totales_Blanco_Granel", "V_K_Totales_Blanco_Env", "V_K_Totales",
            "M_A_Msin_Tinto", "M_A_Msin_Blanco", "M_A_Msin_Mcon", "M_A_Msin_Mrec", "M_A_Msin_Mfer", "M_A_Totales",
            "M_B_Msin_Tinto", "M_B_Msin_Blanco", "M_B_Msin_Mcon", "M_B_Msin_Mrec", "M_B_Msin_Mfer", "M_B_Totales",
            "M_C1_Msin_Tinto", "M_C1_Msin_Blanco", "M_C1_Msin_Mcon", "M_C1_Msin_Mrec", "M_C1_Msin_Mfer", "M_C1_Totales",
            "M_C2_Msin_Tinto", "M_C2_Msin_Tlanco", "M_C2_Msin_Mcon", "M_C2_Msin_Mrec", "M_C2_Msin_Mfer", "M_C2_Totales",
            "M_C3_Msin_Tinto", "M_C3_Msin_Blanco", "M_C3_Msin_Mcon", "M_C3_Msin_Mrec", "M_C3_Msin_Mfer", "M_C3_Totales",
            "M_C_Msin_Tinto", "M_C_Msin_Blanco", "M_C_Msin_Mcon", "M_C_Msin_Mrec", "M_C_Msin_Mfer", "M_C_Totales",
            "M_D1_Msin_Tinto", "M_D1_Msin_Blanco", "M_D1_Msin_Mcon", "M_D1_Msin_Mrec", "M_D1_Msin_Mfer", "M_D1_Totales",
            "M_D2_1_Msin_Tinto", "M_D2_1_Msin_Blanco", "M_D2_1_Msin_Mcon", "M_D2_1_Msin_Mrec", "M_D2_1_Msin_Mfer", "M_D2_1_Msin_Totales",
            "M_D2_2_Msin_Tinto", "M_D2_2_Msin_Blanco", "M_D2_2_Msin_Mcon", "M_D2_2_Msin_Mrec", "M_D2_2_Msin_Mfer", "M_D2_2_Msin_Totales",
            "M_D_Total_Mer_Ex_Tinto", "M_D_Total_Mer_Ex_Blanco", "M_D_Total_Mer_Ex_Mcon", "M_D_Total_Mer_Ex_Mrec", "M_D_Total_Mer_Ex_Mfer", "M_D_Total_Mer_Ex_Totales",
            "M_D3_Msin_Tinto", "M_D3_Msin_Blanco", "M_D3_Msin_Mcon", "M_D3_Msin_Mrec", "M_D3_Msin_Mfer", "M_D3_Totales",
            "M_D_Msin_Tinto", "M_D_Msin_Blanco", "M_D_Msin_Mcon", "M_D_Msin_Mrec", "M_D_Msin_Mfer", "M_D_Totales",
            "M_E_Msin_Tinto", "M_E_Msin_Blanco", "M_E_Msin_Mcon", "M_E_Msin_Mrec", "M_E_Msin_Mfer", "M_E_Totales",
            "M_F_Msin_Tinto", "M_F_Msin_Blanco", "M_F_Msin_Mcon", "M_F_Msin_Mrec", "M_F_Msin_Mfer", "M_F_Totales",
            "M_G_DOP_Tinto", "M_G_DOP_Blanco", "M_G_DOP_Total", "M_G_DOP_Ssup", "M_G_DOP_Rend",
            "M_G_IGP_Tinto", "M_G_IGP_Blanco", "M_G_IGP_Total", "M_G_IGP_Ssup", "M_G_IGP_Rend",
            "M_G_VSinIG_Tinto", "M_G_VSinIG_Blanco", "M_G_VSinIG_Total", "M_G_VSinIG_Ssup", "M_G_VSinIG_Rend",
            "M_G_SinIG_Tinto", "M_G_SinIG_Blanco", "M_G_SinIG_Total", "M_G_SinIG_Ssup", "M_G_SinIG_Rend",
            "M_G_Totales_Tinto", "M_G_Totales_Blanco", "M_G_Totales_Total", "M_G_Totales_Ssup", "M_G_Totales_Rend",
            "M_G_Prod_Mostocon", "M_G_Prod_Mostorec", "M_G_Prod_Mostofer", "M_G_Prod_Totales",
            "M_G_Sup_Mostocon", "M_G_Sup_Mostorec", "M_G_Sup_Mostofer", "M_G_Sup_Totales",
            "M_G_Rend_Mostocon", "M_G_Rend_Mostorec", "M_G_Rend_Mostofer", "M_G_Rend_Totales",
            "M_H_Mostosin_Tinto", "M_H_Mostosin_Blanco", "M_H_Mostocon", "M_H_Mostorec", "M_H_Mostofer", "M_H_Totales",
            "Fecha_presentacion", "Fecha"
        };

        /// <summary>
        /// Builds the Entity SQL view for the store extent of Obnero_vino_mosto. The inner query
        /// reads every listed column from the conceptual set, and the outer query constructs the
        /// store type from those columns.
        /// </summary>
        private KeyValuePair<string, string> GetView407()
        {
            // The capacity is only the starting size of the buffer. If the finished text is longer
            // the builder grows, and if it is shorter the extra space goes unused, so this number
            // has no effect on the query that is produced.
            StringBuilder view = new StringBuilder(44355);
            // The outer query starts with a line break and fixed indentation, then opens the
            // constructor call for the store type. Every argument the next loop appends goes
            // inside this parenthesis, which is closed only at the start of the Append after the
            // loop.
            view.Append("\r\n    SELECT VALUE -- Constructing Obnero_vino_mosto\r\n        [SolrelorModel.Store.Obnero_vino_mosto](");
            // With n entries in the column list this loop writes n arguments and n - 1 separators.
            // An empty list would leave the constructor call with no arguments at all.
            for (int i = 0; i < ObneroVinoMostoColumns.Length; i++)
            {
                // A separator goes before every argument except the first, so the constructor list
                // has no leading or trailing comma. For the first two columns this yields
                // T1.[Obnero_vino_mosto.Id], T1.[Obnero_vino_mosto.Fk_campaña].
                if (i > 0)
                {
                    view.Append(", ");
                }
                // Each argument is bracketed because the inner alias contains a dot. Inside
                // brackets Obnero_vino_mosto.Id is one identifier, while without them it would
                // read as member Id of something named Obnero_vino_mosto. This text must match the
                // alias written in the second loop exactly, or the name will not resolve.
                view.Append("T1.[Obnero_vino_mosto.").Append(ObneroVinoMostoColumns[i]).Append("]");
            }
            // This closes the constructor argument list and opens the parenthesised subquery that
            // the outer FROM reads as T1.
            view.Append(")\r\n    FROM (\r\n        SELECT \r\n");
            // Unlike the first loop, this one writes a comma after every column, including the
            // last. The select list is still valid because the True AS _from0 item appended after
            // the loop always follows it, and removing that item would leave a comma dangling
            // before FROM.
            foreach (string column in ObneroVinoMostoColumns)
            {
                // The source column is quoted only when needed, while the alias is always
                // bracketed. For Fk_campaña this emits T.[Fk_campaña] AS
                // [Obnero_vino_mosto.Fk_campaña], and for Mes it emits T.Mes AS
                // [Obnero_vino_mosto.Mes].
                view.Append("            T.").Append(QuoteObneroVinoMostoColumn(column))
                    .Append(" AS [Obnero_vino_mosto.").Append(column).Append("], \r\n");
            }
            // _from0 is a constant True column that closes the inner select list. The inner FROM
            // binds the conceptual set as T, which matches the T. prefix on each source reference,
            // and the subquery is aliased T1, which is the name every constructor argument in the
            // outer query uses, so renaming either alias breaks the view.
            view.Append("            True AS _from0\r\n        FROM Entities.Obnero_vino_mosto AS T\r\n    ) AS T1");
            // The key names the store extent this view is for, and the value is the finished query
            // text. Each call builds the whole string again, because nothing is cached.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Obnero_vino_mosto", view.ToString());
        }

        /// <summary>
        /// Returns the column name as written in the inner select: bracketed when it holds any
        /// character outside ASCII, unchanged otherwise. An empty name comes back unchanged because
        /// the loop body never runs. Spaces or dots alone do not trigger brackets, because the
        /// code-point test is the only check.
        /// </summary>
        private static string QuoteObneroVinoMostoColumn(string column)
        {
            // The scan stops at the first qualifying character, so a name is bracketed once no
            // matter how many non-ASCII characters it holds.
            foreach (char c in column)
            {
                // Values 0 to 127 are the ASCII range. In Fk_campaña the ñ has the value 241, so
                // the test passes on that character.
                if (c > 127)
                {
                    return "[" + column + "]";
                }
            }
            // Reached only when every character is ASCII. V_Kg_Tinta, for example, is written bare
            // as T.V_Kg_Tinta.
            return column;
        }
    }
}
