/*
 * Reads stock and lot data for the data manager. BuscaLotes loads the article, picks its
 * lot-selection and FIFO settings for production, sales or general use, and passes them to
 * BuscaLotesGetLineasLotesGenericas. The EstocAFecha overloads build raw SQL that sums movement
 * quantities from the consolidation start up to a given moment, one row per article, warehouse,
 * lot and centre. They join lot data, and in the list overload also article state and the latest
 * entry costs. The string overload turns its values into lists for the list overload, and the
 * LineaLoteGenerica overload ORs one filter per line. The other methods read total stock, read
 * grouped temporary component rows, and check imported warehouse names against a centre.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using BelteFen;
using Globales;
using Mapster;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Returns Estado false with no Tag when linea.Articulo matches no article. The lot list
        /// and user are forwarded unchanged.
        /// </summary>
        public ClsEstado<List<LineaLoteGenerica>> BuscaLotes(List<LineaConsultaLote> Lotes, TipoSerie tipoSerie, string usuario, BuscarLotesEnum tipo, LineaLoteGenerica linea)
        {
            ClsEstado<List<LineaLoteGenerica>> estado = new ClsEstado<List<LineaLoteGenerica>>();

            var articuloRepository = new ArticuloRepository(db, Variables);
            Articulo art = articuloRepository.GetById(linea.Articulo);

            if (art is not null)
            {
                List<LineaLoteGenerica> lotes;
                // Each branch reads a different pair of article settings. Any BuscarLotesEnum
                // value other than Produccion or Venta uses the general pair and is forwarded as
                // EntradaSalida.
                if (tipo == BuscarLotesEnum.Produccion)
                    lotes = BuscaLotesGetLineasLotesGenericas(Lotes, art.Seleccion_lotes_prod, art.Opciones_fifo_prod, tipoSerie, usuario, linea, BuscarLotesEnum.Produccion);
                else if (tipo == BuscarLotesEnum.Venta)
                    lotes = BuscaLotesGetLineasLotesGenericas(Lotes, art.Seleccion_lotes_tpv, art.Opciones_fifo_tpv, tipoSerie, usuario, linea, BuscarLotesEnum.Venta);
                else
                    lotes = BuscaLotesGetLineasLotesGenericas(Lotes, art.Seleccion_lotes, art.Opciones_fifo, tipoSerie, usuario, linea, BuscarLotesEnum.EntradaSalida);

                estado.Tag = lotes;
                estado.Estado = true;
                return estado;
            }
            estado.Estado = false;
            return estado;
        }

        public Lote GetLote_etiqueta_de_lote(ArticuloLoteCantidadDTO loteCantidadDto)
        {
            // The first lot matching both the article and the lot code wins.
            var lote = db.Lotes.FirstOrDefault(x => x.Fk_articulo == loteCantidadDto.Articulo && x.Lote1 == loteCantidadDto.Lote);
            if (lote != null)
            {
                return lote;
            }
            // An unmatched search returns an empty Lote instead of null, so callers have to test
            // its key fields to detect "not found".
            return new Lote();
        }


        //AFecha es la fecha del mov esto, ie. fijarStock
        //se mira el ultimo consolidado, hasta la fecha del mov esto, más todos los movs que haya posteriores a la fechaConsolidado(proceso que calcula el consolidado que está a 23:59 del dia anterior)
        public List<VEstocLote> EstocAFecha(int? centro, string almacen, string articulo, string lote, DateTime AFecha, bool IncluirEstoc0 = false, DateTime? fechaConMovimientosDesdeParaEstocs0 = null, List<int> listaGruposArticulos = null)
        {//Cantidad es negativo si sale de almacen
            // Blank or whitespace-only arguments give empty lists, which the list overload reads
            // as "no filter". For example, almacen "  " returns stock for every warehouse.
            List<string> listAlmacenes = new();
            if (!almacen.IsNullOrEmptyOrWhiteSpace())
                listAlmacenes.Add(almacen);
            List<string> listArticulos = new();
            if (!articulo.IsNullOrEmptyOrWhiteSpace())
                listArticulos.Add(articulo);
            List<string> listLotes = new();
            if (!lote.IsNullOrEmptyOrWhiteSpace())
                listLotes.Add(lote);

            // NoIncluirPmps is not passed, so this overload always queries the PMP columns.
            return EstocAFecha(centro, listAlmacenes, listArticulos, listLotes, AFecha, IncluirEstoc0, fechaConMovimientosDesdeParaEstocs0, listaGruposArticulos);
        }


        //AFecha es la fecha del mov esto, ie. fijarStock
        //se mira el ultimo consolidado, hasta la fecha del mov esto, más todos los movs que haya posteriores a la fechaConsolidado(proceso que calcula el consolidado que está a 23:59 del dia anterior)
        public List<VEstocLote> EstocAFecha(int? centro, List<string> listAlmacenes, List<string> listArticulos, List<string> listLotes, DateTime AFecha, bool IncluirEstoc0 = false, DateTime? fechaConMovimientosDesdeParaEstocs0 = null, List<int> listaGruposArticulos = null, bool NoIncluirPmps=false)
        {
            // A time of exactly 00:00:00 is read as "that day up to the current time of day", so
            // movements until now on that day are counted. Midnight itself cannot be requested.
            if (AFecha.TimeOfDay == TimeSpan.Zero)
            {
                AFecha = AFecha.Date + DateTime.Now.TimeOfDay;
            }
            using (var dbTemp = new Entities(Variables.CadenaConexio))
            {
                // Group filtering replaces listArticulos with the items that belong to the groups,
                // narrowed to the given items if any. If no item matches, no stock is returned.
                if (listaGruposArticulos != null && listaGruposArticulos.Any())
                {
                    // "WHERE 1 = 1" lets each later condition start with AND. Only articles linked
                    // to one of the groups are selected, further limited to listArticulos when
                    // that list is not empty.
                    var sqlArticulos = "select DISTINCT codigo from articulos A inner join Articulos_agrupaciones G ON A.Codigo = G.Codigo_articulo WHERE 1 = 1";
                    if (listArticulos.Any())
                        sqlArticulos += " AND A.Codigo IN " + Funciones.GetAggregateListSql(listArticulos, true, false);
                    sqlArticulos += " AND G.Codigo_grupo IN " + Funciones.GetAggregateListSql(listaGruposArticulos, true) + " ";

                    // The parameter is reassigned to the resolved codes, so the caller's list is
                    // left as it was. If no article matches, the method returns an empty list
                    // without running the stock query.
                    listArticulos = dbTemp.ExecuteStoreQuery<string>(sqlArticulos).ToList();
                    if (!listArticulos.Any())
                        return new List<VEstocLote>();
                }

                DateTime fechaConsolidado = getFechaInicioConsolidacionInventario(AFecha);
                string sql;

                // When NoIncluirPmps is set, NULL literals take the place of the cost columns, so
                // the result keeps the same columns for VEstocLote whether or not the cost joins
                // below are added.
                sql = "SELECT M.Articulo, M.Almacen, M.Lote, M.Centro, M.Cantidad, L.Fecha_lote as Fecha_hora, L.Lote_etiqueta, L.Anada as Añada,M.Fecha_ultimo_mov, L.Grado\r\n," +
                (NoIncluirPmps?"NULL as Pmp":"PMP.Pmp") + "\r\n," +
                        (NoIncluirPmps ? "NULL as Pmp_lote" : "PMPLOTE.Pmp_lote") + "\r\n" +
                    @",L.Fecha_lote,L.Fecha_caducidad,L.Fecha_consumo_preferente
				 FROM  ( SELECT ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(Fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad,MAX(Fecha_hora) as Fecha_ultimo_mov";
                // Stock at AFecha is the sum of signed movement quantities from fechaConsolidado
                // through AFecha, both ends included.
                sql += " FROM dbo.V_Movimientos_estoc  WHERE   Fecha_hora>=" + Funciones.DTSqlServerHoraMin(fechaConsolidado) + " AND Fecha_hora<=" + Funciones.DTSqlServer(AFecha);
                // Each filter list is optional: a null or empty list adds no condition.
                if (listArticulos != null && listArticulos.Any())
                {
                    sql += " AND Articulo  IN " + Funciones.GetAggregateListSql(listArticulos, true, false) + " ";
                }

                if (listAlmacenes != null && listAlmacenes.Any())
                {
                    sql += " AND Almacen  IN " + Funciones.GetAggregateListSql(listAlmacenes, true, false) + " ";
                }

                if (listLotes != null && listLotes.Any())
                {
                    sql += " AND Lote  IN " + Funciones.GetAggregateListSql(listLotes, true, false) + " ";

                }
                sql += (centro.HasValue ? string.Format(" AND FK_centro = {0}", centro.Value) : string.Empty);

                // Subquery M gives one row per article/warehouse/lot/centre, with null key values
                // shown as 0 or an empty string. Fecha_ultimo_mov is the latest movement time
                // inside the window.
                sql += " GROUP BY Articulo, Almacen, Lote, Fk_centro ) AS M LEFT OUTER JOIN ";
                sql += " V_Lotes AS L ON M.Articulo = L.Fk_articulo AND M.Lote = L.Lote ";
                // This join feeds the Estado_inventario test at the end. Because that WHERE tests
                // A, rows with no matching article are dropped.
                sql += " LEFT OUTER JOIN ARticulos A ON M.Articulo = A.Codigo ";
                if (fechaConMovimientosDesdeParaEstocs0.HasValue)
                {
                    if (IncluirEstoc0)
                    {
                        // Subquery C counts the movements for each key from
                        // fechaConMovimientosDesdeParaEstocs0 through AFecha. The final filter
                        // uses it to keep zero balances that had recent activity.
                        sql += @"LEFT OUTER JOIN (SELECT Fk_centro AS Centro,Almacen,Articulo,Lote,COUNT(Id) as cuenta FROM V_Movimientos_estoc WHERE Fecha_hora>=" + Funciones.DTSqlServerHoraMin(fechaConMovimientosDesdeParaEstocs0.ToDateTime()) + @"
                        AND Fecha_hora<=" + Funciones.DTSqlServer(AFecha) + @"
                        GROUP BY Fk_centro,Almacen,Articulo,Lote) C ON M.Centro=C.Centro AND M.Almacen=C.Almacen AND M.Articulo=C.articulo AND M.Lote=C.Lote";
                    }
                }

                if (!NoIncluirPmps)
                {
                    // PMP takes each article's pmp from the entry movements (E_S_N 'E') up to
                    // AFecha that carry the article's highest FechaMaxId.
                    sql += @" LEFT OUTER JOIN (select DISTINCT A.Articulo, T.Fecha_max, A.pmp from
            V_movimientos_estoc A WITH(NOLOCK)
            INNER join
            (select Articulo, Max(FechaMaxId) as Fecha_max from V_Movimientos_estoc WITH (NOLOCK)
                                                           WHERE Fecha_hora<=" + Funciones.DTSqlServer(AFecha) + @"  AND E_S_N='E'
                                                           group by articulo) T
            on A.Articulo = T.Articulo  and A.FechaMaxId = T.Fecha_max) PMP ON M.Articulo=PMP.Articulo ";
                }

                if (!NoIncluirPmps)
                {
                    // PMPLOTE applies the same rule per article and lot, so the lot cost comes
                    // from that lot's own latest entry.
                    sql += @" LEFT OUTER JOIN (select DISTINCT A.Articulo,A.lote, T.Fecha_max, A.Pmp_lote from
                            V_movimientos_estoc A WITH (NOLOCK)
                            INNER join
                            (select Articulo,Lote,  Max(FechaMaxId) as Fecha_max from V_Movimientos_estoc	WITH (NOLOCK)	
                            WHERE Fecha_hora<=" + Funciones.DTSqlServer(AFecha) + @"  AND E_S_N='E'
                            group by articulo, Lote) T
                            on A.Articulo = T.Articulo  AND A.Lote=T.Lote and A.FechaMaxId = T.Fecha_max) PMPLOTE ON M.Articulo=PMPLOTE.Articulo AND M.Lote=PMPLOTE.Lote";
                }

                // Only articles with Estado_inventario 0 are returned.
                sql += " WHERE A.Estado_inventario = 0";

                if (!IncluirEstoc0)
                {
                    // Without IncluirEstoc0, zero balances are dropped. With IncluirEstoc0 and no
                    // date, all balances are kept, zeros included.
                    sql += " AND Cantidad!= 0";
                }

                if (fechaConMovimientosDesdeParaEstocs0.HasValue)
                {
                    if (IncluirEstoc0)
                    {
                        // With both set, a zero-balance lot with 2 movements since the date is
                        // kept, while one with none since then is dropped.
                        sql += " AND (Cantidad!=0 OR ISNULL(C.Cuenta,0)>0)";
                    }
                }
                return dbTemp.ExecuteStoreQuery<VEstocLote>(sql).ToList();
            }
        }

        /// <summary>
        /// Uses the caller's context rather than the db field. The article is sent as a query
        /// parameter, with null sent as an empty string.
        /// </summary>
        public decimal? EstocArticulo(Entities db, string articulo)
        {
            try
            {
                string sql = "SELECT TOP 1 Cantidad FROM V_EstocTotal WHERE Articulo = {0}";
                return db.ExecuteStoreQuery<decimal?>(sql, articulo ?? string.Empty).FirstOrDefault();
            }
            catch (Exception)
            {
                // Any exception gives null, the same as when no row is found.
                return null;
            }
        }

        public ObjGlobal GET_OP_COMPONENTES_TEMPORAL_BY_FK_COMP(Guid fkComp)
        {
            ObjGlobal estado = new ObjGlobal();
            try
            {
                using (Entities dbTemp = new Entities(Variables.CadenaConexio))
                {
                    // HAVING applies the component filter after grouping. Rows with the same lot,
                    // original lot, warehouse, label and order add their quantities into a single
                    // line.
                    string sql = String.Format(@"SELECT Fk_op_componente, Lote, Lote_original, Fk_almacen, Lote_etiqueta, Orden, SUM(Cantidad) AS Cantidad
                               FROM Op_componentes_temporal
                               GROUP BY Fk_op_componente, Lote, Lote_original, Fk_almacen, Lote_etiqueta, Orden
                               HAVING Fk_op_componente = '{0}'", fkComp);

                    List<Op_componentes_temporalDto> coleccion = dbTemp.ExecuteStoreQuery<Op_componentes_temporalDto>(sql).ToList();

                    // Estado is set to true only after the rows are serialized. On failure, the
                    // message is the exception message plus the inner exception message after
                    // "\r".
                    estado.Serializa(coleccion);

                    estado.Estado = true;
                }
            }
            catch (Exception ex)
            {
                estado.Estado = false;
                estado.Mensaje = ex.Message;
                estado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : string.Empty;
                estado.AddException(ex);
            }

            return estado;
        }

        /// <summary>
        /// This overload applies no article-state filter, returns no costs and keeps zero balances.
        /// Its Fecha_ultimo_mov comes from V_Lotes, not from the movements.
        /// </summary>
        public List<VEstocLote> EstocAFecha(int? centro, List<LineaLoteGenerica> listaArticulos, DateTime aFecha)
        {
            if (aFecha.TimeOfDay == TimeSpan.Zero)
            {
                aFecha = aFecha.Date + DateTime.Now.TimeOfDay;
            }
            using (Entities dbTemp = new Entities(Variables.CadenaConexio))
            {
                DateTime fechaConsolidado = getFechaInicioConsolidacionInventario(aFecha);

                var sql = "SELECT M.Articulo, M.Almacen, M.Lote, M.Centro, M.Cantidad, L.Fecha_lote as Fecha_hora, L.Lote_etiqueta, L.Anada as Añada,L.Fecha_ultimo_mov, L.Grado\r\n" +
                    @"				 FROM  ( SELECT ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(Fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad";
                sql += " FROM dbo.V_Movimientos_estoc  WHERE   Fecha_hora>=" + Funciones.DTSqlServerHoraMin(fechaConsolidado) + " AND Fecha_hora<=" + Funciones.DTSqlServer(aFecha);
                sql += (centro.HasValue ? string.Format(" AND FK_centro = {0}", centro.Value) : string.Empty);
                // "(1=0" makes every line an OR branch. With lines {A1, no warehouse, no lot} and
                // {A2, W1, L5}, the filter reads (1=0 OR (Articulo='A1') OR (Articulo='A2' AND
                // Almacen='W1' AND Lote='L5')). An empty list adds no article condition at all.
                if (listaArticulos.Any())
                    sql += " AND (1=0 ";
                foreach (LineaLoteGenerica item in listaArticulos)
                {
                    // A null Almacen or Lote leaves that field out of the branch, so the branch
                    // matches every warehouse or lot of the article.
                    sql += " OR (Articulo='" + EscapaLiteralSql(item.Articulo) + "' " + (item.Almacen != null ? " AND Almacen='" + EscapaLiteralSql(item.Almacen) + "'" : "") +
                           (item.Lote != null ? " AND Lote='" + EscapaLiteralSql(item.Lote) + "'" : "") + ")";
                }
                if (listaArticulos.Any())
                    sql += " ) ";
                sql += " GROUP BY Articulo, Almacen, Lote, Fk_centro ) AS M LEFT OUTER JOIN ";
                sql += " V_Lotes AS L ON M.Articulo = L.Fk_articulo AND M.Lote = L.Lote";
                return dbTemp.ExecuteStoreQuery<VEstocLote>(sql).ToList();
            }
        }


        private ObjGlobal? RechazoAjusteImportacion(Entities db, int fkCentro, DataTable? tabla, string colAlmacen, string? colEstoc = null)
        {
            // Returns null, meaning nothing to reject, when there is no table or it lacks the
            // warehouse column.
            if (tabla is null || !tabla.Columns.Contains(colAlmacen))
                return null;

            // When colEstoc names an existing column, rows with zero stock are skipped. Otherwise
            // every row counts. Repeated warehouse names are checked once.
            var nombresAlmacen = tabla.Rows.Cast<DataRow>()
                .Where(r => colEstoc is null || !tabla.Columns.Contains(colEstoc) || r[colEstoc].ToDecimal() != 0)
                .Select(r => r[colAlmacen].ToString())
                .Distinct()
                .ToList();

            // Each name is paired with the origin label "Importación". Any entry returned by the
            // check counts as a rejection.
            var rechazos = ValidaAlmacenesDelCentro(db, fkCentro, nombresAlmacen.Select(a => (a, "Importación")));
            if (!rechazos.Any())
                return null;

            // One rejection stops the whole import. The message lists every rejection, separated
            // by "\r", and each one is also added as an error to LiteralList.
            var resultado = new ObjGlobal
            {
                Estado = false,
                Mensaje = "No se ha importado nada:\r" + string.Join("\r", rechazos)
            };
            foreach (var r in rechazos) resultado.LiteralList.AddError(r);
            return resultado;
        }
    }
}
