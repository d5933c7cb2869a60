/*
 * Reads the V_FacturasSimplCabecera view of simplified invoice headers for a service layer that
 * exchanges data as ObjGlobal payloads. Counting and paging build raw SQL text from a
 * FiltroBusquedaServicio, adding one condition for each filter that has a value. Paging also
 * narrows rows to a three-month window that ends the day before FechaUltimaPagina when one is
 * given. Lookups go by the Serie and Numero pair, either directly or from a deserialized
 * ObjGlobal.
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
    public class V_FacturasSimplCabeceraRepository : Repository<V_FacturasSimplCabecera>
    {


        public DataManager _dataManager;

        /// <summary>
        /// Cache for the db context; null until db is first read or assigned.
        /// </summary>
        private Entities _db;

        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                TimeSpan horaFin = new TimeSpan(23, 59, 59);

                // WHERE 1=1 lets each optional filter be appended as an AND clause, so any mix of
                // filters, including none, which counts every row, gives valid SQL.
                string sqlCuenta = "SELECT COUNT(*) as cuenta FROM V_FacturasSimplCabecera WHERE 1=1";
                if (filtro.FechaInicio.HasValue)
                {
                    // Dates are embedded as text that SQL Server parses with style 103
                    // (day/month/year), so the ToString output must use that order; the bound
                    // starts at the beginning of the FechaInicio day.
                    sqlCuenta += " AND Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (filtro.FechaFin.HasValue)
                {
                    sqlCuenta += " AND Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }
                if (filtro.Centro.HasValue)
                {
                    sqlCuenta += " AND Fk_centro=" + filtro.Centro.ToString();
                }
                if (filtro.Terminal.HasValue)
                {
                    sqlCuenta += " AND Terminal=" + filtro.Terminal.ToString();
                }
                // COUNT(*) returns a single row, which FirstOrDefault unwraps into the result.
                return this.db.ExecuteStoreQuery<int>(sqlCuenta).FirstOrDefault();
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
                // Both bounds start at SqlDateTime.MinValue, the earliest value SQL Server
                // datetime accepts, so an unnarrowed lower bound still converts in the query.
                var fechaDesde = SqlDateTime.MinValue.Value;
                var fechaHasta = SqlDateTime.MinValue.Value;
                // A FechaUltimaPagina on day 10 of a month gives fechaHasta on day 9, so the
                // window covers the three months before the page already shown.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaHasta = Extensores.ToDateTime(filtro.FechaUltimaPagina).AddDays(-1);
                }
                else
                {
                    // Otherwise the window ends at the latest Fecha_hora in the
                    // Facturas_simpl_cabecera table, limited to the end of the FechaFin day when
                    // FechaFin is set.
                    var fechaAux = Extensores.ToDateTimeNullable(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    var fechaUltimaStock = filtro.FechaFin == null
                        ? this.db.Facturas_simpl_cabecera
                            .Select(x => x.Fecha_hora)
                            .Max(x => x)
                        : this.db.Facturas_simpl_cabecera
                            .Select(x => x.Fecha_hora)
                            .Where(fecha => fecha <= fechaAux)
                            .Max(x => x);
                    // Max over no rows yields null, and the current time is used instead.
                    fechaHasta = fechaUltimaStock.GetValueOrDefault(DateTime.Now);
                }

                // Clamps the end to FechaFin itself; the query later widens it to the end of that
                // day.
                if (filtro.FechaFin != null && fechaHasta > filtro.FechaFin)
                {
                    fechaHasta = Extensores.ToDateTime(filtro.FechaFin);
                }

                // Steps back three months only while the result stays above SqlDateTime.MinValue;
                // AddMonths clamps the day, so an end on the 31st of a month can land on the 30th.
                if (fechaHasta > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaDesde = fechaHasta.AddMonths(-3);
                }


                string sqlQuery = "SELECT *  FROM V_FacturasSimplCabecera WHERE 1=1";

                if (filtro.FechaInicio != null)
                {
                    sqlQuery += " AND Fecha_hora>=convert(datetime, '" +
                                Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString()
                                + "', 103)";
                }

                if (filtro.FechaFin != null)
                {
                    sqlQuery += " AND Fecha_hora<=convert(datetime, '" +
                                Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString()
                                + "', 103)";
                }

                if (filtro.Terminal != null)
                {
                    sqlQuery += " AND Terminal=" + filtro.Terminal.ToString();
                }

                if (filtro.Centro != null)
                {
                    sqlQuery += " AND Fk_centro=" + filtro.Centro.ToString();
                }

                // The window applies on top of the caller's filters, so a page holds only rows
                // that pass both.
                sqlQuery += " AND Fecha_hora <= convert(datetime, '" +
                            Funciones.FechaConHoraMaxima(fechaHasta).ToString()
                            + "', 103) AND Fecha_hora>=convert(datetime, '" +
                            Funciones.FechaConHoraMinima(fechaDesde).ToString()
                            + "', 103)";

                sqlQuery += " ORDER BY Fecha_hora DESC";


                ObjectResult<V_FacturasSimplCabecera> lista = this.db.ExecuteStoreQuery<V_FacturasSimplCabecera>(sqlQuery);

                ObjGlobal aux = new ObjGlobal();

                // Every row in the window is materialised and serialised into one ObjGlobal,
                // newest first, with no row limit.
                aux.Serializa(lista.ToList());

                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The given VariablesServicio replaces the one from the field initializer and supplies the
        /// connection string for db.
        /// </summary>
        public V_FacturasSimplCabeceraRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// Builds the Entities context on first read and reuses it afterwards; assigning through
        /// the setter replaces the cached one.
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
        /// Each read builds a new DataManager and stores it in _dataManager, so a value assigned
        /// through the setter is replaced at the next read.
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
        /// Queries the base repository's ObjectSet rather than db; returns null when nothing
        /// matches and throws when several rows share the pair.
        /// </summary>
        public V_FacturasSimplCabecera GetById(string Serie, Int64 Numero)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        public Boolean Existe(string Serie, Int64 Numero)
        {
            return this.db.V_FacturasSimplCabecera.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null ? true : false;

        }

        /// <summary>
        /// Only Serie and Numero of the deserialized payload are used.
        /// </summary>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            V_FacturasSimplCabecera ents = aux.DeSerializa<V_FacturasSimplCabecera>();
            return this.Existe(ents.Serie, ents.Numero);
        }

        /// <summary>
        /// Returns an ObjGlobal with Estado true and the row when found; when nothing matches, the
        /// fresh ObjGlobal comes back with no entity and Estado left unset. FirstOrDefault
        /// tolerates duplicate keys.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                V_FacturasSimplCabecera ent = obj.DeSerializa<V_FacturasSimplCabecera>();

                V_FacturasSimplCabecera Ent = this.db.V_FacturasSimplCabecera.FirstOrDefault(
                    e =>
                    e.Serie == ent.Serie && e.Numero == ent.Numero);

                if (Ent != null)
                {
                    aux.Estado = true;
                    aux.Serializa<V_FacturasSimplCabecera>(Ent);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                // Failures are returned rather than thrown: Estado false, the message plus the
                // inner exception's message after a carriage return, and the exception attached.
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
