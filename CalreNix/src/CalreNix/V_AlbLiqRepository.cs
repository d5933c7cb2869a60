/*
 * Reads the V_AlbLiq view, which is keyed by Numero and Serie, for counting, for date-windowed
 * listing and for lookups by key. The count and the listing build store SQL with the same optional
 * filters: date range, centre and serie. Only the serie is bound as a parameter, while the dates
 * and the centre are written into the text. The listing also limits rows to a window of at most
 * three months that ends at a date derived from the request and the latest Alb_liq dates. db and
 * dataManager are set up the same way as in Alb_liq_linRepository.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using Globales;
using System.Data;
using BelteFen;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace CalreNix
{
    public class V_AlbLiqRepository: Repository<V_AlbLiq>
    { 
    
        #region Propiedades

        public Globales.VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// Variable de tipo DataManager
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// hemos definido una variable privada de tipo Entities que representa nuestro contexto.
        /// </summary>
        private Entities _db;

        #endregion

        /// <summary>
        /// Definimos nuestro constructor, al cual le pasamos como parámetro nuestro contexto.
        /// </summary>
        /// <param name="context">Contexto de la base de datos</param>
        public V_AlbLiqRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }
        public Entities db
        {
            get
            {
                if (_db == null)
                {
                    _db = new Entities(variablesConexion.CadenaConexio);
                }
                return _db;
            }
            set
            {
                _db = value;
            }
        }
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
        
        #region Métodos GetById

        /// <summary>
        /// Returns null when no row matches, and SingleOrDefault throws on more than one.
        /// </summary>
        public V_AlbLiq GetById(long Numero ,string Serie )
        {
            return this.ObjectSet.Where(e => e.Numero == Numero  && e.Serie == Serie ).SingleOrDefault();
        }

        #endregion Métodos GetById
        #region Métodos Existe

        public bool Existe(long Numero ,string Serie )
        {
            return this.db.V_AlbLiq.Where(e => e.Numero == Numero  && e.Serie == Serie ).SingleOrDefault()!=null;
        }
        #endregion Métodos Existe
        #region Métodos GlobalEntities

        
        /// <summary>
        /// Counts the view rows that pass the filters. The three-month window of GetPagFiltrado is
        /// not applied here, so the count can exceed the rows one listing call returns.
        /// </summary>
        public override Int32 GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                string sql = @"SELECT COUNT(Serie) as cuenta FROM V_AlbLiq WHERE 1=1";
                List<object> parametros = new List<object>();

                if (filtro.FechaInicio.IsDate())
                    sql += " AND Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                if (filtro.FechaFin.IsDate())
                    sql += " AND Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                if(filtro.Centro != null)
                {
                    sql += " AND Fk_centro=" + filtro.Centro.ToString();
                }

                if (!string.IsNullOrWhiteSpace(filtro.SerieAlbLiq))
                {
                    sql += " AND Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieAlbLiq));
                }

                return db.ExecuteStoreQuery<int>(sql, parametros.ToArray()).FirstOrDefault<int>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Picks the window end dtFIn, goes back up to three months to find dtIn, applies the user
        /// filters, and returns the matches newest first.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime dtIn = SqlDateTime.MinValue.Value;
                DateTime dtFIn = SqlDateTime.MinValue.Value;
                string sql = "";
                List<object> parametros = new List<object>();

                // When FechaUltimaPagina is given, the window ends the day before it. For example,
                // 15/03 gives 14/03, which is widened to that day's last moment further down.
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    dtFIn = filtro.FechaUltimaPagina.ToDateTime();
                    dtFIn = dtFIn.AddDays(-1);
                }
                else
                {
                    // Otherwise the end is the latest Alb_liq Fecha at or before FechaFin's end of
                    // day, or the latest overall when FechaFin is not a date. If Alb_liq has no
                    // rows, this value stays as computed here, and the current time is used when
                    // it is null.
                    DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    if (db.Alb_liq.Any())
                    {
                        fechaAux = filtro.FechaFin.IsDate() && fechaAux.HasValue ? db.Alb_liq.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x) :
                            db.Alb_liq.Select(x => x.Fecha).Max(x => x);
                    }
                    dtFIn = fechaAux.GetValueOrDefault(DateTime.Now);
                }

                if (filtro.FechaFin.IsDate())
                {
                    // Clamps the end so the window never runs past FechaFin.
                    if (dtFIn > filtro.FechaFin)
                    {
                        dtFIn = filtro.FechaFin.ToDateTime();
                    }
                }
                // Three months back from a date close to SqlDateTime.MinValue would fall below the
                // range that SQL datetime accepts, so dtIn then stays at that minimum.
                if (dtFIn > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    dtIn = dtFIn.AddMonths(-3);
                }

                sql = "SELECT *  FROM V_AlbLiq WHERE 1=1";

                if (filtro.FechaInicio.IsDate())
                    sql += " AND Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                if (filtro.FechaFin.IsDate())
                    sql += " AND Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                if (filtro.Centro != null)
                {
                    sql += " AND Fk_centro=" + filtro.Centro.ToString();
                }

                if (!string.IsNullOrWhiteSpace(filtro.SerieAlbLiq))
                {
                    sql += " AND Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieAlbLiq));
                }

                // The window is added on top of the FechaInicio and FechaFin filters, so only rows
                // inside both ranges are returned. The end is widened to the end of its day and
                // the start to the beginning of its day.
                sql += " AND Fecha <= convert(datetime, '" + dtFIn.FechaConHoraMaxima().ToString() + "', 103) AND Fecha>=convert(datetime, '" + dtIn.FechaConHoraMinima().ToString() + "', 103)";
                sql += " ORDER BY Fecha DESC";
                var rslt = db.ExecuteStoreQuery<V_AlbLiq>(sql, parametros.ToArray());

                ObjGlobal aux = new ObjGlobal();
                aux.Serializa<List<V_AlbLiq>>(rslt.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Compruebo si existe una entidad v_albliq con la id pasada como parametro 
        /// </summary>
        /// <param name="aux">Id global de la entidad v_albliq</param>
        /// <returns>True si existe, false si no existe</returns>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only Numero and Serie of the deserialized view row are used for the check.
            V_AlbLiq v_albliqaux = aux.DeSerializa<V_AlbLiq>();
            return (Existe(v_albliqaux.Numero , v_albliqaux.Serie ));
        }

        /// <summary>
        /// Busco una entidad v_albliq cuya id es la pasada como parámetro
        /// </summary>
        /// <param name="obj">Id global de la entidad v_albliq</param>
        /// <returns>ObjGlobal con el estado de la busqueda y la entidad en caso de encontrarlo</returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                V_AlbLiq v_albliqaux = obj.DeSerializa<V_AlbLiq>();
                // FirstOrDefault takes one row even if the key repeats. When nothing matches,
                // Estado is not set and no row is serialized.
                V_AlbLiq v_albliqres = db.V_AlbLiq.Where(e => e.Numero == v_albliqaux.Numero && e.Serie == v_albliqaux.Serie).FirstOrDefault();
            if(v_albliqres != null)
            {
                aux.Estado = true;
                aux.Serializa<V_AlbLiq>(v_albliqres);
                return aux;
            }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }


        #endregion Métodos GlobalEntities


    }
}
