/*
 * Reads rows of the V_AlbLiqLinParamExtensa view by key, checks whether they exist, counts them
 * and returns them page by page through two data contexts. The base repository's ObjectSet serves
 * GetById, while the lazily created Entities in db serves the existence check, the ObjGlobal
 * lookup and the raw SQL queries. ObjGlobal carries the key in and the serialized result out.
 * GetNumRegistrosFiltrado and GetPagFiltrado build the same filter clauses, but only the page
 * query adds a three-month date window, so the count covers every matching row while a page covers
 * one window.
 */
namespace CalreNix
{
    using Globales;
    using BelteFen;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.Transactions;
    using System.Data.SqlTypes;

    /// <summary>
    /// The key is four columns: Serie, Numero, Linea and Parametro.
    /// </summary>
    public class V_AlbLiqLinParamExtensaRepository : Repository<V_AlbLiqLinParamExtensa>
    {
        public DataManager _dataManager;
        private Entities _db;

        #region Referencias

        public Globales.VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// The context goes to the base repository and backs ObjectSet; aux holds the connection
        /// string that db and dataManager use.
        /// </summary>
        public V_AlbLiqLinParamExtensaRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }
        #endregion

        #region newDB

        /// <summary>
        /// The first read builds an Entities from CadenaConexio and caches it in _db, so later
        /// reads reuse the same context; assigning a value replaces it.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                else
                    return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

        #endregion

        #region data manager

        /// <summary>
        /// Each read builds a new DataManager and overwrites _dataManager, so a value assigned
        /// through the setter is not what the getter returns.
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

        #endregion

        #region Consultas

        /// <summary>
        /// SingleOrDefault returns null when no row matches and throws when more than one row
        /// shares the key.
        /// </summary>
        public V_AlbLiqLinParamExtensa GetById(string Serie, long Numero, Int16 Linea, int Parametro)
        {

            return ObjectSet.SingleOrDefault(e =>
                                e.Serie == Serie
                                && e.Numero == Numero
                                 && e.Linea == Linea
                                 && e.Parametro == Parametro
                );

        }

        #endregion Selects

        #region Comparaciones

        /// <summary>
        /// The lookup goes through db, not the base ObjectSet, so it reads through a different
        /// context than GetById.
        /// </summary>
        public bool Existe(string Serie, long Numero, Int16 Linea, int Parametro)
        {
            return db
                .V_AlbLiqLinParamExtensa
                .SingleOrDefault(e => e.Serie == Serie
                                && e.Numero == Numero
                                && e.Linea == Linea
                                && e.Parametro == Parametro
                ) != null;
        }

        #endregion

