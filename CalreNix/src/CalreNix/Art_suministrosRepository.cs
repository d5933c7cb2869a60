/*
 * Gives access to Art_suministros rows keyed by Codigo: single lookups, existence checks, and
 * paged listings filtered by a text search plus an optional extra Entity SQL condition. GetById
 * reads through the base class's ObjectSet over the constructor's context. The rest query db,
 * which is created on first use from variablesConexion.CadenaConexio and then kept. GetWPages
 * gives the number of pages and GetWPag serves one of them; both build the same predicate, so
 * their results stay consistent. The Global methods read the key from a deserialized ObjGlobal and
 * answer in the same envelope type.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Objects.DataClasses;
    using System.Data;
    using Globales;
   
    public class Art_suministrosRepository : Repository<Art_suministros>
    {
       public DataManager _dataManager;
        private Entities _db;
        
        /// <summary>
        /// Overwritten by the constructor argument. Only its CadenaConexio is read here, when db is
        /// first created.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public Art_suministrosRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
           variablesConexion = aux;
        } 

        /// <summary>
        /// Lazily created and then cached, so all db-based queries of one repository share a single
        /// Entities instance unless the setter swaps it.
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
        /// A fresh DataManager is made from variablesConexion on each read, replacing whatever
        /// _dataManager held.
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
        /// Reads through the base ObjectSet, which is tied to the context passed to the
        /// constructor, not to db. Gives null for an unknown Codigo.
        /// </summary>
        public Art_suministros GetById(string Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        
        /// <summary>
        /// SingleOrDefault throws on more than one match, so duplicate Codigo values would surface
        /// as an exception rather than true.
        /// </summary>
        public bool Existe(string Codigo)
        {
            return db.Art_suministros.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
        
        /// <summary>
        /// Returns the number of pages of TAMAÑO_PAG rows matching the filter. The search text is
        /// bound as a parameter, but sqlAnd is concatenated after it. and must start with a
        /// property name.
        /// </summary>
        public override Int32 GetWPages(string sqlWhere, string sqlAnd)

        {
            string strQuery = "";
            var parametros = new List<System.Data.Objects.ObjectParameter>();
            try
            {
            if(!string.IsNullOrWhiteSpace(sqlWhere))
            {
                // The search text is wrapped in % on both sides, so it matches anywhere inside
                // Codigo: ab becomes %ab%.
                parametros.Add(new System.Data.Objects.ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                if(!string.IsNullOrWhiteSpace(sqlAnd))
                    strQuery += "(it." + sqlAnd + " AND (";
                strQuery += "  it.Codigo LIKE @busqueda";
                if(!string.IsNullOrWhiteSpace(sqlAnd))
                    strQuery += "))";
            }
            else if (!string.IsNullOrWhiteSpace(sqlAnd))
            {
                strQuery += "(it." + sqlAnd + ")";
            }
            else
                strQuery = "1=1";
                // With neither input given, the predicate is 1=1, so all rows count.
                var count = db.Art_suministros.Where(strQuery, parametros.ToArray()).Count();
                // Rounds up: with a page size of 10, 31 rows give 3 remainder 1, so 4 pages; 30
                // rows give 3.
                return count % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? count / Globales.VariablesGlobales.TAMAÑO_PAG : (count / Globales.VariablesGlobales.TAMAÑO_PAG) + 1; 
            }
            catch (Exception e)
            {
                throw e;
            }
       }
        
        /// <summary>
        /// Returns page nPag, counted from 0, of the same filtered set that GetWPages counts. Skip
        /// uses TAMAÑO_PAG times nPag, so page 1 starts at row TAMAÑO_PAG.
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
                strQuery += "  it.Codigo LIKE @busqueda";
                if(!string.IsNullOrWhiteSpace(sqlAnd))
                    strQuery += "))";
            }
            else if (!string.IsNullOrWhiteSpace(sqlAnd))
            {
                strQuery += "(it." + sqlAnd + ")";
            }
            else
                strQuery = "1=1";
                // The Codigo ordering fixes row order so consecutive pages neither overlap nor
                // skip rows; Skip also needs ordered input in LINQ to Entities.
                var query = db.Art_suministros.Where(strQuery, parametros.ToArray())
                                               .OrderBy("it.Codigo")
                                               .Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag)
                                               .Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objRes =  new ObjGlobal();
                // An out-of-range page gives an empty list, not an error.
                objRes.Serializa(query.ToList());
                return objRes;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        
        /// <summary>
        /// Deserializes the incoming object and checks existence by its Codigo alone. There is no
        /// catch, so failures propagate.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Art_suministros obj = aux.DeSerializa<Art_suministros>();
            return Existe(obj.Codigo);
        }

        /// <summary>
        /// On a match, sets Estado true and serializes the row. With no match, returns the
        /// untouched new ObjGlobal. Exceptions become Estado false with the message and the
        /// exception attached.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            ObjGlobal objRes = new ObjGlobal();
            try
            {
                Art_suministros auxObj = obj.DeSerializa<Art_suministros>();
                Art_suministros Art_suministros = db.Art_suministros.FirstOrDefault(e => e.Codigo == auxObj.Codigo);
                if (Art_suministros != null)
                {
                    objRes.Estado = true;
                    objRes.Serializa<Art_suministros>(Art_suministros);
                    return objRes;
                }
            }
            catch (Exception e)
            {
                objRes.Estado = false;
                objRes.Mensaje = e.Message;
                // Joins the inner exception's message after a carriage return, if one exists.
                objRes.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? ("\r" + e.InnerException.Message) : string.Empty);
                objRes.AddException(e);
                return objRes;
            }
                return objRes;
        }
    }
}
