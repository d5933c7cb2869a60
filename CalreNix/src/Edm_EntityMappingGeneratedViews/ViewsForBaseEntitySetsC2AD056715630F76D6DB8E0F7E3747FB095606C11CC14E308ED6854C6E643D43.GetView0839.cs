/*
 * Builds the Entity SQL text that turns each row of one store table into a typed entity, and
 * returns that text paired with the name of the entity set it serves. The method runs straight
 * through, with no branches, loops or shared fields. It appends fixed fragments to a single local
 * StringBuilder in the order the query reads: first the outer entity constructor, then a nested
 * projection of store columns, then the scan of the store table. The method converts the builder
 * to a string only at the very end, so nothing outside the method ever sees a half-built query.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// Builds the query view for the entity set Entities.Obnero_vino_mosto. The view is an Entity
        /// SQL text that reads every row of the store table Obnero_vino_mosto and constructs one
        /// SolrelorModel.Obnero_vino_mosto entity per row. The text is assembled again on every call,
        /// and nothing here caches it. The method is private, so only members of this partial class
        /// can reach it. Every column name is written out by hand. Any change to the table's
        /// columns or to the entity's properties therefore has to be repeated in this text, or the
        /// view stops matching the mapping it stands for.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView839()
        {
            // The argument only sets the builder's starting capacity, counted in characters, and
            // has no effect on the text produced. If the appended fragments run past it,
            // StringBuilder grows its storage by itself. If they stop short, the spare room simply
            // goes unused. Adding or removing columns therefore never requires touching this
            // number for the result to be correct. A value that is too small costs extra
            // reallocation and copying while the text is built, not a different query. A negative
            // value would make the constructor throw ArgumentOutOfRangeException before anything
            // is appended.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(44368);
            // The text opens with a bare line break. Entity SQL treats line breaks and the
            // indenting spaces in later fragments as whitespace between tokens, so this layout
            // only makes the query readable when it is logged or inspected. What matters for
            // parsing is that adjacent fragments never fuse two tokens together. Every fragment
            // except the last ends in whitespace, so each one can be moved or removed without
            // gluing an identifier to the next keyword. A new fragment should keep that property.
            builder.Append("\r\n");
            // SELECT VALUE makes each result the constructed entity itself, not a row that wraps
            // it in a single column. The text after -- is an Entity SQL line comment that runs to
            // the end of the line. That makes the \r\n ending this fragment essential. Without it,
            // the comment would swallow the constructor appended next, SELECT VALUE would be left
            // with no expression, and the view text would not parse. Anything else written after
            // -- on this line is likewise ignored by the query.
            builder.Append("    SELECT VALUE -- Constructing Obnero_vino_mosto\r\n");
            // The type constructor takes its arguments by position, not by name. This list must
            // therefore follow the order in which SolrelorModel.Obnero_vino_mosto declares its
            // properties, with exactly one argument per property. Each argument names a field of
            // the inner row T1. The brackets keep a dotted alias together as one identifier,
            // because an unbracketed dot would be read as member access. Worked example: the store
            // column T.V_A_Total is aliased [Obnero_vino_mosto.V_A_Total] in the inner SELECT and
            // read here as T1.[Obnero_vino_mosto.V_A_Total], so renaming it means changing all three
            // spellings. The pieces of this argument are string literals joined by +, which the C#
            // compiler folds into one constant. Splitting them across source lines therefore costs
            // nothing at run time. The closing ")\r\n" ends the constructor before FROM begins.
            builder.Append("        [SolrelorModel.Obnero_vino_mosto](T1.[Obnero_vino_mosto.Id], T1.[Obnero_v" +
                    "ino_mosto.Fk_campaña], T1.[Obnero_vino_mosto.Mes], T1.[Obnero_vino_mosto.Reovi], T1.[" +
                    "Obnero_vino_mosto.Nidpb], T1.[Obnero_vino_mosto.V_Kg_Tinta], T1.[Obnero_vino_mosto.V_Kg_B" +
                    "lanca], T1.[Obnero_vino_mosto.V_A_Tinto_Granel], T1.[Obnero_vino_mosto.V_A_Tinto_Envas" +
                    "ado], T1.[Obnero_vino_mosto.V_A_Blanco_Granel], T1.[Obnero_vino_mosto.V_A_Blanco_Envas" +
                    "ado], T1.[Obnero_vino_mosto.V_A_Total], T1.[Obnero_vino_mosto.V_B1_Tinto], T1.[Obnero_vin" +
                    "o_mosto.V_B1_Blanco], T1.[Obnero_vino_mosto.V_B1_Totales], T1.[Obnero_vino_mosto.V_B2_T" +
                    "into], T1.[Obnero_vino_mosto.V_B2_Blanco], T1.[Obnero_vino_mosto.V_B2_Totales], T1.[Aic" +
                    "a_vino_mosto.V_B_Tinto_Total], T1.[Obnero_vino_mosto.V_B_Blanco_Total], T1.[Obnero_vino" +
                    "_mosto.V_B_Totales_Total], T1.[Obnero_vino_mosto.V_C1_Tinto_Granel], T1.[Obnero_vino_mo" +
                    "sto.V_C1_Tinto_Envasado], T1.[Obnero_vino_mosto.V_C1_Blanco_Granel], T1.[Obnero_vino_mos" +
                    "to.V_C1_Blanco_Envasado], T1.[Obnero_vino_mosto.V_C1_Totales], T1.[Obnero_vino_mosto.V_C" +
                    "2_Tinto_Granel], T1.[Obnero_vino_mosto.V_C2_Tinto_Envasado], T1.[Obnero_vino_mosto.V_C2_" +
                    "Blanco_Granel], T1.[Obnero_vino_mosto.V_C2_Blanco_Envasado], T1.[Obnero_vino_mosto.V_C2_T" +
                    "otales], T1.[Obnero_vino_mosto.V_C3_Tinto_Granel], T1.[Obnero_vino_mosto.V_C3_Tinto_Envasa" +
                    "do], T1.[Obnero_vino_mosto.V_C3_Blanco_Granel], T1.[Obnero_vino_mosto.V_C3_Blanco_Envasado]" +
                    ", T1.[Obnero_vino_mosto.V_C3_Totales], T1.[Obnero_vino_mosto.V_C_Totales_Tinto_Granel], T1.[" +
                    "Obnero_vino_mosto.V_C_Tinto_Env], T1.[Obnero_vino_mosto.V_C_Totales_Blanco_Granel], T1.[Obnero" +
                    "_vino_mosto.V_C_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_C_Totales_Total], T1.[Obnero" +
                    "_vino_mosto.V_D1_1_Tinto_Granel], T1.[Obnero_vino_mosto.V_D1_1_Tinto_Env], T1.[Obnero_vino_mos" +
                    "to.V_D1_1_Blanco_Granel], T1.[Obnero_vino_mosto.V_D1_1_Blanco_Env], T1.[Obnero_vino_mosto.V_D1_" +
                    "1_Totales], T1.[Obnero_vino_mosto.V_D1_2_Tinto_Granel], T1.[Obnero_vino_mosto.V_D1_2_Tinto_Env" +
                    "], T1.[Obnero_vino_mosto.V_D1_2_Blanco_Granel], T1.[Obnero_vino_mosto.V_D1_2_Blanco_Env], T1.[" +
                    "Obnero_vino_mosto.V_D1_2_Totales], T1.[Obnero_vino_mosto.V_D1_3_Tinto_Granel], T1.[Obnero_vino_m" +
                    "osto.V_D1_3_Tinto_Env], T1.[Obnero_vino_mosto.V_D1_3_Blanco_Granel], T1.[Obnero_vino_mosto.V_" +
                    "D1_3_Blanco_Env], T1.[Obnero_vino_mosto.V_D1_3_Totales], T1.[Obnero_vino_mosto.V_D1_Totales_Ti" +
                    "nto_Granel], T1.[Obnero_vino_mosto.V_D1_Totales_Tinto_Env], T1.[Obnero_vino_mosto.V_D1_Totales_" +
                    "Blanco_Granel], T1.[Obnero_vino_mosto.V_D1_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_D" +
                    "1_Totales_Total], T1.[Obnero_vino_mosto.V_D2_1_Tinto_Granel], T1.[Obnero_vino_mosto.V_D2_1_Tinto" +
                    "_Env], T1.[Obnero_vino_mosto.V_D2_1_Blanco_Granel], T1.[Obnero_vino_mosto.V_D2_1_Blanco_Env], T1" +
                    ".[Obnero_vino_mosto.V_D2_1_Totales], T1.[Obnero_vino_mosto.V_D2_2_Tinto_Granel], T1.[Obnero_vino_" +
                    "mosto.V_D2_2_Tinto_Env], T1.[Obnero_vino_mosto.V_D2_2_Blanco_Granel], T1.[Obnero_vino_mosto.V_" +
                    "D2_2_Blanco_Env], T1.[Obnero_vino_mosto.V_D2_2_Totales], T1.[Obnero_vino_mosto.V_D2_Totales_Ti" +
                    "nto_Granel], T1.[Obnero_vino_mosto.V_D2_Totales_Tinto_Env], T1.[Obnero_vino_mosto.V_D2_Totales_" +
                    "Blanco_Granel], T1.[Obnero_vino_mosto.V_D2_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_D" +
                    "2_Totales_Total], T1.[Obnero_vino_mosto.V_D3_Tinto_Granel], T1.[Obnero_vino_mosto.V_D3_Tinto_E" +
                    "nv], T1.[Obnero_vino_mosto.V_D3_Blanco_Granel], T1.[Obnero_vino_mosto.V_D3_Blanco_Env], T1.[Aic" +
                    "a_vino_mosto.V_D3_Totales], T1.[Obnero_vino_mosto.V_D_Totales_Tinto_Granel], T1.[Obnero_vino_mos" +
                    "to.V_D_Totales_Tinto_Env], T1.[Obnero_vino_mosto.V_D_Totales_Blanco_Granel], T1.[Obnero_vino_mos" +
                    "to.V_D_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_D_Totales_Total], T1.[Obnero_vino_mosto" +
                    ".V_E_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_E_Totales_Tinto_Env], T1.[Obnero_vino_mosto." +
                    "V_E_Totales_Blanco_Granel], T1.[Obnero_vino_mosto.V_E_Totales_Blanco_Envasado], T1.[Obnero_vino_m" +
                    "osto.V_E_Totales_Total], T1.[Obnero_vino_mosto.V_F_Totales_Tinto_Granel], T1.[Obnero_vino_mosto." +
                    "V_F_Totales_Tinto_Env], T1.[Obnero_vino_mosto.V_F_Totales_Blanco_Granel], T1.[Obnero_vino_mosto." +
                    "V_F_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_F_Totales_Total], T1.[Obnero_vino_mosto.V_" +
                    "G_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_G_Totales_Tinto_Env], T1.[Obnero_vino_mosto.V_" +
                    "G_Totales_Blanco_Granel], T1.[Obnero_vino_mosto.V_G_Totales_Blanco_Envasado], T1.[Obnero_vino_mo" +
                    "sto.V_G_Totales_Total], T1.[Obnero_vino_mosto.V_H_DOP_Tinto], T1.[Obnero_vino_mosto.V_H_DOP_Blanc" +
                    "o], T1.[Obnero_vino_mosto.V_H_DOP_Sup], T1.[Obnero_vino_mosto.V_H_DOP_Totales], T1.[Obnero_vino_mos" +
                    "to.V_H_IGP_Tinto], T1.[Obnero_vino_mosto.V_H_IGP_Blanco], T1.[Obnero_vino_mosto.V_H_IGP_Sup], T1" +
                    ".[Obnero_vino_mosto.V_H_IGP_Totales], T1.[Obnero_vino_mosto.V_H_VSinIG_Tinto], T1.[Obnero_vino_mos" +
                    "to.V_H_VSinIG_Blanco], T1.[Obnero_vino_mosto.V_H_VSinIG_Sup], T1.[Obnero_vino_mosto.V_H_VSinIG_T" +
                    "otales], T1.[Obnero_vino_mosto.V_H_SinIG_Tinto], T1.[Obnero_vino_mosto.V_H_SinIG_Blanco], T1.[Ai" +
                    "ca_vino_mosto.V_H_SinIG_Sup], T1.[Obnero_vino_mosto.V_H_SinIG_Totales], T1.[Obnero_vino_mosto.V_" +
                    "H_Totales_Tinto], T1.[Obnero_vino_mosto.V_H_Totales_Blanco], T1.[Obnero_vino_mosto.V_H_Totales_" +
                    "Sup], T1.[Obnero_vino_mosto.V_H_Totales_Totales], T1.[Obnero_vino_mosto.V_I_Dop_Tinto], T1.[Obnero" +
                    "_vino_mosto.V_I_Dop_Blanco], T1.[Obnero_vino_mosto.V_I_Dop_Totales], T1.[Obnero_vino_mosto.V_I_" +
                    "IGP_Tinto], T1.[Obnero_vino_mosto.V_I_IGP_Blanco], T1.[Obnero_vino_mosto.V_I_IGP_Totales], T1.[" +
                    "Obnero_vino_mosto.V_I_VSinIG_Tinto], T1.[Obnero_vino_mosto.V_I_VSinIG_Blanco], T1.[Obnero_vino_mos" +
                    "to.V_I_VSinIG_Totales], T1.[Obnero_vino_mosto.V_I_SinIG_Tinto], T1.[Obnero_vino_mosto.V_I_SinIG_" +
                    "Blanco], T1.[Obnero_vino_mosto.V_I_SinIG_Totales], T1.[Obnero_vino_mosto.V_I_Totales_Tinto], T1" +
                    ".[Obnero_vino_mosto.V_I_Totales_Blanco], T1.[Obnero_vino_mosto.V_I_Totales_Totales], T1.[Obnero_vi" +
                    "no_mosto.V_J_DOP_Tinto_Granel], T1.[Obnero_vino_mosto.V_J_DOP_Tinto_Envasado], T1.[Obnero_vino_m" +
                    "osto.V_J_DOP_Blanco_Granel], T1.[Obnero_vino_mosto.V_J_DOP_Blanco_Envasado], T1.[Obnero_vino_mosto" +
                    ".V_J_DOP_Totales], T1.[Obnero_vino_mosto.V_J_IGP_Tinto_Granel], T1.[Obnero_vino_mosto.V_J_IGP_Tinto_" +
                    "Envasado], T1.[Obnero_vino_mosto.V_J_IGP_Blanco_Granel], T1.[Obnero_vino_mosto.V_J_IGP_Blanco_Enva" +
                    "sado], T1.[Obnero_vino_mosto.V_J_IGP_Totales], T1.[Obnero_vino_mosto.V_J_VSinIG_Tinto_Granel], T1" +
                    ".[Obnero_vino_mosto.V_J_VSinIG_Tinto_Envasado], T1.[Obnero_vino_mosto.V_J_VSinIG_Blanco_Granel], T1" +
                    ".[Obnero_vino_mosto.V_J_VSinIG_Blanco_Envasado], T1.[Obnero_vino_mosto.V_J_VSinIG_Totales], T1.[Aic" +
                    "a_vino_mosto.V_J_SingIG_Tinto_Granel], T1.[Obnero_vino_mosto.V_J_SingIG_Tinto_Envasado], T1.[Obnero_" +
                    "vino_mosto.V_J_SingIG_Blanco_Granel], T1.[Obnero_vino_mosto.V_J_SingIG_Blanco_Envasado], T1.[Obnero_vino" +
                    "_mosto.V_J_SingIG_Totales], T1.[Obnero_vino_mosto.V_J_Totales_Tinto_Granel], T1.[Obnero_vino_mosto" +
                    ".V_J_Totales_Tinto_Envasado], T1.[Obnero_vino_mosto.V_J_Totales_Blanco_Granel], T1.[Obnero_vino_mosto" +
                    ".V_J_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_J_Totales_Totales], T1.[Obnero_vino_mosto.V_K" +
                    "_DOP_Int_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_DOP_Int_Tinto_Env], T1.[Obnero_vino_mosto.V_K_DOP" +
                    "_Int_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_DOP_Int_Blanco_Env], T1.[Obnero_vino_mosto.V_K_DOP_Int_" +
                    "Totales], T1.[Obnero_vino_mosto.V_K_DOP_Mer_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_DOP_Mer_Tinto_Env" +
                    "], T1.[Obnero_vino_mosto.V_K_DOP_Mer_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_DOP_Mer_Blanco_Env], T1" +
                    ".[Obnero_vino_mosto.V_K_DOP_Mer_Totales], T1.[Obnero_vino_mosto.V_K_DOP_Pais_Tinto_Granel], T1.[Obnero_v" +
                    "ino_mosto.V_K_DOP_Pais_Tinto_Env], T1.[Obnero_vino_mosto.V_K_DOP_Pais_Blanco_Granel], T1.[Obnero_vin" +
                    "o_mosto.V_K_DOP_Pais_Blanco_Env], T1.[Obnero_vino_mosto.V_K_DOP_Pais_Totales], T1.[Obnero_vino_mosto" +
                    ".V_K_DOP_Total_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_DOP_Total_Tinto_Env], T1.[Obnero_vino_mosto" +
                    ".V_K_DOP_Total_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_DOP_Total_Blanco_Env], T1.[Obnero_vino_mosto" +
                    ".V_K_DOP_Total_Totales], T1.[Obnero_vino_mosto.V_K_IGP_Int_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_I" +
                    "GP_Int_Tinto_Env], T1.[Obnero_vino_mosto.V_K_IGP_Int_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_IGP_In" +
                    "t_Blanco_Env], T1.[Obnero_vino_mosto.V_K_IGP_Int_Totales], T1.[Obnero_vino_mosto.V_K_IGP_Mer_Tinto_Granel" +
                    "], T1.[Obnero_vino_mosto.V_K_IGP_Mer_Tinto_Env], T1.[Obnero_vino_mosto.V_K_IGP_Mer_Blanco_Granel], T1.[Obnero_vino_" +
                    "mosto.V_K_IGP_Mer_Blanco_Env], T1.[Obnero_vino_mosto.V_K_IGP_Mer_Totales], T1.[Obnero_vino_mosto.V_K_I" +
                    "GP_Pais_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_IGP_Pais_Tinto_Env], T1.[Obnero_vino_mosto.V_K_IGP_Pai" +
                    "s_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_IGP_Pais_Blanco_Env], T1.[Obnero_vino_mosto.V_K_IGP_Pais_Tota" +
                    "les], T1.[Obnero_vino_mosto.V_K_IGP_Total_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_IGP_Total_Tinto_Env], T1" +
                    ".[Obnero_vino_mosto.V_K_IGP_Total_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_IGP_Total_Blanco_Env], T1.[Obnero_" +
                    "vino_mosto.V_K_IGP_Total_Totales], T1.[Obnero_vino_mosto.V_K_VsinIG_Int_Tinto_Granel], T1.[Obnero_vino_mosto" +
                    ".V_K_VsinIG_Int_Tinto_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Int_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_" +
                    "VsinIG_Int_Blanco_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Int_Totales], T1.[Obnero_vino_mosto.V_K_VsinIG_Mer" +
                    "_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_VsinIG_Mer_Tinto_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Mer_Bla" +
                    "nco_Granel], T1.[Obnero_vino_mosto.V_K_VsinIG_Mer_Blanco_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Mer_Total" +
                    "es], T1.[Obnero_vino_mosto.V_K_VsinIG_Pais_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_VsinIG_Pais_Tinto_Env" +
                    "], T1.[Obnero_vino_mosto.V_K_VsinIG_Pais_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_VsinIG_Pais_Blanco_Env" +
                    "], T1.[Obnero_vino_mosto.V_K_VsinIG_Pais_Totales], T1.[Obnero_vino_mosto.V_K_VsinIG_Total_Tinto_Granel], " +
                    "T1.[Obnero_vino_mosto.V_K_VsinIG_Total_Tinto_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Total_Blanco_Granel]," +
                    " T1.[Obnero_vino_mosto.V_K_VsinIG_Total_Blanco_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Total_Totales], T" +
                    "1.[Obnero_vino_mosto.V_K_SinIG_Int_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_SinIG_Int_Tinto_Env], T1.[" +
                    "Obnero_vino_mosto.V_K_SinIG_Int_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_SinIG_Int_Blanco_Env], T1.[" +
                    "Obnero_vino_mosto.V_K_SinIG_Int_Totales], T1.[Obnero_vino_mosto.V_K_SinIG_Mer_Tinto_Granel], T1.[Obnero_" +
                    "vino_mosto.V_K_SinIG_Mer_Tinto_Env], T1.[Obnero_vino_mosto.V_K_SinIG_Mer_Blanco_Granel], T1.[Obnero_vi" +
                    "no_mosto.V_K_SinIG_Mer_Blanco_Env], T1.[Obnero_vino_mosto.V_K_SinIG_Mer_Totales], T1.[Obnero_vino_mosto" +
                    ".V_K_SinIG_Pais_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_SinIG_Pais_Tinto_Env], T1.[Obnero_vino_mosto." +
                    "V_K_SinIG_Pais_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_SinIG_Pais_Blanco_Env], T1.[Obnero_vino_mosto.V" +
                    "_K_SinIG_Pais_Totales], T1.[Obnero_vino_mosto.V_K_SinIG_Total_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_S" +
                    "inIG_Total_Tinto_Env], T1.[Obnero_vino_mosto.V_K_SinIG_Total_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_Si" +
                    "nIG_Total_Blanco_Env], T1.[Obnero_vino_mosto.V_K_SinIG_Total_Totales], T1.[Obnero_vino_mosto.V_K_Totales_" +
                    "Tinto_Granel], T1.[Obnero_vino_mosto.V_K_Totales_Tinto_Env], T1.[Obnero_vino_mosto.V_K_Totales_Blanco_Gran" +
                    "el], T1.[Obnero_vino_mosto.V_K_Totales_Blanco_Env], T1.[Obnero_vino_mosto.V_K_Totales], T1.[Obnero_vino_mo" +
                    "sto.M_A_Msin_Tinto], T1.[Obnero_vino_mosto.M_A_Msin_Blanco], T1.[Obnero_vino_mosto.M_A_Msin_Mcon], T1.[" +
                    "Obnero_vino_mosto.M_A_Msin_Mrec], T1.[Obnero_vino_mosto.M_A_Msin_Mfer], T1.[Obnero_vino_mosto.M_A_Totales]," +
                    " T1.[Obnero_vino_mosto.M_B_Msin_Tinto], T1.[Obnero_vino_mosto.M_B_Msin_Blanco], T1.[Obnero_vino_mosto.M_B_M" +
                    "sin_Mcon], T1.[Obnero_vino_mosto.M_B_Msin_Mrec], T1.[Obnero_vino_mosto.M_B_Msin_Mfer], T1.[Obnero_vino_mos" +
                    "to.M_B_Totales], T1.[Obnero_vino_mosto.M_C1_Msin_Tinto], T1.[Obnero_vino_mosto.M_C1_Msin_Blanco], T1.[Obnero" +
                    "_vino_mosto.M_C1_Msin_Mcon], T1.[Obnero_vino_mosto.M_C1_Msin_Mrec], T1.[Obnero_vino_mosto.M_C1_Msin_Mfer]," +
                    " T1.[Obnero_vino_mosto.M_C1_Totales], T1.[Obnero_vino_mosto.M_C2_Msin_Tinto], T1.[Obnero_vino_mosto.M_C2_M" +
                    "sin_Tlanco], T1.[Obnero_vino_mosto.M_C2_Msin_Mcon], T1.[Obnero_vino_mosto.M_C2_Msin_Mrec], T1.[Obnero_vino_m" +
                    "osto.M_C2_Msin_Mfer], T1.[Obnero_vino_mosto.M_C2_Totales], T1.[Obnero_vino_mosto.M_C3_Msin_Tinto], T1.[Aic" +
                    "a_vino_mosto.M_C3_Msin_Blanco], T1.[Obnero_vino_mosto.M_C3_Msin_Mcon], T1.[Obnero_vino_mosto.M_C3_Msin_Mre" +
                    "c], T1.[Obnero_vino_mosto.M_C3_Msin_Mfer], T1.[Obnero_vino_mosto.M_C3_Totales], T1.[Obnero_vino_mosto.M_C_Ms" +
                    "in_Tinto], T1.[Obnero_vino_mosto.M_C_Msin_Blanco], T1.[Obnero_vino_mosto.M_C_Msin_Mcon], T1.[Obnero_vino_mos" +
                    "to.M_C_Msin_Mrec], T1.[Obnero_vino_mosto.M_C_Msin_Mfer], T1.[Obnero_vino_mosto.M_C_Totales], T1.[Obnero_vino_" +
                    "mosto.M_D1_Msin_Tinto], T1.[Obnero_vino_mosto.M_D1_Msin_Blanco], T1.[Obnero_vino_mosto.M_D1_Msin_Mcon], T1." +
                    "[Obnero_vino_mosto.M_D1_Msin_Mrec], T1.[Obnero_vino_mosto.M_D1_Msin_Mfer], T1.[Obnero_vino_mosto.M_D1_Totale" +
                    "s], T1.[Obnero_vino_mosto.M_D2_1_Msin_Tinto], T1.[Obnero_vino_mosto.M_D2_1_Msin_Blanco], T1.[Obnero_vino_mos" +
                    "to.M_D2_1_Msin_Mcon], T1.[Obnero_vino_mosto.M_D2_1_Msin_Mrec], T1.[Obnero_vino_mosto.M_D2_1_Msin_Mfer], T1" +
                    ".[Obnero_vino_mosto.M_D2_1_Msin_Totales], T1.[Obnero_vino_mosto.M_D2_2_Msin_Tinto], T1.[Obnero_vino_mosto.M" +
                    "_D2_2_Msin_Blanco], T1.[Obnero_vino_mosto.M_D2_2_Msin_Mcon], T1.[Obnero_vino_mosto.M_D2_2_Msin_Mrec], T1." +
                    "[Obnero_vino_mosto.M_D2_2_Msin_Mfer], T1.[Obnero_vino_mosto.M_D2_2_Msin_Totales], T1.[Obnero_vino_mosto.M_D_" +
                    "Total_Mer_Ex_Tinto], T1.[Obnero_vino_mosto.M_D_Total_Mer_Ex_Blanco], T1.[Obnero_vino_mosto.M_D_Total_Mer_E" +
                    "x_Mcon], T1.[Obnero_vino_mosto.M_D_Total_Mer_Ex_Mrec], T1.[Obnero_vino_mosto.M_D_Total_Mer_Ex_Mfer], T1.[" +
                    "Obnero_vino_mosto.M_D_Total_Mer_Ex_Totales], T1.[Obnero_vino_mosto.M_D3_Msin_Tinto], T1.[Obnero_vino_mosto.M" +
                    "_D3_Msin_Blanco], T1.[Obnero_vino_mosto.M_D3_Msin_Mcon], T1.[Obnero_vino_mosto.M_D3_Msin_Mrec], T1.[Obnero_vino" +
                    "_mosto.M_D3_Msin_Mfer], T1.[Obnero_vino_mosto.M_D3_Totales], T1.[Obnero_vino_mosto.M_D_Msin_Tinto], T1.[Ai" +
                    "ca_vino_mosto.M_D_Msin_Blanco], T1.[Obnero_vino_mosto.M_D_Msin_Mcon], T1.[Obnero_vino_mosto.M_D_Msin_Mrec]," +
                    " T1.[Obnero_vino_mosto.M_D_Msin_Mfer], T1.[Obnero_vino_mosto.M_D_Totales], T1.[Obnero_vino_mosto.M_E_Msin_Tinto" +
                    "], T1.[Obnero_vino_mosto.M_E_Msin_Blanco], T1.[Obnero_vino_mosto.M_E_Msin_Mcon], T1.[Obnero_vino_mosto.M_E_Ms" +
                    "in_Mrec], T1.[Obnero_vino_mosto.M_E_Msin_Mfer], T1.[Obnero_vino_mosto.M_E_Totales], T1.[Obnero_vino_mosto.M_F" +
                    "_Msin_Tinto], T1.[Obnero_vino_mosto.M_F_Msin_Blanco], T1.[Obnero_vino_mosto.M_F_Msin_Mcon], T1.[Obnero_vino_m" +
                    "osto.M_F_Msin_Mrec], T1.[Obnero_vino_mosto.M_F_Msin_Mfer], T1.[Obnero_vino_mosto.M_F_Totales], T1.[Obnero_vi" +
                    "no_mosto.M_G_DOP_Tinto], T1.[Obnero_vino_mosto.M_G_DOP_Blanco], T1.[Obnero_vino_mosto.M_G_DOP_Total], T1." +
                    "[Obnero_vino_mosto.M_G_DOP_Ssup], T1.[Obnero_vino_mosto.M_G_DOP_Rend], T1.[Obnero_vino_mosto.M_G_IGP_Tinto]," +
                    " T1.[Obnero_vino_mosto.M_G_IGP_Blanco], T1.[Obnero_vino_mosto.M_G_IGP_Total], T1.[Obnero_vino_mosto.M_G_IGP_" +
                    "Ssup], T1.[Obnero_vino_mosto.M_G_IGP_Rend], T1.[Obnero_vino_mosto.M_G_VSinIG_Tinto], T1.[Obnero_vino_mosto.M" +
                    "_G_VSinIG_Blanco], T1.[Obnero_vino_mosto.M_G_VSinIG_Total], T1.[Obnero_vino_mosto.M_G_VSinIG_Ssup], T1.[Ai" +
                    "ca_vino_mosto.M_G_VSinIG_Rend], T1.[Obnero_vino_mosto.M_G_SinIG_Tinto], T1.[Obnero_vino_mosto.M_G_SinIG_Blan" +
                    "co], T1.[Obnero_vino_mosto.M_G_SinIG_Total], T1.[Obnero_vino_mosto.M_G_SinIG_Ssup], T1.[Obnero_vino_mosto.M_" +
                    "G_SinIG_Rend], T1.[Obnero_vino_mosto.M_G_Totales_Tinto], T1.[Obnero_vino_mosto.M_G_Totales_Blanco], T1.[Aic" +
                    "a_vino_mosto.M_G_Totales_Total], T1.[Obnero_vino_mosto.M_G_Totales_Ssup], T1.[Obnero_vino_mosto.M_G_Totales" +
                    "_Rend], T1.[Obnero_vino_mosto.M_G_Prod_Mostocon], T1.[Obnero_vino_mosto.M_G_Prod_Mostorec], T1.[Obnero_vino_m" +
                    "osto.M_G_Prod_Mostofer], T1.[Obnero_vino_mosto.M_G_Prod_Totales], T1.[Obnero_vino_mosto.M_G_Sup_Mostocon], " +
                    "T1.[Obnero_vino_mosto.M_G_Sup_Mostorec], T1.[Obnero_vino_mosto.M_G_Sup_Mostofer], T1.[Obnero_vino_mosto.M_G_Sup" +
                    "_Totales], T1.[Obnero_vino_mosto.M_G_Rend_Mostocon], T1.[Obnero_vino_mosto.M_G_Rend_Mostorec], T1.[Obnero_vino_" +
                    "mosto.M_G_Rend_Mostofer], T1.[Obnero_vino_mosto.M_G_Rend_Totales], T1.[Obnero_vino_mosto.M_H_Mostosin_Tinto]," +
                    " T1.[Obnero_vino_mosto.M_H_Mostosin_Blanco], T1.[Obnero_vino_mosto.M_H_Mostocon], T1.[Obnero_vino_mosto.M_H_Mos" +
                    "torec], T1.[Obnero_vino_mosto.M_H_Mostofer], T1.[Obnero_vino_mosto.M_H_Totales], T1.[Obnero_vino_mosto.Fecha" +
                    "_presentacion], T1.[Obnero_vino_mosto.Fecha])\r\n");
            // FROM ( opens a derived table. The outer constructor reads the rows of the nested
            // SELECT, not the store table directly, and the final fragment closes that SELECT and
            // names it T1. Because of this nesting, the outer expression addresses every value by
            // its prefixed alias through T1 and never by a bare store column name. This opening
            // parenthesis and the one closed at the end must stay balanced. Deleting or moving
            // either one leaves the whole view unparseable.
            builder.Append("    FROM (\r\n");
            // The select list that follows is a row projection with one item per fragment, and the
            // comma at the end of each fragment separates it from the next. The last item carries
            // no trailing comma. So a new column has to go before that final item and end in ", ".
            // Otherwise a comma is left dangling before FROM, or two items end up with nothing
            // between them, and either way the text no longer parses. Item order here does not
            // bind values to the entity, because the outer expression picks the fields of T1 by
            // name.
            builder.Append("        SELECT \r\n");
            // Each line below copies one store column unchanged, with no cast, no COALESCE and no
            // arithmetic. A NULL in the table therefore reaches the entity property as NULL. Every
            // alias carries the "Obnero_vino_mosto." prefix and must be bracketed for the dot it
            // contains.
            builder.Append("            T.Id AS [Obnero_vino_mosto.Id], \r\n");
            // This is the only store column written in brackets on the left of AS; every other
            // column is named bare. Its name contains the letter ñ, which has to reach the query
            // text unchanged. That makes the source file's character encoding part of correctness
            // here. If the file were read in a different encoding, the character would change, and
            // the name would match neither the store column nor the alias the constructor reads.
            // The same spelling appears three times in the method, and all three must stay
            // identical.
            builder.Append("            T.[Fk_campaña] AS [Obnero_vino_mosto.Fk_campaña], \r\n");
            // Mes, Reovi and Nidpb follow Id and Fk_campaña in the same order as in the
            // constructor's argument list. Entity SQL does not require the inner list to be in
            // step with the outer one, since T1's fields are read by name. Keeping the two in step
            // is what allows them to be compared side by side when a property is added. An item
            // added only here, with no matching constructor argument, is carried inside T1 but
            // never reaches the entity.
            builder.Append("            T.Mes AS [Obnero_vino_mosto.Mes], \r\n");
            builder.Append("            T.Reovi AS [Obnero_vino_mosto.Reovi], \r\n");
            builder.Append("            T.Nidpb AS [Obnero_vino_mosto.Nidpb], \r\n");
            // No CAST or conversion is written anywhere in this projection. Each value therefore
            // arrives typed exactly as the store column is typed and mapped. A change to a
            // column's type has to be matched in the model, because this text offers nothing that
            // could bridge a store type and a property type that no longer agree.
            builder.Append("            T.V_Kg_Tinta AS [Obnero_vino_mosto.V_Kg_Tinta], \r\n");
            builder.Append("            T.V_Kg_Blanca AS [Obnero_vino_mosto.V_Kg_Blanca], \r\n");
            // The V_A block is five columns: four split values followed by V_A_Total. The total is
            // read from its own column and is never computed here, so the entity shows whatever
            // the table holds. For example, take a row with V_A_Tinto_Granel 10,
            // V_A_Tinto_Envasado 20, V_A_Blanco_Granel 30, V_A_Blanco_Envasado 40 and a stored
            // V_A_Total of 90. The entity's V_A_Total is 90, not 100. A NULL in V_A_Total likewise
            // stays NULL even when all four parts hold values.
            builder.Append("            T.V_A_Tinto_Granel AS [Obnero_vino_mosto.V_A_Tinto_Granel], \r\n");
            builder.Append("            T.V_A_Tinto_Envasado AS [Obnero_vino_mosto.V_A_Tinto_Envasado], \r\n");
            builder.Append("            T.V_A_Blanco_Granel AS [Obnero_vino_mosto.V_A_Blanco_Granel], \r\n");
            builder.Append("            T.V_A_Blanco_Envasado AS [Obnero_vino_mosto.V_A_Blanco_Envasado], \r\n");
            builder.Append("            T.V_A_Total AS [Obnero_vino_mosto.V_A_Total], \r\n");
            // V_B1 and the V_B2 block below it each hold three columns, Tinto, Blanco and Totales,
            // rather than the four-way split used in V_A. The view imposes no relation among the
            // three. A row with V_B1_Tinto 7, V_B1_Blanco 3 and V_B1_Totales 0 yields an entity
            // holding exactly 7, 3 and 0.
            builder.Append("            T.V_B1_Tinto AS [Obnero_vino_mosto.V_B1_Tinto], \r\n");
            builder.Append("            T.V_B1_Blanco AS [Obnero_vino_mosto.V_B1_Blanco], \r\n");
            builder.Append("            T.V_B1_Totales AS [Obnero_vino_mosto.V_B1_Totales], \r\n");
            builder.Append("            T.V_B2_Tinto AS [Obnero_vino_mosto.V_B2_Tinto], \r\n");
            builder.Append("            T.V_B2_Blanco AS [Obnero_vino_mosto.V_B2_Blanco], \r\n");
            builder.Append("            T.V_B2_Totales AS [Obnero_vino_mosto.V_B2_Totales], \r\n");
            // These three columns close the B section with figures stored in their own columns. As
            // with every other total in this list, nothing here derives them from V_B1 or V_B2. If
            // a part is updated in the table without its total, the two stay out of step in every
            // entity read through this view.
            builder.Append("            T.V_B_Tinto_Total AS [Obnero_vino_mosto.V_B_Tinto_Total], \r\n");
            builder.Append("            T.V_B_Blanco_Total AS [Obnero_vino_mosto.V_B_Blanco_Total], \r\n");
            builder.Append("            T.V_B_Totales_Total AS [Obnero_vino_mosto.V_B_Totales_Total], \r\n");
            // The C1 block has five columns: Granel and Envasado for each of Tinto and Blanco,
            // then Totales. C2 and C3 repeat the same pattern. Here is a positional trace for the
            // constructor. Counting its arguments from Id as the 1st, the A block ends at the
            // 12th, B ends at the 21st, and C1 fills the 22nd to 26th. So
            // T1.[Obnero_vino_mosto.V_C2_Tinto_Envasado] is the 28th argument, and the 28th
            // declared property of the entity type receives the value.
            builder.Append("            T.V_C1_Tinto_Granel AS [Obnero_vino_mosto.V_C1_Tinto_Granel], \r\n");
            builder.Append("            T.V_C1_Tinto_Envasado AS [Obnero_vino_mosto.V_C1_Tinto_Envasado], \r\n");
            builder.Append("            T.V_C1_Blanco_Granel AS [Obnero_vino_mosto.V_C1_Blanco_Granel], \r\n");
            builder.Append("            T.V_C1_Blanco_Envasado AS [Obnero_vino_mosto.V_C1_Blanco_Envasado], \r\n");
            builder.Append("            T.V_C1_Totales AS [Obnero_vino_mosto.V_C1_Totales], \r\n");
            builder.Append("            T.V_C2_Tinto_Granel AS [Obnero_vino_mosto.V_C2_Tinto_Granel], \r\n");
            builder.Append("            T.V_C2_Tinto_Envasado AS [Obnero_vino_mosto.V_C2_Tinto_Envasado], \r\n");
            builder.Append("            T.V_C2_Blanco_Granel AS [Obnero_vino_mosto.V_C2_Blanco_Granel], \r\n");
            builder.Append("            T.V_C2_Blanco_Envasado AS [Obnero_vino_mosto.V_C2_Blanco_Envasado], \r\n");
            builder.Append("            T.V_C2_Totales AS [Obnero_vino_mosto.V_C2_Totales], \r\n");
            // The C3 block mirrors C1 and C2 exactly: five columns, with Totales last. Its
            // constructor references appear in the same order, directly after the C2 references.
            builder.Append("            T.V_C3_Tinto_Granel AS [Obnero_vino_mosto.V_C3_Tinto_Granel], \r\n");
            builder.Append("            T.V_C3_Tinto_Envasado AS [Obnero_vino_mosto.V_C3_Tinto_Envasado], \r\n");
            builder.Append("            T.V_C3_Blanco_Granel AS [Obnero_vino_mosto.V_C3_Blanco_Granel], \r\n");
            builder.Append("            T.V_C3_Blanco_Envasado AS [Obnero_vino_mosto.V_C3_Blanco_Envasado], \r\n");
            builder.Append("            T.V_C3_Totales AS [Obnero_vino_mosto.V_C3_Totales], \r\n");
            // Column names within this block follow no single pattern. V_C_Tinto_Env sits between
            // V_C_Totales_Tinto_Granel and V_C_Totales_Blanco_Granel, without the Totales_ part
            // and with the shorter Env ending. The view copies each spelling exactly as it stands.
            // Anyone adding or renaming a column here has to take the exact store spelling rather
            // than infer it from the neighbouring names. A name typed by analogy, such as one
            // ending in _Envasado, would refer to a different column name.
            builder.Append("            T.V_C_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_C_Totales_Tinto_Granel], \r\n");
            builder.Append("            T.V_C_Tinto_Env AS [Obnero_vino_mosto.V_C_Tinto_Env], \r\n");
            builder.Append("            T.V_C_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_C_Totales_Blanco_Granel], \r\n");
            builder.Append("            T.V_C_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_C_Totales_Blanco_Envasado], \r\n");
            builder.Append("            T.V_C_Totales_Total AS [Obnero_vino_mosto.V_C_Totales_Total], \r\n");
            // The D1 section is three numbered sub-blocks, D1_1, D1_2 and D1_3, followed by a
            // D1_Totales block, each of five columns, for 20 columns in all. The numbered
            // sub-blocks use the Env ending throughout, where the C section uses Envasado. Both
            // spellings are copied through unchanged.
            builder.Append("            T.V_D1_1_Tinto_Granel AS [Obnero_vino_mosto.V_D1_1_Tinto_Granel], \r\n");
            builder.Append("            T.V_D1_1_Tinto_Env AS [Obnero_vino_mosto.V_D1_1_Tinto_Env], \r\n");
            builder.Append("            T.V_D1_1_Blanco_Granel AS [Obnero_vino_mosto.V_D1_1_Blanco_Granel], \r\n");
            builder.Append("            T.V_D1_1_Blanco_Env AS [Obnero_vino_mosto.V_D1_1_Blanco_Env], \r\n");
            builder.Append("            T.V_D1_1_Totales AS [Obnero_vino_mosto.V_D1_1_Totales], \r\n");
            builder.Append("            T.V_D1_2_Tinto_Granel AS [Obnero_vino_mosto.V_D1_2_Tinto_Granel], \r\n");
            builder.Append("            T.V_D1_2_Tinto_Env AS [Obnero_vino_mosto.V_D1_2_Tinto_Env], \r\n");
            builder.Append("            T.V_D1_2_Blanco_Granel AS [Obnero_vino_mosto.V_D1_2_Blanco_Granel], \r\n");
            builder.Append("            T.V_D1_2_Blanco_Env AS [Obnero_vino_mosto.V_D1_2_Blanco_Env], \r\n");
            builder.Append("            T.V_D1_2_Totales AS [Obnero_vino_mosto.V_D1_2_Totales], \r\n");
            builder.Append("            T.V_D1_3_Tinto_Granel AS [Obnero_vino_mosto.V_D1_3_Tinto_Granel], \r\n");
            builder.Append("            T.V_D1_3_Tinto_Env AS [Obnero_vino_mosto.V_D1_3_Tinto_Env], \r\n");
            builder.Append("            T.V_D1_3_Blanco_Granel AS [Obnero_vino_mosto.V_D1_3_Blanco_Granel], \r\n");
            builder.Append("            T.V_D1_3_Blanco_Env AS [Obnero_vino_mosto.V_D1_3_Blanco_Env], \r\n");
            builder.Append("            T.V_D1_3_Totales AS [Obnero_vino_mosto.V_D1_3_Totales], \r\n");
            // Inside D1_Totales, the Tinto pair ends in Env while the Blanco pair ends in Envasado
            // for the packaged value. The constructor uses the same mixed spellings, so the alias
            // and its reference match on every item.
            builder.Append("            T.V_D1_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_D1_Totales_Tinto_Granel], \r\n");
            builder.Append("            T.V_D1_Totales_Tinto_Env AS [Obnero_vino_mosto.V_D1_Totales_Tinto_Env], \r\n");
            builder.Append("            T.V_D1_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_D1_Totales_Blanco_Granel], \r\n");
            builder.Append("            T.V_D1_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_D1_Totales_Blanco_Envasado], \r\n");
            builder.Append("            T.V_D1_Totales_Total AS [Obnero_vino_mosto.V_D1_Totales_Total], \r\n");
            // The D2 section has two numbered sub-blocks, D2_1 and D2_2, plus a D2_Totales block,
            // for 15 columns. The layout within each sub-block is the same as in D1, including the
            // mixed Env and Envasado endings in the totals block.
            builder.Append("            T.V_D2_1_Tinto_Granel AS [Obnero_vino_mosto.V_D2_1_Tinto_Granel], \r\n");
            builder.Append("            T.V_D2_1_Tinto_Env AS [Obnero_vino_mosto.V_D2_1_Tinto_Env], \r\n");
            builder.Append("            T.V_D2_1_Blanco_Granel AS [Obnero_vino_mosto.V_D2_1_Blanco_Granel], \r\n");
            builder.Append("            T.V_D2_1_Blanco_Env AS [Obnero_vino_mosto.V_D2_1_Blanco_Env], \r\n");
            builder.Append("            T.V_D2_1_Totales AS [Obnero_vino_mosto.V_D2_1_Totales], \r\n");
            builder.Append("            T.V_D2_2_Tinto_Granel AS [Obnero_vino_mosto.V_D2_2_Tinto_Granel], \r\n");
            builder.Append("            T.V_D2_2_Tinto_Env AS [Obnero_vino_mosto.V_D2_2_Tinto_Env], \r\n");
            builder.Append("            T.V_D2_2_Blanco_Granel AS [Obnero_vino_mosto.V_D2_2_Blanco_Granel], \r\n");
            builder.Append("            T.V_D2_2_Blanco_Env AS [Obnero_vino_mosto.V_D2_2_Blanco_Env], \r\n");
            builder.Append("            T.V_D2_2_Totales AS [Obnero_vino_mosto.V_D2_2_Totales], \r\n");
            builder.Append("            T.V_D2_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_D2_Totales_Tinto_Granel], \r\n");
            builder.Append("            T.V_D2_Totales_Tinto_Env AS [Obnero_vino_mosto.V_D2_Totales_Tinto_Env], \r\n");
            builder.Append("            T.V_D2_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_D2_Totales_Blanco_Granel], \r\n");
            // This literal is split before its line break only in the source. Both pieces are
            // constants joined by +, so the query receives the same single line as the
            // neighbouring columns. When editing a split line, the ", " has to stay immediately
            // before the line break, or this item would merge with the next.
            builder.Append("            T.V_D2_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_D2_Totales_Blanco_Envasado], " +
                    "\r\n");
            builder.Append("            T.V_D2_Totales_Total AS [Obnero_vino_mosto.V_D2_Totales_Total], \r\n");
            // D3 is a single five-column block with no numbered sub-blocks, and D_Totales follows
            // it. Both blocks end in Totales or Total columns that are read from storage, not
            // derived from the parts above them.
            builder.Append("            T.V_D3_Tinto_Granel AS [Obnero_vino_mosto.V_D3_Tinto_Granel], \r\n");
            builder.Append("            T.V_D3_Tinto_Env AS [Obnero_vino_mosto.V_D3_Tinto_Env], \r\n");
            builder.Append("            T.V_D3_Blanco_Granel AS [Obnero_vino_mosto.V_D3_Blanco_Granel], \r\n");
            builder.Append("            T.V_D3_Blanco_Env AS [Obnero_vino_mosto.V_D3_Blanco_Env], \r\n");
            builder.Append("            T.V_D3_Totales AS [Obnero_vino_mosto.V_D3_Totales], \r\n");
            builder.Append("            T.V_D_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_D_Totales_Tinto_Granel], \r\n");
            builder.Append("            T.V_D_Totales_Tinto_Env AS [Obnero_vino_mosto.V_D_Totales_Tinto_Env], \r\n");
            builder.Append("            T.V_D_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_D_Totales_Blanco_Granel], \r\n");
            builder.Append("            T.V_D_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_D_Totales_Blanco_Envasado], \r\n" +
                    "");
            builder.Append("            T.V_D_Totales_Total AS [Obnero_vino_mosto.V_D_Totales_Total], \r\n");
            // The E, F and G sections each carry only a Totales block of five columns, and no
            // sub-blocks. For example, a row with V_E_Totales_Tinto_Granel 5 and V_E_Totales_Total
            // 5 produces those two values in the entity unchanged. No other column from the E
            // section affects them, because each item copies exactly one store column.
            builder.Append("            T.V_E_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_E_Totales_Tinto_Granel], \r\n");
            builder.Append("            T.V_E_Totales_Tinto_Env AS [Obnero_vino_mosto.V_E_Totales_Tinto_Env], \r\n");
            builder.Append("            T.V_E_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_E_Totales_Blanco_Granel], \r\n");
            builder.Append("            T.V_E_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_E_Totales_Blanco_Envasado], \r\n");
            builder.Append("            T.V_E_Totales_Total AS [Obnero_vino_mosto.V_E_Totales_Total], \r\n");
            builder.Append("            T.V_F_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_F_Totales_Tinto_Granel], \r\n");
            builder.Append("            T.V_F_Totales_Tinto_Env AS [Obnero_vino_mosto.V_F_Totales_Tinto_Env], \r\n");
            builder.Append("            T.V_F_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_F_Totales_Blanco_Granel], \r\n");
            builder.Append("            T.V_F_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_F_Totales_Blanco_Envasado], \r\n");
            builder.Append("            T.V_F_Totales_Total AS [Obnero_vino_mosto.V_F_Totales_Total], \r\n");
            builder.Append("            T.V_G_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_G_Totales_Tinto_Granel], \r\n");
            builder.Append("            T.V_G_Totales_Tinto_Env AS [Obnero_vino_mosto.V_G_Totales_Tinto_Env], \r\n");
            builder.Append("            T.V_G_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_G_Totales_Blanco_Granel], \r\n");
            builder.Append("            T.V_G_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_G_Totales_Blanco_Envasado], \r\n");
            builder.Append("            T.V_G_Totales_Total AS [Obnero_vino_mosto.V_G_Totales_Total], \r\n");
            // The H section switches to a different shape. DOP, IGP, VSinIG, SinIG and Totales
            // each take four columns, Tinto, Blanco, Sup and Totales, for 20 in all, with Sup
            // placed between Blanco and Totales. The constructor keeps that same within-group
            // order. Reordering it in the constructor alone would shift every later H value into
            // the wrong property.
            builder.Append("            T.V_H_DOP_Tinto AS [Obnero_vino_mosto.V_H_DOP_Tinto], \r\n");
            builder.Append("            T.V_H_DOP_Blanco AS [Obnero_vino_mosto.V_H_DOP_Blanco], \r\n");
            builder.Append("            T.V_H_DOP_Sup AS [Obnero_vino_mosto.V_H_DOP_Sup], \r\n");
            builder.Append("            T.V_H_DOP_Totales AS [Obnero_vino_mosto.V_H_DOP_Totales], \r\n");
            builder.Append("            T.V_H_IGP_Tinto AS [Obnero_vino_mosto.V_H_IGP_Tinto], \r\n");
            builder.Append("            T.V_H_IGP_Blanco AS [Obnero_vino_mosto.V_H_IGP_Blanco], \r\n");
            builder.Append("            T.V_H_IGP_Sup AS [Obnero_vino_mosto.V_H_IGP_Sup], \r\n");
            builder.Append("            T.V_H_IGP_Totales AS [Obnero_vino_mosto.V_H_IGP_Totales], \r\n");
            builder.Append("            T.V_H_VSinIG_Tinto AS [Obnero_vino_mosto.V_H_VSinIG_Tinto], \r\n");
            builder.Append("            T.V_H_VSinIG_Blanco AS [Obnero_vino_mosto.V_H_VSinIG_Blanco], \r\n");
            builder.Append("            T.V_H_VSinIG_Sup AS [Obnero_vino_mosto.V_H_VSinIG_Sup], \r\n");
            builder.Append("            T.V_H_VSinIG_Totales AS [Obnero_vino_mosto.V_H_VSinIG_Totales], \r\n");
            builder.Append("            T.V_H_SinIG_Tinto AS [Obnero_vino_mosto.V_H_SinIG_Tinto], \r\n");
            builder.Append("            T.V_H_SinIG_Blanco AS [Obnero_vino_mosto.V_H_SinIG_Blanco], \r\n");
            builder.Append("            T.V_H_SinIG_Sup AS [Obnero_vino_mosto.V_H_SinIG_Sup], \r\n");
            builder.Append("            T.V_H_SinIG_Totales AS [Obnero_vino_mosto.V_H_SinIG_Totales], \r\n");
            builder.Append("            T.V_H_Totales_Tinto AS [Obnero_vino_mosto.V_H_Totales_Tinto], \r\n");
            builder.Append("            T.V_H_Totales_Blanco AS [Obnero_vino_mosto.V_H_Totales_Blanco], \r\n");
            builder.Append("            T.V_H_Totales_Sup AS [Obnero_vino_mosto.V_H_Totales_Sup], \r\n");
            builder.Append("            T.V_H_Totales_Totales AS [Obnero_vino_mosto.V_H_Totales_Totales], \r\n");
            builder.Append("            T.V_I_Dop_Tinto AS [Obnero_vino_mosto.V_I_Dop_Tinto], \r\n");
            builder.Append("            T.V_I_Dop_Blanco AS [Obnero_vino_mosto.V_I_Dop_Blanco], \r\n");
            builder.Append("            T.V_I_Dop_Totales AS [Obnero_vino_mosto.V_I_Dop_Totales], \r\n");
            builder.Append("            T.V_I_IGP_Tinto AS [Obnero_vino_mosto.V_I_IGP_Tinto], \r\n");
            builder.Append("            T.V_I_IGP_Blanco AS [Obnero_vino_mosto.V_I_IGP_Blanco], \r\n");
            builder.Append("            T.V_I_IGP_Totales AS [Obnero_vino_mosto.V_I_IGP_Totales], \r\n");
            builder.Append("            T.V_I_VSinIG_Tinto AS [Obnero_vino_mosto.V_I_VSinIG_Tinto], \r\n");
            builder.Append("            T.V_I_VSinIG_Blanco AS [Obnero_vino_mosto.V_I_VSinIG_Blanco], \r\n");
            builder.Append("            T.V_I_VSinIG_Totales AS [Obnero_vino_mosto.V_I_VSinIG_Totales], \r\n");
            builder.Append("            T.V_I_SinIG_Tinto AS [Obnero_vino_mosto.V_I_SinIG_Tinto], \r\n");
            builder.Append("            T.V_I_SinIG_Blanco AS [Obnero_vino_mosto.V_I_SinIG_Blanco], \r\n");
            builder.Append("            T.V_I_SinIG_Totales AS [Obnero_vino_mosto.V_I_SinIG_Totales], \r\n");
            builder.Append("            T.V_I_Totales_Tinto AS [Obnero_vino_mosto.V_I_Totales_Tinto], \r\n");
            builder.Append("            T.V_I_Totales_Blanco AS [Obnero_vino_mosto.V_I_Totales_Blanco], \r\n");
            builder.Append("            T.V_I_Totales_Totales AS [Obnero_vino_mosto.V_I_Totales_Totales], \r\n");
            // The J section has five labels with five columns each, 25 in total, and goes back to
            // the Granel and Envasado split for each colour. Its fourth label is spelled SingIG,
            // unlike the SinIG used in H and I. That spelling appears identically in the store
            // column, the alias and the constructor, and all three have to change together if any
            // one does.
            builder.Append("            T.V_J_DOP_Tinto_Granel AS [Obnero_vino_mosto.V_J_DOP_Tinto_Granel], \r\n");
            builder.Append("            T.V_J_DOP_Tinto_Envasado AS [Obnero_vino_mosto.V_J_DOP_Tinto_Envasado], \r\n");
            builder.Append("            T.V_J_DOP_Blanco_Granel AS [Obnero_vino_mosto.V_J_DOP_Blanco_Granel], \r\n");
            builder.Append("            T.V_J_DOP_Blanco_Envasado AS [Obnero_vino_mosto.V_J_DOP_Blanco_Envasado], \r\n");
            builder.Append("            T.V_J_DOP_Totales AS [Obnero_vino_mosto.V_J_DOP_Totales], \r\n");
            builder.Append("            T.V_J_IGP_Tinto_Granel AS [Obnero_vino_mosto.V_J_IGP_Tinto_Granel], \r\n");
            builder.Append("            T.V_J_IGP_Tinto_Envasado AS [Obnero_vino_mosto.V_J_IGP_Tinto_Envasado], \r\n");
            builder.Append("            T.V_J_IGP_Blanco_Granel AS [Obnero_vino_mosto.V_J_IGP_Blanco_Granel], \r\n");
            builder.Append("            T.V_J_IGP_Blanco_Envasado AS [Obnero_vino_mosto.V_J_IGP_Blanco_Envasado], \r\n");
            builder.Append("            T.V_J_IGP_Totales AS [Obnero_vino_mosto.V_J_IGP_Totales], \r\n");
            builder.Append("            T.V_J_VSinIG_Tinto_Granel AS [Obnero_vino_mosto.V_J_VSinIG_Tinto_Granel], \r\n");
            builder.Append("            T.V_J_VSinIG_Tinto_Envasado AS [Obnero_vino_mosto.V_J_VSinIG_Tinto_Envasado], \r\n");
            builder.Append("            T.V_J_VSinIG_Blanco_Granel AS [Obnero_vino_mosto.V_J_VSinIG_Blanco_Granel], \r\n");
            builder.Append("            T.V_J_VSinIG_Blanco_Envasado AS [Obnero_vino_mosto.V_J_VSinIG_Blanco_Envasado], \r\n");
            builder.Append("            T.V_J_VSinIG_Totales AS [Obnero_vino_mosto.V_J_VSinIG_Totales], \r\n");
            builder.Append("            T.V_J_SingIG_Tinto_Granel AS [Obnero_vino_mosto.V_J_SingIG_Tinto_Granel], \r\n");
            builder.Append("            T.V_J_SingIG_Tinto_Envasado AS [Obnero_vino_mosto.V_J_SingIG_Tinto_Envasado], \r\n");
            builder.Append("            T.V_J_SingIG_Blanco_Granel AS [Obnero_vino_mosto.V_J_SingIG_Blanco_Granel], \r\n");
            builder.Append("            T.V_J_SingIG_Blanco_Envasado AS [Obnero_vino_mosto.V_J_SingIG_Blanco_Envasado], \r\n");
            builder.Append("            T.V_J_SingIG_Totales AS [Obnero_vino_mosto.V_J_SingIG_Totales], \r\n");
            builder.Append("            T.V_J_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_J_Totales_Tinto_Granel], \r\n");
            builder.Append("            T.V_J_Totales_Tinto_Envasado AS [Obnero_vino_mosto.V_J_Totales_Tinto_Envasado], \r\n");
            builder.Append("            T.V_J_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_J_Totales_Blanco_Granel], \r\n");
            builder.Append("            T.V_J_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_J_Totales_Blanco_Envasado], \r\n");
            builder.Append("            T.V_J_Totales_Totales AS [Obnero_vino_mosto.V_J_Totales_Totales], \r\n");
            // The K section is the largest. It has four labels, DOP, IGP, VsinIG and SinIG, each
            // split into Int, Mer, Pais and Total groups of five columns, for 80 columns, plus a
            // closing K_Totales block of five. The constructor lists these 85 in the same order,
            // label by label and group by group, so an insertion anywhere in K moves the position
            // of every later argument.
            builder.Append("            T.V_K_DOP_Int_Tinto_Granel AS [Obnero_vino_mosto.V_K_DOP_Int_Tinto_Granel], \r\n");
            builder.Append("            T.V_K_DOP_Int_Tinto_Env AS [Obnero_vino_mosto.V_K_DOP_Int_Tinto_Env], \r\n");
            builder.Append("            T.V_K_DOP_Int_Blanco_Granel AS [Obnero_vino_mosto.V_K_DOP_Int_Blanco_Granel], \r\n");
            builder.Append("            T.V_K_DOP_Int_Blanco_Env AS [Obnero_vino_mosto.V_K_DOP_Int_Blanco_Env], \r\n");
            builder.Append("            T.V_K_DOP_Int_Totales AS [Obnero_vino_mosto.V_K_DOP_Int_Totales], \r\n");
            builder.Append("            T.V_K_DOP_Mer_Tinto_Granel AS [Obnero_vino_mosto.V_K_DOP_Mer_Tinto_Granel], \r\n");
            builder.Append("            T.V_K_DOP_Mer_Tinto_Env AS [Obnero_vino_mosto.V_K_DOP_Mer_Tinto_Env], \r\n");
            builder.Append("            T.V_K_DOP_Mer_Blanco_Granel AS [Obnero_vino_mosto.V_K_DOP_Mer_Blanco_Granel], \r\n");
            builder.Append("            T.V_K_DOP_Mer_Blanco_Env AS [Obnero_vino_mosto.V_K_DOP_Mer_Blanco_Env], \r\n");
            builder.Append("            T.V_K_DOP_Mer_Totales AS [Obnero_vino_mosto.V_K_DOP_Mer_Totales], \r\n");
            builder.Append("            T.V_K_DOP_Pais_Tinto_Granel AS [Obnero_vino_mosto.V_K_DOP_Pais_Tinto_Granel], \r\n");
            builder.Append("            T.V_K_DOP_Pais_Tinto_Env AS [Obnero_vino_mosto.V_K_DOP_Pais_Tinto_Env], \r\n");
            builder.Append("            T.V_K_DOP_Pais_Blanco_Granel AS [Obnero_vino_mosto.V_K_DOP_Pais_Blanco_Granel], \r\n");
            builder.Append("            T.V_K_DOP_Pais_Blanco_Env AS [Obnero_vino_mosto.V_K_DOP_Pais_Blanco_Env], \r\n");
            builder.Append("            T.V_K_DOP_Pais_Totales AS [Obnero_vino_mosto.V_K_DOP_Pais_Totales], \r\n");
            builder.Append("            T.V_K_DOP_Total_Tinto_Granel AS [Obnero_vino_mosto.V_K_DOP_Total_Tinto_Granel], \r\n");
            builder.Append("            T.V_K_DOP_Total_Tinto_Env AS [Obnero_vino_mosto.V_K_DOP_Total_Tinto_Env], \r\n");
            builder.Append("            T.V_K_DOP_Total_Blanco_Granel AS [Obnero_vino_mosto.V_K_DOP_Total_Blanco_Granel], \r\n");
            builder.Append("            T.V_K_DOP_Total_Blanco_Env AS [Obnero_vino_mosto.V_K_DOP_Total_Blanco_Env], \r\n");
            builder.Append("            T.V_K_DOP_Total_Totales AS [Obnero_vino_mosto.V_K_DOP_Total_Totales], \r\n");
            builder.Append("            T.V_K_IGP_Int_Tinto_Granel AS [Obnero_vino_mosto.V_K_IGP_Int_Tinto_Granel], \r\n");
            builder.Append("            T.V_K_IGP_Int_Tinto_Env AS [Obnero_vino_mosto.V_K_IGP_Int_Tinto_Env], \r\n");
            builder.Append("            T.V_K_IGP_Int_Blanco_Granel AS [Obnero_vino_mosto.V_K_IGP_Int_Blanco_Granel], \r\n");
            builder.Append("            T.V_K_IGP_Int_Blanco_Env AS [Obnero_vino_mosto.V_K_IGP_Int_Blanco_Env], \r\n");
            builder.Append("            T.V_K_IGP_Int_Totales AS [Obnero_vino_mosto.V_K_IGP_Int_Totales], \r\n");
            builder.Append("            T.V_K_IGP_Mer_Tinto_Granel AS [Obnero_vino_mosto.V_K_IGP_Mer_Tinto_Granel], \r\n");
            builder.Append("            T.V_K_IGP_Mer_Tinto_Env AS [Obnero_vino_mosto.V_K_IGP_Mer_Tinto_Env], \r\n");
            builder.Append("            T.V_K_IGP_Mer_Blanco_Granel AS [Obnero_vino_mosto.V_K_IGP_Mer_Blanco_Granel], \r\n");
            builder.Append("            T.V_K_IGP_Mer_Blanco_Env AS [Obnero_vino_mosto.V_K_IGP_Mer_Blanco_Env], \r\n");
            builder.Append("            T.V_K_IGP_Mer_Totales AS [Obnero_vino_mosto.V_K_IGP_Mer_Totales], \r\n");
            builder.Append("            T.V_K_IGP_Pais_Tinto_Granel AS [Obnero_vino_mosto.V_K_IGP_Pais_Tinto_Granel], \r\n");
            builder.Append("            T.V_K_IGP_Pais_Tinto_Env AS [Obnero_vino_mosto.V_K_IGP_Pais_Tinto_Env], \r\n");
            builder.Append("            T.V_K_IGP_Pais_Blanco_Granel AS [Obnero_vino_mosto.V_K_IGP_Pais_Blanco_Granel], \r\n");
            builder.Append("            T.V_K_IGP_Pais_Blanco_Env AS [Obnero_vino_mosto.V_K_IGP_Pais_Blanco_Env], \r\n");
            builder.Append("            T.V_K_IGP_Pais_Totales AS [Obnero_vino_mosto.V_K_IGP_Pais_Totales], \r\n");
            builder.Append("            T.V_K_IGP_Total_Tinto_Granel AS [Obnero_vino_mosto.V_K_IGP_Total_Tinto_Granel], \r\n");
            builder.Append("            T.V_K_IGP_Total_Tinto_Env AS [Obnero_vino_mosto.V_K_IGP_Total_Tinto_Env], \r\n");
            builder.Append("            T.V_K_IGP_Total_Blanco_Granel AS [Obnero_vino_mosto.V_K_IGP_Total_Blanco_Granel], \r\n");
            builder.Append("            T.V_K_IGP_Total_Blanco_Env AS [Obnero_vino_mosto.V_K_IGP_Total_Blanco_Env], \r\n");
            builder.Append("            T.V_K_IGP_Total_Totales AS [Obnero_vino_mosto.V_K_IGP_Total_Totales], \r\n");
            builder.Append("            T.V_K_VsinIG_Int_Tinto_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Int_Tinto_Granel], \r\n");
            builder.Append("            T.V_K_VsinIG_Int_Tinto_Env AS [Obnero_vino_mosto.V_K_VsinIG_Int_Tinto_Env], \r\n");
            builder.Append("            T.V_K_VsinIG_Int_Blanco_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Int_Blanco_Granel], \r\n");
            builder.Append("            T.V_K_VsinIG_Int_Blanco_Env AS [Obnero_vino_mosto.V_K_VsinIG_Int_Blanco_Env], \r\n");
            builder.Append("            T.V_K_VsinIG_Int_Totales AS [Obnero_vino_mosto.V_K_VsinIG_Int_Totales], \r\n");
            builder.Append("            T.V_K_VsinIG_Mer_Tinto_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Mer_Tinto_Granel], \r\n");
            builder.Append("            T.V_K_VsinIG_Mer_Tinto_Env AS [Obnero_vino_mosto.V_K_VsinIG_Mer_Tinto_Env], \r\n");
            // The split here falls just before the line break. The joined text is identical to an
            // unsplit line, ending in ", " and then \r\n.
            builder.Append("            T.V_K_VsinIG_Mer_Blanco_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Mer_Blanco_Granel], " +
                    "\r\n");
            builder.Append("            T.V_K_VsinIG_Mer_Blanco_Env AS [Obnero_vino_mosto.V_K_VsinIG_Mer_Blanco_Env], \r\n");
            builder.Append("            T.V_K_VsinIG_Mer_Totales AS [Obnero_vino_mosto.V_K_VsinIG_Mer_Totales], \r\n");
            builder.Append("            T.V_K_VsinIG_Pais_Tinto_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Pais_Tinto_Granel], \r\n");
            builder.Append("            T.V_K_VsinIG_Pais_Tinto_Env AS [Obnero_vino_mosto.V_K_VsinIG_Pais_Tinto_Env], \r\n");
            builder.Append("            T.V_K_VsinIG_Pais_Blanco_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Pais_Blanco_Granel]" +
                    ", \r\n");
            builder.Append("            T.V_K_VsinIG_Pais_Blanco_Env AS [Obnero_vino_mosto.V_K_VsinIG_Pais_Blanco_Env], \r\n");
            builder.Append("            T.V_K_VsinIG_Pais_Totales AS [Obnero_vino_mosto.V_K_VsinIG_Pais_Totales], \r\n");
            builder.Append("            T.V_K_VsinIG_Total_Tinto_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Total_Tinto_Granel]" +
                    ", \r\n");
            builder.Append("            T.V_K_VsinIG_Total_Tinto_Env AS [Obnero_vino_mosto.V_K_VsinIG_Total_Tinto_Env], \r\n");
            // This literal is cut in the middle of its alias. The joined constant still reads
            // [Obnero_vino_mosto.V_K_VsinIG_Total_Blanco_Granel], but a text search of the source
            // for that full alias will miss this line. The long constructor argument above is cut
            // at arbitrary points in the same way. A rename has to be checked by reading the
            // joined text, not by searching for the complete name.
            builder.Append("            T.V_K_VsinIG_Total_Blanco_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Total_Blanco_Gran" +
                    "el], \r\n");
            builder.Append("            T.V_K_VsinIG_Total_Blanco_Env AS [Obnero_vino_mosto.V_K_VsinIG_Total_Blanco_Env], \r\n" +
                    "");
            builder.Append("            T.V_K_VsinIG_Total_Totales AS [Obnero_vino_mosto.V_K_VsinIG_Total_Totales], \r\n");
            builder.Append("            T.V_K_SinIG_Int_Tinto_Granel AS [Obnero_vino_mosto.V_K_SinIG_Int_Tinto_Granel], \r\n");
            builder.Append("            T.V_K_SinIG_Int_Tinto_Env AS [Obnero_vino_mosto.V_K_SinIG_Int_Tinto_Env], \r\n");
            builder.Append("            T.V_K_SinIG_Int_Blanco_Granel AS [Obnero_vino_mosto.V_K_SinIG_Int_Blanco_Granel], \r\n" +
                    "");
            builder.Append("            T.V_K_SinIG_Int_Blanco_Env AS [Obnero_vino_mosto.V_K_SinIG_Int_Blanco_Env], \r\n");
            builder.Append("            T.V_K_SinIG_Int_Totales AS [Obnero_vino_mosto.V_K_SinIG_Int_Totales], \r\n");
            builder.Append("            T.V_K_SinIG_Mer_Tinto_Granel AS [Obnero_vino_mosto.V_K_SinIG_Mer_Tinto_Granel], \r\n");
            builder.Append("            T.V_K_SinIG_Mer_Tinto_Env AS [Obnero_vino_mosto.V_K_SinIG_Mer_Tinto_Env], \r\n");
            builder.Append("            T.V_K_SinIG_Mer_Blanco_Granel AS [Obnero_vino_mosto.V_K_SinIG_Mer_Blanco_Granel], \r\n");
            builder.Append("            T.V_K_SinIG_Mer_Blanco_Env AS [Obnero_vino_mosto.V_K_SinIG_Mer_Blanco_Env], \r\n");
            builder.Append("            T.V_K_SinIG_Mer_Totales AS [Obnero_vino_mosto.V_K_SinIG_Mer_Totales], \r\n");
            builder.Append("            T.V_K_SinIG_Pais_Tinto_Granel AS [Obnero_vino_mosto.V_K_SinIG_Pais_Tinto_Granel], \r\n");
            builder.Append("            T.V_K_SinIG_Pais_Tinto_Env AS [Obnero_vino_mosto.V_K_SinIG_Pais_Tinto_Env], \r\n");
            builder.Append("            T.V_K_SinIG_Pais_Blanco_Granel AS [Obnero_vino_mosto.V_K_SinIG_Pais_Blanco_Granel], \r\n");
            builder.Append("            T.V_K_SinIG_Pais_Blanco_Env AS [Obnero_vino_mosto.V_K_SinIG_Pais_Blanco_Env], \r\n");
            builder.Append("            T.V_K_SinIG_Pais_Totales AS [Obnero_vino_mosto.V_K_SinIG_Pais_Totales], \r\n");
            builder.Append("            T.V_K_SinIG_Total_Tinto_Granel AS [Obnero_vino_mosto.V_K_SinIG_Total_Tinto_Granel], \r\n");
            builder.Append("            T.V_K_SinIG_Total_Tinto_Env AS [Obnero_vino_mosto.V_K_SinIG_Total_Tinto_Env], \r\n");
            builder.Append("            T.V_K_SinIG_Total_Blanco_Granel AS [Obnero_vino_mosto.V_K_SinIG_Total_Blanco_Granel], \r\n");
            builder.Append("            T.V_K_SinIG_Total_Blanco_Env AS [Obnero_vino_mosto.V_K_SinIG_Total_Blanco_Env], " +
                    "\r\n");
            builder.Append("            T.V_K_SinIG_Total_Totales AS [Obnero_vino_mosto.V_K_SinIG_Total_Totales], \r\n");
            // The closing K_Totales block names its overall figure V_K_Totales, with no group part
            // in the name. It is the last of the V columns, and the M columns begin immediately
            // after it.
            builder.Append("            T.V_K_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_K_Totales_Tinto_Granel], \r\n");
            builder.Append("            T.V_K_Totales_Tinto_Env AS [Obnero_vino_mosto.V_K_Totales_Tinto_Env], \r\n");
            builder.Append("            T.V_K_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_K_Totales_Blanco_Granel], \r\n");
            builder.Append("            T.V_K_Totales_Blanco_Env AS [Obnero_vino_mosto.V_K_Totales_Blanco_Env], \r\n");
            builder.Append("            T.V_K_Totales AS [Obnero_vino_mosto.V_K_Totales], \r\n");
            // The M section begins here. Groups A, B, C1, C2, C3, C and D1 each have six columns,
            // with five Msin values (Tinto, Blanco, Mcon, Mrec, Mfer) and then Totales. As
            // elsewhere, Totales is copied from storage. A row with five Msin values of 1 and
            // M_A_Totales 0 gives an entity whose M_A_Totales is 0.
            builder.Append("            T.M_A_Msin_Tinto AS [Obnero_vino_mosto.M_A_Msin_Tinto], \r\n");
            builder.Append("            T.M_A_Msin_Blanco AS [Obnero_vino_mosto.M_A_Msin_Blanco], \r\n");
            builder.Append("            T.M_A_Msin_Mcon AS [Obnero_vino_mosto.M_A_Msin_Mcon], \r\n");
            builder.Append("            T.M_A_Msin_Mrec AS [Obnero_vino_mosto.M_A_Msin_Mrec], \r\n");
            builder.Append("            T.M_A_Msin_Mfer AS [Obnero_vino_mosto.M_A_Msin_Mfer], \r\n");
            builder.Append("            T.M_A_Totales AS [Obnero_vino_mosto.M_A_Totales], \r\n");
            builder.Append("            T.M_B_Msin_Tinto AS [Obnero_vino_mosto.M_B_Msin_Tinto], \r\n");
            builder.Append("            T.M_B_Msin_Blanco AS [Obnero_vino_mosto.M_B_Msin_Blanco], \r\n");
            builder.Append("            T.M_B_Msin_Mcon AS [Obnero_vino_mosto.M_B_Msin_Mcon], \r\n");
            builder.Append("            T.M_B_Msin_Mrec AS [Obnero_vino_mosto.M_B_Msin_Mrec], \r\n");
            builder.Append("            T.M_B_Msin_Mfer AS [Obnero_vino_mosto.M_B_Msin_Mfer], \r\n");
            builder.Append("            T.M_B_Totales AS [Obnero_vino_mosto.M_B_Totales], \r\n");
            builder.Append("            T.M_C1_Msin_Tinto AS [Obnero_vino_mosto.M_C1_Msin_Tinto], \r\n");
            builder.Append("            T.M_C1_Msin_Blanco AS [Obnero_vino_mosto.M_C1_Msin_Blanco], \r\n");
            builder.Append("            T.M_C1_Msin_Mcon AS [Obnero_vino_mosto.M_C1_Msin_Mcon], \r\n");
            builder.Append("            T.M_C1_Msin_Mrec AS [Obnero_vino_mosto.M_C1_Msin_Mrec], \r\n");
            builder.Append("            T.M_C1_Msin_Mfer AS [Obnero_vino_mosto.M_C1_Msin_Mfer], \r\n");
            builder.Append("            T.M_C1_Totales AS [Obnero_vino_mosto.M_C1_Totales], \r\n");
            builder.Append("            T.M_C2_Msin_Tinto AS [Obnero_vino_mosto.M_C2_Msin_Tinto], \r\n");
            // The store column, its alias and the constructor reference all spell this name
            // M_C2_Msin_Tlanco, where the neighbouring blocks use Msin_Blanco. Because all three
            // spellings agree, the value is carried through. Changing just one of them, for
            // example only the store side to match its neighbours, would leave the others naming
            // something that no longer exists, and the view would stop matching.
            builder.Append("            T.M_C2_Msin_Tlanco AS [Obnero_vino_mosto.M_C2_Msin_Tlanco], \r\n");
            builder.Append("            T.M_C2_Msin_Mcon AS [Obnero_vino_mosto.M_C2_Msin_Mcon], \r\n");
            builder.Append("            T.M_C2_Msin_Mrec AS [Obnero_vino_mosto.M_C2_Msin_Mrec], \r\n");
            builder.Append("            T.M_C2_Msin_Mfer AS [Obnero_vino_mosto.M_C2_Msin_Mfer], \r\n");
            builder.Append("            T.M_C2_Totales AS [Obnero_vino_mosto.M_C2_Totales], \r\n");
            builder.Append("            T.M_C3_Msin_Tinto AS [Obnero_vino_mosto.M_C3_Msin_Tinto], \r\n");
            builder.Append("            T.M_C3_Msin_Blanco AS [Obnero_vino_mosto.M_C3_Msin_Blanco], \r\n");
            builder.Append("            T.M_C3_Msin_Mcon AS [Obnero_vino_mosto.M_C3_Msin_Mcon], \r\n");
            builder.Append("            T.M_C3_Msin_Mrec AS [Obnero_vino_mosto.M_C3_Msin_Mrec], \r\n");
            builder.Append("            T.M_C3_Msin_Mfer AS [Obnero_vino_mosto.M_C3_Msin_Mfer], \r\n");
            builder.Append("            T.M_C3_Totales AS [Obnero_vino_mosto.M_C3_Totales], \r\n");
            builder.Append("            T.M_C_Msin_Tinto AS [Obnero_vino_mosto.M_C_Msin_Tinto], \r\n");
            builder.Append("            T.M_C_Msin_Blanco AS [Obnero_vino_mosto.M_C_Msin_Blanco], \r\n");
            builder.Append("            T.M_C_Msin_Mcon AS [Obnero_vino_mosto.M_C_Msin_Mcon], \r\n");
            builder.Append("            T.M_C_Msin_Mrec AS [Obnero_vino_mosto.M_C_Msin_Mrec], \r\n");
            builder.Append("            T.M_C_Msin_Mfer AS [Obnero_vino_mosto.M_C_Msin_Mfer], \r\n");
            builder.Append("            T.M_C_Totales AS [Obnero_vino_mosto.M_C_Totales], \r\n");
            builder.Append("            T.M_D1_Msin_Tinto AS [Obnero_vino_mosto.M_D1_Msin_Tinto], \r\n");
            builder.Append("            T.M_D1_Msin_Blanco AS [Obnero_vino_mosto.M_D1_Msin_Blanco], \r\n");
            builder.Append("            T.M_D1_Msin_Mcon AS [Obnero_vino_mosto.M_D1_Msin_Mcon], \r\n");
            builder.Append("            T.M_D1_Msin_Mrec AS [Obnero_vino_mosto.M_D1_Msin_Mrec], \r\n");
            builder.Append("            T.M_D1_Msin_Mfer AS [Obnero_vino_mosto.M_D1_Msin_Mfer], \r\n");
            builder.Append("            T.M_D1_Totales AS [Obnero_vino_mosto.M_D1_Totales], \r\n");
            // D2_1 and D2_2 end in Msin_Totales rather than plain Totales, and each has six
            // columns. The constructor uses the same Msin_Totales names, so the suffix must be
            // kept when these items are edited.
            builder.Append("            T.M_D2_1_Msin_Tinto AS [Obnero_vino_mosto.M_D2_1_Msin_Tinto], \r\n");
            builder.Append("            T.M_D2_1_Msin_Blanco AS [Obnero_vino_mosto.M_D2_1_Msin_Blanco], \r\n");
            builder.Append("            T.M_D2_1_Msin_Mcon AS [Obnero_vino_mosto.M_D2_1_Msin_Mcon], \r\n");
            builder.Append("            T.M_D2_1_Msin_Mrec AS [Obnero_vino_mosto.M_D2_1_Msin_Mrec], \r\n");
            builder.Append("            T.M_D2_1_Msin_Mfer AS [Obnero_vino_mosto.M_D2_1_Msin_Mfer], \r\n");
            builder.Append("            T.M_D2_1_Msin_Totales AS [Obnero_vino_mosto.M_D2_1_Msin_Totales], \r\n");
            builder.Append("            T.M_D2_2_Msin_Tinto AS [Obnero_vino_mosto.M_D2_2_Msin_Tinto], \r\n");
            builder.Append("            T.M_D2_2_Msin_Blanco AS [Obnero_vino_mosto.M_D2_2_Msin_Blanco], \r\n");
            builder.Append("            T.M_D2_2_Msin_Mcon AS [Obnero_vino_mosto.M_D2_2_Msin_Mcon], \r\n");
            builder.Append("            T.M_D2_2_Msin_Mrec AS [Obnero_vino_mosto.M_D2_2_Msin_Mrec], \r\n");
            builder.Append("            T.M_D2_2_Msin_Mfer AS [Obnero_vino_mosto.M_D2_2_Msin_Mfer], \r\n");
            builder.Append("            T.M_D2_2_Msin_Totales AS [Obnero_vino_mosto.M_D2_2_Msin_Totales], \r\n");
            // The six-column M_D_Total_Mer_Ex block sits between D2_2 and D3, and it occupies the
            // same place in the constructor. The constructor's order is the one that must follow
            // the entity type's declarations. Moving this block in the constructor alone would
            // misassign this block and every later M value.
            builder.Append("            T.M_D_Total_Mer_Ex_Tinto AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_Tinto], \r\n");
            builder.Append("            T.M_D_Total_Mer_Ex_Blanco AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_Blanco], \r\n");
            builder.Append("            T.M_D_Total_Mer_Ex_Mcon AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_Mcon], \r\n");
            builder.Append("            T.M_D_Total_Mer_Ex_Mrec AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_Mrec], \r\n");
            builder.Append("            T.M_D_Total_Mer_Ex_Mfer AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_Mfer], \r\n");
            builder.Append("            T.M_D_Total_Mer_Ex_Totales AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_Totales], \r\n");
            // D3 and then the D summary block follow with the usual six-column shape: five Msin
            // values and Totales.
            builder.Append("            T.M_D3_Msin_Tinto AS [Obnero_vino_mosto.M_D3_Msin_Tinto], \r\n");
            builder.Append("            T.M_D3_Msin_Blanco AS [Obnero_vino_mosto.M_D3_Msin_Blanco], \r\n");
            builder.Append("            T.M_D3_Msin_Mcon AS [Obnero_vino_mosto.M_D3_Msin_Mcon], \r\n");
            builder.Append("            T.M_D3_Msin_Mrec AS [Obnero_vino_mosto.M_D3_Msin_Mrec], \r\n");
            builder.Append("            T.M_D3_Msin_Mfer AS [Obnero_vino_mosto.M_D3_Msin_Mfer], \r\n");
            builder.Append("            T.M_D3_Totales AS [Obnero_vino_mosto.M_D3_Totales], \r\n");
            builder.Append("            T.M_D_Msin_Tinto AS [Obnero_vino_mosto.M_D_Msin_Tinto], \r\n");
            builder.Append("            T.M_D_Msin_Blanco AS [Obnero_vino_mosto.M_D_Msin_Blanco], \r\n");
            builder.Append("            T.M_D_Msin_Mcon AS [Obnero_vino_mosto.M_D_Msin_Mcon], \r\n");
            builder.Append("            T.M_D_Msin_Mrec AS [Obnero_vino_mosto.M_D_Msin_Mrec], \r\n");
            builder.Append("            T.M_D_Msin_Mfer AS [Obnero_vino_mosto.M_D_Msin_Mfer], \r\n");
            builder.Append("            T.M_D_Totales AS [Obnero_vino_mosto.M_D_Totales], \r\n");
            // The E and F groups close the Msin part of the M section, each with six columns in
            // the same shape as the A group.
            builder.Append("            T.M_E_Msin_Tinto AS [Obnero_vino_mosto.M_E_Msin_Tinto], \r\n");
            builder.Append("            T.M_E_Msin_Blanco AS [Obnero_vino_mosto.M_E_Msin_Blanco], \r\n");
            builder.Append("            T.M_E_Msin_Mcon AS [Obnero_vino_mosto.M_E_Msin_Mcon], \r\n");
            builder.Append("            T.M_E_Msin_Mrec AS [Obnero_vino_mosto.M_E_Msin_Mrec], \r\n");
            builder.Append("            T.M_E_Msin_Mfer AS [Obnero_vino_mosto.M_E_Msin_Mfer], \r\n");
            builder.Append("            T.M_E_Totales AS [Obnero_vino_mosto.M_E_Totales], \r\n");
            builder.Append("            T.M_F_Msin_Tinto AS [Obnero_vino_mosto.M_F_Msin_Tinto], \r\n");
            builder.Append("            T.M_F_Msin_Blanco AS [Obnero_vino_mosto.M_F_Msin_Blanco], \r\n");
            builder.Append("            T.M_F_Msin_Mcon AS [Obnero_vino_mosto.M_F_Msin_Mcon], \r\n");
            builder.Append("            T.M_F_Msin_Mrec AS [Obnero_vino_mosto.M_F_Msin_Mrec], \r\n");
            builder.Append("            T.M_F_Msin_Mfer AS [Obnero_vino_mosto.M_F_Msin_Mfer], \r\n");
            builder.Append("            T.M_F_Totales AS [Obnero_vino_mosto.M_F_Totales], \r\n");
            // The M_G section has five labels, DOP, IGP, VSinIG, SinIG and Totales, each with five
            // columns, Tinto, Blanco, Total, Ssup and Rend, for 25 in all. Every one of these is
            // read directly from its own column, and no arithmetic in this text ties Rend to Total
            // or to Ssup. A row with M_G_DOP_Total 1000, M_G_DOP_Ssup 50 and M_G_DOP_Rend NULL
            // yields NULL for M_G_DOP_Rend.
            builder.Append("            T.M_G_DOP_Tinto AS [Obnero_vino_mosto.M_G_DOP_Tinto], \r\n");
            builder.Append("            T.M_G_DOP_Blanco AS [Obnero_vino_mosto.M_G_DOP_Blanco], \r\n");
            builder.Append("            T.M_G_DOP_Total AS [Obnero_vino_mosto.M_G_DOP_Total], \r\n");
            builder.Append("            T.M_G_DOP_Ssup AS [Obnero_vino_mosto.M_G_DOP_Ssup], \r\n");
            builder.Append("            T.M_G_DOP_Rend AS [Obnero_vino_mosto.M_G_DOP_Rend], \r\n");
            builder.Append("            T.M_G_IGP_Tinto AS [Obnero_vino_mosto.M_G_IGP_Tinto], \r\n");
            builder.Append("            T.M_G_IGP_Blanco AS [Obnero_vino_mosto.M_G_IGP_Blanco], \r\n");
            builder.Append("            T.M_G_IGP_Total AS [Obnero_vino_mosto.M_G_IGP_Total], \r\n");
            builder.Append("            T.M_G_IGP_Ssup AS [Obnero_vino_mosto.M_G_IGP_Ssup], \r\n");
            builder.Append("            T.M_G_IGP_Rend AS [Obnero_vino_mosto.M_G_IGP_Rend], \r\n");
            builder.Append("            T.M_G_VSinIG_Tinto AS [Obnero_vino_mosto.M_G_VSinIG_Tinto], \r\n");
            builder.Append("            T.M_G_VSinIG_Blanco AS [Obnero_vino_mosto.M_G_VSinIG_Blanco], \r\n");
            builder.Append("            T.M_G_VSinIG_Total AS [Obnero_vino_mosto.M_G_VSinIG_Total], \r\n");
            builder.Append("            T.M_G_VSinIG_Ssup AS [Obnero_vino_mosto.M_G_VSinIG_Ssup], \r\n");
            builder.Append("            T.M_G_VSinIG_Rend AS [Obnero_vino_mosto.M_G_VSinIG_Rend], \r\n");
            builder.Append("            T.M_G_SinIG_Tinto AS [Obnero_vino_mosto.M_G_SinIG_Tinto], \r\n");
            builder.Append("            T.M_G_SinIG_Blanco AS [Obnero_vino_mosto.M_G_SinIG_Blanco], \r\n");
            builder.Append("            T.M_G_SinIG_Total AS [Obnero_vino_mosto.M_G_SinIG_Total], \r\n");
            builder.Append("            T.M_G_SinIG_Ssup AS [Obnero_vino_mosto.M_G_SinIG_Ssup], \r\n");
            builder.Append("            T.M_G_SinIG_Rend AS [Obnero_vino_mosto.M_G_SinIG_Rend], \r\n");
            builder.Append("            T.M_G_Totales_Tinto AS [Obnero_vino_mosto.M_G_Totales_Tinto], \r\n");
            builder.Append("            T.M_G_Totales_Blanco AS [Obnero_vino_mosto.M_G_Totales_Blanco], \r\n");
            builder.Append("            T.M_G_Totales_Total AS [Obnero_vino_mosto.M_G_Totales_Total], \r\n");
            builder.Append("            T.M_G_Totales_Ssup AS [Obnero_vino_mosto.M_G_Totales_Ssup], \r\n");
            builder.Append("            T.M_G_Totales_Rend AS [Obnero_vino_mosto.M_G_Totales_Rend], \r\n");
            // Three more M_G blocks, Prod, Sup and Rend, each have Mostocon, Mostorec, Mostofer
            // and Totales, for 12 columns. They come after the label blocks above in both the
            // inner list and the constructor.
            builder.Append("            T.M_G_Prod_Mostocon AS [Obnero_vino_mosto.M_G_Prod_Mostocon], \r\n");
            builder.Append("            T.M_G_Prod_Mostorec AS [Obnero_vino_mosto.M_G_Prod_Mostorec], \r\n");
            builder.Append("            T.M_G_Prod_Mostofer AS [Obnero_vino_mosto.M_G_Prod_Mostofer], \r\n");
            builder.Append("            T.M_G_Prod_Totales AS [Obnero_vino_mosto.M_G_Prod_Totales], \r\n");
            builder.Append("            T.M_G_Sup_Mostocon AS [Obnero_vino_mosto.M_G_Sup_Mostocon], \r\n");
            builder.Append("            T.M_G_Sup_Mostorec AS [Obnero_vino_mosto.M_G_Sup_Mostorec], \r\n");
            builder.Append("            T.M_G_Sup_Mostofer AS [Obnero_vino_mosto.M_G_Sup_Mostofer], \r\n");
            builder.Append("            T.M_G_Sup_Totales AS [Obnero_vino_mosto.M_G_Sup_Totales], \r\n");
            builder.Append("            T.M_G_Rend_Mostocon AS [Obnero_vino_mosto.M_G_Rend_Mostocon], \r\n");
            builder.Append("            T.M_G_Rend_Mostorec AS [Obnero_vino_mosto.M_G_Rend_Mostorec], \r\n");
            builder.Append("            T.M_G_Rend_Mostofer AS [Obnero_vino_mosto.M_G_Rend_Mostofer], \r\n");
            builder.Append("            T.M_G_Rend_Totales AS [Obnero_vino_mosto.M_G_Rend_Totales], \r\n");
            // The M_H block is six columns: Mostosin split into Tinto and Blanco, then Mostocon,
            // Mostorec and Mostofer, then Totales. It is the last M block before the two closing
            // date columns.
            builder.Append("            T.M_H_Mostosin_Tinto AS [Obnero_vino_mosto.M_H_Mostosin_Tinto], \r\n");
            builder.Append("            T.M_H_Mostosin_Blanco AS [Obnero_vino_mosto.M_H_Mostosin_Blanco], \r\n");
            builder.Append("            T.M_H_Mostocon AS [Obnero_vino_mosto.M_H_Mostocon], \r\n");
            builder.Append("            T.M_H_Mostorec AS [Obnero_vino_mosto.M_H_Mostorec], \r\n");
            builder.Append("            T.M_H_Mostofer AS [Obnero_vino_mosto.M_H_Mostofer], \r\n");
            builder.Append("            T.M_H_Totales AS [Obnero_vino_mosto.M_H_Totales], \r\n");
            // Fecha_presentacion and Fecha are the final two constructor arguments, and Fecha is
            // followed directly by the closing parenthesis of the constructor. A property declared
            // after Fecha would need its argument appended after T1.[Obnero_vino_mosto.Fecha], and
            // its column added in this list above the final item.
            builder.Append("            T.Fecha_presentacion AS [Obnero_vino_mosto.Fecha_presentacion], \r\n");
            // This item still ends in ", " because one more item follows it, so it is not the last
            // entry in the select list.
            builder.Append("            T.Fecha AS [Obnero_vino_mosto.Fecha], \r\n");
            // A constant Boolean item, the same value on every row, placed last in the select
            // list. It is the one item with no trailing comma. New columns belong above it, so
            // that it stays the comma-free final item and the list stays valid before FROM.
            builder.Append("            True AS _from0\r\n");
            // SolrelorModelStoreContainer.Obnero_vino_mosto names the store-side set. T is the alias
            // that every column line above refers to. With no WHERE, join or ORDER BY, the view
            // covers the whole table in no guaranteed order.
            builder.Append("        FROM SolrelorModelStoreContainer.Obnero_vino_mosto AS T\r\n");
            // This closes the derived table opened before SELECT and names it T1, which is the
            // name every constructor argument uses. The fragment has no trailing line break
            // because nothing is appended after it; the text ends here. Renaming T1 would mean
            // changing every T1 reference in the constructor argument too, or none of them would
            // resolve.
            builder.Append("    ) AS T1");
            // The key "Entities.Obnero_vino_mosto" is the container-qualified entity set this view
            // answers for. It has to match that set's name exactly, or the text is tied to some
            // other set. ToString copies the builder's contents into the returned value, so later
            // use of the builder cannot alter it.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Obnero_vino_mosto", builder.ToString());
        }
    }
}
