/*
 * Reads the V_LiquidacionesTerceros view, keyed by Serie plus Numero, for callers that exchange
 * ObjGlobal envelopes. GetPagFiltrado limits its SQL to a window of at most three months that ends
 * at a computed date, so passing the oldest date already received in FechaUltimaPagina moves the
 * window further back. Counts and filtered lists are raw SQL run through db.ExecuteStoreQuery,
 * while GetWPages and GetWPag build the same Entity SQL search predicate and must change together.
 * db is created on first use from variablesConexion.CadenaConexio, and GetById reads through the
 * base ObjectSet of the constructor's context.
 */
using BelteFen;

using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlTypes;
using System.Linq;

namespace CalreNix
{
    /// <summary>
    /// Read-only repository over the view: the shown members query but write nothing back.
    /// </summary>
    public class V_LiquidacionesTercerosRepository : Repository<V_LiquidacionesTerceros>
    {
        public DataManager _dataManager;

        private Entities _db;

        /// <summary>
        /// Counts view rows within the date bounds and series filter; the centre filter and
        /// three-month window used by GetPagFiltrado are not part of this count. COUNT(Serie)
        /// counts only rows whose Serie is not null.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                string sqlSelect = "SELECT COUNT(Serie) as cuenta FROM V_LiquidacionesTerceros WHERE 1=1";
                var parametros = new List<object>();

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sqlSelect += " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlSelect += " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }



                if (!string.IsNullOrWhiteSpace(filtro.SerieLiquidacion))
                {
                    sqlSelect += " AND Serie={" + parametros.Count + "}";
                    parametros.Add(filtro.SerieLiquidacion);
                }

                // FirstOrDefault gives 0 if the query yields no row.
                return db.ExecuteStoreQuery<int>(sqlSelect, parametros.ToArray()).FirstOrDefault();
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
                // fechaDesde is the window's lower bound; it stays at SqlDateTime.MinValue unless
                // the step back below is taken.
                var fechaDesde = SqlDateTime.MinValue.Value;

                var fechaAnterior = SqlDateTime.MinValue.Value;

