/*
 * Reads PedidosCompraLinea rows, identified by Serie, Numero and Linea, for paged listing,
 * counting and lookup. GetNumRegistrosFiltrado and GetPagFiltrado turn a FiltroBusquedaServicio
 * into the same parameterized SQL conditions over PedidosCompraLineas. The paged version also
 * limits results to a window of up to three months that ends at a computed date.
 * GetLienasPendientesProveedor combines the view V_DocLinEstadosPedCompra with the lines table to
 * list one supplier's open lines. Lookups go through either the base ObjectSet or db, an Entities
 * context created on first use from the connection settings passed to the constructor.
 */
using System;
using System.Collections.Generic;
using Globales;
using CalreNix;
using BelteFen;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Mapster;
using System.Data.Entity;
using System.Data.Objects;

namespace CalreNix
{ /// <summary>
  /// Implementa el repositorio del tipo PedidosCompraLinea
  /// </summary>
    public class PedidosCompraLineaRepository : Repository<PedidosCompraLinea>
    {
       
        public DataManager _dataManager;
        /// <summary>
        /// Holds the context built by db; stays null until db is read or assigned.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Counts distinct line Ids that match the filter, with no three-month limit. It can
        /// therefore exceed the number of rows one GetPagFiltrado call returns.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                string sql = "SELECT COUNT (DISTINCT PedidosCompraLineas.Id) as cuenta FROM PedidosCompraLineas";
                List<object> parametros = new List<object>();


                // The always-true 1=1 lets every optional condition below start with " AND".
                sql += " WHERE 1=1";


                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // SQL style 103 parses dd/mm/yyyy, so the ToString() text passed must be
                    // day-first.
                    sql += " AND PedidosCompraLineas.Fecha>=convert(datetime, @fechaInicio, 103)";
                    parametros.Add(new SqlParameter("@fechaInicio", Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString()));
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql += " AND PedidosCompraLineas.Fecha<=convert(datetime, @fechaFin, 103)";
                    parametros.Add(new SqlParameter("@fechaFin", Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString()));
                }

                if (filtro.Centro != null)
                {
                    sql += " AND PedidosCompraLineas.Fk_centro=@centro";
                    parametros.Add(new SqlParameter("@centro", filtro.Centro.ToString()));
                }

                // Blank Serie values are skipped by IsNullOrWhiteSpace; Articulo and Persona skip
                // only null or empty strings.
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    sql += " AND PedidosCompraLineas.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql += " AND PedidosCompraLineas.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    // This filters Persona on codigo_persona, as GetPagFiltrado does.
                    sql += " AND PedidosCompraLineas.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                // COUNT returns a single row even with no matches, so the result is 0 then.
                return db.ExecuteStoreQuery<int>(sql, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }


        /// <summary>
        /// Lists the lines of one supplier whose view row shows Pendiente or AsociadoParcial above
        /// zero. The view's Id must match the line's Id for a line to be included.
        /// </summary>
        public List<PedidosCompraLinea> GetLienasPendientesProveedor(string fk_persona)
        {
            // First query: the Ids of pending or partly associated lines are read into memory,
            // whatever their supplier.
            var listTmp = db.V_DocLinEstadosPedCompra.Where(x => x.Pendiente > 0 || x.AsociadoParcial > 0).Select(y => y.Id).ToList();
            // Second query: Contains on the in-memory list becomes an IN list in SQL, so the size
            // of listTmp drives the statement's length. A null fk_persona yields lines whose
            // Codigo_persona is null, if the provider keeps that comparison.
            return db.PedidosCompraLineas.Where(x => listTmp.Contains(x.Id) && x.Codigo_persona == fk_persona).ToList();
        }

