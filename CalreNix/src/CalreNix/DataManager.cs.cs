/*
 * Builds report data and derived values for the DataManager partial class, using the shared db
 * context and the TornaDataTableConsulta helper to run SQL. The production report reads date
 * bounds from a Condicion, splices them into a series of check queries, and collects each result
 * as a separately named DataTable in one DataSet. Two methods work out the next pallet serial
 * code: one from the highest stored internal code, the other from a centre's GS1 fields and
 * counter. The remaining methods write an audit row or run a query and wrap the outcome in an
 * ObjGlobal, whose Estado, Mensaje and attached exception report failure instead of throwing.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Data.Objects;
using System.Collections.Generic;
using System;
using Globales;
using BelteFen;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Builds the daily production report as one DataSet with one named table per check. The
        /// report reads the tables by these names, so renaming a TableName breaks it.
        /// </summary>
        public DataSet GetDataSet_InformeProduccion(Condicion cond)
        {
            // The DataSet is created before the try so that the catch can still return it.
            DataSet ds = new DataSet();
     
            // On any exception the catch returns the DataSet with only the tables added before the
            // failing query. Callers cannot tell a partial report from a complete one.
            try
            {
                // This one string is reassigned for each check in turn, so every query starts from
                // a fresh SELECT.
                string sql = "";
                // "WHERE 1=1" lets every optional filter be appended as " AND ..." whether or not
                // an earlier filter was added.
                sql = "SELECT * FROM V_Palets WHERE 1=1";
                // When the start date is not valid, no lower bound is added and every pallet up to
                // the end date is returned.
                if (cond.FechaInicio.EsFechaValida())
                {
                    // The start date is widened to the first moment of its day and the end date to
                    // the last moment of its day, so both ends are inclusive of whole days.
                    sql += " AND Fecha_hora_registrada>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND Fecha_hora_registrada<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }
                // TornaDataTableConsulta runs the SQL text and returns its rows as a DataTable.
                DataTable dt = this.TornaDataTableConsulta(sql);
                dt.TableName = "PaletsRegistrados";
                // Every TableName here is distinct. A DataSet rejects a second table with the same
                // name, and the catch would then return the report cut off at that point.
                ds.Tables.Add(dt);

                // Proposed orders have no lower date bound: every order still in state 0 up to the
                // end date is listed, however old it is.
                sql = "SELECT * FROM V_Op WHERE Estado=0";
                // This is the only date filter on proposed orders, and it tests the order's Fecha
                // column.
                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND Fecha<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }
                dt = this.TornaDataTableConsulta(sql);
                dt.TableName = "OpsPropuestas";
                ds.Tables.Add(dt);

                // Orders pending supervision are listed with no date filter at all.
                sql = "SELECT * FROM V_Op WHERE Pdte_supervision=1";

                // The filter is on the Pdte_supervision flag alone, so Estado does not matter
                // here.
                dt = this.TornaDataTableConsulta(sql);
                dt.TableName = "OpsSupervision";
                ds.Tables.Add(dt);

                // The OR is in parentheses, so an appended "AND Fecha_lanzada<=..." applies to
                // both Estado=1 and Estado=2.
                sql = "SELECT * FROM V_Op WHERE (Estado=1 or Estado=2)";
                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND Fecha_lanzada<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }
                dt = TornaDataTableConsulta(sql);
                dt.TableName = "OpsLanzadas";
                ds.Tables.Add(dt);

                // Closures use the same optional inclusive range as pallets, but apply it to
                // Fecha_cierre.
                sql = "SELECT * FROM V_OpCierres WHERE 1=1";
                if (cond.FechaInicio.EsFechaValida())
                {
                    sql += " AND Fecha_cierre>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND Fecha_cierre<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }
                dt = this.TornaDataTableConsulta(sql);
                dt.TableName = "OpsCierres";
                ds.Tables.Add(dt);

                // ISNULL treats a missing future stock or a missing minimum as 0. An article with
                // no minimum set is never listed.
                sql = "SELECT * FROM V_Estoc_articulo WHERE ISNULL(Cantidad_virtual_futura,0)<ISNULL(Estoc_minimo,0)";
                // There is no date filter, so this lists current stock against minimums whatever
                // dates the report covers.
                dt = TornaDataTableConsulta(sql);
                dt.TableName = "EstocsMinimos";
                ds.Tables.Add(dt);

                //CIERRE SIN GRANEL
                sql = @"SELECT V_OPCierres.* FROM V_OpCierres INNER JOIN (
SELECT L.Id_Cierre,[1],[2],[3],[12],[17]  FROM
	(
	SELECT DISTINCT L.Id_cierre,L.Fk_articulo_tipo FROM V_OpComponentesLotesReales L
	WHERE L.Fecha_cierre>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin() + @" and L.Fecha_cierre<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax() + @" AND Fk_articulo_tipo IS NOT NULL
	) L PIVOT
	(
 COUNT(Fk_articulo_tipo)
	FOR [Fk_articulo_tipo] IN ([1],[2],[3],[12],[17] )
	) as L
	) AS L ON L.Id_cierre=V_OpCierres.Id_cierre WHERE L.[12]=0 AND L.[17]=0";

                // This check and the next two differ only in which codes must be zero. Each also
                // requires code 17 to be zero.
                dt = TornaDataTableConsulta(sql);
                // The inner query keeps one row per closure and article type, and PIVOT counts
                // those rows per type code, so each code column is 0 or 1. A closure whose
                // components have types 1, 2 and 3 gets [1]=1, [2]=1, [3]=1, [12]=0, [17]=0. It
                // therefore appears here and not among closures without code 1. Closures with no
                // typed component in the range have no pivot row, so the inner join leaves them
                // out. These dates are spliced in without the EsFechaValida checks used above.
                dt.TableName = "OpsSinGranel";
                ds.Tables.Add(dt);

                //CIERRE SIN ENVASE
                sql = @"SELECT V_OPCierres.* FROM V_OpCierres INNER JOIN (
SELECT L.Id_Cierre,[1],[2],[3],[12],[17]  FROM
	(
	SELECT DISTINCT L.Id_cierre,L.Fk_articulo_tipo FROM V_OpComponentesLotesReales L
	WHERE L.Fecha_cierre>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin() + @" and L.Fecha_cierre<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax() + @" AND Fk_articulo_tipo IS NOT NULL
	) L PIVOT
	(
 COUNT(Fk_articulo_tipo)
	FOR [Fk_articulo_tipo] IN ([1],[2],[3],[12],[17] )
	) as L
	) AS L ON L.Id_cierre=V_OpCierres.Id_cierre WHERE L.[1]=0 AND L.[17]=0";

                dt = TornaDataTableConsulta(sql);
                // Same pivot as the previous check. The closure is listed when no component has
                // type 1 and none has type 17.
                dt.TableName = "OpsSinEnvase";
                ds.Tables.Add(dt);

                //CIERRE SIN TAPON
                sql = @"SELECT V_OPCierres.* FROM V_OpCierres INNER JOIN (
SELECT L.Id_Cierre,[1],[2],[3],[12],[17]  FROM
	(
	SELECT DISTINCT L.Id_cierre,L.Fk_articulo_tipo FROM V_OpComponentesLotesReales L
	WHERE L.Fecha_cierre>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin() + @" and L.Fecha_cierre<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax() + @" AND Fk_articulo_tipo IS NOT NULL
	) L PIVOT
	(
 COUNT(Fk_articulo_tipo)
	FOR [Fk_articulo_tipo] IN ([1],[2],[3],[12],[17] )
	) as L
	) AS L ON L.Id_cierre=V_OpCierres.Id_cierre WHERE L.[2]=0 AND L.[17]=0";


                dt = TornaDataTableConsulta(sql);
                // Same pivot again. A closure qualifies when type 2 and type 17 are both absent
                // among its components.
                dt.TableName = "OpsSinTapon";
                ds.Tables.Add(dt);

                //CIERRE SIN CAPSULAR
                sql = @"SELECT V_OPCierres.* FROM V_OpCierres INNER JOIN (
SELECT L.Id_Cierre,[1],[2],[3],[12],[17]  FROM
	(
	SELECT DISTINCT L.Id_cierre,L.Fk_articulo_tipo FROM V_OpComponentesLotesReales L
	WHERE L.Fecha_cierre>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin() + @" and L.Fecha_cierre<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax() + @" AND Fk_articulo_tipo IS NOT NULL
	) L PIVOT
	(
 COUNT(Fk_articulo_tipo)
	FOR [Fk_articulo_tipo] IN ([1],[2],[3],[12],[17] )
	) as L
	) AS L ON L.Id_cierre=V_OpCierres.Id_cierre WHERE L.[3]=0";

                // Unlike the three checks above, this one does not also test code 17.
                dt = TornaDataTableConsulta(sql);
                // A closure lacking type 3 is listed even when it has a type 17 component.
                dt.TableName = "OpsSinCapsula";
                ds.Tables.Add(dt);

                // CIERRES CON ARTICULO FUERA DE ESCANDALLO 
                sql = @"SELECT V_OPCierres.*FROM V_OpCierres INNER JOIN(
                SELECT DISTINCT Id_Cierre  FROM V_OpComponentesLotesReales L WHERE L.Fecha_cierre>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin() + @" and L.Fecha_cierre<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax() + @" AND   L.Fuera_escandallo = 1
                  ) AS L ON L.Id_cierre = V_OpCierres.Id_cierre";

                // DISTINCT keeps one row per flagged closure, so the join adds each closure once
                // however many of its components are outside the bill of materials.
                dt = TornaDataTableConsulta(sql);
                dt.TableName = "OpsConArtFueraEscandallo";
                ds.Tables.Add(dt);


                // A sales order line is listed when it is partly associated or partly pending and
                // cancelled.
                sql = "SELECT V_DocLinEstadosPedVenta.* FROM V_DocLinEstadosPedVenta WHERE AsociadoParcial=1 OR PendienteAnuladoParte=1";

                // No date filter applies, so every partly served or partly cancelled line is
                // listed whenever it was created.
                dt = TornaDataTableConsulta(sql);
                dt.TableName = "PedidosMedioServir";
                ds.Tables.Add(dt);


                //PrecioUltimaCompra
                sql = @"SELECT AUX.*,ULT_PRECIO.Precio_ultima_compra FROM (
                    select Fecha_hora  as Fecha,C.Serie,C.Numero,L.Fk_articulo,A.Descripcion as Desc_articulo,L.Pmp,L.Precio_bruto,L.PVP,L.Precio_tarifa,C.Usuario

                    , CASE WHEN ISNULL(L.Pmp,0)<>0 THEN ROUND(((L.Precio_bruto-L.Pmp)/L.pmp)*100,2) ELSE 0 END as Margen_aplicado
                    ,MARGENES.Margen_sobre_compra
                    from Facturas_simpl_cabecera C 
                    INNER JOIN Facturas_simpl_lineas L ON C.Serie=L.Serie AND C.Numero=L.Numero 
                    INNER JOIN Articulos A ON L.Fk_articulo=A.Codigo

                    LEFT OUTER JOIN
                    (
                    SELECT Codigo, Num_tarifa, Margen_sobre_compra
                    FROM 
                       (SELECT Codigo,Margen_compra_tarifa1 as '1',Margen_compra_tarifa2 as '2',Margen_compra_tarifa3 as '3',Margen_compra_tarifa4 as '4',Margen_compra_tarifa5 as '5',Margen_compra_tarifa6 as '6'
                       ,Margen_compra_tarifa7 as '7',Margen_compra_tarifa8 as '8',Margen_compra_tarifa9 as '9',Margen_compra_tarifa10 as '10'
                       ,Margen_compra_tarifa11 as '11',Margen_compra_tarifa12 as '12',Margen_compra_tarifa13 as '13',Margen_compra_tarifa14 as '14',Margen_compra_tarifa15 as '15',Margen_compra_tarifa16 as '16',Margen_compra_tarifa17 as '17'
                       ,Margen_compra_tarifa18 as '18',Margen_compra_tarifa19 as '19',Margen_compra_tarifa20 as '20'
                       FROM Articulos) p
                    UNPIVOT
                       (Margen_sobre_compra FOR Num_tarifa IN 
                          ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12],[13],[14],[15],[16],[17],[18],[19],[20])
                    )AS unpvt
                    ) AS MARGENES ON A.Codigo=MARGENES.Codigo  AND MARGENEs.Num_tarifa=C.Tarifa
                    WHERE C.Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin() + " and C.Fecha_hora<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax() + @"
                    ) AUX
                    LEFT OUTER JOIN (SELECT
	                    Articulo as ArticuloUltimoPrecio,
	                    Precio AS Precio_ultima_compra,
	                    UltPrecioAlbaranOFactura
	                    FROM (
		                    (SELECT FINAL.Articulo,FINAL.Precio,'A' as UltPrecioAlbaranOFactura FROM
			                    (
			                    select A.Articulo as Articulo, A.Precio as Precio,ROW_NUMBER() OVER(PARTITION BY A.Articulo ORDER BY A.Articulo, A.Fecha_hora DESC) AS Rown
			                    from
			                    V_movimientos A WITH (NOLOCK)
			                    LEFT OUTER JOIN Articulos ON A.Articulo=Articulos.Codigo
			                    WHERE SerieTipoDoc='AC'  AND Articulos.Tipo_recuperacion_precio_inv=3  AND A.Cantidad>0 AND A.Precio>0 and CAST(A.Fecha_hora AS Date)<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax() + @"
			                    ) AS FINAL
			                    WHERE Rown=1
			                    )
	                    UNION
		                    (SELECT FINAL.Articulo,FINAL.Precio,'F' as UltPrecioAlbaranOFactura FROM
			                    (
			                    select A.Fk_articulo as Articulo, A.Precio_bruto as Precio,ROW_NUMBER() OVER(PARTITION BY A.Fk_articulo ORDER BY A.Fk_articulo, A.Fecha_hora DESC) AS Rown
			                    from
			                    V_Mov_facturas_compra A WITH (NOLOCK)
			                    LEFT OUTER JOIN Articulos ON A.Fk_articulo=Articulos.Codigo
			                    WHERE SerieTipoDoc='FC'  AND ISNULL(Articulos.Tipo_recuperacion_precio_inv,0)<>3 AND A.Cantidad>0 AND A.Precio_bruto>0 and CAST(A.Fecha_hora AS Date)<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax() + @"
			                    ) AS FINAL
			                    WHERE Rown=1
			                    )
		                    ) ULT_PRECIO ) ULT_PRECIO ON AUX.Fk_articulo=ULT_PRECIO.ArticuloUltimoPrecio
		
                    WHERE (ISNULL(ULT_PRECIO.Precio_ultima_compra,0)<>0 AND AUX.Precio_bruto<ULT_PRECIO.Precio_ultima_compra) 
                    OR (ISNULL(AUX.pmp,0)<>0 AND AUX.Precio_bruto<AUX.Pmp) 
                    OR (ISNULL(AUX.Precio_tarifa,0)<>0 AND AUX.PVP<AUX.Precio_tarifa) 
                    OR (ISNULL(AUX.Margen_sobre_compra,0)<>0 AND AUX.Margen_aplicado<AUX.Margen_sobre_compra)
                    ";

                // Simplified-invoice lines are taken within the date range, and the applied margin
                // is worked out from the line's Pmp. With Pmp 8 and Precio_bruto 10 it gives
                // ROUND((10-8)/8*100,2) = 25.00. With Pmp null or 0 it is 0. UNPIVOT turns the
                // twenty Margen_compra_tarifaN columns into rows, and the one whose number equals
                // the invoice's Tarifa supplies Margen_sobre_compra.
                dt = TornaDataTableConsulta(sql);
                // The last purchase price is the newest row per article by Fecha_hora, chosen by
                // ROW_NUMBER. For articles with Tipo_recuperacion_precio_inv 3 it comes from 'AC'
                // movements, and for all others from 'FC' purchase invoices. Because an article
                // meets only one branch's condition, the UNION gives at most one price per
                // article.
                dt.TableName = "VentasTpv";
                // A line is kept when any one of four tests fails: price below last purchase,
                // price below Pmp, PVP below tariff price, or margin below the tariff margin. A
                // test is skipped when its reference value is null or 0. For example, Precio_bruto
                // 10 against a last purchase price of 12 is listed.
                ds.Tables.Add(dt);

                //PrecioUltimaCompra
                sql = @"SELECT AUX.*,ULT_PRECIO.Precio_ultima_compra FROM (
                    select Fecha_hora  as Fecha,C.Serie,C.Numero,L.Articulo,A.Descripcion as Desc_articulo,LOT.Pmp,L.Precio_bruto,L.PVP,L.Precio_tarifa

                    , CASE WHEN ISNULL(LOT.Pmp,0)<>0 THEN ROUND(((L.Precio_bruto-LOT.Pmp)/LOT.pmp)*100,2) ELSE 0 END as Margen_aplicado
                    ,MARGENES.Margen_sobre_compra
                    from Facturas_venta C 
                    INNER JOIN Facturas_venta_lineas L ON C.Serie=L.Serie AND C.Numero=L.Numero 
					LEFT OUTER JOIN Facturas_venta_lineas_lotes LOT ON L.Id=LOT.fk_Id_linea
                    INNER JOIN Articulos A ON L.Articulo=A.Codigo

                    LEFT OUTER JOIN
                    (
                    SELECT Codigo, Num_tarifa, Margen_sobre_compra
                    FROM 
                       (SELECT Codigo,Margen_compra_tarifa1 as '1',Margen_compra_tarifa2 as '2',Margen_compra_tarifa3 as '3',Margen_compra_tarifa4 as '4',Margen_compra_tarifa5 as '5',Margen_compra_tarifa6 as '6'
                       ,Margen_compra_tarifa7 as '7',Margen_compra_tarifa8 as '8',Margen_compra_tarifa9 as '9',Margen_compra_tarifa10 as '10'
                       ,Margen_compra_tarifa11 as '11',Margen_compra_tarifa12 as '12',Margen_compra_tarifa13 as '13',Margen_compra_tarifa14 as '14',Margen_compra_tarifa15 as '15',Margen_compra_tarifa16 as '16',Margen_compra_tarifa17 as '17'
                       ,Margen_compra_tarifa18 as '18',Margen_compra_tarifa19 as '19',Margen_compra_tarifa20 as '20'
                       FROM Articulos) p
                    UNPIVOT
                       (Margen_sobre_compra FOR Num_tarifa IN 
                          ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12],[13],[14],[15],[16],[17],[18],[19],[20])
                    )AS unpvt
                    ) AS MARGENES ON A.Codigo=MARGENES.Codigo  AND MARGENEs.Num_tarifa=C.Tarifa
                    WHERE C.Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin() + " and C.Fecha_hora<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax() + @"
                    ) AUX
                    LEFT OUTER JOIN (SELECT
	                    Articulo as ArticuloUltimoPrecio,
	                    Precio AS Precio_ultima_compra,
	                    UltPrecioAlbaranOFactura
	                    FROM (
		                    (SELECT FINAL.Articulo,FINAL.Precio,'A' as UltPrecioAlbaranOFactura FROM
			                    (
			                    select A.Articulo as Articulo, A.Precio as Precio,ROW_NUMBER() OVER(PARTITION BY A.Articulo ORDER BY A.Articulo, A.Fecha_hora DESC) AS Rown
			                    from
			                    V_movimientos A WITH (NOLOCK)
			                    LEFT OUTER JOIN Articulos ON A.Articulo=Articulos.Codigo
			                    WHERE SerieTipoDoc='AC'  AND Articulos.Tipo_recuperacion_precio_inv=3  AND A.Cantidad>0 AND A.Precio>0 and CAST(A.Fecha_hora AS Date)<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax() + @"
			                    ) AS FINAL
			                    WHERE Rown=1
			                    )
	                    UNION
		                    (SELECT FINAL.Articulo,FINAL.Precio,'F' as UltPrecioAlbaranOFactura FROM
			                    (
			                    select A.Fk_articulo as Articulo, A.Precio_bruto as Precio,ROW_NUMBER() OVER(PARTITION BY A.Fk_articulo ORDER BY A.Fk_articulo, A.Fecha_hora DESC) AS Rown
			                    from
			                    V_Mov_facturas_compra A WITH (NOLOCK)
			                    LEFT OUTER JOIN Articulos ON A.Fk_articulo=Articulos.Codigo
			                    WHERE SerieTipoDoc='FC'  AND ISNULL(Articulos.Tipo_recuperacion_precio_inv,0)<>3 AND A.Cantidad>0 AND A.Precio_bruto>0 and CAST(A.Fecha_hora AS Date)<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax() + @"
			                    ) AS FINAL
			                    WHERE Rown=1
			                    )
		                    ) ULT_PRECIO ) ULT_PRECIO ON AUX.Articulo=ULT_PRECIO.ArticuloUltimoPrecio
		
                    WHERE (ISNULL(ULT_PRECIO.Precio_ultima_compra,0)<>0 AND AUX.Precio_bruto<ULT_PRECIO.Precio_ultima_compra) 
                    OR (ISNULL(AUX.pmp,0)<>0 AND AUX.Precio_bruto<AUX.Pmp) 
                    OR (ISNULL(AUX.Precio_tarifa,0)<>0 AND AUX.PVP<AUX.Precio_tarifa) 
                    OR (ISNULL(AUX.Margen_sobre_compra,0)<>0 AND AUX.Margen_aplicado<AUX.Margen_sobre_compra)
                    ";

                // Unlike the previous check, these are sales invoices, and Pmp comes from the
                // line's lot rows through a left join. A line split over several lots yields one
                // row per lot, each with its own margin, while a line with no lot has a null Pmp
                // and a margin of 0.
                dt = TornaDataTableConsulta(sql);
                // Besides the source tables, this result differs from VentasTpv in having no
                // Usuario column.
                dt.TableName = "VentasFV";
                ds.Tables.Add(dt);

                //LotesCaducidad
                sql = "SELECT M.Articulo, M.Almacen, M.Lote, M.Centro, M.Cantidad, M.Fecha_hora, L.Lote_etiqueta, L.Añada, M.Fecha_ultimo_mov, L.Grado,L.Fecha_caducidad,DATEDIFF(DAY, GETDATE(), L.Fecha_caducidad) as Dias_para_caducar,A.Descripcion as Desc_articulo,ALM.Descripcion as Desc_almacen" + @"
                        FROM
                        (SELECT ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(Fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad, MIN(Fecha_hora) AS Fecha_hora, MAX(Fecha_hora) AS Fecha_ultimo_mov
                            FROM    dbo.V_Movimientos_estoc WITH(NOLOCK)
                            WHERE(Fecha_consolidacion_inventario IS NULL)
                            GROUP BY Articulo, Almacen, Lote, Fk_centro
                        ) AS M LEFT OUTER JOIN
                        dbo.Lotes AS L ON M.Articulo = L.Fk_articulo AND M.Lote = L.Lote
						LEFT OUTER JOIN Articulos A ON M.Articulo=A.Codigo
						LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                        WHERE Cantidad> 0 AND L.Fecha_caducidad IS NOT NULL AND DATEDIFF(DAY, GETDATE(), L.Fecha_caducidad)<= 30";
                // Stock movements not yet consolidated into an inventory are summed per article,
                // warehouse, lot and centre. Lots with a positive balance and an expiry date at
                // most 30 days from the moment the query runs are listed. Lots that have already
                // expired give negative Dias_para_caducar values and are included too: an expiry
                // 10 days ago gives -10. The Condicion dates play no part in this check.
                dt = TornaDataTableConsulta(sql);
                dt.TableName = "LotesCaducidad";
                ds.Tables.Add(dt);




                // Only a run with no exception reaches this return with all thirteen tables.
                return ds;
            }
            catch (Exception ex)
            {
                // The exception is neither logged nor rethrown here, unlike in the ObjGlobal
                // methods below.
                return ds;
            }
        }

        /// <summary>
        /// Returns the next internal pallet code: the highest code above the 900000000000000000
        /// string, plus one. If there is none yet, it starts at 900000000000000001. The filter
        /// compares text, so it relies on codes being equal-length digit strings.
        /// </summary>
        public string Get_SSCC_Palet_Mas_Uno_Sin_Paletizar()
        {
            // Casting to bigint makes the ORDER BY numeric, so the first row holds the largest
            // code. If the highest stored code is 900000000000000123, the method returns
            // 900000000000000124.
            string sql = @"select CAST(SSCC as bigint) as SSCC from palets where sscc>'900000000000000000' order by CAST(SSCC as bigint) DESC";
            // FirstOrDefault yields null when no pallet matches, and that leads to the starting
            // value below.
            long? aux = db.ExecuteStoreQuery<long?>(sql).FirstOrDefault();
            if (aux.HasValue)
            {
                // Adding 1 to a long? gives a long?, which already has a value here, so ToString
                // prints the digits.
                return (aux + 1).ToString();
            }
            else
            {
                // This first code follows the filter's threshold string directly.
                return "900000000000000001";
            }
        }

        /// <summary>
        /// Builds the next pallet serial for a centre from its GS1 extension indicator, prefix,
        /// company code and counter+1. If the centre is missing or any of the three parts is empty,
        /// it returns "".
        /// </summary>
        public string Get_SSCC_Palet_Mas_Uno_Por_Centro(int c)
        {
            // SaveChanges on the shared context commits every change still pending in it, not only
            // changes tied to this centre.
            db.SaveChanges();
            db = null;

            var cod = db.Centros.FirstOrDefault(x => x.Codigo == c);


            // The checks run in this order, and the first missing part ends the method with an
            // empty string. The caller cannot tell which part was missing.
            if (cod == null)
            {
                return "";
            }
            else if (string.IsNullOrEmpty(cod.gs1_indicador_extension))
            {
                return "";
            }
            else if (string.IsNullOrEmpty(cod.gs1_prefijo))
            {
                return "";
            }
            else if (string.IsNullOrEmpty(cod.gs1_codigo_empresa))
            {
                return "";
            }
            else
            {
                // The stored counter is read and one is added to it. This method does not write
                // the new value back.
                string contador = (cod.gs1_contador + 1).ToString();
                // The three parts' combined length sets how much of the 17 characters is left for
                // the counter.
                int longitudPrefijo = cod.gs1_indicador_extension.Length + cod.gs1_prefijo.Length + cod.gs1_codigo_empresa.Length;
                // The counter is left-padded so the whole code is 17 characters. For example, with
                // parts of 1+3+4 = 8 characters and a counter of 41, the next value 42 becomes
                // "000000042".
                contador = contador.PadLeft(17 - longitudPrefijo, '0');
                // A counter longer than the remaining width is not cut, so the code grows past 17
                // characters. If the three parts already exceed 17 characters, PadLeft receives a
                // negative width and throws.
                return cod.gs1_indicador_extension + cod.gs1_prefijo + cod.gs1_codigo_empresa + contador;
            }
        }

        /// <summary>
        /// Writes one audit row and saves it at once. The result's Estado reports success. On
        /// failure the exception is logged and attached to the result rather than rethrown.
        /// </summary>
        public ObjGlobal Auditoria_Insertar(DateTime fecha, string usuario, AuditoriaTipoProcesoEnum tipoProceso, string tipoObjeto, AuditoriaTipoAccion tipoAccion, string Descripcion, string observaciones = null, string objetoJson = null,
           string serieTipoDoc = null, string serie = null, long? numero = null, string articulo = null)
        {
            // The result starts out unset, and only the try or the catch gives Estado its value.
            ObjGlobal oG = new ObjGlobal();

            try
            {
                // The fecha and usuario arguments are not read. The remaining fields are copied
                // straight from the other parameters, and the optional ones stay null when
                // omitted.
                var nAuditoria = new Auditoria();
                // The timestamp is taken from the clock and the user from Variables.UsuarioApp.
                nAuditoria.Fecha_hora = DateTime.Now;
                nAuditoria.Usuario = Variables.UsuarioApp;
                // Both enum values are stored as byte columns through unchecked casts.
                nAuditoria.Tipo_proceso = (byte)tipoProceso;
                nAuditoria.Tipo_objeto = tipoObjeto;
                nAuditoria.Tipo_accion = (byte)tipoAccion;
                nAuditoria.Descripcion = Descripcion;
                nAuditoria.Observaciones = observaciones;
                nAuditoria.ObjetoJson = objetoJson;
                nAuditoria.SerieTipoDoc = serieTipoDoc;
                nAuditoria.Serie = serie;
                nAuditoria.Numero = numero;
                nAuditoria.Articulo = articulo;

                // Adding the row and saving at once means any other change pending in the shared
                // context is committed together with this audit row.
                db.Auditorias.AddObject(nAuditoria);
                db.SaveChanges();
                oG.Estado = true;
            }
            catch (Exception ex)
            {
                // A new Logger is created for each failure, and the exception is recorded before
                // it is attached to the result.
                Logger log = new Logger();
                log.LogException(ex);

                oG.AddException(ex);

                // When there is an inner exception, its message is appended after " - ", since the
                // outer message alone often says only that the save failed.
                string exmensaje = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                oG.Mensaje = string.Format("Error al generar la integración contable " + exmensaje + "");
                oG.Estado = false;
            }

            return oG;
        }

        /// <summary>
        /// Runs the valuation function for the given date and returns its lines serialized in the
        /// result. Errors are logged and returned in the result, not thrown.
        /// </summary>
        public ObjGlobal GetFn_GetInventarioLineasValoradoAFecha(DateTime Fecha)
        {
            // A fresh ObjGlobal is returned on both paths, and the caller reads Estado to tell
            // them apart.
            ObjGlobal oG = new ObjGlobal();

            try
            {
                // The function import is reached through the context, and Fecha is passed through
                // unchanged, without the day-boundary widening used elsewhere.
                var lst = db.fn_GetInventarioLineasValoradoAFecha(Fecha);

                // ToList forces the function to run inside the try, so database errors are caught
                // here.
                var res = lst.ToList();

                // Serializa stores the materialized list in the result for the caller to read
                // back.
                oG.Serializa(res);

                oG.Estado = true;
                // The success path returns here, so the final return is reached only after the
                // catch.
                return oG;
            }
            catch (Exception ex)
            {
                Logger log = new Logger();
                log.LogException(ex);

                oG.AddException(ex);

                string exmensaje = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                oG.Mensaje = string.Format("Error al ejecutar la funcion GetInventarioLineasValoradoAFecha: " + exmensaje + "");
                oG.Estado = false;
            }

            // Here Estado is false and Mensaje holds the combined exception text.
            return oG;
        }


        /// <summary>
        /// Returns document line states filtered by document type, date range, article list and
        /// association state.
        /// </summary>
        public ObjGlobal V_DoclinEstados_GetByTipoDocumentoFechas(Condicion cond)
        {
            ObjGlobal oG = new ObjGlobal();

            try
            {
                // The initial empty list is replaced by the query result. If the query throws, it
                // is never serialized.
                List<V_DocLinEstados> lst = new List<V_DocLinEstados>();
                // Parameters go to ExecuteStoreQuery in the same order they are added, and only
                // the document type ever adds one.
                List<object> parametros = new List<object>();


                // The "1=1" base lets each optional filter below start with " AND".
                string sql = "SELECT * FROM V_DocLinEstados WHERE 1=1";

                // A null, empty or whitespace document type adds no type filter.
                if (!cond.SerieTipoDoc.IsNullOrEmptyOrWhiteSpace())
                {
                    sql += " AND Tipo_Doc=@serieTipoDoc";
                    // The document type is sent as a parameter. The dates and the article list are
                    // written into the SQL text.
                    parametros.Add(new SqlParameter("@serieTipoDoc", cond.SerieTipoDoc));
                }

                // Each date bound is optional on its own, and each widens to the whole day as in
                // the report queries.
                if (cond.FechaInicio.EsFechaValida())
                {
                    sql += " AND Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin() + "";
                }

                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND Fecha_hora<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax() + "";
                }

                // Any() throws when ListArticulos is null, and the catch then reports a failed
                // result. An empty list adds no article filter.
                if (cond.ListArticulos.Any())
                {
                    // GetAggregateListSql supplies the text placed between the IN parentheses.
                    sql += $" AND Fk_articulo IN ({cond.ListArticulos.GetAggregateListSql()})";
                }


                // A null Estado throws at .Value, and the catch turns that into a failed result. A
                // state not listed in the switch adds no filter.
                switch (cond.Estado.Value)
                {
                    case (int)EstadoDocumentoAsociadoEnum.AnuladoTotal:
                        sql += @" AND AnuladoTotal=1";
                        break;
                    case (int)EstadoDocumentoAsociadoEnum.AsociadoTotal:
                        sql += @" AND AsociadoTotal=1";
                        break;
                    case (int)EstadoDocumentoAsociadoEnum.AsociadoAnuladoTotal:
                        sql += @" AND AsociadoAnuladoTotal=1";
                        break;
                    case (int)EstadoDocumentoAsociadoEnum.AsociadoParcial:
                        sql += @" AND AsociadoParcial=1";
                        break;
                    case (int)EstadoDocumentoAsociadoEnum.Pendiente:
                        sql += @" AND Pendiente=1";
                        break;
                    case (int)EstadoDocumentoAsociadoEnum.PendienteAnuladoParcial:
                        // This state is defined as none of the other five flags being set.
                        sql += @" AND AnuladoTotal=0 AND AsociadoTotal=0 AND ASociadoAnuladoTotal=0 AND AsociadoParcial=0 AND Pendiente=0";
                        break;
                }

                // ExecuteStoreQuery maps result columns to V_DocLinEstados properties by name, and
                // ToList runs the query inside the try.
                lst = db.ExecuteStoreQuery<V_DocLinEstados>(sql, parametros.ToArray()).ToList();

                // The list is serialized into the result rather than returned as entities.
                oG.Serializa(lst);

                oG.Estado = true;
                return oG;
            }
            catch (Exception ex)
            {
                Logger log = new Logger();
                log.LogException(ex);

                oG.AddException(ex);

                // The inner exception message is appended when present, the same way as in the
                // other handlers.
                string exmensaje = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                oG.Mensaje = string.Format("Error al ejecutar la funcion GetInventarioLineasValoradoAFecha: " + exmensaje + "");
                oG.Estado = false;
            }

            return oG;
        }
    }
}
