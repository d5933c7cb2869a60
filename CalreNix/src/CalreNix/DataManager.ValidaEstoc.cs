/*
 * Checks whether a document's article, warehouse and lot lines can be served from stock, and
 * collects every problem as an error in one result instead of stopping at the first. The checks
 * run in order: blocked lots, blocked warehouses, per-lot stock from a stored procedure, and an
 * optional per-article future total. Flags on the first Parametros row decide whether the
 * reservation and future checks run. ListaParametrosSql builds the parameterized IN lists for the
 * raw queries by adding to the caller's parameter list. The result's Estado is set to true only
 * when no check has added an error.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    public partial class DataManager
    {


        /// <summary>
        /// A null listDocsAsociados is allowed, but listaArticulosLotesAValidar is enumerated
        /// directly. stringDocAValidar goes to the stored procedure, and the global future query
        /// excludes its movements.
        /// </summary>
        public ObjGlobal ValidaEstocCualquierDocumento(string stringDocAValidar, List<SerieNumero> listDocsAsociados, DateTime fechaHoraDocumento, List<ArticuloLoteCantidadDTO> listaArticulosLotesAValidar)
        {
            using (Entities Db = new Entities(Variables.CadenaConexio))
            {
                ObjGlobal resultado = new ObjGlobal();
                // Stays false unless the final check finds no errors.
                resultado.Estado = false;

                // Only the first Parametros row is read, and its flags choose the optional checks
                // below.
                Parametro p = Db.Parametros.FirstOrDefault();

                string strDocAsociados = "";
                if (listDocsAsociados != null)
                {
                    // Each associated document becomes "TipoDoc-Serie/Numero", so SerieTipoDoc
                    // "F", Serie "A", Numero 12 gives "F-A/12". Duplicates are removed before
                    // aggregation.
                    strDocAsociados = Funciones.GetAggregateListSql(listDocsAsociados.Select(x => string.Format("{0}-{1}/{2}", x.SerieTipoDoc, x.Serie, x.Numero)).Distinct().ToList(), false, true);
                }

                // The stored procedure receives this consolidation start date together with the
                // document date.
                DateTime fechaInicioConsolidado = getFechaInicioConsolidacionInventario(fechaHoraDocumento);

                string sqlValidarLotes = "";

                #region ValidarLotesBloqueados

                // Only lines that carry a lot are matched against blocked lots.
                if (listaArticulosLotesAValidar.Any(x => x.Lote != null))
                {
                    List<SqlParameter> parametrosLotes = new List<SqlParameter>();
                    // Lots are matched on the joined key, so article "A1" with lot "L7" is sent as
                    // "A1-L7", and each distinct key becomes its own SQL parameter.
                    sqlValidarLotes = "select Fk_articulo as Articulo,A.Descripcion as Articulo_descripcion,Lote from Lotes INNER JOIN Articulos A ON Lotes.Fk_articulo=A.codigo where Fk_articulo + '-' + Lote IN" + ListaParametrosSql(listaArticulosLotesAValidar.Where(x => x.Lote != null).Select(x => x.Articulo + "-" + x.Lote).Distinct(), "lote", parametrosLotes) + " AND ISNULL(Bloqueado,0)=1";
                    var l = Db.ExecuteStoreQuery<ArticuloLoteCantidadDTO>(sqlValidarLotes, parametrosLotes.ToArray()).ToList();

                    if (l.Any())
                    {
                        foreach (var lote in l)
                        {
                            // Each blocked lot adds an error and the checks continue.
                            resultado.LiteralList.AddError("El lote " + lote.Lote + " del artículo " + lote.Articulo + " - " + lote.Articulo_descripcion + " está BLOQUEADO.");
                        }
                    }
                }

                #endregion
                // Lines without a warehouse are left out of the blocked-warehouse check.
                var almacenesAValidar = listaArticulosLotesAValidar.Where(x => x.Almacen != null).Select(x => x.Almacen).Distinct().ToList();
                if (almacenesAValidar.Any())
                {
                    var almacenesBloqueados = Db.Almacenes.Where(x => almacenesAValidar.Contains(x.Codigo) && x.Bloqueado == true).Select(x => new
                    {
                        x.Codigo,
                        x.Descripcion
                    }).ToList();
                    foreach (var almacen in almacenesBloqueados)
                    {
                        resultado.LiteralList.AddError("El almacén " + almacen.Codigo + " - " + almacen.Descripcion + " está BLOQUEADO.");
                    }

                }
                if (listaArticulosLotesAValidar.Any())
                {
                    List<SqlParameter> parametrosArticulos = new List<SqlParameter>();
                    // Loads the per-article flags that decide which grouped lines get a stock
                    // check.
                    List<DTO_ArticuloValidaciones> seleccionLotes = Db.ExecuteStoreQuery<DTO_ArticuloValidaciones>(
                        "SELECT A.Codigo,A.Descripcion,A.Estado,A.Seleccion_lotes,C.Carnet_aplicador,A.Estado_inventario FROM Articulos A LEFT OUTER JOIN Cat_fitosanitarios C ON" +
                        " A.Fito_categoria = C.Codigo WHERE A.Codigo IN " + ListaParametrosSql(listaArticulosLotesAValidar.Select(x => x.Articulo).Distinct(), "art", parametrosArticulos), parametrosArticulos.ToArray()).ToList();

                    // Lines with the same article, warehouse and lot are summed so each lot's
                    // total request is checked once. For example, 3 + 4 is checked as 7. Groups
                    // that total zero or less are dropped.
                    var linesGroupBy = listaArticulosLotesAValidar.GroupBy(x => new { x.Articulo, x.Almacen, x.Lote }).Select(x => new { x.Key.Articulo, x.Key.Almacen, x.Key.Lote, Cantidad = x.Sum(y => y.Cantidad) }).Where(x => x.Cantidad > 0).ToList();
                    int? oldTimeout = Db.CommandTimeout;
                    // The timeout is raised to 600 seconds only for the stored procedure call and
                    // restored right after it.
                    Db.CommandTimeout = 600;
                    // Stock rows are fetched for the distinct, sorted article codes of all lines.
                    List<sp_Get_EstocParaValidar_Result> lisSp = Db.sp_Get_EstocParaValidar(stringDocAValidar, strDocAsociados, fechaInicioConsolidado, fechaHoraDocumento, Funciones.GetAggregateListSql(listaArticulosLotesAValidar.OrderBy(x => x.Articulo).Select(x => x.Articulo).Distinct().ToList(), false, false)).ToList();
                    Db.CommandTimeout = oldTimeout;

                    foreach (var linea in linesGroupBy)
                    {
                        var seleccionLote = seleccionLotes.FirstOrDefault(x => x.Codigo == linea.Articulo);
                        // The description is empty when the article was not returned by the flags
                        // query.
                        string strError = string.Format($" Artículo {linea.Articulo} - {seleccionLote?.Descripcion}  Almacén {linea.Almacen}  Lote {linea.Lote}");
                        if (seleccionLote != null)
                        {
                            // Lines are stock-checked only when Estado_inventario is 0 and
                            // Seleccion_lotes is not 2. Other lines, and lines for unknown
                            // articles, pass without an error.
                            if (seleccionLote.Estado_inventario == 0 && seleccionLote.Seleccion_lotes != 2)
                            {
                                var spGetEstoc = lisSp.FirstOrDefault(x => x.Articulo == linea.Articulo && x.Almacen == linea.Almacen && x.Lote == linea.Lote);

                                // A lot with no stock row counts as zero stock.
                                if (spGetEstoc == null)
                                {
                                    resultado.LiteralList.AddError(strError + ".Estoc insuficiente.La cantidad disponible de este lote es 0");
                                    continue;
                                }
                                // This catches stock that covers the request while the reserved
                                // part does not. With Cantidad 10, reserved 4, available 6 and a
                                // request of 8, the error cites the reservation. When stock itself
                                // is short, the next check reports it instead.
                                if (p.Validar_reservas)
                                {
                                    if (spGetEstoc.Cantidad >= linea.Cantidad && spGetEstoc.Cantidad_disponible < linea.Cantidad)
                                    {
                                        resultado.LiteralList.AddError(string.Format("{0}.Estoc insuficiente.El estoc de este lote es {1}, pero tiene {2} de cantidad reservada\n.La cantidad disponible es {3}.", strError, spGetEstoc.Cantidad, spGetEstoc.Cantidad_reservada, spGetEstoc.Cantidad_disponible));
                                        continue;
                                    }
                                }
                                // Because of each continue, a grouped line gets at most one stock
                                // error.
                                if (spGetEstoc.Cantidad < linea.Cantidad)
                                {
                                    resultado.LiteralList.AddError(string.Format("{0}.Estoc insuficiente.La cantidad disponible de este lote es {1}", strError, spGetEstoc.Cantidad));
                                    continue;
                                }
                                if (p.Validar_estoc_futuro)
                                {
                                    // The request must also be covered by Estoc_sin_fecha_fin when
                                    // future validation is on.
                                    if (spGetEstoc.Estoc_sin_fecha_fin < linea.Cantidad)
                                    {
                                        resultado.LiteralList.AddError(string.Format("{0}.Estoc insuficiente a FUTURO.La cantidad disponible a FUTURO de este lote es {1}. Si se utiliza ahora quedaría en negativo a futuro.", strError, spGetEstoc.Cantidad));
                                        continue;
                                    }
                                }
                            }
                        }
                    }
                    if (p.Validar_estoc_futuro_articulo_global)
                    {
                        // Regroups by article only, across warehouses and lots, so the future
                        // check works on each article's total. Totals of zero or less are dropped.
                        var articulosAgrupados = listaArticulosLotesAValidar.GroupBy(x => new { x.Articulo }).Select(x => new { x.Key.Articulo, Cantidad = x.Sum(y => y.Cantidad) }).Where(x => x.Cantidad > 0).ToList();
                        List<SqlParameter> parametrosFuturo = new List<SqlParameter>();
                        // Excludes the document's own movements so its lines are not counted
                        // against themselves. A null id is sent as an empty string.
                        parametrosFuturo.Add(new SqlParameter("@IdMov", stringDocAValidar ?? ""));
                        string sql = @"SELECT ISNULL(Articulo, 0) AS Articulo, SUM(ISNULL(Cantidad, 0)) AS Cantidad
                                    FROM V_MiniMovsEstoc 
                                    WHERE Id_Mov <> @IdMov
                                    AND Articulo IN " + ListaParametrosSql(articulosAgrupados.Select(x => x.Articulo).Distinct(), "art", parametrosFuturo) + @"
                                    GROUP BY Articulo";
                        List<ArticuloCantidadDTO> listTotalAFuturo = Db.ExecuteStoreQuery<ArticuloCantidadDTO>(sql, parametrosFuturo.ToArray()).ToList();
                        foreach (var linea in articulosAgrupados)
                        {
                            // This runs one query per article. An article code not found in
                            // Articulos is skipped without an error.
                            var articulo = Db.Articulos.FirstOrDefault(x => x.Codigo == linea.Articulo);
                            if (articulo != null && articulo.Estado_inventario == 0)
                            {
                                // With no total row, any positive request fails. A request of 5
                                // passes against a total of 5 and fails against a total of 3.
                                ArticuloCantidadDTO encontrado = listTotalAFuturo.FirstOrDefault(x => x.Articulo == linea.Articulo);
                                if (encontrado != null)
                                {
                                    if (encontrado.Cantidad >= linea.Cantidad)
                                    {
                                        continue;
                                    }
                                }
                                resultado.LiteralList.AddError("Artículo " + linea.Articulo + " - " + articulo.Descripcion + ". El Artículo quedaría en negativo a Futuro de manera GLOBAL.Acción no permitida");
                            }
                        }
                    }
                }
                // Errors from every check above decide the final state.
                if (!resultado.LiteralList.HasErrors())
                {
                    resultado.Estado = true;
                }

                return resultado;
            }
        }

        private static string ListaParametrosSql<T>(IEnumerable<T> valores, string prefijo, List<SqlParameter> parametros)
        {
            List<string> nombres = new List<string>();
            foreach (T valor in valores)
            {
                string nombre = "@" + prefijo + parametros.Count;
                parametros.Add(new SqlParameter(nombre, (object)valor ?? DBNull.Value));
                nombres.Add(nombre);
            }
            // With no values the result is "(NULL)", which keeps the SQL valid and makes the IN
            // test match no rows.
            return nombres.Count == 0 ? "(NULL)" : "(" + string.Join(",", nombres) + ")";
        }
    }
}
