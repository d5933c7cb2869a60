/*
 * Builds the Entity SQL text of the read view that maps rows of one store table to entities of one
 * conceptual entity set, and returns it paired with that set's name. GetView829 appends fixed text
 * fragments to a single StringBuilder in order, so the order of the Append calls is the order of
 * the query text. The text has two layers. An inner SELECT reads each column of the store table as
 * T and renames it to a bracketed alias. An outer SELECT VALUE passes those aliases, read through
 * T1, to the entity type's constructor. No field or other state is shared, and each call builds a
 * fresh builder and a fresh pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Linq;
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;

    #pragma warning disable 1591
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns the read view for the Obnero_vino_mosto entity set as a pair of entity set name
        /// and Entity SQL text. The text maps one row of the store table to one entity. It reads
        /// every value straight from its column, with no calculation, conversion or filter. It must
        /// stay in step with both the conceptual model and the table, because a column rename, type
        /// change or new column on either side needs the text changed to match.
        /// </summary>
        private KeyValuePair<string, string> GetView829()
        {
            // The number is only the builder's starting capacity, reserved so the many appends
            // below fill one buffer instead of growing it again and again. It does not cap or pad
            // the text. If the assembled query grows past it after columns are added,
            // StringBuilder enlarges its buffer on its own. If the text is shorter, the spare room
            // never becomes part of ToString. Changing the query therefore never requires changing
            // this value for the result to be correct.
            StringBuilder builder = new StringBuilder(44368);
            // The Entity SQL comment "-- Constructing Obnero_vino_mosto" runs to the end of its
            // line. The "\r\n" after it keeps the type constructor on the next line out of that
            // comment. Without the break the whole projection would be commented out and the view
            // would not parse. Identifiers are also split across Append calls: "[Agroc" here and
            // "oopModel.Obnero_vino_mosto]" on the next line join into
            // "[AgroopModel.Obnero_vino_mosto]". A text search for a full name can therefore miss
            // it.
            builder.Append("\r\n    SELECT VALUE -- Constructing Obnero_vino_mosto\r\n        [Agroc");
            // The arguments to the AgroopModel.Obnero_vino_mosto constructor are positional, so
            // their order must follow the order in which the entity type declares its properties
            // in the conceptual model. Adding, removing or reordering a column means changing this
            // outer list, the inner alias list and the model together. Changing only one of them
            // makes the view fail to match the type.
            builder.Append("oopModel.Obnero_vino_mosto](T1.[Obnero_vino_mosto.Id], T1.[Obnero_vino_mosto.Fk");
            // Each argument reads one field of the row T1 by name. The brackets are needed because
            // every alias contains a dot. Written bare, T1.Obnero_vino_mosto.Id would be parsed as
            // a member access on a member rather than as one field whose name holds a dot, and the
            // reference would not resolve. The key field Id is read like every other field, with
            // no special handling.
            builder.Append("_campaña], T1.[Obnero_vino_mosto.Mes], T1.[Obnero_vino_mosto.Reovi], T1.[Obnero");
            // Arguments are separated by ", ", and each separator sits inside the fragments,
            // sometimes at the start of a string and sometimes at its end. Adding a property means
            // inserting exactly one ", T1.[Obnero_vino_mosto.Name]" next to its neighbour. A
            // missing comma runs two arguments together into a syntax error, and a doubled comma
            // leaves an empty argument, which also fails to parse.
            builder.Append("_vino_mosto.Nidpb], T1.[Obnero_vino_mosto.V_Kg_Tinta], T1.[Obnero_vino_mosto.");
            // The V_A fields, like all the others, are copied unchanged from columns of the same
            // name. The view applies no unit conversion, rounding or cast. A change of column type
            // in the table therefore has to be matched by the property types in the conceptual
            // model; it cannot be absorbed here.
            builder.Append("V_Kg_Blanca], T1.[Obnero_vino_mosto.V_A_Tinto_Granel], T1.[Obnero_vino_mosto.V");
            builder.Append("_A_Tinto_Envasado], T1.[Obnero_vino_mosto.V_A_Blanco_Granel], T1.[Obnero_vino_");
            // Fields whose names end in _Total or _Totales are read from their own stored columns
            // like any other value, and the view does not add up the parts. Suppose a row holds
            // V_A_Tinto_Granel 10, V_A_Tinto_Envasado 5, V_A_Blanco_Granel 3 and
            // V_A_Blanco_Envasado 2. The entity's V_A_Total is whatever the V_A_Total column
            // holds, and it is 20 only if the stored row says 20. Nothing in this text checks that
            // a total agrees with its parts.
            builder.Append("mosto.V_A_Blanco_Envasado], T1.[Obnero_vino_mosto.V_A_Total], T1.[Obnero_vino_");
            // The B1 and B2 groups have three fields each: Tinto, Blanco and Totales. The A group
            // above also splits by Granel and Envasado. Groups in this list do not share one
            // shape, so an argument list cannot be rebuilt from a pattern, and each entry has to
            // be copied from the entity's actual property list.
            builder.Append("mosto.V_B1_Tinto], T1.[Obnero_vino_mosto.V_B1_Blanco], T1.[Obnero_vino_mosto.V");
            builder.Append("_B1_Totales], T1.[Obnero_vino_mosto.V_B2_Tinto], T1.[Obnero_vino_mosto.V_B2_Bl");
            // The combined B fields put the colour before Total (V_B_Tinto_Total,
            // V_B_Blanco_Total) and then use V_B_Totales_Total for the overall figure. Aliases are
            // matched as exact names, so a name written in the other order, such as
            // V_B_Total_Tinto, would not find its alias in the subquery.
            builder.Append("anco], T1.[Obnero_vino_mosto.V_B2_Totales], T1.[Obnero_vino_mosto.V_B_Tinto_To");
            builder.Append("tal], T1.[Obnero_vino_mosto.V_B_Blanco_Total], T1.[Obnero_vino_mosto.V_B_Total");
            // C1, C2 and C3 each have four colour and packaging fields plus a Totales field, five
            // arguments per group. Each group must stay where the entity type declares it. Moving
            // a group as a block in this list without moving the properties in the model shifts
            // every later argument onto the wrong constructor parameter, and the view no longer
            // lines up with the type.
            builder.Append("es_Total], T1.[Obnero_vino_mosto.V_C1_Tinto_Granel], T1.[Obnero_vino_mosto.V_C1");
            builder.Append("_Tinto_Envasado], T1.[Obnero_vino_mosto.V_C1_Blanco_Granel], T1.[Obnero_vino_mo");
            builder.Append("sto.V_C1_Blanco_Envasado], T1.[Obnero_vino_mosto.V_C1_Totales], T1.[Obnero_vino");
            builder.Append("_mosto.V_C2_Tinto_Granel], T1.[Obnero_vino_mosto.V_C2_Tinto_Envasado], T1.[Ai");
            builder.Append("ca_vino_mosto.V_C2_Blanco_Granel], T1.[Obnero_vino_mosto.V_C2_Blanco_Envasado");
            builder.Append("], T1.[Obnero_vino_mosto.V_C2_Totales], T1.[Obnero_vino_mosto.V_C3_Tinto_Granel");
            builder.Append("], T1.[Obnero_vino_mosto.V_C3_Tinto_Envasado], T1.[Obnero_vino_mosto.V_C3_Blanc");
            builder.Append("o_Granel], T1.[Obnero_vino_mosto.V_C3_Blanco_Envasado], T1.[Obnero_vino_mosto.V");
            // Names in the C summary are irregular. V_C_Totales_Tinto_Granel and
            // V_C_Totales_Blanco_Granel carry the word Totales, while the tinto packaged value is
            // V_C_Tinto_Env with the short suffix Env. Both spellings are used as they stand on
            // both sides of the query. Renaming one to fit the others means renaming the column,
            // the alias and the property together.
            builder.Append("_C3_Totales], T1.[Obnero_vino_mosto.V_C_Totales_Tinto_Granel], T1.[Obnero_vino_");
            builder.Append("mosto.V_C_Tinto_Env], T1.[Obnero_vino_mosto.V_C_Totales_Blanco_Granel], T1.[Ai");
            builder.Append("ca_vino_mosto.V_C_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_C_Totales_");
            // The D1 block is nested one level deeper, with subgroups D1_1, D1_2 and D1_3 followed
            // by D1_Totales fields. The subgroup digit is part of the property name, so
            // V_D1_1_Totales and V_D1_Totales_Total are two distinct fields and both must be
            // present. Here the packaged fields use the short Env suffix rather than Envasado.
            builder.Append("Total], T1.[Obnero_vino_mosto.V_D1_1_Tinto_Granel], T1.[Obnero_vino_mosto.V_D1_");
            builder.Append("1_Tinto_Env], T1.[Obnero_vino_mosto.V_D1_1_Blanco_Granel], T1.[Obnero_vino_mosto");
            // The D1_1 fields come in the order Tinto_Granel, Tinto_Env, Blanco_Granel,
            // Blanco_Env, Totales. D1_2 and D1_3 repeat that order, and each subgroup ends with
            // its own Totales field before the next one starts.
            builder.Append(".V_D1_1_Blanco_Env], T1.[Obnero_vino_mosto.V_D1_1_Totales], T1.[Obnero_vino_mosto");
            builder.Append(".V_D1_2_Tinto_Granel], T1.[Obnero_vino_mosto.V_D1_2_Tinto_Env], T1.[Obnero_vino_m");
            builder.Append("osto.V_D1_2_Blanco_Granel], T1.[Obnero_vino_mosto.V_D1_2_Blanco_Env], T1.[Obnero");
            builder.Append("_vino_mosto.V_D1_2_Totales], T1.[Obnero_vino_mosto.V_D1_3_Tinto_Granel], T1.[Ai");
            builder.Append("ca_vino_mosto.V_D1_3_Tinto_Env], T1.[Obnero_vino_mosto.V_D1_3_Blanco_Granel], T");
            builder.Append("1.[Obnero_vino_mosto.V_D1_3_Blanco_Env], T1.[Obnero_vino_mosto.V_D1_3_Totales], T");
            // The D1 summary mixes suffixes: the tinto packaged field is V_D1_Totales_Tinto_Env,
            // while the blanco one is V_D1_Totales_Blanco_Envasado. The same mix recurs in the D2,
            // D, E, F and G summaries below. A search for one suffix alone therefore finds only
            // part of each summary.
            builder.Append("1.[Obnero_vino_mosto.V_D1_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_D1_Total");
            builder.Append("es_Tinto_Env], T1.[Obnero_vino_mosto.V_D1_Totales_Blanco_Granel], T1.[Obnero_vino");
            builder.Append("_mosto.V_D1_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_D1_Totales_Total");
            // D2 repeats the D1 layout with two subgroups instead of three, then its own summary
            // fields. There is no D2_3. An outer argument added for it without a matching column
            // and alias in the subquery would refer to a name the subquery never produces.
            builder.Append("], T1.[Obnero_vino_mosto.V_D2_1_Tinto_Granel], T1.[Obnero_vino_mosto.V_D2_1_Tint");
            builder.Append("o_Env], T1.[Obnero_vino_mosto.V_D2_1_Blanco_Granel], T1.[Obnero_vino_mosto.V_D2_");
            builder.Append("1_Blanco_Env], T1.[Obnero_vino_mosto.V_D2_1_Totales], T1.[Obnero_vino_mosto.V_D2");
            builder.Append("_2_Tinto_Granel], T1.[Obnero_vino_mosto.V_D2_2_Tinto_Env], T1.[Obnero_vino_mosto");
            builder.Append(".V_D2_2_Blanco_Granel], T1.[Obnero_vino_mosto.V_D2_2_Blanco_Env], T1.[Obnero_vino");
            builder.Append("_mosto.V_D2_2_Totales], T1.[Obnero_vino_mosto.V_D2_Totales_Tinto_Granel], T1.[A");
            builder.Append("ica_vino_mosto.V_D2_Totales_Tinto_Env], T1.[Obnero_vino_mosto.V_D2_Totales_Blan");
            builder.Append("co_Granel], T1.[Obnero_vino_mosto.V_D2_Totales_Blanco_Envasado], T1.[Obnero_vino_");
            // D3 is a flat group of five fields with no subgroups, placed after the D2 summary and
            // before the overall D summary. Its position in the list is set by the entity's
            // declaration order, not by the letter or number in its name.
            builder.Append("mosto.V_D2_Totales_Total], T1.[Obnero_vino_mosto.V_D3_Tinto_Granel], T1.[Obnero_v");
            builder.Append("ino_mosto.V_D3_Tinto_Env], T1.[Obnero_vino_mosto.V_D3_Blanco_Granel], T1.[Obnero_");
            builder.Append("vino_mosto.V_D3_Blanco_Env], T1.[Obnero_vino_mosto.V_D3_Totales], T1.[Obnero_vino");
            builder.Append("_mosto.V_D_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_D_Totales_Tinto_Env],");
            builder.Append(" T1.[Obnero_vino_mosto.V_D_Totales_Blanco_Granel], T1.[Obnero_vino_mosto.V_D_Tot");
            builder.Append("ales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_D_Totales_Total], T1.[Obnero_vino");
            // The E, F and G groups each consist only of summary fields, five per letter, in the
            // same Totales_Tinto_Granel to Totales_Total sequence. They are plain column reads
            // like the rest, and nothing in the query derives E, F or G values from the earlier
            // groups.
            builder.Append("_mosto.V_E_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_E_Totales_Tinto_Env]");
            builder.Append(", T1.[Obnero_vino_mosto.V_E_Totales_Blanco_Granel], T1.[Obnero_vino_mosto.V_E_Tot");
            builder.Append("ales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_E_Totales_Total], T1.[Obnero_vino");
            builder.Append("_mosto.V_F_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_F_Totales_Tinto_Env]");
            builder.Append(", T1.[Obnero_vino_mosto.V_F_Totales_Blanco_Granel], T1.[Obnero_vino_mosto.V_F_Tot");
            builder.Append("ales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_F_Totales_Total], T1.[Obnero_vino");
            builder.Append("_mosto.V_G_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_G_Totales_Tinto_Env]");
            builder.Append(", T1.[Obnero_vino_mosto.V_G_Totales_Blanco_Granel], T1.[Obnero_vino_mosto.V_G_Tot");
            builder.Append("ales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_G_Totales_Total], T1.[Obnero_vino");
            // The H section switches from granel and packaged splits to Tinto, Blanco, Sup and
            // Totales. That set repeats for DOP, IGP, VSinIG, SinIG and a Totales group. VSinIG
            // and SinIG differ by one letter yet name separate columns, and dropping or merging
            // either would change which stored value lands in which property.
            builder.Append("_mosto.V_H_DOP_Tinto], T1.[Obnero_vino_mosto.V_H_DOP_Blanco], T1.[Obnero_vino_mos");
            builder.Append("to.V_H_DOP_Sup], T1.[Obnero_vino_mosto.V_H_DOP_Totales], T1.[Obnero_vino_mosto.V_");
            builder.Append("H_IGP_Tinto], T1.[Obnero_vino_mosto.V_H_IGP_Blanco], T1.[Obnero_vino_mosto.V_H_IG");
            builder.Append("P_Sup], T1.[Obnero_vino_mosto.V_H_IGP_Totales], T1.[Obnero_vino_mosto.V_H_VSinIG");
            builder.Append("_Tinto], T1.[Obnero_vino_mosto.V_H_VSinIG_Blanco], T1.[Obnero_vino_mosto.V_H_VSi");
            builder.Append("nIG_Sup], T1.[Obnero_vino_mosto.V_H_VSinIG_Totales], T1.[Obnero_vino_mosto.V_H_");
            builder.Append("SinIG_Tinto], T1.[Obnero_vino_mosto.V_H_SinIG_Blanco], T1.[Obnero_vino_mosto.V_H");
            builder.Append("_SinIG_Sup], T1.[Obnero_vino_mosto.V_H_SinIG_Totales], T1.[Obnero_vino_mosto.V_H");
            builder.Append("_Totales_Tinto], T1.[Obnero_vino_mosto.V_H_Totales_Blanco], T1.[Obnero_vino_mosto");
            builder.Append(".V_H_Totales_Sup], T1.[Obnero_vino_mosto.V_H_Totales_Totales], T1.[Obnero_vino_mo");
            builder.Append("sto.V_I_Dop_Tinto], T1.[Obnero_vino_mosto.V_I_Dop_Blanco], T1.[Obnero_vino_mosto.");
            builder.Append("V_I_Dop_Totales], T1.[Obnero_vino_mosto.V_I_IGP_Tinto], T1.[Obnero_vino_mosto.V_");
            builder.Append("I_IGP_Blanco], T1.[Obnero_vino_mosto.V_I_IGP_Totales], T1.[Obnero_vino_mosto.V_I");
            builder.Append("_VSinIG_Tinto], T1.[Obnero_vino_mosto.V_I_VSinIG_Blanco], T1.[Obnero_vino_mosto.");
            builder.Append("V_I_VSinIG_Totales], T1.[Obnero_vino_mosto.V_I_SinIG_Tinto], T1.[Obnero_vino_mos");
            builder.Append("to.V_I_SinIG_Blanco], T1.[Obnero_vino_mosto.V_I_SinIG_Totales], T1.[Obnero_vino_");
            builder.Append("mosto.V_I_Totales_Tinto], T1.[Obnero_vino_mosto.V_I_Totales_Blanco], T1.[Obnero_v");
            // The J section returns to the five-field layout per category, with separate Granel
            // and Envasado values for each colour plus a Totales field. Here the packaged suffix
            // is spelled out in full as Envasado.
            builder.Append("ino_mosto.V_I_Totales_Totales], T1.[Obnero_vino_mosto.V_J_DOP_Tinto_Granel], T1");
            builder.Append(".[Obnero_vino_mosto.V_J_DOP_Tinto_Envasado], T1.[Obnero_vino_mosto.V_J_DOP_Blanco");
            builder.Append("_Granel], T1.[Obnero_vino_mosto.V_J_DOP_Blanco_Envasado], T1.[Obnero_vino_mosto.");
            builder.Append("V_J_DOP_Totales], T1.[Obnero_vino_mosto.V_J_IGP_Tinto_Granel], T1.[Obnero_vino_mo");
            builder.Append("sto.V_J_IGP_Tinto_Envasado], T1.[Obnero_vino_mosto.V_J_IGP_Blanco_Granel], T1.[");
            builder.Append("Obnero_vino_mosto.V_J_IGP_Blanco_Envasado], T1.[Obnero_vino_mosto.V_J_IGP_Totale");
            builder.Append("s], T1.[Obnero_vino_mosto.V_J_VSinIG_Tinto_Granel], T1.[Obnero_vino_mosto.V_J_VSi");
            builder.Append("nIG_Tinto_Envasado], T1.[Obnero_vino_mosto.V_J_VSinIG_Blanco_Granel], T1.[Obnero_");
            builder.Append("vino_mosto.V_J_VSinIG_Blanco_Envasado], T1.[Obnero_vino_mosto.V_J_VSinIG_Totale");
            builder.Append("s], T1.[Obnero_vino_mosto.V_J_SingIG_Tinto_Granel], T1.[Obnero_vino_mosto.V_J_Sin");
            builder.Append("gIG_Tinto_Envasado], T1.[Obnero_vino_mosto.V_J_SingIG_Blanco_Granel], T1.[Obnero_");
            builder.Append("vino_mosto.V_J_SingIG_Blanco_Envasado], T1.[Obnero_vino_mosto.V_J_SingIG_Totale");
            builder.Append("s], T1.[Obnero_vino_mosto.V_J_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_J_To");
            builder.Append("tales_Tinto_Envasado], T1.[Obnero_vino_mosto.V_J_Totales_Blanco_Granel], T1.[Ai");
            builder.Append("ca_vino_mosto.V_J_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_J_Totales_T");
            builder.Append("otales], T1.[Obnero_vino_mosto.V_K_DOP_Int_Tinto_Granel], T1.[Obnero_vino_mosto.");
            builder.Append("V_K_DOP_Int_Tinto_Env], T1.[Obnero_vino_mosto.V_K_DOP_Int_Blanco_Granel], T1.[");
            builder.Append("Obnero_vino_mosto.V_K_DOP_Int_Blanco_Env], T1.[Obnero_vino_mosto.V_K_DOP_Int_Tot");
            builder.Append("ales], T1.[Obnero_vino_mosto.V_K_DOP_Mer_Tinto_Granel], T1.[Obnero_vino_mosto.V_");
            builder.Append("K_DOP_Mer_Tinto_Env], T1.[Obnero_vino_mosto.V_K_DOP_Mer_Blanco_Granel], T1.[Aic");
            builder.Append("a_vino_mosto.V_K_DOP_Mer_Blanco_Env], T1.[Obnero_vino_mosto.V_K_DOP_Mer_Totales");
            builder.Append("], T1.[Obnero_vino_mosto.V_K_DOP_Pais_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_DOP");
            builder.Append("_Pais_Tinto_Env], T1.[Obnero_vino_mosto.V_K_DOP_Pais_Blanco_Granel], T1.[Obnero_v");
            // The Pais subgroup of DOP follows Int and Mer, and Total comes last. IGP, VsinIG and
            // SinIG use the same Int, Mer, Pais, Total order, in both halves of the query.
            builder.Append("ino_mosto.V_K_DOP_Pais_Blanco_Env], T1.[Obnero_vino_mosto.V_K_DOP_Pais_Totales");
            builder.Append("], T1.[Obnero_vino_mosto.V_K_DOP_Total_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_D");
            builder.Append("OP_Total_Tinto_Env], T1.[Obnero_vino_mosto.V_K_DOP_Total_Blanco_Granel], T1.[Ai");
            builder.Append("ca_vino_mosto.V_K_DOP_Total_Blanco_Env], T1.[Obnero_vino_mosto.V_K_DOP_Total_To");
            builder.Append("tales], T1.[Obnero_vino_mosto.V_K_IGP_Int_Tinto_Granel], T1.[Obnero_vino_mosto.V");
            builder.Append("_K_IGP_Int_Tinto_Env], T1.[Obnero_vino_mosto.V_K_IGP_Int_Blanco_Granel], T1.[Ai");
            builder.Append("ca_vino_mosto.V_K_IGP_Int_Blanco_Env], T1.[Obnero_vino_mosto.V_K_IGP_Int_Totale");
            builder.Append("s], T1.[Obnero_vino_mosto.V_K_IGP_Mer_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_IG");
            builder.Append("P_Mer_Tinto_Env], T1.[Obnero_vino_mosto.V_K_IGP_Mer_Blanco_Granel], T1.[Obnero_vi");
            builder.Append("no_mosto.V_K_IGP_Mer_Blanco_Env], T1.[Obnero_vino_mosto.V_K_IGP_Mer_Totales], T");
            builder.Append("1.[Obnero_vino_mosto.V_K_IGP_Pais_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_IGP_Pai");
            builder.Append("s_Tinto_Env], T1.[Obnero_vino_mosto.V_K_IGP_Pais_Blanco_Granel], T1.[Obnero_vino_");
            builder.Append("mosto.V_K_IGP_Pais_Blanco_Env], T1.[Obnero_vino_mosto.V_K_IGP_Pais_Totales], T1");
            builder.Append(".[Obnero_vino_mosto.V_K_IGP_Total_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_IGP_Tot");
            builder.Append("al_Tinto_Env], T1.[Obnero_vino_mosto.V_K_IGP_Total_Blanco_Granel], T1.[Obnero_vino");
            // Inside K, the subgroup named Total and the field suffix Totales combine into names
            // such as V_K_IGP_Total_Totales, while the final overall figure is just V_K_Totales.
            // These are different columns. A rename that collapsed Total and Totales would make
            // two arguments share one alias.
            builder.Append("_mosto.V_K_IGP_Total_Blanco_Env], T1.[Obnero_vino_mosto.V_K_IGP_Total_Totales],");
            builder.Append(" T1.[Obnero_vino_mosto.V_K_VsinIG_Int_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_Vs");
            builder.Append("inIG_Int_Tinto_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Int_Blanco_Granel], T1.[A");
            builder.Append("ica_vino_mosto.V_K_VsinIG_Int_Blanco_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Int");
            builder.Append("_Totales], T1.[Obnero_vino_mosto.V_K_VsinIG_Mer_Tinto_Granel], T1.[Obnero_vino_mo");
            builder.Append("sto.V_K_VsinIG_Mer_Tinto_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Mer_Blanco_Gran");
            builder.Append("el], T1.[Obnero_vino_mosto.V_K_VsinIG_Mer_Blanco_Env], T1.[Obnero_vino_mosto.V_K");
            builder.Append("_VsinIG_Mer_Totales], T1.[Obnero_vino_mosto.V_K_VsinIG_Pais_Tinto_Granel], T1.[");
            builder.Append("Obnero_vino_mosto.V_K_VsinIG_Pais_Tinto_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Pa");
            builder.Append("is_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_VsinIG_Pais_Blanco_Env], T1.[Obnero_");
            builder.Append("vino_mosto.V_K_VsinIG_Pais_Totales], T1.[Obnero_vino_mosto.V_K_VsinIG_Total_Tint");
            builder.Append("o_Granel], T1.[Obnero_vino_mosto.V_K_VsinIG_Total_Tinto_Env], T1.[Obnero_vino_mos");
            builder.Append("to.V_K_VsinIG_Total_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_VsinIG_Total_Blan");
            builder.Append("co_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Total_Totales], T1.[Obnero_vino_mosto.");
            builder.Append("V_K_SinIG_Int_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_SinIG_Int_Tinto_Env], T1");
            builder.Append(".[Obnero_vino_mosto.V_K_SinIG_Int_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_SinIG");
            builder.Append("_Int_Blanco_Env], T1.[Obnero_vino_mosto.V_K_SinIG_Int_Totales], T1.[Obnero_vino_m");
            builder.Append("osto.V_K_SinIG_Mer_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_SinIG_Mer_Tinto_Env");
            builder.Append("], T1.[Obnero_vino_mosto.V_K_SinIG_Mer_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_");
            builder.Append("SinIG_Mer_Blanco_Env], T1.[Obnero_vino_mosto.V_K_SinIG_Mer_Totales], T1.[Obnero_v");
            // The SinIG branch of K has a capital S and no leading V, and it is separate from the
            // VsinIG branch before it. Each branch has all four subgroups.
            builder.Append("ino_mosto.V_K_SinIG_Pais_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_SinIG_Pais_Ti");
            builder.Append("nto_Env], T1.[Obnero_vino_mosto.V_K_SinIG_Pais_Blanco_Granel], T1.[Obnero_vino_mo");
            builder.Append("sto.V_K_SinIG_Pais_Blanco_Env], T1.[Obnero_vino_mosto.V_K_SinIG_Pais_Totales], ");
            builder.Append("T1.[Obnero_vino_mosto.V_K_SinIG_Total_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_Sin");
            builder.Append("IG_Total_Tinto_Env], T1.[Obnero_vino_mosto.V_K_SinIG_Total_Blanco_Granel], T1.[");
            builder.Append("Obnero_vino_mosto.V_K_SinIG_Total_Blanco_Env], T1.[Obnero_vino_mosto.V_K_SinIG_Total_To");
            builder.Append("tales], T1.[Obnero_vino_mosto.V_K_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_");
            builder.Append("K_Totales_Tinto_Env], T1.[Obnero_vino_mosto.V_K_Totales_Blanco_Granel], T1.[Obnero");
            builder.Append("_vino_mosto.V_K_Totales_Blanco_Env], T1.[Obnero_vino_mosto.V_K_Totales], T1.[Ai");
            builder.Append("ca_vino_mosto.M_A_Msin_Tinto], T1.[Obnero_vino_mosto.M_A_Msin_Blanco], T1.[Obnero_");
            // The M fields start with the A group. Most M groups have five Msin values (Tinto,
            // Blanco, Mcon, Mrec and Mfer) and a Totales field, making six arguments per group. As
            // with the V fields, each is passed as read, with no arithmetic between the five parts
            // and the total.
            builder.Append("vino_mosto.M_A_Msin_Mcon], T1.[Obnero_vino_mosto.M_A_Msin_Mrec], T1.[Obnero_vino_");
            builder.Append("mosto.M_A_Msin_Mfer], T1.[Obnero_vino_mosto.M_A_Totales], T1.[Obnero_vino_mosto.M");
            builder.Append("_B_Msin_Tinto], T1.[Obnero_vino_mosto.M_B_Msin_Blanco], T1.[Obnero_vino_mosto.M_B");
            builder.Append("_Msin_Mcon], T1.[Obnero_vino_mosto.M_B_Msin_Mrec], T1.[Obnero_vino_mosto.M_B_Msin");
            builder.Append("_Mfer], T1.[Obnero_vino_mosto.M_B_Totales], T1.[Obnero_vino_mosto.M_C1_Msin_Tinto");
            builder.Append("], T1.[Obnero_vino_mosto.M_C1_Msin_Blanco], T1.[Obnero_vino_mosto.M_C1_Msin_Mcon");
            builder.Append("], T1.[Obnero_vino_mosto.M_C1_Msin_Mrec], T1.[Obnero_vino_mosto.M_C1_Msin_Mfer],");
            builder.Append(" T1.[Obnero_vino_mosto.M_C1_Totales], T1.[Obnero_vino_mosto.M_C2_Msin_Tinto], T1.");
            // The second field of the C2 group is M_C2_Msin_Tlanco, spelled differently from the
            // Msin_Blanco field of the other Msin groups. The subquery reads a column of that
            // exact name and aliases it the same way, so the entity property must carry the same
            // spelling. Changing only this argument to the Blanco form would leave it pointing at
            // an alias the subquery does not produce.
            builder.Append("[Obnero_vino_mosto.M_C2_Msin_Tlanco], T1.[Obnero_vino_mosto.M_C2_Msin_Mcon], T1.[");
            builder.Append("Obnero_vino_mosto.M_C2_Msin_Mrec], T1.[Obnero_vino_mosto.M_C2_Msin_Mfer], T1.[Aic");
            builder.Append("a_vino_mosto.M_C2_Totales], T1.[Obnero_vino_mosto.M_C3_Msin_Tinto], T1.[Obnero_vi");
            builder.Append("no_mosto.M_C3_Msin_Blanco], T1.[Obnero_vino_mosto.M_C3_Msin_Mcon], T1.[Obnero_vin");
            builder.Append("o_mosto.M_C3_Msin_Mrec], T1.[Obnero_vino_mosto.M_C3_Msin_Mfer], T1.[Obnero_vino_m");
            // The combined M_C fields follow C1, C2 and C3 in the same six-field shape. Fields
            // such as M_C_Msin_Tinto are stored columns of their own, not sums that the view works
            // out from C1 to C3.
            builder.Append("osto.M_C3_Totales], T1.[Obnero_vino_mosto.M_C_Msin_Tinto], T1.[Obnero_vino_mosto.");
            builder.Append("M_C_Msin_Blanco], T1.[Obnero_vino_mosto.M_C_Msin_Mcon], T1.[Obnero_vino_mosto.M_C");
            builder.Append("_Msin_Mrec], T1.[Obnero_vino_mosto.M_C_Msin_Mfer], T1.[Obnero_vino_mosto.M_C_Tota");
            builder.Append("les], T1.[Obnero_vino_mosto.M_D1_Msin_Tinto], T1.[Obnero_vino_mosto.M_D1_Msin_Bla");
            builder.Append("nco], T1.[Obnero_vino_mosto.M_D1_Msin_Mcon], T1.[Obnero_vino_mosto.M_D1_Msin_Mrec");
            builder.Append("], T1.[Obnero_vino_mosto.M_D1_Msin_Mfer], T1.[Obnero_vino_mosto.M_D1_Totales], T1");
            // The D2 subgroups name their total M_D2_1_Msin_Totales and M_D2_2_Msin_Totales,
            // keeping the Msin segment that other M totals such as M_D1_Totales leave out. Because
            // the pattern is not uniform, each name must be copied from the model rather than
            // formed from its neighbours.
            builder.Append(".[Obnero_vino_mosto.M_D2_1_Msin_Tinto], T1.[Obnero_vino_mosto.M_D2_1_Msin_Blanco]");
            builder.Append(", T1.[Obnero_vino_mosto.M_D2_1_Msin_Mcon], T1.[Obnero_vino_mosto.M_D2_1_Msin_Mrec");
            builder.Append("], T1.[Obnero_vino_mosto.M_D2_1_Msin_Mfer], T1.[Obnero_vino_mosto.M_D2_1_Msin_Tot");
            builder.Append("ales], T1.[Obnero_vino_mosto.M_D2_2_Msin_Tinto], T1.[Obnero_vino_mosto.M_D2_2_Msi");
            builder.Append("n_Blanco], T1.[Obnero_vino_mosto.M_D2_2_Msin_Mcon], T1.[Obnero_vino_mosto.M_D2_2_");
            builder.Append("Msin_Mrec], T1.[Obnero_vino_mosto.M_D2_2_Msin_Mfer], T1.[Obnero_vino_mosto.M_D2_");
            // The M_D_Total_Mer_Ex fields sit between the D2 subgroups and D3 and use the same
            // five parts plus Totales. The entity type's declaration order fixes their place in
            // the list, before D3 rather than after the D summary.
            builder.Append("2_Msin_Totales], T1.[Obnero_vino_mosto.M_D_Total_Mer_Ex_Tinto], T1.[Obnero_vino_");
            builder.Append("mosto.M_D_Total_Mer_Ex_Blanco], T1.[Obnero_vino_mosto.M_D_Total_Mer_Ex_Mcon], T");
            builder.Append("1.[Obnero_vino_mosto.M_D_Total_Mer_Ex_Mrec], T1.[Obnero_vino_mosto.M_D_Total_Mer_");
            builder.Append("Ex_Mfer], T1.[Obnero_vino_mosto.M_D_Total_Mer_Ex_Totales], T1.[Obnero_vino_mosto.");
            builder.Append("M_D3_Msin_Tinto], T1.[Obnero_vino_mosto.M_D3_Msin_Blanco], T1.[Obnero_vino_mosto.");
            // M_D3 follows the Mer_Ex block and comes before the combined M_D fields. It again has
            // six arguments: five Msin parts and M_D3_Totales.
            builder.Append("M_D3_Msin_Mcon], T1.[Obnero_vino_mosto.M_D3_Msin_Mrec], T1.[Obnero_vino_mosto.M_D");
            builder.Append("3_Msin_Mfer], T1.[Obnero_vino_mosto.M_D3_Totales], T1.[Obnero_vino_mosto.M_D_Msin");
            builder.Append("_Tinto], T1.[Obnero_vino_mosto.M_D_Msin_Blanco], T1.[Obnero_vino_mosto.M_D_Msin_M");
            builder.Append("con], T1.[Obnero_vino_mosto.M_D_Msin_Mrec], T1.[Obnero_vino_mosto.M_D_Msin_Mfer],");
            builder.Append(" T1.[Obnero_vino_mosto.M_D_Totales], T1.[Obnero_vino_mosto.M_E_Msin_Tinto], T1.[A");
            builder.Append("ica_vino_mosto.M_E_Msin_Blanco], T1.[Obnero_vino_mosto.M_E_Msin_Mcon], T1.[Obnero");
            builder.Append("_vino_mosto.M_E_Msin_Mrec], T1.[Obnero_vino_mosto.M_E_Msin_Mfer], T1.[Obnero_vino");
            builder.Append("_mosto.M_E_Totales], T1.[Obnero_vino_mosto.M_F_Msin_Tinto], T1.[Obnero_vino_mosto");
            builder.Append(".M_F_Msin_Blanco], T1.[Obnero_vino_mosto.M_F_Msin_Mcon], T1.[Obnero_vino_mosto.M_");
            // This fragment is longer than its neighbours, but fragment length has no meaning
            // because the builder simply joins every string end to end. Splitting or joining
            // fragments leaves the query text unchanged, provided no character is added or lost at
            // a boundary.
            builder.Append("F_Msin_Mrec], T1.[Obnero_vino_mosto.M_F_Msin_Mfer], T1.[Obnero_vino_mosto.M_F_Totales], T1.[Obnero_vino_mosto.M_G_DOP_Tinto], T1.[Obnero_vino_mosto.M_G_DOP_Blanco]");
            // The G section has its own five-field shape per category (Tinto, Blanco, Total, Ssup
            // and Rend) for DOP, IGP, VSinIG, SinIG and Totales. Prod, Sup and Rend groups over
            // Mostocon, Mostorec, Mostofer and Totales follow it. Every one of these is a direct
            // column read.
            builder.Append(", T1.[Obnero_vino_mosto.M_G_DOP_Total], T1.[Obnero_vino_mosto.M_G_DOP_Ssup], T1");
            builder.Append(".[Obnero_vino_mosto.M_G_DOP_Rend], T1.[Obnero_vino_mosto.M_G_IGP_Tinto], T1.[Obnero");
            builder.Append("_vino_mosto.M_G_IGP_Blanco], T1.[Obnero_vino_mosto.M_G_IGP_Total], T1.[Obnero_vin");
            builder.Append("o_mosto.M_G_IGP_Ssup], T1.[Obnero_vino_mosto.M_G_IGP_Rend], T1.[Obnero_vino_mosto");
            builder.Append(".M_G_VSinIG_Tinto], T1.[Obnero_vino_mosto.M_G_VSinIG_Blanco], T1.[Obnero_vino_mo");
            builder.Append("sto.M_G_VSinIG_Total], T1.[Obnero_vino_mosto.M_G_VSinIG_Ssup], T1.[Obnero_vino_mo");
            builder.Append("sto.M_G_VSinIG_Rend], T1.[Obnero_vino_mosto.M_G_SinIG_Tinto], T1.[Obnero_vino_mos");
            builder.Append("to.M_G_SinIG_Blanco], T1.[Obnero_vino_mosto.M_G_SinIG_Total], T1.[Obnero_vino_mos");
            builder.Append("to.M_G_SinIG_Ssup], T1.[Obnero_vino_mosto.M_G_SinIG_Rend], T1.[Obnero_vino_mosto.");
            builder.Append("M_G_Totales_Tinto], T1.[Obnero_vino_mosto.M_G_Totales_Blanco], T1.[Obnero_vino_mos");
            builder.Append("to.M_G_Totales_Total], T1.[Obnero_vino_mosto.M_G_Totales_Ssup], T1.[Obnero_vino_m");
            builder.Append("osto.M_G_Totales_Rend], T1.[Obnero_vino_mosto.M_G_Prod_Mostocon], T1.[Obnero_vino");
            builder.Append("_mosto.M_G_Prod_Mostorec], T1.[Obnero_vino_mosto.M_G_Prod_Mostofer], T1.[Obnero_v");
            builder.Append("ino_mosto.M_G_Prod_Totales], T1.[Obnero_vino_mosto.M_G_Sup_Mostocon], T1.[Obnero_");
            builder.Append("vino_mosto.M_G_Sup_Mostorec], T1.[Obnero_vino_mosto.M_G_Sup_Mostofer], T1.[Obnero");
            builder.Append("_vino_mosto.M_G_Sup_Totales], T1.[Obnero_vino_mosto.M_G_Rend_Mostocon], T1.[Obnero");
            builder.Append("_vino_mosto.M_G_Rend_Mostorec], T1.[Obnero_vino_mosto.M_G_Rend_Mostofer], T1.[A");
            builder.Append("ica_vino_mosto.M_G_Rend_Totales], T1.[Obnero_vino_mosto.M_H_Mostosin_Tinto], T1");
            // The H group ends the M fields with Mostosin_Tinto, Mostosin_Blanco, Mostocon,
            // Mostorec, Mostofer and Totales. Its names have no Msin segment, so its six fields do
            // not line up name for name with the groups above.
            builder.Append(".[Obnero_vino_mosto.M_H_Mostosin_Blanco], T1.[Obnero_vino_mosto.M_H_Mostocon], T1");
            builder.Append(".[Obnero_vino_mosto.M_H_Mostorec], T1.[Obnero_vino_mosto.M_H_Mostofer], T1.[Obnero_");
            // Fecha_presentacion and Fecha are the last two arguments. The closing parenthesis of
            // the constructor comes at the start of the next fragment, followed by the FROM
            // clause. A property declared after Fecha in the entity type has to be inserted before
            // that parenthesis, with a leading comma.
            builder.Append("vino_mosto.M_H_Totales], T1.[Obnero_vino_mosto.Fecha_presentacion], T1.[Obnero_vi");
            // The subquery below reads the store table and renames each column to a
            // "[Obnero_vino_mosto.Name]" alias. The outer constructor reads those aliases through
            // T1. Each alias used above must appear exactly once below, spelled identically, or
            // the outer reference cannot be resolved.
            builder.Append("no_mosto.Fecha])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Obnero");
            // T is the alias of the store table named in the FROM clause at the end, and each
            // T.Name reads one of its columns. The AS clause gives the column the dotted,
            // bracketed name the outer list expects. The column name on the left and the alias on
            // the right are independent, so a store column can be renamed by changing only the
            // left side, leaving the constructor untouched.
            builder.Append("_vino_mosto.Id], \r\n            T.[Fk_campaña] AS [Obnero_vino_mosto.Fk_campaña");
            // The column Fk_campaña is written as T.[Fk_campaña], while plain names such as T.Mes
            // are bare. Brackets mark an escaped identifier, so the name is read as one identifier
            // whatever characters it holds. The ñ must survive any edit or re-encoding of this
            // source, because a changed character would name a different column.
            builder.Append("], \r\n            T.Mes AS [Obnero_vino_mosto.Mes], \r\n            T.Reovi AS [Obnero_");
            // The "\r\n" sequences and runs of spaces in these fragments lay out the generated
            // query one column per line. Entity SQL treats them as ordinary whitespace. They can
            // be changed as long as at least one space or line break still separates tokens, such
            // as a column name and AS.
            builder.Append("vino_mosto.Reovi], \r\n            T.Nidpb AS [Obnero_vino_mosto.Nidpb], \r\n      ");
            // The outer list reads these fields by alias name, not by position, so the order of
            // items in this subquery does not decide which value reaches which constructor
            // argument. The items are still kept in the same order as the outer list, which lets
            // the two be compared line by line when a column is added or removed.
            builder.Append("      T.V_Kg_Tinta AS [Obnero_vino_mosto.V_Kg_Tinta], \r\n            T.V_Kg_Blanca");
            builder.Append(" AS [Obnero_vino_mosto.V_Kg_Blanca], \r\n            T.V_A_Tinto_Granel AS [Obnero_v");
            builder.Append("ino_mosto.V_A_Tinto_Granel], \r\n            T.V_A_Tinto_Envasado AS [Obnero_vino_mo");
            builder.Append("sto.V_A_Tinto_Envasado], \r\n            T.V_A_Blanco_Granel AS [Obnero_vino_mos");
            builder.Append("to.V_A_Blanco_Granel], \r\n            T.V_A_Blanco_Envasado AS [Obnero_vino_mos");
            builder.Append("to.V_A_Blanco_Envasado], \r\n            T.V_A_Total AS [Obnero_vino_mosto.V_A_To");
            // Each alias may appear only once in this SELECT list. Reusing an alias makes the
            // subquery invalid even if the outer list is correct. That can happen, for instance,
            // when the V_B1_Tinto item is copied to start a new one and its right-hand side is
            // left unchanged.
            builder.Append("tal], \r\n            T.V_B1_Tinto AS [Obnero_vino_mosto.V_B1_Tinto], \r\n        ");
            builder.Append("    T.V_B1_Blanco AS [Obnero_vino_mosto.V_B1_Blanco], \r\n            T.V_B1_Tota");
            builder.Append("les AS [Obnero_vino_mosto.V_B1_Totales], \r\n            T.V_B2_Tinto AS [Obnero_vi");
            builder.Append("no_mosto.V_B2_Tinto], \r\n            T.V_B2_Blanco AS [Obnero_vino_mosto.V_B2_Bl");
            builder.Append("anco], \r\n            T.V_B2_Totales AS [Obnero_vino_mosto.V_B2_Totales], \r\n  ");
            builder.Append("          T.V_B_Tinto_Total AS [Obnero_vino_mosto.V_B_Tinto_Total], \r\n        ");
            builder.Append("    T.V_B_Blanco_Total AS [Obnero_vino_mosto.V_B_Blanco_Total], \r\n            T");
            builder.Append(".V_B_Totales_Total AS [Obnero_vino_mosto.V_B_Totales_Total], \r\n            T.V_C");
            builder.Append("1_Tinto_Granel AS [Obnero_vino_mosto.V_C1_Tinto_Granel], \r\n            T.V_C1_Tin");
            builder.Append("to_Envasado AS [Obnero_vino_mosto.V_C1_Tinto_Envasado], \r\n            T.V_C1_Blanco");
            builder.Append("_Granel AS [Obnero_vino_mosto.V_C1_Blanco_Granel], \r\n            T.V_C1_Blanco_E");
            // Every item in this list ends with ", " and a line break. A new column is added by
            // inserting one complete "T.Col AS [Obnero_vino_mosto.Col], " item between two
            // existing ones. The only item without a trailing comma is the last one before FROM.
            builder.Append("nvasado AS [Obnero_vino_mosto.V_C1_Blanco_Envasado], \r\n            T.V_C1_Totales ");
            builder.Append("AS [Obnero_vino_mosto.V_C1_Totales], \r\n            T.V_C2_Tinto_Granel AS [Obnero_vi");
            builder.Append("no_mosto.V_C2_Tinto_Granel], \r\n            T.V_C2_Tinto_Envasado AS [Obnero_vino_m");
            builder.Append("osto.V_C2_Tinto_Envasado], \r\n            T.V_C2_Blanco_Granel AS [Obnero_vino_mo");
            builder.Append("sto.V_C2_Blanco_Granel], \r\n            T.V_C2_Blanco_Envasado AS [Obnero_vino_m");
            builder.Append("osto.V_C2_Blanco_Envasado], \r\n            T.V_C2_Totales AS [Obnero_vino_mosto.V_");
            builder.Append("C2_Totales], \r\n            T.V_C3_Tinto_Granel AS [Obnero_vino_mosto.V_C3_T");
            builder.Append("into_Granel], \r\n            T.V_C3_Tinto_Envasado AS [Obnero_vino_mosto.V_C3_Ti");
            builder.Append("nto_Envasado], \r\n            T.V_C3_Blanco_Granel AS [Obnero_vino_mosto.V_C3_Bl");
            builder.Append("anco_Granel], \r\n            T.V_C3_Blanco_Envasado AS [Obnero_vino_mosto.V_C3_");
            builder.Append("Blanco_Envasado], \r\n            T.V_C3_Totales AS [Obnero_vino_mosto.V_C3_Totales");
            builder.Append("], \r\n            T.V_C_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_C_Totales_");
            // The irregular field V_C_Tinto_Env is read from a column of the same name and given
            // the matching alias. Renaming the column in the table needs only the left-hand side
            // changed. Renaming the property needs the alias and the outer argument changed as
            // well.
            builder.Append("Tinto_Granel], \r\n            T.V_C_Tinto_Env AS [Obnero_vino_mosto.V_C_Tinto_En");
            builder.Append("v], \r\n            T.V_C_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_C_Totales");
            builder.Append("_Blanco_Granel], \r\n            T.V_C_Totales_Blanco_Envasado AS [Obnero_vino_m");
            builder.Append("osto.V_C_Totales_Blanco_Envasado], \r\n            T.V_C_Totales_Total AS [Obnero_");
            builder.Append("vino_mosto.V_C_Totales_Total], \r\n            T.V_D1_1_Tinto_Granel AS [Obnero_");
            builder.Append("vino_mosto.V_D1_1_Tinto_Granel], \r\n            T.V_D1_1_Tinto_Env AS [Obnero_vino");
            builder.Append("_mosto.V_D1_1_Tinto_Env], \r\n            T.V_D1_1_Blanco_Granel AS [Obnero_vino_m");
            // No COALESCE, CASE or default appears on any column, so a NULL in the table reaches
            // the constructor as NULL for that field. The property's nullability in the conceptual
            // model has to allow for the column's nullability.
            builder.Append("osto.V_D1_1_Blanco_Granel], \r\n            T.V_D1_1_Blanco_Env AS [Obnero_vino_mosto.V_D1");
            builder.Append("_1_Blanco_Env], \r\n            T.V_D1_1_Totales AS [Obnero_vino_mosto.V_D1_1_Totales]");
            builder.Append(", \r\n            T.V_D1_2_Tinto_Granel AS [Obnero_vino_mosto.V_D1_2_Tinto_Granel], \r\n ");
            builder.Append("           T.V_D1_2_Tinto_Env AS [Obnero_vino_mosto.V_D1_2_Tinto_Env], \r\n        ");
            builder.Append("    T.V_D1_2_Blanco_Granel AS [Obnero_vino_mosto.V_D1_2_Blanco_Granel], \r\n       ");
            builder.Append("     T.V_D1_2_Blanco_Env AS [Obnero_vino_mosto.V_D1_2_Blanco_Env], \r\n            T");
            builder.Append(".V_D1_2_Totales AS [Obnero_vino_mosto.V_D1_2_Totales], \r\n            T.V_D1_3_Tinto_");
            builder.Append("Granel AS [Obnero_vino_mosto.V_D1_3_Tinto_Granel], \r\n            T.V_D1_3_Tinto_E");
            builder.Append("nv AS [Obnero_vino_mosto.V_D1_3_Tinto_Env], \r\n            T.V_D1_3_Blanco_Granel ");
            builder.Append("AS [Obnero_vino_mosto.V_D1_3_Blanco_Granel], \r\n            T.V_D1_3_Blanco_Env AS ");
            builder.Append("[Obnero_vino_mosto.V_D1_3_Blanco_Env], \r\n            T.V_D1_3_Totales AS [Obnero_vino");
            builder.Append("_mosto.V_D1_3_Totales], \r\n            T.V_D1_Totales_Tinto_Granel AS [Obnero_vino_");
            builder.Append("mosto.V_D1_Totales_Tinto_Granel], \r\n            T.V_D1_Totales_Tinto_Env AS [Obnero");
            builder.Append("_vino_mosto.V_D1_Totales_Tinto_Env], \r\n            T.V_D1_Totales_Blanco_Granel");
            builder.Append(" AS [Obnero_vino_mosto.V_D1_Totales_Blanco_Granel], \r\n            T.V_D1_Totales_");
            builder.Append("Blanco_Envasado AS [Obnero_vino_mosto.V_D1_Totales_Blanco_Envasado], \r\n            T.");
            // String boundaries here can cut through a column name, the AS keyword or an alias.
            // For example, "T.V_D2_1" ends this string and "_Tinto_Granel AS" starts the next.
            // When editing, read the two adjacent strings together before inserting or deleting
            // anything.
            builder.Append("V_D1_Totales_Total AS [Obnero_vino_mosto.V_D1_Totales_Total], \r\n            T.V_D2_1");
            builder.Append("_Tinto_Granel AS [Obnero_vino_mosto.V_D2_1_Tinto_Granel], \r\n            T.V_D2_1_Tin");
            builder.Append("to_Env AS [Obnero_vino_mosto.V_D2_1_Tinto_Env], \r\n            T.V_D2_1_Blanco_Gran");
            builder.Append("el AS [Obnero_vino_mosto.V_D2_1_Blanco_Granel], \r\n            T.V_D2_1_Blanco_Env");
            builder.Append(" AS [Obnero_vino_mosto.V_D2_1_Blanco_Env], \r\n            T.V_D2_1_Totales AS [Obnero_v");
            builder.Append("ino_mosto.V_D2_1_Totales], \r\n            T.V_D2_2_Tinto_Granel AS [Obnero_vino_mos");
            builder.Append("to.V_D2_2_Tinto_Granel], \r\n            T.V_D2_2_Tinto_Env AS [Obnero_vino_mosto.V_");
            builder.Append("D2_2_Tinto_Env], \r\n            T.V_D2_2_Blanco_Granel AS [Obnero_vino_mosto.V_");
            builder.Append("D2_2_Blanco_Granel], \r\n            T.V_D2_2_Blanco_Env AS [Obnero_vino_mosto.V_D2");
            builder.Append("_2_Blanco_Env], \r\n            T.V_D2_2_Totales AS [Obnero_vino_mosto.V_D2_2_Totales");
            builder.Append("], \r\n            T.V_D2_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_D2_Totales");
            builder.Append("_Tinto_Granel], \r\n            T.V_D2_Totales_Tinto_Env AS [Obnero_vino_mosto.V");
            builder.Append("_D2_Totales_Tinto_Env], \r\n            T.V_D2_Totales_Blanco_Granel AS [Obnero_vi");
            builder.Append("no_mosto.V_D2_Totales_Blanco_Granel], \r\n            T.V_D2_Totales_Blanco_Envas");
            builder.Append("ado AS [Obnero_vino_mosto.V_D2_Totales_Blanco_Envasado], \r\n            T.V_D2_Totale");
            builder.Append("s_Total AS [Obnero_vino_mosto.V_D2_Totales_Total], \r\n            T.V_D3_Tinto_Gra");
            builder.Append("nel AS [Obnero_vino_mosto.V_D3_Tinto_Granel], \r\n            T.V_D3_Tinto_Env AS ");
            builder.Append("[Obnero_vino_mosto.V_D3_Tinto_Env], \r\n            T.V_D3_Blanco_Granel AS [Obnero_vin");
            builder.Append("o_mosto.V_D3_Blanco_Granel], \r\n            T.V_D3_Blanco_Env AS [Obnero_vino_mos");
            builder.Append("to.V_D3_Blanco_Env], \r\n            T.V_D3_Totales AS [Obnero_vino_mosto.V_D3_To");
            builder.Append("tales], \r\n            T.V_D_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_D_Totale");
            builder.Append("s_Tinto_Granel], \r\n            T.V_D_Totales_Tinto_Env AS [Obnero_vino_mosto.");
            builder.Append("V_D_Totales_Tinto_Env], \r\n            T.V_D_Totales_Blanco_Granel AS [Obnero_v");
            builder.Append("ino_mosto.V_D_Totales_Blanco_Granel], \r\n            T.V_D_Totales_Blanco_Envasa");
            // The overall D summary items come after D3, the same position they hold in the outer
            // list.
            builder.Append("do AS [Obnero_vino_mosto.V_D_Totales_Blanco_Envasado], \r\n            T.V_D_Totales");
            builder.Append("_Total AS [Obnero_vino_mosto.V_D_Totales_Total], \r\n            T.V_E_Totales_Tinto");
            builder.Append("_Granel AS [Obnero_vino_mosto.V_E_Totales_Tinto_Granel], \r\n            T.V_E_Tota");
            builder.Append("les_Tinto_Env AS [Obnero_vino_mosto.V_E_Totales_Tinto_Env], \r\n            T.V_E_T");
            builder.Append("otales_Blanco_Granel AS [Obnero_vino_mosto.V_E_Totales_Blanco_Granel], \r\n        ");
            builder.Append("    T.V_E_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_E_Totales_Blanco_Envas");
            builder.Append("ado], \r\n            T.V_E_Totales_Total AS [Obnero_vino_mosto.V_E_Totales_Total");
            builder.Append("], \r\n            T.V_F_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_F_Totales_");
            builder.Append("Tinto_Granel], \r\n            T.V_F_Totales_Tinto_Env AS [Obnero_vino_mosto.V_F_");
            builder.Append("Totales_Tinto_Env], \r\n            T.V_F_Totales_Blanco_Granel AS [Obnero_vino_m");
            builder.Append("osto.V_F_Totales_Blanco_Granel], \r\n            T.V_F_Totales_Blanco_Envasado ");
            builder.Append("AS [Obnero_vino_mosto.V_F_Totales_Blanco_Envasado], \r\n            T.V_F_Totales_");
            builder.Append("Total AS [Obnero_vino_mosto.V_F_Totales_Total], \r\n            T.V_G_Totales_Tin");
            builder.Append("to_Granel AS [Obnero_vino_mosto.V_G_Totales_Tinto_Granel], \r\n            T.V_G_T");
            builder.Append("otales_Tinto_Env AS [Obnero_vino_mosto.V_G_Totales_Tinto_Env], \r\n            T.V_G");
            builder.Append("_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_G_Totales_Blanco_Granel], \r\n       ");
            builder.Append("     T.V_G_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_G_Totales_Blanco_Envasado");
            builder.Append("], \r\n            T.V_G_Totales_Total AS [Obnero_vino_mosto.V_G_Totales_Total], \r\n");
            builder.Append("            T.V_H_DOP_Tinto AS [Obnero_vino_mosto.V_H_DOP_Tinto], \r\n            ");
            // Here the keyword itself is cut, with "A" ending one string and "S" starting the
            // next. The parser only ever sees the joined text, so the split does not matter to the
            // query. A search for " AS " over the source will still miss these places.
            builder.Append("T.V_H_DOP_Blanco AS [Obnero_vino_mosto.V_H_DOP_Blanco], \r\n            T.V_H_DOP_Sup A");
            builder.Append("S [Obnero_vino_mosto.V_H_DOP_Sup], \r\n            T.V_H_DOP_Totales AS [Obnero_vino_mo");
            builder.Append("sto.V_H_DOP_Totales], \r\n            T.V_H_IGP_Tinto AS [Obnero_vino_mosto.V_H_IG");
            builder.Append("P_Tinto], \r\n            T.V_H_IGP_Blanco AS [Obnero_vino_mosto.V_H_IGP_Blanco]");
            builder.Append(", \r\n            T.V_H_IGP_Sup AS [Obnero_vino_mosto.V_H_IGP_Sup], \r\n            T.");
            builder.Append("V_H_IGP_Totales AS [Obnero_vino_mosto.V_H_IGP_Totales], \r\n            T.V_H_VSin");
            builder.Append("IG_Tinto AS [Obnero_vino_mosto.V_H_VSinIG_Tinto], \r\n            T.V_H_VSinIG_Blanc");
            builder.Append("o AS [Obnero_vino_mosto.V_H_VSinIG_Blanco], \r\n            T.V_H_VSinIG_Sup AS [Ai");
            builder.Append("ca_vino_mosto.V_H_VSinIG_Sup], \r\n            T.V_H_VSinIG_Totales AS [Obnero_vino");
            builder.Append("_mosto.V_H_VSinIG_Totales], \r\n            T.V_H_SinIG_Tinto AS [Obnero_vino_mos");
            builder.Append("to.V_H_SinIG_Tinto], \r\n            T.V_H_SinIG_Blanco AS [Obnero_vino_mosto.V_H");
            builder.Append("_SinIG_Blanco], \r\n            T.V_H_SinIG_Sup AS [Obnero_vino_mosto.V_H_SinIG_Sup");
            builder.Append("], \r\n            T.V_H_SinIG_Totales AS [Obnero_vino_mosto.V_H_SinIG_Totales], ");
            builder.Append("\r\n            T.V_H_Totales_Tinto AS [Obnero_vino_mosto.V_H_Totales_Tinto], \r\n");
            builder.Append("            T.V_H_Totales_Blanco AS [Obnero_vino_mosto.V_H_Totales_Blanco], \r\n    ");
            builder.Append("        T.V_H_Totales_Sup AS [Obnero_vino_mosto.V_H_Totales_Sup], \r\n            T");
            builder.Append(".V_H_Totales_Totales AS [Obnero_vino_mosto.V_H_Totales_Totales], \r\n            T.V_");
            builder.Append("I_Dop_Tinto AS [Obnero_vino_mosto.V_I_Dop_Tinto], \r\n            T.V_I_Dop_Blanco");
            builder.Append(" AS [Obnero_vino_mosto.V_I_Dop_Blanco], \r\n            T.V_I_Dop_Totales AS [Obnero");
            builder.Append("_vino_mosto.V_I_Dop_Totales], \r\n            T.V_I_IGP_Tinto AS [Obnero_vino_mosto.");
            builder.Append("V_I_IGP_Tinto], \r\n            T.V_I_IGP_Blanco AS [Obnero_vino_mosto.V_I_IGP_Blanco],");
            builder.Append(" \r\n            T.V_I_IGP_Totales AS [Obnero_vino_mosto.V_I_IGP_Totales], \r\n      ");
            builder.Append("      T.V_I_VSinIG_Tinto AS [Obnero_vino_mosto.V_I_VSinIG_Tinto], \r\n            T.");
            builder.Append("V_I_VSinIG_Blanco AS [Obnero_vino_mosto.V_I_VSinIG_Blanco], \r\n            T.V_I_V");
            builder.Append("SinIG_Totales AS [Obnero_vino_mosto.V_I_VSinIG_Totales], \r\n            T.V_I_SinIG");
            builder.Append("_Tinto AS [Obnero_vino_mosto.V_I_SinIG_Tinto], \r\n            T.V_I_SinIG_Blanco AS");
            builder.Append(" [Obnero_vino_mosto.V_I_SinIG_Blanco], \r\n            T.V_I_SinIG_Totales AS [Obnero");
            builder.Append("_vino_mosto.V_I_SinIG_Totales], \r\n            T.V_I_Totales_Tinto AS [Obnero_vino");
            builder.Append("_mosto.V_I_Totales_Tinto], \r\n            T.V_I_Totales_Blanco AS [Obnero_vino_mo");
            builder.Append("sto.V_I_Totales_Blanco], \r\n            T.V_I_Totales_Totales AS [Obnero_vino_mo");
            // The J aliases spell out the Envasado suffix in full, matching the outer list, while
            // the K aliases below use Env. In each item, the suffix on the column and the suffix
            // on the alias are the same.
            builder.Append("sto.V_I_Totales_Totales], \r\n            T.V_J_DOP_Tinto_Granel AS [Obnero_vino_mosto");
            builder.Append(".V_J_DOP_Tinto_Granel], \r\n            T.V_J_DOP_Tinto_Envasado AS [Obnero_vino_mo");
            builder.Append("sto.V_J_DOP_Tinto_Envasado], \r\n            T.V_J_DOP_Blanco_Granel AS [Obnero_vino");
            builder.Append("_mosto.V_J_DOP_Blanco_Granel], \r\n            T.V_J_DOP_Blanco_Envasado AS [Obnero_v");
            builder.Append("ino_mosto.V_J_DOP_Blanco_Envasado], \r\n            T.V_J_DOP_Totales AS [Obnero_vino_m");
            builder.Append("osto.V_J_DOP_Totales], \r\n            T.V_J_IGP_Tinto_Granel AS [Obnero_vino_mosto.");
            builder.Append("V_J_IGP_Tinto_Granel], \r\n            T.V_J_IGP_Tinto_Envasado AS [Obnero_vino_mosto.V_J_IGP_Tinto_Envasado], ");
            builder.Append("\r\n            T.V_J_IGP_Blanco_Granel AS [Obnero_vino_mosto.V_J_IGP_Blanco_Granel],");
            builder.Append(" \r\n            T.V_J_IGP_Blanco_Envasado AS [Obnero_vino_mosto.V_J_IGP_Blanco_E");
            builder.Append("nvasado], \r\n            T.V_J_IGP_Totales AS [Obnero_vino_mosto.V_J_IGP_Totales]");
            builder.Append(", \r\n            T.V_J_VSinIG_Tinto_Granel AS [Obnero_vino_mosto.V_J_VSinIG_Tinto");
            builder.Append("_Granel], \r\n            T.V_J_VSinIG_Tinto_Envasado AS [Obnero_vino_mosto.V_J_");
            builder.Append("VSinIG_Tinto_Envasado], \r\n            T.V_J_VSinIG_Blanco_Granel AS [Obnero_vin");
            builder.Append("o_mosto.V_J_VSinIG_Blanco_Granel], \r\n            T.V_J_VSinIG_Blanco_Envasado AS");
            builder.Append(" [Obnero_vino_mosto.V_J_VSinIG_Blanco_Envasado], \r\n            T.V_J_VSinIG_Totale");
            // Both the column and the alias carry the SingIG spelling, matching the outer
            // argument. A change to this spelling has to touch the column reference, the alias,
            // the outer argument and the model property together.
            builder.Append("s AS [Obnero_vino_mosto.V_J_VSinIG_Totales], \r\n            T.V_J_SingIG_Tinto_Gra");
            builder.Append("nel AS [Obnero_vino_mosto.V_J_SingIG_Tinto_Granel], \r\n            T.V_J_SingIG_Tinto_Envasa");
            builder.Append("do AS [Obnero_vino_mosto.V_J_SingIG_Tinto_Envasado], \r\n            T.V_J_SingIG_Blanc");
            builder.Append("o_Granel AS [Obnero_vino_mosto.V_J_SingIG_Blanco_Granel], \r\n            T.V_J_SingIG");
            builder.Append("_Blanco_Envasado AS [Obnero_vino_mosto.V_J_SingIG_Blanco_Envasado], \r\n            T.V");
            builder.Append("_J_SingIG_Totales AS [Obnero_vino_mosto.V_J_SingIG_Totales], \r\n            T.V_J_To");
            builder.Append("tales_Tinto_Granel AS [Obnero_vino_mosto.V_J_Totales_Tinto_Granel], \r\n            T");
            builder.Append(".V_J_Totales_Tinto_Envasado AS [Obnero_vino_mosto.V_J_Totales_Tinto_Envasado], \r\n");
            builder.Append("            T.V_J_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_J_Totales_Blanco_G");
            builder.Append("ranel], \r\n            T.V_J_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_J_Tot");
            builder.Append("ales_Blanco_Envasado], \r\n            T.V_J_Totales_Totales AS [Obnero_vino_mosto.V_J");
            builder.Append("_Totales_Totales], \r\n            T.V_K_DOP_Int_Tinto_Granel AS [Obnero_vino_mosto");
            builder.Append(".V_K_DOP_Int_Tinto_Granel], \r\n            T.V_K_DOP_Int_Tinto_Env AS [Obnero_vino_");
            builder.Append("mosto.V_K_DOP_Int_Tinto_Env], \r\n            T.V_K_DOP_Int_Blanco_Granel AS [Obnero");
            builder.Append("_vino_mosto.V_K_DOP_Int_Blanco_Granel], \r\n            T.V_K_DOP_Int_Blanco_Env");
            builder.Append(" AS [Obnero_vino_mosto.V_K_DOP_Int_Blanco_Env], \r\n            T.V_K_DOP_Int_Totales ");
            // The K DOP items follow the same Int, Mer, Pais and Total order as the outer list,
            // five items per subgroup: Tinto and Blanco, each granel and packaged, then Totales.
            builder.Append("AS [Obnero_vino_mosto.V_K_DOP_Int_Totales], \r\n            T.V_K_DOP_Mer_Tinto_Grane");
            builder.Append("l AS [Obnero_vino_mosto.V_K_DOP_Mer_Tinto_Granel], \r\n            T.V_K_DOP_Mer_Tinto_");
            builder.Append("Env AS [Obnero_vino_mosto.V_K_DOP_Mer_Tinto_Env], \r\n            T.V_K_DOP_Mer_Blanco_");
            builder.Append("Granel AS [Obnero_vino_mosto.V_K_DOP_Mer_Blanco_Granel], \r\n            T.V_K_DOP_Mer_B");
            builder.Append("lanco_Env AS [Obnero_vino_mosto.V_K_DOP_Mer_Blanco_Env], \r\n            T.V_K_DOP_Mer_To");
            builder.Append("tales AS [Obnero_vino_mosto.V_K_DOP_Mer_Totales], \r\n            T.V_K_DOP_Pais_Tinto");
            builder.Append("_Granel AS [Obnero_vino_mosto.V_K_DOP_Pais_Tinto_Granel], \r\n            T.V_K_DOP_Pa");
            builder.Append("is_Tinto_Env AS [Obnero_vino_mosto.V_K_DOP_Pais_Tinto_Env], \r\n            T.V_K_DOP_P");
            builder.Append("ais_Blanco_Granel AS [Obnero_vino_mosto.V_K_DOP_Pais_Blanco_Granel], \r\n            T.");
            builder.Append("V_K_DOP_Pais_Blanco_Env AS [Obnero_vino_mosto.V_K_DOP_Pais_Blanco_Env], \r\n            ");
            builder.Append("T.V_K_DOP_Pais_Totales AS [Obnero_vino_mosto.V_K_DOP_Pais_Totales], \r\n        ");
            builder.Append("    T.V_K_DOP_Total_Tinto_Granel AS [Obnero_vino_mosto.V_K_DOP_Total_Tinto_Granel],");
            builder.Append(" \r\n            T.V_K_DOP_Total_Tinto_Env AS [Obnero_vino_mosto.V_K_DOP_Total_Tint");
            builder.Append("o_Env], \r\n            T.V_K_DOP_Total_Blanco_Granel AS [Obnero_vino_mosto.V_K_DOP_To");
            builder.Append("tal_Blanco_Granel], \r\n            T.V_K_DOP_Total_Blanco_Env AS [Obnero_vino_mosto");
            builder.Append(".V_K_DOP_Total_Blanco_Env], \r\n            T.V_K_DOP_Total_Totales AS [Obnero_vino_mo");
            builder.Append("sto.V_K_DOP_Total_Totales], \r\n            T.V_K_IGP_Int_Tinto_Granel AS [Obnero_vino_mosto");
            builder.Append(".V_K_IGP_Int_Tinto_Granel], \r\n            T.V_K_IGP_Int_Tinto_Env AS [Obnero_vino");
            builder.Append("_mosto.V_K_IGP_Int_Tinto_Env], \r\n            T.V_K_IGP_Int_Blanco_Granel AS [Obnero_v");
            builder.Append("ino_mosto.V_K_IGP_Int_Blanco_Granel], \r\n            T.V_K_IGP_Int_Blanco_Env AS [");
            builder.Append("Obnero_vino_mosto.V_K_IGP_Int_Blanco_Env], \r\n            T.V_K_IGP_Int_Totales AS [Ai");
            builder.Append("ca_vino_mosto.V_K_IGP_Int_Totales], \r\n            T.V_K_IGP_Mer_Tinto_Granel AS [Obnero");
            builder.Append("_vino_mosto.V_K_IGP_Mer_Tinto_Granel], \r\n            T.V_K_IGP_Mer_Tinto_Env AS [Obnero");
            builder.Append("_vino_mosto.V_K_IGP_Mer_Tinto_Env], \r\n            T.V_K_IGP_Mer_Blanco_Granel AS [");
            builder.Append("Obnero_vino_mosto.V_K_IGP_Mer_Blanco_Granel], \r\n            T.V_K_IGP_Mer_Blanco_Env A");
            builder.Append("S [Obnero_vino_mosto.V_K_IGP_Mer_Blanco_Env], \r\n            T.V_K_IGP_Mer_Totales AS [A");
            builder.Append("ica_vino_mosto.V_K_IGP_Mer_Totales], \r\n            T.V_K_IGP_Pais_Tinto_Granel A");
            builder.Append("S [Obnero_vino_mosto.V_K_IGP_Pais_Tinto_Granel], \r\n            T.V_K_IGP_Pais_Tinto");
            builder.Append("_Env AS [Obnero_vino_mosto.V_K_IGP_Pais_Tinto_Env], \r\n            T.V_K_IGP_Pais_Blanco");
            builder.Append("_Granel AS [Obnero_vino_mosto.V_K_IGP_Pais_Blanco_Granel], \r\n            T.V_K_IGP_Pais");
            builder.Append("_Blanco_Env AS [Obnero_vino_mosto.V_K_IGP_Pais_Blanco_Env], \r\n            T.V_K_IGP_Pai");
            builder.Append("s_Totales AS [Obnero_vino_mosto.V_K_IGP_Pais_Totales], \r\n            T.V_K_IGP_Total_Ti");
            builder.Append("nto_Granel AS [Obnero_vino_mosto.V_K_IGP_Total_Tinto_Granel], \r\n            T.V_K_IGP");
            builder.Append("_Total_Tinto_Env AS [Obnero_vino_mosto.V_K_IGP_Total_Tinto_Env], \r\n            T.V_K");
            builder.Append("_IGP_Total_Blanco_Granel AS [Obnero_vino_mosto.V_K_IGP_Total_Blanco_Granel], \r\n");
            builder.Append("            T.V_K_IGP_Total_Blanco_Env AS [Obnero_vino_mosto.V_K_IGP_Total_Blanco");
            builder.Append("_Env], \r\n            T.V_K_IGP_Total_Totales AS [Obnero_vino_mosto.V_K_IGP_Total_Tot");
            // The VsinIG columns and aliases keep the lower-case s used in the outer list. Column,
            // alias and argument all use the same case and change together.
            builder.Append("ales], \r\n            T.V_K_VsinIG_Int_Tinto_Granel AS [Obnero_vino_mosto.V_K_VsinI");
            builder.Append("G_Int_Tinto_Granel], \r\n            T.V_K_VsinIG_Int_Tinto_Env AS [Obnero_vino_mos");
            builder.Append("to.V_K_VsinIG_Int_Tinto_Env], \r\n            T.V_K_VsinIG_Int_Blanco_Granel AS [Obnero");
            builder.Append("_vino_mosto.V_K_VsinIG_Int_Blanco_Granel], \r\n            T.V_K_VsinIG_Int_Blanco_");
            builder.Append("Env AS [Obnero_vino_mosto.V_K_VsinIG_Int_Blanco_Env], \r\n            T.V_K_VsinIG_Int_T");
            builder.Append("otales AS [Obnero_vino_mosto.V_K_VsinIG_Int_Totales], \r\n            T.V_K_VsinIG_Mer_");
            builder.Append("Tinto_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Mer_Tinto_Granel], \r\n            T.V_K_Vs");
            builder.Append("inIG_Mer_Tinto_Env AS [Obnero_vino_mosto.V_K_VsinIG_Mer_Tinto_Env], \r\n            T.V_K");
            builder.Append("_VsinIG_Mer_Blanco_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Mer_Blanco_Granel], \r\n");
            builder.Append("            T.V_K_VsinIG_Mer_Blanco_Env AS [Obnero_vino_mosto.V_K_VsinIG_Mer_Blanco_");
            builder.Append("Env], \r\n            T.V_K_VsinIG_Mer_Totales AS [Obnero_vino_mosto.V_K_VsinIG_Mer_To");
            builder.Append("tales], \r\n            T.V_K_VsinIG_Pais_Tinto_Granel AS [Obnero_vino_mosto.V_K_VsinI");
            builder.Append("G_Pais_Tinto_Granel], \r\n            T.V_K_VsinIG_Pais_Tinto_Env AS [Obnero_vino_mosto.");
            builder.Append("V_K_VsinIG_Pais_Tinto_Env], \r\n            T.V_K_VsinIG_Pais_Blanco_Granel AS [Obnero_vin");
            builder.Append("o_mosto.V_K_VsinIG_Pais_Blanco_Granel], \r\n            T.V_K_VsinIG_Pais_Blanco_Env AS");
            builder.Append(" [Obnero_vino_mosto.V_K_VsinIG_Pais_Blanco_Env], \r\n            T.V_K_VsinIG_Pais_Totale");
            builder.Append("s AS [Obnero_vino_mosto.V_K_VsinIG_Pais_Totales], \r\n            T.V_K_VsinIG_Total_Tin");
            builder.Append("to_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Total_Tinto_Granel], \r\n            T.V_K_Vsin");
            builder.Append("IG_Total_Tinto_Env AS [Obnero_vino_mosto.V_K_VsinIG_Total_Tinto_Env], \r\n            T.V_K_");
            builder.Append("VsinIG_Total_Blanco_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Total_Blanco_Granel], \r\n");
            builder.Append("            T.V_K_VsinIG_Total_Blanco_Env AS [Obnero_vino_mosto.V_K_VsinIG_Total_Bla");
            builder.Append("nco_Env], \r\n            T.V_K_VsinIG_Total_Totales AS [Obnero_vino_mosto.V_K_VsinIG");
            builder.Append("_Total_Totales], \r\n            T.V_K_SinIG_Int_Tinto_Granel AS [Obnero_vino_mosto.");
            builder.Append("V_K_SinIG_Int_Tinto_Granel], \r\n            T.V_K_SinIG_Int_Tinto_Env AS [Obnero_vino");
            builder.Append("_mosto.V_K_SinIG_Int_Tinto_Env], \r\n            T.V_K_SinIG_Int_Blanco_Granel AS [Ai");
            builder.Append("ca_vino_mosto.V_K_SinIG_Int_Blanco_Granel], \r\n            T.V_K_SinIG_Int_Blanco_E");
            builder.Append("nv AS [Obnero_vino_mosto.V_K_SinIG_Int_Blanco_Env], \r\n            T.V_K_SinIG_Int_Total");
            builder.Append("es AS [Obnero_vino_mosto.V_K_SinIG_Int_Totales], \r\n            T.V_K_SinIG_Mer_Tinto_G");
            builder.Append("ranel AS [Obnero_vino_mosto.V_K_SinIG_Mer_Tinto_Granel], \r\n            T.V_K_SinIG_Mer_");
            builder.Append("Tinto_Env AS [Obnero_vino_mosto.V_K_SinIG_Mer_Tinto_Env], \r\n            T.V_K_SinIG_Mer");
            builder.Append("_Blanco_Granel AS [Obnero_vino_mosto.V_K_SinIG_Mer_Blanco_Granel], \r\n            T.V_K");
            builder.Append("_SinIG_Mer_Blanco_Env AS [Obnero_vino_mosto.V_K_SinIG_Mer_Blanco_Env], \r\n            T.V_K");
            builder.Append("_SinIG_Mer_Totales AS [Obnero_vino_mosto.V_K_SinIG_Mer_Totales], \r\n            T.V_K_S");
            builder.Append("inIG_Pais_Tinto_Granel AS [Obnero_vino_mosto.V_K_SinIG_Pais_Tinto_Granel], \r\n        ");
            builder.Append("    T.V_K_SinIG_Pais_Tinto_Env AS [Obnero_vino_mosto.V_K_SinIG_Pais_Tinto_Env], \r\n");
            builder.Append("            T.V_K_SinIG_Pais_Blanco_Granel AS [Obnero_vino_mosto.V_K_SinIG_Pais_Blanco");
            builder.Append("_Granel], \r\n            T.V_K_SinIG_Pais_Blanco_Env AS [Obnero_vino_mosto.V_K_SinIG");
            builder.Append("_Pais_Blanco_Env], \r\n            T.V_K_SinIG_Pais_Totales AS [Obnero_vino_mosto.V_K");
            builder.Append("_SinIG_Pais_Totales], \r\n            T.V_K_SinIG_Total_Tinto_Granel AS [Obnero_vino_mo");
            builder.Append("sto.V_K_SinIG_Total_Tinto_Granel], \r\n            T.V_K_SinIG_Total_Tinto_Env AS [Obnero_");
            builder.Append("vino_mosto.V_K_SinIG_Total_Tinto_Env], \r\n            T.V_K_SinIG_Total_Blanco_Granel A");
            builder.Append("S [Obnero_vino_mosto.V_K_SinIG_Total_Blanco_Granel], \r\n            T.V_K_SinIG_Total_Bl");
            builder.Append("anco_Env AS [Obnero_vino_mosto.V_K_SinIG_Total_Blanco_Env], \r\n            T.V_K_SinIG_Tota");
            builder.Append("l_Totales AS [Obnero_vino_mosto.V_K_SinIG_Total_Totales], \r\n            T.V_K_Totales_");
            builder.Append("Tinto_Granel AS [Obnero_vino_mosto.V_K_Totales_Tinto_Granel], \r\n            T.V_K_Totale");
            builder.Append("s_Tinto_Env AS [Obnero_vino_mosto.V_K_Totales_Tinto_Env], \r\n            T.V_K_Totales_");
            builder.Append("Blanco_Granel AS [Obnero_vino_mosto.V_K_Totales_Blanco_Granel], \r\n            T.V_K_To");
            builder.Append("tales_Blanco_Env AS [Obnero_vino_mosto.V_K_Totales_Blanco_Env], \r\n            T.V_K_T");
            // The M columns start here; the V_K_Totales item just before them is the last V field.
            builder.Append("otales AS [Obnero_vino_mosto.V_K_Totales], \r\n            T.M_A_Msin_Tinto AS [Obnero");
            builder.Append("_vino_mosto.M_A_Msin_Tinto], \r\n            T.M_A_Msin_Blanco AS [Obnero_vino_mosto.M");
            builder.Append("_A_Msin_Blanco], \r\n            T.M_A_Msin_Mcon AS [Obnero_vino_mosto.M_A_Msin_Mcon],");
            builder.Append(" \r\n            T.M_A_Msin_Mrec AS [Obnero_vino_mosto.M_A_Msin_Mrec], \r\n            ");
            builder.Append("T.M_A_Msin_Mfer AS [Obnero_vino_mosto.M_A_Msin_Mfer], \r\n            T.M_A_Totales AS ");
            builder.Append("[Obnero_vino_mosto.M_A_Totales], \r\n            T.M_B_Msin_Tinto AS [Obnero_vino_mosto");
            builder.Append(".M_B_Msin_Tinto], \r\n            T.M_B_Msin_Blanco AS [Obnero_vino_mosto.M_B_Msin_Bl");
            builder.Append("anco], \r\n            T.M_B_Msin_Mcon AS [Obnero_vino_mosto.M_B_Msin_Mcon], \r\n      ");
            builder.Append("      T.M_B_Msin_Mrec AS [Obnero_vino_mosto.M_B_Msin_Mrec], \r\n            T.M_B_M");
            builder.Append("sin_Mfer AS [Obnero_vino_mosto.M_B_Msin_Mfer], \r\n            T.M_B_Totales AS [Obnero_");
            builder.Append("vino_mosto.M_B_Totales], \r\n            T.M_C1_Msin_Tinto AS [Obnero_vino_mosto.M_");
            builder.Append("C1_Msin_Tinto], \r\n            T.M_C1_Msin_Blanco AS [Obnero_vino_mosto.M_C1_Msin_Blanc");
            builder.Append("o], \r\n            T.M_C1_Msin_Mcon AS [Obnero_vino_mosto.M_C1_Msin_Mcon], \r\n        ");
            builder.Append("    T.M_C1_Msin_Mrec AS [Obnero_vino_mosto.M_C1_Msin_Mrec], \r\n            T.M_C1_Ms");
            builder.Append("in_Mfer AS [Obnero_vino_mosto.M_C1_Msin_Mfer], \r\n            T.M_C1_Totales AS [Ai");
            builder.Append("ca_vino_mosto.M_C1_Totales], \r\n            T.M_C2_Msin_Tinto AS [Obnero_vino_mosto.");
            // The C2 column and its alias both read M_C2_Msin_Tlanco, so the spelling is
            // consistent within this query. It must also match the property and the table column
            // of that name.
            builder.Append("M_C2_Msin_Tinto], \r\n            T.M_C2_Msin_Tlanco AS [Obnero_vino_mosto.M_C2_Msin_Tlanco");
            builder.Append("], \r\n            T.M_C2_Msin_Mcon AS [Obnero_vino_mosto.M_C2_Msin_Mcon], \r\n          ");
            builder.Append("  T.M_C2_Msin_Mrec AS [Obnero_vino_mosto.M_C2_Msin_Mrec], \r\n            T.M_C2_Msin");
            builder.Append("_Mfer AS [Obnero_vino_mosto.M_C2_Msin_Mfer], \r\n            T.M_C2_Totales AS [Obnero_vi");
            builder.Append("no_mosto.M_C2_Totales], \r\n            T.M_C3_Msin_Tinto AS [Obnero_vino_mosto.M_C3_");
            builder.Append("Msin_Tinto], \r\n            T.M_C3_Msin_Blanco AS [Obnero_vino_mosto.M_C3_Msin_Blanco], ");
            builder.Append("\r\n            T.M_C3_Msin_Mcon AS [Obnero_vino_mosto.M_C3_Msin_Mcon], \r\n        ");
            builder.Append("    T.M_C3_Msin_Mrec AS [Obnero_vino_mosto.M_C3_Msin_Mrec], \r\n            T.M_C3_");
            builder.Append("Msin_Mfer AS [Obnero_vino_mosto.M_C3_Msin_Mfer], \r\n            T.M_C3_Totales AS [A");
            builder.Append("ica_vino_mosto.M_C3_Totales], \r\n            T.M_C_Msin_Tinto AS [Obnero_vino_mosto.M");
            builder.Append("_C_Msin_Tinto], \r\n            T.M_C_Msin_Blanco AS [Obnero_vino_mosto.M_C_Msin_Blanco], ");
            builder.Append("\r\n            T.M_C_Msin_Mcon AS [Obnero_vino_mosto.M_C_Msin_Mcon], \r\n            ");
            builder.Append("T.M_C_Msin_Mrec AS [Obnero_vino_mosto.M_C_Msin_Mrec], \r\n            T.M_C_Msin_Mfer AS ");
            builder.Append("[Obnero_vino_mosto.M_C_Msin_Mfer], \r\n            T.M_C_Totales AS [Obnero_vino_mosto.M_");
            builder.Append("C_Totales], \r\n            T.M_D1_Msin_Tinto AS [Obnero_vino_mosto.M_D1_Msin_Tinto], ");
            builder.Append("\r\n            T.M_D1_Msin_Blanco AS [Obnero_vino_mosto.M_D1_Msin_Blanco], \r\n        ");
            builder.Append("    T.M_D1_Msin_Mcon AS [Obnero_vino_mosto.M_D1_Msin_Mcon], \r\n            T.M_D1_Ms");
            builder.Append("in_Mrec AS [Obnero_vino_mosto.M_D1_Msin_Mrec], \r\n            T.M_D1_Msin_Mfer AS [Ai");
            builder.Append("ca_vino_mosto.M_D1_Msin_Mfer], \r\n            T.M_D1_Totales AS [Obnero_vino_mosto.M");
            builder.Append("_D1_Totales], \r\n            T.M_D2_1_Msin_Tinto AS [Obnero_vino_mosto.M_D2_1_Msin_");
            builder.Append("Tinto], \r\n            T.M_D2_1_Msin_Blanco AS [Obnero_vino_mosto.M_D2_1_Msin_Blanco");
            builder.Append("], \r\n            T.M_D2_1_Msin_Mcon AS [Obnero_vino_mosto.M_D2_1_Msin_Mcon], \r\n");
            builder.Append("            T.M_D2_1_Msin_Mrec AS [Obnero_vino_mosto.M_D2_1_Msin_Mrec], \r\n      ");
            builder.Append("      T.M_D2_1_Msin_Mfer AS [Obnero_vino_mosto.M_D2_1_Msin_Mfer],");
            // M_D2_1_Msin_Totales and M_D2_2_Msin_Totales are separate from the later
            // M_D_Total_Mer_Ex_Totales and M_D_Totales columns. Each has its own alias and keeps
            // its own item.
            builder.Append(" \r\n            T.M_D2_1_Msin_Totales AS [Obnero_vino_mosto.M_D2_1_Msin_Totales], \r\n            T");
            builder.Append(".M_D2_2_Msin_Tinto AS [Obnero_vino_mosto.M_D2_2_Msin_Tinto], \r\n            T.M_D2");
            builder.Append("_2_Msin_Blanco AS [Obnero_vino_mosto.M_D2_2_Msin_Blanco], \r\n            T.M_D2_2_Msi");
            builder.Append("n_Mcon AS [Obnero_vino_mosto.M_D2_2_Msin_Mcon], \r\n            T.M_D2_2_Msin_Mrec AS");
            builder.Append(" [Obnero_vino_mosto.M_D2_2_Msin_Mrec], \r\n            T.M_D2_2_Msin_Mf");
            builder.Append("er AS [Obnero_vino_mosto.M_D2_2_Msin_Mfer], \r\n            T.M_D2_2_Msin_Totales AS");
            builder.Append(" [Obnero_vino_mosto.M_D2_2_Msin_Totales], \r\n            T.M_D_Total_Mer_Ex_Tinto AS");
            builder.Append(" [Obnero_vino_mosto.M_D_Total_Mer_Ex_Tinto], \r\n            T.M_D_Total_Mer_Ex_Blanco");
            builder.Append(" AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_Blanco], \r\n            T.M_D_Total_Mer_Ex_Mcon");
            builder.Append(" AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_Mcon], \r\n            T.M_D_Total_Mer_Ex_Mrec");
            builder.Append(" AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_Mrec], \r\n            T.M_D_Total_Mer_Ex_Mf");
            builder.Append("er AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_Mfer], \r\n            T.M_D_Total_Mer_Ex_Totales AS [Obnero_");
            builder.Append("vino_mosto.M_D_Total_Mer_Ex_Totales], \r\n            T.M_D3_Msin_Tinto AS [Obnero_vi");
            builder.Append("no_mosto.M_D3_Msin_Tinto], \r\n            T.M_D3_Msin_Blanco AS [Obnero_vino_mosto.M");
            builder.Append("_D3_Msin_Blanco], \r\n            T.M_D3_Msin_Mcon AS [Obnero_vino_mosto.M_D3_Msin_Mcon], ");
            builder.Append("\r\n            T.M_D3_Msin_Mrec AS [Obnero_vino_mosto.M_D3_Msin_Mrec], ");
            builder.Append("\r\n            T.M_D3_Msin_Mfer AS [Obnero_vino_mosto.M_D3_Msin_Mfer], \r\n            ");
            builder.Append("T.M_D3_Totales AS [Obnero_vino_mosto.M_D3_Totales], \r\n            T.M_D_Msin_Tinto AS");
            builder.Append(" [Obnero_vino_mosto.M_D_Msin_Tinto], \r\n            T.M_D_Msin_Blanco AS [Obnero_vino_mo");
            builder.Append("sto.M_D_Msin_Blanco], \r\n            T.M_D_Msin_Mcon AS [Obnero_vino_mosto.M_D_Msin_Mcon],");
            builder.Append(" \r\n            T.M_D_Msin_Mrec AS [Obnero_vino_mosto.M_D_Msin_Mrec], \r\n            ");
            builder.Append("T.M_D_Msin_Mfer AS [Obnero_vino_mosto.M_D_Msin_Mfer], \r\n            T.M_D_Totales AS [Aic");
            builder.Append("a_vino_mosto.M_D_Totales], \r\n            T.M_E_Msin_Tinto AS [Obnero_vino_mosto.M_E_Msi");
            builder.Append("n_Tinto], \r\n            T.M_E_Msin_Blanco AS [Obnero_vino_mosto.M_E_Msin_Blanco], \r\n      ");
            builder.Append("      T.M_E_Msin_Mcon AS [Obnero_vino_mosto.M_E_Msin_Mcon], \r\n            T.M_E_Msin");
            builder.Append("_Mrec AS [Obnero_vino_mosto.M_E_Msin_Mrec], \r\n            T.M_E_Msin_Mfer AS [Obnero_vino_");
            builder.Append("mosto.M_E_Msin_Mfer], \r\n            T.M_E_Totales AS [Obnero_vino_mosto.M_E_Totales],");
            builder.Append(" \r\n            T.M_F_Msin_Tinto AS [Obnero_vino_mosto.M_F_Msin_Tinto], \r\n          ");
            builder.Append("  T.M_F_Msin_Blanco AS [Obnero_vino_mosto.M_F_Msin_Blanco], \r\n            T.M_F_M");
            builder.Append("sin_Mcon AS [Obnero_vino_mosto.M_F_Msin_Mcon], \r\n            T.M_F_Msin_Mrec AS [");
            builder.Append("Obnero_vino_mosto.M_F_Msin_Mrec], \r\n            T.M_F_Msin_Mfer AS [Obnero_vino_mosto.");
            builder.Append("M_F_Msin_Mfer], \r\n            T.M_F_Totales AS [Obnero_vino_mosto.M_F_Totales], ");
            // The G items use Ssup and Rend alongside Tinto, Blanco and Total. Like every other
            // item, they copy a column without any expression, so the view computes no G value.
            builder.Append("\r\n            T.M_G_DOP_Tinto AS [Obnero_vino_mosto.M_G_DOP_Tinto], \r\n            ");
            builder.Append("T.M_G_DOP_Blanco AS [Obnero_vino_mosto.M_G_DOP_Blanco], \r\n            T.M_G_DOP_Tot");
            builder.Append("al AS [Obnero_vino_mosto.M_G_DOP_Total], \r\n            T.M_G_DOP_Ssup AS [Obnero_vin");
            builder.Append("o_mosto.M_G_DOP_Ssup], \r\n            T.M_G_DOP_Rend AS [Obnero_vino_mosto.M_G_DO");
            builder.Append("P_Rend], \r\n            T.M_G_IGP_Tinto AS [Obnero_vino_mosto.M_G_IGP_Tinto], \r\n");
            builder.Append("            T.M_G_IGP_Blanco AS [Obnero_vino_mosto.M_G_IGP_Blanco], \r\n            T.");
            builder.Append("M_G_IGP_Total AS [Obnero_vino_mosto.M_G_IGP_Total], \r\n            T.M_G_IGP_Ssup AS ");
            builder.Append("[Obnero_vino_mosto.M_G_IGP_Ssup], \r\n            T.M_G_IGP_Rend AS [Obnero_vino_mosto.M_");
            builder.Append("G_IGP_Rend], \r\n            T.M_G_VSinIG_Tinto AS [Obnero_vino_mosto.M_G_VSinIG_Tinto");
            builder.Append("], \r\n            T.M_G_VSinIG_Blanco AS [Obnero_vino_mosto.M_G_VSinIG_Blanco], \r\n ");
            builder.Append("           T.M_G_VSinIG_Total AS [Obnero_vino_mosto.M_G_VSinIG_Total], \r\n        ");
            builder.Append("    T.M_G_VSinIG_Ssup AS [Obnero_vino_mosto.M_G_VSinIG_Ssup], \r\n            T.M_G");
            builder.Append("_VSinIG_Rend AS [Obnero_vino_mosto.M_G_VSinIG_Rend], \r\n            T.M_G_SinIG_Tint");
            // The SinIG items of the G section follow VSinIG, each with Tinto, Blanco, Total, Ssup
            // and Rend, and are followed by the Totales items with the same five suffixes.
            builder.Append("o AS [Obnero_vino_mosto.M_G_SinIG_Tinto], \r\n            T.M_G_SinIG_Blanco AS [Obnero");
            builder.Append("_vino_mosto.M_G_SinIG_Blanco], \r\n            T.M_G_SinIG_Total AS [Obnero_vino_mosto.");
            builder.Append("M_G_SinIG_Total], \r\n            T.M_G_SinIG_Ssup AS [Obnero_vino_mosto.M_G_SinIG_Ssup]");
            builder.Append(", \r\n            T.M_G_SinIG_Rend AS [Obnero_vino_mosto.M_G_SinIG_Rend], \r\n        ");
            builder.Append("    T.M_G_Totales_Tinto AS [Obnero_vino_mosto.M_G_Totales_Tinto], \r\n            T.");
            builder.Append("M_G_Totales_Blanco AS [Obnero_vino_mosto.M_G_Totales_Blanco], \r\n            T.M_G_T");
            builder.Append("otales_Total AS [Obnero_vino_mosto.M_G_Totales_Total], \r\n            T.M_G_Totales");
            builder.Append("_Ssup AS [Obnero_vino_mosto.M_G_Totales_Ssup], \r\n            T.M_G_Totales_Rend AS [A");
            builder.Append("ica_vino_mosto.M_G_Totales_Rend], \r\n            T.M_G_Prod_Mostocon AS [Obnero_vino");
            builder.Append("_mosto.M_G_Prod_Mostocon], \r\n            T.M_G_Prod_Mostorec AS [Obnero_vino_mosto");
            builder.Append(".M_G_Prod_Mostorec], \r\n            T.M_G_Prod_Mostofer AS [Obnero_vino_mosto.M_G");
            builder.Append("_Prod_Mostofer], \r\n            T.M_G_Prod_Totales AS [Obnero_vino_mosto.M_G_Pr");
            // The Prod, Sup and Rend groups over Mostocon, Mostorec and Mostofer map four columns
            // each. Their aliases follow the same Mostocon-to-Totales order as the outer list.
            builder.Append("od_Totales], \r\n            T.M_G_Sup_Mostocon AS [Obnero_vino_mosto.M_G_Sup_Mostocon]");
            builder.Append(", \r\n            T.M_G_Sup_Mostorec AS [Obnero_vino_mosto.M_G_Sup_Mostorec], ");
            builder.Append("\r\n            T.M_G_Sup_Mostofer AS [Obnero_vino_mosto.M_G_Sup_Mostofer], ");
            builder.Append("\r\n            T.M_G_Sup_Totales AS [Obnero_vino_mosto.M_G_Sup_Totales], ");
            builder.Append("\r\n            T.M_G_Rend_Mostocon AS [Obnero_vino_mosto.M_G_Rend_Mostocon], \r\n  ");
            builder.Append("          T.M_G_Rend_Mostorec AS [Obnero_vino_mosto.M_G_Rend_Mostorec], \r\n");
            builder.Append("            T.M_G_Rend_Mostofer AS [Obnero_vino_mosto.M_G_Rend_Mostofer],");
            builder.Append(" \r\n            T.M_G_Rend_Totales AS [Obnero_vino_mosto.M_G_Rend_Totales], \r\n");
            // The M_H items use the Mostosin, Mostocon, Mostorec and Mostofer names without an
            // Msin segment, exactly as in the outer arguments.
            builder.Append("            T.M_H_Mostosin_Tinto AS [Obnero_vino_mosto.M_H_Mostosin_Tinto], \r\n");
            builder.Append("            T.M_H_Mostosin_Blanco AS [Obnero_vino_mosto.M_H_Mostosin_Blanco], ");
            builder.Append("\r\n            T.M_H_Mostocon AS [Obnero_vino_mosto.M_H_Mostocon], \r\n        ");
            builder.Append("    T.M_H_Mostorec AS [Obnero_vino_mosto.M_H_Mostorec], \r\n            T.M_H_Mo");
            builder.Append("stofer AS [Obnero_vino_mosto.M_H_Mostofer], \r\n            T.M_H_Totales AS [Obnero");
            // Fecha_presentacion and Fecha are the last stored columns read, mirroring the end of
            // the constructor's argument list. T.Fecha ends with ", " because one more item, the
            // constant below, follows it.
            builder.Append("_vino_mosto.M_H_Totales], \r\n            T.Fecha_presentacion AS [Obnero_vino_most");
            builder.Append("o.Fecha_presentacion], \r\n            T.Fecha AS [Obnero_vino_mosto.Fecha], ");
            // The constant True aliased as _from0 is the last item of the select list, so it has
            // no trailing comma. A comma here would leave an empty item before FROM, and the query
            // would not parse. FROM then names the store entity set, qualified by its store
            // container, under the alias T that every column reference above uses. There is no
            // WHERE clause, so each row of the table yields one entity and an empty table yields
            // an empty set.
            builder.Append("\r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Aic");
            // The closing parenthesis ends the derived table, and AS T1 gives it the name through
            // which every argument of the outer constructor reads. Renaming T1 here without
            // renaming all those references, or the reverse, leaves them unresolved. Nothing
            // follows this fragment, so the returned text ends at the alias with no trailing
            // semicolon.
            builder.Append("a_vino_mosto AS T\r\n    ) AS T1");
            // The key "Entities.Obnero_vino_mosto" names the entity set, as container name and set
            // name, that this query text is the view for. It must match the set's name in the
            // model, or the view will not be matched to the set. The value is the full Entity SQL
            // text assembled above.
            return new KeyValuePair<string, string>("Entities.Obnero_vino_mosto", builder.ToString());
        }

        #pragma warning restore 1591
    }
}
