/*
 * Reads and updates the accounting, settlement, harvest delivery note, quality and production
 * order tables for the DataManager partial class. Every method returns an ObjGlobal whose Estado
 * flag says whether a usable result was produced, with the payload serialized into it. Most
 * methods build SQL text by concatenation and run it through db.ExecuteStoreQuery or
 * db.ExecuteStoreCommand; the grouped settlement query uses LINQ with Include instead. Exceptions
 * are caught inside each method and turned into Estado false, so callers must check the flag
 * rather than expect a throw. The production order update runs all its statements inside one
 * TransactionScope, so they either all commit or none do.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using BelteFen;
using Globales;
using System.Linq;
using System.Linq.Expressions;
using Mapster;
using System.Data.Entity.Core.Objects;
using System.Transactions;
namespace CalreNix
{
    public partial class DataManager
    {

        #region Pagos_cuenta

        /// <summary>
        /// Returns, per person, the settled total, the paid-on-account total and their difference
        /// for one section and campaign, optionally limited to rows up to a date.
        /// </summary>
        public ObjGlobal PAGOS_CUENTA_GET_CANTIDADES_LIQ_Y_PAGOS_PARA_LIMITES(ObjGlobal obj)
        {
            ObjGlobal objres = new ObjGlobal() { Estado = false };

            try
            {
                // The three inputs come from separate slots of the request: the main payload holds
                // the section, Aux the campaign and Aux2 the optional cut-off date.
                int Fk_seccion = obj.DeSerializa<int>();
                int Fk_campaña = obj.DeSerializaAux<int>();
                DateTime? fecha = obj.DeSerializaAux2<DateTime?>();

                // The FULL OUTER JOIN keeps people who appear on only one side, and COALESCE takes
                // the keys from whichever side exists. ISNULL turns a missing side into 0 for the
                // difference. For example, settlements of 1000 and payments of 300 give
                // Importe_limite 700, while a person with only 200 in payments gives -200. When a
                // date is given, {0} filters settlements on Fecha and {3} filters payments on
                // Fecha_pago.
                string sql = string.Format(
                                @"SELECT 
                                    COALESCE(L.Fk_Seccion, P.Fk_seccion) AS Fk_seccion,
                                    COALESCE(L.Fk_Campaña, P.Fk_campanya) AS Fk_campaña,
                                    COALESCE(L.Fk_persona, P.Fk_persona) AS Fk_persona,
                                    L.Importe_base AS Importe_liquidaciones,
                                    P.Importe_base AS Importe_pagos,
	                                ISNULL(L.Importe_base,0)-ISNULL(P.Importe_base,0) as Importe_limite

                                FROM 
                                    (SELECT Fk_Seccion, Fk_Campaña, Fk_persona, SUM(Importe_base) AS Importe_base
                                     FROM Liquidaciones WHERE Clase_liquidacion=1 {0}
                                     AND Fk_seccion={1} AND Fk_Campaña={2}
                                     GROUP BY Fk_Seccion, Fk_Campaña, Fk_persona) L
                                FULL OUTER JOIN 
                                    (SELECT Fk_seccion, Fk_campanya, Fk_persona, SUM(Importe_base) AS Importe_base
                                     FROM Pagos_cuenta WHERE 1=1 {3}
                                     AND Fk_seccion={4} AND Fk_campanya={5}
                                     GROUP BY Fk_seccion, Fk_campanya, Fk_persona) P
                                ON L.Fk_Seccion = P.Fk_seccion AND L.Fk_Campaña = P.Fk_campanya AND L.Fk_persona = P.Fk_persona",
                                fecha.HasValue ? " AND CAST(Fecha as date)<='" + fecha.ToDateTime().ToString("dd-MM-yyyy") + "'" : "",
                                Fk_seccion,Fk_campaña,
                                fecha.HasValue ? " AND CAST(Fecha_pago as date)<='" + fecha.ToDateTime().ToString("dd-MM-yyyy") + "'" : "",
                                Fk_seccion, Fk_campaña
                                );
                
                List<DTO_Persona_Seccion_Campaña_Cantidades> list = db.ExecuteStoreQuery<DTO_Persona_Seccion_Campaña_Cantidades>(sql).ToList();

                // An empty result is still serialized so the caller can read an empty list, but
                // Estado is false.
                if (list != null && list.Any())
                {
                    objres.Serializa(list);
                    objres.Estado = true;
                }
                else
                {
                    objres.Serializa(list);
                    objres.Estado = false;

                }

            }
            catch (Exception cen)
            {


                // On failure the payload is replaced by a boolean false, and the message carries
                // the inner exception text after a carriage return.
                objres.Serializa(false);
                objres.Estado = false;
                objres.Mensaje = cen.Message;
                objres.Mensaje += cen.InnerException != null && cen.InnerException.Message != null ? "\r" + cen.InnerException.Message : string.Empty;
                objres.AddException(cen);
            }

            return objres;
        }
        #endregion

        #region Liquidaciones 

        /// <summary>
        /// Returns settlements of classes 1, 2 or 3, grouped so that each group becomes one entry
        /// that can be paid as a batch.
        /// </summary>
        public ObjGlobal LIQUIDACIONES_GET_LIQUIDACIONES_PROVISIONALES_AGRUPADAS_PARA_PAGO(CosechasCondicion cond)
        {
            ObjGlobal objres = new ObjGlobal() { Estado = false };
            try
            {
                // A settlement is kept only if its campaign has no closing date or closes after
                // FechaFin, and its own date is not after FechaFin. Each null filter in cond
                // (campaign, section, type) disables that condition instead of matching nulls.
                var q = db.Liquidaciones.Include("Campañas").Include("Seccione")
                    .Where(x => (x.Clase_liquidacion == 1
                    || x.Clase_liquidacion == 3 || x.Clase_liquidacion == 2)
                    && (!x.Campañas.Fecha_cierre.HasValue || x.Campañas.Fecha_cierre > cond.FechaFin) //es visible
                    && x.Fecha <= cond.FechaFin   //es visible
                    && (cond.campaña == null || x.Fk_Campaña == cond.campaña)
                    && (cond.seccion == null || x.Fk_Seccion == cond.seccion)
                    && (cond.TipoLiquidacion == null || (int)x.Tipo_liquidacion == cond.TipoLiquidacion)
                    );

                // The groups are materialized with ToList before the projection because the
                // description lookup in EnumColecciones is plain C# and runs in memory. Each DTO
                // keeps the group itself in Liquidaciones, so the caller receives the individual
                // rows behind every batch.
                List<LiquidacionAgrupadaDTO> lq = q.GroupBy(x => new
                {
                    x.Fecha,
                    x.Fk_Seccion,
                    x.Fk_Campaña,
                    DescSeccion = x.Seccione.Descripcion,
                    DescCampaña = x.Campañas.Descripcion,
                    x.Clase_liquidacion,
                    x.Texto
                }).ToList().Select(z => new LiquidacionAgrupadaDTO()
                {
                    Fecha = z.Key.Fecha,
                    Fk_seccion = z.Key.Fk_Seccion.ToInt(),
                    Fk_Campaña = z.Key.Fk_Campaña,
                    DescripcionCampaña = z.Key.DescCampaña,
                    DescripcionSeccion = z.Key.DescSeccion,
                    Texto = z.Key.Texto,
                    ClaseLiquidacion = z.Key.Clase_liquidacion,
                    DescClaseLiquidacion = EnumColecciones.colClasesLiquidacion.FirstOrDefault(x => x.shortCodigo == z.Key.Clase_liquidacion)?.Descripcion,
                    Liquidaciones = z
                }).ToList();

                if (lq != null && lq.Any())
                {
                    objres.Serializa(lq);
                    objres.Estado = true;
                }
                else
                {
                    // Unlike the other query methods, an empty result gets an explicit empty list
                    // plus a message for the user.
                    objres.Serializa(new List<LiquidacionAgrupadaDTO>());
                    objres.Estado = false;
                    objres.Mensaje = "No hay ninguna liquidación que cumpla los filtros.";

                }

            }
            catch (Exception cen)
            {

                objres.Serializa(false);
                objres.Estado = false;
                objres.Mensaje = cen.Message;
                objres.Mensaje += cen.InnerException != null && cen.InnerException.Message != null ? "\r" + cen.InnerException.Message : string.Empty;
                objres.AddException(cen);
            }

            return objres;
        }


        #endregion
        #region GENERAR_ALB_COSECHA

        /// <summary>
        /// Finds the distinct series and number of purchase delivery notes that have no harvest
        /// association yet and match the optional centre, series, date range, person group and
        /// article filters.
        /// </summary>
        public ObjGlobal GENERAR_ALB_COSECHA_GET_ALBARANES_COMPRA_LINEAS_BY_CONDICION(FacturacionCondicion cond)
        {
            ObjGlobal objres = new ObjGlobal() { Estado = false };
            try
            {
                string lineasPersonas = "";
                // Builds one OR clause per person group. For groups A and B the result is "
                // AND((P.GruposPersona LIKE'%[A]%') OR (P.GruposPersona LIKE'%[B]%'))". Single
                // quotes are doubled before they are placed in the SQL literal.
                if (cond.ListGruposPersonas.Any())
                {
                    foreach (string codigoGrupo in cond.ListGruposPersonas)
                    {
                        if (!lineasPersonas.IsNullOrEmptyOrWhiteSpace())
                            lineasPersonas += " OR ";
                        lineasPersonas += "(P.GruposPersona LIKE'%[" + codigoGrupo?.Replace("'", "''") + "]%')";
                    }
                    lineasPersonas = " AND(" + lineasPersonas + ")";
                }

                string lineasArticulos = "";
                // Article codes are matched as prefixes, so code 12 produces L.Fk_articulo
                // LIKE'12%'.
                if (cond.ListArticulos.Any())
                {
                    foreach (string codigoArticulo in cond.ListArticulos)
                    {
                        if (!lineasArticulos.IsNullOrEmptyOrWhiteSpace())
                            lineasArticulos += " OR ";
                        lineasArticulos += "(L.Fk_articulo LIKE'" + codigoArticulo?.Replace("'", "''") + "%')";
                    }
                    lineasArticulos = " AND(" + lineasArticulos + ")";
                }

                // DISTINCT is needed because the joins to lines and lots can return a note several
                // times. The filters that are not set contribute empty strings, so the WHERE 1=1
                // base still forms a valid query.
                string sql = "select DISTINCT L.Serie,L.Numero from AlbaranesCompraLineas L LEFT OUTER JOIN V_Personas P ON L.Codigo_persona=P.Codigo" +
                        @"
                        LEFT OUTER JOIN Alb_compra_lineas_lotes LL ON L.Id=LL.fk_Id_linea
                        LEFT OUTER JOIN Alb_compra C ON L.Serie=C.Serie AND L.Numero=C.Numero
                        WHERE 1=1 AND C.Asociacion_cosecha IS NULL
                        " +
                    (cond.Centro.HasValue ? string.Format(" AND L.Fk_centro={0} ", cond.Centro) : "") + @"
                        " + (cond.SerieOrigen.HasValue() ? " AND L.Serie='" + cond.SerieOrigen.Replace("'", "''") + "'" : "")
                + @"
                        " + (cond.FechaInicio.EsFechaValida() ? " AND L.Fecha>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()) + " " : "") +
                        @"
                        " + (cond.FechaFin.EsFechaValida() ? " AND L.Fecha<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) + " " : "") + @"
                        " + lineasPersonas + @"
                        " + lineasArticulos + @"
                        ORDER BY L.Serie,L.numero
                        ";
                List<SerieNumero> lstLiq = db.ExecuteStoreQuery<SerieNumero>(sql).ToList();

                if (lstLiq != null)
                {
                    objres.Serializa(lstLiq);
                    objres.Estado = true;
                }
                else
                    objres.Estado = false;
            }
            catch (Exception ex)
            {
                objres.Estado = false;
                // On failure only Estado is cleared; no payload or message is set on the result.
                string mensajeError = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
            }

            return objres;
        }
        #endregion

        #region ALB liq

        /// <summary>
        /// Finds the quality analysis values for a delivery note. A child note gets its own
        /// analysis. A parent gets the average over its children weighted by gross quantity, or its
        /// own analysis if it has no children. Same-replica siblings with no children of their own
        /// are also returned in the Aux slot.
        /// </summary>
        public ObjGlobal ALB_LIQ_BUSCAR_ANALITICA_EN_CALIDAD(V_AlbLiqLinMin dto)
        {
            ObjGlobal objres = new ObjGlobal() { Estado = false };

            // Estado starts as true here, so the parent branches that find data only serialize it.
            // Only the failure paths clear the flag.
            objres.Estado = true;
            try
            {
                string serie = dto.Serie?.Replace("'", "''");

                //No es grupal : TIene un padre genérico
                if (dto.Fk_serie_padre != null && dto.Fk_numero_padre != null)
                {
                    // The inner PIVOT turns quality line parameters 1000 and 1001 into the
                    // Rendimiento and Humedad columns, after swapping decimal commas for dots so
                    // they cast to decimal(10,2). A match requires the same origin document, the
                    // person code wrapped in brackets as in CodigosPersona, and the same external
                    // document date. The origin series is ignored when it is null.
                    string queryAux = string.Format(
                                @"select Serie,Numero, Fecha, Fecha_doc_ext, Fk_serie_padre,Fk_numero_padre, CAL.Rendimiento as Rendimiento_analitica,CAL.Humedad as Humedad_analitica
                                    FROM V_AlbLiqLinMin 
                                    LEFT OUTER JOIN
	                                    (select C.Fk_serie as Calidad_serie,C.Numero as Calidad_numero,C.SerieTipoDoc,C.SerieTipoMov,C.NumeroMov,C.Codigo_persona_doc_ext,C.Fk_tercero,C.Serie_doc_ext,C.Numero_doc_ext,P.Rendimiento,P.Humedad, P.Fecha_doc_ext
	                                    FROM Calidad C 
	                                    LEFT OUTER JOIN 
	                                    (
		                                    select fk_cabecera, Fecha_doc_ext, CAST(REPLACE([1000], ',', '.') AS decimal(10, 2)) AS 'Rendimiento', CAST(REPLACE([1001], ',', '.') AS decimal(10, 2)) AS 'Humedad' 
		                                    from
			                                    (SELECT CL.fk_cabecera, CL.Fk_parametro, CL.valor, C.Fecha_doc_ext
			                                    FROM Calidad AS C
			                                    INNER JOIN Calidad_lineas AS CL
			                                    ON C.Id = CL.Fk_cabecera
			                                    ) pvt PIVOT (MIN(valor) FOR Fk_parametro IN ([1000], [1001])) AS Child
			                                    ) P ON C.Id=P.Fk_cabecera
	                                    ) CAL 
                                     ON (V_AlbLiqLinMin.Serie_doc_origen IS NULL OR ISNULL(V_AlbLiqLinMin.Serie_doc_origen,'')=ISNULL(CAL.Serie_doc_ext,'')) 
                                     AND V_AlbLiqLinMin.Doc_origen=CAL.Numero_doc_ext
                                     AND V_AlbLiqLinMin.CodigosPersona = '[' + CAL.Fk_tercero + ']'
                                     AND V_AlbLiqLinMin.Fecha = CAL.Fecha_doc_ext
                                     WHERE Fk_serie_padre IS NOT NULL AND Fk_numero_padre IS NOT NULL AND Serie='{0}' AND Numero={1};", serie, dto.Numero);

                    Dto_Alb_liq_asignacion res = db.ExecuteStoreQuery<Dto_Alb_liq_asignacion>(queryAux).FirstOrDefault();

                    if (res != null)
                    {
                        objres.Serializa(res);
                        objres.Estado = true;
                    }
                    else
                        objres.Estado = false;
                }
                else //Es un padre (tenga o no hijos a la vez)
                {
                    //************************ VER SI TENGO HIJOS PARA SUMARIZAR 
                    string queryAux = string.Format(
                                @"select Fk_serie_padre as Serie,Fk_numero_padre as Numero,COUNT(V_AlbLiqLinMin.Numero) as CuentaAlbs, SUM(CASE WHEN Rendimiento IS NULL THEN 0 ELSE 1 END) as CuentaAlbsConAnalisis
                                    , ROUND(SUM(ISNULL(Rendimiento,0)*Cantidad_bruta) / SUM(cantidad_bruta),2) AS Rendimiento_analitica
                                    ,ROUND(SUM(ISNULL(Humedad,0)*Cantidad_bruta) / SUM(cantidad_bruta),2) AS Humedad_analitica
                                    FROM  V_AlbLiqLinMin 
                                    WHERE  Fk_serie_padre='{0}' AND Fk_numero_padre={1}
                                    GROUP BY Fk_serie_padre,Fk_numero_padre", serie, dto.Numero);

                    Dto_Alb_liq_asignacion res = db.ExecuteStoreQuery<Dto_Alb_liq_asignacion>(queryAux).FirstOrDefault();

                    //Es un padre con hijos
                    if (res != null)
                    {
                        // When any child lacks an analysis, the weighted value would treat it as
                        // 0, so the method reports an error instead of serializing the average.
                        if (res.CuentaAlbs != res.CuentaAlbsConAnalisis)
                        {
                            objres.Estado = false;
                            objres.Mensaje = string.Format("Albarán {0}-{1} : Hay hijos/desgloses de este albaran que no tienen la analítica entrada.", dto.Serie, dto.Numero); ;
                        }
                        else
                        {
                            objres.Serializa(res);
                        }

                    }
                    //Es un padre sin hijos
                    else
                    {
                        // With no children, the analysis is joined directly on the note's own
                        // series and number as the external document, without the person or date
                        // conditions used for children.
                        queryAux = string.Format(
                         @"select Serie,Numero,Fk_serie_padre,Fk_numero_padre 
                                ,CAL.Rendimiento as Rendimiento_analitica,CAL.Humedad as Humedad_analitica
                                FROM  V_AlbLiqLinMin 
                                LEFT OUTER JOIN
                                (select C.Fk_serie as Calidad_serie,C.Numero as Calidad_numero,C.SerieTipoDoc,C.SerieTipoMov,C.NumeroMov
                                ,C.Serie_doc_ext,C.Numero_doc_ext,P.Rendimiento,P.Humedad
                                FROM Calidad C 
                                LEFT OUTER JOIN 
                                (
                                select fk_cabecera,CAST(REPLACE([1000], ',', '.') AS decimal(10, 2)) AS 'Rendimiento', CAST(REPLACE([1001], ',', '.') AS decimal(10, 2)) AS 'Humedad' from
	                                (SELECT fk_cabecera, Fk_parametro, valor
                                                FROM    Calidad_lineas) pvt PIVOT (MIN(valor) FOR Fk_parametro IN ([1000], [1001])) AS Child
                                ) P ON C.Id=P.Fk_cabecera
                                ) CAL ON V_AlbLiqLinMin.Serie=CAL.Serie_doc_ext AND V_AlbLiqLinMin.Numero=CAL.Numero_doc_ext
                                WHERE  Serie='{0}' AND Numero={1};
                                ", serie, dto.Numero);
                        res = db.ExecuteStoreQuery<Dto_Alb_liq_asignacion>(queryAux).FirstOrDefault();
                        if (res != null)
                        {
                            objres.Serializa(res);

                        }
                        else
                            objres.Estado = false;
                    }

                    //buscamos los hijos que pueden tener el mismo serie_replica y numero replica
                    List<Dto_Alb_liq_asignacion> lstAux = db.ExecuteStoreQuery<Dto_Alb_liq_asignacion>(
                                    string.Format(@"SELECT * FROM (select Serie,Numero
                                    , ISNULL((select COUNT(A.Numero) as CuentAlbs
                                    FROM Alb_liq A WHERE Alb_liq.Serie = A.Fk_serie_padre AND Alb_liq.Numero = A.Fk_numero_padre
                                    GROUP BY Fk_serie_padre, Fk_numero_padre),0) as CuentaAlbs
                                    FROM Alb_liq WHERE Replica_serie = '{0}' and Replica_numero = {1} AND Serie +'-' + CAST(Numero as nvarchar) <> '{2}-{3}'
                                    ) AUX WHERE AUX.CuentaAlbs=0
                                    ", serie, dto.Numero, serie, dto.Numero)
                                    ).ToList();
                    if (lstAux != null && lstAux.Any())
                    {
                        objres.SerializaAux(lstAux);
                    }
                    else
                        objres.SerializaAux(new List<Dto_Alb_liq_asignacion>());
                }
            }
            catch (Exception ex)
            {

                objres.Estado = false;
                string mensajeError = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
            }


            return objres;
        }
        #endregion


        #region OP
        /// <summary>
        /// Actualiza las ops pasadas en la lista
        /// </summary>
        public ObjGlobal OP_ACTUALIZA_OPS_CON_PLANIFICACION(List<OpPlanificacionDto> lista)
        {
            // Every UPDATE below runs inside this scope. If an exception skips scope.Complete,
            // disposing the scope rolls back all the orders already updated in the loop.
            using (var scope = new TransactionScope())
            {
                ObjGlobal objres = new ObjGlobal() { Estado = false };

                try
                {
                    foreach (var item in lista)
                    {
                        bool QuieroActualizarComponenetesCantidad = false; ;
                        // The order is loaded before its UPDATE so that op.Cantidad still holds
                        // the previous quantity. If no order matches, op is null and the next line
                        // throws, which rolls everything back.
                        Op op = db.Ops.Include("Op_Componentes").Include("Op_componentes_lotes").FirstOrDefault(x => x.Fk_serie == item.Serie_op && x.Numero == item.Numero_op);

                        // item.Cantidad_original_op is the quantity written into the order by the
                        // UPDATE below, so a difference here means the quantity is changing.
                        if (op.Cantidad != item.Cantidad_original_op)
                        {
                            QuieroActualizarComponenetesCantidad = true;
                        }
                        // Fk_maquina and Fecha_fin are assigned only when provided; otherwise {1}
                        // and {3} are empty and those columns keep their values.
                        // Cantidad_proxima_produccion is always cleared and Fecha_modificacion is
                        // stamped with the current time.
                        string sql = string.Format(@"UPDATE Op SET Fk_centro={0}{1},
                                    Fecha_inicio={2}{3}
                                    ,Cantidad_proxima_produccion=NULL                                  
                                    ,Orden={4}
                                    ,Fecha_entrega={5}
                                    ,Cantidad={6}
                                    ,Observaciones={7}
                                    ,Notas_planificacion={8}
                                    ,Situacion_anterior={9}
                                    ,Fecha_modificacion={10}                                    
                                    WHERE Fk_serie='{11}' AND Numero={12}"
                                , item.Fk_centro
                                , (item.Fk_maquina.IsNullOrEmptyOrWhiteSpace() ? "" : ",Fk_maquina = '" + item.Fk_maquina.Replace("'", "''") + "'")
                                , Funciones.DTSqlServer(item.Fecha_inicio.ToDateTime()), (item.Fecha_fin.HasValue ? ", Fecha_fin = " + Funciones.DTSqlServer(item.Fecha_fin.ToDateTime()) : "")
                                , (item.Orden == null) ? "NULL" : item.Orden.ToString()
                                , (item.Fecha_entrega == null) ? "NULL" : Funciones.DTSqlServer(item.Fecha_entrega.ToDateTime())
                                , Funciones.DecimalSqlServer(item.Cantidad_original_op)
                                , item.Observaciones == null ? "NULL" : ("'" + item.Observaciones.Replace("'", "''") + "'")
                                , item.Notas_planificacion == null ? "NULL" : ("'" + item.Notas_planificacion.Replace("'", "''") + "'")
                                , item.Aux_anterior == null ? "NULL" : ("'" + item.Aux_anterior.Replace("'", "''") + "'")
                                , Funciones.DTSqlServer(System.DateTime.Now)
                                , item.Serie_op?.Replace("'", "''"), item.Numero_op);
                        db.ExecuteStoreCommand(sql);

                        //Si cambia la cantidad actualizo también los componentes y el desglose de lotes
                        if (QuieroActualizarComponenetesCantidad)
                        {
                            foreach (var co in op.Op_Componentes)
                            {
                                // Each component quantity is recomputed as the new order quantity
                                // times its unit quantity, rounded to 2 decimals. For example, 150
                                // × 0.25 gives 37.50.
                                decimal cantActualDelComponente = Extensores.Round(item.Cantidad_original_op * co.Cantidad_unitaria, 2).Value;
                                System.Nullable<decimal> alb;
                                alb = cantActualDelComponente;
                                sql = string.Format("UPDATE Op_Componentes SET Cantidad={0} WHERE Id='{1}'", Funciones.DecimalSqlServer(alb), co.Id);
                                db.ExecuteStoreCommand(sql);
                            }
                            foreach (var col in op.Op_componentes_lotes)
                            {
                                // Lot quantities are scaled by the new-to-old ratio, using
                                // op.Cantidad from the entity loaded earlier, which the raw UPDATE
                                // does not refresh. With an old quantity of 100, a new one of 150
                                // and a lot of 40, the result is 60.00. An old quantity of 0
                                // throws a division error and rolls back the scope.
                                decimal cantActualDelComponenteLote = Extensores.Round((item.Cantidad_original_op * col.Cantidad) / (op.Cantidad), 2).Value;
                                System.Nullable<decimal> alb;
                                alb = cantActualDelComponenteLote;
                                sql = string.Format("UPDATE Op_componentes_lotes SET Cantidad={0} WHERE Id='{1}'", Funciones.DecimalSqlServer(alb), col.Id);
                                db.ExecuteStoreCommand(sql);
                            }

                        }
                    }

                    // Flushes any changes tracked by the context. The raw commands above have
                    // already run on the database within the same scope.
                    db.SaveChanges();
                    objres.Estado = true;
                    // Only here does the transaction commit, after every order in the list has
                    // been processed without error.
                    scope.Complete();

                }
                catch (Exception ex)
                {
                    // Because Complete was not reached, the scope rolls back all updates, and the
                    // joined exception messages are returned to the caller.
                    objres.Estado = false;
                    string mensajeError = ex.Message;
                    mensajeError += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
                    objres.Mensaje = mensajeError;
                }

                return objres;
            }
        }


        #endregion

    }
}
