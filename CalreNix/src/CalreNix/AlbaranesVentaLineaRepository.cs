/*
 * Reads, counts and updates AlbaranesVentaLinea rows for callers that exchange data wrapped in
 * ObjGlobal. GetNumRegistrosFiltrado and GetPagFiltrado build the same filtered SQL text. The page
 * query adds a three-month date window and a newest-first order, and both run through db, an
 * Entities context created lazily from the connection string in variablesConexion. Lookups and
 * updates deserialize the line from an ObjGlobal and match it on the composite key Serie, Numero
 * and Linea, while GetById goes through the base class ObjectSet instead of db. Update and
 * GetByIdGlobal report failures inside the returned ObjGlobal rather than throwing.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    public class AlbaranesVentaLineaRepository : Repository<AlbaranesVentaLinea>
    {
        public DataManager _dataManager;
        /// <summary>
        /// Counts distinct line Ids matching the filter; unlike GetPagFiltrado it applies no
        /// three-month window, so the count can be larger than the rows a single page returns.
        /// </summary>
        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                List<SqlParameter> parametros = new List<SqlParameter>();

                string sqlCadena = "SELECT COUNT (DISTINCT AlbaranesVentaLineas.Id) as cuenta FROM AlbaranesVentaLineas";

                // WHERE 1=1 lets every optional condition below be appended the same way, with a
                // leading AND.
                sqlCadena += " WHERE 1=1";

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // Style 103 in SQL Server's convert reads the string as day/month/year, so the
                    // text from FechaConHoraMinima must be in that day-first form.
                    sqlCadena += " AND AlbaranesVentaLineas.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlCadena += " AND AlbaranesVentaLineas.Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }

                if (filtro.Centro != null)
                {
                    sqlCadena += " AND AlbaranesVentaLineas.Fk_centro=" + filtro.Centro;
                }

                // Serie is skipped when null, empty or whitespace only, while Articulo and Persona
                // below are skipped only when null or empty, so a value of blanks for those still
                // filters.
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    sqlCadena += " AND AlbaranesVentaLineas.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlCadena += " AND AlbaranesVentaLineas.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sqlCadena += " AND AlbaranesVentaLineas.codigo_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                // The representative condition is SQL text returned by DataManager and appended as
                // is; each read of the dataManager property builds a new DataManager.
                if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    sqlCadena += dataManager.GetFiltreRepresentant("AlbaranesVentaLineas", filtro.Fk_representante1);
                }
                // FirstOrDefault yields 0 if the query returns no row.
                return db.ExecuteStoreQuery<int>(sqlCadena, parametros.ToArray()).FirstOrDefault();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns one page of matching lines, newest first, serialized into an ObjGlobal; the page
        /// is limited to three months ending at fechaAux, and passing a FechaUltimaPagina moves
        /// that window back.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {

                // Both bounds start at SQL Server's smallest datetime, so when fechaAux lies
                // within three months of it the window reaches down to that minimum.
                DateTime fechaIni = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime fechaAux =System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaAux = filtro.FechaUltimaPagina.ToDateTime();

                    // Moving back one day makes the window end at the close of the day before the
                    // given date, so that date itself is excluded.
                    fechaAux = fechaAux.AddDays(-1);
                }
                else
                {
                    var fecha = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();

                    // Without a page date, the window ends at the latest Fecha in
                    // V_AlbaranesVentaLineas, capped at the end of FechaFin when that is a date;
                    // if no row qualifies, Max yields null and DateTime.Now is used instead.
                    fecha = (Funciones.IsDate(filtro.FechaFin) == true) ? db.V_AlbaranesVentaLineas.Select(x => x.Fecha).Where(f => f <= fecha).Max() : db.V_AlbaranesVentaLineas.Select(x => x.Fecha).Max();

                    fechaAux = fecha.GetValueOrDefault(DateTime.Now);
                }
                // An end later than FechaFin is pulled back to FechaFin, so the window never ends
                // after the requested range.
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    if (fechaAux > filtro.FechaFin)
                    {
                        fechaAux = filtro.FechaFin.ToDateTime();
                    }
                }
                //Evitamos validar demasiador registros si hay demasiadas cosas
                if (fechaAux > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    // The window runs from fechaAux minus three months, at its minimum hour, up to
                    // fechaAux at its maximum hour; the check above keeps AddMonths(-3) from going
                    // below SQL Server's minimum datetime.
                    fechaIni = fechaAux.AddMonths(-3);
                }
                List<SqlParameter> parametros = new List<SqlParameter>();
                string sqlCadena = "SELECT DISTINCT AlbaranesVentaLineas.*  FROM AlbaranesVentaLineas ";
                sqlCadena += " WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sqlCadena += " AND AlbaranesVentaLineas.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlCadena += " AND AlbaranesVentaLineas.Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }

                if (filtro.Centro != null)
                {
                    sqlCadena += " AND AlbaranesVentaLineas.Fk_centro=" + filtro.Centro;
                }

                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    sqlCadena += " AND AlbaranesVentaLineas.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlCadena += " AND AlbaranesVentaLineas.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sqlCadena += " AND AlbaranesVentaLineas.codigo_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    sqlCadena += dataManager.GetFiltreRepresentant("AlbaranesVentaLineas", filtro.Fk_representante1);
                }
                // This window is ANDed with the FechaInicio and FechaFin conditions, so the page
                // holds only dates inside both ranges.
                sqlCadena += " AND AlbaranesVentaLineas.Fecha <= convert(datetime, '" +Funciones.FechaConHoraMaxima(fechaAux)+ "', 103) AND AlbaranesVentaLineas.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaIni) + "', 103)";

                // Serie and Numero break ties between lines with the same Fecha, giving a stable
                // newest-first order.
                sqlCadena += " ORDER BY AlbaranesVentaLineas.Fecha DESC,AlbaranesVentaLineas.Serie DESC,AlbaranesVentaLineas.Numero DESC";
                ObjectResult<AlbaranesVentaLinea> coleccion = db.ExecuteStoreQuery<AlbaranesVentaLinea>(sqlCadena, parametros.ToArray());

                ObjGlobal res = new ObjGlobal();
                // The whole result is read with ToList before serializing; the date window is the
                // only limit on how many rows come back.
                res.Serializa(coleccion.ToList());

                return res;
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }


        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();
        #region Constructores

        public AlbaranesVentaLineaRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }


        #endregion Constructores


        /// <summary>
        /// Created on first read from CadenaConexio and reused afterwards; it is separate from the
        /// ObjectContext passed to the base constructor.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null)
                {
                    return _db = new Entities(variablesConexion.CadenaConexio);
                }
                else
                {
                    return _db;
                }
            }
            set { _db = value; }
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



        /// <summary>
        /// Queries through the base class ObjectSet, not db; SingleOrDefault throws if more than
        /// one row shares the key.
        /// </summary>
        public AlbaranesVentaLinea GetById(string Serie, Int64 Numero, Int16 Linea)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea);
        }

        public bool Existe(string Serie, long Numero, short Linea)
        {
            // Any exception from SingleOrDefault, including one for a key matched by several rows,
            // reaches the caller.
            return db.AlbaranesVentaLineas.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            AlbaranesVentaLinea AlbaranesVentaLinea = aux.DeSerializa<AlbaranesVentaLinea>();
            return Existe(AlbaranesVentaLinea.Serie, AlbaranesVentaLinea.Numero, AlbaranesVentaLinea.Linea);
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                AlbaranesVentaLinea AlbaranesVentaLinea = obj.DeSerializa<AlbaranesVentaLinea>();
                // FirstOrDefault tolerates duplicates; when nothing matches, the fresh ObjGlobal
                // is returned with no payload and without Estado being set here.
                AlbaranesVentaLinea AlbaranesVentaLinea2 = db.AlbaranesVentaLineas.FirstOrDefault(e => e.Serie == AlbaranesVentaLinea.Serie && e.Numero == AlbaranesVentaLinea.Numero && e.Linea == AlbaranesVentaLinea.Linea);
                if (AlbaranesVentaLinea2 != null)
                {
                    res.Estado = true;
                    res.Serializa(AlbaranesVentaLinea2);
                    return res;
                }
            }
            catch (Exception ex)
            {
                res.Estado = false;
                res.Mensaje = ex.Message;
                // The inner exception text is appended after a carriage return so the wrapped
                // database error is visible too.
                res.Mensaje = res.Mensaje + (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                res.AddException(ex);
                return res;
            }
            return res;
        }
        public override ObjGlobal Update(ObjGlobal aux)
        {
            AlbaranesVentaLinea AlbaranesVentaLinea = aux.DeSerializa<AlbaranesVentaLinea>();
            return Update(AlbaranesVentaLinea);
        }
        /// <summary>
        /// ApplyChanges attaches obj with its tracked state to db before SaveChanges writes it; on
        /// failure the same obj is still serialized back into the result alongside the error.
        /// </summary>
        public ObjGlobal Update(AlbaranesVentaLinea obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                db.AlbaranesVentaLineas.ApplyChanges(obj);
                db.SaveChanges();
                res.Estado = true;
                res.Mensaje = "Actualizado correctamente";
                res.Serializa(obj);
                return res;
            }
            catch (Exception ex)
            {
                res.Estado = false;
                res.Mensaje = ex.Message;
                res.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                res.AddException(ex);
                res.Serializa(obj);
                return res;
            }
        }
    }
}
