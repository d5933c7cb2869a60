/*
 * Repository for purchase delivery-note lines: it looks rows up by the Serie/Numero/Linea key,
 * counts rows matching a search filter and returns one date-windowed page of them. The count and
 * page methods share the WHERE text that GeneraQuery builds from the filter. The page method first
 * picks an anchor day, then reads the three months ending on it. Lookups go through the lazily
 * built db context, except GetById, which uses the base ObjectSet.
 */
using System;
using System.Linq;
using System.Data.Objects;
using Globales;
using System.Data;
using BelteFen;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Entity.Infrastructure;

namespace CalreNix
{
    public class AlbaranesCompraLineaRepository : Repository<AlbaranesCompraLinea>
    {
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// Assigning aux replaces the default VariablesServicio built by the field initializer, so
        /// the connection string comes from the caller.
        /// </summary>
        public AlbaranesCompraLineaRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        private Entities _db;

        /// <summary>
        /// The Entities context is built on first read from variablesConexion.CadenaConexio and
        /// then reused by later reads.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set
            {
                _db = value;
            }
        }

        public DataManager _dataManager;

        /// <summary>
        /// Each read builds a new DataManager, so a value set through the setter is replaced on the
        /// next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }


        public AlbaranesCompraLinea GetById(string Serie, Int64 Numero, short Linea)
        {
            // SingleOrDefault returns null when no row has this key and throws if more than one
            // does.
            return ObjectSet.SingleOrDefault(e => e.Serie ==Serie && e.Numero==Numero && e.Linea==Linea);
        }

        public bool Existe(string Serie, Int64 Numero, short Linea)
        {
            AlbaranesCompraLinea AlbaranesCompraLinea = db.AlbaranesCompraLineas.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea);
            return AlbaranesCompraLinea != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // The payload is deserialized only to take its three key fields.
            AlbaranesCompraLinea AlbaranesCompraLinea = aux.DeSerializa<AlbaranesCompraLinea>();
            return Existe(AlbaranesCompraLinea.Serie, AlbaranesCompraLinea.Numero, AlbaranesCompraLinea.Linea);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                AlbaranesCompraLinea AlbaranesCompraLinea = obj.DeSerializa<AlbaranesCompraLinea>();
                // When no row matches, the new ObjGlobal is returned without setting Estado or a
                // payload.
                AlbaranesCompraLinea e = db.AlbaranesCompraLineas.FirstOrDefault(a => a.Serie == AlbaranesCompraLinea.Serie && a.Numero == AlbaranesCompraLinea.Numero && a.Linea == AlbaranesCompraLinea.Linea);
                if (e != null)
                {
                    aux.Estado = true;
                    aux.Serializa<AlbaranesCompraLinea>(e);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // The inner exception message, if any, is appended after a carriage return.
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }


