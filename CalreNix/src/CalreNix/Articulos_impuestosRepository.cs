/*
 * Serves Articulos_impuestos rows, identified by Codigo_articulo together with Codigo_impuesto:
 * key lookups, existence checks, and paged searches over both key columns. GetById uses the base
 * class's ObjectSet on the constructor's context. The remaining queries use db, created once from
 * variablesConexion.CadenaConexio on first access. GetWPages and GetWPag share the same predicate
 * construction, so the page total and page contents describe the same row set. The Global methods
 * take the key pair from a deserialized ObjGlobal and answer in one.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Objects.DataClasses;
    using System.Data;
    using Globales;
   
    public class Articulos_impuestosRepository : Repository<Articulos_impuestos>
    {
       public DataManager _dataManager;
        private Entities _db;
        
        /// <summary>
        /// The constructor swaps in the caller's instance, whose CadenaConexio feeds db on first
        /// use.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public Articulos_impuestosRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
           variablesConexion = aux;
        } 

        /// <summary>
        /// Lazily built, then cached for the life of the repository; the setter can substitute
        /// another Entities instance for every db-based query.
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
        /// Reading this always yields a newly constructed DataManager and stores it in
        /// _dataManager, discarding any value set before.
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
        /// Both key parts must match. Reads via the base ObjectSet, not db, and returns null when
        /// the pair is absent.
        /// </summary>
        public Articulos_impuestos GetById(string Codigo_articulo, short Codigo_impuesto)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo_articulo == Codigo_articulo && e.Codigo_impuesto == Codigo_impuesto);
        }
        
        /// <summary>
        /// SingleOrDefault throws if more than one row matched, so the pair is treated as unique.
        /// </summary>
        public bool Existe(string Codigo_articulo, short Codigo_impuesto)
        {
            return db.Articulos_impuestos.SingleOrDefault(e => e.Codigo_articulo == Codigo_articulo && e.Codigo_impuesto == Codigo_impuesto) != null;
        }
        
        /// <summary>
        /// Computes how many pages of TAMAÑO_PAG the filtered rows fill. The search text is a bound
        /// parameter, whereas sqlAnd is pasted after it. and must begin with a property name.
        /// </summary>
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
                strQuery += "  it.Codigo_articulo LIKE @busqueda";
                // The short tax code is cast to string so LIKE can match digits inside it; || is
                // Entity SQL OR. Searching 1 matches codes 1, 10 and 21, as well as any article
                // code containing 1.
                strQuery += "  ||  CAST( it.Codigo_impuesto AS System.String) LIKE @busqueda";
                if(!string.IsNullOrWhiteSpace(sqlAnd))
                    strQuery += "))";
            }
            else if (!string.IsNullOrWhiteSpace(sqlAnd))
            {
                strQuery += "(it." + sqlAnd + ")";
            }
            else
                strQuery = "1=1";
                // If both inputs are blank, 1=1 keeps every row in the count.
                var count = db.Articulos_impuestos.Where(strQuery, parametros.ToArray()).Count();
                // Rounds up. With a page size of 15, 16 rows give 1 remainder 1, so 2 pages; 15
                // rows give 1.
                return count % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? count / Globales.VariablesGlobales.TAMAÑO_PAG : (count / Globales.VariablesGlobales.TAMAÑO_PAG) + 1; 
            }
            catch (Exception e)
            {
                throw e;
            }
       }
        
        /// <summary>
        /// Returns zero-based page nPag: Skip passes over TAMAÑO_PAG times nPag rows, so page 3
        /// starts at row 3 times the page size.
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
                strQuery += "  it.Codigo_articulo LIKE @busqueda";
                strQuery += "  ||  CAST( it.Codigo_impuesto AS System.String) LIKE @busqueda";
                if(!string.IsNullOrWhiteSpace(sqlAnd))
                    strQuery += "))";
            }
            else if (!string.IsNullOrWhiteSpace(sqlAnd))
            {
                strQuery += "(it." + sqlAnd + ")";
            }
            else
                strQuery = "1=1";
                // Ordering by article then tax code gives every row a fixed place, keeping pages
                // disjoint; LINQ to Entities requires this ordering before Skip.
                var query = db.Articulos_impuestos.Where(strQuery, parametros.ToArray())
                                               .OrderBy("it.Codigo_articulo, it.Codigo_impuesto")
                                               .Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag)
                                               .Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objRes =  new ObjGlobal();
                // Rows are serialized into the result; a page beyond the last gives an empty list.
                objRes.Serializa(query.ToList());
                return objRes;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        
        /// <summary>
        /// Tests existence by the two key fields of the deserialized object. Exceptions are left to
        /// propagate.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Articulos_impuestos obj = aux.DeSerializa<Articulos_impuestos>();
            return Existe(obj.Codigo_articulo, obj.Codigo_impuesto);
        }

        /// <summary>
        /// FirstOrDefault on the key pair. A hit yields Estado true with the serialized row. A miss
        /// yields the new ObjGlobal unchanged. Errors yield Estado false with messages and the
        /// exception attached.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            ObjGlobal objRes = new ObjGlobal();
            try
            {
                Articulos_impuestos auxObj = obj.DeSerializa<Articulos_impuestos>();
                Articulos_impuestos Articulos_impuestos = db.Articulos_impuestos.FirstOrDefault(e => e.Codigo_articulo == auxObj.Codigo_articulo && e.Codigo_impuesto == auxObj.Codigo_impuesto);
                if (Articulos_impuestos != null)
                {
                    objRes.Estado = true;
                    objRes.Serializa<Articulos_impuestos>(Articulos_impuestos);
                    return objRes;
                }
            }
            catch (Exception e)
            {
                objRes.Estado = false;
                objRes.Mensaje = e.Message;
                // Includes the inner exception's message after a carriage return when there is
                // one.
                objRes.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? ("\r" + e.InnerException.Message) : string.Empty);
                objRes.AddException(e);
                return objRes;
            }
                return objRes;
        }
    }
}
