/*
 * Serves Operario records, keyed by a string Codigo, to callers that use ObjGlobal envelopes. It
 * handles the next free numeric code, existence checks, and a paged search over Codigo, Nombre,
 * Matricula, Identificacion and Fk_categoria_profesional. It also does single lookups with or
 * without the related Operarios_operaciones rows, and saves changes. Most members use db, created
 * on first use from variablesConexion.CadenaConexio, while GetById goes through the base ObjectSet
 * over the constructor's context. The page methods treat only an empty string as a missing
 * sqlWhere or sqlAnd.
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
    public class OperarioRepository : Repository<Operario>
    {

        public DataManager _dataManager;

        /// <summary>
        /// Created on first read from the connection string and reused afterwards, so all db-based
        /// methods share its tracked entities.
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
                // Codigo is text, so raw SQL keeps only ISNUMERIC codes, casts them to decimal and
                // takes the largest. Codes 3, 15 and X1 give 15, returned as the string 16. With
                // no numeric code, FirstOrDefault yields 0 and the result is "1".
                decimal aux = db.ExecuteStoreQuery<decimal>("select TOP 1  cast(codigo as decimal) from Operarios WHERE ISNUMERIC(codigo)=1 order by cast(codigo as decimal) desc").FirstOrDefault();
                aux = aux + 1;
                return aux.ToString();
            }
            catch (Exception ex)
            {
                // Any error while querying is reported as the string 0 instead of being thrown.
                return "0";
            }
        }


        /// <summary>
        /// Counts pages of matching Operario rows. When both inputs are given, sqlAnd is joined as
        /// it.&lt;sqlAnd&gt; AND (...), with no brackets around sqlAnd itself.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (sqlWhere != "")
                {
                    // The % on both sides gives a contains-match shared by every column clause
                    // through @filtro, and || is Entity SQL's OR.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                   
                    if (sqlAnd != "")
                    {
                        where += "it." + sqlAnd + " AND (";
                    }

                    
                        where += "  it.Codigo LIKE @filtro";
                    

                        where += "  ||  it.Nombre LIKE @filtro";
                    

                        where += "  ||  it.Matricula LIKE @filtro";
                    

                        where += "  ||  it.Identificacion LIKE @filtro";
                    

                        where += "  ||  it.Fk_categoria_profesional LIKE @filtro";
                    

                    
                    if (sqlAnd != "")
                    {
                        where += ")";
                    }

                    
                }
                else
                {
                    // Without search text the predicate is it.<sqlAnd> alone, or 1=1 to match all
                    // rows.
                    if (sqlAnd != "")
                    {
                        where += "it." + sqlAnd;
                    }
                    else
                    {
                        where = "1=1";
                    }
                   
                }

                // Counting needs no Include, so only the Operario rows themselves are queried.
                int resultado = db.Operarios.Where(where, parametros.ToArray()).Count();

                // Rounds up to whole pages: with TAMAÑO_PAG 20, 21 rows give 2, 20 give 1 and none
                // give 0.
                return (resultado % VariablesGlobales.TAMAÑO_PAG) == 0 ? resultado / VariablesGlobales.TAMAÑO_PAG : resultado / VariablesGlobales.TAMAÑO_PAG + 1;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from 0, of the rows GetWPages counts, serialized as a
        /// List&lt;Operario&gt;. Estado is not set here.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (sqlWhere != "")
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                   
                    if (sqlAnd != "")
                    {
                        where += "it." + sqlAnd + " AND (";
                    }
                    

                        where += "  it.Codigo LIKE @filtro";
                    

                        where += "  ||  it.Nombre LIKE @filtro";
                    

                        where += "  ||  it.Matricula LIKE @filtro";
                    

                        where += "  ||  it.Identificacion LIKE @filtro";
                    

                        where += "  ||  it.Fk_categoria_profesional LIKE @filtro";
                    


                    if (sqlAnd != "")
                    {    
                        where += ")";
                    }

                    
                }
                else
                {
                    if (sqlAnd != "")
                    {
                        where += "it." + sqlAnd;
                    }
                    else
                    {
                        where = "1=1";
                    }

                }

                // Include loads each Operario's Operarios_operaciones as well, so the serialized
                // list carries them. Ordering by Codigo before Skip fixes each row's page; nPag 0
                // returns the first TAMAÑO_PAG rows.
                var resultado = db.Operarios.Include("Operarios_operaciones").Where(where, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal aux=new ObjGlobal();
                aux.Serializa<List<Operario>>(resultado.ToList());
                return aux;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        
        /// <summary>
        /// Looks up the Codigo carried in aux together with its Operarios_operaciones. Unlike
        /// GetByIdGlobal, it always serializes an Operario: the stored one with Estado true, or a
        /// new empty Operario with Estado false when the code is absent or an error occurs. Callers
        /// therefore check Estado rather than the payload.
        /// </summary>
        public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal aux)
        {
            ObjGlobal resultado = new ObjGlobal();
            try {
                Operario auxReturn=aux.DeSerializa<Operario>();
                var aux2 = db.Operarios.Include("Operarios_operaciones").Where(obj => obj.Codigo == auxReturn.Codigo).OrderBy(obj => obj.Codigo).FirstOrDefault();
                if (aux2 != null)
                {
                    auxReturn=aux2;
                    resultado.Serializa<Operario>(auxReturn);
                    resultado.Estado = true;
                    return resultado;
                }
                else
                {
                    auxReturn=new Operario();
                    resultado.Serializa<Operario>(auxReturn);
                    resultado.Estado = false;
                    return resultado;
                }
            } catch (Exception ex)
            {
                Operario auxReturn=new Operario();
                resultado.Serializa<Operario>(auxReturn);
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                // The inner exception's message, when present, follows the outer one after a
                // carriage return, and the exception itself is attached.
                resultado.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
        }

        /// <summary>
        /// The constructor replaces this default before db is first built from it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base Repository and backs ObjectSet for GetById only.
        /// </summary>
        public OperarioRepository(ObjectContext context, VariablesServicio aux) :base(context)
        {      
            variablesConexion = aux;
        }


        private Entities _db;

        public Operario GetById(string Codigo)
        {
            // Uses the base ObjectSet, not db. SingleOrDefault returns null on no match and throws
            // if two rows share the code.
            return ObjectSet.SingleOrDefault(e =>  e.Codigo == Codigo);       
        }

        public Boolean Existe(string Codigo)
        {
            // SingleOrDefault throws on a duplicated code, so this answers only for a code that is
            // unique or absent.
            Operario aux = db.Operarios.SingleOrDefault(e => e.Codigo == Codigo);
            return aux != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Codigo of the deserialized Operario is used.
            Operario Operario = aux.DeSerializa<Operario>();
            return Existe(Operario.Codigo);
        }

        /// <summary>
        /// Loads the Operario without its Operarios_operaciones. When it is not found, the envelope
        /// has no payload and Estado keeps ObjGlobal's initial value; errors come back with Estado
        /// false and the exception attached.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Operario Operario = obj.DeSerializa<Operario>();
                Operario aux = db.Operarios.FirstOrDefault(e =>  e.Codigo == Operario.Codigo);
                if (aux != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa<Operario>(aux);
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
            Operario obj=aux.DeSerializa<Operario>();
            return Update(obj);
        }

        public ObjGlobal Update(Operario obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // ApplyChanges merges the tracked changes carried by the detached obj into db, and
                // SaveChanges writes them.
                db.Operarios.ApplyChanges( obj );
                db.SaveChanges();
                resultado.Estado = true;
                resultado.Mensaje = ("Actualizado correctamente");
                resultado.Serializa<Operario>(obj);
                return resultado;
            }
            catch (Exception ex)
            {
                // obj is serialized back on failure too, so the caller always receives the record
                // it sent together with Estado.
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                resultado.AddException(ex);
                resultado.Serializa<Operario>(obj);
                return resultado;
            }
        }
    }
}
