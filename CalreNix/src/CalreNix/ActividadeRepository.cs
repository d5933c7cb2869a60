/*
 * Reads and updates Actividade rows through an Entity Framework context, and answers search and
 * paging requests with ObjGlobal envelopes that carry a status flag, a message and the serialized
 * result. The filter methods build an Entity SQL predicate over the alias it. The free text in
 * sqlWhere becomes a parameter @filtro, matched by LIKE against Codigo or Descripcion, and sqlAnd
 * is spliced in after an it. prefix. GetWPages and GetWPag use the same predicate, so a caller can
 * ask for the page count and then fetch pages 0 to count-1. Lookups and writes go through the
 * lazily created db context, except GetById, which uses the base class's ObjectSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects;
using System.Data.EntityClient;
using Globales;
namespace CalreNix
{
    public class ActividadeRepository : Repository<Actividade>
    {
        /// <summary>
        /// Public backing field of dataManager; the getter overwrites it on every read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Connection settings; the constructor replaces this default instance with the one passed
        /// in, and db reads CadenaConexio from it.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        private Entities _db;

        public ActividadeRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Creates the Entities context from variablesConexion.CadenaConexio on first read and
        /// reuses it afterwards, so every query made through one repository instance shares one
        /// context unless the setter swaps it.
        /// </summary>
        public Entities db
        {
            get
            {
                return (_db == null) ? (_db = new Entities(variablesConexion.CadenaConexio)) : _db;
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value assigned through the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }


        /// <summary>
        /// Looks up through the base class's ObjectSet, built on the context passed to the
        /// constructor, not through db; SingleOrDefault returns null when no row has this Codigo
        /// and throws if more than one does.
        /// </summary>
        public Actividade GetById(string Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// Queries db rather than ObjectSet; true when exactly one row matches, and SingleOrDefault
        /// throws if several rows share the code.
        /// </summary>
        public bool Existe(string Codigo)
        {
            return db.Actividades.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }


        /// <summary>
        /// Returns every matching row, unpaged. It tests only for the empty string, so a
        /// whitespace-only sqlWhere is still used as a filter, and the combined predicate has no
        /// outer parentheses. On failure Estado is false, and the message and exception are
        /// attached.
        /// </summary>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal Obj = new ObjGlobal();
            List<Actividade> listaObj = new List<Actividade>();
            string LambWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (sqlWhere != "")
                {
                    if (sqlAnd != "")
                    {
                        // Example: sqlWhere "ab" with sqlAnd "Descripcion IS NOT NULL" gives
                        // "it.Descripcion IS NOT NULL AND (  it.Codigo LIKE @filtro  ||
                        // it.Descripcion LIKE @filtro)", with @filtro bound to "%ab%".
                        LambWhere += "it." + sqlAnd + " AND (";
                    }
                    LambWhere += "  it.Codigo LIKE @filtro";
                    // In Entity SQL || is OR, so a row matches when either column contains the
                    // text.
                    LambWhere += "  ||  it.Descripcion LIKE @filtro";
                    // The search text goes in as a parameter with % on both sides, so it matches
                    // anywhere inside the column value.
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (sqlAnd != "")
                    {
                        LambWhere += ")";
                    }
                }
                else
                {
                    if (sqlAnd != "")
                    {
                        LambWhere += "it." + sqlAnd;
                    }
                    else
                    {
                        // With no filters, the always-true predicate returns the whole table.
                        LambWhere = "1=1";
                    }
                }
                // Where on the ObjectQuery takes the Entity SQL text and its parameters; the query
                // runs when ToList is called.
                ObjectQuery<Actividade> sql = db.Actividades.Where(LambWhere, parametros);
                listaObj = sql.ToList();
                Obj.Estado = true;
                Obj.Serializa<List<Actividade>>(listaObj);
                return Obj;
            }
            catch (Exception ex)
            {
                Obj.Estado = false;
                Obj.Mensaje = ex.Message;
                // The inner exception's message, when present, is appended after a carriage
                // return.
                Obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : String.Empty;
                // The list is still serialized on failure; it holds whatever was loaded before the
                // exception, and is empty if the query itself failed.
                Obj.Serializa<List<Actividade>>(listaObj);
                Obj.AddException(ex);
                return Obj;
            }
        }
        /// <summary>
        /// Counts the matching rows and rounds up to whole pages of VariablesGlobales.TAMAÑO_PAG;
        /// blank or whitespace-only arguments count as absent. Errors are rethrown rather than
        /// wrapped in an ObjGlobal.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string LambWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Here the sqlAnd part and the search are enclosed together, as "(it.X AND
                        // (  ...  ))".
                        LambWhere += "(it." + sqlAnd + " AND (";
                    }
                    LambWhere += "  it.Codigo LIKE @filtro";
                    LambWhere += "  ||  it.Descripcion LIKE @filtro";
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        LambWhere += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        LambWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        LambWhere = "1=1";
                    }
                }
                int count = db.Actividades.Where(LambWhere, parametros).Count();
                // Ceiling division: with a page size of 20, 45 rows give 2 full pages plus 1 = 3,
                // 40 rows give exactly 2, and 0 rows give 0.
                return (count % VariablesGlobales.TAMAÑO_PAG) == 0 ? (int)(count / VariablesGlobales.TAMAÑO_PAG) : (int)((count / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Returns page nPag, counted from 0, of the same rows that GetWPages counts, built with
        /// the same predicate.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string LambWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        LambWhere += "(it." + sqlAnd + " AND (";
                    }
                    LambWhere += "  it.Codigo LIKE @filtro";
                    LambWhere += "  ||  it.Descripcion LIKE @filtro";
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        LambWhere += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        LambWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        LambWhere = "1=1";
                    }
                }
                // Ordering by Codigo before Skip gives each page a fixed place in the sequence;
                // with a page size of 20, nPag 2 skips 40 rows and takes rows 41 to 60.
                IQueryable<Actividade> ActividadeSql = db.Actividades.Where(LambWhere, parametros).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal Obj = new ObjGlobal();
                // Only the list is serialized; Estado and Mensaje are left as a new ObjGlobal has
                // them.
                Obj.Serializa<List<Actividade>>(ActividadeSql.ToList());
                return Obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Deserializes the entity from the envelope and checks its Codigo with Existe; the other
        /// fields are ignored.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Actividade Obj = aux.DeSerializa<Actividade>();
            return Existe(Obj.Codigo);
        }

        /// <summary>
        /// When no row matches, the returned envelope is the fresh ObjGlobal with nothing set by
        /// this method, so callers must test Estado or the payload.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                Actividade Actividade = obj.DeSerializa<Actividade>();
                Actividade Obj = db.Actividades.FirstOrDefault(e => e.Codigo == Actividade.Codigo);
                if (Obj != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa<Actividade>(Obj);
                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : String.Empty;
                objGlobal.AddException(ex);
                return objGlobal;
            }
            return objGlobal;
        }

        /// <summary>
        /// Unpacks the entity from the envelope and passes it to the typed overload.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Actividade EjemploRonda = aux.DeSerializa<Actividade>();
            return this.Update(EjemploRonda);
        }
        public ObjGlobal Update(Actividade obj)
        {
            ObjGlobal objResult = new ObjGlobal();
            try
            {
                // ApplyChanges applies the change state carried by the entity to db, and
                // SaveChanges then writes it.
                db.Actividades.ApplyChanges(obj);
                db.SaveChanges();
                objResult.Estado = true;
                objResult.Mensaje = "Actualizado correctamente";
                objResult.Serializa<Actividade>(obj);
                return objResult;
            }
            catch (Exception ex)
            {
                // On failure the input entity is echoed back with Estado false and the exception
                // attached.
                objResult.Estado = false;
                objResult.Mensaje = ex.Message;
                objResult.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                objResult.AddException(ex);
                objResult.Serializa<Actividade>(obj);
                return objResult;
            }
        }
    }
}
