/*
 * Reads, pages, searches and saves Concepto rows through an Entity Framework context that is built
 * on first use from the connection string in variablesConexion. The lookup overloads that take a
 * Globales.ObjGlobal deserialize it, use only its Codigo, and reply with a new carrier holding
 * Estado, Mensaje and the serialized result. Paging takes two calls that share one filter rule:
 * GetWPages counts the pages and GetWPag returns one page. Both build the same Entity SQL clause,
 * and ParametrosFiltro supplies its @filtro value.
 */
using Globales;
using System;
using System.Data.Entity;
using System.Data;
using System.Data.SqlClient;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Linq;

namespace CalreNix
{
    public class ConceptoRepository : Repository<Concepto>
    {
        public DataManager _dataManager;
        private Entities _db;
        public override object GetNumeroLibre()
        {
            // Proposes the next free code as the highest stored Codigo plus one, so codes 3, 7 and
            // 41 give 42. On an empty table FirstOrDefault yields 0, so the first code handed out
            // is 1.
            var num = db.Conceptos.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
            return num == 0 ? (short)1 : (short)(num + 1);
        }

        /// <summary>
        /// Any row with this code makes the result true, so a code stored twice also answers true.
        /// </summary>
        public bool ExistsCodigo(Int16 codigo)
        {
            return db.Conceptos.Where(x => x.Codigo == codigo).Count() > 0;
        }
    
        public VariablesServicio variablesConexion = new VariablesServicio();

        public ConceptoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
        
        public Entities db
        {
            get
            {
                // The context is created on the first read and cached in _db, so every later query
                // and the SaveChanges in Update run on that one context. Assigning db replaces it.
                return _db == null ? _db = new Entities(variablesConexion.CadenaConexio) : _db;

            }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager from variablesConexion and stores it, so a
                // value set through the setter is replaced by the next read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }
        /// <summary>
        /// Queries the base class's ObjectSet rather than db. SingleOrDefault returns null when no
        /// row matches and throws when more than one row has this code.
        /// </summary>
        public Concepto GetById(Int16 Codigo)
        {
            
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public bool Existe(Int16 Codigo)
        {
            return db.Conceptos.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }


        public Concepto GetByIdIncludes(Int16 Codigo)
        {
            return db.Conceptos.Include("Relacion_Conceptos_propios_banco").SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// A match sets Estado true and carries the entity with its eager-loaded related rows. No
        /// match returns the new carrier with no payload and Estado as constructed. Any exception
        /// becomes Estado false plus messages instead of propagating.
        /// </summary>
        public override Globales.ObjGlobal GetByIdIncludesGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                Concepto auxObj = obj.DeSerializa<Concepto>();
                Concepto res = db.Conceptos.Include("Relacion_Conceptos_propios_banco").SingleOrDefault(e => e.Codigo == auxObj.Codigo);
                if (res != null)
                {
                    aux.Estado = true;
                    aux.Serializa(res);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje = ex.InnerException != null && ex.InnerException.Message!=null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                aux.AddException(ex) ;
                return aux;
            }
            return aux;
        }

        private static ObjectParameter[] ParametrosFiltro(string sqlWhere)
        {
            // Wraps the search text in percent signs so LIKE matches it anywhere in a value, so
            // "ven" becomes "%ven%". A blank filter yields no parameter, matching the clauses that
            // then never mention @filtro.
            return string.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[] { } : new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
        }
                
        /// <summary>
        /// The clause takes four shapes. Search text and an extra condition give (it.&lt;sqlAnd&gt;
        /// AND (&lt;search&gt;)), search text alone gives the OR chain, and the condition alone
        /// gives (it.&lt;sqlAnd&gt;). Neither gives 1=1, which matches every row. sqlAnd follows an
        /// it. prefix, so it must start with a property name.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string WPAG = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                        WPAG += "(it."+sqlAnd + " AND (";
                        }

                        // Codigo is cast to a string so the text filter can reach it, which means
                        // "4" also matches codes 14 and 40.
                        WPAG += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                        WPAG += "  ||  it.Descripcion LIKE @filtro";
                        WPAG += "  ||  it.Debe_haber LIKE @filtro";
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                        WPAG += "))";
                        }
                    }
                else
                {
                     if (!string.IsNullOrWhiteSpace(sqlAnd))
                     {
                        WPAG += "(it."+sqlAnd +")";
                     }
                     else
                     {
                         WPAG="1=1";
                     }
                }
                int q = db.Conceptos.Where(WPAG, ParametrosFiltro(sqlWhere)).Count();
                // Rounds up. With a page size of 20, 45 rows give 2 full pages plus a remainder of
                // 5, so 3 pages. 40 rows give exactly 2, and no rows give 0.
                return q % VariablesGlobales.TAMAÑO_PAG == 0 ? q/VariablesGlobales.TAMAÑO_PAG : (q/VariablesGlobales.TAMAÑO_PAG)+ 1;
            }
            catch (Exception ex) { throw ex; }

        }
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string WPAG = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                        WPAG += "(it."+sqlAnd + " AND (";
                        }

                        WPAG += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                        WPAG += "  ||  it.Descripcion LIKE @filtro";
                        WPAG += "  ||  it.Debe_haber LIKE @filtro";
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                        WPAG += "))";
                        }
                    }
                else
                {
                     if (!string.IsNullOrWhiteSpace(sqlAnd))
                     {
                        WPAG += "(it."+sqlAnd +")";
                     }
                     else
                     {
                         WPAG="1=1";
                     }
                }
                // Ordering by Codigo keeps pages stable between calls. nPag is zero-based, so with
                // a page size of 20, page 2 skips the first 40 rows.
                IQueryable<Concepto> query = db.Conceptos.Where(WPAG, ParametrosFiltro(sqlWhere)).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal aux = new ObjGlobal();
                aux.Serializa(query.ToList());
                return aux;
            }
            catch (Exception ex) { throw ex; }
        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Concepto auxObj = aux.DeSerializa<Concepto>();
            return Existe(auxObj.Codigo);
        }
        
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                Concepto Concepto = obj.DeSerializa<Concepto>();
                Concepto res = db.Conceptos.FirstOrDefault(e => e.Codigo == Concepto.Codigo);
                if (res != null)
                {
                    aux.Estado = true;
                    aux.Serializa(res);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje = ex.InnerException != null && ex.InnerException.Message!=null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                aux.AddException(ex) ;
                return aux;
            }
            return aux;
        }

        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Concepto auxObj = aux.DeSerializa<Concepto>();
            return Update(auxObj);
        }

        public Globales.ObjGlobal Update(Concepto obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {

                // ApplyChanges attaches obj to the cached context with the change state the entity
                // carries, and SaveChanges then writes it.
                db.Conceptos.ApplyChanges(obj);

                db.SaveChanges();

 

                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje = ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                aux.AddException(ex);
                // On failure the caller still gets its own object back, along with Estado false,
                // the joined messages and the recorded exception.
                aux.Serializa(obj);
                return aux;
            }
        }
    }
}
