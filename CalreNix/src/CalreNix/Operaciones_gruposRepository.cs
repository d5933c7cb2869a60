/*
 * Serves Operaciones_grupos records, whose Codigo is a string, to callers that use ObjGlobal
 * envelopes. It proposes the next free numeric code, checks existence, counts and pages rows
 * matching a text search over Codigo and Descripcion, fetches one row and saves changes. Most
 * members use db, which is built on first use from variablesConexion.CadenaConexio. GetById
 * instead uses the base ObjectSet over the constructor's context. GetWPages and GetWPag assemble
 * the same predicate, so their page counts and pages agree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using Globales;

namespace CalreNix
{
    public class Operaciones_gruposRepository : Repository<Operaciones_grupos>
    {

        public DataManager _dataManager;

        /// <summary>
        /// Built once on first read from the connection string in variablesConexion, then shared by
        /// every later call; the setter replaces it.
        /// </summary>
        public Entities db
        {
            get { return _db ?? ( _db = new Entities(variablesConexion.CadenaConexio) ); }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }


        public override Object GetNumeroLibre()
        {
            try
            {
                // Runs raw SQL on the store because Codigo is text. Only codes that ISNUMERIC
                // accepts are cast to decimal, and the largest is taken: codes 7, 12 and AB give
                // 12, returned as the string 13. When there is no numeric code, FirstOrDefault
                // yields 0 and the result is "1".
                decimal aux = db.ExecuteStoreQuery<decimal>("select TOP 1  cast(codigo as decimal) from Operaciones_grupos WHERE ISNUMERIC(codigo)=1 order by cast(codigo as decimal) desc").FirstOrDefault();
                aux = aux + 1;
                return aux.ToString();
            }
            catch (Exception ex)
            {
                // Any error while querying is swallowed and reported as the string 0.
                return "0";
            }
        }


        /// <summary>
        /// The constructor overwrites this before db can be built from it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Operaciones_gruposRepository(ObjectContext context, VariablesServicio aux) :base(context)
        {      
            variablesConexion = aux;
        }


        private Entities _db;

        public Operaciones_grupos GetById(string Codigo)
        {
            // Goes through the base ObjectSet, not db. SingleOrDefault returns null on no match
            // and throws if two rows match.
            return ObjectSet.SingleOrDefault(e =>  e.Codigo == Codigo);       
        }

        public Boolean Existe(string Codigo)
        {
            // SingleOrDefault throws when the code is duplicated, so this answers only for a code
            // that is unique or absent.
            Operaciones_grupos aux = db.Operaciones_grupos.SingleOrDefault(e => e.Codigo == Codigo);
            return aux != null;
        }

        /// <summary>
        /// Counts matching pages. The search text is matched anywhere in Codigo or Descripcion.
        /// sqlAnd is prefixed with "it." and wrapped as (it.&lt;sqlAnd&gt; AND (...)), so every
        /// match must also meet it.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The % on both sides gives a contains-match, and || is Entity SQL's OR.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }
                        where += "  it.Codigo LIKE @filtro";           
                        where += "  ||  it.Descripcion LIKE @filtro";           
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else
                {
                    // Without search text the predicate is (it.<sqlAnd>), or 1=1 to match all
                    // rows.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }
                }

                int resultado = db.Operaciones_grupos.Where(where, parametros.ToArray()).Count();

                // Rounds up to whole pages: with TAMAÑO_PAG 20, 41 rows give 3, 40 give 2 and none
                // give 0.
                return (resultado % VariablesGlobales.TAMAÑO_PAG) == 0 ? resultado / VariablesGlobales.TAMAÑO_PAG : resultado / VariablesGlobales.TAMAÑO_PAG + 1;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from 0, as a serialized List&lt;Operaciones_grupos&gt;. Rows
        /// are ordered by the text Codigo, so under a usual string collation "10" sorts before "9".
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }
                        where += "  it.Codigo LIKE @filtro";           
                        where += "  ||  it.Descripcion LIKE @filtro";           
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }
                }

                // Sorting before Skip keeps each page stable; nPag 1 with TAMAÑO_PAG 20 returns
                // rows 21 to 40.
                var resultado = db.Operaciones_grupos.Where(where, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal aux=new ObjGlobal();
                aux.Serializa<List<Operaciones_grupos>>(resultado.ToList());
                return aux;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Codigo of the deserialized record matters, and Existe throws on duplicate
            // codes.
            Operaciones_grupos Operaciones_grupos = aux.DeSerializa<Operaciones_grupos>();
            return Existe(Operaciones_grupos.Codigo);
        }

        /// <summary>
        /// When the row is found, Estado is true and the stored row is returned. When it is not
        /// found, the envelope is empty and Estado keeps ObjGlobal's initial value. On error,
        /// Estado is false, the message includes any inner message, and the exception is attached.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Operaciones_grupos Operaciones_grupos = obj.DeSerializa<Operaciones_grupos>();
                Operaciones_grupos aux = db.Operaciones_grupos.FirstOrDefault(e =>  e.Codigo == Operaciones_grupos.Codigo);
                if (aux != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa<Operaciones_grupos>(aux);
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
            return resultado;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            Operaciones_grupos obj=aux.DeSerializa<Operaciones_grupos>();
            return Update(obj);
        }

        public ObjGlobal Update(Operaciones_grupos obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // ApplyChanges merges the tracked changes carried by obj into db, and SaveChanges
                // persists them.
                db.Operaciones_grupos.ApplyChanges( obj );
                db.SaveChanges();
                resultado.Estado = true;
                resultado.Mensaje = ("Actualizado correctamente");
                resultado.Serializa<Operaciones_grupos>(obj);
                return resultado;
            }
            catch (Exception ex)
            {
                // obj is serialized back even when saving fails, so the caller still receives the
                // record it sent.
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                resultado.AddException(ex);
                resultado.Serializa<Operaciones_grupos>(obj);
                return resultado;
            }
        }
    }
}
