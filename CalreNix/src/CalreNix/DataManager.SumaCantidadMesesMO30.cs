/*
 * Returns one summary row per harvest declaration from V_Declaracio_resum_collita, combining its
 * totals with the monthly entry and exit figures of Declaracio_resum_collita_ES. The monthly rows
 * are summed per declaration, and opening and closing stock come from specific month rows. The
 * rows are serialized into the result; on failure Estado stays false.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalreNix
{
    public partial class DataManager
    {
        public ObjGlobal DEC_RESUM_GET_V_MO30_SumaCantidadMeses()
        {
            ObjGlobal myRes = new ObjGlobal { Estado = false };
            try
            {
                // Rendiment is Produccio_total_oli over Total_kg_entrats_moli as a percentage
                // rounded to two places, and 0 when the kilos are zero: 18000 of 100000 gives
                // 18.00. Opening stock uses the Mes = 0 row when the declaration has one,
                // otherwise the Mes = 11 row, and closing stock uses the Mes = 10 row. Difer is
                // (opening + entries) minus (all exits + closing), for example (100 + 500) - (450
                // + 150) = 0. The summed figures and closing stock are not wrapped in ISNULL
                // there, so a declaration without monthly rows or without a Mes = 10 row gets a
                // null Difer.
                string strSql =
@"SELECT NEWID() as Id, D.Entitat,D.NomEntitat,D.Campaña,D.Desc_campanya, ISNULL(D.Total_kg_entrats_moli,0) AS Total_kg_entrats_moli
                        ,R.Entrada_altres as Oli_altres_entitats_inscrites
                        ,R.Entrada_socis as Oli_produit
                        ,CASE WHEN D.Total_kg_entrats_moli=0 THEN 0 ELSE CAST(ROUND((D.Produccio_total_oli/D.Total_kg_entrats_moli)*100,2) as decimal(10,2)) END as Rendiment
                        ,R.Sortida_cisternes,R.Sortida_cisternes_2_grau,R.Sortida_cisternes_DOP
                        ,R.Sortida_comerc,R.Sortida_altres
                        ,ISNULL(EX_INI.Existencies_inicials,0) as Existencies_inicials,ISNULL(EX_FI.Existencies_finals,0) as Existencies_finals
						,(ISNULL(EX_INI.Existencies_inicials,0)+ R.Entrada_altres+R.Entrada_socis)-(R.Sortida_cisternes_DOP+R.Sortida_cisternes_2_grau+R.Sortida_cisternes+R.Sortida_comerc+R.Sortida_altres+EX_FI.Existencies_finals) as Difer
                        FROM  V_Declaracio_resum_collita AS D LEFT OUTER JOIN (SELECT  Declaracio_resum_collita
                        , SUM(ISNULL(Entrada_socis,0)) AS Entrada_socis
                        , SUM(ISNULL(Entrada_altres,0)) AS Entrada_altres
                        , SUM(ISNULL(Sortida_cisternes,0)) AS Sortida_cisternes
                        , SUM(ISNULL(Sortida_cisternes_aux,0)) AS Sortida_cisternes_2_grau
                        ,SUM(ISNULL(Sortida_cisternes_DOP,0)) AS Sortida_cisternes_DOP
                        ,SUM(ISNULL(Sortida_comerc,0)) AS Sortida_comerc
                        , SUM(ISNULL(Sortida_altres,0)) AS Sortida_altres
                        FROM            dbo.Declaracio_resum_collita_ES
                        GROUP BY Declaracio_resum_collita) R ON D.Id=R.Declaracio_resum_collita
                        LEFT OUTER JOIN
                        (select Declaracio_resum_collita, Existencies_inici_mes as Existencies_inicials from Declaracio_resum_collita_ES c where ( 0<(select count(*) from Declaracio_resum_collita_ES where c.Declaracio_resum_collita = Declaracio_resum_collita and Mes = 0) and c.Mes = 0)or ( 0=(select count(*) from Declaracio_resum_collita_ES where c.Declaracio_resum_collita = Declaracio_resum_collita and Mes = 0) and c.Mes =11)) EX_INI ON D.Id=EX_INI.Declaracio_resum_collita
                        LEFT OUTER JOIN
                        (select Declaracio_resum_collita, Existencies_fi_mes as Existencies_finals from Declaracio_resum_collita_ES c where Mes=10) EX_FI ON D.Id=EX_FI.Declaracio_resum_collita 
						";

                // Ids come from NEWID, so a row gets a different Id on every call.
                List<DTO_Braririx_MO30_Suma_Meses> query = db.ExecuteStoreQuery<DTO_Braririx_MO30_Suma_Meses>(strSql).ToList();

                myRes.Estado = true;
                myRes.Serializa(query);
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }
            return myRes;
        }



    }
}