                DateTime fechaMin;
                // With FechaUltimaPagina set, the window ends the day before it, so rows of that
                // day are left out of the next window.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaMin = filtro.FechaUltimaPagina.ToDateTime();
                    fechaAnterior = fechaMin.AddDays(-1);
                }
                else
                {
                    var fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // The Any() guard keeps Max from running on an empty table; fechaAux then
                    // keeps the end-of-day FechaFin value, and if that is null the current time is
                    // used.
                    if (db.Liquidaciones_terceros.Any())
                    {
                        // The maximum date is taken from the Liquidaciones_terceros table, not
                        // from the view being queried.
                        fechaAux = Funciones.IsDate(filtro.FechaFin) ?
                        (db.Liquidaciones_terceros.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x)).ToDateTimeNullable() :
                        db.Liquidaciones_terceros.Select(x => x.Fecha).Max(x => x).ToDateTimeNullable();
                    }

                    fechaAnterior = fechaAux ?? DateTime.Now;
                }

                // Keeps the window end from going past FechaFin when FechaFin is a date.
                if (Funciones.IsDate(filtro.FechaFin) && fechaAnterior > filtro.FechaFin)
                {
                    fechaAnterior = filtro.FechaFin.ToDateTime();
                }


                //a veces tarda un tiempo excesivo la consulta
                if (fechaAnterior > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    // fechaDesde becomes three months before fechaAnterior; the guard keeps that
                    // subtraction above SqlDateTime.MinValue.
                    fechaDesde = fechaAnterior.AddMonths(-3);
                }


                string sqlSelect = "SELECT *  FROM V_LiquidacionesTerceros WHERE 1=1";
                var parametros = new List<object>();


                
                    if (Funciones.IsDate(filtro.FechaInicio))
                    {
                        sqlSelect += " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                    }
                    if (Funciones.IsDate(filtro.FechaFin))
                    {
                        sqlSelect += " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                    }



                    if (filtro.Centro != null)
                    {
                        // The centre id is written into the SQL text and takes no placeholder
                        // index.
                        sqlSelect += " AND Fk_centro=" + filtro.Centro.ToString();
                    }


                





                if (!string.IsNullOrWhiteSpace(filtro.SerieLiquidacion))
                {
                    // The placeholder index comes from parametros.Count before the add, so the
                    // series value becomes {0} here.
                    sqlSelect += " AND Serie={" + parametros.Count + "}";
                    parametros.Add(filtro.SerieLiquidacion);
                }



                // Applies the window on top of the FechaInicio and FechaFin bounds: from the start
                // of fechaDesde's day to the end of fechaAnterior's day. For a last-page date D,
                // that runs from three months before D minus one day up to the end of D minus one
                // day.
                sqlSelect += " AND Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaAnterior) + "', 103) AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaDesde) + "', 103)";





                // Newest first, so the last row of the result holds the oldest date in the window.
                sqlSelect += " ORDER BY Fecha DESC";
                ObjectResult <V_LiquidacionesTerceros> temp = db.ExecuteStoreQuery<V_LiquidacionesTerceros>(sqlSelect, parametros.ToArray());

                var objaux = new ObjGlobal();
                objaux.Serializa(temp.ToList());

                return objaux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




        /// <summary>
        /// variables de conexion para que cada repositorio se puede conectar a una base de datos diferente
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();


        /// <summary>
        /// The base class receives the context behind ObjectSet; variablesConexion must be set
        /// before db is first read.
        /// </summary>
        public V_LiquidacionesTercerosRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }


        /// <summary>
        /// Creates the Entities context from the connection string on first read and reuses it
        /// afterwards; assigning a context replaces it.
        /// </summary>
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


        /// <summary>
        /// Each get builds and stores a new DataManager, so repeated reads never return the same
        /// instance.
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

        #region metodos auxiliares
        /// <summary>
        /// Devuelve el obj V_LiquidacionesTerceros con la clave indicada o null si no existe.
        /// </summary>
        public V_LiquidacionesTerceros GetById(string Serie, long Numero)
        {
            // Both Serie and Numero must match; SingleOrDefault returns null for no match and
            // throws for more than one.
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        /// <summary>
        /// Comprueba si existe V_LiquidacionesTerceros con la clave indicada.
        /// </summary>
        public Boolean Existe(string Serie, long Numero)
        {
            // Queries db rather than the base ObjectSet used by GetById.
            return (db.V_LiquidacionesTerceros.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null);
        }


        /// <summary>
        /// calcula el numero de paginas de la consulta global que no esta filtrada por fechas.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlandAux = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The search text is wrapped in % for a containment match, and each listed
                    // field is compared against it with || as OR; Numero is cast to String first.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlandAux += "(it." + sqlAnd + " AND (";
                    }

                    sqlandAux += "  it.Serie LIKE @busqueda";
                    sqlandAux += "  ||  it.Desc_serie LIKE @busqueda";
                    sqlandAux += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    sqlandAux += "  ||  it.Fk_operario LIKE @busqueda";
                    sqlandAux += "  ||  it.Nombre_operario LIKE @busqueda";
                    sqlandAux += "  ||  it.Usuario_creacion LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlandAux += "))";
                    }

                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sqlandAux += "(it." + sqlAnd + ")";
                }
                else
                {
                    sqlandAux = "1=1";
                }

                var numRegistros = db.V_LiquidacionesTerceros.Where(sqlandAux, parametros.ToArray()).Count();

                // Rounds up: with a page size of 20, 41 rows give 2 + 1 = 3 pages, 40 rows give 2,
                // and 0 rows give 0.
                return (numRegistros % VariablesGlobales.TAMAÑO_PAG) == 0 ? numRegistros / VariablesGlobales.TAMAÑO_PAG : (numRegistros / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// devuelve la pagina n-esima con todas las entidades de la vista V_LiquidacionesTerceros (con filtro)
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlandAux = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlandAux += "(it." + sqlAnd + " AND (";
                    }

                    sqlandAux += "  it.Serie LIKE @busqueda";
                    sqlandAux += "  ||  it.Desc_serie LIKE @busqueda";
                    sqlandAux += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    sqlandAux += "  ||  it.Fk_operario LIKE @busqueda";
                    sqlandAux += "  ||  it.Nombre_operario LIKE @busqueda";
                    sqlandAux += "  ||  it.Usuario_creacion LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlandAux += "))";
                    }

                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sqlandAux += "(it." + sqlAnd + ")";
                }
                else
                {
                    sqlandAux = "1=1";
                }
                // Serie then Numero gives Skip and Take a fixed order; nPag is zero-based, so page
                // 1 with a page size of 20 skips 20 rows.
                var objs = db.V_LiquidacionesTerceros.Where(sqlandAux, parametros.ToArray()).OrderBy("it.Serie, it.Numero").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                var objaux = new ObjGlobal();
                objaux.Serializa(objs.ToList());

                return objaux;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }



        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only Serie and Numero of the deserialized object are used for the check.
            var obj = aux.DeSerializa<V_LiquidacionesTerceros>();
            return Existe(obj.Serie, obj.Numero);
        }




        /// <summary>  
        /// Esta funcion se llama desde fuera del contexto para obtener el objeto 
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {

            // Found: Estado true with the row serialized. Not found: the new envelope is returned
            // as built. Failure: the message, any inner message after a carriage return, and the
            // exception go into the envelope instead of being rethrown.
            var respuesta = new ObjGlobal();
            try
            {

                var aux = obj.DeSerializa<V_LiquidacionesTerceros>();
                var V_LiquidacionesTerceros = db.V_LiquidacionesTerceros.FirstOrDefault(e => e.Serie == aux.Serie && e.Numero == aux.Numero);
                if (V_LiquidacionesTerceros != null)
                {
                    respuesta.Estado = true;
                    respuesta.Serializa(V_LiquidacionesTerceros);
                    return respuesta;
                }


            }
            catch (Exception ex)
            {
                respuesta.Estado = false;
                respuesta.Mensaje = ex.Message;

                respuesta.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                respuesta.AddException(ex);
                return respuesta;
            }

            return respuesta;
        }


        #endregion
    }
}
