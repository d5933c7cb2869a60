/*
 * Reads the V_LineasTiquetsAlbsTpv view, whose rows are keyed by SerieTipoDoc, Serie, Numero and
 * Linea, for the ObjGlobal-based service layer. GeneraQuery turns a FiltroBusquedaServicio into a
 * FROM/WHERE clause shared by the count and the list query. The list query also limits rows to a
 * three-month window, which ends the day before FechaUltimaPagina or at the view's latest
 * Fecha_hora, and passes its bounds as query parameters. Lookups use the four-part key.
 */
using BelteFen;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.SqlTypes;
using System.Linq;
using System.Text.Json;

namespace CalreNix
{
    public class V_LineasTiquetsAlbsTpvRepository : Repository<V_LineasTiquetsAlbsTpv>
    {
        public DataManager _dataManager;

        private Entities _db;

        #region//TablaCompleta
        /// <summary>
        /// Starts with a space and FROM so callers prepend a SELECT list; WHERE 1=1 takes one AND
        /// clause per non-null filter, with dates as style-103 text widened to whole days.
        /// </summary>
        private string GeneraQuery(BelteFen.FiltroBusquedaServicio filtro)
        {
            string sqlFrom = " FROM V_LineasTiquetsAlbsTpv WHERE 1=1";

            if (filtro.FechaInicio != null)
            {
                sqlFrom += " AND Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima
                    (filtro.FechaInicio).ToString() + "', 103)";
            }
            if (filtro.FechaFin != null)
            {
                sqlFrom += " AND Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima
                    (filtro.FechaFin).ToString() + "', 103)";
            }
            if (filtro.Centro != null)
            {
                sqlFrom += " AND Fk_centro=" + filtro.Centro.ToString();
            }
            if (filtro.Terminal != null)
            {
                sqlFrom += " AND Terminal=" + filtro.Terminal.ToString();
            }

            return sqlFrom;
        }
        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                TimeSpan horaFin = new TimeSpan(23, 59, 59);

                string sqlCuenta = "SELECT COUNT(*) AS cuenta";
                var sqlQuery = $"{sqlCuenta} {GeneraQuery(filtro)}";
                // The count uses the same filters as the list query, but without the three-month
                // window.
                return this.db.ExecuteStoreQuery<int>(sqlQuery).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the matching ticket and delivery-note lines of one date window as one serialized list.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                // SqlDateTime.MinValue is the lowest datetime SQL Server accepts, so an unnarrowed
                // lower bound stays valid as a parameter.
                var fechaDesde = SqlDateTime.MinValue.Value;
                var fechaHasta = SqlDateTime.MinValue.Value;
                // A previous page's date moves the end back one day, for example day 10 to day 9.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaHasta = Extensores.ToDateTime(filtro.FechaUltimaPagina).AddDays(-1);
                }
                else
                {
                    // Without one, the end is the latest Fecha_hora in this view, capped at the
                    // end of the FechaFin day when it is set; if no rows qualify, Max gives null
                    // and DateTime.Now is used.
                    var fechaAux = Extensores.ToDateTimeNullable(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    var fechaUltimaStock = filtro.FechaFin == null
                        ? this.db.V_LineasTiquetsAlbsTpv
                            .Select(x => x.Fecha_hora)
                            .Max(x => x)
                        : this.db.V_LineasTiquetsAlbsTpv
                            .Select(x => x.Fecha_hora)
                            .Where(fecha => fecha <= fechaAux)
                            .Max(x => x);
                    fechaHasta = fechaUltimaStock.GetValueOrDefault(DateTime.Now);
                }

                // Keeps the end inside the requested range.
                if (filtro.FechaFin != null && fechaHasta > filtro.FechaFin)
                {
                    fechaHasta = Extensores.ToDateTime(filtro.FechaFin);
                }

                // Subtracts three months only while the result stays above SqlDateTime.MinValue;
                // AddMonths clamps the day, so an end on the 31st can land on the 30th.
                if (fechaHasta > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaDesde = fechaHasta.AddMonths(-3);
                }


                string sqlQuery = "SELECT * ";

                // Doubled braces leave literal {0} and {1} in the text, and ExecuteStoreQuery
                // fills them with the two DateTime arguments as parameters, not as text; the
                // window covers whole days from fechaDesde to fechaHasta, with no ORDER BY.
                var sqlQuery2 = $"{sqlQuery} {GeneraQuery(filtro)} AND Fecha_hora>={{0}} AND Fecha_hora<={{1}}";


                ObjectResult<V_LineasTiquetsAlbsTpv> lista = this.db.ExecuteStoreQuery<V_LineasTiquetsAlbsTpv>(sqlQuery2, Funciones.FechaConHoraMinima(fechaDesde), Funciones.FechaConHoraMaxima(fechaHasta));

                ObjGlobal aux = new ObjGlobal();

                // Every row in the window is serialised into a single ObjGlobal.
                aux.Serializa(lista.ToList());

                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// The supplied VariablesServicio replaces the field's default and configures db.
        /// </summary>
        public V_LineasTiquetsAlbsTpvRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// Lazily creates and caches the Entities context; assignment replaces the cache.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                return _db = new Entities(this.variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }

        /// <summary>
        /// Returns a newly built DataManager on every read, so assigned values do not persist.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(this.variablesConexion);
            }
            set { _dataManager = value; }
        }


        /// <summary>
        /// Reads through the base ObjectSet; SingleOrDefault throws if the four-part key matches
        /// more than one row.
        /// </summary>
        public V_LineasTiquetsAlbsTpv GetById(string SerieTipoDoc, string Serie, Int64 Numero, Int16 Linea)
        {
            return this.ObjectSet.SingleOrDefault(e => e.SerieTipoDoc == SerieTipoDoc && e.Serie == Serie && e.Numero == Numero && e.Linea == Linea);
        }

        public Boolean Existe(string SerieTipoDoc, string Serie, Int64 Numero, Int16 Linea)
        {
            return this.db.V_LineasTiquetsAlbsTpv.SingleOrDefault(e => e.SerieTipoDoc == SerieTipoDoc && e.Serie == Serie && e.Numero == Numero && e.Linea == Linea) != null ? true : false;

        }

        /// <summary>
        /// All four key fields of the deserialized payload must be set for the lookup to match.
        /// </summary>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            V_LineasTiquetsAlbsTpv ents = aux.DeSerializa<V_LineasTiquetsAlbsTpv>();
            return this.Existe(ents.SerieTipoDoc, ents.Serie, ents.Numero, ents.Linea);
        }

        /// <summary>
        /// Uses FirstOrDefault on the four-part key; when there is no match, the empty ObjGlobal is
        /// returned as is.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                V_LineasTiquetsAlbsTpv ent = obj.DeSerializa<V_LineasTiquetsAlbsTpv>();

                V_LineasTiquetsAlbsTpv Ent = this.db.V_LineasTiquetsAlbsTpv.FirstOrDefault(
                    e =>
                    e.SerieTipoDoc == ent.SerieTipoDoc && e.Serie == ent.Serie && e.Numero == ent.Numero && e.Linea == ent.Linea);

                if (Ent != null)
                {
                    aux.Estado = true;
                    aux.Serializa<V_LineasTiquetsAlbsTpv>(Ent);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                // Exceptions become Estado false, the combined outer and inner messages, and the
                // attached exception.
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje +=
                    ex.InnerException != null && ex.InnerException.Message != null
                    ? "\r" + ex.InnerException.Message
                    : System.String.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }
    }

}
