/*
 * Reads and updates Firmas_documentos rows for callers that exchange data through ObjGlobal
 * envelopes, which carry a serialized object or list, a state flag and a message. Counts and
 * filtered lists are built as raw SQL text run through db.ExecuteStoreQuery. The paged browse pair
 * GetWPages and GetWPag each build the same Entity SQL predicate over db.Firmas_documentos, so the
 * page count agrees with the pages served. Lookups by Id, existence checks and updates go through
 * db, a context created on first use from variablesConexion.CadenaConexio, while GetById reads
 * through the base ObjectSet of the context given to the constructor.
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
    /// Repository for Firmas_documentos keyed by a Guid Id; the connection variables passed to the
    /// constructor must be in place before db is first read, because db is built from them.
    /// </summary>
    public class Firmas_documentosRepository : Repository<Firmas_documentos>
    {
        public DataManager _dataManager;

        /// <summary>
        /// Backing field for db: it stays null until the first read of db, and that one context is
        /// then reused by every query of this instance.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Counts matching rows with one SQL COUNT; each active filter appends an AND clause to the
        /// "WHERE 1=1" base, so the statement stays valid when no filter is set and returns the
        /// total row count.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                string sqlSelect = "SELECT COUNT(Id) as cuenta FROM Firmas_documentos WHERE 1=1";
                var parametros = new List<object>();




                    // Date bounds are written into the SQL as strings that SQL Server reads with
                    // style 103 (dd/mm/yyyy); FechaInicio is widened to the start of its day and
                    // FechaFin to the end of its day, so a one-day range still covers the whole
                    // day.
                    if (Funciones.IsDate(filtro.FechaInicio))
                    {
                        sqlSelect += " AND Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                    }
                    if (Funciones.IsDate(filtro.FechaFin))
                    {
                        sqlSelect += " AND Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                    }




                    if (filtro.SerieGeneral != null)
                    {
                        // The placeholder index is read from parametros.Count before the value is
                        // added, so the first parameter becomes {0} and the next {1}, matching the
                        // order of the array handed to ExecuteStoreQuery.
                        sqlSelect += " AND (Serie={" + parametros.Count + "})";
                        parametros.Add(filtro.SerieGeneral);
                    }
                    if (filtro.Numero != null)
                    {
                        // Numero is formatted straight into the SQL text and is not added to
                        // parametros, so it takes no placeholder index.
                        sqlSelect += string.Format(" AND (Numero={0})", filtro.Numero);
                    }

                    // FirstOrDefault gives 0 if the query yields no row.
                    return db.ExecuteStoreQuery<int>(sqlSelect, parametros.ToArray()).FirstOrDefault();
               



            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every row matching the date, article and lot filters, newest first, serialized
        /// as one list inside a new ObjGlobal; no paging is applied to the SQL.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime fechaAnterior = SqlDateTime.MinValue.Value;

                fechaAnterior = SqlDateTime.MinValue.Value;

                DateTime fechaMin;
                // With FechaUltimaPagina set, fechaAnterior becomes the day before it; otherwise
                // it is the latest Fecha_hora not after the end of FechaFin, or the latest overall
                // when FechaFin is not a date.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaMin = filtro.FechaUltimaPagina.ToDateTime();
                    fechaAnterior = fechaMin.AddDays(-1);
                }
                else
                {
                    var fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    fechaAux = Funciones.IsDate(filtro.FechaFin) ?
                        db.Firmas_documentos.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) :
                        db.Firmas_documentos.Select(x => x.Fecha_hora).Max(x => x);

                    // A null maximum, as from a table with no dated rows, falls back to the
                    // current time.
                    fechaAnterior = fechaAux ?? DateTime.Now;
                }

                // Keeps fechaAnterior from going past FechaFin when FechaFin is a date.
                if (Funciones.IsDate(filtro.FechaFin) && fechaAnterior > filtro.FechaFin)
                {
                    fechaAnterior = filtro.FechaFin.ToDateTime();
                }


                //a veces tarda un tiempo excesivo la consulta
                if (fechaAnterior > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    // The guard keeps the three-month step back from going below
                    // SqlDateTime.MinValue, the lowest value SQL Server datetime accepts.
                    fechaAnterior = fechaAnterior.AddMonths(-3);
                }



                string sqlSelect = "SELECT *  FROM Firmas_documentos WHERE 1=1";
                var parametros = new List<object>();

               
                    if (Funciones.IsDate(filtro.FechaInicio))
                    {
                        sqlSelect += " AND Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                    }
                    if (Funciones.IsDate(filtro.FechaFin))
                    {
                        sqlSelect += " AND Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                    }


                

           
                    if (filtro.Articulo != null)
                    {
                        // Article and lot filters take numbered placeholders the same way as the
                        // count query; a blank or whitespace Lote adds no clause.
                        sqlSelect += " AND (Fk_articulo={" + parametros.Count + "})";
                        parametros.Add(filtro.Articulo);
                    }



                if (!string.IsNullOrWhiteSpace(filtro.Lote))
                {
                    sqlSelect += " AND (Lote={" + parametros.Count + "})";
                    parametros.Add(filtro.Lote);
                }

                sqlSelect += " ORDER BY Fecha_hora DESC";
                // ExecuteStoreQuery maps each returned column onto Firmas_documentos by name, and
                // ToList below runs the query and materializes all rows before serialization.
                ObjectResult<Firmas_documentos> temp = db.ExecuteStoreQuery<Firmas_documentos>(sqlSelect, parametros.ToArray());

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
        /// The base class receives the context that backs ObjectSet; variablesConexion replaces its
        /// field initializer here, before any read of db can use it.
        /// </summary>
        public Firmas_documentosRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }


        /// <summary>
        /// Lazily creates the Entities context from the connection string on first read; assigning
        /// a context replaces it for all later queries of this instance.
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
        /// Every get builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so two reads return different instances and a value assigned through the setter is
        /// replaced on the next get.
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
        /// Devuelve el obj Firmas_documentos con la clave indicada o null si no existe.
        /// </summary>
        public Firmas_documentos GetById(Guid Id)
        {
            // SingleOrDefault returns null when no row has this Id and throws if more than one
            // does.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Comprueba si existe Firmas_documentos con la clave indicada.
        /// </summary>
        public Boolean Existe(Guid Id)
        {
            // Queries through db rather than the base ObjectSet used by GetById.
            return (db.Firmas_documentos.SingleOrDefault(e => e.Id == Id) != null);
        }


        /// <summary>
        /// Builds an Entity SQL predicate in which it is the row alias and || means OR: with both
        /// arguments the shape is (it.&lt;sqlAnd&gt; AND (&lt;search chain&gt;)), with only
        /// sqlWhere it is the chain alone, with only sqlAnd it is (it.&lt;sqlAnd&gt;), and with
        /// neither it is 1=1. Because sqlAnd is appended right after "it.", it must begin with a
        /// property name.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlandAux = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The search text is wrapped in % so every listed field is matched on
                    // containment against one shared parameter; Guid and numeric fields are cast
                    // to String before LIKE.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlandAux += "(it." + sqlAnd + " AND (";
                    }

                    sqlandAux += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    sqlandAux += "  ||  it.SerieTipoDoc LIKE @busqueda";
                    sqlandAux += "  ||  it.Serie LIKE @busqueda";
                    sqlandAux += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    sqlandAux += "  ||  CAST( it.Aux_unique AS System.String) LIKE @busqueda";
                    sqlandAux += "  ||  CAST( it.Aux_linea AS System.String) LIKE @busqueda";
                    sqlandAux += "  ||  it.Usuario LIKE @busqueda";
                    sqlandAux += "  ||  it.Clave LIKE @busqueda";
                    sqlandAux += "  ||  it.Observaciones LIKE @busqueda";
                    sqlandAux += "  ||  it.CSV LIKE @busqueda";
                    sqlandAux += "  ||  it.Firmafy_email LIKE @busqueda";
                    sqlandAux += "  ||  it.Firmafy_movil LIKE @busqueda";
                    sqlandAux += "  ||  it.Firmafy_nombre LIKE @busqueda";
                    sqlandAux += "  ||  it.Firmafy_nif LIKE @busqueda";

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

                var numRegistros = db.Firmas_documentos.Where(sqlandAux, parametros.ToArray()).Count();

                // Rounds the page count up: with a page size of 20, 45 rows give remainder 5 and
                // so 2 + 1 = 3 pages, 40 rows give 2, and 0 rows give 0.
                return (numRegistros % VariablesGlobales.TAMAÑO_PAG) == 0 ? numRegistros / VariablesGlobales.TAMAÑO_PAG : (numRegistros / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same predicate construction as GetWPages; both must change together or the page
        /// count will not match the pages served.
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

                    sqlandAux += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    sqlandAux += "  ||  it.SerieTipoDoc LIKE @busqueda";
                    sqlandAux += "  ||  it.Serie LIKE @busqueda";
                    sqlandAux += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    sqlandAux += "  ||  CAST( it.Aux_unique AS System.String) LIKE @busqueda";
                    sqlandAux += "  ||  CAST( it.Aux_linea AS System.String) LIKE @busqueda";
                    sqlandAux += "  ||  it.Usuario LIKE @busqueda";
                    sqlandAux += "  ||  it.Clave LIKE @busqueda";
                    sqlandAux += "  ||  it.Observaciones LIKE @busqueda";
                    sqlandAux += "  ||  it.CSV LIKE @busqueda";
                    sqlandAux += "  ||  it.Firmafy_email LIKE @busqueda";
                    sqlandAux += "  ||  it.Firmafy_movil LIKE @busqueda";
                    sqlandAux += "  ||  it.Firmafy_nombre LIKE @busqueda";
                    sqlandAux += "  ||  it.Firmafy_nif LIKE @busqueda";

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
                // Ordering by Id gives Skip and Take a fixed order; nPag is zero-based, so page 0
                // skips nothing and page 2 with a page size of 20 skips 40 rows and takes the next
                // 20.
                var objs = db.Firmas_documentos.Where(sqlandAux, parametros.ToArray()).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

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
            // Only the Id of the deserialized object is used for the check.
            var obj = aux.DeSerializa<Firmas_documentos>();
            return Existe(obj.Id);
        }




        /// <summary>  
        /// Esta funcion se llama desde fuera del contexto para obtener el objeto 
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            // Found: Estado true and the row serialized. Not found: the new envelope is returned
            // as built. Failure: the exception is recorded in the envelope instead of being
            // rethrown.
            var respuesta = new ObjGlobal();
            try
            {
                var aux = obj.DeSerializa<Firmas_documentos>();
                var Firmas_documentos = db.Firmas_documentos.FirstOrDefault(e => e.Id == aux.Id);
                if (Firmas_documentos != null)
                {
                    respuesta.Estado = true;

                    respuesta.Serializa(Firmas_documentos);
                    return respuesta;
                }


            }
            catch (Exception ex)
            {
                respuesta.Estado = false;
                respuesta.Mensaje = ex.Message;

                // Appends the inner exception's message after a carriage return when there is one.
                respuesta.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                respuesta.AddException(ex);
                return respuesta;
            }

            return respuesta;
        }




        /// <summary>  
        /// Esta funcion se llama desde fuera del contexto para actualizar el objeto 
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            // Deserializes the envelope and hands the entity to the typed overload below.
            var obj = aux.DeSerializa<Firmas_documentos>();
            return Update(obj);
        }


        /// <summary>
        /// ApplyChanges attaches obj to db.Firmas_documentos and applies the change state it
        /// carries, and SaveChanges writes it. On success, Estado is true; on failure, Estado is
        /// false with the exception attached. In both cases obj is serialized back so the caller
        /// receives the submitted data.
        /// </summary>
        public ObjGlobal Update(Firmas_documentos obj)
        {
            var respuesta = new ObjGlobal();
            try
            {
                db.Firmas_documentos.ApplyChanges(obj);
                db.SaveChanges();

                respuesta.Estado = true;
                respuesta.Mensaje = "Actualizado correctamente";

                respuesta.Serializa(obj);
                return respuesta;
            }
            catch (Exception ex)
            {
                respuesta.Estado = false;
                respuesta.Mensaje = ex.Message;
                respuesta.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;

                respuesta.AddException(ex);
                respuesta.Serializa(obj);
                return respuesta;
            }
        }

        #endregion
    }
}
