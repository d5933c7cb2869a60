/*
 * Builds four summary reports with hand-written SQL run through ExecuteStoreQuery, whose columns
 * are mapped by name onto the DTO properties. Each method starts its WHERE clause with 1=1 so that
 * optional filters can be appended uniformly as AND clauses: inclusive date bounds and, in two of
 * them, a centre. The first two group settlement lines by week and article, the third totals
 * settlement amounts by campaign, member flag and article, and the fourth totals sales invoice
 * lines by company, account and member flag. Results are serialized into the returned ObjGlobal
 * with Estado true; on failure Estado stays false and nothing is serialized.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalreNix
{
    public partial class DataManager
    {

        /// <summary>
        /// Groups settlement lines by settlement class and type, person, campaign, month, week and
        /// article. For each group it sums gross and net quantities and computes weighted prices
        /// and yield.
        /// </summary>
        public ObjGlobal GET_DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_PERSONA_VARIEDAD(BelteFen.FiltroBusquedaServicio filtro)
        {
            ObjGlobal myRes = new ObjGlobal { Estado = false };
            try
            {
                string cond = @" WHERE 1=1 ";

                // A bound is applied only when it holds a valid date, so with neither bound every
                // settlement is read. The start is formatted with DTSqlServerHoraMin and the end
                // with DTSqlServerHoraMax, and both comparisons are inclusive.
                if (filtro.FechaInicio.EsFechaValida())
                {
                    cond += " AND C.Fecha >=" + filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (filtro.FechaFin.EsFechaValida())
                {
                    cond += " AND C.Fecha <=" + filtro.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }


                // Average prices are weighted by quantity and are null when the quantity sum is
                // zero: lines of 100 at 0.50 and 300 at 0.70 give (50 + 210) / 400 = 0.65.
                // Rendimiento is net over gross as a percentage rounded to two places, and 0 when
                // gross is zero; with decimal quantities, 360 net of 400 gross gives 90.00.
                string sql = @"select Clase_liquidacion,Tipo_liquidacion,TL.Descripcion as Desc_tipo_liquidacion
                            ,C.Fk_persona,P.NombreCompleto,P.Identificacion
                            ,C.Fk_campaña,MONTH(C.Fecha) as Mes,DATENAME(month,C.Fecha) as MesNombre,DATEPART(week, C.Fecha) as Semana
                            ,L.Fk_articulo,A.Descripcion as Desc_articulo
                            ,SUM(ISNULL(L.Cantidad_bruta,0)) as Cantidad_bruta
                            ,SUM(ISNULL(L.Cantidad_neta,0)) as Cantidad_neta
                            ,CASE WHEN sum(ISNULL(L.Cantidad_bruta,0))=0 then null else sum(ISNULL(Precio_base_linea ,0)*ISNULL(Cantidad_bruta,0))/sum(ISNULL(Cantidad_bruta,0)) end as Precio_medio_bruto
                            ,CASE WHEN sum(ISNULL(L.Cantidad_neta,0))=0 then null else sum(ISNULL(Precio_base_linea,0)*ISNULL(Cantidad_neta,0))/sum(ISNULL(Cantidad_neta,0)) end as Precio_medio_neto
                            ,CASE WHEN sum(ISNULL(L.Cantidad_bruta,0))=0 THEN 0 ELSE ROUND(sum(ISNULL(L.Cantidad_neta,0))/sum(ISNULL(L.Cantidad_bruta,0))*100,2) END as Rendimiento
                            from liquidaciones C 
                            LEFT OUTER JOIN Liquidaciones_lineas L ON C.Id=L.Fk_liquidacion 
                            LEFT OUTER JOIN V_PersonasSoloNombre P ON C.Fk_persona=P.Codigo
                            LEFT OUTER JOIN Articulos A ON L.Fk_articulo=A.Codigo
                            LEFT OUTER JOIN Tipos_liquidacion TL ON C.Tipo_liquidacion=TL.Codigo
                            " + cond + @"
                            GROUP BY Clase_liquidacion,Tipo_liquidacion,TL.Descripcion
                            ,C.Fk_persona,P.NombreCompleto,P.Identificacion
                            ,C.Fk_Campaña,MONTH(C.Fecha),DATENAME(month,C.Fecha),DATEPART(week, C.Fecha)
                            ,L.Fk_articulo,A.Descripcion";

                // The LEFT JOIN to lines keeps a settlement with no lines as a row with a null
                // article and zero quantities. Month and week are grouped separately, so a week
                // that spans two months gives one row for each month.
                List<DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_PERSONA_VARIEDAD> queryRes = this.db.ExecuteStoreQuery<DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_PERSONA_VARIEDAD>(sql).ToList();

                myRes.Estado = true;
                myRes.Serializa(queryRes);
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }
            return myRes;
        }

        /// <summary>
        /// Runs the same report as the method above without the person columns, so each week and
        /// article is totalled across all persons.
        /// </summary>
        public ObjGlobal GET_DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_VARIEDAD(BelteFen.FiltroBusquedaServicio filtro)
        {
            ObjGlobal myRes = new ObjGlobal { Estado = false };
            try
            {
                string cond = @" WHERE 1=1 ";

                if (filtro.FechaInicio.EsFechaValida())
                {
                    cond += " AND C.Fecha >=" + filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (filtro.FechaFin.EsFechaValida())
                {
                    cond += " AND C.Fecha <=" + filtro.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }

                // MesNombre comes from DATENAME and so follows the session language. Semana comes
                // from DATEPART(week), which follows the DATEFIRST setting.
                string sql = @"select Clase_liquidacion,Tipo_liquidacion,TL.Descripcion as Desc_tipo_liquidacion
                            
                            ,C.Fk_campaña,MONTH(C.Fecha) as Mes,DATENAME(month,C.Fecha) as MesNombre,DATEPART(week, C.Fecha) as Semana
                            ,L.Fk_articulo,A.Descripcion as Desc_articulo
                            ,SUM(ISNULL(L.Cantidad_bruta,0)) as Cantidad_bruta
                            ,SUM(ISNULL(L.Cantidad_neta,0)) as Cantidad_neta
                            ,CASE WHEN sum(ISNULL(L.Cantidad_bruta,0))=0 then null else sum(ISNULL(L.Precio_base_linea ,0)*ISNULL(Cantidad_bruta,0))/sum(ISNULL(Cantidad_bruta,0)) end as Precio_medio_bruto
                            ,CASE WHEN sum(ISNULL(L.Cantidad_neta,0))=0 then null else sum(ISNULL(L.Precio_base_linea,0)*ISNULL(Cantidad_neta,0))/sum(ISNULL(Cantidad_neta,0)) end as Precio_medio_neto
                            ,CASE WHEN sum(ISNULL(L.Cantidad_bruta,0))=0 THEN 0 ELSE ROUND(sum(ISNULL(L.Cantidad_neta,0))/sum(ISNULL(L.Cantidad_bruta,0))*100,2) END as Rendimiento
                            from liquidaciones C 
                            LEFT OUTER JOIN Liquidaciones_lineas L ON C.Id=L.Fk_liquidacion 
                            LEFT OUTER JOIN V_PersonasSoloNombre P ON C.Fk_persona=P.Codigo
                            LEFT OUTER JOIN Articulos A ON L.Fk_articulo=A.Codigo
                            LEFT OUTER JOIN Tipos_liquidacion TL ON C.Tipo_liquidacion=TL.Codigo
                            " + cond + @"
                            GROUP BY Clase_liquidacion,Tipo_liquidacion,TL.Descripcion                            
                            ,C.Fk_Campaña,MONTH(C.Fecha),DATENAME(month,C.Fecha),DATEPART(week, C.Fecha)
                            ,L.Fk_articulo,A.Descripcion";

                List<DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_VARIEDAD> queryRes = this.db.ExecuteStoreQuery<DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_VARIEDAD>(sql).ToList();

                myRes.Estado = true;
                myRes.Serializa(queryRes);
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }
            return myRes;
        }


        /// <summary>
        /// Totals Importe_base_ret of settlement lines by company, campaign, member flag, ECO
        /// classification and article, optionally limited to one centre.
        /// </summary>
        public ObjGlobal LIQUIDACIONES_GET_LIST_DTO_CAMPAÑA_SOCIO_ARTICULO_IMPORTE(BelteFen.Condicion cond)
        {
            ObjGlobal myRet = new ObjGlobal { Estado = false };

            try
            {
                string condSql = @" WHERE 1=1 ";
                if (cond.FechaInicio.EsFechaValida())
                {
                    condSql += " AND C.Fecha >=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    condSql += " AND C.Fecha <=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }
                // The centre is formatted straight into the SQL from the nullable value, which
                // HasValue guarantees is set.
                if (cond.Centro.HasValue)
                {
                    condSql += string.Format(" AND C.Fk_centro ={0}", cond.Centro);
                }

                // Because of the INNER JOIN from lines, settlements without lines contribute
                // nothing. A person with a null Socio, or no matching person, counts as a
                // non-member because ISNULL maps it to 0 before the bit cast. The GROUP BY repeats
                // that expression, so such rows merge into the false group.
                string sql = @"select 
                C.Fk_empresa as Empresa,E.Descripcion as Desc_empresa     
                ,C.Fk_campaña as Campaña,CAMP.Descripcion as Desc_campaña
                ,CAST(ISNULL(P.Socio,0) as bit) as Socio
                ,A.Clasificacion_ECO
                ,L.Fk_articulo as Articulo,A.Descripcion as Desc_articulo
                ,SUM(L.Importe_base_ret) as Importe_base
                from Liquidaciones_lineas L INNER JOIN Liquidaciones C ON L.Fk_liquidacion=C.Id
                LEFT OUTER JOIN Empresas E ON C.Fk_empresa=E.Codigo
                LEFT OUTER JOIN Centros CEN ON C.Fk_centro = CEN.Codigo
                LEFT OUTER JOIN Personas P ON C.Fk_persona=P.Codigo
                LEFT OUTER JOIN Articulos A ON L.Fk_articulo=A.Codigo
                LEFT OUTER JOIN Campañas CAMP ON C.Fk_Campaña=CAMP.Codigo
                " + condSql + @"
                GROUP BY C.Fk_empresa ,E.Descripcion,C.Fk_campaña,CAMP.Descripcion,CAST(ISNULL(P.Socio,0) as bit),A.Clasificacion_ECO,L.Fk_articulo,A.Descripcion";


                List<DTO_Campaña_socio_articulo_importe> queryRes = this.db.ExecuteStoreQuery<DTO_Campaña_socio_articulo_importe>(sql).ToList();

                myRet.Estado = true;
                myRet.Serializa(queryRes);
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }
            return myRet;
        }

        /// <summary>
        /// Totals sales invoice line bases by company, accounting year, ledger account, member flag
        /// and ECO classification. It filters on the invoice's Fecha_hora and optionally on its
        /// centre.
        /// </summary>
        public ObjGlobal FACTURAS_VENTA_GET_LIST_DTO_Facturas_empresa_cc_socio_clasif_eco_importe(BelteFen.Condicion cond)
        {
            ObjGlobal myRet = new ObjGlobal { Estado = false };

            try
            {
                string condSql = @" WHERE 1=1 ";
                if (cond.FechaInicio.EsFechaValida())
                {
                    condSql += " AND F.Fecha_hora >=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    condSql += " AND F.Fecha_hora <=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }
                if (cond.Centro.HasValue)
                {
                    condSql += string.Format(" AND F.Fk_centro ={0}", cond.Centro);
                }

                // The accounting year is found by the invoice date falling inside an exercise's
                // start and end, inclusive, and an invoice outside every exercise gets a null
                // Ejercicio_contable. Unlike the settlement report, Socio is not passed through
                // ISNULL here, so customers missing from V_Personas form their own null group.
                string sql = @"select 
                            F.Fk_empresa as Empresa,E.Descripcion as Desc_empresa,EC.codigo as Ejercicio_contable
                            ,L.Fk_cuenta_contable as Cuenta_contable,CC.Descripcion as Desc_cuenta_contable
                            ,P.Socio,A.Clasificacion_ECO
                            ,SUM(L.Importe_base) as Importe_base
                            From Facturas_venta_lineas L 
                            INNER JOIN Facturas_venta F ON L.Serie=F.Serie AND L.Numero=F.Numero
                            LEFT OUTER JOIN Asientos_ejercicio_contable EC ON F.Fecha_hora>=EC.fecha_inicio AND F.Fecha_hora<=EC.fecha_fin
                            LEFT OUTER JOIN Empresas E ON F.Fk_empresa=E.Codigo
                            LEFT OUTER JOIN Asientos_cuentas_contables CC ON L.Fk_cuenta_contable=CC.Codigo
                            LEFT OUTER JOIN V_Personas P ON F.Codigo_cliente=P.Codigo
                            LEFT OUTER JOIN Articulos A ON L.Articulo=A.Codigo
                            " + condSql + @"
                            GROUP BY F.Fk_empresa,E.Descripcion,EC.codigo,L.Fk_cuenta_contable,CC.Descripcion,P.Socio,A.Clasificacion_ECO";

                List<DTO_Facturas_empresa_cc_socio_clasif_eco_importe> queryRes = this.db.ExecuteStoreQuery<DTO_Facturas_empresa_cc_socio_clasif_eco_importe>(sql).ToList();

                myRet.Estado = true;
                myRet.Serializa(queryRes);
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }
            return myRet;
        }
    }
}
