namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        private KeyValuePair<string, string> GetView1241()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6719);
            builder.Append("\r\n    SELECT VALUE -- Constructing Hist_fpte_lin\r\n        [SolrelorModel.Store.H");
            builder.Append("ist_fpte_lin](T1.[Hist_fpte_lin.Fk_campana], T1.[Hist_fpte_lin.IdAuto], T1.[Hist");
            builder.Append("_fpte_lin.Codigo_provincia], T1.[Hist_fpte_lin.Codigo], T1.[Hist_fpte_lin.Sup_su");
            builder.Append("mar_facturar], T1.[Hist_fpte_lin.Dif_catastro_sup_total], T1.[Hist_fpte_lin.Sup_");
            builder.Append("catastro], T1.[Hist_fpte_lin.Sup_secano], T1.[Hist_fpte_lin.Sup_regadio], T1.[Hi");
            builder.Append("st_fpte_lin.Sup_total], T1.[Hist_fpte_lin.SuperficiePersona], T1.[Hist_fpte_lin.");
            builder.Append("SuperficieParcela], T1.[Hist_fpte_lin.Id_finca], T1.[Hist_fpte_lin.Descripcion],");
            builder.Append(" T1.[Hist_fpte_lin.Paraje], T1.[Hist_fpte_lin.Fecha_baja], T1.[Hist_fpte_lin.Obs");
            builder.Append("ervaciones], T1.[Hist_fpte_lin.Poligono], T1.[Hist_fpte_lin.Parcela], T1.[Hist_f");
            builder.Append("pte_lin.Ref_catastral_urbana], T1.[Hist_fpte_lin.Direccion_sigpac], T1.[Hist_fpt");
            builder.Append("e_lin.Codigo_municipio], T1.[Hist_fpte_lin.Codigo_postal], T1.[Hist_fpte_lin.Des");
            builder.Append("cMunicipio], T1.[Hist_fpte_lin.Ine], T1.[Hist_fpte_lin.Sigpac], T1.[Hist_fpte_li");
            builder.Append("n.Id_parcela], T1.[Hist_fpte_lin.Tipo_seccion], T1.[Hist_fpte_lin.Desc_parcela],");
            builder.Append(" T1.[Hist_fpte_lin.Fk_persona], T1.[Hist_fpte_lin.Regimen_tenencia], T1.[Hist_fp");
            builder.Append("te_lin.NombreCompleto], T1.[Hist_fpte_lin.IdentificacionPersona], T1.[Hist_fpte_");
            builder.Append("lin.Fk_entidad], T1.[Hist_fpte_lin.NombreCompletoEntidad], T1.[Hist_fpte_lin.Ide");
            builder.Append("ntificacionEntidad], T1.[Hist_fpte_lin.Desc_variedad], T1.[Hist_fpte_lin.Fk_vari");
            builder.Append("edad], T1.[Hist_fpte_lin.Particion], T1.[Hist_fpte_lin.Fk_entidad2], T1.[Hist_fp");
            builder.Append("te_lin.NombreCompletoEntidad2], T1.[Hist_fpte_lin.IdentificacionEntidad2], T1.[H");
            builder.Append("ist_fpte_lin.Tipo_agricultura], T1.[Hist_fpte_lin.Persona_juridica], T1.[Hist_fp");
            builder.Append("te_lin.Declara_DUN], T1.[Hist_fpte_lin.Id_recinto], T1.[Hist_fpte_lin.Sexo_codig");
            builder.Append("o], T1.[Hist_fpte_lin.Fk_representante1], T1.[Hist_fpte_lin.NombreRepresentante]");
            builder.Append(", T1.[Hist_fpte_lin.Nombre], T1.[Hist_fpte_lin.Apellido1], T1.[Hist_fpte_lin.Ape");
            builder.Append("llido2], T1.[Hist_fpte_lin.Codigo_catastral], T1.[Hist_fpte_lin.Año_plantacion_f");
            builder.Append("inca], T1.[Hist_fpte_lin.Año_plantacion_parcela], T1.[Hist_fpte_lin.Diff], T1.[H");
            builder.Append("ist_fpte_lin.Num_elementos], T1.[Hist_fpte_lin.CGS_finca], T1.[Hist_fpte_lin.CGS");
            builder.Append("_parcela], T1.[Hist_fpte_lin.Codigo_pv_rvc_finca], T1.[Hist_fpte_lin.Codigo_pv_r");
            builder.Append("vc_parcela], T1.[Hist_fpte_lin.Estado], T1.[Hist_fpte_lin.Usuario_creacion], T1.");
            builder.Append("[Hist_fpte_lin.Usuario_modificacion], T1.[Hist_fpte_lin.Fecha_creacion], T1.[His");
            builder.Append("t_fpte_lin.Fecha_modificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_c");
            builder.Append("ampana AS [Hist_fpte_lin.Fk_campana], \r\n            T.IdAuto AS [Hist_fpte_lin.I");
            builder.Append("dAuto], \r\n            T.Codigo_provincia AS [Hist_fpte_lin.Codigo_provincia], \r\n");
            builder.Append("            T.Codigo AS [Hist_fpte_lin.Codigo], \r\n            T.Sup_sumar_factur");
            builder.Append("ar AS [Hist_fpte_lin.Sup_sumar_facturar], \r\n            T.Dif_catastro_sup_total");
            builder.Append(" AS [Hist_fpte_lin.Dif_catastro_sup_total], \r\n            T.Sup_catastro AS [His");
            builder.Append("t_fpte_lin.Sup_catastro], \r\n            T.Sup_secano AS [Hist_fpte_lin.Sup_secan");
            builder.Append("o], \r\n            T.Sup_regadio AS [Hist_fpte_lin.Sup_regadio], \r\n            T.");
            builder.Append("Sup_total AS [Hist_fpte_lin.Sup_total], \r\n            T.SuperficiePersona AS [Hi");
            builder.Append("st_fpte_lin.SuperficiePersona], \r\n            T.SuperficieParcela AS [Hist_fpte_");
            builder.Append("lin.SuperficieParcela], \r\n            T.Id_finca AS [Hist_fpte_lin.Id_finca], \r\n");
            builder.Append("            T.Descripcion AS [Hist_fpte_lin.Descripcion], \r\n            T.Paraje");
            builder.Append(" AS [Hist_fpte_lin.Paraje], \r\n            T.Fecha_baja AS [Hist_fpte_lin.Fecha_b");
            builder.Append("aja], \r\n            T.Observaciones AS [Hist_fpte_lin.Observaciones], \r\n        ");
            builder.Append("    T.Poligono AS [Hist_fpte_lin.Poligono], \r\n            T.Parcela AS [Hist_fpt");
            builder.Append("e_lin.Parcela], \r\n            T.Ref_catastral_urbana AS [Hist_fpte_lin.Ref_catas");
            builder.Append("tral_urbana], \r\n            T.Direccion_sigpac AS [Hist_fpte_lin.Direccion_sigpa");
            builder.Append("c], \r\n            T.Codigo_municipio AS [Hist_fpte_lin.Codigo_municipio], \r\n    ");
            builder.Append("        T.Codigo_postal AS [Hist_fpte_lin.Codigo_postal], \r\n            T.DescMu");
            builder.Append("nicipio AS [Hist_fpte_lin.DescMunicipio], \r\n            T.Ine AS [Hist_fpte_lin.");
            builder.Append("Ine], \r\n            T.Sigpac AS [Hist_fpte_lin.Sigpac], \r\n            T.Id_parce");
            builder.Append("la AS [Hist_fpte_lin.Id_parcela], \r\n            T.Tipo_seccion AS [Hist_fpte_lin");
            builder.Append(".Tipo_seccion], \r\n            T.Desc_parcela AS [Hist_fpte_lin.Desc_parcela], \r\n");
            builder.Append("            T.Fk_persona AS [Hist_fpte_lin.Fk_persona], \r\n            T.Regimen_");
            builder.Append("tenencia AS [Hist_fpte_lin.Regimen_tenencia], \r\n            T.NombreCompleto AS ");
            builder.Append("[Hist_fpte_lin.NombreCompleto], \r\n            T.IdentificacionPersona AS [Hist_f");
            builder.Append("pte_lin.IdentificacionPersona], \r\n            T.Fk_entidad AS [Hist_fpte_lin.Fk_");
            builder.Append("entidad], \r\n            T.NombreCompletoEntidad AS [Hist_fpte_lin.NombreCompleto");
            builder.Append("Entidad], \r\n            T.IdentificacionEntidad AS [Hist_fpte_lin.Identificacion");
            builder.Append("Entidad], \r\n            T.Desc_variedad AS [Hist_fpte_lin.Desc_variedad], \r\n    ");
            builder.Append("        T.Fk_variedad AS [Hist_fpte_lin.Fk_variedad], \r\n            T.Particion ");
            builder.Append("AS [Hist_fpte_lin.Particion], \r\n            T.Fk_entidad2 AS [Hist_fpte_lin.Fk_e");
            builder.Append("ntidad2], \r\n            T.NombreCompletoEntidad2 AS [Hist_fpte_lin.NombreComplet");
            builder.Append("oEntidad2], \r\n            T.IdentificacionEntidad2 AS [Hist_fpte_lin.Identificac");
            builder.Append("ionEntidad2], \r\n            T.Tipo_agricultura AS [Hist_fpte_lin.Tipo_agricultur");
            builder.Append("a], \r\n            T.Persona_juridica AS [Hist_fpte_lin.Persona_juridica], \r\n    ");
            builder.Append("        T.Declara_DUN AS [Hist_fpte_lin.Declara_DUN], \r\n            T.Id_recinto");
            builder.Append(" AS [Hist_fpte_lin.Id_recinto], \r\n            T.Sexo_codigo AS [Hist_fpte_lin.Se");
            builder.Append("xo_codigo], \r\n            T.Fk_representante1 AS [Hist_fpte_lin.Fk_representante");
            builder.Append("1], \r\n            T.NombreRepresentante AS [Hist_fpte_lin.NombreRepresentante], ");
            builder.Append("\r\n            T.Nombre AS [Hist_fpte_lin.Nombre], \r\n            T.Apellido1 AS [");
            builder.Append("Hist_fpte_lin.Apellido1], \r\n            T.Apellido2 AS [Hist_fpte_lin.Apellido2]");
            builder.Append(", \r\n            T.Codigo_catastral AS [Hist_fpte_lin.Codigo_catastral], \r\n      ");
            builder.Append("      T.[Año_plantacion_finca] AS [Hist_fpte_lin.Año_plantacion_finca], \r\n      ");
            builder.Append("      T.[Año_plantacion_parcela] AS [Hist_fpte_lin.Año_plantacion_parcela], \r\n  ");
            builder.Append("          T.Diff AS [Hist_fpte_lin.Diff], \r\n            T.Num_elementos AS [Hist");
            builder.Append("_fpte_lin.Num_elementos], \r\n            T.CGS_finca AS [Hist_fpte_lin.CGS_finca]");
            builder.Append(", \r\n            T.CGS_parcela AS [Hist_fpte_lin.CGS_parcela], \r\n            T.Co");
            builder.Append("digo_pv_rvc_finca AS [Hist_fpte_lin.Codigo_pv_rvc_finca], \r\n            T.Codigo");
            builder.Append("_pv_rvc_parcela AS [Hist_fpte_lin.Codigo_pv_rvc_parcela], \r\n            T.Estado");
            builder.Append(" AS [Hist_fpte_lin.Estado], \r\n            T.Usuario_creacion AS [Hist_fpte_lin.U");
            builder.Append("suario_creacion], \r\n            T.Usuario_modificacion AS [Hist_fpte_lin.Usuario");
            builder.Append("_modificacion], \r\n            T.Fecha_creacion AS [Hist_fpte_lin.Fecha_creacion]");
            builder.Append(", \r\n            T.Fecha_modificacion AS [Hist_fpte_lin.Fecha_modificacion], \r\n  ");
            builder.Append("          True AS _from0\r\n        FROM Entities.Hist_fpte_lin AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Hist_fpte_lin", builder.ToString());
        }
        
        private KeyValuePair<string, string> GetView1242()
        {
            return new KeyValuePair<string, string>("Entities.Hist_fpte_cab", "\r\n    SELECT VALUE -- Constructing Hist_fpte_cab\r\n        [SolrelorModel.Hist_fpte_cab](T1.[Hist_fpte_cab.Campaña], T1.[Hist_fpte_cab.Usuario], T1.[Hist_fpte_cab.Fecha])\r\n    FROM (\r\n        SELECT \r\n            T.[Campaña] AS [Hist_fpte_cab.Campaña], \r\n            T.Usuario AS [Hist_fpte_cab.Usuario], \r\n            T.Fecha AS [Hist_fpte_cab.Fecha], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Hist_fpte_cab AS T\r\n    ) AS T1");
        }
        
        private KeyValuePair<string, string> GetView1243()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6732);
            builder.Append("\r\n    SELECT VALUE -- Constructing Hist_fpte_lin\r\n        [SolrelorModel.Hist_fp");
            builder.Append("te_lin](T1.[Hist_fpte_lin.Fk_campana], T1.[Hist_fpte_lin.IdAuto], T1.[Hist_fpte_");
            builder.Append("lin.Codigo_provincia], T1.[Hist_fpte_lin.Codigo], T1.[Hist_fpte_lin.Sup_sumar_fa");
            builder.Append("cturar], T1.[Hist_fpte_lin.Dif_catastro_sup_total], T1.[Hist_fpte_lin.Sup_catast");
            builder.Append("ro], T1.[Hist_fpte_lin.Sup_secano], T1.[Hist_fpte_lin.Sup_regadio], T1.[Hist_fpt");
            builder.Append("e_lin.Sup_total], T1.[Hist_fpte_lin.SuperficiePersona], T1.[Hist_fpte_lin.Superf");
            builder.Append("icieParcela], T1.[Hist_fpte_lin.Id_finca], T1.[Hist_fpte_lin.Descripcion], T1.[H");
            builder.Append("ist_fpte_lin.Paraje], T1.[Hist_fpte_lin.Fecha_baja], T1.[Hist_fpte_lin.Observaci");
            builder.Append("ones], T1.[Hist_fpte_lin.Poligono], T1.[Hist_fpte_lin.Parcela], T1.[Hist_fpte_li");
            builder.Append("n.Ref_catastral_urbana], T1.[Hist_fpte_lin.Direccion_sigpac], T1.[Hist_fpte_lin.");
            builder.Append("Codigo_municipio], T1.[Hist_fpte_lin.Codigo_postal], T1.[Hist_fpte_lin.DescMunic");
            builder.Append("ipio], T1.[Hist_fpte_lin.Ine], T1.[Hist_fpte_lin.Sigpac], T1.[Hist_fpte_lin.Id_p");
            builder.Append("arcela], T1.[Hist_fpte_lin.Tipo_seccion], T1.[Hist_fpte_lin.Desc_parcela], T1.[H");
            builder.Append("ist_fpte_lin.Fk_persona], T1.[Hist_fpte_lin.Regimen_tenencia], T1.[Hist_fpte_lin");
            builder.Append(".NombreCompleto], T1.[Hist_fpte_lin.IdentificacionPersona], T1.[Hist_fpte_lin.Fk");
            builder.Append("_entidad], T1.[Hist_fpte_lin.NombreCompletoEntidad], T1.[Hist_fpte_lin.Identific");
            builder.Append("acionEntidad], T1.[Hist_fpte_lin.Desc_variedad], T1.[Hist_fpte_lin.Fk_variedad],");
            builder.Append(" T1.[Hist_fpte_lin.Particion], T1.[Hist_fpte_lin.Fk_entidad2], T1.[Hist_fpte_lin");
            builder.Append(".NombreCompletoEntidad2], T1.[Hist_fpte_lin.IdentificacionEntidad2], T1.[Hist_fp");
            builder.Append("te_lin.Tipo_agricultura], T1.[Hist_fpte_lin.Persona_juridica], T1.[Hist_fpte_lin");
            builder.Append(".Declara_DUN], T1.[Hist_fpte_lin.Id_recinto], T1.[Hist_fpte_lin.Sexo_codigo], T1");
            builder.Append(".[Hist_fpte_lin.Fk_representante1], T1.[Hist_fpte_lin.NombreRepresentante], T1.[");
            builder.Append("Hist_fpte_lin.Nombre], T1.[Hist_fpte_lin.Apellido1], T1.[Hist_fpte_lin.Apellido2");
            builder.Append("], T1.[Hist_fpte_lin.Codigo_catastral], T1.[Hist_fpte_lin.Año_plantacion_finca],");
            builder.Append(" T1.[Hist_fpte_lin.Año_plantacion_parcela], T1.[Hist_fpte_lin.Diff], T1.[Hist_fp");
            builder.Append("te_lin.Num_elementos], T1.[Hist_fpte_lin.CGS_finca], T1.[Hist_fpte_lin.CGS_parce");
            builder.Append("la], T1.[Hist_fpte_lin.Codigo_pv_rvc_finca], T1.[Hist_fpte_lin.Codigo_pv_rvc_par");
            builder.Append("cela], T1.[Hist_fpte_lin.Estado], T1.[Hist_fpte_lin.Usuario_creacion], T1.[Hist_");
            builder.Append("fpte_lin.Usuario_modificacion], T1.[Hist_fpte_lin.Fecha_creacion], T1.[Hist_fpte");
            builder.Append("_lin.Fecha_modificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_campana");
            builder.Append(" AS [Hist_fpte_lin.Fk_campana], \r\n            T.IdAuto AS [Hist_fpte_lin.IdAuto]");
            builder.Append(", \r\n            T.Codigo_provincia AS [Hist_fpte_lin.Codigo_provincia], \r\n      ");
            builder.Append("      T.Codigo AS [Hist_fpte_lin.Codigo], \r\n            T.Sup_sumar_facturar AS ");
            builder.Append("[Hist_fpte_lin.Sup_sumar_facturar], \r\n            T.Dif_catastro_sup_total AS [H");
            builder.Append("ist_fpte_lin.Dif_catastro_sup_total], \r\n            T.Sup_catastro AS [Hist_fpte");
            builder.Append("_lin.Sup_catastro], \r\n            T.Sup_secano AS [Hist_fpte_lin.Sup_secano], \r\n");
            builder.Append("            T.Sup_regadio AS [Hist_fpte_lin.Sup_regadio], \r\n            T.Sup_to");
            builder.Append("tal AS [Hist_fpte_lin.Sup_total], \r\n            T.SuperficiePersona AS [Hist_fpt");
            builder.Append("e_lin.SuperficiePersona], \r\n            T.SuperficieParcela AS [Hist_fpte_lin.Su");
            builder.Append("perficieParcela], \r\n            T.Id_finca AS [Hist_fpte_lin.Id_finca], \r\n      ");
            builder.Append("      T.Descripcion AS [Hist_fpte_lin.Descripcion], \r\n            T.Paraje AS [H");
            builder.Append("ist_fpte_lin.Paraje], \r\n            T.Fecha_baja AS [Hist_fpte_lin.Fecha_baja], ");
            builder.Append("\r\n            T.Observaciones AS [Hist_fpte_lin.Observaciones], \r\n            T.");
            builder.Append("Poligono AS [Hist_fpte_lin.Poligono], \r\n            T.Parcela AS [Hist_fpte_lin.");
            builder.Append("Parcela], \r\n            T.Ref_catastral_urbana AS [Hist_fpte_lin.Ref_catastral_u");
            builder.Append("rbana], \r\n            T.Direccion_sigpac AS [Hist_fpte_lin.Direccion_sigpac], \r\n");
            builder.Append("            T.Codigo_municipio AS [Hist_fpte_lin.Codigo_municipio], \r\n          ");
            builder.Append("  T.Codigo_postal AS [Hist_fpte_lin.Codigo_postal], \r\n            T.DescMunicipi");
            builder.Append("o AS [Hist_fpte_lin.DescMunicipio], \r\n            T.Ine AS [Hist_fpte_lin.Ine], ");
            builder.Append("\r\n            T.Sigpac AS [Hist_fpte_lin.Sigpac], \r\n            T.Id_parcela AS ");
            builder.Append("[Hist_fpte_lin.Id_parcela], \r\n            T.Tipo_seccion AS [Hist_fpte_lin.Tipo_");
            builder.Append("seccion], \r\n            T.Desc_parcela AS [Hist_fpte_lin.Desc_parcela], \r\n      ");
            builder.Append("      T.Fk_persona AS [Hist_fpte_lin.Fk_persona], \r\n            T.Regimen_tenenc");
            builder.Append("ia AS [Hist_fpte_lin.Regimen_tenencia], \r\n            T.NombreCompleto AS [Hist_");
            builder.Append("fpte_lin.NombreCompleto], \r\n            T.IdentificacionPersona AS [Hist_fpte_li");
            builder.Append("n.IdentificacionPersona], \r\n            T.Fk_entidad AS [Hist_fpte_lin.Fk_entida");
            builder.Append("d], \r\n            T.NombreCompletoEntidad AS [Hist_fpte_lin.NombreCompletoEntida");
            builder.Append("d], \r\n            T.IdentificacionEntidad AS [Hist_fpte_lin.IdentificacionEntida");
            builder.Append("d], \r\n            T.Desc_variedad AS [Hist_fpte_lin.Desc_variedad], \r\n          ");
            builder.Append("  T.Fk_variedad AS [Hist_fpte_lin.Fk_variedad], \r\n            T.Particion AS [Hi");
            builder.Append("st_fpte_lin.Particion], \r\n            T.Fk_entidad2 AS [Hist_fpte_lin.Fk_entidad");
            builder.Append("2], \r\n            T.NombreCompletoEntidad2 AS [Hist_fpte_lin.NombreCompletoEntid");
            builder.Append("ad2], \r\n            T.IdentificacionEntidad2 AS [Hist_fpte_lin.IdentificacionEnt");
            builder.Append("idad2], \r\n            T.Tipo_agricultura AS [Hist_fpte_lin.Tipo_agricultura], \r\n");
            builder.Append("            T.Persona_juridica AS [Hist_fpte_lin.Persona_juridica], \r\n          ");
            builder.Append("  T.Declara_DUN AS [Hist_fpte_lin.Declara_DUN], \r\n            T.Id_recinto AS [H");
            builder.Append("ist_fpte_lin.Id_recinto], \r\n            T.Sexo_codigo AS [Hist_fpte_lin.Sexo_cod");
            builder.Append("igo], \r\n            T.Fk_representante1 AS [Hist_fpte_lin.Fk_representante1], \r\n");
            builder.Append("            T.NombreRepresentante AS [Hist_fpte_lin.NombreRepresentante], \r\n    ");
            builder.Append("        T.Nombre AS [Hist_fpte_lin.Nombre], \r\n            T.Apellido1 AS [Hist_f");
            builder.Append("pte_lin.Apellido1], \r\n            T.Apellido2 AS [Hist_fpte_lin.Apellido2], \r\n  ");
            builder.Append("          T.Codigo_catastral AS [Hist_fpte_lin.Codigo_catastral], \r\n            ");
            builder.Append("T.[Año_plantacion_finca] AS [Hist_fpte_lin.Año_plantacion_finca], \r\n            ");
            builder.Append("T.[Año_plantacion_parcela] AS [Hist_fpte_lin.Año_plantacion_parcela], \r\n        ");
            builder.Append("    T.Diff AS [Hist_fpte_lin.Diff], \r\n            T.Num_elementos AS [Hist_fpte_");
            builder.Append("lin.Num_elementos], \r\n            T.CGS_finca AS [Hist_fpte_lin.CGS_finca], \r\n  ");
            builder.Append("          T.CGS_parcela AS [Hist_fpte_lin.CGS_parcela], \r\n            T.Codigo_p");
            builder.Append("v_rvc_finca AS [Hist_fpte_lin.Codigo_pv_rvc_finca], \r\n            T.Codigo_pv_rv");
            builder.Append("c_parcela AS [Hist_fpte_lin.Codigo_pv_rvc_parcela], \r\n            T.Estado AS [H");
            builder.Append("ist_fpte_lin.Estado], \r\n            T.Usuario_creacion AS [Hist_fpte_lin.Usuario");
            builder.Append("_creacion], \r\n            T.Usuario_modificacion AS [Hist_fpte_lin.Usuario_modif");
            builder.Append("icacion], \r\n            T.Fecha_creacion AS [Hist_fpte_lin.Fecha_creacion], \r\n  ");
            builder.Append("          T.Fecha_modificacion AS [Hist_fpte_lin.Fecha_modificacion], \r\n        ");
            builder.Append("    True AS _from0\r\n        FROM SolrelorModelStoreContainer.Hist_fpte_lin AS T\r");
            builder.Append("\n    ) AS T1");
            return new KeyValuePair<string, string>("Entities.Hist_fpte_lin", builder.ToString());
        }
        
        private KeyValuePair<string, string> GetView1244()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Tolerancias_control_pesos", "\r\n    SELECT VALUE -- Constructing Tolerancias_control_pesos\r\n        [SolrelorModel.Store.Tolerancias_control_pesos](T1.[Tolerancias_control_pesos.Id], T1.[Tolerancias_control_pesos.Cantidad_nominal_desde], T1.[Tolerancias_control_pesos.Cantidad_nominal_hasta], T1.[Tolerancias_control_pesos.Porcentaje], T1.[Tolerancias_control_pesos.Gramos])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Tolerancias_control_pesos.Id], \r\n            T.Cantidad_nominal_desde AS [Tolerancias_control_pesos.Cantidad_nominal_desde], \r\n            T.Cantidad_nominal_hasta AS [Tolerancias_control_pesos.Cantidad_nominal_hasta], \r\n            T.Porcentaje AS [Tolerancias_control_pesos.Porcentaje], \r\n            T.Gramos AS [Tolerancias_control_pesos.Gramos], \r\n            True AS _from0\r\n        FROM Entities.Tolerancias_control_pesos AS T\r\n    ) AS T1");
        }
        
        private KeyValuePair<string, string> GetView1245()
        {
            return new KeyValuePair<string, string>("Entities.Tolerancias_control_pesos", "\r\n    SELECT VALUE -- Constructing Tolerancias_control_pesos\r\n        [SolrelorModel.Tolerancias_control_pesos](T1.[Tolerancias_control_pesos.Id], T1.[Tolerancias_control_pesos.Cantidad_nominal_desde], T1.[Tolerancias_control_pesos.Cantidad_nominal_hasta], T1.[Tolerancias_control_pesos.Porcentaje], T1.[Tolerancias_control_pesos.Gramos])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Tolerancias_control_pesos.Id], \r\n            T.Cantidad_nominal_desde AS [Tolerancias_control_pesos.Cantidad_nominal_desde], \r\n            T.Cantidad_nominal_hasta AS [Tolerancias_control_pesos.Cantidad_nominal_hasta], \r\n            T.Porcentaje AS [Tolerancias_control_pesos.Porcentaje], \r\n            T.Gramos AS [Tolerancias_control_pesos.Gramos], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Tolerancias_control_pesos AS T\r\n    ) AS T1");
        }
        
        private KeyValuePair<string, string> GetView1246()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2539);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_CalendariosOperarios\r\n        [SolrelorMode");
            builder.Append("l.Store.V_CalendariosOperarios](T1.[V_CalendariosOperarios.Id], T1.[V_Calendario");
            builder.Append("sOperarios.Fk_operario], T1.[V_CalendariosOperarios.Anyo], T1.[V_CalendariosOper");
            builder.Append("arios.Usuario_creacion], T1.[V_CalendariosOperarios.Usuario_modificacion], T1.[V");
            builder.Append("_CalendariosOperarios.Fecha_creacion], T1.[V_CalendariosOperarios.Fecha_modifica");
            builder.Append("cion], T1.[V_CalendariosOperarios.Horas_laborables_teoricas], T1.[V_CalendariosO");
            builder.Append("perarios.Horas_vacaciones_teoricas], T1.[V_CalendariosOperarios.Nombre], T1.[V_C");
            builder.Append("alendariosOperarios.Horas_efectivas], T1.[V_CalendariosOperarios.FechaFiltrar], ");
            builder.Append("T1.[V_CalendariosOperarios.Laborable_ordinario_horas_cal], T1.[V_CalendariosOper");
            builder.Append("arios.Festivo_no_lab_horas_cal], T1.[V_CalendariosOperarios.Festivo_trabajado_ho");
            builder.Append("ras_cal], T1.[V_CalendariosOperarios.Vacaciones_horas_cal], T1.[V_CalendariosOpe");
            builder.Append("rarios.Horas_laborables_cal], T1.[V_CalendariosOperarios.Horas_compensar_cal])\r\n");
            builder.Append("    FROM (\r\n        SELECT \r\n            T.Id AS [V_CalendariosOperarios.Id], \r\n");
            builder.Append("            T.Fk_operario AS [V_CalendariosOperarios.Fk_operario], \r\n           ");
            builder.Append(" T.Anyo AS [V_CalendariosOperarios.Anyo], \r\n            T.Usuario_creacion AS [V");
            builder.Append("_CalendariosOperarios.Usuario_creacion], \r\n            T.Usuario_modificacion AS");
            builder.Append(" [V_CalendariosOperarios.Usuario_modificacion], \r\n            T.Fecha_creacion A");
            builder.Append("S [V_CalendariosOperarios.Fecha_creacion], \r\n            T.Fecha_modificacion AS");
            builder.Append(" [V_CalendariosOperarios.Fecha_modificacion], \r\n            T.Horas_laborables_t");
            builder.Append("eoricas AS [V_CalendariosOperarios.Horas_laborables_teoricas], \r\n            T.H");
            builder.Append("oras_vacaciones_teoricas AS [V_CalendariosOperarios.Horas_vacaciones_teoricas], ");
            builder.Append("\r\n            T.Nombre AS [V_CalendariosOperarios.Nombre], \r\n            T.Horas");
            builder.Append("_efectivas AS [V_CalendariosOperarios.Horas_efectivas], \r\n            T.FechaFil");
            builder.Append("trar AS [V_CalendariosOperarios.FechaFiltrar], \r\n            T.Laborable_ordinar");
            builder.Append("io_horas_cal AS [V_CalendariosOperarios.Laborable_ordinario_horas_cal], \r\n      ");
            builder.Append("      T.Festivo_no_lab_horas_cal AS [V_CalendariosOperarios.Festivo_no_lab_horas");
            builder.Append("_cal], \r\n            T.Festivo_trabajado_horas_cal AS [V_CalendariosOperarios.Fe");
            builder.Append("stivo_trabajado_horas_cal], \r\n            T.Vacaciones_horas_cal AS [V_Calendari");
            builder.Append("osOperarios.Vacaciones_horas_cal], \r\n            T.Horas_laborables_cal AS [V_Ca");
            builder.Append("lendariosOperarios.Horas_laborables_cal], \r\n            T.Horas_compensar_cal AS");
            builder.Append(" [V_CalendariosOperarios.Horas_compensar_cal], \r\n            True AS _from0\r\n   ");
            builder.Append("     FROM Entities.V_CalendariosOperarios AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_CalendariosOperarios", builder.ToString());
        }
    }
}