        private string GeneraQuery(FiltroBusquedaServicio filtro)
        {
            // WHERE 1=1 lets every optional filter below start with AND. The returned text begins
            // at FROM so callers can put their own SELECT in front.
            string sql = " FROM AlbaranesCompraLineas WHERE 1=1";
          
            string campoFecha = "Fecha";

            // TipoFecha 1 filters on the supplier's note date, and any other value filters on
            // Fecha.
            if (filtro.TipoFecha == 1) campoFecha = "Fecha_alb_proveedor";
            
            if (filtro.FechaInicio.HasValue)
            {
                sql += " AND " + campoFecha + ">=convert(datetime, '" + (Funciones.FechaConHoraMinima(filtro.FechaInicio)).ToString() + "', 103)";
            }

            if (filtro.FechaFin.HasValue)
            {
                sql += " AND " + campoFecha + "<=convert(datetime, '" + (Funciones.FechaConHoraMaxima(filtro.FechaFin)).ToString()  + "', 103)";
            }

            if (filtro.Centro.HasValue)
            {
                // Example: Centro 5 and Terminal 2 with no dates give " FROM AlbaranesCompraLineas
                // WHERE 1=1 AND Fk_centro=5 AND Terminal=2".
                sql += " AND Fk_centro=" + filtro.Centro.ToString();
            }

            if (filtro.Terminal.HasValue)
            {
                sql += " AND Terminal=" + filtro.Terminal.ToString();
            }


            return sql;
        }



        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {

                string sql = "SELECT COUNT(*) AS cuenta";

                string temp = string.Format("{0} {1}", sql, GeneraQuery(filtro));

                // FirstOrDefault yields 0 if the query returns no row.
                return db.ExecuteStoreQuery<int>(temp).FirstOrDefault();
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
                DateTime fechaInicio = SqlDateTime.MinValue.Value;
                DateTime fechaMaxima =SqlDateTime.MinValue.Value;


                // When the caller sends the last page's date, the new anchor is the day before it,
                // so the next page moves back in time.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    DateTime fechaAux2 = Extensores.ToDateTime(filtro.FechaUltimaPagina);
                    fechaInicio = fechaAux2.AddDays(-1);
                }
                else
                {
                    //No.. ahí es donde tengo que buscar la fechaMaxima
                    DateTime? fechaAux2 = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    if (filtro.TipoFecha == 1)
                    {
                        // Otherwise the anchor is the latest date in Alb_compra for the chosen
                        // date type, limited to dates up to FechaFin when FechaFin is a date; a
                        // null result falls back to now.
                        fechaAux2 = Funciones.IsDate(filtro.FechaFin) ? db.Alb_compra.Select(x => x.Fecha_alb_proveedor).Where(fecha => fecha <= fechaAux2).Max(x => x) : db.Alb_compra.Select(x => x.Fecha_alb_proveedor).Max(x => x);
                        fechaInicio = fechaAux2 ?? DateTime.Now;
                    }
                    else
                    {

                        fechaAux2 = Funciones.IsDate(filtro.FechaFin) ? db.Alb_compra.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux2).Max(x => x) : db.Alb_compra.Select(x => x.Fecha_hora).Max(x => x);
                        fechaInicio = fechaAux2 ?? DateTime.Now;                        
                    }
                }

                //Comprobaciones sobre la fecha de Fin
                if (filtro.FechaFin != null && fechaInicio > filtro.FechaFin)
                {
                    // The anchor never passes FechaFin when one is given.
                    fechaInicio = Extensores.ToDateTime(filtro.FechaFin);
                }

                // The page ends on that day and starts three months earlier.
                DateTime fechaFinPagina = fechaInicio;
                fechaMaxima = SqlDateTime.MinValue.Value;
                // The three-month step is skipped when it would go before SqlDateTime's minimum.
                if (fechaInicio > fechaMaxima.AddMonths(3))
                {
                    fechaInicio = fechaInicio.AddMonths(-3);
                }

                string sql = "SELECT * ";

                string temp = string.Format("{0} {1}", sql, GeneraQuery(filtro));

                string campoFechaPagina = filtro.TipoFecha == 1 ? "Fecha_alb_proveedor" : "Fecha";
                // Both the filter's own date range and this page window apply. Example: last page
                // 15/04 gives rows from 14/01 00:00 through the end of 14/04.
                temp += " AND " + campoFechaPagina + "<=@fechaFinPagina AND " + campoFechaPagina + ">=@fechaInicioPagina";

                ObjectResult<AlbaranesCompraLinea> AlbaranesCompraLinea = db.ExecuteStoreQuery<AlbaranesCompraLinea>(temp,
                    new SqlParameter("@fechaFinPagina", Funciones.FechaConHoraMaxima(fechaFinPagina)),
                    new SqlParameter("@fechaInicioPagina", Funciones.FechaConHoraMinima(fechaInicio)));

                ObjGlobal aux = new ObjGlobal();
                // The whole page is serialized as one list into the returned ObjGlobal.
                aux.Serializa(AlbaranesCompraLinea.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
          
        }

    }
}
