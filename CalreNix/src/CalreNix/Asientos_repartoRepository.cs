/*
 * Manages Asientos_reparto rows keyed by the Guid id: direct lookups, existence checks, and paged
 * searches in which id, fk_codigo_reparto and fk_linea are all matched as text. GetById reads
 * through the base class's ObjectSet bound to the constructor's context. The other methods use db,
 * created from variablesConexion.CadenaConexio on first access and reused afterwards. GetWPages
 * reports how many pages the filter produces, and GetWPag returns one of those pages using the
 * identical predicate. Methods ending in Global read the id from a deserialized ObjGlobal.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Objects.DataClasses;
    using System.Data;
    using Globales;
   
    public class Asientos_repartoRepository : Repository<Asientos_reparto>
    {
       public DataManager _dataManager;
        private Entities _db;
        
        /// <summary>
        /// The constructor replaces this default. Its CadenaConexio is what db connects with.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public Asientos_repartoRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
           variablesConexion = aux;
        } 

        /// <summary>
        /// Created on first read and then shared by all db-based queries here; the setter can
        /// inject a different Entities instance.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }

                return _db = new Entities(variablesConexion.CadenaConexio);
            }

            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Each read constructs a new DataManager from variablesConexion and overwrites
        /// _dataManager with it.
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

        /// <summary>
        /// Reads through the base ObjectSet, not db. Returns null for an unknown id.
        /// </summary>
        public Asientos_reparto GetById(Guid id)
        {
            return ObjectSet.SingleOrDefault(e => e.id == id);
        }
        
        /// <summary>
        /// SingleOrDefault would throw on duplicate ids, so the id is treated as unique.
        /// </summary>
        public bool Existe(Guid id)
        {
            return db.Asientos_reparto.SingleOrDefault(e => e.id == id) != null;
        }
        
        public override Int32 GetWPages(string sqlWhere, string sqlAnd)

        {
            string strQuery = "";
            var parametros = new List<System.Data.Objects.ObjectParameter>();
            try
            {
            if(!string.IsNullOrWhiteSpace(sqlWhere))
            {
                parametros.Add(new System.Data.Objects.ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                if(!string.IsNullOrWhiteSpace(sqlAnd))
                    strQuery += "(it." + sqlAnd + " AND (";
                // All three searched columns are cast to string so LIKE can be applied to them; ||
                // is Entity SQL OR. A fragment of a Guid such as 3f2a can match an id.
                strQuery += "  CAST( it.id AS System.String) LIKE @busqueda";
                strQuery += "  ||  CAST( it.fk_codigo_reparto AS System.String) LIKE @busqueda";
                strQuery += "  ||  CAST( it.fk_linea AS System.String) LIKE @busqueda";
                if(!string.IsNullOrWhiteSpace(sqlAnd))
                    strQuery += "))";
            }
            else if (!string.IsNullOrWhiteSpace(sqlAnd))
            {
                strQuery += "(it." + sqlAnd + ")";
            }
            else
                strQuery = "1=1";
                // Both inputs blank leaves the predicate 1=1, counting all rows.
                var count = db.Asientos_reparto.Where(strQuery, parametros.ToArray()).Count();
                // Whole pages plus one for any remainder: with a page size of 50, 101 rows give 2
                // remainder 1, so 3 pages; 100 rows give 2.
                return count % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? count / Globales.VariablesGlobales.TAMAÑO_PAG : (count / Globales.VariablesGlobales.TAMAÑO_PAG) + 1; 
            }
            catch (Exception e)
            {
                throw e;
            }
       }
        
        /// <summary>
        /// nPag counts from 0, and Skip passes over TAMAÑO_PAG times nPag rows. The filter is the
        /// same one GetWPages counts.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)

        {
            string strQuery = "";
            var parametros = new List<System.Data.Objects.ObjectParameter>();
            try
            {
            if(!string.IsNullOrWhiteSpace(sqlWhere))
            {
                parametros.Add(new System.Data.Objects.ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                if(!string.IsNullOrWhiteSpace(sqlAnd))
                    strQuery += "(it." + sqlAnd + " AND (";
                strQuery += "  CAST( it.id AS System.String) LIKE @busqueda";
                strQuery += "  ||  CAST( it.fk_codigo_reparto AS System.String) LIKE @busqueda";
                strQuery += "  ||  CAST( it.fk_linea AS System.String) LIKE @busqueda";
                if(!string.IsNullOrWhiteSpace(sqlAnd))
                    strQuery += "))";
            }
            else if (!string.IsNullOrWhiteSpace(sqlAnd))
            {
                strQuery += "(it." + sqlAnd + ")";
            }
            else
                strQuery = "1=1";
                // Ordering by id fixes where each row falls, so pages neither repeat nor miss
                // rows; LINQ to Entities also requires an ordered source for Skip.
                var query = db.Asientos_reparto.Where(strQuery, parametros.ToArray())
                                               .OrderBy("it.id")
                                               .Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag)
                                               .Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objRes =  new ObjGlobal();
                // The page is serialized into the result; a page past the last gives an empty
                // list.
                objRes.Serializa(query.ToList());
                return objRes;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        
        /// <summary>
        /// Checks by the deserialized object's id only; exceptions are not caught.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Asientos_reparto obj = aux.DeSerializa<Asientos_reparto>();
            return Existe(obj.id);
        }

        /// <summary>
        /// FirstOrDefault by id. A found row returns Estado true with the row serialized. No match
        /// returns the new ObjGlobal as constructed. Exceptions become Estado false with messages
        /// and the exception attached.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            ObjGlobal objRes = new ObjGlobal();
            try
            {
                Asientos_reparto auxObj = obj.DeSerializa<Asientos_reparto>();
                Asientos_reparto Asientos_reparto = db.Asientos_reparto.FirstOrDefault(e => e.id == auxObj.id);
                if (Asientos_reparto != null)
                {
                    objRes.Estado = true;
                    objRes.Serializa<Asientos_reparto>(Asientos_reparto);
                    return objRes;
                }
            }
            catch (Exception e)
            {
                objRes.Estado = false;
                objRes.Mensaje = e.Message;
                // Appends the inner exception's message after a carriage return when it exists.
                objRes.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? ("\r" + e.InnerException.Message) : string.Empty);
                objRes.AddException(e);
                return objRes;
            }
                return objRes;
        }
    }
}
