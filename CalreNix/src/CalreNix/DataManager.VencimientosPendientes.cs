/*
 * Read and update queries on the ObjectContext-style `db`. Most methods return their results
 * inside an ObjGlobal: rows go in through Serializa, and failures are reported through Estado,
 * Mensaje and AddException. The one exception is GetOpCierresProductoLEtiquetaDTO, which lets the
 * exception propagate. Some queries splice date text and optional clauses into the SQL with
 * string.Format or concatenation. Others bind values as SqlParameter objects, where
 * ListaParametrosIn builds the IN lists for GetVencimientosFacVentaPendientesHastaFecha. The two
 * UTILES_Cambio_Persona methods run set-based UPDATE statements, while the FT_articulos
 * recalculation edits entities one by one and saves them all at the end.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.CompilerServices;

namespace CalreNix
{
    public partial class DataManager
    {

        /// <summary>
        /// Aggregates closing records of Op joined to Op_componentes_lotes_real within a date
        /// window, grouped per centro, Op article, component and Lote_etiqueta. Mermas is the real
        /// component quantity minus the theoretical one. For example, 110 real against 100
        /// theoretical gives Mermas 10 and Porcentaje_mermas 10.00. A theoretical sum of 0 gives a
        /// percentage of 0 instead of a division by zero.
        /// </summary>
        public ObjGlobal GetOpCierresProductoLEtiquetaDTO(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Substituting SqlDateTime.MinValue keeps the lower bound inside the SQL Server
                // datetime range while leaving the window effectively unbounded below.
                if (!filtro.FechaInicio.IsDate())
                    filtro.FechaInicio = SqlDateTime.MinValue.Value;
                // Same for the upper bound, using SqlDateTime.MaxValue.
                if (!filtro.FechaFin.IsDate())
                    filtro.FechaFin = SqlDateTime.MaxValue.Value;

                // The text has eight placeholders, filled by the same start/end pair repeated four
                // times. CONVERT style 103 reads day/month/year, so the strings passed in must use
                // that layout. TbComp sums component quantities per group. TbOp takes, per Op,
                // MAX(Cantidad) and SUM(Cantidad_cierre) from V_OpCierres within the same window
                // and then sums them across Ops. The final INNER JOIN keeps only combinations
                // present in both CTEs. Rows whose Lote_etiqueta is NULL cannot match, because
                // NULL = NULL is not true.
                var sql = string.Format(@"
WITH TbComp AS  
(
	SELECT Centro, Desc_centro, Fk_articulo_op, Desc_articulo_op, Fk_articulo_componente,  Desc_articulo_componente,
	SUM(CantidadComponente) AS CantidadComponente, 
	Lote_etiqueta_comp,
	SUM(CantidadComponenteTeorica) AS CantidadComponenteTeorica, 
	SUM(CantidadComponente) - SUM(CantidadComponenteTeorica) AS Mermas, 
	IIF(SUM(CantidadComponenteTeorica) = 0, 0, ROUND(((SUM(CantidadComponente) - SUM(CantidadComponenteTeorica)) / SUM(CantidadComponenteTeorica)) * 100, 2)) AS Porcentaje_mermas
	FROM 
		(
			SELECT Op.Fk_serie, Op.Numero, Op.Fk_centro AS Centro, C.Descripcion as Desc_centro, Op.Fk_articulo AS Fk_articulo_op, AOp.Descripcion As Desc_articulo_op,
			MAX(OPCLR.Fecha_cierre) As Fecha_cierre,
			IIF(row_number() OVER (PARTITION BY Op.Fk_serie, Op.Numero ORDER BY Op.Fk_serie, Op.Numero) = 1, MAX(Op.Cantidad), 0)  CantidadPropuesta,
			IIF(row_number() OVER (PARTITION BY Op.Fk_serie, Op.Numero ORDER BY Op.Fk_serie, Op.Numero) = 1, MAX(Op.Cantidad_real), 0)  CantidadReal, 
			OPCLR.Fk_articulo_componente, AComp.Descripcion As Desc_articulo_componente,
			SUM(OPCLR.Cantidad) AS CantidadComponente, 
			OPCLR.Lote_etiqueta AS Lote_etiqueta_comp, 
			SUM(ISNULL(OPCLR.Cantidad_teorica,0)) AS CantidadComponenteTeorica
			FROM Op 
			INNER JOIN Op_componentes_lotes_real AS OPCLR
			ON Op.Id = OPCLR.Fk_op
			LEFT JOIN Centros C
			ON C.Codigo = Op.Fk_centro
			LEFT JOIN Articulos AOp
			ON AOp.Codigo = Op.Fk_articulo
			LEFT JOIN Articulos AComp
			ON AComp.Codigo = OPCLR.Fk_articulo_componente
			WHERE OPCLR.Fecha_cierre>=convert(datetime, '{0}', 103) 
			AND OPCLR.Fecha_cierre<=convert(datetime, '{1}', 103)
			GROUP BY Op.Fk_serie, Op.Numero, Op.Fk_centro, C.Descripcion, Op.Fk_articulo, AOp.Descripcion, OPCLR.Fk_articulo_componente, AComp.Descripcion, OPCLR.Lote_etiqueta		
		) V 
	GROUP BY Centro, Desc_centro, Fk_articulo_op, Desc_articulo_op, Fk_articulo_componente, Desc_articulo_componente, Lote_etiqueta_comp
),
TbOp As
(
	SELECT Centro, Fk_articulo_op, Fk_articulo_componente, Lote_etiqueta_comp,
    SUM(ISNULL(CantidadPropuesta,0)) AS CantidadPropuesta, 
	SUM(ISNULL(CantidadReal,0)) AS CantidadReal
	FROM 
		(
			SELECT Op.Fk_serie, Op.Numero, Op.Fk_centro AS Centro, Op.Fk_articulo AS Fk_articulo_op, OPCLR.Lote_etiqueta As Lote_etiqueta_comp, OPCLR.Fk_articulo_componente,
			--IIF(ROW_NUMBER() OVER (PARTITION BY  Op.Fk_serie, Op.Numero, Op.Fk_centro, Op.Fk_articulo, OPCLR.Fk_articulo_componente 
			--ORDER BY  Op.Fk_serie, Op.Numero, Op.Fk_centro, Op.Fk_articulo, OPCLR.Fk_articulo_componente)=1, MAX(Op.Cantidad), 0) CantidadPropuesta_Old, 
			(SELECT MAX(Cantidad) FROM V_OpCierres 
				WHERE Fk_serie=op.Fk_serie and numero=op.Numero
				AND Fecha_cierre>=convert(datetime, '{2}', 103) 
				AND Fecha_cierre<=convert(datetime, '{3}', 103)
				GROUP BY Fk_serie, numero
				) as CantidadPropuesta,
			--IIF(ROW_NUMBER() OVER (PARTITION BY  Op.Fk_serie, Op.Numero, Op.Fk_centro, Op.Fk_articulo, OPCLR.Fk_articulo_componente 
			--ORDER BY  Op.Fk_serie, Op.Numero, Op.Fk_centro, Op.Fk_articulo, OPCLR.Fk_articulo_componente)=1, MAX(Op.Cantidad_real), 0) CantidadReal_Old,
			(SELECT SUM(Cantidad_cierre) FROM V_OpCierres 
				WHERE Fk_serie=op.Fk_serie and numero=op.Numero
				AND Fecha_cierre>=convert(datetime, '{4}', 103) 
				AND Fecha_cierre<=convert(datetime, '{5}', 103)
				GROUP BY Fk_serie, numero
				) as CantidadReal
			FROM Op 
			INNER JOIN Op_componentes_lotes_real AS OPCLR
			ON Op.Id = OPCLR.Fk_op
			WHERE OPCLR.Fecha_cierre>=convert(datetime, '{6}', 103) 
			AND OPCLR.Fecha_cierre<=convert(datetime, '{7}', 103)
			GROUP BY Op.Fk_serie, Op.Numero, Op.Fk_centro, Op.Fk_articulo, OPCLR.Fk_articulo_componente, OPCLR.Lote_etiqueta
		) V 
	GROUP BY Centro, Fk_articulo_op, V.Fk_articulo_componente, Lote_etiqueta_comp
)

SELECT TbComp.Centro, TbComp.Desc_centro, TbComp.Fk_articulo_op, TbComp.Desc_articulo_op, 
TbOp.CantidadPropuesta, TbOp.CantidadReal, 
TbComp.Fk_articulo_componente, TbComp.Desc_articulo_componente, 
TbComp.CantidadComponente, 
TbComp.Lote_etiqueta_comp, 
TbComp.CantidadComponenteTeorica,
TbComp.Mermas,
TbComp.Porcentaje_mermas
FROM TbComp
INNER JOIN TbOp
ON TbComp.Centro = TbOp.Centro
AND TbComp.Fk_articulo_op = TbOp.Fk_articulo_op
AND TbComp.Fk_articulo_componente = TbOp.Fk_articulo_componente
AND TbComp.Lote_etiqueta_comp = TbOp.Lote_etiqueta_comp"
, filtro.FechaInicio.FechaConHoraMinima(), filtro.FechaFin.FechaConHoraMaxima(),
filtro.FechaInicio.FechaConHoraMinima(), filtro.FechaFin.FechaConHoraMaxima(),
filtro.FechaInicio.FechaConHoraMinima(), filtro.FechaFin.FechaConHoraMaxima(),
filtro.FechaInicio.FechaConHoraMinima(), filtro.FechaFin.FechaConHoraMaxima());

                // Result columns are mapped by name onto OpCierresProductoLEtiquetaDTO properties.
                // ToList runs the query before serializing.
                var result = db.ExecuteStoreQuery<OpCierresProductoLEtiquetaDTO>(sql).ToList();
                var rdo = new ObjGlobal();
                rdo.Serializa(result);
                return rdo;
            }
            catch (Exception e)
            {
                // Unlike the other methods here, no ObjGlobal error state is built; the caller
                // receives the exception.
                throw e;
            }
        }

        /// <summary>
        /// Returns cartera_vencimientos rows that have both Fk_serie_pago_cuenta and
        /// Fk_numero_pago_cuenta set and whose total in Liquidaciones_pagos_asociados is absent or
        /// zero. A row qualifies in one of two ways. It can be linked to a Liquidaciones row with
        /// Clase_liquidacion 1 and the DTO's tipo, seccion and campaña. Or it can have no
        /// liquidación, with its Pagos_cuenta row matching those same three values.
        /// </summary>
        public ObjGlobal GetVencimientos_LiqsProvisionales_AsociadasAPago_PorSeccionCampaña_TipoLiqHastaFecha(Globales.ClasesGlobales.Vencimientos.VencimientoLiquidacionDTO dto)
        {
            var rdo = new ObjGlobal();
            try
            {
                // Placeholders {0}-{2} and {5}-{7} receive the same three DTO values in different
                // orders. {3} and {4} become optional AND clauses. For example, Centro=3 with
                // Empresa null gives {3} = "AND L.Fk_centro=3" and {4} = "". The LPA subquery
                // groups by Fk_vencimiento, so the left join adds at most one row per vencimiento.
                string sql = string.Format(@"SELECT V.id as Id_vencimiento,importe_vencimiento as Importe, V.Fk_serie_pago_cuenta as Serie_pago,V.Fk_numero_pago_cuenta as Numero_pago,
                P.Fecha_pago,P.Id as Id_pago,P.Id as Id_pago,P.Fk_persona, P.Importe_base,P.Importe_base_irpf,P.Importe_irpf,P.Importe_iva
                ,L.Id as Fk_liquidacion,P.Fk_seccion,P.Fk_campanya
				FROM cartera_vencimientos V
                LEFT OUTER JOIN Liquidaciones L
                ON V.SerieTipoDoc='LIQ'
                AND L.Serie=V.serie_documento
                AND L.Numero=V.numero_documento
                LEFT OUTER JOIN Pagos_cuenta P
                ON V.Fk_serie_pago_cuenta=P.Fk_serie
                AND V.Fk_numero_pago_cuenta=P.Numero
				LEFT OUTER JOIN (SELECT LPA.Fk_vencimiento, sum(Importe) as Importe FROM 
				Liquidaciones_pagos_asociados LPA GROUP BY LPA.Fk_vencimiento) LPA ON V.id=LPA.Fk_vencimiento
                WHERE 1=1
				AND 
				(
					(L.Id IS NOT NULL AND  L.Clase_liquidacion=1 AND L.Tipo_liquidacion={0} AND L.Fk_Seccion={1} AND L.Fk_Campaña={2} 
					    {3}
                        {4}
					    
					)
					OR
					(L.Id IS NULL 
					AND P.Fk_Seccion={5}
					AND P.Fk_Campanya={6}
                    AND P.Tipo_liquidacion={7}
					)
				)
                AND Fk_serie_pago_cuenta IS NOT NULL
                AND Fk_numero_pago_cuenta IS NOT NULL
				AND (LPA.Importe IS NULL OR LPA.Importe=0)",
               dto.Tipo_liquidacion, dto.Seccion, dto.Campaña,
                                            dto.Centro.HasValue ? string.Format("AND L.Fk_centro={0}", dto.Centro) : "",
                                                dto.Empresa.HasValue ? string.Format("AND L.Fk_empresa={0}", dto.Empresa) : "",
                                                    dto.Seccion, dto.Campaña, dto.Tipo_liquidacion);

                // The input DTO type is reused as the row type, so the selected aliases must match
                // its property names.
                var resultado = db.ExecuteStoreQuery<Globales.ClasesGlobales.Vencimientos.VencimientoLiquidacionDTO>(sql);

                // Estado is set true even when nothing is serialized.
                if (resultado != null)
                {
                    rdo.Serializa(resultado.ToList());
                }

                rdo.Estado = true;
            }
            catch (Exception ex)
            {
                rdo.Estado = false;
                rdo.Mensaje = ex.Message;
                // The inner exception's message, when present, is appended after a carriage return
                // so both levels reach the caller.
                rdo.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                rdo.AddException(ex);
            }
            return rdo;
        }

        /// <summary>
        /// The ObjGlobal carries three inputs. Its main payload is the list of Liquidaciones Ids,
        /// its auxiliary payload is a bool choosing whether collected or closed rows are included,
        /// and Fecha is the cut-off date.
        /// </summary>
        public ObjGlobal GetVencimientosLiquidacionesPendientesHastaFecha(ObjGlobal obj)
        {
            var rdo = new ObjGlobal();
            try
            {
                var LiquidacionesFromEdit = obj.DeSerializa<List<long>>();
                var BolCobradas = obj.DeSerializaAux<bool>();
                // The INNER JOIN limits rows to vencimientos that belong to one of the given
                // Liquidaciones. The query excludes rows already tied to a Pagos_cuenta number and
                // keeps due dates up to the end of the day of obj.Fecha.
                var sql = @"select V.*
                     FROM cartera_vencimientos V INNER JOIN Liquidaciones L
                    ON V.SerieTipoDoc='LIQ' AND L.Serie=V.serie_documento AND L.Numero=V.numero_documento
                    LEFT OUTER JOIN Pagos_cuenta P ON V.Fk_serie_pago_cuenta=P.Fk_serie AND V.Fk_numero_pago_cuenta=P.Numero
                    WHERE L.Id IN " + LiquidacionesFromEdit.GetAggregateListSql(true) + @"
                    AND V.Fk_Numero_pago_cuenta IS NULL AND V.Fecha_vencimiento<=" + obj.Fecha.ToDateTime().DTSqlServerHoraMax();
                // With the flag false, only rows with nothing collected and not closed remain.
                // ISNULL treats missing values as 0.
                if (!BolCobradas)
                {
                    sql += @"AND ISNULL(V.importe_cobrado,0)=0 AND ISNULL(V.Cerrado,0)=0 ";
                }

                // The rows are read as whole cartera_vencimientos entities, since the query
                // selects V.*.
                var result = db.ExecuteStoreQuery<cartera_vencimientos>(sql).ToList();
                if (result != null)
                {
                    rdo.Serializa(result);
                }

                rdo.Estado = true;
            }
            catch (Exception ex)
            {
                rdo.Estado = false;
                rdo.Mensaje = ex.Message;
                rdo.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                rdo.AddException(ex);
            }
            return rdo;
        }

        public ObjGlobal GetVencimientosFacVentaPendientesHastaFecha(ObjGlobal obj)
        {
            var rdo = new ObjGlobal();
            try
            {
                // ListClientes and ListSeries each narrow the search only when non-empty.
                var cond = obj.DeSerializa<FacturacionCondicion>();
                var parametros = new List<SqlParameter>();

                // These comparisons have no ISNULL, so rows where importe_cobrado or Cerrado is
                // NULL do not match.
                var sql = @"select V.*
                     FROM cartera_vencimientos V
                    WHERE V.SerieTipoDoc = 'FV' AND V.importe_cobrado=0 AND V.Cerrado=0 ";
                if (cond.ListClientes.Any())
                {
                    // Both calls share the same parametros list, so names keep numbering across
                    // them. For example, two clients become @cli0 and @cli1, and the first series
                    // then becomes @ser2.
                    sql += " AND V.Fk_persona IN " + ListaParametrosIn(cond.ListClientes.ToList(), "cli", parametros);
                }
                if (cond.ListSeries.Any())
                {
                    sql += " AND V.Serie_documento IN " + ListaParametrosIn(cond.ListSeries, "ser", parametros);
                }

                // The parameters collected above are bound here, so every name placed in the SQL
                // has a matching value.
                var result = db.ExecuteStoreQuery<cartera_vencimientos>(sql, parametros.ToArray()).ToList();
                if (result != null)
                {
                    rdo.Serializa(result);
                }

                rdo.Estado = true;
            }
            catch (Exception ex)
            {
                rdo.Estado = false;
                rdo.Mensaje = ex.Message;
                rdo.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                rdo.AddException(ex);
            }
            return rdo;
        }

        private static string ListaParametrosIn<T>(IEnumerable<T> valores, string prefijo, List<SqlParameter> parametros)
        {
            var nombres = new List<string>();
            foreach (var valor in valores)
            {
                var nombre = "@" + prefijo + parametros.Count;
                parametros.Add(new SqlParameter(nombre, (object)valor ?? DBNull.Value));
                nombres.Add(nombre);
            }
            return "(" + string.Join(",", nombres) + ")";
        }

        /// <summary>
        /// Reports whether V_movimientos has any row for this centro, almacen, articulo and lote
        /// strictly after fechaHoraDesde.
        /// </summary>
        public bool ElLoteSeHaUtilizado(int fk_centro, string almacen, string articulo, string lote, DateTime fechaHoraDesde)
        {
            // When the flag on the first Parametros row is set, the check is skipped and the lot
            // is reported as unused.
            if (db.Parametros.FirstOrDefault().No_validar_lote_utilizado.ToBool())
                return false;

            bool bRdo = false;
            // Only the date is embedded as text; the other four values are bound as parameters.
            string sql = string.Format(@"SELECT COUNT(Id) FROM V_movimientos WHERE fecha_hora>{0} 
                        AND Fk_centro=@centro AND Almacen=@almacen AND Articulo=@articulo AND Lote=@lote", fechaHoraDesde.DTSqlServer());

            // Null strings are sent as empty strings, so they compare against '' rather than NULL.
            // COUNT always yields one row, so a value of 0 means unused.
            int? nRes = db.ExecuteStoreQuery<int>(sql,
                new SqlParameter("@centro", fk_centro),
                new SqlParameter("@almacen", almacen ?? string.Empty),
                new SqlParameter("@articulo", articulo ?? string.Empty),
                new SqlParameter("@lote", lote ?? string.Empty)).FirstOrDefault();

            if (nRes.HasValue && nRes > 0)
                bRdo = true;

            return bRdo;
        }

        /// <summary>
        /// Checks each SerieNumeroLinea against Libros_movimientos. A match adds an error literal
        /// and copies the movement's Id and Fk_movimiento into Aux_id and Aux_num. The updated list
        /// is serialized back.
        /// </summary>
        public ObjGlobal Libros_HayLineasDocumentoAsociadas(ObjGlobal obj)
        {
            var rdo = new ObjGlobal();
            rdo.Estado = false;
            var lst = new List<SerieNumeroLinea>();
            try
            {
                lst = obj.DeSerializa<List<SerieNumeroLinea>>();
                var lstIds = lst.Select(x => $"{x.SerieTipoDoc}-{x.Serie}/{x.Numero}-{x.Linea}").ToList();

                foreach (var item in lst)
                {
                    // Linea and the persona held in Aux_str narrow the search only when they are
                    // present. Otherwise any line or persona of that document matches.
                    bool hasPersona = !item.Aux_str.IsNullOrEmptyOrWhiteSpace();
                    bool hasLinea = item.Linea.HasValue;
                    var exs = db.Libros_movimientos.FirstOrDefault(x => (x.SerieTipoDoc_asociado != null && x.SerieTipoDoc_asociado == item.SerieTipoDoc) &&
                    x.Serie_doc_asociado == item.Serie && x.Numero_doc_asociado == item.Numero && (!hasLinea || x.Linea_doc_asociado == item.Linea) && (!hasPersona || x.Fk_persona == item.Aux_str));
                    // Only the first matching movement is recorded for each item.
                    if (exs != null)
                    {
                        if (hasLinea)
                        {
                            rdo.LiteralList.AddError($"Este documento tiene la linea {item.Linea} ya asociada a libros");
                        }
                        else
                        {
                            rdo.LiteralList.AddError($"Este documento ya está asociado a libros");
                        }
                        item.Aux_id = exs.Id;
                        item.Aux_num = exs.Fk_movimiento;
                    }
                    else
                    {
                        // Estado becomes true as soon as any item has no match. For example, items
                        // A matched and B unmatched give Estado true plus one error. An empty list
                        // or all-matched items leave it false.
                        rdo.Estado = true;
                    }
                }
                rdo.Serializa(lst);

            }
            catch (Exception ex)
            {
                rdo.Estado = false;
                rdo.Mensaje = ex.Message;
                rdo.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                rdo.AddException(ex);
            }

            return rdo;
        }

        /// <summary>
        /// Replaces Persona on Alb_liq_lin_part lines from ListClientes[0] to ListClientes[1]. It
        /// can be limited by the header's Serie and a Fecha range. ListClientes needs at least two
        /// elements, and their order decides the direction of the change.
        /// </summary>
        public ObjGlobal UTILES_Cambio_Persona_En_Alb_Liq(FacturacionCondicion cond)
        {
            var rdo = new ObjGlobal();
            rdo.Estado = true;
            string whereCond = "";
            var parametros = new List<SqlParameter>();
            try
            {
                if (cond.SerieOrigen.HasValue())
                {
                    whereCond += " AND C.Serie=@serieOrigen";
                    parametros.Add(new SqlParameter("@serieOrigen", (object)cond.SerieOrigen));
                }
                if (cond.FechaInicio.EsFechaValida())
                {
                    // The start date uses the minimum time of day, so the whole first day is
                    // included.
                    whereCond += " AND C.Fecha>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    // The end date uses the maximum time of day, so records at any time on the end
                    // day are included.
                    whereCond += " AND C.Fecha<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }

                // WHERE 1=1 lets every optional clause start with AND, whichever of them are
                // present.
                var sql = @"update L SET L.Persona=@personaNueva
                            FROM Alb_liq_lin_part L INNER JOIN Alb_liq C
                            ON L.Serie=C.Serie AND L.Numero=C.Numero
                            WHERE 1=1 " + whereCond + @" AND L.Persona=@personaAnterior";
                // Element 1 is the new persona.
                parametros.Add(new SqlParameter("@personaNueva", (object)cond.ListClientes.ToList()[1] ?? string.Empty));
                // Element 0 is the persona being replaced.
                parametros.Add(new SqlParameter("@personaAnterior", (object)cond.ListClientes.ToList()[0] ?? string.Empty));

                // The UPDATE runs directly against the database, outside entity tracking, and the
                // affected row count is not returned.
                db.ExecuteStoreCommand(sql, parametros.ToArray());
                rdo.Estado = true;
            }
            catch (Exception ex)
            {
                rdo.Estado = false;
                rdo.Mensaje = ex.Message;
                rdo.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                rdo.AddException(ex);
            }
            return rdo;
        }

        /// <summary>
        /// Replaces Fk_persona on Productores from ListClientes[0] to ListClientes[1]. When
        /// SerieDestino has a value, the change is restricted to rows whose Tipo_seccion equals it.
        /// </summary>
        public ObjGlobal UTILES_Cambio_Persona_En_Fincas(FacturacionCondicion cond)
        {
            var rdo = new ObjGlobal();
            rdo.Estado = true;
            string whereCond = "";
            var parametros = new List<SqlParameter>();
            try
            {
                if (cond.SerieDestino.HasValue())
                {
                    whereCond += " AND Tipo_seccion=@serieDestino";
                    parametros.Add(new SqlParameter("@serieDestino", (object)cond.SerieDestino));
                }

                // The same WHERE 1=1 pattern keeps the optional filter a plain AND clause.
                var sql = @"update Productores SET fk_persona=@personaNueva WHERE 1=1 " + whereCond + @" AND Fk_persona=@personaAnterior";
                parametros.Add(new SqlParameter("@personaNueva", (object)cond.ListClientes.ToList()[1] ?? string.Empty));
                parametros.Add(new SqlParameter("@personaAnterior", (object)cond.ListClientes.ToList()[0] ?? string.Empty));

                // As above, the UPDATE runs directly and reports only success or failure through
                // Estado.
                db.ExecuteStoreCommand(sql, parametros.ToArray());
                rdo.Estado = true;
            }
            catch (Exception ex)
            {
                rdo.Estado = false;
                rdo.Mensaje = ex.Message;
                rdo.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                rdo.AddException(ex);
            }
            return rdo;
        }

        /// <summary>
        /// Recomputes box and pallet data on every FT_articulos row whose Fk_articulo starts with
        /// empiezaPor, using the linked caja, palet, envase and article rows from Articulos.
        /// </summary>
        public ObjGlobal UTILES_RECALCULO_DATOS_CAJA_PALET_DE_FICHAS_TECNICAS(string empiezaPor)
        {
            // Any computed pallet height above this limit is stored as null.
            int maxAlturaPallet = 999;
            ObjGlobal rdo = new ObjGlobal();
            rdo.Estado = true;
            string err = "";
            try
            {
                // Listing the rows before the loop fixes the set being edited while the loop body
                // runs further queries on `db`.
                foreach (var itFicha in db.FT_articulos.Where(x => x.Fk_articulo.StartsWith(empiezaPor)).ToList())
                {
                    err = "";

                    decimal? pesoBrutoCaja = null;

                    var articulo = db.Articulos.FirstOrDefault(x => x.Codigo == itFicha.Fk_articulo);
                    var caja = db.Articulos.FirstOrDefault(x => x.Codigo == itFicha.Fk_articulo_caja);
                    var palet = db.Articulos.FirstOrDefault(x => x.Codigo == itFicha.Fk_articulo_palet);

                    if (itFicha.Fk_articulo_envase != null)
                    {
                        var envase = db.Articulos.FirstOrDefault(x => x.Codigo == itFicha.Fk_articulo_envase);
                        // Envase's Peso_bruto, when found, is the weight of one unit inside the
                        // box.
                        pesoBrutoCaja = envase?.Peso_bruto;
                    }
                    if (pesoBrutoCaja == null)
                    {
                        // Without an envase weight, the article's own Peso_bruto is used.
                        pesoBrutoCaja = articulo.Peso_bruto;
                    }

                    // `err` is rebuilt for each ficha so that, on failure, the catch block's
                    // message identifies the ficha and articles being processed.
                    err = "Ficha: " + itFicha.Codigo_FT + "-" + itFicha.Descripcion +
                        "\\nArticulo: " + articulo.Codigo + "-" + articulo.Descripcion;
                    if (caja != null)
                    {
                        err += "Caja : " + caja.Codigo + "-" + caja.Descripcion;
                        if (caja.Altura != null)
                        {
                            itFicha.Altura_caja = caja.Altura;
                        }
                        if (caja.Anchura != null)
                        {
                            itFicha.Anchura_caja = caja.Anchura;
                        }
                        if (caja.Longitud != null)
                        {
                            itFicha.Longitud_caja = caja.Longitud;
                        }
                        // Box weight is the empty box plus its contents. For example, a box of 0.5
                        // holding 10 units of 1.2 gives 12.5.
                        itFicha.Peso_bruto_caja = caja.Peso_bruto.ToDecimal() + pesoBrutoCaja.ToDecimal() * itFicha.Cantidad_por_bulto.ToDecimal();
                    }
                    if (palet != null)
                    {
                        err += "\\nPalet: " + palet.Codigo + "-" + palet.Descripcion;
                        // Pallet height is the pallet base plus the box height times the number of
                        // layers. For example, 15 + 20 × 5 = 115.
                        itFicha.Altura_palet = palet.Altura.ToDecimal() + itFicha.Altura_caja.ToDecimal() * itFicha.Pisos_palet.ToDecimal();
                        if (itFicha.Altura_palet > maxAlturaPallet)
                        {
                            itFicha.Altura_palet = null;
                        }
                        if (palet.Anchura != null)
                        {
                            itFicha.Anchura_palet = palet.Anchura;
                        }
                        if (palet.Longitud != null)
                        {
                            itFicha.Longitud_palet = palet.Longitud;
                        }
                        // Pallet weight is the pallet plus its boxes. For example, 25 + 12.5 × 40
                        // = 525.
                        itFicha.Peso_bruto_palet = palet.Peso_bruto.ToDecimal() + itFicha.Peso_bruto_caja.ToDecimal() * itFicha.Cajas_palet.ToDecimal();
                        // ApplyChanges is called only inside the palet branch, for fichas that
                        // have a palet.
                        db.FT_articulos.ApplyChanges(itFicha);
                    }
                }
                // Saving once after the loop means an exception on any ficha skips SaveChanges, so
                // no edits from this call are written.
                db.SaveChanges();
                rdo.Estado = true;
            }
            catch (Exception ex)
            {
                rdo.Estado = false;
                // The context text in `err` is placed before the exception message.
                rdo.Mensaje = err + ex.Message;
                rdo.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                rdo.AddException(ex);
            }

            return rdo;
        }
    }
}