        #region Override


        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<V_AlbLiqLinParamExtensa>();
            return this.Existe(obj.Serie, obj.Numero, obj.Linea, obj.Parametro);
        }

        /// <summary>
        /// On a match, Estado is true and the row is serialized into the result. With no match, the
        /// result comes back with nothing set. An error returns Estado false with the exception
        /// recorded.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                var V_AlbLiqLinParamExtensa = obj.DeSerializa<V_AlbLiqLinParamExtensa>();

                V_AlbLiqLinParamExtensa aux = db.V_AlbLiqLinParamExtensa.FirstOrDefault(e => e.Serie == V_AlbLiqLinParamExtensa.Serie
                                && e.Numero == V_AlbLiqLinParamExtensa.Numero
                                && e.Linea == V_AlbLiqLinParamExtensa.Linea
                                && e.Parametro == V_AlbLiqLinParamExtensa.Parametro
                        );

                if (aux != null)
                {
                    result.Estado = true;
                    result.Serializa(aux);
                    return result;
                }
            }
            catch (Exception e)
            {
                result.Estado = false;
                result.Mensaje = e.Message;
                // The inner exception's message is appended after a carriage return.
                result.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                result.AddException(e);
                return result;
            }
            return result;
        }

        #endregion Override



        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // WHERE 1=1 lets each filter below start with AND. COUNT(Serie) counts only rows
                // whose Serie is not null.
                string querys = "SELECT COUNT(Serie) as cuenta FROM V_AlbLiqLinParamExtensa WHERE 1=1";
                List<object> parametros = new List<object>();

                // Filtro de fechas
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // Style 103 makes SQL Server read the text as day/month/year. The start date
                    // is widened to its first moment and the end date to its last, so both whole
                    // days are included.
                    querys += " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    querys += " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }


                // Filtro de centro
                if (filtro.Centro != null)
                {
                    querys += " AND Fk_centro=" + filtro.Centro.ToString();
                }

                // Filtro de serie
                if (!string.IsNullOrWhiteSpace(filtro.SerieAlbLiq))
                {
                    querys += " AND Serie=@Serie";
                    parametros.Add(new SqlParameter("@Serie", filtro.SerieAlbLiq));
                }


                // FirstOrDefault gives 0 if the query returns no row.
                return db.ExecuteStoreQuery<int>(querys, parametros.ToArray()).FirstOrDefault();

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime rango_final;
                DateTime rango_inicial;
                string querys;
                List<object> parametros = new List<object>();

                // SqlDateTime.MinValue is the earliest date SQL Server's datetime accepts and is
                // the lower bound when no window start is set.
                DateTime FechaMinimaSql = (DateTime)System.Data.SqlTypes.SqlDateTime.MinValue;

                rango_inicial = FechaMinimaSql;
                rango_final = FechaMinimaSql;


                // Fecha en base a la que filtramos la siguiente pagina
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    rango_final = filtro.FechaUltimaPagina.ToDateTime();
                    rango_final = rango_final.AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();

                    // The check is on Alb_liq, not the view. When that table is empty, fechaAux
                    // keeps the end-of-day FechaFin value.
                    if (db.Alb_liq.Any())
                    {
                        // With a valid FechaFin, the end is the newest Fecha at or before it;
                        // otherwise it is the newest Fecha in the view.
                        fechaAux = Funciones.IsDate(filtro.FechaFin) && fechaAux.HasValue
                            ? db.V_AlbLiqLinParamExtensa
                            .Select(x => x.Fecha)
                            .Where(fecha => fecha <= fechaAux)
                            .Max(x => x)
                            : db.V_AlbLiqLinParamExtensa
                            .Select(x => x.Fecha)
                            .Max(x => x);
                    }

                    // If no date was found, the window ends now.
                    rango_final = fechaAux.GetValueOrDefault(DateTime.Now);
                }


                if (Funciones.IsDate(filtro.FechaFin))
                {
                    if (rango_final > filtro.FechaFin)
                    {
                        rango_final = filtro.FechaFin.ToDateTime();
                    }
                }

                // The window spans three months back from its end. For an end date on the 20th of
                // a month, the start is the 20th three months earlier. If that start would fall
                // near the SQL minimum, it stays at FechaMinimaSql.
                if (rango_final > FechaMinimaSql.AddMonths(3))
                {
                    rango_inicial = rango_final.AddMonths(-3);
                }

                querys = "SELECT *  FROM V_AlbLiqLinParamExtensa WHERE 1=1";

                // Filtro de fechas
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    querys += " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    querys += " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }


                // Filtro de centro
                if (filtro.Centro != null)
                {
                    querys += " AND Fk_centro=" + filtro.Centro.ToString();
                }

                // Filtro de serie
                if (!string.IsNullOrWhiteSpace(filtro.SerieAlbLiq))
                {
                    querys += " AND Serie=@Serie";
                    parametros.Add(new SqlParameter("@Serie", filtro.SerieAlbLiq));
                }

                // The window is combined with the user's date filters, so a page holds only rows
                // that fall inside both ranges.
                querys += " AND Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(rango_final).ToString() + "', 103) AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(rango_inicial).ToString() + "', 103)";
                // Rows come back newest first.
                querys += " ORDER BY Fecha DESC";

                var result = db.ExecuteStoreQuery<V_AlbLiqLinParamExtensa>(querys, parametros.ToArray());


                ObjGlobal obj = new ObjGlobal();

                // ToList runs the store query once and materializes the rows before they are
                // serialized.
                obj.Serializa(result.ToList());

                return obj;

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

    }
}
