namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Object containing a list of cell views for this EntityContainer.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        private System.Collections.Generic.KeyValuePair<string, string> GetView407()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(44355);
            builder.Append(@"
    SELECT VALUE -- Constructing Obnero_vino_mosto
        [SolrelorModel.Store");
            builder.Append(@".Obnero_vino_mosto](T1.[Obnero_vino_mosto.Id], T1.[Obnero_vino_mosto.Fk_campaña], T1.[");
            builder.Append(@"Obnero_vino_mosto.Mes], T1.[Obnero_vino_mosto.Reovi], T1.[Obnero_vino_mosto.Nidpb], T1");
            builder.Append(@".[Obnero_vino_mosto.V_Kg_Tinta], T1.[Obnero_vino_mosto.V_Kg_Blanca], T1.[Obnero_vino_m");
            builder.Append(@"osto.V_A_Tinto_Granel], T1.[Obnero_vino_mosto.V_A_Tinto_Envasado], T1.[Obnero_vino_m");
            builder.Append(@"osto.V_A_Blanco_Granel], T1.[Obnero_vino_mosto.V_A_Blanco_Envasado], T1.[Obnero_vino");
            builder.Append(@"_mosto.V_A_Total], T1.[Obnero_vino_mosto.V_B1_Tinto], T1.[Obnero_vino_mosto.V_B1_Bla");
            builder.Append(@"nco], T1.[Obnero_vino_mosto.V_B1_Totales], T1.[Obnero_vino_mosto.V_B2_Tinto], T1.[Ai");
            builder.Append(@"ca_vino_mosto.V_B2_Blanco], T1.[Obnero_vino_mosto.V_B2_Totales], T1.[Obnero_vino_mos");
            builder.Append(@"to.V_B_Tinto_Total], T1.[Obnero_vino_mosto.V_B_Blanco_Total], T1.[Obnero_vino_mosto.");
            builder.Append(@"V_B_Totales_Total], T1.[Obnero_vino_mosto.V_C1_Tinto_Granel], T1.[Obnero_vino_mosto.");
            builder.Append(@"V_C1_Tinto_Envasado], T1.[Obnero_vino_mosto.V_C1_Blanco_Granel], T1.[Obnero_vino_mos");
            builder.Append(@"to.V_C1_Blanco_Envasado], T1.[Obnero_vino_mosto.V_C1_Totales], T1.[Obnero_vino_mosto");
            builder.Append(@".V_C2_Tinto_Granel], T1.[Obnero_vino_mosto.V_C2_Tinto_Envasado], T1.[Obnero_vino_mos");
            builder.Append(@"to.V_C2_Blanco_Granel], T1.[Obnero_vino_mosto.V_C2_Blanco_Envasado], T1.[Obnero_vino");
            builder.Append(@"_mosto.V_C2_Totales], T1.[Obnero_vino_mosto.V_C3_Tinto_Granel], T1.[Obnero_vino_most");
            builder.Append(@"o.V_C3_Tinto_Envasado], T1.[Obnero_vino_mosto.V_C3_Blanco_Granel], T1.[Obnero_vino_m");
            builder.Append(@"osto.V_C3_Blanco_Envasado], T1.[Obnero_vino_mosto.V_C3_Totales], T1.[Obnero_vino_mos");
            builder.Append(@"to.V_C_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_C_Tinto_Env], T1.[Obnero_vino_");
            builder.Append(@"mosto.V_C_Totales_Blanco_Granel], T1.[Obnero_vino_mosto.V_C_Totales_Blanco_Envasad");
            builder.Append(@"o], T1.[Obnero_vino_mosto.V_C_Totales_Total], T1.[Obnero_vino_mosto.V_D1_1_Tinto_Gra");
            builder.Append(@"nel], T1.[Obnero_vino_mosto.V_D1_1_Tinto_Env], T1.[Obnero_vino_mosto.V_D1_1_Blanco_G");
            builder.Append(@"ranel], T1.[Obnero_vino_mosto.V_D1_1_Blanco_Env], T1.[Obnero_vino_mosto.V_D1_1_Total");
            builder.Append(@"es], T1.[Obnero_vino_mosto.V_D1_2_Tinto_Granel], T1.[Obnero_vino_mosto.V_D1_2_Tinto_");
            builder.Append(@"Env], T1.[Obnero_vino_mosto.V_D1_2_Blanco_Granel], T1.[Obnero_vino_mosto.V_D1_2_Blan");
            builder.Append(@"co_Env], T1.[Obnero_vino_mosto.V_D1_2_Totales], T1.[Obnero_vino_mosto.V_D1_3_Tinto_G");
            builder.Append(@"ranel], T1.[Obnero_vino_mosto.V_D1_3_Tinto_Env], T1.[Obnero_vino_mosto.V_D1_3_Blanco");
            builder.Append(@"_Granel], T1.[Obnero_vino_mosto.V_D1_3_Blanco_Env], T1.[Obnero_vino_mosto.V_D1_3_Tot");
            builder.Append(@"ales], T1.[Obnero_vino_mosto.V_D1_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_D1_");
            builder.Append(@"Totales_Tinto_Env], T1.[Obnero_vino_mosto.V_D1_Totales_Blanco_Granel], T1.[Obnero_vi");
            builder.Append(@"no_mosto.V_D1_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_D1_Totales_Total],");
            builder.Append(@" T1.[Obnero_vino_mosto.V_D2_1_Tinto_Granel], T1.[Obnero_vino_mosto.V_D2_1_Tinto_Env]");
            builder.Append(@", T1.[Obnero_vino_mosto.V_D2_1_Blanco_Granel], T1.[Obnero_vino_mosto.V_D2_1_Blanco_E");
            builder.Append(@"nv], T1.[Obnero_vino_mosto.V_D2_1_Totales], T1.[Obnero_vino_mosto.V_D2_2_Tinto_Grane");
            builder.Append(@"l], T1.[Obnero_vino_mosto.V_D2_2_Tinto_Env], T1.[Obnero_vino_mosto.V_D2_2_Blanco_Gra");
            builder.Append(@"nel], T1.[Obnero_vino_mosto.V_D2_2_Blanco_Env], T1.[Obnero_vino_mosto.V_D2_2_Totales");
            builder.Append(@"], T1.[Obnero_vino_mosto.V_D2_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_D2_Tota");
            builder.Append(@"les_Tinto_Env], T1.[Obnero_vino_mosto.V_D2_Totales_Blanco_Granel], T1.[Obnero_vino_m");
            builder.Append(@"osto.V_D2_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_D2_Totales_Total], T1.");
            builder.Append(@"[Obnero_vino_mosto.V_D3_Tinto_Granel], T1.[Obnero_vino_mosto.V_D3_Tinto_Env], T1.[Ai");
            builder.Append(@"ca_vino_mosto.V_D3_Blanco_Granel], T1.[Obnero_vino_mosto.V_D3_Blanco_Env], T1.[Aic");
            builder.Append(@"a_vino_mosto.V_D3_Totales], T1.[Obnero_vino_mosto.V_D_Totales_Tinto_Granel], T1.[A");
            builder.Append(@"ica_vino_mosto.V_D_Totales_Tinto_Env], T1.[Obnero_vino_mosto.V_D_Totales_Blanco_Gr");
            builder.Append(@"anel], T1.[Obnero_vino_mosto.V_D_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_D");
            builder.Append(@"_Totales_Total], T1.[Obnero_vino_mosto.V_E_Totales_Tinto_Granel], T1.[Obnero_vino_mo");
            builder.Append(@"sto.V_E_Totales_Tinto_Env], T1.[Obnero_vino_mosto.V_E_Totales_Blanco_Granel], T1.[");
            builder.Append(@"Obnero_vino_mosto.V_E_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_E_Totales_To");
            builder.Append(@"tal], T1.[Obnero_vino_mosto.V_F_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_F_Tot");
            builder.Append(@"ales_Tinto_Env], T1.[Obnero_vino_mosto.V_F_Totales_Blanco_Granel], T1.[Obnero_vino_m");
            builder.Append(@"osto.V_F_Totales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_F_Totales_Total], T1.[A");
            builder.Append(@"ica_vino_mosto.V_G_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_G_Totales_Tinto_");
            builder.Append(@"Env], T1.[Obnero_vino_mosto.V_G_Totales_Blanco_Granel], T1.[Obnero_vino_mosto.V_G_To");
            builder.Append(@"tales_Blanco_Envasado], T1.[Obnero_vino_mosto.V_G_Totales_Total], T1.[Obnero_vino_mo");
            builder.Append(@"sto.V_H_DOP_Tinto], T1.[Obnero_vino_mosto.V_H_DOP_Blanco], T1.[Obnero_vino_mosto.V_H");
            builder.Append(@"_DOP_Sup], T1.[Obnero_vino_mosto.V_H_DOP_Totales], T1.[Obnero_vino_mosto.V_H_IGP_Tin");
            builder.Append(@"to], T1.[Obnero_vino_mosto.V_H_IGP_Blanco], T1.[Obnero_vino_mosto.V_H_IGP_Sup], T1.[");
            builder.Append(@"Obnero_vino_mosto.V_H_IGP_Totales], T1.[Obnero_vino_mosto.V_H_VSinIG_Tinto], T1.[Aic");
            builder.Append(@"a_vino_mosto.V_H_VSinIG_Blanco], T1.[Obnero_vino_mosto.V_H_VSinIG_Sup], T1.[Obnero_v");
            builder.Append(@"ino_mosto.V_H_VSinIG_Totales], T1.[Obnero_vino_mosto.V_H_SinIG_Tinto], T1.[Obnero_vi");
            builder.Append(@"no_mosto.V_H_SinIG_Blanco], T1.[Obnero_vino_mosto.V_H_SinIG_Sup], T1.[Obnero_vino_mo");
            builder.Append(@"sto.V_H_SinIG_Totales], T1.[Obnero_vino_mosto.V_H_Totales_Tinto], T1.[Obnero_vino_mo");
            builder.Append(@"sto.V_H_Totales_Blanco], T1.[Obnero_vino_mosto.V_H_Totales_Sup], T1.[Obnero_vino_mos");
            builder.Append(@"to.V_H_Totales_Totales], T1.[Obnero_vino_mosto.V_I_Dop_Tinto], T1.[Obnero_vino_mosto");
            builder.Append(@".V_I_Dop_Blanco], T1.[Obnero_vino_mosto.V_I_Dop_Totales], T1.[Obnero_vino_mosto.V_I_");
            builder.Append(@"IGP_Tinto], T1.[Obnero_vino_mosto.V_I_IGP_Blanco], T1.[Obnero_vino_mosto.V_I_IGP_Tot");
            builder.Append(@"ales], T1.[Obnero_vino_mosto.V_I_VSinIG_Tinto], T1.[Obnero_vino_mosto.V_I_VSinIG_Bla");
            builder.Append(@"nco], T1.[Obnero_vino_mosto.V_I_VSinIG_Totales], T1.[Obnero_vino_mosto.V_I_SinIG_Tin");
            builder.Append(@"to], T1.[Obnero_vino_mosto.V_I_SinIG_Blanco], T1.[Obnero_vino_mosto.V_I_SinIG_Totale");
            builder.Append(@"s], T1.[Obnero_vino_mosto.V_I_Totales_Tinto], T1.[Obnero_vino_mosto.V_I_Totales_Blan");
            builder.Append(@"co], T1.[Obnero_vino_mosto.V_I_Totales_Totales], T1.[Obnero_vino_mosto.V_J_DOP_Tinto");
            builder.Append(@"_Granel], T1.[Obnero_vino_mosto.V_J_DOP_Tinto_Envasado], T1.[Obnero_vino_mosto.V_J_D");
            builder.Append(@"OP_Blanco_Granel], T1.[Obnero_vino_mosto.V_J_DOP_Blanco_Envasado], T1.[Obnero_vino_m");
            builder.Append(@"osto.V_J_DOP_Totales], T1.[Obnero_vino_mosto.V_J_IGP_Tinto_Granel], T1.[Obnero_vino_");
            builder.Append(@"mosto.V_J_IGP_Tinto_Envasado], T1.[Obnero_vino_mosto.V_J_IGP_Blanco_Granel], T1.[A");
            builder.Append(@"ica_vino_mosto.V_J_IGP_Blanco_Envasado], T1.[Obnero_vino_mosto.V_J_IGP_Totales], T");
            builder.Append(@"1.[Obnero_vino_mosto.V_J_VSinIG_Tinto_Granel], T1.[Obnero_vino_mosto.V_J_VSinIG_Tint");
            builder.Append(@"o_Envasado], T1.[Obnero_vino_mosto.V_J_VSinIG_Blanco_Granel], T1.[Obnero_vino_mosto.");
            builder.Append(@"V_J_VSinIG_Blanco_Envasado], T1.[Obnero_vino_mosto.V_J_VSinIG_Totales], T1.[Obnero_v");
            builder.Append(@"ino_mosto.V_J_SingIG_Tinto_Granel], T1.[Obnero_vino_mosto.V_J_SingIG_Tinto_Envasad");
            builder.Append(@"o], T1.[Obnero_vino_mosto.V_J_SingIG_Blanco_Granel], T1.[Obnero_vino_mosto.V_J_SingI");
            builder.Append(@"G_Blanco_Envasado], T1.[Obnero_vino_mosto.V_J_SingIG_Totales], T1.[Obnero_vino_mosto");
            builder.Append(@".V_J_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_J_Totales_Tinto_Envasado], T1.");
            builder.Append(@"[Obnero_vino_mosto.V_J_Totales_Blanco_Granel], T1.[Obnero_vino_mosto.V_J_Totales_Bla");
            builder.Append(@"nco_Envasado], T1.[Obnero_vino_mosto.V_J_Totales_Totales], T1.[Obnero_vino_mosto.V_K");
            builder.Append(@"_DOP_Int_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_DOP_Int_Tinto_Env], T1.[Obnero_vin");
            builder.Append(@"o_mosto.V_K_DOP_Int_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_DOP_Int_Blanco_Env],");
            builder.Append(@" T1.[Obnero_vino_mosto.V_K_DOP_Int_Totales], T1.[Obnero_vino_mosto.V_K_DOP_Mer_Tinto");
            builder.Append(@"_Granel], T1.[Obnero_vino_mosto.V_K_DOP_Mer_Tinto_Env], T1.[Obnero_vino_mosto.V_K_DO");
            builder.Append(@"P_Mer_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_DOP_Mer_Blanco_Env], T1.[Obnero_vino");
            builder.Append(@"_mosto.V_K_DOP_Mer_Totales], T1.[Obnero_vino_mosto.V_K_DOP_Pais_Tinto_Granel], T1.");
            builder.Append(@"[Obnero_vino_mosto.V_K_DOP_Pais_Tinto_Env], T1.[Obnero_vino_mosto.V_K_DOP_Pais_Blanc");
            builder.Append(@"o_Granel], T1.[Obnero_vino_mosto.V_K_DOP_Pais_Blanco_Env], T1.[Obnero_vino_mosto.V_K");
            builder.Append(@"_DOP_Pais_Totales], T1.[Obnero_vino_mosto.V_K_DOP_Total_Tinto_Granel], T1.[Obnero_vi");
            builder.Append(@"no_mosto.V_K_DOP_Total_Tinto_Env], T1.[Obnero_vino_mosto.V_K_DOP_Total_Blanco_Gran");
            builder.Append(@"el], T1.[Obnero_vino_mosto.V_K_DOP_Total_Blanco_Env], T1.[Obnero_vino_mosto.V_K_DOP_");
            builder.Append(@"Total_Totales], T1.[Obnero_vino_mosto.V_K_IGP_Int_Tinto_Granel], T1.[Obnero_vino_mos");
            builder.Append(@"to.V_K_IGP_Int_Tinto_Env], T1.[Obnero_vino_mosto.V_K_IGP_Int_Blanco_Granel], T1.[A");
            builder.Append(@"ica_vino_mosto.V_K_IGP_Int_Blanco_Env], T1.[Obnero_vino_mosto.V_K_IGP_Int_Totales]");
            builder.Append(@", T1.[Obnero_vino_mosto.V_K_IGP_Mer_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_IGP_Mer");
            builder.Append(@"_Tinto_Env], T1.[Obnero_vino_mosto.V_K_IGP_Mer_Blanco_Granel], T1.[Obnero_vino_mosto");
            builder.Append(@".V_K_IGP_Mer_Blanco_Env], T1.[Obnero_vino_mosto.V_K_IGP_Mer_Totales], T1.[Obnero_vin");
            builder.Append(@"o_mosto.V_K_IGP_Pais_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_IGP_Pais_Tinto_Env],");
            builder.Append(@" T1.[Obnero_vino_mosto.V_K_IGP_Pais_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_IGP_Pa");
            builder.Append(@"is_Blanco_Env], T1.[Obnero_vino_mosto.V_K_IGP_Pais_Totales], T1.[Obnero_vino_mosto.V");
            builder.Append(@"_K_IGP_Total_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_IGP_Total_Tinto_Env], T1.[Ai");
            builder.Append(@"ca_vino_mosto.V_K_IGP_Total_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_IGP_Total_Bl");
            builder.Append(@"anco_Env], T1.[Obnero_vino_mosto.V_K_IGP_Total_Totales], T1.[Obnero_vino_mosto.V_K_V");
            builder.Append(@"sinIG_Int_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_VsinIG_Int_Tinto_Env], T1.[Obnero");
            builder.Append(@"_vino_mosto.V_K_VsinIG_Int_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_VsinIG_Int_Bl");
            builder.Append(@"anco_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Int_Totales], T1.[Obnero_vino_mosto.V_K_");
            builder.Append(@"VsinIG_Mer_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_VsinIG_Mer_Tinto_Env], T1.[Aic");
            builder.Append(@"a_vino_mosto.V_K_VsinIG_Mer_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_VsinIG_Mer_B");
            builder.Append(@"lanco_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Mer_Totales], T1.[Obnero_vino_mosto.V_K");
            builder.Append(@"_VsinIG_Pais_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_VsinIG_Pais_Tinto_Env], T1.[");
            builder.Append(@"Obnero_vino_mosto.V_K_VsinIG_Pais_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_VsinIG_P");
            builder.Append(@"ais_Blanco_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Pais_Totales], T1.[Obnero_vino_mos");
            builder.Append(@"to.V_K_VsinIG_Total_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_VsinIG_Total_Tinto_En");
            builder.Append(@"v], T1.[Obnero_vino_mosto.V_K_VsinIG_Total_Blanco_Granel], T1.[Obnero_vino_mosto.V_K");
            builder.Append(@"_VsinIG_Total_Blanco_Env], T1.[Obnero_vino_mosto.V_K_VsinIG_Total_Totales], T1.[Ai");
            builder.Append(@"ca_vino_mosto.V_K_SinIG_Int_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_SinIG_Int_Tin");
            builder.Append(@"to_Env], T1.[Obnero_vino_mosto.V_K_SinIG_Int_Blanco_Granel], T1.[Obnero_vino_mosto.V");
            builder.Append(@"_K_SinIG_Int_Blanco_Env], T1.[Obnero_vino_mosto.V_K_SinIG_Int_Totales], T1.[Obnero_v");
            builder.Append(@"ino_mosto.V_K_SinIG_Mer_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_SinIG_Mer_Tinto_E");
            builder.Append(@"nv], T1.[Obnero_vino_mosto.V_K_SinIG_Mer_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_S");
            builder.Append(@"inIG_Mer_Blanco_Env], T1.[Obnero_vino_mosto.V_K_SinIG_Mer_Totales], T1.[Obnero_vino_");
            builder.Append(@"mosto.V_K_SinIG_Pais_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_SinIG_Pais_Tinto_Env");
            builder.Append(@"], T1.[Obnero_vino_mosto.V_K_SinIG_Pais_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_Si");
            builder.Append(@"nIG_Pais_Blanco_Env], T1.[Obnero_vino_mosto.V_K_SinIG_Pais_Totales], T1.[Obnero_vino");
            builder.Append(@"_mosto.V_K_SinIG_Total_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_SinIG_Total_Tinto_");
            builder.Append(@"Env], T1.[Obnero_vino_mosto.V_K_SinIG_Total_Blanco_Granel], T1.[Obnero_vino_mosto.V_");
            builder.Append(@"K_SinIG_Total_Blanco_Env], T1.[Obnero_vino_mosto.V_K_SinIG_Total_Totales], T1.[Aic");
            builder.Append(@"a_vino_mosto.V_K_Totales_Tinto_Granel], T1.[Obnero_vino_mosto.V_K_Totales_Tinto_En");
            builder.Append(@"v], T1.[Obnero_vino_mosto.V_K_Totales_Blanco_Granel], T1.[Obnero_vino_mosto.V_K_Tota");
            builder.Append(@"les_Blanco_Env], T1.[Obnero_vino_mosto.V_K_Totales], T1.[Obnero_vino_mosto.M_A_Msin_");
            builder.Append(@"Tinto], T1.[Obnero_vino_mosto.M_A_Msin_Blanco], T1.[Obnero_vino_mosto.M_A_Msin_Mcon]");
            builder.Append(@", T1.[Obnero_vino_mosto.M_A_Msin_Mrec], T1.[Obnero_vino_mosto.M_A_Msin_Mfer], T1.[Ai");
            builder.Append(@"ca_vino_mosto.M_A_Totales], T1.[Obnero_vino_mosto.M_B_Msin_Tinto], T1.[Obnero_vino_m");
            builder.Append(@"osto.M_B_Msin_Blanco], T1.[Obnero_vino_mosto.M_B_Msin_Mcon], T1.[Obnero_vino_mosto.M");
            builder.Append(@"_B_Msin_Mrec], T1.[Obnero_vino_mosto.M_B_Msin_Mfer], T1.[Obnero_vino_mosto.M_B_Total");
            builder.Append(@"es], T1.[Obnero_vino_mosto.M_C1_Msin_Tinto], T1.[Obnero_vino_mosto.M_C1_Msin_Blanco]");
            builder.Append(@", T1.[Obnero_vino_mosto.M_C1_Msin_Mcon], T1.[Obnero_vino_mosto.M_C1_Msin_Mrec], T1.[");
            builder.Append(@"Obnero_vino_mosto.M_C1_Msin_Mfer], T1.[Obnero_vino_mosto.M_C1_Totales], T1.[Obnero_vin");
            builder.Append(@"o_mosto.M_C2_Msin_Tinto], T1.[Obnero_vino_mosto.M_C2_Msin_Tlanco], T1.[Obnero_vino_m");
            builder.Append(@"osto.M_C2_Msin_Mcon], T1.[Obnero_vino_mosto.M_C2_Msin_Mrec], T1.[Obnero_vino_mosto.M");
            builder.Append(@"_C2_Msin_Mfer], T1.[Obnero_vino_mosto.M_C2_Totales], T1.[Obnero_vino_mosto.M_C3_Msin");
            builder.Append(@"_Tinto], T1.[Obnero_vino_mosto.M_C3_Msin_Blanco], T1.[Obnero_vino_mosto.M_C3_Msin_Mc");
            builder.Append(@"on], T1.[Obnero_vino_mosto.M_C3_Msin_Mrec], T1.[Obnero_vino_mosto.M_C3_Msin_Mfer], T");
            builder.Append(@"1.[Obnero_vino_mosto.M_C3_Totales], T1.[Obnero_vino_mosto.M_C_Msin_Tinto], T1.[Obnero_");
            builder.Append(@"vino_mosto.M_C_Msin_Blanco], T1.[Obnero_vino_mosto.M_C_Msin_Mcon], T1.[Obnero_vino_m");
            builder.Append(@"osto.M_C_Msin_Mrec], T1.[Obnero_vino_mosto.M_C_Msin_Mfer], T1.[Obnero_vino_mosto.M_C");
            builder.Append(@"_Totales], T1.[Obnero_vino_mosto.M_D1_Msin_Tinto], T1.[Obnero_vino_mosto.M_D1_Msin_B");
            builder.Append(@"lanco], T1.[Obnero_vino_mosto.M_D1_Msin_Mcon], T1.[Obnero_vino_mosto.M_D1_Msin_Mrec]");
            builder.Append(@", T1.[Obnero_vino_mosto.M_D1_Msin_Mfer], T1.[Obnero_vino_mosto.M_D1_Totales], T1.[Ai");
            builder.Append(@"ca_vino_mosto.M_D2_1_Msin_Tinto], T1.[Obnero_vino_mosto.M_D2_1_Msin_Blanco], T1.[A");
            builder.Append(@"ica_vino_mosto.M_D2_1_Msin_Mcon], T1.[Obnero_vino_mosto.M_D2_1_Msin_Mrec], T1.[Aic");
            builder.Append(@"a_vino_mosto.M_D2_1_Msin_Mfer], T1.[Obnero_vino_mosto.M_D2_1_Msin_Totales], T1.[Ai");
            builder.Append(@"ca_vino_mosto.M_D2_2_Msin_Tinto], T1.[Obnero_vino_mosto.M_D2_2_Msin_Blanco], T1.[A");
            builder.Append(@"ica_vino_mosto.M_D2_2_Msin_Mcon], T1.[Obnero_vino_mosto.M_D2_2_Msin_Mrec], T1.[Aic");
            builder.Append(@"a_vino_mosto.M_D2_2_Msin_Mfer], T1.[Obnero_vino_mosto.M_D2_2_Msin_Totales], T1.[Ai");
            builder.Append(@"ca_vino_mosto.M_D_Total_Mer_Ex_Tinto], T1.[Obnero_vino_mosto.M_D_Total_Mer_Ex_Blan");
            builder.Append(@"co], T1.[Obnero_vino_mosto.M_D_Total_Mer_Ex_Mcon], T1.[Obnero_vino_mosto.M_D_Total_M");
            builder.Append(@"er_Ex_Mrec], T1.[Obnero_vino_mosto.M_D_Total_Mer_Ex_Mfer], T1.[Obnero_vino_mosto.M_D");
            builder.Append(@"_Total_Mer_Ex_Totales], T1.[Obnero_vino_mosto.M_D3_Msin_Tinto], T1.[Obnero_vino_most");
            builder.Append(@"o.M_D3_Msin_Blanco], T1.[Obnero_vino_mosto.M_D3_Msin_Mcon], T1.[Obnero_vino_mosto.M_");
            builder.Append(@"D3_Msin_Mrec], T1.[Obnero_vino_mosto.M_D3_Msin_Mfer], T1.[Obnero_vino_mosto.M_D3_Tot");
            builder.Append(@"ales], T1.[Obnero_vino_mosto.M_D_Msin_Tinto], T1.[Obnero_vino_mosto.M_D_Msin_Blanco]");
            builder.Append(@", T1.[Obnero_vino_mosto.M_D_Msin_Mcon], T1.[Obnero_vino_mosto.M_D_Msin_Mrec], T1.[Ai");
            builder.Append(@"ca_vino_mosto.M_D_Msin_Mfer], T1.[Obnero_vino_mosto.M_D_Totales], T1.[Obnero_vino_mo");
            builder.Append(@"sto.M_E_Msin_Tinto], T1.[Obnero_vino_mosto.M_E_Msin_Blanco], T1.[Obnero_vino_mosto.M");
            builder.Append(@"_E_Msin_Mcon], T1.[Obnero_vino_mosto.M_E_Msin_Mrec], T1.[Obnero_vino_mosto.M_E_Msin_");
            builder.Append(@"Mfer], T1.[Obnero_vino_mosto.M_E_Totales], T1.[Obnero_vino_mosto.M_F_Msin_Tinto], T1");
            builder.Append(@".[Obnero_vino_mosto.M_F_Msin_Blanco], T1.[Obnero_vino_mosto.M_F_Msin_Mcon], T1.[Obnero");
            builder.Append(@"_vino_mosto.M_F_Msin_Mrec], T1.[Obnero_vino_mosto.M_F_Msin_Mfer], T1.[Obnero_vino_mo");
            builder.Append(@"sto.M_F_Totales], T1.[Obnero_vino_mosto.M_G_DOP_Tinto], T1.[Obnero_vino_mosto.M_G_DO");
            builder.Append(@"P_Blanco], T1.[Obnero_vino_mosto.M_G_DOP_Total], T1.[Obnero_vino_mosto.M_G_DOP_Ssup]");
            builder.Append(@", T1.[Obnero_vino_mosto.M_G_DOP_Rend], T1.[Obnero_vino_mosto.M_G_IGP_Tinto], T1.[Aic");
            builder.Append(@"a_vino_mosto.M_G_IGP_Blanco], T1.[Obnero_vino_mosto.M_G_IGP_Total], T1.[Obnero_vino_");
            builder.Append(@"mosto.M_G_IGP_Ssup], T1.[Obnero_vino_mosto.M_G_IGP_Rend], T1.[Obnero_vino_mosto.M_G_");
            builder.Append(@"VSinIG_Tinto], T1.[Obnero_vino_mosto.M_G_VSinIG_Blanco], T1.[Obnero_vino_mosto.M_G_V");
            builder.Append(@"SinIG_Total], T1.[Obnero_vino_mosto.M_G_VSinIG_Ssup], T1.[Obnero_vino_mosto.M_G_VSin");
            builder.Append(@"IG_Rend], T1.[Obnero_vino_mosto.M_G_SinIG_Tinto], T1.[Obnero_vino_mosto.M_G_SinIG_Bl");
            builder.Append(@"anco], T1.[Obnero_vino_mosto.M_G_SinIG_Total], T1.[Obnero_vino_mosto.M_G_SinIG_Ssup]");
            builder.Append(@", T1.[Obnero_vino_mosto.M_G_SinIG_Rend], T1.[Obnero_vino_mosto.M_G_Totales_Tinto], T");
            builder.Append(@"1.[Obnero_vino_mosto.M_G_Totales_Blanco], T1.[Obnero_vino_mosto.M_G_Totales_Total], ");
            builder.Append(@"T1.[Obnero_vino_mosto.M_G_Totales_Ssup], T1.[Obnero_vino_mosto.M_G_Totales_Rend], T1");
            builder.Append(@".[Obnero_vino_mosto.M_G_Prod_Mostocon], T1.[Obnero_vino_mosto.M_G_Prod_Mostorec], T1");
            builder.Append(@".[Obnero_vino_mosto.M_G_Prod_Mostofer], T1.[Obnero_vino_mosto.M_G_Prod_Totales], T1.");
            builder.Append(@"[Obnero_vino_mosto.M_G_Sup_Mostocon], T1.[Obnero_vino_mosto.M_G_Sup_Mostorec], T1.[A");
            builder.Append(@"ica_vino_mosto.M_G_Sup_Mostofer], T1.[Obnero_vino_mosto.M_G_Sup_Totales], T1.[Obnero");
            builder.Append(@"_vino_mosto.M_G_Rend_Mostocon], T1.[Obnero_vino_mosto.M_G_Rend_Mostorec], T1.[Obnero");
            builder.Append(@"_vino_mosto.M_G_Rend_Mostofer], T1.[Obnero_vino_mosto.M_G_Rend_Totales], T1.[Obnero_");
            builder.Append(@"vino_mosto.M_H_Mostosin_Tinto], T1.[Obnero_vino_mosto.M_H_Mostosin_Blanco], T1.[Ai");
            builder.Append(@"ca_vino_mosto.M_H_Mostocon], T1.[Obnero_vino_mosto.M_H_Mostorec], T1.[Obnero_vino_mo");
            builder.Append(@"sto.M_H_Mostofer], T1.[Obnero_vino_mosto.M_H_Totales], T1.[Obnero_vino_mosto.Fecha_p");
            builder.Append(@"resentacion], T1.[Obnero_vino_mosto.Fecha])
    FROM (
        SELECT 
        ");
            builder.Append(@"    T.Id AS [Obnero_vino_mosto.Id], 
            T.[Fk_campaña] AS [Obnero_vino_mos");
            builder.Append(@"to.Fk_campaña], 
            T.Mes AS [Obnero_vino_mosto.Mes], 
            T.Re");
            builder.Append(@"ovi AS [Obnero_vino_mosto.Reovi], 
            T.Nidpb AS [Obnero_vino_mosto.Nidpb]");
            builder.Append(@", 
            T.V_Kg_Tinta AS [Obnero_vino_mosto.V_Kg_Tinta], 
            T.V_");
            builder.Append(@"Kg_Blanca AS [Obnero_vino_mosto.V_Kg_Blanca], 
            T.V_A_Tinto_Granel AS ");
            builder.Append(@"[Obnero_vino_mosto.V_A_Tinto_Granel], 
            T.V_A_Tinto_Envasado AS [Obnero_");
            builder.Append(@"vino_mosto.V_A_Tinto_Envasado], 
            T.V_A_Blanco_Granel AS [Obnero_vino_");
            builder.Append(@"mosto.V_A_Blanco_Granel], 
            T.V_A_Blanco_Envasado AS [Obnero_vino_most");
            builder.Append(@"o.V_A_Blanco_Envasado], 
            T.V_A_Total AS [Obnero_vino_mosto.V_A_Total]");
            builder.Append(@", 
            T.V_B1_Tinto AS [Obnero_vino_mosto.V_B1_Tinto], 
            T.V_");
            builder.Append(@"B1_Blanco AS [Obnero_vino_mosto.V_B1_Blanco], 
            T.V_B1_Totales AS [Aic");
            builder.Append(@"a_vino_mosto.V_B1_Totales], 
            T.V_B2_Tinto AS [Obnero_vino_mosto.V_B2_");
            builder.Append(@"Tinto], 
            T.V_B2_Blanco AS [Obnero_vino_mosto.V_B2_Blanco], 
        ");
            builder.Append(@"    T.V_B2_Totales AS [Obnero_vino_mosto.V_B2_Totales], 
            T.V_B_Tinto_");
            builder.Append(@"Total AS [Obnero_vino_mosto.V_B_Tinto_Total], 
            T.V_B_Blanco_Total AS ");
            builder.Append(@"[Obnero_vino_mosto.V_B_Blanco_Total], 
            T.V_B_Totales_Total AS [Obnero_v");
            builder.Append(@"ino_mosto.V_B_Totales_Total], 
            T.V_C1_Tinto_Granel AS [Obnero_vino_mo");
            builder.Append(@"sto.V_C1_Tinto_Granel], 
            T.V_C1_Tinto_Envasado AS [Obnero_vino_mosto.");
            builder.Append(@"V_C1_Tinto_Envasado], 
            T.V_C1_Blanco_Granel AS [Obnero_vino_mosto.V_C");
            builder.Append(@"1_Blanco_Granel], 
            T.V_C1_Blanco_Envasado AS [Obnero_vino_mosto.V_C1_");
            builder.Append(@"Blanco_Envasado], 
            T.V_C1_Totales AS [Obnero_vino_mosto.V_C1_Totales]");
            builder.Append(@", 
            T.V_C2_Tinto_Granel AS [Obnero_vino_mosto.V_C2_Tinto_Granel], 
  ");
            builder.Append(@"          T.V_C2_Tinto_Envasado AS [Obnero_vino_mosto.V_C2_Tinto_Envasado], 
    ");
            builder.Append(@"        T.V_C2_Blanco_Granel AS [Obnero_vino_mosto.V_C2_Blanco_Granel], 
        ");
            builder.Append(@"    T.V_C2_Blanco_Envasado AS [Obnero_vino_mosto.V_C2_Blanco_Envasado], 
        ");
            builder.Append(@"    T.V_C2_Totales AS [Obnero_vino_mosto.V_C2_Totales], 
            T.V_C3_Tinto");
            builder.Append(@"_Granel AS [Obnero_vino_mosto.V_C3_Tinto_Granel], 
            T.V_C3_Tinto_Envas");
            builder.Append(@"ado AS [Obnero_vino_mosto.V_C3_Tinto_Envasado], 
            T.V_C3_Blanco_Granel");
            builder.Append(@" AS [Obnero_vino_mosto.V_C3_Blanco_Granel], 
            T.V_C3_Blanco_Envasado A");
            builder.Append(@"S [Obnero_vino_mosto.V_C3_Blanco_Envasado], 
            T.V_C3_Totales AS [Obnero_");
            builder.Append(@"vino_mosto.V_C3_Totales], 
            T.V_C_Totales_Tinto_Granel AS [Obnero_vino");
            builder.Append(@"_mosto.V_C_Totales_Tinto_Granel], 
            T.V_C_Tinto_Env AS [Obnero_vino_mo");
            builder.Append(@"sto.V_C_Tinto_Env], 
            T.V_C_Totales_Blanco_Granel AS [Obnero_vino_most");
            builder.Append(@"o.V_C_Totales_Blanco_Granel], 
            T.V_C_Totales_Blanco_Envasado AS [Ai");
            builder.Append(@"ca_vino_mosto.V_C_Totales_Blanco_Envasado], 
            T.V_C_Totales_Total AS");
            builder.Append(@" [Obnero_vino_mosto.V_C_Totales_Total], 
            T.V_D1_1_Tinto_Granel AS [Ai");
            builder.Append(@"ca_vino_mosto.V_D1_1_Tinto_Granel], 
            T.V_D1_1_Tinto_Env AS [Obnero_vi");
            builder.Append(@"no_mosto.V_D1_1_Tinto_Env], 
            T.V_D1_1_Blanco_Granel AS [Obnero_vino_m");
            builder.Append(@"osto.V_D1_1_Blanco_Granel], 
            T.V_D1_1_Blanco_Env AS [Obnero_vino_most");
            builder.Append(@"o.V_D1_1_Blanco_Env], 
            T.V_D1_1_Totales AS [Obnero_vino_mosto.V_D1_1_");
            builder.Append(@"Totales], 
            T.V_D1_2_Tinto_Granel AS [Obnero_vino_mosto.V_D1_2_Tinto_G");
            builder.Append(@"ranel], 
            T.V_D1_2_Tinto_Env AS [Obnero_vino_mosto.V_D1_2_Tinto_Env], ");
            builder.Append(@"
            T.V_D1_2_Blanco_Granel AS [Obnero_vino_mosto.V_D1_2_Blanco_Granel], ");
            builder.Append(@"
            T.V_D1_2_Blanco_Env AS [Obnero_vino_mosto.V_D1_2_Blanco_Env], 
    ");
            builder.Append(@"        T.V_D1_2_Totales AS [Obnero_vino_mosto.V_D1_2_Totales], 
            T.V_");
            builder.Append(@"D1_3_Tinto_Granel AS [Obnero_vino_mosto.V_D1_3_Tinto_Granel], 
            T.V_D1");
            builder.Append(@"_3_Tinto_Env AS [Obnero_vino_mosto.V_D1_3_Tinto_Env], 
            T.V_D1_3_Blanc");
            builder.Append(@"o_Granel AS [Obnero_vino_mosto.V_D1_3_Blanco_Granel], 
            T.V_D1_3_Blanc");
            builder.Append(@"o_Env AS [Obnero_vino_mosto.V_D1_3_Blanco_Env], 
            T.V_D1_3_Totales AS ");
            builder.Append(@"[Obnero_vino_mosto.V_D1_3_Totales], 
            T.V_D1_Totales_Tinto_Granel AS [");
            builder.Append(@"Obnero_vino_mosto.V_D1_Totales_Tinto_Granel], 
            T.V_D1_Totales_Tinto_E");
            builder.Append(@"nv AS [Obnero_vino_mosto.V_D1_Totales_Tinto_Env], 
            T.V_D1_Totales_Bla");
            builder.Append(@"nco_Granel AS [Obnero_vino_mosto.V_D1_Totales_Blanco_Granel], 
            T.V_D1");
            builder.Append(@"_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_D1_Totales_Blanco_Envasado], 
  ");
            builder.Append(@"          T.V_D1_Totales_Total AS [Obnero_vino_mosto.V_D1_Totales_Total], 
      ");
            builder.Append(@"      T.V_D2_1_Tinto_Granel AS [Obnero_vino_mosto.V_D2_1_Tinto_Granel], 
        ");
            builder.Append(@"    T.V_D2_1_Tinto_Env AS [Obnero_vino_mosto.V_D2_1_Tinto_Env], 
            T.V_");
            builder.Append(@"D2_1_Blanco_Granel AS [Obnero_vino_mosto.V_D2_1_Blanco_Granel], 
            T.V_");
            builder.Append(@"D2_1_Blanco_Env AS [Obnero_vino_mosto.V_D2_1_Blanco_Env], 
            T.V_D2_1_T");
            builder.Append(@"otales AS [Obnero_vino_mosto.V_D2_1_Totales], 
            T.V_D2_2_Tinto_Granel ");
            builder.Append(@"AS [Obnero_vino_mosto.V_D2_2_Tinto_Granel], 
            T.V_D2_2_Tinto_Env AS [A");
            builder.Append(@"ica_vino_mosto.V_D2_2_Tinto_Env], 
            T.V_D2_2_Blanco_Granel AS [Obnero_");
            builder.Append(@"vino_mosto.V_D2_2_Blanco_Granel], 
            T.V_D2_2_Blanco_Env AS [Obnero_vin");
            builder.Append(@"o_mosto.V_D2_2_Blanco_Env], 
            T.V_D2_2_Totales AS [Obnero_vino_mosto.V");
            builder.Append(@"_D2_2_Totales], 
            T.V_D2_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_");
            builder.Append(@"D2_Totales_Tinto_Granel], 
            T.V_D2_Totales_Tinto_Env AS [Obnero_vino_m");
            builder.Append(@"osto.V_D2_Totales_Tinto_Env], 
            T.V_D2_Totales_Blanco_Granel AS [Aic");
            builder.Append(@"a_vino_mosto.V_D2_Totales_Blanco_Granel], 
            T.V_D2_Totales_Blanco_En");
            builder.Append(@"vasado AS [Obnero_vino_mosto.V_D2_Totales_Blanco_Envasado], 
            T.V_D2_T");
            builder.Append(@"otales_Total AS [Obnero_vino_mosto.V_D2_Totales_Total], 
            T.V_D3_Tinto");
            builder.Append(@"_Granel AS [Obnero_vino_mosto.V_D3_Tinto_Granel], 
            T.V_D3_Tinto_Env A");
            builder.Append(@"S [Obnero_vino_mosto.V_D3_Tinto_Env], 
            T.V_D3_Blanco_Granel AS [Obnero_");
            builder.Append(@"vino_mosto.V_D3_Blanco_Granel], 
            T.V_D3_Blanco_Env AS [Obnero_vino_mo");
            builder.Append(@"sto.V_D3_Blanco_Env], 
            T.V_D3_Totales AS [Obnero_vino_mosto.V_D3_Tota");
            builder.Append(@"les], 
            T.V_D_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_D_Totales_T");
            builder.Append(@"into_Granel], 
            T.V_D_Totales_Tinto_Env AS [Obnero_vino_mosto.V_D_Tota");
            builder.Append(@"les_Tinto_Env], 
            T.V_D_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_");
            builder.Append(@"D_Totales_Blanco_Granel], 
            T.V_D_Totales_Blanco_Envasado AS [Obnero_v");
            builder.Append(@"ino_mosto.V_D_Totales_Blanco_Envasado], 
            T.V_D_Totales_Total AS [Ai");
            builder.Append(@"ca_vino_mosto.V_D_Totales_Total], 
            T.V_E_Totales_Tinto_Granel AS [A");
            builder.Append(@"ica_vino_mosto.V_E_Totales_Tinto_Granel], 
            T.V_E_Totales_Tinto_Env ");
            builder.Append(@"AS [Obnero_vino_mosto.V_E_Totales_Tinto_Env], 
            T.V_E_Totales_Blanco_G");
            builder.Append(@"ranel AS [Obnero_vino_mosto.V_E_Totales_Blanco_Granel], 
            T.V_E_Totale");
            builder.Append(@"s_Blanco_Envasado AS [Obnero_vino_mosto.V_E_Totales_Blanco_Envasado], 
          ");
            builder.Append(@"  T.V_E_Totales_Total AS [Obnero_vino_mosto.V_E_Totales_Total], 
            T.V_");
            builder.Append(@"F_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_F_Totales_Tinto_Granel], 
        ");
            builder.Append(@"    T.V_F_Totales_Tinto_Env AS [Obnero_vino_mosto.V_F_Totales_Tinto_Env], 
      ");
            builder.Append(@"      T.V_F_Totales_Blanco_Granel AS [Obnero_vino_mosto.V_F_Totales_Blanco_Granel]");
            builder.Append(@", 
            T.V_F_Totales_Blanco_Envasado AS [Obnero_vino_mosto.V_F_Totales_Bl");
            builder.Append(@"anco_Envasado], 
            T.V_F_Totales_Total AS [Obnero_vino_mosto.V_F_Totale");
            builder.Append(@"s_Total], 
            T.V_G_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_G_Total");
            builder.Append(@"es_Tinto_Granel], 
            T.V_G_Totales_Tinto_Env AS [Obnero_vino_mosto.V_G_");
            builder.Append(@"Totales_Tinto_Env], 
            T.V_G_Totales_Blanco_Granel AS [Obnero_vino_most");
            builder.Append(@"o.V_G_Totales_Blanco_Granel], 
            T.V_G_Totales_Blanco_Envasado AS [Ai");
            builder.Append(@"ca_vino_mosto.V_G_Totales_Blanco_Envasado], 
            T.V_G_Totales_Total AS");
            builder.Append(@" [Obnero_vino_mosto.V_G_Totales_Total], 
            T.V_H_DOP_Tinto AS [Obnero_vin");
            builder.Append(@"o_mosto.V_H_DOP_Tinto], 
            T.V_H_DOP_Blanco AS [Obnero_vino_mosto.V_H_D");
            builder.Append(@"OP_Blanco], 
            T.V_H_DOP_Sup AS [Obnero_vino_mosto.V_H_DOP_Sup], 
    ");
            builder.Append(@"        T.V_H_DOP_Totales AS [Obnero_vino_mosto.V_H_DOP_Totales], 
            T.");
            builder.Append(@"V_H_IGP_Tinto AS [Obnero_vino_mosto.V_H_IGP_Tinto], 
            T.V_H_IGP_Blanco");
            builder.Append(@" AS [Obnero_vino_mosto.V_H_IGP_Blanco], 
            T.V_H_IGP_Sup AS [Obnero_vino_");
            builder.Append(@"mosto.V_H_IGP_Sup], 
            T.V_H_IGP_Totales AS [Obnero_vino_mosto.V_H_IGP_");
            builder.Append(@"Totales], 
            T.V_H_VSinIG_Tinto AS [Obnero_vino_mosto.V_H_VSinIG_Tinto]");
            builder.Append(@", 
            T.V_H_VSinIG_Blanco AS [Obnero_vino_mosto.V_H_VSinIG_Blanco], 
  ");
            builder.Append(@"          T.V_H_VSinIG_Sup AS [Obnero_vino_mosto.V_H_VSinIG_Sup], 
            T.");
            builder.Append(@"V_H_VSinIG_Totales AS [Obnero_vino_mosto.V_H_VSinIG_Totales], 
            T.V_H_");
            builder.Append(@"SinIG_Tinto AS [Obnero_vino_mosto.V_H_SinIG_Tinto], 
            T.V_H_SinIG_Blan");
            builder.Append(@"co AS [Obnero_vino_mosto.V_H_SinIG_Blanco], 
            T.V_H_SinIG_Sup AS [Obnero");
            builder.Append(@"_vino_mosto.V_H_SinIG_Sup], 
            T.V_H_SinIG_Totales AS [Obnero_vino_most");
            builder.Append(@"o.V_H_SinIG_Totales], 
            T.V_H_Totales_Tinto AS [Obnero_vino_mosto.V_H_");
            builder.Append(@"Totales_Tinto], 
            T.V_H_Totales_Blanco AS [Obnero_vino_mosto.V_H_Total");
            builder.Append(@"es_Blanco], 
            T.V_H_Totales_Sup AS [Obnero_vino_mosto.V_H_Totales_Sup]");
            builder.Append(@", 
            T.V_H_Totales_Totales AS [Obnero_vino_mosto.V_H_Totales_Totales], ");
            builder.Append(@"
            T.V_I_Dop_Tinto AS [Obnero_vino_mosto.V_I_Dop_Tinto], 
            ");
            builder.Append(@"T.V_I_Dop_Blanco AS [Obnero_vino_mosto.V_I_Dop_Blanco], 
            T.V_I_Dop_To");
            builder.Append(@"tales AS [Obnero_vino_mosto.V_I_Dop_Totales], 
            T.V_I_IGP_Tinto AS [Ai");
            builder.Append(@"ca_vino_mosto.V_I_IGP_Tinto], 
            T.V_I_IGP_Blanco AS [Obnero_vino_mosto");
            builder.Append(@".V_I_IGP_Blanco], 
            T.V_I_IGP_Totales AS [Obnero_vino_mosto.V_I_IGP_To");
            builder.Append(@"tales], 
            T.V_I_VSinIG_Tinto AS [Obnero_vino_mosto.V_I_VSinIG_Tinto], ");
            builder.Append(@"
            T.V_I_VSinIG_Blanco AS [Obnero_vino_mosto.V_I_VSinIG_Blanco], 
    ");
            builder.Append(@"        T.V_I_VSinIG_Totales AS [Obnero_vino_mosto.V_I_VSinIG_Totales], 
        ");
            builder.Append(@"    T.V_I_SinIG_Tinto AS [Obnero_vino_mosto.V_I_SinIG_Tinto], 
            T.V_I_");
            builder.Append(@"SinIG_Blanco AS [Obnero_vino_mosto.V_I_SinIG_Blanco], 
            T.V_I_SinIG_To");
            builder.Append(@"tales AS [Obnero_vino_mosto.V_I_SinIG_Totales], 
            T.V_I_Totales_Tinto ");
            builder.Append(@"AS [Obnero_vino_mosto.V_I_Totales_Tinto], 
            T.V_I_Totales_Blanco AS [A");
            builder.Append(@"ica_vino_mosto.V_I_Totales_Blanco], 
            T.V_I_Totales_Totales AS [Obnero");
            builder.Append(@"_vino_mosto.V_I_Totales_Totales], 
            T.V_J_DOP_Tinto_Granel AS [Obnero_");
            builder.Append(@"vino_mosto.V_J_DOP_Tinto_Granel], 
            T.V_J_DOP_Tinto_Envasado AS [Aic");
            builder.Append(@"a_vino_mosto.V_J_DOP_Tinto_Envasado], 
            T.V_J_DOP_Blanco_Granel AS [");
            builder.Append(@"Obnero_vino_mosto.V_J_DOP_Blanco_Granel], 
            T.V_J_DOP_Blanco_Envasado ");
            builder.Append(@"AS [Obnero_vino_mosto.V_J_DOP_Blanco_Envasado], 
            T.V_J_DOP_Totales AS");
            builder.Append(@" [Obnero_vino_mosto.V_J_DOP_Totales], 
            T.V_J_IGP_Tinto_Granel AS [Aic");
            builder.Append(@"a_vino_mosto.V_J_IGP_Tinto_Granel], 
            T.V_J_IGP_Tinto_Envasado AS [A");
            builder.Append(@"ica_vino_mosto.V_J_IGP_Tinto_Envasado], 
            T.V_J_IGP_Blanco_Granel AS");
            builder.Append(@" [Obnero_vino_mosto.V_J_IGP_Blanco_Granel], 
            T.V_J_IGP_Blanco_Envasad");
            builder.Append(@"o AS [Obnero_vino_mosto.V_J_IGP_Blanco_Envasado], 
            T.V_J_IGP_Totales ");
            builder.Append(@"AS [Obnero_vino_mosto.V_J_IGP_Totales], 
            T.V_J_VSinIG_Tinto_Granel AS");
            builder.Append(@" [Obnero_vino_mosto.V_J_VSinIG_Tinto_Granel], 
            T.V_J_VSinIG_Tinto_Env");
            builder.Append(@"asado AS [Obnero_vino_mosto.V_J_VSinIG_Tinto_Envasado], 
            T.V_J_VSinIG");
            builder.Append(@"_Blanco_Granel AS [Obnero_vino_mosto.V_J_VSinIG_Blanco_Granel], 
            T.V_");
            builder.Append(@"J_VSinIG_Blanco_Envasado AS [Obnero_vino_mosto.V_J_VSinIG_Blanco_Envasado], 
    ");
            builder.Append(@"        T.V_J_VSinIG_Totales AS [Obnero_vino_mosto.V_J_VSinIG_Totales], 
        ");
            builder.Append(@"    T.V_J_SingIG_Tinto_Granel AS [Obnero_vino_mosto.V_J_SingIG_Tinto_Granel], 
  ");
            builder.Append(@"          T.V_J_SingIG_Tinto_Envasado AS [Obnero_vino_mosto.V_J_SingIG_Tinto_Envas");
            builder.Append(@"ado], 
            T.V_J_SingIG_Blanco_Granel AS [Obnero_vino_mosto.V_J_SingIG_Bl");
            builder.Append(@"anco_Granel], 
            T.V_J_SingIG_Blanco_Envasado AS [Obnero_vino_mosto.V_J");
            builder.Append(@"_SingIG_Blanco_Envasado], 
            T.V_J_SingIG_Totales AS [Obnero_vino_mosto");
            builder.Append(@".V_J_SingIG_Totales], 
            T.V_J_Totales_Tinto_Granel AS [Obnero_vino_mos");
            builder.Append(@"to.V_J_Totales_Tinto_Granel], 
            T.V_J_Totales_Tinto_Envasado AS [Aic");
            builder.Append(@"a_vino_mosto.V_J_Totales_Tinto_Envasado], 
            T.V_J_Totales_Blanco_Gra");
            builder.Append(@"nel AS [Obnero_vino_mosto.V_J_Totales_Blanco_Granel], 
            T.V_J_Totales_");
            builder.Append(@"Blanco_Envasado AS [Obnero_vino_mosto.V_J_Totales_Blanco_Envasado], 
            ");
            builder.Append(@"T.V_J_Totales_Totales AS [Obnero_vino_mosto.V_J_Totales_Totales], 
            T.");
            builder.Append(@"V_K_DOP_Int_Tinto_Granel AS [Obnero_vino_mosto.V_K_DOP_Int_Tinto_Granel], 
      ");
            builder.Append(@"      T.V_K_DOP_Int_Tinto_Env AS [Obnero_vino_mosto.V_K_DOP_Int_Tinto_Env], 
    ");
            builder.Append(@"        T.V_K_DOP_Int_Blanco_Granel AS [Obnero_vino_mosto.V_K_DOP_Int_Blanco_Grane");
            builder.Append(@"l], 
            T.V_K_DOP_Int_Blanco_Env AS [Obnero_vino_mosto.V_K_DOP_Int_Blanc");
            builder.Append(@"o_Env], 
            T.V_K_DOP_Int_Totales AS [Obnero_vino_mosto.V_K_DOP_Int_Tota");
            builder.Append(@"les], 
            T.V_K_DOP_Mer_Tinto_Granel AS [Obnero_vino_mosto.V_K_DOP_Mer_T");
            builder.Append(@"into_Granel], 
            T.V_K_DOP_Mer_Tinto_Env AS [Obnero_vino_mosto.V_K_DOP_");
            builder.Append(@"Mer_Tinto_Env], 
            T.V_K_DOP_Mer_Blanco_Granel AS [Obnero_vino_mosto.V_");
            builder.Append(@"K_DOP_Mer_Blanco_Granel], 
            T.V_K_DOP_Mer_Blanco_Env AS [Obnero_vino_m");
            builder.Append(@"osto.V_K_DOP_Mer_Blanco_Env], 
            T.V_K_DOP_Mer_Totales AS [Obnero_vino_");
            builder.Append(@"mosto.V_K_DOP_Mer_Totales], 
            T.V_K_DOP_Pais_Tinto_Granel AS [Obnero_v");
            builder.Append(@"ino_mosto.V_K_DOP_Pais_Tinto_Granel], 
            T.V_K_DOP_Pais_Tinto_Env AS ");
            builder.Append(@"[Obnero_vino_mosto.V_K_DOP_Pais_Tinto_Env], 
            T.V_K_DOP_Pais_Blanco_Gr");
            builder.Append(@"anel AS [Obnero_vino_mosto.V_K_DOP_Pais_Blanco_Granel], 
            T.V_K_DOP_Pa");
            builder.Append(@"is_Blanco_Env AS [Obnero_vino_mosto.V_K_DOP_Pais_Blanco_Env], 
            T.V_K_");
            builder.Append(@"DOP_Pais_Totales AS [Obnero_vino_mosto.V_K_DOP_Pais_Totales], 
            T.V_K_");
            builder.Append(@"DOP_Total_Tinto_Granel AS [Obnero_vino_mosto.V_K_DOP_Total_Tinto_Granel], 
      ");
            builder.Append(@"      T.V_K_DOP_Total_Tinto_Env AS [Obnero_vino_mosto.V_K_DOP_Total_Tinto_Env], 
");
            builder.Append(@"            T.V_K_DOP_Total_Blanco_Granel AS [Obnero_vino_mosto.V_K_DOP_Total_Blan");
            builder.Append(@"co_Granel], 
            T.V_K_DOP_Total_Blanco_Env AS [Obnero_vino_mosto.V_K_DOP");
            builder.Append(@"_Total_Blanco_Env], 
            T.V_K_DOP_Total_Totales AS [Obnero_vino_mosto.V_");
            builder.Append(@"K_DOP_Total_Totales], 
            T.V_K_IGP_Int_Tinto_Granel AS [Obnero_vino_mos");
            builder.Append(@"to.V_K_IGP_Int_Tinto_Granel], 
            T.V_K_IGP_Int_Tinto_Env AS [Obnero_vin");
            builder.Append(@"o_mosto.V_K_IGP_Int_Tinto_Env], 
            T.V_K_IGP_Int_Blanco_Granel AS [Ai");
            builder.Append(@"ca_vino_mosto.V_K_IGP_Int_Blanco_Granel], 
            T.V_K_IGP_Int_Blanco_Env");
            builder.Append(@" AS [Obnero_vino_mosto.V_K_IGP_Int_Blanco_Env], 
            T.V_K_IGP_Int_Totale");
            builder.Append(@"s AS [Obnero_vino_mosto.V_K_IGP_Int_Totales], 
            T.V_K_IGP_Mer_Tinto_Gr");
            builder.Append(@"anel AS [Obnero_vino_mosto.V_K_IGP_Mer_Tinto_Granel], 
            T.V_K_IGP_Mer_");
            builder.Append(@"Tinto_Env AS [Obnero_vino_mosto.V_K_IGP_Mer_Tinto_Env], 
            T.V_K_IGP_Me");
            builder.Append(@"r_Blanco_Granel AS [Obnero_vino_mosto.V_K_IGP_Mer_Blanco_Granel], 
            T.");
            builder.Append(@"V_K_IGP_Mer_Blanco_Env AS [Obnero_vino_mosto.V_K_IGP_Mer_Blanco_Env], 
          ");
            builder.Append(@"  T.V_K_IGP_Mer_Totales AS [Obnero_vino_mosto.V_K_IGP_Mer_Totales], 
            ");
            builder.Append(@"T.V_K_IGP_Pais_Tinto_Granel AS [Obnero_vino_mosto.V_K_IGP_Pais_Tinto_Granel], 
  ");
            builder.Append(@"          T.V_K_IGP_Pais_Tinto_Env AS [Obnero_vino_mosto.V_K_IGP_Pais_Tinto_Env], ");
            builder.Append(@"
            T.V_K_IGP_Pais_Blanco_Granel AS [Obnero_vino_mosto.V_K_IGP_Pais_Blan");
            builder.Append(@"co_Granel], 
            T.V_K_IGP_Pais_Blanco_Env AS [Obnero_vino_mosto.V_K_IGP_");
            builder.Append(@"Pais_Blanco_Env], 
            T.V_K_IGP_Pais_Totales AS [Obnero_vino_mosto.V_K_I");
            builder.Append(@"GP_Pais_Totales], 
            T.V_K_IGP_Total_Tinto_Granel AS [Obnero_vino_mosto");
            builder.Append(@".V_K_IGP_Total_Tinto_Granel], 
            T.V_K_IGP_Total_Tinto_Env AS [Obnero_v");
            builder.Append(@"ino_mosto.V_K_IGP_Total_Tinto_Env], 
            T.V_K_IGP_Total_Blanco_Granel ");
            builder.Append(@"AS [Obnero_vino_mosto.V_K_IGP_Total_Blanco_Granel], 
            T.V_K_IGP_Total_");
            builder.Append(@"Blanco_Env AS [Obnero_vino_mosto.V_K_IGP_Total_Blanco_Env], 
            T.V_K_IG");
            builder.Append(@"P_Total_Totales AS [Obnero_vino_mosto.V_K_IGP_Total_Totales], 
            T.V_K_");
            builder.Append(@"VsinIG_Int_Tinto_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Int_Tinto_Granel], 
    ");
            builder.Append(@"        T.V_K_VsinIG_Int_Tinto_Env AS [Obnero_vino_mosto.V_K_VsinIG_Int_Tinto_Env]");
            builder.Append(@", 
            T.V_K_VsinIG_Int_Blanco_Granel AS [Obnero_vino_mosto.V_K_VsinIG_In");
            builder.Append(@"t_Blanco_Granel], 
            T.V_K_VsinIG_Int_Blanco_Env AS [Obnero_vino_mosto.");
            builder.Append(@"V_K_VsinIG_Int_Blanco_Env], 
            T.V_K_VsinIG_Int_Totales AS [Obnero_vino");
            builder.Append(@"_mosto.V_K_VsinIG_Int_Totales], 
            T.V_K_VsinIG_Mer_Tinto_Granel AS [");
            builder.Append(@"Obnero_vino_mosto.V_K_VsinIG_Mer_Tinto_Granel], 
            T.V_K_VsinIG_Mer_Tin");
            builder.Append(@"to_Env AS [Obnero_vino_mosto.V_K_VsinIG_Mer_Tinto_Env], 
            T.V_K_VsinIG");
            builder.Append(@"_Mer_Blanco_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Mer_Blanco_Granel], 
        ");
            builder.Append(@"    T.V_K_VsinIG_Mer_Blanco_Env AS [Obnero_vino_mosto.V_K_VsinIG_Mer_Blanco_Env], ");
            builder.Append(@"
            T.V_K_VsinIG_Mer_Totales AS [Obnero_vino_mosto.V_K_VsinIG_Mer_Totale");
            builder.Append(@"s], 
            T.V_K_VsinIG_Pais_Tinto_Granel AS [Obnero_vino_mosto.V_K_VsinIG_");
            builder.Append(@"Pais_Tinto_Granel], 
            T.V_K_VsinIG_Pais_Tinto_Env AS [Obnero_vino_most");
            builder.Append(@"o.V_K_VsinIG_Pais_Tinto_Env], 
            T.V_K_VsinIG_Pais_Blanco_Granel AS [");
            builder.Append(@"Obnero_vino_mosto.V_K_VsinIG_Pais_Blanco_Granel], 
            T.V_K_VsinIG_Pais_");
            builder.Append(@"Blanco_Env AS [Obnero_vino_mosto.V_K_VsinIG_Pais_Blanco_Env], 
            T.V_K_");
            builder.Append(@"VsinIG_Pais_Totales AS [Obnero_vino_mosto.V_K_VsinIG_Pais_Totales], 
            ");
            builder.Append(@"T.V_K_VsinIG_Total_Tinto_Granel AS [Obnero_vino_mosto.V_K_VsinIG_Total_Tinto_Grane");
            builder.Append(@"l], 
            T.V_K_VsinIG_Total_Tinto_Env AS [Obnero_vino_mosto.V_K_VsinIG_To");
            builder.Append(@"tal_Tinto_Env], 
            T.V_K_VsinIG_Total_Blanco_Granel AS [Obnero_vino_mos");
            builder.Append(@"to.V_K_VsinIG_Total_Blanco_Granel], 
            T.V_K_VsinIG_Total_Blanco_Env ");
            builder.Append(@"AS [Obnero_vino_mosto.V_K_VsinIG_Total_Blanco_Env], 
            T.V_K_VsinIG_Tot");
            builder.Append(@"al_Totales AS [Obnero_vino_mosto.V_K_VsinIG_Total_Totales], 
            T.V_K_Si");
            builder.Append(@"nIG_Int_Tinto_Granel AS [Obnero_vino_mosto.V_K_SinIG_Int_Tinto_Granel], 
        ");
            builder.Append(@"    T.V_K_SinIG_Int_Tinto_Env AS [Obnero_vino_mosto.V_K_SinIG_Int_Tinto_Env], 
  ");
            builder.Append(@"          T.V_K_SinIG_Int_Blanco_Granel AS [Obnero_vino_mosto.V_K_SinIG_Int_Blanco");
            builder.Append(@"_Granel], 
            T.V_K_SinIG_Int_Blanco_Env AS [Obnero_vino_mosto.V_K_SinIG");
            builder.Append(@"_Int_Blanco_Env], 
            T.V_K_SinIG_Int_Totales AS [Obnero_vino_mosto.V_K_");
            builder.Append(@"SinIG_Int_Totales], 
            T.V_K_SinIG_Mer_Tinto_Granel AS [Obnero_vino_mos");
            builder.Append(@"to.V_K_SinIG_Mer_Tinto_Granel], 
            T.V_K_SinIG_Mer_Tinto_Env AS [Obnero");
            builder.Append(@"_vino_mosto.V_K_SinIG_Mer_Tinto_Env], 
            T.V_K_SinIG_Mer_Blanco_Grane");
            builder.Append(@"l AS [Obnero_vino_mosto.V_K_SinIG_Mer_Blanco_Granel], 
            T.V_K_SinIG_Me");
            builder.Append(@"r_Blanco_Env AS [Obnero_vino_mosto.V_K_SinIG_Mer_Blanco_Env], 
            T.V_K_");
            builder.Append(@"SinIG_Mer_Totales AS [Obnero_vino_mosto.V_K_SinIG_Mer_Totales], 
            T.V_");
            builder.Append(@"K_SinIG_Pais_Tinto_Granel AS [Obnero_vino_mosto.V_K_SinIG_Pais_Tinto_Granel], 
  ");
            builder.Append(@"          T.V_K_SinIG_Pais_Tinto_Env AS [Obnero_vino_mosto.V_K_SinIG_Pais_Tinto_En");
            builder.Append(@"v], 
            T.V_K_SinIG_Pais_Blanco_Granel AS [Obnero_vino_mosto.V_K_SinIG_P");
            builder.Append(@"ais_Blanco_Granel], 
            T.V_K_SinIG_Pais_Blanco_Env AS [Obnero_vino_most");
            builder.Append(@"o.V_K_SinIG_Pais_Blanco_Env], 
            T.V_K_SinIG_Pais_Totales AS [Obnero_vi");
            builder.Append(@"no_mosto.V_K_SinIG_Pais_Totales], 
            T.V_K_SinIG_Total_Tinto_Granel A");
            builder.Append(@"S [Obnero_vino_mosto.V_K_SinIG_Total_Tinto_Granel], 
            T.V_K_SinIG_Tota");
            builder.Append(@"l_Tinto_Env AS [Obnero_vino_mosto.V_K_SinIG_Total_Tinto_Env], 
            T.V_K_");
            builder.Append(@"SinIG_Total_Blanco_Granel AS [Obnero_vino_mosto.V_K_SinIG_Total_Blanco_Granel], 
");
            builder.Append(@"            T.V_K_SinIG_Total_Blanco_Env AS [Obnero_vino_mosto.V_K_SinIG_Total_Bla");
            builder.Append(@"nco_Env], 
            T.V_K_SinIG_Total_Totales AS [Obnero_vino_mosto.V_K_SinIG_");
            builder.Append(@"Total_Totales], 
            T.V_K_Totales_Tinto_Granel AS [Obnero_vino_mosto.V_K");
            builder.Append(@"_Totales_Tinto_Granel], 
            T.V_K_Totales_Tinto_Env AS [Obnero_vino_most");
            builder.Append(@"o.V_K_Totales_Tinto_Env], 
            T.V_K_Totales_Blanco_Granel AS [Obnero_vin");
            builder.Append(@"o_mosto.V_K_Totales_Blanco_Granel], 
            T.V_K_Totales_Blanco_Env AS [A");
            builder.Append(@"ica_vino_mosto.V_K_Totales_Blanco_Env], 
            T.V_K_Totales AS [Obnero_vin");
            builder.Append(@"o_mosto.V_K_Totales], 
            T.M_A_Msin_Tinto AS [Obnero_vino_mosto.M_A_Msi");
            builder.Append(@"n_Tinto], 
            T.M_A_Msin_Blanco AS [Obnero_vino_mosto.M_A_Msin_Blanco], ");
            builder.Append(@"
            T.M_A_Msin_Mcon AS [Obnero_vino_mosto.M_A_Msin_Mcon], 
            ");
            builder.Append(@"T.M_A_Msin_Mrec AS [Obnero_vino_mosto.M_A_Msin_Mrec], 
            T.M_A_Msin_Mfe");
            builder.Append(@"r AS [Obnero_vino_mosto.M_A_Msin_Mfer], 
            T.M_A_Totales AS [Obnero_vino_");
            builder.Append(@"mosto.M_A_Totales], 
            T.M_B_Msin_Tinto AS [Obnero_vino_mosto.M_B_Msin_");
            builder.Append(@"Tinto], 
            T.M_B_Msin_Blanco AS [Obnero_vino_mosto.M_B_Msin_Blanco], 
");
            builder.Append(@"            T.M_B_Msin_Mcon AS [Obnero_vino_mosto.M_B_Msin_Mcon], 
            T.");
            builder.Append(@"M_B_Msin_Mrec AS [Obnero_vino_mosto.M_B_Msin_Mrec], 
            T.M_B_Msin_Mfer ");
            builder.Append(@"AS [Obnero_vino_mosto.M_B_Msin_Mfer], 
            T.M_B_Totales AS [Obnero_vino_mo");
            builder.Append(@"sto.M_B_Totales], 
            T.M_C1_Msin_Tinto AS [Obnero_vino_mosto.M_C1_Msin_");
            builder.Append(@"Tinto], 
            T.M_C1_Msin_Blanco AS [Obnero_vino_mosto.M_C1_Msin_Blanco], ");
            builder.Append(@"
            T.M_C1_Msin_Mcon AS [Obnero_vino_mosto.M_C1_Msin_Mcon], 
          ");
            builder.Append(@"  T.M_C1_Msin_Mrec AS [Obnero_vino_mosto.M_C1_Msin_Mrec], 
            T.M_C1_Msi");
            builder.Append(@"n_Mfer AS [Obnero_vino_mosto.M_C1_Msin_Mfer], 
            T.M_C1_Totales AS [Aic");
            builder.Append(@"a_vino_mosto.M_C1_Totales], 
            T.M_C2_Msin_Tinto AS [Obnero_vino_mosto.");
            builder.Append(@"M_C2_Msin_Tinto], 
            T.M_C2_Msin_Tlanco AS [Obnero_vino_mosto.M_C2_Msin");
            builder.Append(@"_Tlanco], 
            T.M_C2_Msin_Mcon AS [Obnero_vino_mosto.M_C2_Msin_Mcon], 
");
            builder.Append(@"            T.M_C2_Msin_Mrec AS [Obnero_vino_mosto.M_C2_Msin_Mrec], 
            ");
            builder.Append(@"T.M_C2_Msin_Mfer AS [Obnero_vino_mosto.M_C2_Msin_Mfer], 
            T.M_C2_Total");
            builder.Append(@"es AS [Obnero_vino_mosto.M_C2_Totales], 
            T.M_C3_Msin_Tinto AS [Obnero_v");
            builder.Append(@"ino_mosto.M_C3_Msin_Tinto], 
            T.M_C3_Msin_Blanco AS [Obnero_vino_mosto");
            builder.Append(@".M_C3_Msin_Blanco], 
            T.M_C3_Msin_Mcon AS [Obnero_vino_mosto.M_C3_Msin");
            builder.Append(@"_Mcon], 
            T.M_C3_Msin_Mrec AS [Obnero_vino_mosto.M_C3_Msin_Mrec], 
  ");
            builder.Append(@"          T.M_C3_Msin_Mfer AS [Obnero_vino_mosto.M_C3_Msin_Mfer], 
            T.");
            builder.Append(@"M_C3_Totales AS [Obnero_vino_mosto.M_C3_Totales], 
            T.M_C_Msin_Tinto A");
            builder.Append(@"S [Obnero_vino_mosto.M_C_Msin_Tinto], 
            T.M_C_Msin_Blanco AS [Obnero_vin");
            builder.Append(@"o_mosto.M_C_Msin_Blanco], 
            T.M_C_Msin_Mcon AS [Obnero_vino_mosto.M_C_");
            builder.Append(@"Msin_Mcon], 
            T.M_C_Msin_Mrec AS [Obnero_vino_mosto.M_C_Msin_Mrec], 
");
            builder.Append(@"            T.M_C_Msin_Mfer AS [Obnero_vino_mosto.M_C_Msin_Mfer], 
            T.");
            builder.Append(@"M_C_Totales AS [Obnero_vino_mosto.M_C_Totales], 
            T.M_D1_Msin_Tinto AS");
            builder.Append(@" [Obnero_vino_mosto.M_D1_Msin_Tinto], 
            T.M_D1_Msin_Blanco AS [Obnero_vi");
            builder.Append(@"no_mosto.M_D1_Msin_Blanco], 
            T.M_D1_Msin_Mcon AS [Obnero_vino_mosto.M");
            builder.Append(@"_D1_Msin_Mcon], 
            T.M_D1_Msin_Mrec AS [Obnero_vino_mosto.M_D1_Msin_Mre");
            builder.Append(@"c], 
            T.M_D1_Msin_Mfer AS [Obnero_vino_mosto.M_D1_Msin_Mfer], 
      ");
            builder.Append(@"      T.M_D1_Totales AS [Obnero_vino_mosto.M_D1_Totales], 
            T.M_D2_1_M");
            builder.Append(@"sin_Tinto AS [Obnero_vino_mosto.M_D2_1_Msin_Tinto], 
            T.M_D2_1_Msin_Bl");
            builder.Append(@"anco AS [Obnero_vino_mosto.M_D2_1_Msin_Blanco], 
            T.M_D2_1_Msin_Mcon A");
            builder.Append(@"S [Obnero_vino_mosto.M_D2_1_Msin_Mcon], 
            T.M_D2_1_Msin_Mrec AS [Obnero_");
            builder.Append(@"vino_mosto.M_D2_1_Msin_Mrec], 
            T.M_D2_1_Msin_Mfer AS [Obnero_vino_mos");
            builder.Append(@"to.M_D2_1_Msin_Mfer], 
            T.M_D2_1_Msin_Totales AS [Obnero_vino_mosto.M_");
            builder.Append(@"D2_1_Msin_Totales], 
            T.M_D2_2_Msin_Tinto AS [Obnero_vino_mosto.M_D2_2");
            builder.Append(@"_Msin_Tinto], 
            T.M_D2_2_Msin_Blanco AS [Obnero_vino_mosto.M_D2_2_Msin");
            builder.Append(@"_Blanco], 
            T.M_D2_2_Msin_Mcon AS [Obnero_vino_mosto.M_D2_2_Msin_Mcon]");
            builder.Append(@", 
            T.M_D2_2_Msin_Mrec AS [Obnero_vino_mosto.M_D2_2_Msin_Mrec], 
    ");
            builder.Append(@"        T.M_D2_2_Msin_Mfer AS [Obnero_vino_mosto.M_D2_2_Msin_Mfer], 
            ");
            builder.Append(@"T.M_D2_2_Msin_Totales AS [Obnero_vino_mosto.M_D2_2_Msin_Totales], 
            T.");
            builder.Append(@"M_D_Total_Mer_Ex_Tinto AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_Tinto], 
          ");
            builder.Append(@"  T.M_D_Total_Mer_Ex_Blanco AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_Blanco], 
    ");
            builder.Append(@"        T.M_D_Total_Mer_Ex_Mcon AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_Mcon], 
  ");
            builder.Append(@"          T.M_D_Total_Mer_Ex_Mrec AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_Mrec], 
");
            builder.Append(@"            T.M_D_Total_Mer_Ex_Mfer AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_Mfer], ");
            builder.Append(@"
            T.M_D_Total_Mer_Ex_Totales AS [Obnero_vino_mosto.M_D_Total_Mer_Ex_To");
            builder.Append(@"tales], 
            T.M_D3_Msin_Tinto AS [Obnero_vino_mosto.M_D3_Msin_Tinto], 
");
            builder.Append(@"            T.M_D3_Msin_Blanco AS [Obnero_vino_mosto.M_D3_Msin_Blanco], 
        ");
            builder.Append(@"    T.M_D3_Msin_Mcon AS [Obnero_vino_mosto.M_D3_Msin_Mcon], 
            T.M_D3_M");
            builder.Append(@"sin_Mrec AS [Obnero_vino_mosto.M_D3_Msin_Mrec], 
            T.M_D3_Msin_Mfer AS ");
            builder.Append(@"[Obnero_vino_mosto.M_D3_Msin_Mfer], 
            T.M_D3_Totales AS [Obnero_vino_mos");
            builder.Append(@"to.M_D3_Totales], 
            T.M_D_Msin_Tinto AS [Obnero_vino_mosto.M_D_Msin_Ti");
            builder.Append(@"nto], 
            T.M_D_Msin_Blanco AS [Obnero_vino_mosto.M_D_Msin_Blanco], 
  ");
            builder.Append(@"          T.M_D_Msin_Mcon AS [Obnero_vino_mosto.M_D_Msin_Mcon], 
            T.M_");
            builder.Append(@"D_Msin_Mrec AS [Obnero_vino_mosto.M_D_Msin_Mrec], 
            T.M_D_Msin_Mfer AS");
            builder.Append(@" [Obnero_vino_mosto.M_D_Msin_Mfer], 
            T.M_D_Totales AS [Obnero_vino_most");
            builder.Append(@"o.M_D_Totales], 
            T.M_E_Msin_Tinto AS [Obnero_vino_mosto.M_E_Msin_Tint");
            builder.Append(@"o], 
            T.M_E_Msin_Blanco AS [Obnero_vino_mosto.M_E_Msin_Blanco], 
    ");
            builder.Append(@"        T.M_E_Msin_Mcon AS [Obnero_vino_mosto.M_E_Msin_Mcon], 
            T.M_E_");
            builder.Append(@"Msin_Mrec AS [Obnero_vino_mosto.M_E_Msin_Mrec], 
            T.M_E_Msin_Mfer AS [");
            builder.Append(@"Obnero_vino_mosto.M_E_Msin_Mfer], 
            T.M_E_Totales AS [Obnero_vino_mosto.");
            builder.Append(@"M_E_Totales], 
            T.M_F_Msin_Tinto AS [Obnero_vino_mosto.M_F_Msin_Tinto]");
            builder.Append(@", 
            T.M_F_Msin_Blanco AS [Obnero_vino_mosto.M_F_Msin_Blanco], 
      ");
            builder.Append(@"      T.M_F_Msin_Mcon AS [Obnero_vino_mosto.M_F_Msin_Mcon], 
            T.M_F_Ms");
            builder.Append(@"in_Mrec AS [Obnero_vino_mosto.M_F_Msin_Mrec], 
            T.M_F_Msin_Mfer AS [Ai");
            builder.Append(@"ca_vino_mosto.M_F_Msin_Mfer], 
            T.M_F_Totales AS [Obnero_vino_mosto.M_");
            builder.Append(@"F_Totales], 
            T.M_G_DOP_Tinto AS [Obnero_vino_mosto.M_G_DOP_Tinto], 
");
            builder.Append(@"            T.M_G_DOP_Blanco AS [Obnero_vino_mosto.M_G_DOP_Blanco], 
            ");
            builder.Append(@"T.M_G_DOP_Total AS [Obnero_vino_mosto.M_G_DOP_Total], 
            T.M_G_DOP_Ssup");
            builder.Append(@" AS [Obnero_vino_mosto.M_G_DOP_Ssup], 
            T.M_G_DOP_Rend AS [Obnero_vino_m");
            builder.Append(@"osto.M_G_DOP_Rend], 
            T.M_G_IGP_Tinto AS [Obnero_vino_mosto.M_G_IGP_Ti");
            builder.Append(@"nto], 
            T.M_G_IGP_Blanco AS [Obnero_vino_mosto.M_G_IGP_Blanco], 
    ");
            builder.Append(@"        T.M_G_IGP_Total AS [Obnero_vino_mosto.M_G_IGP_Total], 
            T.M_G_");
            builder.Append(@"IGP_Ssup AS [Obnero_vino_mosto.M_G_IGP_Ssup], 
            T.M_G_IGP_Rend AS [Aic");
            builder.Append(@"a_vino_mosto.M_G_IGP_Rend], 
            T.M_G_VSinIG_Tinto AS [Obnero_vino_mosto");
            builder.Append(@".M_G_VSinIG_Tinto], 
            T.M_G_VSinIG_Blanco AS [Obnero_vino_mosto.M_G_VS");
            builder.Append(@"inIG_Blanco], 
            T.M_G_VSinIG_Total AS [Obnero_vino_mosto.M_G_VSinIG_To");
            builder.Append(@"tal], 
            T.M_G_VSinIG_Ssup AS [Obnero_vino_mosto.M_G_VSinIG_Ssup], 
  ");
            builder.Append(@"          T.M_G_VSinIG_Rend AS [Obnero_vino_mosto.M_G_VSinIG_Rend], 
            ");
            builder.Append(@"T.M_G_SinIG_Tinto AS [Obnero_vino_mosto.M_G_SinIG_Tinto], 
            T.M_G_SinI");
            builder.Append(@"G_Blanco AS [Obnero_vino_mosto.M_G_SinIG_Blanco], 
            T.M_G_SinIG_Total ");
            builder.Append(@"AS [Obnero_vino_mosto.M_G_SinIG_Total], 
            T.M_G_SinIG_Ssup AS [Obnero_vi");
            builder.Append(@"no_mosto.M_G_SinIG_Ssup], 
            T.M_G_SinIG_Rend AS [Obnero_vino_mosto.M_G");
            builder.Append(@"_SinIG_Rend], 
            T.M_G_Totales_Tinto AS [Obnero_vino_mosto.M_G_Totales_");
            builder.Append(@"Tinto], 
            T.M_G_Totales_Blanco AS [Obnero_vino_mosto.M_G_Totales_Blanc");
            builder.Append(@"o], 
            T.M_G_Totales_Total AS [Obnero_vino_mosto.M_G_Totales_Total], 
");
            builder.Append(@"            T.M_G_Totales_Ssup AS [Obnero_vino_mosto.M_G_Totales_Ssup], 
        ");
            builder.Append(@"    T.M_G_Totales_Rend AS [Obnero_vino_mosto.M_G_Totales_Rend], 
            T.M_");
            builder.Append(@"G_Prod_Mostocon AS [Obnero_vino_mosto.M_G_Prod_Mostocon], 
            T.M_G_Prod");
            builder.Append(@"_Mostorec AS [Obnero_vino_mosto.M_G_Prod_Mostorec], 
            T.M_G_Prod_Mosto");
            builder.Append(@"fer AS [Obnero_vino_mosto.M_G_Prod_Mostofer], 
            T.M_G_Prod_Totales AS ");
            builder.Append(@"[Obnero_vino_mosto.M_G_Prod_Totales], 
            T.M_G_Sup_Mostocon AS [Obnero_vi");
            builder.Append(@"no_mosto.M_G_Sup_Mostocon], 
            T.M_G_Sup_Mostorec AS [Obnero_vino_mosto");
            builder.Append(@".M_G_Sup_Mostorec], 
            T.M_G_Sup_Mostofer AS [Obnero_vino_mosto.M_G_Sup");
            builder.Append(@"_Mostofer], 
            T.M_G_Sup_Totales AS [Obnero_vino_mosto.M_G_Sup_Totales]");
            builder.Append(@", 
            T.M_G_Rend_Mostocon AS [Obnero_vino_mosto.M_G_Rend_Mostocon], 
  ");
            builder.Append(@"          T.M_G_Rend_Mostorec AS [Obnero_vino_mosto.M_G_Rend_Mostorec], 
        ");
            builder.Append(@"    T.M_G_Rend_Mostofer AS [Obnero_vino_mosto.M_G_Rend_Mostofer], 
            T.");
            builder.Append(@"M_G_Rend_Totales AS [Obnero_vino_mosto.M_G_Rend_Totales], 
            T.M_H_Most");
            builder.Append(@"osin_Tinto AS [Obnero_vino_mosto.M_H_Mostosin_Tinto], 
            T.M_H_Mostosin");
            builder.Append(@"_Blanco AS [Obnero_vino_mosto.M_H_Mostosin_Blanco], 
            T.M_H_Mostocon A");
            builder.Append(@"S [Obnero_vino_mosto.M_H_Mostocon], 
            T.M_H_Mostorec AS [Obnero_vino_mos");
            builder.Append(@"to.M_H_Mostorec], 
            T.M_H_Mostofer AS [Obnero_vino_mosto.M_H_Mostofer]");
            builder.Append(@", 
            T.M_H_Totales AS [Obnero_vino_mosto.M_H_Totales], 
            T.");
            builder.Append(@"Fecha_presentacion AS [Obnero_vino_mosto.Fecha_presentacion], 
            T.Fech");
            builder.Append(@"a AS [Obnero_vino_mosto.Fecha], 
            True AS _from0
        FROM Entitie");
            builder.Append(@"s.Obnero_vino_mosto AS T
    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Obnero_vino_mosto",builder.ToString());
        }
    }
}
