/*
 * Handles Articulos_campos_usuario rows, identified by the pair fk_articulo and fk_campo_usuario.
 * Covers lookups by that composite key, with or without the related Campos_usuario_opciones and
 * Articulo loaded, existence checks, and paged searches across four columns. GetById reads through
 * the base class's ObjectSet over the constructor's context. Every other query goes through db,
 * which is built on first use from variablesConexion.CadenaConexio. GetWPages counts pages and
 * GetWPag returns one, both from one shared predicate shape. The Global variants read the key pair
 * from a deserialized ObjGlobal and report through one.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Objects.DataClasses;
    using System.Data;
    using Globales;
   
    public class Articulos_campos_usuarioRepository : Repository<Articulos_campos_usuario>
    {
       public DataManager _dataManager;
        private Entities _db;
        
        /// <summary>
        /// Replaced by the constructor argument. Its CadenaConexio is read once, when db is first
        /// created.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public Articulos_campos_usuarioRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
           variablesConexion = aux;
        } 

        /// <summary>
        /// Built on first access and reused afterwards. The setter lets a caller supply or replace
        /// the Entities instance that all db-based methods use.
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
        /// Each get constructs a new DataManager, so _dataManager always reflects the latest read
        /// rather than a value set earlier.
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
        /// Both key parts must match. Goes through the base ObjectSet, not db, and returns null
        /// when the pair is absent.
        /// </summary>
        public Articulos_campos_usuario GetById(string fk_articulo, Guid fk_campo_usuario)
        {
            return ObjectSet.SingleOrDefault(e => e.fk_articulo == fk_articulo && e.fk_campo_usuario == fk_campo_usuario);
        }
        
        /// <summary>
        /// SingleOrDefault throws if the pair were ever duplicated, so this relies on the pair
        /// being unique.
        /// </summary>
        public bool Existe(string fk_articulo, Guid fk_campo_usuario)
        {
            return db.Articulos_campos_usuario.SingleOrDefault(e => e.fk_articulo == fk_articulo && e.fk_campo_usuario == fk_campo_usuario) != null;
        }
        
        /// <summary>
        /// Include eagerly loads the two navigation properties named by these strings in the same
        /// query. The names must match the model's navigation properties, or the query fails.
        /// </summary>
        public Articulos_campos_usuario GetByIdIncludes(string fk_articulo, Guid fk_campo_usuario)
        {
            return db.Articulos_campos_usuario.Include("Campos_usuario_opciones").Include("Articulo").SingleOrDefault(e => e.fk_articulo == fk_articulo && e.fk_campo_usuario == fk_campo_usuario);
        }
        /// <summary>
        /// Same lookup as GetByIdIncludes but keyed from a deserialized ObjGlobal. Returns Estado
        /// true with the row and its related data when found. Returns the plain new ObjGlobal when
        /// nothing matches, and Estado false with messages on error.
        /// </summary>
        public override Globales.ObjGlobal GetByIdIncludesGlobal(Globales.ObjGlobal obj)
        {
            ObjGlobal objRes = new ObjGlobal();
            try
            {
                Articulos_campos_usuario auxObj = obj.DeSerializa<Articulos_campos_usuario>();
                Articulos_campos_usuario Articulos_campos_usuario = db.Articulos_campos_usuario.Include("Campos_usuario_opciones").Include("Articulo").SingleOrDefault(e => e.fk_articulo == auxObj.fk_articulo && e.fk_campo_usuario == auxObj.fk_campo_usuario);
                if (Articulos_campos_usuario != null)
                {
                    objRes.Estado = true;
                    objRes.Serializa<Articulos_campos_usuario>(Articulos_campos_usuario);
                    return objRes;
                }
            }
            catch (Exception e)
            {
                objRes.Estado = false;
                objRes.Mensaje = e.Message;
                // Appends the inner exception's message after a carriage return when present.
                objRes.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? ("\r" + e.InnerException.Message) : string.Empty);
                objRes.AddException(e);
                return objRes;
            }
                return objRes;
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
                strQuery += "  it.fk_articulo LIKE @busqueda";
                // || is OR in Entity SQL. The Guid and fk_opcion columns are cast to string so
                // LIKE can be applied to them too.
                strQuery += "  ||  CAST( it.fk_campo_usuario AS System.String) LIKE @busqueda";
                strQuery += "  ||  it.Valor LIKE @busqueda";
                strQuery += "  ||  CAST( it.fk_opcion AS System.String) LIKE @busqueda";
                // Example: sqlWhere 7 and sqlAnd Valor <> '' wrap the four OR tests as (it.Valor
                // <> '' AND (... )), so the extra condition applies to every alternative.
                if(!string.IsNullOrWhiteSpace(sqlAnd))
                    strQuery += "))";
            }
            else if (!string.IsNullOrWhiteSpace(sqlAnd))
            {
                strQuery += "(it." + sqlAnd + ")";
            }
            else
                strQuery = "1=1";
                // A blank sqlWhere and sqlAnd leave 1=1, which counts every row.
                var count = db.Articulos_campos_usuario.Where(strQuery, parametros.ToArray()).Count();
                // Ceiling division. With a page size of 25, 51 rows give 2 remainder 1, so 3
                // pages; 50 rows give 2; 0 rows give 0.
                return count % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? count / Globales.VariablesGlobales.TAMAÑO_PAG : (count / Globales.VariablesGlobales.TAMAÑO_PAG) + 1; 
            }
            catch (Exception e)
            {
                throw e;
            }
       }
        
        /// <summary>
        /// Serves zero-based page nPag of the same filtered set GetWPages counts: page 0 is rows 0
        /// to TAMAÑO_PAG minus 1.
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
                strQuery += "  it.fk_articulo LIKE @busqueda";
                strQuery += "  ||  CAST( it.fk_campo_usuario AS System.String) LIKE @busqueda";
                strQuery += "  ||  it.Valor LIKE @busqueda";
                strQuery += "  ||  CAST( it.fk_opcion AS System.String) LIKE @busqueda";
                if(!string.IsNullOrWhiteSpace(sqlAnd))
                    strQuery += "))";
            }
            else if (!string.IsNullOrWhiteSpace(sqlAnd))
            {
                strQuery += "(it." + sqlAnd + ")";
            }
            else
                strQuery = "1=1";
                // Sorting on both key columns gives a total order, so paging is stable even when
                // many rows share one fk_articulo; LINQ to Entities also needs ordered input
                // before Skip.
                var query = db.Articulos_campos_usuario.Where(strQuery, parametros.ToArray())
                                               .OrderBy("it.fk_articulo, it.fk_campo_usuario")
                                               .Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag)
                                               .Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objRes =  new ObjGlobal();
                // Serializes the page's rows into the result. A page past the end yields an empty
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
        /// Checks existence with the deserialized object's two key fields only. Errors are not
        /// caught here.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Articulos_campos_usuario obj = aux.DeSerializa<Articulos_campos_usuario>();
            return Existe(obj.fk_articulo, obj.fk_campo_usuario);
        }

        /// <summary>
        /// Looks the pair up with FirstOrDefault and without related data. Found rows come back
        /// with Estado true. A miss returns the new ObjGlobal as built. Exceptions are converted
        /// into Estado false plus messages.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            ObjGlobal objRes = new ObjGlobal();
            try
            {
                Articulos_campos_usuario auxObj = obj.DeSerializa<Articulos_campos_usuario>();
                Articulos_campos_usuario Articulos_campos_usuario = db.Articulos_campos_usuario.FirstOrDefault(e => e.fk_articulo == auxObj.fk_articulo && e.fk_campo_usuario == auxObj.fk_campo_usuario);
                if (Articulos_campos_usuario != null)
                {
                    objRes.Estado = true;
                    objRes.Serializa<Articulos_campos_usuario>(Articulos_campos_usuario);
                    return objRes;
                }
            }
            catch (Exception e)
            {
                objRes.Estado = false;
                objRes.Mensaje = e.Message;
                // Adds the inner exception's message after a carriage return if it exists.
                objRes.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? ("\r" + e.InnerException.Message) : string.Empty);
                objRes.AddException(e);
                return objRes;
            }
                return objRes;
        }
    }
}
