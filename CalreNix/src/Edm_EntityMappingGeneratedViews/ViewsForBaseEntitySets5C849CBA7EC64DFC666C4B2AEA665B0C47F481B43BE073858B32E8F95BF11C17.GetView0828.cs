/*
 * Builds one Entity SQL query as a string and returns it paired with the name of the conceptual
 * set it serves. The query turns each row of the store-side Obnero_vino_mosto set into an instance
 * of the conceptual type SolrelorModel.Obnero_vino_mosto. A single private method appends fixed
 * text to one StringBuilder, strictly in source order. First comes an outer SELECT VALUE with a
 * positional type constructor, then an inner SELECT that re-exposes store columns of T under
 * dotted aliases, then the FROM clause that binds T and closes the subquery as T1. The two halves
 * share no C# state and are linked only through the query text, because each constructor argument
 * reads a T1 field by the alias the inner list gives it. Nothing depends on input, so every call
 * yields an equal pair.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Mapping;

namespace Edm_EntityMappingGeneratedViews

{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Takes no arguments and reads no fields, so its result depends only on the literals
        /// appended below. Two calls give pairs with equal keys and equal query text, each built in
        /// its own new builder. The method touches no other member of the class and has no side
        /// effects, so calling it more than once, or from several threads, cannot change what it
        /// returns. A caller must treat Key as the set name and Value as the query text, since both
        /// are plain strings and the types alone would not catch a swap.
        /// </summary>
        private KeyValuePair<string, string> GetView828()

        {
            // The capacity argument only presizes the buffer. If the appended text turns out
            // longer, StringBuilder grows on its own; if it is shorter, ToString copies only the
            // characters actually written. Adding or removing columns therefore never requires
            // changing this number for the result to be correct. The builder is a local, so no
            // other method or thread shares it, and the Append calls that follow run in source
            // order, which is exactly the order of the final text.
            StringBuilder builder11844 = new StringBuilder(44368);
            // A leading line break is whitespace to the query parser and has no effect on the
            // query's meaning. It only puts the first keyword on its own line when the text is
            // printed or logged. Removing it changes the string but not the result of the query.
            builder11844.Append("\r\n"); 
            // VALUE makes each result the constructed entity itself rather than a one-field row
            // that wraps it. The text after -- is an Entity SQL comment that runs to the end of
            // its line, so the \r\n that closes this literal is required. Without it, the
            // constructor appended next would fall inside the comment, and the query would lose
            // its projection.
            builder11844.Append("    SELECT VALUE -- Constructing Obnero_vino_mosto\r\n");
            // Arguments to the type constructor [SolrelorModel.Obnero_vino_mosto] are positional.
            // They must follow the declaration order of the entity's properties, with exactly one
            // argument per property. If two arguments of the same type were swapped, the query
            // would still parse and would silently put each value into the other property. Each
            // argument names a field of the inner row T1 and must match an AS alias below
            // character for character, including the "ñ" in Fk_campaña. For example, T.Mes AS
            // [Obnero_vino_mosto.Mes] below is read here as T1.[Obnero_vino_mosto.Mes].
            builder11844.Append("        [SolrelorModel.Obnero_vino_mosto](T1.[Obnero_vino_mosto.Id], T1.[Aic" +
"a_vino_mosto.Fk_campaña], T1.[Obnero_vino_mosto.Mes], T1.[Obnero_vino_mosto.Reov" +
"i], T1.[Obnero_vino_mosto.Nidpb], T1.[Obnero_vino_mosto.V_Kg_Tinta], T1.[Obnero_vi" +
"no_mosto.V_Kg_Blanca], T1.[Obnero_vino_mosto.V_A_Tinto_Granel], T1.[Obnero_vino_" +
"mosto.V_A_Tinto_Envasado], T1.[Obnero_vino_mosto.V_A_Blanco_Granel], T1.[Obnero_" +
"vino_mosto.V_A_Blanco_Envasado], T1.[Obnero_vino_mosto.V_A_Total], T1.[Obnero_vi" +
"no_mosto.V_B1_Tinto], T1.[Obnero_vino_mosto.V_B1_Blanco], T1.[Obnero_vino_mosto." +
"V_B1_Totales], T1.[Obnero_vino_mosto.V_B2_Tinto], T1.[Obnero_vino_mosto.V_B2_Bla" +
"nco], T1.[Obnero_vino_mosto.V_B2_Totales], T1.[Obnero_vino_mosto.V_B_Tinto_Total" +
"], T1.[Obnero_vino_mosto.V_B_Blanco_Total], T1.[Obnero_vino_mosto.V_B_Totales_To" +
"tal], T1.[Obnero_vino_mosto.V_C1_Tinto_Granel], T1.[Obnero_vino_mosto.V_C1_Tinto" +
"_Envasado], T1.[Obnero_vino_mosto.V_C1_Blanco_Granel], T1.[Obnero_vino_mosto.V_C" +
"1_Blanco_Envasado], T1.[Obnero_vino_mosto.V_C1_Totales], T1.[Obnero_vino_mosto.V" +
"_C2_Tinto_Granel], T1.[Obnero_vino_mosto.V_C2_Tinto_Envasado], T1.[Obnero_vino_m" +
"osto.V_C2_Blanco_Granel], T1.[Obnero_vino_mosto.V_C2_Blanco_Envasado], T1.[Aic" +
"a_vino_mosto.V_C2_Totales], T1.[Obnero_vino_mosto.V_C3_Tinto_Granel], T1.[Obnero" +
"_vino_mosto.V_C3_Tinto_Envasado], T1.[Obnero_vino_mosto.V_C3_Blanco_Granel], T" +
"1.[Obnero_vino_mosto.V_C3_Blanco_Envasado], T1.[Obnero_vino_mosto.V_C3_Totales],");
            // This Append continues the same argument list. The previous literal ends with a comma
            // and this one opens with a space, so the joined text reads ", T1..." with neither a
            // gap nor a doubled comma. The + splits fall at arbitrary points, even inside a name,
            // as with "Obnero_vin" and "o_mosto" in adjacent pieces, and + inserts nothing between
            // them. An edit must therefore never add spaces at a split. The closing parenthesis
            // after Fecha ends the constructor, and \r\n ends its line before FROM follows.
            builder11844.Append(" T1.[Obnero_vino_mosto.V_C_Totales_Tinto_Granel], T1.[Obnero_vino_mosto." +
"V_C_Tinto_Env], T1.[Obnero_vino_mosto.V_C_Totales_Blanco_Granel], T1.[Obnero_vin" +
"o_mosto.V_C_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_C_Totales_Total]" +
", T1.[Obnero_vino_mosto.V_D1_1_Tinto_Granel], T1.[Obnero_vino_mosto.V_D1_1_Tinto" +
"_Env], T1.[Obnero_vino_mosto.V_D1_1_Blanco_Granel], T1.[Obnero_vino_mosto.V_D1_1" +
"_Blanco_Env], T1.[Obnero_vino_mosto.V_D1_1_Totales], T1.[Obnero_vino_mosto.V_D1_" +
"2_Tinto_Granel], T1.[Obnero_vino_mosto.V_D1_2_Tinto_Env], T1.[Obnero_vino_mosto." +
"V_D1_2_Blanco_Granel], T1.[Obnero_vino_mosto.V_D1_2_Blanco_Env], T1.[Obnero_vino" +
"_mosto.V_D1_2_Totales], T1.[Obnero_vino_mosto.V_D1_3_Tinto_Granel], T1.[Obnero_v" +
"ino_mosto.V_D1_3_Tinto_Env], T1.[Obnero_vino_mosto.V_D1_3_Blanco_Granel], T1.[" +
"Obnero_vino_mosto.V_D1_3_Blanco_Env], T1.[Obnero_vino_mosto.V_D1_3_Totales], T1." +
"[Obnero_vino_mosto.V_D1_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_D1_Totale" +
"s_Tinto_Env], T1.[Obnero_vino_mosto.V_D1_Totales_Blanco_Granel], T1.[Obnero_vino" +
"_mosto.V_D1_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_D1_Totales_Total" +
"], T1.[Obnero_vino_mosto.V_D2_1_Tinto_Granel], T1.[Obnero_vino_mosto.V_D2_1_Tint" +
"o_Env], T1.[Obnero_vino_mosto.V_D2_1_Blanco_Granel], T1.[Obnero_vino_mosto.V_D2_" +
"1_Blanco_Env], T1.[Obnero_vino_mosto.V_D2_1_Totales], T1.[Obnero_vino_mosto.V_D2" +
"_2_Tinto_Granel], T1.[Obnero_vino_mosto.V_D2_2_Tinto_Env], T1.[Obnero_vino_mosto" +
".V_D2_2_Blanco_Granel], T1.[Obnero_vino_mosto.V_D2_2_Blanco_Env], T1.[Obnero_vin" +
"o_mosto.V_D2_2_Totales], T1.[Obnero_vino_mosto.V_D2_Totales_Tinto_Granel], T1." +
"[Obnero_vino_mosto.V_D2_Totales_Tinto_Env], T1.[Obnero_vino_mosto.V_D2_Totales_B" +
"lanco_Granel], T1.[Obnero_vino_mosto.V_D2_Totales_Blanco_Envasado], T1.[Obnero_v" +
"ino_mosto.V_D2_Totales_Total], T1.[Obnero_vino_mosto.V_D3_Tinto_Granel], T1.[A" +
"ica_vino_mosto.V_D3_Tinto_Env], T1.[Obnero_vino_mosto.V_D3_Blanco_Granel], T1." +
"[Obnero_vino_mosto.V_D3_Blanco_Env], T1.[Obnero_vino_mosto.V_D3_Totales], T1.[Ai" +
"ca_vino_mosto.V_D_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_D_Totales_Tin" +
"to_Env], T1.[Obnero_vino_mosto.V_D_Totales_Blanco_Granel], T1.[Obnero_vino_mosto" +
".V_D_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_D_Totales_Total], T1.[A" +
"ica_vino_mosto.V_E_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_E_Totales_Ti" +
"nto_Env], T1.[Obnero_vino_mosto.V_E_Totales_Blanco_Granel], T1.[Obnero_vino_most" +
"o.V_E_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_E_Totales_Total], T1.[" +
"Obnero_vino_mosto.V_F_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_F_Totales_T" +
"into_Env], T1.[Obnero_vino_mosto.V_F_Totales_Blanco_Granel], T1.[Obnero_vino_mos" +
"to.V_F_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_F_Totales_Total], T1." +
"[Obnero_vino_mosto.V_G_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_G_Totales_" +
"Tinto_Env], T1.[Obnero_vino_mosto.V_G_Totales_Blanco_Granel], T1.[Obnero_vino_mo" +
"sto.V_G_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_G_Totales_Total], T1" +
".[Obnero_vino_mosto.V_H_DOP_Tinto], T1.[Obnero_vino_mosto.V_H_DOP_Blanco], T1.[A" +
"ica_vino_mosto.V_H_DOP_Sup], T1.[Obnero_vino_mosto.V_H_DOP_Totales], T1.[Obnero_" +
"vino_mosto.V_H_IGP_Tinto], T1.[Obnero_vino_mosto.V_H_IGP_Blanco], T1.[Obnero_vin" +
"o_mosto.V_H_IGP_Sup], T1.[Obnero_vino_mosto.V_H_IGP_Totales], T1.[Obnero_vino_mo" +
"sto.V_H_VSinIG_Tinto], T1.[Obnero_vino_mosto.V_H_VSinIG_Blanco], T1.[Obnero_vino" +
"_mosto.V_H_VSinIG_Sup], T1.[Obnero_vino_mosto.V_H_VSinIG_Totales], T1.[Obnero_vi" +
"no_mosto.V_H_SinIG_Tinto], T1.[Obnero_vino_mosto.V_H_SinIG_Blanco], T1.[Obnero_v" +
"ino_mosto.V_H_SinIG_Sup], T1.[Obnero_vino_mosto.V_H_SinIG_Totales], T1.[Obnero_v" +
"ino_mosto.V_H_Totales_Tinto], T1.[Obnero_vino_mosto.V_H_Totales_Blanco], T1.[A" +
"ica_vino_mosto.V_H_Totales_Sup], T1.[Obnero_vino_mosto.V_H_Totales_Totales], T" +
"1.[Obnero_vino_mosto.V_I_Dop_Tinto], T1.[Obnero_vino_mosto.V_I_Dop_Blanco], T1.[" +
"Obnero_vino_mosto.V_I_Dop_Totales], T1.[Obnero_vino_mosto.V_I_IGP_Tinto], T1.[Ai" +
"ca_vino_mosto.V_I_IGP_Blanco], T1.[Obnero_vino_mosto.V_I_IGP_Totales], T1.[Aic" +
"a_vino_mosto.V_I_VSinIG_Tinto], T1.[Obnero_vino_mosto.V_I_VSinIG_Blanco], T1.[" +
"Obnero_vino_mosto.V_I_VSinIG_Totales], T1.[Obnero_vino_mosto.V_I_SinIG_Tinto], T" +
"1.[Obnero_vino_mosto.V_I_SinIG_Blanco], T1.[Obnero_vino_mosto.V_I_SinIG_Totales]" +
", T1.[Obnero_vino_mosto.V_I_Totales_Tinto], T1.[Obnero_vino_mosto.V_I_Totales_Bl" +
"anco], T1.[Obnero_vino_mosto.V_I_Totales_Totales], T1.[Obnero_vino_mosto.V_J_DOP" +
"_Tinto_Granel], T1.[Obnero_vino_mosto.V_J_DOP_Tinto_Envasado], T1.[Obnero_vino_m" +
"osto.V_J_DOP_Blanco_Granel], T1.[Obnero_vino_mosto.V_J_DOP_Blanco_Envasado], T" +
"1.[Obnero_vino_mosto.V_J_DOP_Totales], T1.[Obnero_vino_mosto.V_J_IGP_Tinto_Grane" +
"l], T1.[Obnero_vino_mosto.V_J_IGP_Tinto_Envasado], T1.[Obnero_vino_mosto.V_J_IGP" +
"_Blanco_Granel], T1.[Obnero_vino_mosto.V_J_IGP_Blanco_Envasado], T1.[Obnero_vino" +
"_mosto.V_J_IGP_Totales], T1.[Obnero_vino_mosto.V_J_VSinIG_Tinto_Granel], T1.[A" +
"ica_vino_mosto.V_J_VSinIG_Tinto_Envasado], T1.[Obnero_vino_mosto.V_J_VSinIG_Bl" +
"anco_Granel], T1.[Obnero_vino_mosto.V_J_VSinIG_Blanco_Envasado], T1.[Obnero_vino" +
"_mosto.V_J_VSinIG_Totales], T1.[Obnero_vino_mosto.V_J_SingIG_Tinto_Granel], T1" +
".[Obnero_vino_mosto.V_J_SingIG_Tinto_Envasado], T1.[Obnero_vino_mosto.V_J_SingIG" +
"_Blanco_Granel], T1.[Obnero_vino_mosto.V_J_SingIG_Blanco_Envasado], T1.[Obnero_v" +
"ino_mosto.V_J_SingIG_Totales], T1.[Obnero_vino_mosto.V_J_Totales_Tinto_Granel]" +
", T1.[Obnero_vino_mosto.V_J_Totales_Tinto_Envasado], T1.[Obnero_vino_mosto.V_J_To" +
"tales_Blanco_Granel], T1.[Obnero_vino_mosto.V_J_Totales_Blanco_Envasado], T1.[" +
"Obnero_vino_mosto.V_J_Totales_Totales], T1.[Obnero_vino_mosto.V_K_DOP_Int_Tinto_" +
"Granel], T1.[Obnero_vino_mosto.V_K_DOP_Int_Tinto_Env], T1.[Obnero_vino_mosto.V_K" +
"_DOP_Int_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_DOP_Int_Blanco_Env], T1.[Ai" +
"ca_vino_mosto.V_K_DOP_Int_Totales], T1.[Obnero_vino_mosto.V_K_DOP_Mer_Tinto_Gr" +
"anel], T1.[Obnero_vino_mosto.V_K_DOP_Mer_Tinto_Env], T1.[Obnero_vino_mosto.V_K_D" +
"OP_Mer_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_DOP_Mer_Blanco_Env], T1.[Obnero" +
"_vino_mosto.V_K_DOP_Mer_Totales], T1.[Obnero_vino_mosto.V_K_DOP_Pais_Tinto_Gran" +
"el], T1.[Obnero_vino_mosto.V_K_DOP_Pais_Tinto_Env], T1.[Obnero_vino_mosto.V_K_DO" +
"P_Pais_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_DOP_Pais_Blanco_Env], T1.[Aic" +
"a_vino_mosto.V_K_DOP_Pais_Totales], T1.[Obnero_vino_mosto.V_K_DOP_Total_Tinto_G" +
"ranel], T1.[Obnero_vino_mosto.V_K_DOP_Total_Tinto_Env], T1.[Obnero_vino_mosto.V_" +
"K_DOP_Total_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_DOP_Total_Blanco_Env], T" +
"1.[Obnero_vino_mosto.V_K_DOP_Total_Totales], T1.[Obnero_vino_mosto.V_K_IGP_Int_T" +
"into_Granel], T1.[Obnero_vino_mosto.V_K_IGP_Int_Tinto_Env], T1.[Obnero_vino_most" +
"o.V_K_IGP_Int_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_IGP_Int_Blanco_Env], T" +
"1.[Obnero_vino_mosto.V_K_IGP_Int_Totales], T1.[Obnero_vino_mosto.V_K_IGP_Mer_Tin" +
"to_Granel], T1.[Obnero_vino_mosto.V_K_IGP_Mer_Tinto_Env], T1.[Obnero_vino_mosto." +
"V_K_IGP_Mer_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_IGP_Mer_Blanco_Env], T1." +
"[Obnero_vino_mosto.V_K_IGP_Mer_Totales], T1.[Obnero_vino_mosto.V_K_IGP_Pais_Tint" +
"o_Granel], T1.[Obnero_vino_mosto.V_K_IGP_Pais_Tinto_Env], T1.[Obnero_vino_mosto." +
"V_K_IGP_Pais_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_IGP_Pais_Blanco_Env], T" +
"1.[Obnero_vino_mosto.V_K_IGP_Pais_Totales], T1.[Obnero_vino_mosto.V_K_IGP_Total_" +
"Tinto_Granel], T1.[Obnero_vino_mosto.V_K_IGP_Total_Tinto_Env], T1.[Obnero_vino_m" +
"osto.V_K_IGP_Total_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_IGP_Total_Blanco_" +
"Env], T1.[Obnero_vino_mosto.V_K_IGP_Total_Totales], T1.[Obnero_vino_mosto.V_K_Vs" +
"inIG_Int_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_VsinIG_Int_Tinto_Env], T1.[A" +
"ica_vino_mosto.V_K_VsinIG_Int_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_VsinIG_" +
"Int_Blanco_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Int_Totales], T1.[Obnero_vino_" +
"mosto.V_K_VsinIG_Mer_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_VsinIG_Mer_Tinto" +
"_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Mer_Blanco_Granel], T1.[Obnero_vino_mosto" +
".V_K_VsinIG_Mer_Blanco_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Mer_Totales], T1." +
"[Obnero_vino_mosto.V_K_VsinIG_Pais_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_Vsin" +
"IG_Pais_Tinto_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Pais_Blanco_Granel], T1.[" +
"Obnero_vino_mosto.V_K_VsinIG_Pais_Blanco_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_" +
"Pais_Totales], T1.[Obnero_vino_mosto.V_K_VsinIG_Total_Tinto_Granel], T1.[Obnero_" +
"vino_mosto.V_K_VsinIG_Total_Tinto_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Total" +
"_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_VsinIG_Total_Blanco_Env], T1.[Obnero_" +
"vino_mosto.V_K_VsinIG_Total_Totales], T1.[Obnero_vino_mosto.V_K_SinIG_Int_Tint" +
"o_Granel], T1.[Obnero_vino_mosto.V_K_SinIG_Int_Tinto_Env], T1.[Obnero_vino_mosto" +
".V_K_SinIG_Int_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_SinIG_Int_Blanco_Env]" +
", T1.[Obnero_vino_mosto.V_K_SinIG_Int_Totales], T1.[Obnero_vino_mosto.V_K_SinIG_M" +
"er_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_SinIG_Mer_Tinto_Env], T1.[Obnero_vin" +
"o_mosto.V_K_SinIG_Mer_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_SinIG_Mer_Blan" +
"co_Env], T1.[Obnero_vino_mosto.V_K_SinIG_Mer_Totales], T1.[Obnero_vino_mosto.V_K" +
"_SinIG_Pais_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_SinIG_Pais_Tinto_Env], T1" +
".[Obnero_vino_mosto.V_K_SinIG_Pais_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_Sin" +
"IG_Pais_Blanco_Env], T1.[Obnero_vino_mosto.V_K_SinIG_Pais_Totales], T1.[Obnero_v" +
"ino_mosto.V_K_SinIG_Total_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_SinIG_Total" +
"_Tinto_Env], T1.[Obnero_vino_mosto.V_K_SinIG_Total_Blanco_Granel], T1.[Obnero_vi" +
"no_mosto.V_K_SinIG_Total_Blanco_Env], T1.[Obnero_vino_mosto.V_K_SinIG_Total_To" +
"tales], T1.[Obnero_vino_mosto.V_K_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V" +
"_K_Totales_Tinto_Env], T1.[Obnero_vino_mosto.V_K_Totales_Blanco_Granel], T1.[A" +
"ica_vino_mosto.V_K_Totales_Blanco_Env], T1.[Obnero_vino_mosto.V_K_Totales], T1" +
".[Obnero_vino_mosto.M_A_Msin_Tinto], T1.[Obnero_vino_mosto.M_A_Msin_Blanco], T1." +
"[Obnero_vino_mosto.M_A_Msin_Mcon], T1.[Obnero_vino_mosto.M_A_Msin_Mrec], T1.[Aic" +
"a_vino_mosto.M_A_Msin_Mfer], T1.[Obnero_vino_mosto.M_A_Totales], T1.[Obnero_vino" +
"_mosto.M_B_Msin_Tinto], T1.[Obnero_vino_mosto.M_B_Msin_Blanco], T1.[Obnero_vino_" +
"mosto.M_B_Msin_Mcon], T1.[Obnero_vino_mosto.M_B_Msin_Mrec], T1.[Obnero_vino_most" +
"o.M_B_Msin_Mfer], T1.[Obnero_vino_mosto.M_B_Totales], T1.[Obnero_vino_mosto.M_C1_" +
"Msin_Tinto], T1.[Obnero_vino_mosto.M_C1_Msin_Blanco], T1.[Obnero_vino_mosto.M_C1" +
"_Msin_Mcon], T1.[Obnero_vino_mosto.M_C1_Msin_Mrec], T1.[Obnero_vino_mosto.M_C1_Ms" +
"in_Mfer], T1.[Obnero_vino_mosto.M_C1_Totales], T1.[Obnero_vino_mosto.M_C2_Msin_T" +
"into], T1.[Obnero_vino_mosto.M_C2_Msin_Tlanco], T1.[Obnero_vino_mosto.M_C2_Msin_M" +
"con], T1.[Obnero_vino_mosto.M_C2_Msin_Mrec], T1.[Obnero_vino_mosto.M_C2_Msin_Mfer" +
"], T1.[Obnero_vino_mosto.M_C2_Totales], T1.[Obnero_vino_mosto.M_C3_Msin_Tinto], T" +
"1.[Obnero_vino_mosto.M_C3_Msin_Blanco], T1.[Obnero_vino_mosto.M_C3_Msin_Mcon], T1" +
".[Obnero_vino_mosto.M_C3_Msin_Mrec], T1.[Obnero_vino_mosto.M_C3_Msin_Mfer], T1.[A" +
"ica_vino_mosto.M_C3_Totales], T1.[Obnero_vino_mosto.M_C_Msin_Tinto], T1.[Obnero_v" +
"ino_mosto.M_C_Msin_Blanco], T1.[Obnero_vino_mosto.M_C_Msin_Mcon], T1.[Obnero_vino" +
"_mosto.M_C_Msin_Mrec], T1.[Obnero_vino_mosto.M_C_Msin_Mfer], T1.[Obnero_vino_mosto" +
".M_C_Totales], T1.[Obnero_vino_mosto.M_D1_Msin_Tinto], T1.[Obnero_vino_mosto.M_D1" +
"_Msin_Blanco], T1.[Obnero_vino_mosto.M_D1_Msin_Mcon], T1.[Obnero_vino_mosto.M_D1_" +
"Msin_Mrec], T1.[Obnero_vino_mosto.M_D1_Msin_Mfer], T1.[Obnero_vino_mosto.M_D1_Tot" +
"ales], T1.[Obnero_vino_mosto.M_D2_1_Msin_Tinto], T1.[Obnero_vino_mosto.M_D2_1_Msi" +
"n_Blanco], T1.[Obnero_vino_mosto.M_D2_1_Msin_Mcon], T1.[Obnero_vino_mosto.M_D2_1_" +
"Msin_Mrec], T1.[Obnero_vino_mosto.M_D2_1_Msin_Mfer], T1.[Obnero_vino_mosto.M_D2_1" +
"_Msin_Totales], T1.[Obnero_vino_mosto.M_D2_2_Msin_Tinto], T1.[Obnero_vino_mosto.M" +
"_D2_2_Msin_Blanco], T1.[Obnero_vino_mosto.M_D2_2_Msin_Mcon], T1.[Obnero_vino_most" +
"o.M_D2_2_Msin_Mrec], T1.[Obnero_vino_mosto.M_D2_2_Msin_Mfer], T1.[Obnero_vino_mos" +
"to.M_D2_2_Msin_Totales], T1.[Obnero_vino_mosto.M_D_Total_Mer_Ex_Tinto], T1.[Aic" +
"a_vino_mosto.M_D_Total_Mer_Ex_Blanco], T1.[Obnero_vino_mosto.M_D_Total_Mer_Ex" +
"_Mcon], T1.[Obnero_vino_mosto.M_D_Total_Mer_Ex_Mrec], T1.[Obnero_vino_mosto.M_D_T" +
"otal_Mer_Ex_Mfer], T1.[Obnero_vino_mosto.M_D_Total_Mer_Ex_Totales], T1.[Obnero_vi" +
"no_mosto.M_D3_Msin_Tinto], T1.[Obnero_vino_mosto.M_D3_Msin_Blanco], T1.[Obnero_vi" +
"no_mosto.M_D3_Msin_Mcon], T1.[Obnero_vino_mosto.M_D3_Msin_Mrec], T1.[Obnero_vino_" +
"mosto.M_D3_Msin_Mfer], T1.[Obnero_vino_mosto.M_D3_Totales], T1.[Obnero_vino_mosto" +
".M_D_Msin_Tinto], T1.[Obnero_vino_mosto.M_D_Msin_Blanco], T1.[Obnero_vino_mosto.M" +
"_D_Msin_Mcon], T1.[Obnero_vino_mosto.M_D_Msin_Mrec], T1.[Obnero_vino_mosto.M_D_Ms" +
"in_Mfer], T1.[Obnero_vino_mosto.M_D_Totales], T1.[Obnero_vino_mosto.M_E_Msin_Tint" +
"o], T1.[Obnero_vino_mosto.M_E_Msin_Blanco], T1.[Obnero_vino_mosto.M_E_Msin_Mcon]," +
" T1.[Obnero_vino_mosto.M_E_Msin_Mrec], T1.[Obnero_vino_mosto.M_E_Msin_Mfer], T1.[" +
"Obnero_vino_mosto.M_E_Totales], T1.[Obnero_vino_mosto.M_F_Msin_Tinto], T1.[Obnero_v" +
"ino_mosto.M_F_Msin_Blanco], T1.[Obnero_vino_mosto.M_F_Msin_Mcon], T1.[Obnero_vino" +
"_mosto.M_F_Msin_Mrec], T1.[Obnero_vino_mosto.M_F_Msin_Mfer], T1.[Obnero_vino_mosto" +
".M_F_Totales], T1.[Obnero_vino_mosto.M_G_DOP_Tinto], T1.[Obnero_vino_mosto.M_G_DO" +
"P_Blanco], T1.[Obnero_vino_mosto.M_G_DOP_Total], T1.[Obnero_vino_mosto.M_G_DOP_Ss" +
"up], T1.[Obnero_vino_mosto.M_G_DOP_Rend], T1.[Obnero_vino_mosto.M_G_IGP_Tinto], T" +
"1.[Obnero_vino_mosto.M_G_IGP_Blanco], T1.[Obnero_vino_mosto.M_G_IGP_Total], T1.[A" +
"ica_vino_mosto.M_G_IGP_Ssup], T1.[Obnero_vino_mosto.M_G_IGP_Rend], T1.[Obnero_vin" +
"o_mosto.M_G_VSinIG_Tinto], T1.[Obnero_vino_mosto.M_G_VSinIG_Blanco], T1.[Obnero_v" +
"ino_mosto.M_G_VSinIG_Total], T1.[Obnero_vino_mosto.M_G_VSinIG_Ssup], T1.[Obnero_" +
"vino_mosto.M_G_VSinIG_Rend], T1.[Obnero_vino_mosto.M_G_SinIG_Tinto], T1.[Obnero_" +
"vino_mosto.M_G_SinIG_Blanco], T1.[Obnero_vino_mosto.M_G_SinIG_Total], T1.[Obnero_" +
"vino_mosto.M_G_SinIG_Ssup], T1.[Obnero_vino_mosto.M_G_SinIG_Rend], T1.[Obnero_vin" +
"o_mosto.M_G_Totales_Tinto], T1.[Obnero_vino_mosto.M_G_Totales_Blanco], T1.[Obnero" +
"_vino_mosto.M_G_Totales_Total], T1.[Obnero_vino_mosto.M_G_Totales_Ssup], T1.[Ai" +
"ca_vino_mosto.M_G_Totales_Rend], T1.[Obnero_vino_mosto.M_G_Prod_Mostocon], T1.[" +
"Obnero_vino_mosto.M_G_Prod_Mostorec], T1.[Obnero_vino_mosto.M_G_Prod_Mostofer], T" +
"1.[Obnero_vino_mosto.M_G_Prod_Totales], T1.[Obnero_vino_mosto.M_G_Sup_Mostocon], " +
"T1.[Obnero_vino_mosto.M_G_Sup_Mostorec], T1.[Obnero_vino_mosto.M_G_Sup_Mostofer]," +
" T1.[Obnero_vino_mosto.M_G_Sup_Totales], T1.[Obnero_vino_mosto.M_G_Rend_Mostocon]" +
", T1.[Obnero_vino_mosto.M_G_Rend_Mostorec], T1.[Obnero_vino_mosto.M_G_Rend_Mostof" +
"er], T1.[Obnero_vino_mosto.M_G_Rend_Totales], T1.[Obnero_vino_mosto.M_H_Mostosin_" +
"Tinto], T1.[Obnero_vino_mosto.M_H_Mostosin_Blanco], T1.[Obnero_vino_mosto.M_H_Mos" +
"tocon], T1.[Obnero_vino_mosto.M_H_Mostorec], T1.[Obnero_vino_mosto.M_H_Mostofer]," +
" T1.[Obnero_vino_mosto.M_H_Totales], T1.[Obnero_vino_mosto.Fecha_presentacion], T" +
"1.[Obnero_vino_mosto.Fecha])\r\n"); 
            // Opens a subquery whose rows the outer query reads as T1. The parenthesis is closed
            // only by the final Append, so everything appended between here and there belongs to
            // the subquery. The outer constructor arguments can see only the fields this subquery
            // exposes by name; T itself is out of their scope. That is why each column is
            // re-exposed under an alias below instead of being read from T directly.
            builder11844.Append("    FROM (\r\n"); 
            // A plain SELECT, unlike the SELECT VALUE above, yields a row type with one named
            // field per item, and those field names are what T1.[...] looks up. Because the lookup
            // goes by name, the order of items in this list does not decide which property a value
            // reaches; only the constructor's argument order does. Items here can be moved freely,
            // but each alias must stay distinct from every other alias in the list.
            builder11844.Append("        SELECT \r\n"); 
            // Every alias contains a dot, so it must stay in square brackets. Unbracketed,
            // "Obnero_vino_mosto.Id" would be read as a member access on a variable named
            // Obnero_vino_mosto rather than as a single field name.
            builder11844.Append("            T.Id AS [Obnero_vino_mosto.Id], \r\n"); 
            // The left side names a column of the store-side T, and the right side names the field
            // that T1 exposes. The two are independent: a renamed store column changes only the
            // left side, while a renamed conceptual property changes the alias and its constructor
            // reference. This is the only source column written in brackets. Brackets leave a name
            // unchanged, and the ñ is a distinct letter, so writing n in its place would name a
            // different column.
            builder11844.Append("            T.[Fk_campaña] AS [Obnero_vino_mosto.Fk_campaña], \r\n"); 
            // Mes, Reovi and Nidpb pass through under their own names, like the other columns in
            // this list. No column here is computed, cast, filtered or defaulted, so the query
            // itself alters no value on its way from the stored row into the entity.
            builder11844.Append("            T.Mes AS [Obnero_vino_mosto.Mes], \r\n"); 
            builder11844.Append("            T.Reovi AS [Obnero_vino_mosto.Reovi], \r\n"); 
            builder11844.Append("            T.Nidpb AS [Obnero_vino_mosto.Nidpb], \r\n"); 
            // V_Kg_Tinta and V_Kg_Blanca are the first of the measure columns. From here down to
            // M_H_Totales every item follows the same T.Name AS [Obnero_vino_mosto.Name] pattern.
            // Each line ends with ", \r\n" so that the next item starts after a comma on a fresh
            // line.
            builder11844.Append("            T.V_Kg_Tinta AS [Obnero_vino_mosto.V_Kg_Tinta], \r\n"); 
            builder11844.Append("            T.V_Kg_Blanca AS [Obnero_vino_mosto.V_Kg_Blanca], \r\n"); 
            // When a line would run long, its literal is split with +, and the split can land
            // before the comma or the line break; here \r\n sits alone in the second piece. The C#
            // compiler folds such constant pieces into one string, so the split costs nothing at
            // run time and does not change the text. What matters when editing is that the comma
            // survives in one of the pieces.
            builder11844.Append("            T.V_A_Tinto_Granel AS [Obnero_vino_mosto.V_A_Tinto_Granel], " +
"\r\n"); 
            builder11844.Append("            T.V_A_Tinto_Envasado AS [Obnero_vino_mosto.V_A_Tinto_Envasado]" +
", \r\n"); 
            builder11844.Append("            T.V_A_Blanco_Granel AS [Obnero_vino_mosto.V_A_Blanco_Granel]," +
" \r\n"); 
            builder11844.Append("            T.V_A_Blanco_Envasado AS [Obnero_vino_mosto.V_A_Blanco_Enva" +
"sado], \r\n"); 
            // V_A_Total follows the four V_A split columns, and the query does not add those
            // columns up or compare them with it. Every total in this list is a stored column read
            // like any other. A total in the entity therefore equals what the table holds, even
            // when that value differs from the sum of its parts.
            builder11844.Append("            T.V_A_Total AS [Obnero_vino_mosto.V_A_Total], \r\n"); 
            // The B1 and B2 blocks each have three columns, Tinto, Blanco and Totales, with no
            // Granel or Envasado split. The C blocks further down do have that split. When adding
            // a column to a block, follow the shape of that block rather than the shape of its
            // neighbours.
            builder11844.Append("            T.V_B1_Tinto AS [Obnero_vino_mosto.V_B1_Tinto], \r\n"); 
            builder11844.Append("            T.V_B1_Blanco AS [Obnero_vino_mosto.V_B1_Blanco], \r\n"); 
            builder11844.Append("            T.V_B1_Totales AS [Obnero_vino_mosto.V_B1_Totales], \r\n");
            builder11844.Append("            T.V_B2_Tinto AS [Obnero_vino_mosto.V_B2_Tinto], \r\n"); 
            builder11844.Append("            T.V_B2_Blanco AS [Obnero_vino_mosto.V_B2_Blanco], \r\n"); 
            builder11844.Append("            T.V_B2_Totales AS [Obnero_vino_mosto.V_B2_Totales], \r\n");
            // V_B_Tinto_Total, V_B_Blanco_Total and V_B_Totales_Total close the B section after B1
            // and B2. Like V_A_Total, they are read from storage rather than derived from the B1
            // and B2 columns.
            builder11844.Append("            T.V_B_Tinto_Total AS [Obnero_vino_mosto.V_B_Tinto_Total], \r" +
"\n"); 
            builder11844.Append("            T.V_B_Blanco_Total AS [Obnero_vino_mosto.V_B_Blanco_Total], " +
"\r\n"); 
            builder11844.Append("            T.V_B_Totales_Total AS [Obnero_vino_mosto.V_B_Totales_Total" +
"], \r\n"); 
            // C1, C2 and C3 share a five-column shape: Tinto_Granel, Tinto_Envasado,
            // Blanco_Granel, Blanco_Envasado and Totales. The constructor lists them in the same
            // order, block by block.
            builder11844.Append("            T.V_C1_Tinto_Granel AS [Obnero_vino_mosto.V_C1_Tinto_Granel" +
"], \r\n"); 
            builder11844.Append("            T.V_C1_Tinto_Envasado AS [Obnero_vino_mosto.V_C1_Tinto_Envas" +
"ado], \r\n"); 
            builder11844.Append("            T.V_C1_Blanco_Granel AS [Obnero_vino_mosto.V_C1_Blanco_Grane" +
"l], \r\n"); 
            builder11844.Append("            T.V_C1_Blanco_Envasado AS [Obnero_vino_mosto.V_C1_Blanco_Enva" +
"sado], \r\n"); 
            builder11844.Append("            T.V_C1_Totales AS [Obnero_vino_mosto.V_C1_Totales], \r\n");
            // The C2 block repeats the C1 pattern with only the block label changed. Copying a
            // block to add another one needs every occurrence of the label changed on both sides
            // of AS and in the constructor, or two aliases would collide.
            builder11844.Append("            T.V_C2_Tinto_Granel AS [Obnero_vino_mosto.V_C2_Tinto_Granel], " +
"\r\n"); 
            builder11844.Append("            T.V_C2_Tinto_Envasado AS [Obnero_vino_mosto.V_C2_Tinto_Enva" +
"sado], \r\n"); 
            builder11844.Append("            T.V_C2_Blanco_Granel AS [Obnero_vino_mosto.V_C2_Blanco_Grane" +
"l], \r\n"); 
            builder11844.Append("            T.V_C2_Blanco_Envasado AS [Obnero_vino_mosto.V_C2_Blanco_Enva" +
"sado], \r\n"); 
            builder11844.Append("            T.V_C2_Totales AS [Obnero_vino_mosto.V_C2_Totales], \r\n");
            builder11844.Append("            T.V_C3_Tinto_Granel AS [Obnero_vino_mosto.V_C3_Tinto_Granel], " +
"\r\n"); 
            builder11844.Append("            T.V_C3_Tinto_Envasado AS [Obnero_vino_mosto.V_C3_Tinto_Enva" +
"sado], \r\n"); 
            builder11844.Append("            T.V_C3_Blanco_Granel AS [Obnero_vino_mosto.V_C3_Blanco_Grane" +
"l], \r\n"); 
            builder11844.Append("            T.V_C3_Blanco_Envasado AS [Obnero_vino_mosto.V_C3_Blanco_Enva" +
"sado], \r\n"); 
            builder11844.Append("            T.V_C3_Totales AS [Obnero_vino_mosto.V_C3_Totales], \r\n");
            // The C totals mix spellings: V_C_Totales_Tinto_Granel and V_C_Totales_Blanco_Envasado
            // sit beside V_C_Tinto_Env. Names must be copied exactly as they stand, because a
            // tidier spelling would name a column or field that the other side does not have.
            builder11844.Append("            T.V_C_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_C_Totales_" +
"Tinto_Granel], \r\n"); 
            builder11844.Append("            T.V_C_Tinto_Env AS [Obnero_vino_mosto.V_C_Tinto_Env], \r\n");
            builder11844.Append("            T.V_C_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_C_Totales" +
"_Blanco_Granel], \r\n"); 
            builder11844.Append("            T.V_C_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_C_Totale" +
"s_Blanco_Envasado], \r\n"); 
            builder11844.Append("            T.V_C_Totales_Total AS [Obnero_vino_mosto.V_C_Totales_Total" +
"], \r\n"); 
            // The D1 sub-blocks write Env where the A and C blocks write Envasado. Each alias
            // repeats its own source spelling, so the two sides stay consistent line by line, and
            // both forms are used as they stand.
            builder11844.Append("            T.V_D1_1_Tinto_Granel AS [Obnero_vino_mosto.V_D1_1_Tinto_Gran" +
"el], \r\n"); 
            builder11844.Append("            T.V_D1_1_Tinto_Env AS [Obnero_vino_mosto.V_D1_1_Tinto_Env], \r" +
"\n"); 
            builder11844.Append("            T.V_D1_1_Blanco_Granel AS [Obnero_vino_mosto.V_D1_1_Blanco_Gra" +
"nel], \r\n"); 
            builder11844.Append("            T.V_D1_1_Blanco_Env AS [Obnero_vino_mosto.V_D1_1_Blanco_Env]," +
" \r\n"); 
            builder11844.Append("            T.V_D1_1_Totales AS [Obnero_vino_mosto.V_D1_1_Totales], \r\n");
            // D1_1, D1_2 and D1_3 each carry five columns: Tinto_Granel, Tinto_Env, Blanco_Granel,
            // Blanco_Env and Totales. The D1 totals that follow gather them under one prefix.
            builder11844.Append("            T.V_D1_2_Tinto_Granel AS [Obnero_vino_mosto.V_D1_2_Tinto_Granel" +
"], \r\n"); 
            builder11844.Append("            T.V_D1_2_Tinto_Env AS [Obnero_vino_mosto.V_D1_2_Tinto_Env], " +
"\r\n"); 
            builder11844.Append("            T.V_D1_2_Blanco_Granel AS [Obnero_vino_mosto.V_D1_2_Blanco_Gran" +
"el], \r\n"); 
            builder11844.Append("            T.V_D1_2_Blanco_Env AS [Obnero_vino_mosto.V_D1_2_Blanco_Env]," +
" \r\n"); 
            builder11844.Append("            T.V_D1_2_Totales AS [Obnero_vino_mosto.V_D1_2_Totales], \r\n");
            builder11844.Append("            T.V_D1_3_Tinto_Granel AS [Obnero_vino_mosto.V_D1_3_Tinto_Granel" +
"], \r\n"); 
            builder11844.Append("            T.V_D1_3_Tinto_Env AS [Obnero_vino_mosto.V_D1_3_Tinto_Env], " +
"\r\n"); 
            builder11844.Append("            T.V_D1_3_Blanco_Granel AS [Obnero_vino_mosto.V_D1_3_Blanco_Gran" +
"el], \r\n"); 
            builder11844.Append("            T.V_D1_3_Blanco_Env AS [Obnero_vino_mosto.V_D1_3_Blanco_Env]," +
" \r\n"); 
            builder11844.Append("            T.V_D1_3_Totales AS [Obnero_vino_mosto.V_D1_3_Totales], \r\n");
            // In the D1 totals the Tinto columns end in Env while the Blanco columns end in
            // Envasado, followed by V_D1_Totales_Total. These are stored values like the rest, not
            // sums that the query computes.
            builder11844.Append("            T.V_D1_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_D1_Totales_" +
"Tinto_Granel], \r\n"); 
            builder11844.Append("            T.V_D1_Totales_Tinto_Env AS [Obnero_vino_mosto.V_D1_Totales" +
"_Tinto_Env], \r\n"); 
            builder11844.Append("            T.V_D1_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_D1_Totale" +
"s_Blanco_Granel], \r\n"); 
            builder11844.Append("            T.V_D1_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_D1_Totale" +
"s_Blanco_Envasado], \r\n"); 
            builder11844.Append("            T.V_D1_Totales_Total AS [Obnero_vino_mosto.V_D1_Totales_Tota" +
"l], \r\n"); 
            // D2 repeats the D1 layout with two numbered sub-blocks instead of three, followed by
            // its own five totals columns.
            builder11844.Append("            T.V_D2_1_Tinto_Granel AS [Obnero_vino_mosto.V_D2_1_Tinto_Granel" +
"], \r\n"); 
            builder11844.Append("            T.V_D2_1_Tinto_Env AS [Obnero_vino_mosto.V_D2_1_Tinto_Env], " +
"\r\n"); 
            builder11844.Append("            T.V_D2_1_Blanco_Granel AS [Obnero_vino_mosto.V_D2_1_Blanco_Gran" +
"el], \r\n"); 
            builder11844.Append("            T.V_D2_1_Blanco_Env AS [Obnero_vino_mosto.V_D2_1_Blanco_Env]," +
" \r\n"); 
            builder11844.Append("            T.V_D2_1_Totales AS [Obnero_vino_mosto.V_D2_1_Totales], \r\n");
            builder11844.Append("            T.V_D2_2_Tinto_Granel AS [Obnero_vino_mosto.V_D2_2_Tinto_Granel" +
"], \r\n"); 
            builder11844.Append("            T.V_D2_2_Tinto_Env AS [Obnero_vino_mosto.V_D2_2_Tinto_Env], " +
"\r\n"); 
            builder11844.Append("            T.V_D2_2_Blanco_Granel AS [Obnero_vino_mosto.V_D2_2_Blanco_Gran" +
"el], \r\n"); 
            builder11844.Append("            T.V_D2_2_Blanco_Env AS [Obnero_vino_mosto.V_D2_2_Blanco_Env]," +
" \r\n"); 
            builder11844.Append("            T.V_D2_2_Totales AS [Obnero_vino_mosto.V_D2_2_Totales], \r\n");
            builder11844.Append("            T.V_D2_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_D2_Totales_" +
"Tinto_Granel], \r\n"); 
            builder11844.Append("            T.V_D2_Totales_Tinto_Env AS [Obnero_vino_mosto.V_D2_Totales" +
"_Tinto_Env], \r\n"); 
            builder11844.Append("            T.V_D2_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_D2_Totale" +
"s_Blanco_Granel], \r\n"); 
            builder11844.Append("            T.V_D2_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_D2_Totale" +
"s_Blanco_Envasado], \r\n"); 
            builder11844.Append("            T.V_D2_Totales_Total AS [Obnero_vino_mosto.V_D2_Totales_Tota" +
"l], \r\n"); 
            // D3 has no numbered sub-blocks. Its five columns sit directly under the V_D3 prefix
            // and end in Totales, not Total.
            builder11844.Append("            T.V_D3_Tinto_Granel AS [Obnero_vino_mosto.V_D3_Tinto_Granel], " +
"\r\n"); 
            builder11844.Append("            T.V_D3_Tinto_Env AS [Obnero_vino_mosto.V_D3_Tinto_Env], \r\n");
            builder11844.Append("            T.V_D3_Blanco_Granel AS [Obnero_vino_mosto.V_D3_Blanco_Granel], " +
"\r\n"); 
            builder11844.Append("            T.V_D3_Blanco_Env AS [Obnero_vino_mosto.V_D3_Blanco_Env], \r\n");
            builder11844.Append("            T.V_D3_Totales AS [Obnero_vino_mosto.V_D3_Totales], \r\n");
            // The D totals close section D with Tinto_Granel, Tinto_Env, Blanco_Granel,
            // Blanco_Envasado and Total, the same mixed ending used in the D1 and D2 totals.
            builder11844.Append("            T.V_D_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_D_Totales_T" +
"into_Granel], \r\n"); 
            builder11844.Append("            T.V_D_Totales_Tinto_Env AS [Obnero_vino_mosto.V_D_Totales_" +
"Tinto_Env], \r\n"); 
            builder11844.Append("            T.V_D_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_D_Totales" +
"_Blanco_Granel], \r\n"); 
            builder11844.Append("            T.V_D_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_D_Totales" +
"_Blanco_Envasado], \r\n"); 
            builder11844.Append("            T.V_D_Totales_Total AS [Obnero_vino_mosto.V_D_Totales_Total" +
"], \r\n"); 
            // Sections E, F and G each hold only a totals block with five columns in the same
            // pattern as the D totals, and they have no sub-blocks.
            builder11844.Append("            T.V_E_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_E_Totales_" +
"Tinto_Granel], \r\n"); 
            builder11844.Append("            T.V_E_Totales_Tinto_Env AS [Obnero_vino_mosto.V_E_Totales_" +
"Tinto_Env], \r\n"); 
            builder11844.Append("            T.V_E_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_E_Totales" +
"_Blanco_Granel], \r\n"); 
            builder11844.Append("            T.V_E_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_E_Totales" +
"_Blanco_Envasado], \r\n"); 
            builder11844.Append("            T.V_E_Totales_Total AS [Obnero_vino_mosto.V_E_Totales_Total" +
"], \r\n"); 
            builder11844.Append("            T.V_F_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_F_Totales_" +
"Tinto_Granel], \r\n"); 
            builder11844.Append("            T.V_F_Totales_Tinto_Env AS [Obnero_vino_mosto.V_F_Totales" +
"_Tinto_Env], \r\n"); 
            builder11844.Append("            T.V_F_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_F_Totales" +
"_Blanco_Granel], \r\n"); 
            builder11844.Append("            T.V_F_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_F_Totales" +
"_Blanco_Envasado], \r\n"); 
            builder11844.Append("            T.V_F_Totales_Total AS [Obnero_vino_mosto.V_F_Totales_Total" +
"], \r\n"); 
            builder11844.Append("            T.V_G_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_G_Totales_" +
"Tinto_Granel], \r\n"); 
            builder11844.Append("            T.V_G_Totales_Tinto_Env AS [Obnero_vino_mosto.V_G_Totales_Tinto_Env" +
"], \r\n"); 
            builder11844.Append("            T.V_G_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_G_Totales" +
"_Blanco_Granel], \r\n"); 
            builder11844.Append("            T.V_G_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_G_Totales" +
"_Blanco_Envasado], \r\n"); 
            builder11844.Append("            T.V_G_Totales_Total AS [Obnero_vino_mosto.V_G_Totales_Total" +
"], \r\n"); 
            // Section H has five groups: DOP, IGP, VSinIG, SinIG and Totales. Each group has four
            // columns, Tinto, Blanco, Sup and Totales, so the section totals 5 × 4 = 20 columns,
            // all without a Granel or Envasado split.
            builder11844.Append("            T.V_H_DOP_Tinto AS [Obnero_vino_mosto.V_H_DOP_Tinto], \r\n");
            builder11844.Append("            T.V_H_DOP_Blanco AS [Obnero_vino_mosto.V_H_DOP_Blanco], \r\n");
            builder11844.Append("            T.V_H_DOP_Sup AS [Obnero_vino_mosto.V_H_DOP_Sup], \r\n"); 
            // The trailing + "" appends an empty literal and leaves the text unchanged; the same
            // pattern recurs on many lines below.
            builder11844.Append("            T.V_H_DOP_Totales AS [Obnero_vino_mosto.V_H_DOP_Totales], \r\n" +
"");
            builder11844.Append("            T.V_H_IGP_Tinto AS [Obnero_vino_mosto.V_H_IGP_Tinto], \r\n"); 
            builder11844.Append("            T.V_H_IGP_Blanco AS [Obnero_vino_mosto.V_H_IGP_Blanco], \r\n"); 
            builder11844.Append("            T.V_H_IGP_Sup AS [Obnero_vino_mosto.V_H_IGP_Sup], \r\n"); 
            builder11844.Append("            T.V_H_IGP_Totales AS [Obnero_vino_mosto.V_H_IGP_Totales], \r" +
"\n"); 
            builder11844.Append("            T.V_H_VSinIG_Tinto AS [Obnero_vino_mosto.V_H_VSinIG_Tinto], \r\n" +
"");
            builder11844.Append("            T.V_H_VSinIG_Blanco AS [Obnero_vino_mosto.V_H_VSinIG_Blanco], \r" +
"\n"); 
            builder11844.Append("            T.V_H_VSinIG_Sup AS [Obnero_vino_mosto.V_H_VSinIG_Sup], \r\n");
            builder11844.Append("            T.V_H_VSinIG_Totales AS [Obnero_vino_mosto.V_H_VSinIG_Totales" +
"], \r\n"); 
            builder11844.Append("            T.V_H_SinIG_Tinto AS [Obnero_vino_mosto.V_H_SinIG_Tinto], \r\n" +
"");
            builder11844.Append("            T.V_H_SinIG_Blanco AS [Obnero_vino_mosto.V_H_SinIG_Blanco], \r\n" +
"");
            builder11844.Append("            T.V_H_SinIG_Sup AS [Obnero_vino_mosto.V_H_SinIG_Sup], \r\n"); 
            builder11844.Append("            T.V_H_SinIG_Totales AS [Obnero_vino_mosto.V_H_SinIG_Totales" +
"], \r\n"); 
            builder11844.Append("            T.V_H_Totales_Tinto AS [Obnero_vino_mosto.V_H_Totales_Tinto" +
"], \r\n"); 
            builder11844.Append("            T.V_H_Totales_Blanco AS [Obnero_vino_mosto.V_H_Totales_Blanco" +
"], \r\n"); 
            builder11844.Append("            T.V_H_Totales_Sup AS [Obnero_vino_mosto.V_H_Totales_Sup], \r\n");
            builder11844.Append("            T.V_H_Totales_Totales AS [Obnero_vino_mosto.V_H_Totales_Tota" +
"les], \r\n"); 
            builder11844.Append("            T.V_I_Dop_Tinto AS [Obnero_vino_mosto.V_I_Dop_Tinto], \r\n" +
"");
            builder11844.Append("            T.V_I_Dop_Blanco AS [Obnero_vino_mosto.V_I_Dop_Blanco], \r\n");
            builder11844.Append("            T.V_I_Dop_Totales AS [Obnero_vino_mosto.V_I_Dop_Totales], \r\n");
            builder11844.Append("            T.V_I_IGP_Tinto AS [Obnero_vino_mosto.V_I_IGP_Tinto], \r\n"); 
            builder11844.Append("            T.V_I_IGP_Blanco AS [Obnero_vino_mosto.V_I_IGP_Blanco], \r\n"); 
            builder11844.Append("            T.V_I_IGP_Totales AS [Obnero_vino_mosto.V_I_IGP_Totales], \r" +
"\n"); 
            builder11844.Append("            T.V_I_VSinIG_Tinto AS [Obnero_vino_mosto.V_I_VSinIG_Tinto], \r\n" +
"");
            builder11844.Append("            T.V_I_VSinIG_Blanco AS [Obnero_vino_mosto.V_I_VSinIG_Blanco], \r" +
"\n"); 
            builder11844.Append("            T.V_I_VSinIG_Totales AS [Obnero_vino_mosto.V_I_VSinIG_Totales" +
"], \r\n"); 
            builder11844.Append("            T.V_I_SinIG_Tinto AS [Obnero_vino_mosto.V_I_SinIG_Tinto], \r\n" +
"");
            builder11844.Append("            T.V_I_SinIG_Blanco AS [Obnero_vino_mosto.V_I_SinIG_Blanco], \r\n" +
"");
            builder11844.Append("            T.V_I_SinIG_Totales AS [Obnero_vino_mosto.V_I_SinIG_Totales" +
"], \r\n"); 
            builder11844.Append("            T.V_I_Totales_Tinto AS [Obnero_vino_mosto.V_I_Totales_Tinto" +
"], \r\n"); 
            builder11844.Append("            T.V_I_Totales_Blanco AS [Obnero_vino_mosto.V_I_Totales_Blanco" +
"], \r\n"); 
            builder11844.Append("            T.V_I_Totales_Totales AS [Obnero_vino_mosto.V_I_Totales" +
"_Totales], \r\n"); 
            // Section J returns to the Granel and Envasado split. Each group has Tinto_Granel,
            // Tinto_Envasado, Blanco_Granel, Blanco_Envasado and Totales, across DOP, IGP, VSinIG,
            // SingIG and Totales, for 5 × 5 = 25 columns.
            builder11844.Append("            T.V_J_DOP_Tinto_Granel AS [Obnero_vino_mosto.V_J_DOP_Tinto_Gra" +
"nel], \r\n"); 
            builder11844.Append("            T.V_J_DOP_Tinto_Envasado AS [Obnero_vino_mosto.V_J_DOP_Tinto_E" +
"nvasado], \r\n"); 
            builder11844.Append("            T.V_J_DOP_Blanco_Granel AS [Obnero_vino_mosto.V_J_DOP_Blanco_G" +
"ranel], \r\n"); 
            builder11844.Append("            T.V_J_DOP_Blanco_Envasado AS [Obnero_vino_mosto.V_J_DOP_Blanco" +
"_Envasado], \r\n"); 
            builder11844.Append("            T.V_J_DOP_Totales AS [Obnero_vino_mosto.V_J_DOP_Totales], \r\n");
            builder11844.Append("            T.V_J_IGP_Tinto_Granel AS [Obnero_vino_mosto.V_J_IGP_Tinto_G" +
"ranel], \r\n"); 
            builder11844.Append("            T.V_J_IGP_Tinto_Envasado AS [Obnero_vino_mosto.V_J_IGP_Tinto_Env" +
"asado], \r\n"); 
            builder11844.Append("            T.V_J_IGP_Blanco_Granel AS [Obnero_vino_mosto.V_J_IGP_Blanco_Gra" +
"nel], \r\n"); 
            builder11844.Append("            T.V_J_IGP_Blanco_Envasado AS [Obnero_vino_mosto.V_J_IGP_Blanco_Env" +
"asado], \r\n"); 
            builder11844.Append("            T.V_J_IGP_Totales AS [Obnero_vino_mosto.V_J_IGP_Totales], \r\n");
            // The VSinIG group in J follows the same five-column pattern as DOP and IGP above it.
            // Only the group label differs from line to line.
            builder11844.Append("            T.V_J_VSinIG_Tinto_Granel AS [Obnero_vino_mosto.V_J_VSinIG_T" +
"into_Granel], \r\n"); 
            builder11844.Append("            T.V_J_VSinIG_Tinto_Envasado AS [Obnero_vino_mosto.V_J_VSin" +
"IG_Tinto_Envasado], \r\n"); 
            builder11844.Append("            T.V_J_VSinIG_Blanco_Granel AS [Obnero_vino_mosto.V_J_VSinIG_Bla" +
"nco_Granel], \r\n"); 
            builder11844.Append("            T.V_J_VSinIG_Blanco_Envasado AS [Obnero_vino_mosto.V_J_VSinIG_" +
"Blanco_Envasado], \r\n"); 
            builder11844.Append("            T.V_J_VSinIG_Totales AS [Obnero_vino_mosto.V_J_VSinIG_Totales" +
"], \r\n"); 
            // The SingIG group is spelled as it stands, both in these aliases and in the
            // constructor. Changing one side alone would leave a T1 field that no argument reads,
            // or an argument that reads no field.
            builder11844.Append("            T.V_J_SingIG_Tinto_Granel AS [Obnero_vino_mosto.V_J_SingIG_Tinto" +
"_Granel], \r\n"); 
            builder11844.Append("            T.V_J_SingIG_Tinto_Envasado AS [Obnero_vino_mosto.V_J_SingIG_" +
"Tinto_Envasado], \r\n"); 
            builder11844.Append("            T.V_J_SingIG_Blanco_Granel AS [Obnero_vino_mosto.V_J_SingIG_Bla" +
"nco_Granel], \r\n"); 
            builder11844.Append("            T.V_J_SingIG_Blanco_Envasado AS [Obnero_vino_mosto.V_J_SingIG" +
"_Blanco_Envasado], \r\n"); 
            builder11844.Append("            T.V_J_SingIG_Totales AS [Obnero_vino_mosto.V_J_SingIG_Totale" +
"s], \r\n"); 
            builder11844.Append("            T.V_J_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_J_Totales_T" +
"into_Granel], \r\n"); 
            builder11844.Append("            T.V_J_Totales_Tinto_Envasado AS [Obnero_vino_mosto.V_J_Totale" +
"s_Tinto_Envasado], \r\n"); 
            builder11844.Append("            T.V_J_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_J_Totales_" +
"Blanco_Granel], \r\n"); 
            builder11844.Append("            T.V_J_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_J_Totale" +
"s_Blanco_Envasado], \r\n"); 
            builder11844.Append("            T.V_J_Totales_Totales AS [Obnero_vino_mosto.V_J_Totales_Total" +
"es], \r\n"); 
            // Section K has four groups, DOP, IGP, VsinIG and SinIG. Each group is split into Int,
            // Mer, Pais and Total, and each of those has five columns: Tinto_Granel, Tinto_Env,
            // Blanco_Granel, Blanco_Env and Totales. That gives 4 × 4 × 5 = 80 columns before the
            // five K totals.
            builder11844.Append("            T.V_K_DOP_Int_Tinto_Granel AS [Obnero_vino_mosto.V_K_DOP_Int_T" +
"into_Granel], \r\n"); 
            builder11844.Append("            T.V_K_DOP_Int_Tinto_Env AS [Obnero_vino_mosto.V_K_DOP_Int_Tinto" +
"_Env], \r\n"); 
            builder11844.Append("            T.V_K_DOP_Int_Blanco_Granel AS [Obnero_vino_mosto.V_K_DOP_Int_B" +
"lanco_Granel], \r\n"); 
            builder11844.Append("            T.V_K_DOP_Int_Blanco_Env AS [Obnero_vino_mosto.V_K_DOP_Int_Blanco" +
"_Env], \r\n"); 
            builder11844.Append("            T.V_K_DOP_Int_Totales AS [Obnero_vino_mosto.V_K_DOP_Int_Totale" +
"s], \r\n"); 
            builder11844.Append("            T.V_K_DOP_Mer_Tinto_Granel AS [Obnero_vino_mosto.V_K_DOP_Mer_Tinto" +
"_Granel], \r\n"); 
            builder11844.Append("            T.V_K_DOP_Mer_Tinto_Env AS [Obnero_vino_mosto.V_K_DOP_Mer_T" +
"into_Env], \r\n"); 
            builder11844.Append("            T.V_K_DOP_Mer_Blanco_Granel AS [Obnero_vino_mosto.V_K_DOP_Mer_B" +
"lanco_Granel], \r\n"); 
            builder11844.Append("            T.V_K_DOP_Mer_Blanco_Env AS [Obnero_vino_mosto.V_K_DOP_Mer_Blanco" +
"_Env], \r\n"); 
            builder11844.Append("            T.V_K_DOP_Mer_Totales AS [Obnero_vino_mosto.V_K_DOP_Mer_Total" +
"es], \r\n"); 
            // The Pais sub-block of DOP follows Int and Mer with the same five columns. The DOP
            // Total sub-block after it is also a stored set of columns, not a sum computed here.
            builder11844.Append("            T.V_K_DOP_Pais_Tinto_Granel AS [Obnero_vino_mosto.V_K_DOP_Pais_T" +
"into_Granel], \r\n"); 
            builder11844.Append("            T.V_K_DOP_Pais_Tinto_Env AS [Obnero_vino_mosto.V_K_DOP_Pais_" +
"Tinto_Env], \r\n"); 
            builder11844.Append("            T.V_K_DOP_Pais_Blanco_Granel AS [Obnero_vino_mosto.V_K_DOP_Pais" +
"_Blanco_Granel], \r\n"); 
            builder11844.Append("            T.V_K_DOP_Pais_Blanco_Env AS [Obnero_vino_mosto.V_K_DOP_Pais_B" +
"lanco_Env], \r\n"); 
            builder11844.Append("            T.V_K_DOP_Pais_Totales AS [Obnero_vino_mosto.V_K_DOP_Pais_Totale" +
"s], \r\n"); 
            builder11844.Append("            T.V_K_DOP_Total_Tinto_Granel AS [Obnero_vino_mosto.V_K_DOP_Tota" +
"l_Tinto_Granel], \r\n"); 
            builder11844.Append("            T.V_K_DOP_Total_Tinto_Env AS [Obnero_vino_mosto.V_K_DOP_Total_" +
"Tinto_Env], \r\n"); 
            builder11844.Append("            T.V_K_DOP_Total_Blanco_Granel AS [Obnero_vino_mosto.V_K_DOP_To" +
"tal_Blanco_Granel], \r\n"); 
            builder11844.Append("            T.V_K_DOP_Total_Blanco_Env AS [Obnero_vino_mosto.V_K_DOP_Tota" +
"l_Blanco_Env], \r\n"); 
            builder11844.Append("            T.V_K_DOP_Total_Totales AS [Obnero_vino_mosto.V_K_DOP_Total_" +
"Totales], \r\n"); 
            // The IGP group in K repeats the DOP layout exactly, sub-block for sub-block, so the
            // 20 IGP columns line up with the 20 DOP columns in the constructor.
            builder11844.Append("            T.V_K_IGP_Int_Tinto_Granel AS [Obnero_vino_mosto.V_K_IGP_Int_Tin" +
"to_Granel], \r\n"); 
            builder11844.Append("            T.V_K_IGP_Int_Tinto_Env AS [Obnero_vino_mosto.V_K_IGP_Int_Tint" +
"o_Env], \r\n"); 
            builder11844.Append("            T.V_K_IGP_Int_Blanco_Granel AS [Obnero_vino_mosto.V_K_IGP_Int_Bla" +
"nco_Granel], \r\n"); 
            builder11844.Append("            T.V_K_IGP_Int_Blanco_Env AS [Obnero_vino_mosto.V_K_IGP_Int_Bl" +
"anco_Env], \r\n"); 
            builder11844.Append("            T.V_K_IGP_Int_Totales AS [Obnero_vino_mosto.V_K_IGP_Int_Totales" +
"], \r\n"); 
            builder11844.Append("            T.V_K_IGP_Mer_Tinto_Granel AS [Obnero_vino_mosto.V_K_IGP_Mer_Tin" +
"to_Granel], \r\n"); 
            builder11844.Append("            T.V_K_IGP_Mer_Tinto_Env AS [Obnero_vino_mosto.V_K_IGP_Mer_Tinto_" +
"Env], \r\n"); 
            builder11844.Append("            T.V_K_IGP_Mer_Blanco_Granel AS [Obnero_vino_mosto.V_K_IGP_Mer_Bl" +
"anco_Granel], \r\n"); 
            builder11844.Append("            T.V_K_IGP_Mer_Blanco_Env AS [Obnero_vino_mosto.V_K_IGP_Mer_Blanc" +
"o_Env], \r\n"); 
            builder11844.Append("            T.V_K_IGP_Mer_Totales AS [Obnero_vino_mosto.V_K_IGP_Mer_Tota" +
"les], \r\n"); 
            builder11844.Append("            T.V_K_IGP_Pais_Tinto_Granel AS [Obnero_vino_mosto.V_K_IGP_Pais_Tin" +
"to_Granel], \r\n"); 
            builder11844.Append("            T.V_K_IGP_Pais_Tinto_Env AS [Obnero_vino_mosto.V_K_IGP_Pais_Tin" +
"to_Env], \r\n"); 
            builder11844.Append("            T.V_K_IGP_Pais_Blanco_Granel AS [Obnero_vino_mosto.V_K_IGP_Pais_Bl" +
"anco_Granel], \r\n"); 
            builder11844.Append("            T.V_K_IGP_Pais_Blanco_Env AS [Obnero_vino_mosto.V_K_IGP_Pais_B" +
"lanco_Env], \r\n"); 
            builder11844.Append("            T.V_K_IGP_Pais_Totales AS [Obnero_vino_mosto.V_K_IGP_Pais_Totales]," +
" \r\n"); 
            builder11844.Append("            T.V_K_IGP_Total_Tinto_Granel AS [Obnero_vino_mosto.V_K_IGP_Total_Tinto" +
"_Granel], \r\n"); 
            builder11844.Append("            T.V_K_IGP_Total_Tinto_Env AS [Obnero_vino_mosto.V_K_IGP_Total_Ti" +
"nto_Env], \r\n"); 
            builder11844.Append("            T.V_K_IGP_Total_Blanco_Granel AS [Obnero_vino_mosto.V_K_IGP_Total_B" +
"lanco_Granel], \r\n"); 
            builder11844.Append("            T.V_K_IGP_Total_Blanco_Env AS [Obnero_vino_mosto.V_K_IGP_Total_" +
"Blanco_Env], \r\n"); 
            builder11844.Append("            T.V_K_IGP_Total_Totales AS [Obnero_vino_mosto.V_K_IGP_Total_To" +
"tales], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Int_Tinto_Granel AS [Obnero_vino_mosto.V_K_VsinIG_In" +
"t_Tinto_Granel], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Int_Tinto_Env AS [Obnero_vino_mosto.V_K_VsinIG_I" +
"nt_Tinto_Env], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Int_Blanco_Granel AS [Obnero_vino_mosto.V_K_VsinIG_" +
"Int_Blanco_Granel], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Int_Blanco_Env AS [Obnero_vino_mosto.V_K_VsinIG_" +
"Int_Blanco_Env], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Int_Totales AS [Obnero_vino_mosto.V_K_VsinIG_Int_To" +
"tales], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Mer_Tinto_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Me" +
"r_Tinto_Granel], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Mer_Tinto_Env AS [Obnero_vino_mosto.V_K_VsinIG_Mer_Ti" +
"nto_Env], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Mer_Blanco_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Mer" +
"_Blanco_Granel], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Mer_Blanco_Env AS [Obnero_vino_mosto.V_K_VsinIG_Mer_Bl" +
"anco_Env], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Mer_Totales AS [Obnero_vino_mosto.V_K_VsinIG_Mer_Tota" +
"les], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Pais_Tinto_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Pai" +
"s_Tinto_Granel], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Pais_Tinto_Env AS [Obnero_vino_mosto.V_K_VsinIG_Pais_Ti" +
"nto_Env], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Pais_Blanco_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Pai" +
"s_Blanco_Granel], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Pais_Blanco_Env AS [Obnero_vino_mosto.V_K_VsinIG_Pais_B" +
"lanco_Env], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Pais_Totales AS [Obnero_vino_mosto.V_K_VsinIG_Pais_Total" +
"es], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Total_Tinto_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Total" +
"_Tinto_Granel], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Total_Tinto_Env AS [Obnero_vino_mosto.V_K_VsinIG_Total_T" +
"into_Env], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Total_Blanco_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Total" +
"_Blanco_Granel], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Total_Blanco_Env AS [Obnero_vino_mosto.V_K_VsinIG_Total" +
"_Blanco_Env], \r\n"); 
            builder11844.Append("            T.V_K_VsinIG_Total_Totales AS [Obnero_vino_mosto.V_K_VsinIG_Total_T" +
"otales], \r\n"); 
            // The SinIG group is the last of the four K groups. Its Int, Mer, Pais and Total
            // sub-blocks complete the 80 grouped K columns.
            builder11844.Append("            T.V_K_SinIG_Int_Tinto_Granel AS [Obnero_vino_mosto.V_K_SinIG_Int_Tin" +
"to_Granel], \r\n"); 
            builder11844.Append("            T.V_K_SinIG_Int_Tinto_Env AS [Obnero_vino_mosto.V_K_SinIG_Int_Tinto_" +
"Env], \r\n"); 
            builder11844.Append("            T.V_K_SinIG_Int_Blanco_Granel AS [Obnero_vino_mosto.V_K_SinIG_Int_Bla" +
"nco_Granel], \r\n"); 
            builder11844.Append("            T.V_K_SinIG_Int_Blanco_Env AS [Obnero_vino_mosto.V_K_SinIG_Int_Blanco" +
"_Env], \r\n"); 
            builder11844.Append("            T.V_K_SinIG_Int_Totales AS [Obnero_vino_mosto.V_K_SinIG_Int_Tota" +
"les], \r\n"); 
            builder11844.Append("            T.V_K_SinIG_Mer_Tinto_Granel AS [Obnero_vino_mosto.V_K_SinIG_Mer_Ti" +
"nto_Granel], \r\n"); 
            builder11844.Append("            T.V_K_SinIG_Mer_Tinto_Env AS [Obnero_vino_mosto.V_K_SinIG_Mer_Tint" +
"o_Env], \r\n"); 
            builder11844.Append("            T.V_K_SinIG_Mer_Blanco_Granel AS [Obnero_vino_mosto.V_K_SinIG_Mer_Bla" +
"nco_Granel], \r\n"); 
            builder11844.Append("            T.V_K_SinIG_Mer_Blanco_Env AS [Obnero_vino_mosto.V_K_SinIG_Mer_Blanc" +
"o_Env], \r\n"); 
            builder11844.Append("            T.V_K_SinIG_Mer_Totales AS [Obnero_vino_mosto.V_K_SinIG_Mer_Tota" +
"les], \r\n"); 
            builder11844.Append("            T.V_K_SinIG_Pais_Tinto_Granel AS [Obnero_vino_mosto.V_K_SinIG_Pais_T" +
"into_Granel], \r\n"); 
            builder11844.Append("            T.V_K_SinIG_Pais_Tinto_Env AS [Obnero_vino_mosto.V_K_SinIG_Pais_Tinto" +
"_Env], \r\n"); 
            builder11844.Append("            T.V_K_SinIG_Pais_Blanco_Granel AS [Obnero_vino_mosto.V_K_SinIG_Pais_Bla" +
"nco_Granel], \r\n"); 
            builder11844.Append("            T.V_K_SinIG_Pais_Blanco_Env AS [Obnero_vino_mosto.V_K_SinIG_Pais_Blanc" +
"o_Env], \r\n"); 
            builder11844.Append("            T.V_K_SinIG_Pais_Totales AS [Obnero_vino_mosto.V_K_SinIG_Pais_Total" +
"es], \r\n"); 
            builder11844.Append("            T.V_K_SinIG_Total_Tinto_Granel AS [Obnero_vino_mosto.V_K_SinIG_Total_" +
"Tinto_Granel], \r\n"); 
            builder11844.Append("            T.V_K_SinIG_Total_Tinto_Env AS [Obnero_vino_mosto.V_K_SinIG_Total_Ti" +
"nto_Env], \r\n"); 
            builder11844.Append("            T.V_K_SinIG_Total_Blanco_Granel AS [Obnero_vino_mosto.V_K_SinIG_Total_" +
"Blanco_Granel], \r\n"); 
            builder11844.Append("            T.V_K_SinIG_Total_Blanco_Env AS [Obnero_vino_mosto.V_K_SinIG_Total_" +
"Blanco_Env], \r\n"); 
            builder11844.Append("            T.V_K_SinIG_Total_Totales AS [Obnero_vino_mosto.V_K_SinIG_Total_To" +
"tales], \r\n"); 
            // The K totals close the section. The first four keep the colour and Granel or Env
            // suffix, while the fifth, below, is named V_K_Totales with no suffix at all.
            builder11844.Append("            T.V_K_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_K_Totales_Tinto" +
"_Granel], \r\n"); 
            builder11844.Append("            T.V_K_Totales_Tinto_Env AS [Obnero_vino_mosto.V_K_Totales_Tinto" +
"_Env], \r\n"); 
            builder11844.Append("            T.V_K_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_K_Totales_Blan" +
"co_Granel], \r\n"); 
            builder11844.Append("            T.V_K_Totales_Blanco_Env AS [Obnero_vino_mosto.V_K_Totales_Blanco" +
"_Env], \r\n"); 
            // V_K_Totales is the last V_ column. The M_ columns that follow form a separate
            // section with a different column shape.
            builder11844.Append("            T.V_K_Totales AS [Obnero_vino_mosto.V_K_Totales], \r\n"); 
            // The M_ sections A through F, with D handled separately, each hold six columns:
            // Msin_Tinto, Msin_Blanco, Msin_Mcon, Msin_Mrec, Msin_Mfer and a Totales column.
            builder11844.Append("            T.M_A_Msin_Tinto AS [Obnero_vino_mosto.M_A_Msin_Tinto], \r\n"); 
            builder11844.Append("            T.M_A_Msin_Blanco AS [Obnero_vino_mosto.M_A_Msin_Blanco], \r\n" +
"");
            builder11844.Append("            T.M_A_Msin_Mcon AS [Obnero_vino_mosto.M_A_Msin_Mcon], \r\n"); 
            builder11844.Append("            T.M_A_Msin_Mrec AS [Obnero_vino_mosto.M_A_Msin_Mrec], \r\n" +
"");
            builder11844.Append("            T.M_A_Msin_Mfer AS [Obnero_vino_mosto.M_A_Msin_Mfer], \r\n"); 
            builder11844.Append("            T.M_A_Totales AS [Obnero_vino_mosto.M_A_Totales], \r\n" +
"");
            builder11844.Append("            T.M_B_Msin_Tinto AS [Obnero_vino_mosto.M_B_Msin_Tinto], \r\n"); 
            builder11844.Append("            T.M_B_Msin_Blanco AS [Obnero_vino_mosto.M_B_Msin_Blanco], \r\n" +
"");
            builder11844.Append("            T.M_B_Msin_Mcon AS [Obnero_vino_mosto.M_B_Msin_Mcon], \r\n"); 
            builder11844.Append("            T.M_B_Msin_Mrec AS [Obnero_vino_mosto.M_B_Msin_Mrec], \r\n" +
"");
            builder11844.Append("            T.M_B_Msin_Mfer AS [Obnero_vino_mosto.M_B_Msin_Mfer], \r\n"); 
            builder11844.Append("            T.M_B_Totales AS [Obnero_vino_mosto.M_B_Totales], \r\n"); 
            // M_C1, M_C2 and M_C3 each have six columns, and M_C follows them as the C section
            // totals with the same six-column shape.
            builder11844.Append("            T.M_C1_Msin_Tinto AS [Obnero_vino_mosto.M_C1_Msin_Tinto], \r\n" +
"");
            builder11844.Append("            T.M_C1_Msin_Blanco AS [Obnero_vino_mosto.M_C1_Msin_Blanco], \r\n" +
"");
            builder11844.Append("            T.M_C1_Msin_Mcon AS [Obnero_vino_mosto.M_C1_Msin_Mcon], \r\n"); 
            builder11844.Append("            T.M_C1_Msin_Mrec AS [Obnero_vino_mosto.M_C1_Msin_Mrec], \r\n" +
"");
            builder11844.Append("            T.M_C1_Msin_Mfer AS [Obnero_vino_mosto.M_C1_Msin_Mfer], \r\n"); 
            builder11844.Append("            T.M_C1_Totales AS [Obnero_vino_mosto.M_C1_Totales], \r\n"); 
            builder11844.Append("            T.M_C2_Msin_Tinto AS [Obnero_vino_mosto.M_C2_Msin_Tinto], \r\n" +
"");
            builder11844.Append("            T.M_C2_Msin_Tlanco AS [Obnero_vino_mosto.M_C2_Msin_Tlanco], \r\n" +
"");
            builder11844.Append("            T.M_C2_Msin_Mcon AS [Obnero_vino_mosto.M_C2_Msin_Mcon], \r\n"); 
            builder11844.Append("            T.M_C2_Msin_Mrec AS [Obnero_vino_mosto.M_C2_Msin_Mrec], \r\n" +
"");
            builder11844.Append("            T.M_C2_Msin_Mfer AS [Obnero_vino_mosto.M_C2_Msin_Mfer], \r\n"); 
            builder11844.Append("            T.M_C2_Totales AS [Obnero_vino_mosto.M_C2_Totales], \r\n"); 
            builder11844.Append("            T.M_C3_Msin_Tinto AS [Obnero_vino_mosto.M_C3_Msin_Tinto], \r\n" +
"");
            builder11844.Append("            T.M_C3_Msin_Blanco AS [Obnero_vino_mosto.M_C3_Msin_Blanco], \r\n" +
"");
            builder11844.Append("            T.M_C3_Msin_Mcon AS [Obnero_vino_mosto.M_C3_Msin_Mcon], \r\n"); 
            builder11844.Append("            T.M_C3_Msin_Mrec AS [Obnero_vino_mosto.M_C3_Msin_Mrec], \r\n" +
"");
            builder11844.Append("            T.M_C3_Msin_Mfer AS [Obnero_vino_mosto.M_C3_Msin_Mfer], \r\n"); 
            builder11844.Append("            T.M_C3_Totales AS [Obnero_vino_mosto.M_C3_Totales], \r\n"); 
            builder11844.Append("            T.M_C_Msin_Tinto AS [Obnero_vino_mosto.M_C_Msin_Tinto], \r\n" +
"");
            builder11844.Append("            T.M_C_Msin_Blanco AS [Obnero_vino_mosto.M_C_Msin_Blanco], \r\n" +
"");
            builder11844.Append("            T.M_C_Msin_Mcon AS [Obnero_vino_mosto.M_C_Msin_Mcon], \r\n"); 
            builder11844.Append("            T.M_C_Msin_Mrec AS [Obnero_vino_mosto.M_C_Msin_Mrec], \r\n" +
"");
            builder11844.Append("            T.M_C_Msin_Mfer AS [Obnero_vino_mosto.M_C_Msin_Mfer], \r\n"); 
            builder11844.Append("            T.M_C_Totales AS [Obnero_vino_mosto.M_C_Totales], \r\n"); 
            builder11844.Append("            T.M_D1_Msin_Tinto AS [Obnero_vino_mosto.M_D1_Msin_Tinto], " +
"\r\n"); 
            builder11844.Append("            T.M_D1_Msin_Blanco AS [Obnero_vino_mosto.M_D1_Msin_Blanco], " +
"\r\n"); 
            builder11844.Append("            T.M_D1_Msin_Mcon AS [Obnero_vino_mosto.M_D1_Msin_Mcon], \r\n");
            builder11844.Append("            T.M_D1_Msin_Mrec AS [Obnero_vino_mosto.M_D1_Msin_Mrec], \r\n");
            builder11844.Append("            T.M_D1_Msin_Mfer AS [Obnero_vino_mosto.M_D1_Msin_Mfer], \r\n");
            builder11844.Append("            T.M_D1_Totales AS [Obnero_vino_mosto.M_D1_Totales], \r\n"); 
            // The M_D2_1 and M_D2_2 blocks name their last column Msin_Totales instead of Totales.
            // The alias and the constructor both use that form.
            builder11844.Append("            T.M_D2_1_Msin_Tinto AS [Obnero_vino_mosto.M_D2_1_Msin_Tinto], \r" +
"\n"); 
            builder11844.Append("            T.M_D2_1_Msin_Blanco AS [Obnero_vino_mosto.M_D2_1_Msin_Blanco" +
"], \r\n"); 
            builder11844.Append("            T.M_D2_1_Msin_Mcon AS [Obnero_vino_mosto.M_D2_1_Msin_Mcon], \r\n");
            builder11844.Append("            T.M_D2_1_Msin_Mrec AS [Obnero_vino_mosto.M_D2_1_Msin_Mrec], \r\n" +
"");
            builder11844.Append("            T.M_D2_1_Msin_Mfer AS [Obnero_vino_mosto.M_D2_1_Msin_Mfer], \r\n");
            builder11844.Append("            T.M_D2_1_Msin_Totales AS [Obnero_vino_mosto.M_D2_1_Msin_Totales]" +
", \r\n"); 
            builder11844.Append("            T.M_D2_2_Msin_Tinto AS [Obnero_vino_mosto.M_D2_2_Msin_Tinto], " +
"\r\n"); 
            builder11844.Append("            T.M_D2_2_Msin_Blanco AS [Obnero_vino_mosto.M_D2_2_Msin_Blanco" +
"], \r\n"); 
            builder11844.Append("            T.M_D2_2_Msin_Mcon AS [Obnero_vino_mosto.M_D2_2_Msin_Mcon], \r\n");
            builder11844.Append("            T.M_D2_2_Msin_Mrec AS [Obnero_vino_mosto.M_D2_2_Msin_Mrec], \r\n" +
"");
            builder11844.Append("            T.M_D2_2_Msin_Mfer AS [Obnero_vino_mosto.M_D2_2_Msin_Mfer], \r\n");
            builder11844.Append("            T.M_D2_2_Msin_Totales AS [Obnero_vino_mosto.M_D2_2_Msin_Totales]" +
", \r\n"); 
            // M_D_Total_Mer_Ex sits between the D2 blocks and D3, with six columns carrying the
            // Total_Mer_Ex infix. The constructor keeps it in the same position.
            builder11844.Append("            T.M_D_Total_Mer_Ex_Tinto AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_Tinto" +
"], \r\n"); 
            builder11844.Append("            T.M_D_Total_Mer_Ex_Blanco AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_B" +
"lanco], \r\n"); 
            builder11844.Append("            T.M_D_Total_Mer_Ex_Mcon AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_M" +
"con], \r\n"); 
            builder11844.Append("            T.M_D_Total_Mer_Ex_Mrec AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_M" +
"rec], \r\n"); 
            builder11844.Append("            T.M_D_Total_Mer_Ex_Mfer AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_M" +
"fer], \r\n"); 
            builder11844.Append("            T.M_D_Total_Mer_Ex_Totales AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_" +
"Totales], \r\n"); 
            // M_D3 follows with the standard six columns. M_D then gives the D section totals, in
            // the same shape as the A, B, C, E and F blocks.
            builder11844.Append("            T.M_D3_Msin_Tinto AS [Obnero_vino_mosto.M_D3_Msin_Tinto], \r\n");
            builder11844.Append("            T.M_D3_Msin_Blanco AS [Obnero_vino_mosto.M_D3_Msin_Blanco], \r\n");
            builder11844.Append("            T.M_D3_Msin_Mcon AS [Obnero_vino_mosto.M_D3_Msin_Mcon], \r\n");
            builder11844.Append("            T.M_D3_Msin_Mrec AS [Obnero_vino_mosto.M_D3_Msin_Mrec], \r\n");
            builder11844.Append("            T.M_D3_Msin_Mfer AS [Obnero_vino_mosto.M_D3_Msin_Mfer], \r\n");
            builder11844.Append("            T.M_D3_Totales AS [Obnero_vino_mosto.M_D3_Totales], \r\n"); 
            builder11844.Append("            T.M_D_Msin_Tinto AS [Obnero_vino_mosto.M_D_Msin_Tinto], \r" +
"\n"); 
            builder11844.Append("            T.M_D_Msin_Blanco AS [Obnero_vino_mosto.M_D_Msin_Blanco], \r\n" +
"");
            builder11844.Append("            T.M_D_Msin_Mcon AS [Obnero_vino_mosto.M_D_Msin_Mcon], \r\n"); 
            builder11844.Append("            T.M_D_Msin_Mrec AS [Obnero_vino_mosto.M_D_Msin_Mrec], \r\n" +
"");
            builder11844.Append("            T.M_D_Msin_Mfer AS [Obnero_vino_mosto.M_D_Msin_Mfer], \r\n"); 
            builder11844.Append("            T.M_D_Totales AS [Obnero_vino_mosto.M_D_Totales], \r\n"); 
            builder11844.Append("            T.M_E_Msin_Tinto AS [Obnero_vino_mosto.M_E_Msin_Tinto], \r\n" +
"");
            builder11844.Append("            T.M_E_Msin_Blanco AS [Obnero_vino_mosto.M_E_Msin_Blanco], \r\n" +
"");
            builder11844.Append("            T.M_E_Msin_Mcon AS [Obnero_vino_mosto.M_E_Msin_Mcon], \r\n"); 
            builder11844.Append("            T.M_E_Msin_Mrec AS [Obnero_vino_mosto.M_E_Msin_Mrec], \r\n" +
"");
            builder11844.Append("            T.M_E_Msin_Mfer AS [Obnero_vino_mosto.M_E_Msin_Mfer], \r\n"); 
            builder11844.Append("            T.M_E_Totales AS [Obnero_vino_mosto.M_E_Totales], \r\n"); 
            builder11844.Append("            T.M_F_Msin_Tinto AS [Obnero_vino_mosto.M_F_Msin_Tinto], \r\n" +
"");
            builder11844.Append("            T.M_F_Msin_Blanco AS [Obnero_vino_mosto.M_F_Msin_Blanco], \r\n" +
"");
            builder11844.Append("            T.M_F_Msin_Mcon AS [Obnero_vino_mosto.M_F_Msin_Mcon], \r\n"); 
            builder11844.Append("            T.M_F_Msin_Mrec AS [Obnero_vino_mosto.M_F_Msin_Mrec], \r\n" +
"");
            builder11844.Append("            T.M_F_Msin_Mfer AS [Obnero_vino_mosto.M_F_Msin_Mfer], \r\n"); 
            builder11844.Append("            T.M_F_Totales AS [Obnero_vino_mosto.M_F_Totales], \r\n"); 
            // M_G changes shape. Each of DOP, IGP, VSinIG, SinIG and Totales has Tinto, Blanco,
            // Total, Ssup and Rend, giving 5 × 5 = 25 columns. The Prod, Sup and Rend blocks come
            // after them.
            builder11844.Append("            T.M_G_DOP_Tinto AS [Obnero_vino_mosto.M_G_DOP_Tinto], \r\n" +
"");
            builder11844.Append("            T.M_G_DOP_Blanco AS [Obnero_vino_mosto.M_G_DOP_Blanco], \r\n" +
"");
            builder11844.Append("            T.M_G_DOP_Total AS [Obnero_vino_mosto.M_G_DOP_Total], \r\n"); 
            builder11844.Append("            T.M_G_DOP_Ssup AS [Obnero_vino_mosto.M_G_DOP_Ssup], \r\n"); 
            builder11844.Append("            T.M_G_DOP_Rend AS [Obnero_vino_mosto.M_G_DOP_Rend], \r\n"); 
            builder11844.Append("            T.M_G_IGP_Tinto AS [Obnero_vino_mosto.M_G_IGP_Tinto], \r\n" +
"");
            builder11844.Append("            T.M_G_IGP_Blanco AS [Obnero_vino_mosto.M_G_IGP_Blanco], \r\n" +
"");
            builder11844.Append("            T.M_G_IGP_Total AS [Obnero_vino_mosto.M_G_IGP_Total], \r\n"); 
            builder11844.Append("            T.M_G_IGP_Ssup AS [Obnero_vino_mosto.M_G_IGP_Ssup], \r\n"); 
            builder11844.Append("            T.M_G_IGP_Rend AS [Obnero_vino_mosto.M_G_IGP_Rend], \r\n"); 
            builder11844.Append("            T.M_G_VSinIG_Tinto AS [Obnero_vino_mosto.M_G_VSinIG_Tinto], \r" +
"\n"); 
            builder11844.Append("            T.M_G_VSinIG_Blanco AS [Obnero_vino_mosto.M_G_VSinIG_Blanco], " +
"\r\n"); 
            builder11844.Append("            T.M_G_VSinIG_Total AS [Obnero_vino_mosto.M_G_VSinIG_Total], \r" +
"\n"); 
            builder11844.Append("            T.M_G_VSinIG_Ssup AS [Obnero_vino_mosto.M_G_VSinIG_Ssup], \r\n");
            builder11844.Append("            T.M_G_VSinIG_Rend AS [Obnero_vino_mosto.M_G_VSinIG_Rend], \r\n" +
"");
            builder11844.Append("            T.M_G_SinIG_Tinto AS [Obnero_vino_mosto.M_G_SinIG_Tinto], \r\n" +
"");
            builder11844.Append("            T.M_G_SinIG_Blanco AS [Obnero_vino_mosto.M_G_SinIG_Blanco], \r\n" +
"");
            builder11844.Append("            T.M_G_SinIG_Total AS [Obnero_vino_mosto.M_G_SinIG_Total], \r\n" +
"");
            builder11844.Append("            T.M_G_SinIG_Ssup AS [Obnero_vino_mosto.M_G_SinIG_Ssup], \r\n" +
"");
            builder11844.Append("            T.M_G_SinIG_Rend AS [Obnero_vino_mosto.M_G_SinIG_Rend], \r\n" +
"");
            builder11844.Append("            T.M_G_Totales_Tinto AS [Obnero_vino_mosto.M_G_Totales_Tinto], \r\n" +
"");
            builder11844.Append("            T.M_G_Totales_Blanco AS [Obnero_vino_mosto.M_G_Totales_Blanco], " +
"\r\n"); 
            builder11844.Append("            T.M_G_Totales_Total AS [Obnero_vino_mosto.M_G_Totales_Total]" +
", \r\n"); 
            builder11844.Append("            T.M_G_Totales_Ssup AS [Obnero_vino_mosto.M_G_Totales_Ssup], \r\n");
            builder11844.Append("            T.M_G_Totales_Rend AS [Obnero_vino_mosto.M_G_Totales_Rend], \r\n" +
"");
            // Prod, Sup and Rend each have four columns: Mostocon, Mostorec, Mostofer and Totales.
            // That makes 3 × 4 = 12 columns, which the constructor lists in the same block order.
            builder11844.Append("            T.M_G_Prod_Mostocon AS [Obnero_vino_mosto.M_G_Prod_Mostocon], " +
"\r\n"); 
            builder11844.Append("            T.M_G_Prod_Mostorec AS [Obnero_vino_mosto.M_G_Prod_Mostorec], " +
"\r\n"); 
            builder11844.Append("            T.M_G_Prod_Mostofer AS [Obnero_vino_mosto.M_G_Prod_Mostofer]" +
", \r\n"); 
            builder11844.Append("            T.M_G_Prod_Totales AS [Obnero_vino_mosto.M_G_Prod_Totales], \r" +
"\n"); 
            // The Sup block mirrors Prod column for column. Only the middle word of each name
            // changes.
            builder11844.Append("            T.M_G_Sup_Mostocon AS [Obnero_vino_mosto.M_G_Sup_Mostocon], \r" +
"\n"); 
            builder11844.Append("            T.M_G_Sup_Mostorec AS [Obnero_vino_mosto.M_G_Sup_Mostorec], \r" +
"\n"); 
            builder11844.Append("            T.M_G_Sup_Mostofer AS [Obnero_vino_mosto.M_G_Sup_Mostofer], \r" +
"\n"); 
            builder11844.Append("            T.M_G_Sup_Totales AS [Obnero_vino_mosto.M_G_Sup_Totales], \r\n");
            // The Rend block is the last of the three four-column M_G blocks and mirrors Prod and
            // Sup.
            builder11844.Append("            T.M_G_Rend_Mostocon AS [Obnero_vino_mosto.M_G_Rend_Mostocon], \r" +
"\n"); 
            builder11844.Append("            T.M_G_Rend_Mostorec AS [Obnero_vino_mosto.M_G_Rend_Mostorec], \r" +
"\n"); 
            builder11844.Append("            T.M_G_Rend_Mostofer AS [Obnero_vino_mosto.M_G_Rend_Mostofer], \r" +
"\n"); 
            builder11844.Append("            T.M_G_Rend_Totales AS [Obnero_vino_mosto.M_G_Rend_Totales], " +
"\r\n"); 
            // Section M_H has six columns: Mostosin_Tinto, Mostosin_Blanco, Mostocon, Mostorec,
            // Mostofer and Totales. It is the last measure section before the two date columns.
            builder11844.Append("            T.M_H_Mostosin_Tinto AS [Obnero_vino_mosto.M_H_Mostosin_Tinto], \r" +
"\n"); 
            builder11844.Append("            T.M_H_Mostosin_Blanco AS [Obnero_vino_mosto.M_H_Mostosin_Blanc" +
"o], \r\n"); 
            builder11844.Append("            T.M_H_Mostocon AS [Obnero_vino_mosto.M_H_Mostocon], \r\n"); 
            builder11844.Append("            T.M_H_Mostorec AS [Obnero_vino_mosto.M_H_Mostorec], \r\n"); 
            builder11844.Append("            T.M_H_Mostofer AS [Obnero_vino_mosto.M_H_Mostofer], \r\n" +
"");
            builder11844.Append("            T.M_H_Totales AS [Obnero_vino_mosto.M_H_Totales], \r\n" +
"");
            // Fecha_presentacion and Fecha are the last two constructor arguments, in that order.
            // Their aliases here can sit anywhere in the list, since T1 fields are looked up by
            // name.
            builder11844.Append("            T.Fecha_presentacion AS [Obnero_vino_mosto.Fecha_presentacion], " +
"\r\n"); 
            // Fecha is the last column mapped into the entity. The item after it is not read by
            // the constructor.
            builder11844.Append("            T.Fecha AS [Obnero_vino_mosto.Fecha], \r\n"); 
            // This is the last item of the SELECT list, so it alone has no trailing comma. Any new
            // column goes above it, written as "T.Name AS [Obnero_vino_mosto.Name], " with the
            // comma, or the query will not parse.
            builder11844.Append("            True AS _from0\r\n"); 
            // Binds T to the store-side set. SolrelorModelStoreContainer is the store container
            // and Obnero_vino_mosto the set inside it, and both names must match the store model.
            // There is no WHERE, JOIN or GROUP BY, so one entity is built per stored row and no
            // row is dropped or merged; an empty table yields an empty result. Every T. reference
            // above depends on this alias.
            builder11844.Append("        FROM SolrelorModelStoreContainer.Obnero_vino_mosto AS T" +
"\r\n"); 
            // Closes the subquery opened by FROM ( and names it T1, the name that every
            // constructor argument reads through. This literal has no trailing line break because
            // it ends the query text. Anything appended after it would follow ") AS T1" directly
            // on the same line.
            builder11844.Append("    ) AS T1");
            // The key names the conceptual entity container and entity set, "Entities" and
            // "Obnero_vino_mosto", and must match those names in the model. The value is the
            // complete query text assembled above, returned as one string.
            return new KeyValuePair<string, string>("Entities.Obnero_vino_mosto", builder11844.ToString());
        }
    }
}
