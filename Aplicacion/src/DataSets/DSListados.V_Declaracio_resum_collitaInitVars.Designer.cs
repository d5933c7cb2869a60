#pragma warning disable 1591

namespace Aplicacion.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSListados")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DSListados : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute(nameof(GetTypedTableSchema))]
        public partial class V_Declaracio_resum_collitaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                V_Declaracio_resum_collitaDataTable cln = ((V_Declaracio_resum_collitaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
			
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_Declaracio_resum_collitaDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnNomEntitat_no_elabora_ven = base.Columns["NomEntitat_no_elabora_ven"];
                this.columnNomEntitat_reb = base.Columns["NomEntitat_reb"];
                this.columnDesc_campanya = base.Columns["Desc_campanya"];
                this.columnNomEntitat = base.Columns["NomEntitat"];
                this.columnNomAltra_entitat = base.Columns["NomAltra_entitat"];
                this.columnId = base.Columns["Id"];
                this.columnEntitat = base.Columns["Entitat"];
                this.columnPregunta_15 = base.Columns["Pregunta_15"];
                this.columnPregunta_16 = base.Columns["Pregunta_16"];
                this.columnPregunta_17 = base.Columns["Pregunta_17"];
                this.columnPregunta_18 = base.Columns["Pregunta_18"];
                this.columnPregunta_19 = base.Columns["Pregunta_19"];
                this.columnPregunta_20 = base.Columns["Pregunta_20"];
                this.columnPregunta_21 = base.Columns["Pregunta_21"];
                this.columncomentaris = base.Columns["comentaris"];
                this.columnProvisional = base.Columns["Provisional"];
                this.columnAltres_UE_VE_com = base.Columns["Altres_UE_VE_com"];
                this.columnAltres_UE_aux1_com = base.Columns["Altres_UE_aux1_com"];
                this.columnAltres_UE_aux2_com = base.Columns["Altres_UE_aux2_com"];
                this.columnAltres_UE_total = base.Columns["Altres_UE_total"];
                this.columnAltres_UE_VE_preu = base.Columns["Altres_UE_VE_preu"];
                this.columnAltres_UE_aux1_preu = base.Columns["Altres_UE_aux1_preu"];
                this.columnAltres_UE_aux2_preu = base.Columns["Altres_UE_aux2_preu"];
                this.columnTotal_oli_entregat_no_inscrita = base.Columns["Total_oli_entregat_no_inscrita"];
                this.columnTotal_olives_entregades_no_inscrita = base.Columns["Total_olives_entregades_no_inscrita"];
                this.columnComerciat_No_UE = base.Columns["Comerciat_No_UE"];
                this.columnComerciat_UE = base.Columns["Comerciat_UE"];
                this.columnVenut_envasat_3l = base.Columns["Venut_envasat_3l"];
                this.columnVenut_envasat_250ml = base.Columns["Venut_envasat_250ml"];
                this.columnCampaña = base.Columns["Campaña"];
                this.columnVenut_envasat_altres_format = base.Columns["Venut_envasat_altres_format"];
                this.columnData = base.Columns["Data"];
                this.columnTotal_kg_entrats_moli = base.Columns["Total_kg_entrats_moli"];
                this.columnProduccio_total_oli = base.Columns["Produccio_total_oli"];
                this.columnProduccio_total_primera_declaracio = base.Columns["Produccio_total_primera_declaracio"];
                this.columnMotu_diferencia_primera = base.Columns["Motu_diferencia_primera"];
                this.columnProduccio_total_oli_certificada = base.Columns["Produccio_total_oli_certificada"];
                this.columnOli_maquina = base.Columns["Oli_maquina"];
                this.columnOli_premsa = base.Columns["Oli_premsa"];
                this.columnOli_bassetes = base.Columns["Oli_bassetes"];
                this.columnAcidesa_mitja_maquina = base.Columns["Acidesa_mitja_maquina"];
                this.columnAcidesa_mitja_premsa = base.Columns["Acidesa_mitja_premsa"];
                this.columnVenut_dojo = base.Columns["Venut_dojo"];
                this.columnVenut_envasat_productors = base.Columns["Venut_envasat_productors"];
                this.columnVenut_envasat_clients = base.Columns["Venut_envasat_clients"];
                this.columnVenut_envasat_5l = base.Columns["Venut_envasat_5l"];
                this.columnVenut_envasat_2l = base.Columns["Venut_envasat_2l"];
                this.columnVenut_envasat_1l = base.Columns["Venut_envasat_1l"];
                this.columnVenut_envasat_750ml = base.Columns["Venut_envasat_750ml"];
                this.columnVenut_envasat_750ml_DOP = base.Columns["Venut_envasat_750ml_DOP"];
                this.columnVenut_envasat_500ml = base.Columns["Venut_envasat_500ml"];
                this.columnVenut_envasat_altres = base.Columns["Venut_envasat_altres"];
                this.columnVenut_envasat_total = base.Columns["Venut_envasat_total"];
                this.columnExistencies_oli = base.Columns["Existencies_oli"];
                this.columnSegells_utilitzats = base.Columns["Segells_utilitzats"];
                this.columnSegells_pendents = base.Columns["Segells_pendents"];
                this.columnTotal_olives_entregades = base.Columns["Total_olives_entregades"];
                this.columnTotal_olives_rebudes = base.Columns["Total_olives_rebudes"];
                this.columnTotal_oli_entregat_envasat = base.Columns["Total_oli_entregat_envasat"];
                this.columnTotal_oli_rebut = base.Columns["Total_oli_rebut"];
                this.columnEntitat_reb = base.Columns["Entitat_reb"];
                this.columnNo_elabora_pero_ven = base.Columns["No_elabora_pero_ven"];
                this.columnEntitat_no_elabora_ven = base.Columns["Entitat_no_elabora_ven"];
                this.columnQuantitat_no_elavora_pero_ven = base.Columns["Quantitat_no_elavora_pero_ven"];
                this.columnInclou_oli_altra_entitat = base.Columns["Inclou_oli_altra_entitat"];
                this.columnQuantitat_altra_entitat = base.Columns["Quantitat_altra_entitat"];
                this.columnAltra_entitat = base.Columns["Altra_entitat"];
                this.columnDE_VE_com = base.Columns["DE_VE_com"];
                this.columnDE_aux1_com = base.Columns["DE_aux1_com"];
                this.columnDE_aux2_com = base.Columns["DE_aux2_com"];
                this.columnDE_total = base.Columns["DE_total"];
                this.columnAT_VE_com = base.Columns["AT_VE_com"];
                this.columnAT_aux1_com = base.Columns["AT_aux1_com"];
                this.columnAT_aux2_com = base.Columns["AT_aux2_com"];
                this.columnAT_total = base.Columns["AT_total"];
                this.columnBE_VE_com = base.Columns["BE_VE_com"];
                this.columnBE_aux1_com = base.Columns["BE_aux1_com"];
                this.columnBE_aux2_com = base.Columns["BE_aux2_com"];
                this.columnBE_total = base.Columns["BE_total"];
                this.columnDK_VE_com = base.Columns["DK_VE_com"];
                this.columnDK_aux1_com = base.Columns["DK_aux1_com"];
                this.columnDK_aux2_com = base.Columns["DK_aux2_com"];
                this.columnDK_total = base.Columns["DK_total"];
                this.columnFI_VE_com = base.Columns["FI_VE_com"];
                this.columnFI_aux1_com = base.Columns["FI_aux1_com"];
                this.columnFI_aux2_com = base.Columns["FI_aux2_com"];
                this.columnFI_total = base.Columns["FI_total"];
                this.columnFR_VE_com = base.Columns["FR_VE_com"];
                this.columnFR_aux1_com = base.Columns["FR_aux1_com"];
                this.columnFR_aux2_com = base.Columns["FR_aux2_com"];
                this.columnFR_total = base.Columns["FR_total"];
                this.columnGR_VE_com = base.Columns["GR_VE_com"];
                this.columnGR_aux1_com = base.Columns["GR_aux1_com"];
                this.columnGR_aux2_com = base.Columns["GR_aux2_com"];
                this.columnGR_total = base.Columns["GR_total"];
                this.columnNL_VE_com = base.Columns["NL_VE_com"];
                this.columnNL_aux1_com = base.Columns["NL_aux1_com"];
                this.columnNL_aux2_com = base.Columns["NL_aux2_com"];
                this.columnNL_total = base.Columns["NL_total"];
                this.columnIE_VE_com = base.Columns["IE_VE_com"];
                this.columnIE_aux1_com = base.Columns["IE_aux1_com"];
                this.columnIE_aux2_com = base.Columns["IE_aux2_com"];
                this.columnIE_total = base.Columns["IE_total"];
                this.columnIT_VE_com = base.Columns["IT_VE_com"];
                this.columnIT_aux1_com = base.Columns["IT_aux1_com"];
                this.columnIT_aux2_com = base.Columns["IT_aux2_com"];
                this.columnIT_total = base.Columns["IT_total"];
                this.columnLU_VE_com = base.Columns["LU_VE_com"];
                this.columnLU_aux1_com = base.Columns["LU_aux1_com"];
                this.columnLU_aux2_com = base.Columns["LU_aux2_com"];
                this.columnLU_total = base.Columns["LU_total"];
                this.columnPT_VE_com = base.Columns["PT_VE_com"];
                this.columnPT_aux1_com = base.Columns["PT_aux1_com"];
                this.columnPT_aux2_com = base.Columns["PT_aux2_com"];
                this.columnPT_total = base.Columns["PT_total"];
                this.columnGB_VE_com = base.Columns["GB_VE_com"];
                this.columnGB_aux1_com = base.Columns["GB_aux1_com"];
                this.columnGB_aux2_com = base.Columns["GB_aux2_com"];
                this.columnGB_total = base.Columns["GB_total"];
                this.columnSE_VE_com = base.Columns["SE_VE_com"];
                this.columnSE_aux1_com = base.Columns["SE_aux1_com"];
                this.columnSE_aux2_com = base.Columns["SE_aux2_com"];
                this.columnSE_total = base.Columns["SE_total"];
                this.columnUE_VE_com = base.Columns["UE_VE_com"];
                this.columnUE_aux1_com = base.Columns["UE_aux1_com"];
                this.columnUE_aux2_com = base.Columns["UE_aux2_com"];
                this.columnUE_total = base.Columns["UE_total"];
                this.columnNO_VE_com = base.Columns["NO_VE_com"];
                this.columnNO_aux1_com = base.Columns["NO_aux1_com"];
                this.columnNO_aux2_com = base.Columns["NO_aux2_com"];
                this.columnNO_total = base.Columns["NO_total"];
                this.columnCH_VE_com = base.Columns["CH_VE_com"];
                this.columnCH_aux1_com = base.Columns["CH_aux1_com"];
                this.columnCH_aux2_com = base.Columns["CH_aux2_com"];
                this.columnCH_total = base.Columns["CH_total"];
                this.columnRU_VE_com = base.Columns["RU_VE_com"];
                this.columnRU_aux1_com = base.Columns["RU_aux1_com"];
                this.columnRU_aux2_com = base.Columns["RU_aux2_com"];
                this.columnRU_total = base.Columns["RU_total"];
                this.columnResta_UE_VE_com = base.Columns["Resta_UE_VE_com"];
                this.columnResta_UE_aux1_com = base.Columns["Resta_UE_aux1_com"];
                this.columnResta_UE_aux2_com = base.Columns["Resta_UE_aux2_com"];
                this.columnResta_UE_total = base.Columns["Resta_UE_total"];
                this.columnAR_VE_com = base.Columns["AR_VE_com"];
                this.columnAR_aux1_com = base.Columns["AR_aux1_com"];
                this.columnAR_aux2_com = base.Columns["AR_aux2_com"];
                this.columnAR_total = base.Columns["AR_total"];
                this.columnBR_VE_com = base.Columns["BR_VE_com"];
                this.columnBR_aux1_com = base.Columns["BR_aux1_com"];
                this.columnBR_aux2_com = base.Columns["BR_aux2_com"];
                this.columnBR_total = base.Columns["BR_total"];
                this.columnCA_VE_com = base.Columns["CA_VE_com"];
                this.columnCA_aux1_com = base.Columns["CA_aux1_com"];
                this.columnCA_aux2_com = base.Columns["CA_aux2_com"];
                this.columnMX_VE_com = base.Columns["MX_VE_com"];
                this.columnMX_aux1_com = base.Columns["MX_aux1_com"];
                this.columnMX_aux2_com = base.Columns["MX_aux2_com"];
                this.columnMX_total = base.Columns["MX_total"];
                this.columnResta_America_VE_com = base.Columns["Resta_America_VE_com"];
                this.columnResta_America_aux1_com = base.Columns["Resta_America_aux1_com"];
                this.columnResta_America_aux2_com = base.Columns["Resta_America_aux2_com"];
                this.columnResta_America_total = base.Columns["Resta_America_total"];
                this.columnTW_VE_com = base.Columns["TW_VE_com"];
                this.columnTW_aux1_com = base.Columns["TW_aux1_com"];
                this.columnTW_aux2_com = base.Columns["TW_aux2_com"];
                this.columnTW_total = base.Columns["TW_total"];
                this.columnCN_VE_com = base.Columns["CN_VE_com"];
                this.columnCN_aux1_com = base.Columns["CN_aux1_com"];
                this.columnCN_aux2_com = base.Columns["CN_aux2_com"];
                this.columnCN_total = base.Columns["CN_total"];
                this.columnResta_Asia_VE_com = base.Columns["Resta_Asia_VE_com"];
                this.columnResta_Asia_aux1_com = base.Columns["Resta_Asia_aux1_com"];
                this.columnResta_Asia_aux2_com = base.Columns["Resta_Asia_aux2_com"];
                this.columnResta_Asia_total = base.Columns["Resta_Asia_total"];
                this.columnAU_VE_com = base.Columns["AU_VE_com"];
                this.columnAU_aux1_com = base.Columns["AU_aux1_com"];
                this.columnAU_aux2_com = base.Columns["AU_aux2_com"];
                this.columnAU_total = base.Columns["AU_total"];
                this.columnResta_Oceania_VE_com = base.Columns["Resta_Oceania_VE_com"];
                this.columnResta_Oceania_aux1_com = base.Columns["Resta_Oceania_aux1_com"];
                this.columnResta_Oceania_aux2_com = base.Columns["Resta_Oceania_aux2_com"];
                this.columnResta_Oceania_total = base.Columns["Resta_Oceania_total"];
                this.columnAltres_VE_com = base.Columns["Altres_VE_com"];
                this.columnAltres_aux1_com = base.Columns["Altres_aux1_com"];
                this.columnAltres_aux2_com = base.Columns["Altres_aux2_com"];
                this.columnAltres_total = base.Columns["Altres_total"];
                this.columnDE_VE_preu = base.Columns["DE_VE_preu"];
                this.columnDE_aux1_preu = base.Columns["DE_aux1_preu"];
                this.columnDE_aux2_preu = base.Columns["DE_aux2_preu"];
                this.columnAT_VE_preu = base.Columns["AT_VE_preu"];
                this.columnAT_aux1_preu = base.Columns["AT_aux1_preu"];
                this.columnAT_aux2_preu = base.Columns["AT_aux2_preu"];
                this.columnBE_VE_preu = base.Columns["BE_VE_preu"];
                this.columnBE_aux1_preu = base.Columns["BE_aux1_preu"];
                this.columnBE_aux2_preu = base.Columns["BE_aux2_preu"];
                this.columnDK_VE_preu = base.Columns["DK_VE_preu"];
                this.columnDK_aux1_preu = base.Columns["DK_aux1_preu"];
                this.columnDK_aux2_preu = base.Columns["DK_aux2_preu"];
                this.columnFI_VE_preu = base.Columns["FI_VE_preu"];
                this.columnFI_aux1_preu = base.Columns["FI_aux1_preu"];
                this.columnFI_aux2_preu = base.Columns["FI_aux2_preu"];
                this.columnFR_VE_preu = base.Columns["FR_VE_preu"];
                this.columnFR_aux1_preu = base.Columns["FR_aux1_preu"];
                this.columnFR_aux2_preu = base.Columns["FR_aux2_preu"];
                this.columnGR_VE_preu = base.Columns["GR_VE_preu"];
                this.columnGR_aux1_preu = base.Columns["GR_aux1_preu"];
                this.columnGR_aux2_preu = base.Columns["GR_aux2_preu"];
                this.columnNL_VE_preu = base.Columns["NL_VE_preu"];
                this.columnNL_aux1_preu = base.Columns["NL_aux1_preu"];
                this.columnNL_aux2_preu = base.Columns["NL_aux2_preu"];
                this.columnIE_VE_preu = base.Columns["IE_VE_preu"];
                this.columnIE_aux1_preu = base.Columns["IE_aux1_preu"];
                this.columnIE_aux2_preu = base.Columns["IE_aux2_preu"];
                this.columnIT_VE_preu = base.Columns["IT_VE_preu"];
                this.columnIT_aux1_preu = base.Columns["IT_aux1_preu"];
                this.columnIT_aux2_preu = base.Columns["IT_aux2_preu"];
                this.columnLU_VE_preu = base.Columns["LU_VE_preu"];
                this.columnLU_aux1_preu = base.Columns["LU_aux1_preu"];
                this.columnLU_aux2_preu = base.Columns["LU_aux2_preu"];
                this.columnPT_VE_preu = base.Columns["PT_VE_preu"];
                this.columnPT_aux1_preu = base.Columns["PT_aux1_preu"];
                this.columnPT_aux2_preu = base.Columns["PT_aux2_preu"];
                this.columnGB_VE_preu = base.Columns["GB_VE_preu"];
                this.columnGB_aux1_preu = base.Columns["GB_aux1_preu"];
                this.columnGB_aux2_preu = base.Columns["GB_aux2_preu"];
                this.columnSE_VE_preu = base.Columns["SE_VE_preu"];
                this.columnSE_aux1_preu = base.Columns["SE_aux1_preu"];
                this.columnSE_aux2_preu = base.Columns["SE_aux2_preu"];
                this.columnUE_VE_preu = base.Columns["UE_VE_preu"];
                this.columnUE_aux1_preu = base.Columns["UE_aux1_preu"];
                this.columnUE_aux2_preu = base.Columns["UE_aux2_preu"];
                this.columnNO_VE_preu = base.Columns["NO_VE_preu"];
                this.columnNO_aux1_preu = base.Columns["NO_aux1_preu"];
                this.columnNO_aux2_preu = base.Columns["NO_aux2_preu"];
                this.columnCH_VE_preu = base.Columns["CH_VE_preu"];
                this.columnCH_aux1_preu = base.Columns["CH_aux1_preu"];
                this.columnCH_aux2_preu = base.Columns["CH_aux2_preu"];
                this.columnRU_VE_preu = base.Columns["RU_VE_preu"];
                this.columnRU_aux1_preu = base.Columns["RU_aux1_preu"];
                this.columnRU_aux2_preu = base.Columns["RU_aux2_preu"];
                this.columnResta_UE_VE_preu = base.Columns["Resta_UE_VE_preu"];
                this.columnResta_UE_aux1_preu = base.Columns["Resta_UE_aux1_preu"];
                this.columnResta_UE_aux2_preu = base.Columns["Resta_UE_aux2_preu"];
                this.columnAR_VE_preu = base.Columns["AR_VE_preu"];
                this.columnAR_aux1_preu = base.Columns["AR_aux1_preu"];
                this.columnAR_aux2_preu = base.Columns["AR_aux2_preu"];
                this.columnBR_VE_preu = base.Columns["BR_VE_preu"];
                this.columnBR_aux1_preu = base.Columns["BR_aux1_preu"];
                this.columnBR_aux2_preu = base.Columns["BR_aux2_preu"];
                this.columnCA_VE_preu = base.Columns["CA_VE_preu"];
                this.columnCA_aux1_preu = base.Columns["CA_aux1_preu"];
                this.columnCA_aux2_preu = base.Columns["CA_aux2_preu"];
                this.columnMX_VE_preu = base.Columns["MX_VE_preu"];
                this.columnMX_aux1_preu = base.Columns["MX_aux1_preu"];
                this.columnMX_aux2_preu = base.Columns["MX_aux2_preu"];
                this.columnResta_America_VE_preu = base.Columns["Resta_America_VE_preu"];
                this.columnResta_America_aux1_preu = base.Columns["Resta_America_aux1_preu"];
                this.columnResta_America_aux2_preu = base.Columns["Resta_America_aux2_preu"];
                this.columnTW_VE_preu = base.Columns["TW_VE_preu"];
                this.columnTW_aux1_preu = base.Columns["TW_aux1_preu"];
                this.columnTW_aux2_preu = base.Columns["TW_aux2_preu"];
                this.columnCN_VE_preu = base.Columns["CN_VE_preu"];
                this.columnCN_aux1_preu = base.Columns["CN_aux1_preu"];
                this.columnCN_aux2_preu = base.Columns["CN_aux2_preu"];
                this.columnResta_Asia_VE_preu = base.Columns["Resta_Asia_VE_preu"];
                this.columnResta_Asia_aux1_preu = base.Columns["Resta_Asia_aux1_preu"];
                this.columnResta_Asia_aux2_preu = base.Columns["Resta_Asia_aux2_preu"];
                this.columnAU_VE_preu = base.Columns["AU_VE_preu"];
                this.columnAU_aux1_preu = base.Columns["AU_aux1_preu"];
                this.columnAU_aux2_preu = base.Columns["AU_aux2_preu"];
                this.columnResta_Oceania_VE_preu = base.Columns["Resta_Oceania_VE_preu"];
                this.columnResta_Oceania_aux1_preu = base.Columns["Resta_Oceania_aux1_preu"];
                this.columnResta_Oceania_aux2_preu = base.Columns["Resta_Oceania_aux2_preu"];
                this.columnAltres_VE_preu = base.Columns["Altres_VE_preu"];
                this.columnAltres_aux1_preu = base.Columns["Altres_aux1_preu"];
                this.columnAltres_aux2_preu = base.Columns["Altres_aux2_preu"];
                this.columnJP_VE_com = base.Columns["JP_VE_com"];
                this.columnJP_aux1_com = base.Columns["JP_aux1_com"];
                this.columnJP_aux2_com = base.Columns["JP_aux2_com"];
                this.columnJP_VE_preu = base.Columns["JP_VE_preu"];
                this.columnJP_aux1_preu = base.Columns["JP_aux1_preu"];
                this.columnJP_aux2_preu = base.Columns["JP_aux2_preu"];
                this.columnData_validacio = base.Columns["Data_validacio"];
                this.columnDireccion = base.Columns["Direccion"];
                this.columnDescripcion = base.Columns["Descripcion"];
                this.columnCodigo_postal = base.Columns["Codigo_postal"];
                this.columnMunicipio = base.Columns["Municipio"];
                this.columnNumero = base.Columns["Numero"];
            }
        }
    }
}