        /// <summary>
        /// Pages lines by date, newest first. Each call covers at most three months ending at
        /// fechaMaxima, intersected with any FechaInicio or FechaFin bounds.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime fechaMinima = SqlDateTime.MinValue.Value, fechaMaxima = SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // Continuing from an earlier page, the end moves to one day before its date;
                    // for day D, fechaMaxima is D minus one day.
                    fechaMaxima = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = Convert.ToDateTime(Funciones.FechaConHoraMaxima(filtro.FechaFin)).ToDateTimeNullable();
                    // With no page date, the end is the newest Ped_compra.Fecha_hora, limited to
                    // FechaFin when that is a date. If nothing is found, DateTime.Now is used.
                    // This reads the order headers, not PedidosCompraLineas.
                    fechaMaxima = ((Funciones.IsDate(filtro.FechaFin) ? (from fecha in db.Ped_compra.Select(x => x.Fecha_hora) where fecha <= fechaAux select fecha).Max() : db.Ped_compra.Select(x => x.Fecha_hora).Max())).GetValueOrDefault(DateTime.Now);

                }

                // Caps fechaMaxima at FechaFin so the window cannot pass the requested end.
                if (Funciones.IsDate(filtro.FechaFin) && fechaMaxima > filtro.FechaFin)
                {
                    fechaMaxima = filtro.FechaFin.ToDateTime();
                }
                // Keeps fechaMinima from falling below SqlDateTime.MinValue: near that limit, the
                // lower bound stays at the minimum instead of three months back.
                if (fechaMaxima > SqlDateTime.MinValue.Value.AddMonths(3))
                {//Si estamos a más de 3 meses la mínima es hace 3
                    fechaMinima = fechaMaxima.AddMonths(-3);
                }

                var sql = "SELECT DISTINCT PedidosCompraLineas.*  FROM PedidosCompraLineas ";
                List<object> parametros = new List<object>();


                sql += " WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sql += " AND PedidosCompraLineas.Fecha>=convert(datetime, @fechaInicio, 103)";
                    parametros.Add(new SqlParameter("@fechaInicio", Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString()));
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql += " AND PedidosCompraLineas.Fecha<=convert(datetime, @fechaFin, 103)";
                    parametros.Add(new SqlParameter("@fechaFin", Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString()));

                }


                if (filtro.Centro != null)
                {
                    sql += " AND PedidosCompraLineas.Fk_centro=@centro";
                    parametros.Add(new SqlParameter("@centro", filtro.Centro.ToString()));
                }

                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    sql += " AND PedidosCompraLineas.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql += " AND PedidosCompraLineas.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sql += " AND PedidosCompraLineas.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                // Always added, so a request without filters still returns at most three months of
                // lines.
                sql += " AND PedidosCompraLineas.Fecha <= convert(datetime, @fechaMaxima, 103) AND PedidosCompraLineas.Fecha>=convert(datetime, @fechaMinima, 103)";
                parametros.Add(new SqlParameter("@fechaMaxima", Funciones.FechaConHoraMaxima(fechaMaxima).ToString()));
                parametros.Add(new SqlParameter("@fechaMinima", Funciones.FechaConHoraMinima(fechaMinima).ToString()));

                  // Rows sharing a Fecha are ordered by Serie and then Numero, both descending.
                  sql += " ORDER BY PedidosCompraLineas.Fecha DESC,PedidosCompraLineas.Serie DESC,PedidosCompraLineas.Numero DESC";

                ObjectResult<PedidosCompraLinea> r = db.ExecuteStoreQuery<PedidosCompraLinea>(sql, parametros.ToArray());

                Globales.ObjGlobal ret = new ObjGlobal();
                // The list is serialized whole; Estado is left unset.
                ret.Serializa(r.ToList());

                return ret;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }




        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// base(context) feeds ObjectSet, used by GetById. db opens a separate Entities from
        /// aux.CadenaConexio, used by Existe and GetByIdGlobal.
        /// </summary>
        public PedidosCompraLineaRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db//db es lo que ponemos en los repository para acceder a la base de datos y el datamanager
        {
            get
            {
                if (_db != null) { return _db; }
                // Built once and cached, so later reads share the same context.
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

        public CalreNix.DataManager dataManager
        {
            get
            {
                // A fresh DataManager is created on every read and replaces _dataManager.
                return _dataManager = new CalreNix.DataManager(variablesConexion);
                
            }
            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// Devuelve el PedidosCompraLinea por su Serie, Numero y Linea
        /// </summary>
        public PedidosCompraLinea GetById(String Serie, long Numero, short Linea)
        {
            // The key is the triple Serie, Numero, Linea. Null means no match; more than one match
            // makes SingleOrDefault throw.
            return this.ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea);
        }

        /// <summary>
        /// Comprueba la existencia de un PedidosCompraLinea por su Serie, Numero y Linea
        /// </summary>
        public Boolean Existe(String Serie, long Numero, short Linea)
        {
            // True only when exactly one line has this triple; two lines with the same triple
            // throw instead of returning.
            return db.PedidosCompraLineas.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea) != null ? true : false;
        }
        #region metodos serializable



        /// <summary>
        /// Comprueba la existencia de un PedidosCompraLinea mediante la deserializacion del objeto
        /// </summary>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            PedidosCompraLinea dto = aux.DeSerializa<PedidosCompraLinea>();
            // Passes just the three key fields of the deserialized line to Existe.
            return this.Existe(dto.Serie, dto.Numero, dto.Linea);
        }

        /// <summary>
        /// Devuelve un PedidosCompraLinea por su Serie, Numero y Linea
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal retorno = new Globales.ObjGlobal();
            try
            {//Este código se repetirá en todos los GetId se quedará así excepto en las tablas pivote que se modificará
                PedidosCompraLinea PedidosCompraLinea = obj.DeSerializa<PedidosCompraLinea>();//Que nos vienen serializados

                // FirstOrDefault tolerates duplicate triples by taking the first.
                PedidosCompraLinea dto = db.PedidosCompraLineas.FirstOrDefault(e => e.Serie == PedidosCompraLinea.Serie && e.Numero == PedidosCompraLinea.Numero && e.Linea == PedidosCompraLinea.Linea);//Obtenemos el IB que pasamos por parametros
                // No match leaves retorno as created, with default Estado and no payload.
                if (dto != null)//Si el IB existe
                {//Obtenemos todos los datos anteriores
                    retorno.Estado = true;
                    retorno.Serializa(dto);//Y lo devolvemos serializado
                    return retorno;
                }

            }
            catch (Exception exc)
            {//Si algo falla tenemos un control de errores que controla si falla una y con el innerException, varios


                retorno.Estado = false;
                retorno.Mensaje = exc.Message;
                // Adds the inner exception's message after "\r" when present; any deeper inner
                // exceptions are ignored.
                retorno.Mensaje += exc.InnerException != null && exc.InnerException.Message != null ? "\r" + exc.InnerException.Message : string.Empty;
                retorno.AddException(exc);
                return retorno;
            }
            return retorno;


        }


        #endregion
    }
}
