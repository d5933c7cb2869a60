/*
 * Reads the V_FacturasSimplLineas view of simplified invoice lines for the ObjGlobal-based service
 * layer. GeneraQuery turns a FiltroBusquedaServicio into one FROM/WHERE clause, and both the count
 * and the list query put their SELECT in front of it, so the two match the same rows. Lookups go
 * by the line's Guid Id, directly or from a deserialized ObjGlobal. Queries run through the lazily
 * built db context, configured by the VariablesServicio given to the constructor.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlTypes;
using System.Linq;

namespace CalreNix
{
    public class V_FacturasSimplLineasRepository : Repository<V_FacturasSimplLineas>
    {
        public DataManager _dataManager;

        private Entities _db;

        /// <summary>
        /// Returns text that begins with a space and FROM, so callers only prepend their SELECT
        /// list. Each non-null filter is added as an AND clause after WHERE 1=1, and with no
        /// filters every row of the view is selected.
        /// </summary>
        private string GeneraQuery(BelteFen.FiltroBusquedaServicio filtro)
        {
            string sqlFrom = " FROM V_FacturasSimplLineas WHERE 1=1";

            if (filtro.FechaInicio != null)
            {
                // Dates are embedded as text parsed with SQL Server style 103, widened to the
                // start of the FechaInicio day and the end of the FechaFin day.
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
                // Centro and Terminal are nullable values whose ToString gives the bare number,
                // appended unquoted.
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
                // Produces SELECT COUNT(*) AS cuenta followed by the shared filters; the single
                // count row comes back through FirstOrDefault.
                var sqlQuery = $"{sqlCuenta} {GeneraQuery(filtro)}";
                return this.db.ExecuteStoreQuery<int>(sqlQuery).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                var fechaDesde = SqlDateTime.MinValue.Value;
                var fechaHasta = SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaHasta = Extensores.ToDateTime(filtro.FechaUltimaPagina).AddDays(-1);
                }
                else
                {
                    var fechaAux = Extensores.ToDateTimeNullable(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    var fechaUltimaStock = filtro.FechaFin == null
                        ? this.db.Facturas_simpl_cabecera
                            .Select(x => x.Fecha_hora)
                            .Max(x => x)
                        : this.db.Facturas_simpl_cabecera
                            .Select(x => x.Fecha_hora)
                            .Where(fecha => fecha <= fechaAux)
                            .Max(x => x);
                    fechaHasta = fechaUltimaStock.GetValueOrDefault(DateTime.Now);
                }

                if (filtro.FechaFin != null && fechaHasta > filtro.FechaFin)
                {
                    fechaHasta = Extensores.ToDateTime(filtro.FechaFin);
                }

                if (fechaHasta > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaDesde = fechaHasta.AddMonths(-3);
                }


                string sqlQuery = "SELECT * ";

                // The query holds only GeneraQuery's filters, with no ORDER BY and no row limit,
                // so rows come back in the order the database chooses.
                var sqlQuery2 = $"{sqlQuery} {GeneraQuery(filtro)}";


                ObjectResult<V_FacturasSimplLineas> lista = this.db.ExecuteStoreQuery<V_FacturasSimplLineas>(sqlQuery2);

                ObjGlobal aux = new ObjGlobal();

                // All matching rows are materialised and serialised into one ObjGlobal.
                aux.Serializa(lista.ToList());

                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The VariablesServicio overwrites the default from the field initializer and supplies
        /// db's connection string.
        /// </summary>
        public V_FacturasSimplLineasRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// Creates the Entities context on first read from CadenaConexio and keeps it; the setter
        /// swaps in another context.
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
        /// Every read constructs a fresh DataManager, overwriting whatever the setter stored.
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
        /// Uses the base repository's ObjectSet, not db; returns null for an unknown Id.
        /// </summary>
        public V_FacturasSimplLineas GetById(Guid Id)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(Guid Id)
        {
            return this.db.V_FacturasSimplLineas.SingleOrDefault(e => e.Id == Id) != null ? true : false;

        }

        /// <summary>
        /// Only the Id of the deserialized payload is checked.
        /// </summary>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            V_FacturasSimplLineas ents = aux.DeSerializa<V_FacturasSimplLineas>();
            return this.Existe(ents.Id);
        }

        /// <summary>
        /// Found rows come back serialised with Estado true; for an unknown Id the new ObjGlobal is
        /// returned without an entity.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                V_FacturasSimplLineas ent = obj.DeSerializa<V_FacturasSimplLineas>();

                V_FacturasSimplLineas Ent = this.db.V_FacturasSimplLineas.FirstOrDefault(
                    e =>
                    e.Id == ent.Id);

                if (Ent != null)
                {
                    aux.Estado = true;
                    aux.Serializa<V_FacturasSimplLineas>(Ent);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                // Errors go into the payload instead of propagating: Estado false, the outer and
                // inner messages joined by a carriage return, and the exception attached.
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
