/*
 * Reads V_Declaracio_resum_collita_entitats rows keyed by Guid. It offers single-row lookups, an
 * unpaged search in GetW, and a paged search where GetWPages gives the page count and GetWPag one
 * page. All three searches match a term with LIKE against five columns and can add a
 * caller-supplied Entity SQL predicate. GetW only treats the empty string as "no input" and
 * reports errors inside its ObjGlobal, while the paged pair also treat null and whitespace as
 * absent and throw their errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Entity;
using System.Linq.Expressions;
using Globales;

namespace CalreNix
{
    public class V_Declaracio_resum_collita_entitatsRepository : Repository<V_Declaracio_resum_collita_entitats>
    {
        public DataManager _dataManager;
        private Entities _db;        
        public VariablesServicio variablesConexion = new VariablesServicio();

        public V_Declaracio_resum_collita_entitatsRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        
        public Entities db    
        {
            get
            {
                if (_db != null)
                    return _db;

                // Created on the first read from CadenaConexio and reused afterwards, so all db
                // queries share one context.
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set 
            {
                _db = value;
            }
        }
        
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
    

        /// <summary>
        /// Goes through the base ObjectSet rather than db; it returns null on a miss and throws if
        /// the Id matches more than one row.
        /// </summary>
        public V_Declaracio_resum_collita_entitats GetById(System.Guid Id)
        { 
            return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(System.Guid Id)
        {
            return db.V_Declaracio_resum_collita_entitats.SingleOrDefault(e => e.Id == Id) != null;
        }
        
        
        /// <summary>
        /// Returns every matching row in one serialized list, with Estado true on success.
        /// </summary>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal retorno = new ObjGlobal();
            List<V_Declaracio_resum_collita_entitats> query = new List<V_Declaracio_resum_collita_entitats>();
            String sqlwhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // Only the empty string skips the search. A null sqlWhere becomes the pattern %%,
                // which matches any non-null column, and a whitespace term is searched as it is.
                if (sqlWhere != "")
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                    // No outer parentheses are added here, so the filter reads it.<sqlAnd> AND
                    // (<search>), while the paged methods wrap it as (it.<sqlAnd> AND (<search>)).
                    if (sqlAnd != "") sqlwhere += "it." + sqlAnd + " AND (";
                    // Id and Declaracio_resum_collita are cast to strings so LIKE can compare them
                    // as text, and || joins the five column tests as OR.
                    sqlwhere += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    sqlwhere += "  ||  it.Entitat LIKE @busqueda";
                    sqlwhere += "  ||  CAST( it.Declaracio_resum_collita AS System.String) LIKE @busqueda";
                    sqlwhere += "  ||  it.NombreCompleto LIKE @busqueda";
                    sqlwhere += "  ||  it.Nom_entitat LIKE @busqueda";

                    if (sqlAnd != "") sqlwhere += ")";
                }
                else if ((sqlAnd != "")) sqlwhere += "it." + sqlAnd;
                else sqlwhere = "1=1";


                // ToList runs the query here, so any Entity SQL error is raised inside this try
                // and handled by the catch.
                query = db.V_Declaracio_resum_collita_entitats.Where(sqlwhere, parametros).ToList();

                retorno.Estado = true;
                retorno.Serializa(query);
                return retorno;
            }
            catch (Exception e) 
            {
                retorno.Estado = false;
                retorno.Mensaje  = e.Message;
                retorno.Mensaje += (e.InnerException != null && e.InnerException.Message!=null) ? "\r" + e.InnerException.Message : string.Empty;               
                // query still holds its initial empty list whenever the failure came before ToList
                // returned. Callers then get Estado false together with an empty serialized list.
                retorno.Serializa(query);
                retorno.AddException(e);
                return retorno;                
            }
        }

        /// <summary>
        /// Uses the same filter logic as GetWPag, with null and whitespace inputs treated as
        /// absent, and rounds the row count up to whole pages of TAMAÑO_PAG.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            String sqlwhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                    if (!System.String.IsNullOrWhiteSpace(sqlAnd))
                        sqlwhere += "(it." + sqlAnd + " AND (";

                    sqlwhere += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    sqlwhere += "  ||  it.Entitat LIKE @busqueda";
                    sqlwhere += "  ||  CAST( it.Declaracio_resum_collita AS System.String) LIKE @busqueda";
                    sqlwhere += "  ||  it.NombreCompleto LIKE @busqueda";
                    sqlwhere += "  ||  it.Nom_entitat LIKE @busqueda";

                    // These )) close the two parentheses opened with sqlAnd, giving (it.<sqlAnd>
                    // AND (<search>)).
                    if (!System.String.IsNullOrWhiteSpace(sqlAnd))
                        sqlwhere += "))";
                }
                else if ((!System.String.IsNullOrWhiteSpace(sqlAnd)))
                    sqlwhere += "(it." + sqlAnd + ")";
                else
                    sqlwhere = "1=1";


                int totalItems = db.V_Declaracio_resum_collita_entitats.Where(sqlwhere, parametros).Count();
                // With a page size of 10, 41 rows give 4 + 1 = 5 pages, 40 rows give 4, and 0 rows
                // give 0.
                return totalItems % VariablesGlobales.TAMAÑO_PAG == 0 ? totalItems / VariablesGlobales.TAMAÑO_PAG : totalItems / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                // Errors reach the caller as exceptions, not as an ObjGlobal.
                throw e;
            }
        }

        
        /// <summary>
        /// Pages are zero-based: nPag 0 returns the first TAMAÑO_PAG rows by Id.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            String sqlwhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                    if (!System.String.IsNullOrWhiteSpace(sqlAnd))
                        sqlwhere += "(it." + sqlAnd + " AND (";

                    sqlwhere += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    sqlwhere += "  ||  it.Entitat LIKE @busqueda";
                    sqlwhere += "  ||  CAST( it.Declaracio_resum_collita AS System.String) LIKE @busqueda";
                    sqlwhere += "  ||  it.NombreCompleto LIKE @busqueda";
                    sqlwhere += "  ||  it.Nom_entitat LIKE @busqueda";

                    if (!System.String.IsNullOrWhiteSpace(sqlAnd))
                        sqlwhere += "))";
                }
                else if ((!System.String.IsNullOrWhiteSpace(sqlAnd)))
                    sqlwhere += "(it." + sqlAnd + ")";
                else
                    sqlwhere = "1=1";


                // Rows are ordered by Id because Skip in LINQ to Entities needs sorted input, and
                // consecutive pages must not overlap.
                var ssssssswhere = db.V_Declaracio_resum_collita_entitats.Where(sqlwhere, parametros).OrderBy("it.Id");

                var q = ssssssswhere.Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
            
                ObjGlobal res = new ObjGlobal();
                // Only the page list is serialized; Estado is not set on this result.
                res.Serializa(q.ToList());

                return res;
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The ObjGlobal is deserialized only to read its Id, and Existe throws if that Id matches
        /// more than one row.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            var repo = aux.DeSerializa<V_Declaracio_resum_collita_entitats>();
            return Existe(repo.Id);
        }

        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try 
            {
                var repo = obj.DeSerializa<V_Declaracio_resum_collita_entitats>();
                // FirstOrDefault on db takes the first match. A miss leaves the result with
                // nothing serialized and Estado unset.
                var sd = db.V_Declaracio_resum_collita_entitats.FirstOrDefault(e => e.Id == repo.Id);

                if (sd != null)
                {
                    result.Estado = true;
                    result.Serializa(sd);
                    return result;
                }
            }

            catch(Exception e) 
             {
                result.Estado = false;
                result.Mensaje  = e.Message;
                // Any inner exception message follows after a carriage return.
                result.Mensaje += (e.InnerException != null && e.InnerException.Message!=null) ? "\r" + e.InnerException.Message : string.Empty;                
                result.AddException(e);
                return result;
            }
            return result;
        }        
    }
}
