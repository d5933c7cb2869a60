/*
 * Serves pallet-line rows from the V_PaletsLineas view in three ways. The first is a filtered list
 * limited to a three-month window ending at a computed date. The second is paging, with page
 * counts, driven by a free-text search over many columns plus an optional extra condition. The
 * third is lookup by Id. The filtered list runs raw SQL through db.ExecuteStoreQuery, while paging
 * builds Entity SQL strings that use the "it" alias on ObjectSet queries. The db context is
 * created lazily from variablesConexion, which the constructor sets.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Data.Objects;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace CalreNix
{
    public class V_PaletsLineasRepository : Repository<V_PaletsLineas>
    {
        public DataManager _dataManager = null;
        private Entities _db;

        /// <summary>
        /// The end date is chosen first. If FechaUltimaPagina is a date, it is the day before that.
        /// Otherwise it is the latest V_Palets Fecha_hora up to the end of FechaFin, or the latest
        /// overall when FechaFin is not a date, or now when there are no rows. It is then capped at
        /// FechaFin, and the start is set three months earlier. Example: a FechaUltimaPagina of
        /// 15/04 gives an end of 14/04 and a start of 14/01.
        /// </summary>
        public override Globales.ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both dates start at the SQL Server datetime minimum. The start stays there
                // unless the end lies more than three months later, which keeps it a value SQL
                // Server datetime can hold.
                DateTime dateFechaInicio = SqlDateTime.MinValue.Value;
                DateTime dateFechaFin = SqlDateTime.MinValue.Value;

                if(filtro.FechaUltimaPagina.IsDate())
                {
                    //si la fecha de última página es válida la obtenemos para utilizarla como fecha-hasta
                    //fecha límite de obtención de datos para el rango efectivo de fechas
                    dateFechaFin = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    // si no existe fecha hasta válida obtenemos la fecha máxima de los palets, o la fecha actual si no hay ninguna
                    var fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();

                    // Max over the nullable dates gives null when no row qualifies, and the next
                    // line turns that null into DateTime.Now.
                    fechaAux = filtro.FechaFin.IsDate() ? db.V_Palets.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x=>x) : db.V_Palets.Select(x => x.Fecha_hora).Max(x=>x);

                    dateFechaFin = fechaAux.GetValueOrDefault(DateTime.Now);
                }

                // The computed end date never goes past the filter's own end date.
                if (filtro.FechaFin.IsDate())
                {
                    //si la fecha calculada es mayor que la fecha fin del filtro se muestran los datos solo hasta esa fecha fin
                    if (dateFechaFin > filtro.FechaFin)
                    {
                        dateFechaFin = filtro.FechaFin.ToDateTime();
                    }
                }

                if (dateFechaFin > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    //fecha límite de obtención de datos para el rango efectivo de fechas
                    dateFechaInicio = dateFechaFin.AddMonths(-3);
                }

                List<object> parametros = new List<object>();

                // DISTINCT drops duplicate rows coming from the view.
                string sql = "SELECT DISTINCT V_PaletsLineas.*" +
                " FROM V_PaletsLineas ";
                // "WHERE 1=1" lets every optional condition be appended with a leading AND.
                sql += " WHERE 1=1";

                if (filtro.FechaInicio.IsDate())
                {
                    // Style 103 in convert reads the date text as day/month/year.
                    sql += " AND Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }

                if (filtro.FechaFin.IsDate())
                {
                    sql += " AND Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }

                // Centro is written straight into the SQL text, while the article below is passed
                // as a parameter.
                if (filtro.Centro != null)
                {
                    sql += " AND Fk_centro=" + filtro.Centro;
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql += " AND Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                // The computed window always applies in addition to any FechaInicio or FechaFin
                // bounds, so the rows returned fall inside both ranges.
                sql += " AND Fecha_hora <= convert(datetime, '" + Funciones.FechaConHoraMaxima(dateFechaFin) + "', 103) AND Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(dateFechaInicio) + "', 103)";

                // ExecuteStoreQuery maps the returned columns onto V_PaletsLineas properties by
                // name.
                ObjectResult<V_PaletsLineas> lstResult = db.ExecuteStoreQuery<V_PaletsLineas>(sql, parametros.ToArray());
                Globales.ObjGlobal aux = new Globales.ObjGlobal();

                List<V_PaletsLineas> lstRetorno = lstResult.ToList();

                aux.Serializa(lstRetorno);

                return aux;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public V_PaletsLineasRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// The context is created once from variablesConexion.CadenaConexio and then reused until
        /// the setter replaces it.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// Reads through the base ObjectSet; Existe below queries db instead. SingleOrDefault
        /// throws if more than one row matches.
        /// </summary>
        public V_PaletsLineas GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            return db.V_PaletsLineas.SingleOrDefault(e => e.Id == Id) != null;
        }

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlFiltro = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlFiltro += "(it." + sqlAnd + " AND (";
                    }

                    // CAST turns Guid and numeric columns into strings so LIKE can compare them
                    // with the text.
                    string[] camposBusqueda =
                    {
                        "CAST( it.Id AS System.String)",
                        "it.SSCC",
                        "it.Fk_palet",
                        "it.Fk_articulo",
                        "it.Desc_articulo",
                        "it.GTIN13",
                        "it.GTIN14",
                        "it.Lote",
                        "CAST( it.Unidades_por_caja AS System.String)",
                        "CAST( it.Cajas_por_palet AS System.String)",
                        "CAST( it.Fk_centro AS System.String)",
                        "it.Desc_centro",
                        "it.Fk_almacen",
                        "it.Desc_almacen",
                        "it.Fk_cliente",
                        "it.Nombre_cliente",
                        "it.Entrada_SerieTipoDoc",
                        "it.Entrada_Serie",
                        "CAST( it.Entrada_Numero AS System.String)",
                        "it.Salida_SerieTipoDoc",
                        "it.Salida_Serie",
                        "CAST( it.Salida_Numero AS System.String)"
                    };

                    // In Entity SQL, "||" means OR, and every comparison shares one parameter. A
                    // row matches when any listed column contains the text.
                    sqlFiltro += string.Join("  ||  ", camposBusqueda.Select(campo => "  " + campo + " LIKE @textoBusqueda"));
                    // The search text is wrapped in % but not escaped, so any % or _ it contains
                    // also acts as a LIKE wildcard.
                    parametros.Add(new ObjectParameter("textoBusqueda", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlFiltro += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sqlFiltro += "(it." + sqlAnd + ")";
                }
                else
                {
                    // With neither search text nor an extra condition, every row is counted.
                    sqlFiltro = "1=1";
                }

                int total = db.V_PaletsLineas.Where(sqlFiltro, parametros.ToArray()).Count();

                // The count is divided by the page size and rounded up. Example: 45 rows with a
                // page size of 20 gives 45 % 20 = 5, so 2 + 1 = 3 pages. Zero rows give 0 pages.
                return total % VariablesGlobales.TAMAÑO_PAG == 0 ? total / VariablesGlobales.TAMAÑO_PAG : total / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// nPag counts from zero. Example: with a page size of 20, nPag 2 returns rows 40 to 59 in
        /// Id order.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlFiltro = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlFiltro += "(it." + sqlAnd + " AND (";
                    }

                    string[] camposBusqueda =
                    {
                        "CAST( it.Id AS System.String)",
                        "it.SSCC",
                        "it.Fk_palet",
                        "it.Fk_articulo",
                        "it.Desc_articulo",
                        "it.GTIN13",
                        "it.GTIN14",
                        "it.Lote",
                        "CAST( it.Unidades_por_caja AS System.String)",
                        "CAST( it.Cajas_por_palet AS System.String)",
                        "CAST( it.Fk_centro AS System.String)",
                        "it.Desc_centro",
                        "it.Fk_almacen",
                        "it.Desc_almacen",
                        "it.Fk_cliente",
                        "it.Nombre_cliente",
                        "it.Entrada_SerieTipoDoc",
                        "it.Entrada_Serie",
                        "CAST( it.Entrada_Numero AS System.String)",
                        "it.Salida_SerieTipoDoc",
                        "it.Salida_Serie",
                        "CAST( it.Salida_Numero AS System.String)"
                    };

                    sqlFiltro += string.Join("  ||  ", camposBusqueda.Select(campo => "  " + campo + " LIKE @textoBusqueda"));
                    parametros.Add(new ObjectParameter("textoBusqueda", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlFiltro += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    // With only an extra condition, it is prefixed with the "it." alias and
                    // wrapped in parentheses.
                    sqlFiltro += "(it." + sqlAnd + ")";
                }
                else
                {
                    sqlFiltro = "1=1";
                }

                // Entity Framework accepts Skip only on sorted input, and ordering by Id keeps
                // each page's contents the same from one call to the next.
                IQueryable<V_PaletsLineas> pagina = db.V_PaletsLineas.Where(sqlFiltro, parametros.ToArray())
                    .OrderBy("it.Id")
                    .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                    .Take(VariablesGlobales.TAMAÑO_PAG);

                Globales.ObjGlobal resultado = new Globales.ObjGlobal();
                resultado.Serializa(pagina.ToList());

                return resultado;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            // The incoming object is deserialized only to read its Id.
            V_PaletsLineas paletLinea = aux.DeSerializa<V_PaletsLineas>();
            return Existe(paletLinea.Id);
        }

        /// <summary>
        /// When a row is found, returns Estado true with the entity serialized. When none is found,
        /// returns a fresh ObjGlobal with nothing set. On an exception, returns Estado false with
        /// the message, then "\r" and the inner message if there is one.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal resultado = new Globales.ObjGlobal();
            try
            {
                V_PaletsLineas paletLinea = obj.DeSerializa<V_PaletsLineas>();
                V_PaletsLineas encontrado = db.V_PaletsLineas.FirstOrDefault(e => e.Id == paletLinea.Id);

                if (encontrado != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa(encontrado);
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }

            return resultado;
        }
    }
}
