/*
 * Reads and saves Plantilla_precios_liquidacion records keyed by Codigo, and returns most results
 * wrapped in ObjGlobal envelopes. The Global methods take an ObjGlobal holding a serialized
 * record, deserialize it to get its Codigo or changes, and query through db. They serialize the
 * result back with Estado and Mensaje set. GetWPages and GetWPag build the same text filter, so
 * the page count matches the pages returned. The constructor must set variablesConexion before db
 * is first read, because the connection string comes from it.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Data.Entity;
using CalreNix;

namespace CalreNix
{    
   
public class Plantilla_precios_liquidacionRepository : Repository<Plantilla_precios_liquidacion>
    {
       
        public DataManager _dataManager ;
        /// <summary>
        /// Cached context, created on the first read of db and reused after that; it is separate
        /// from the context handed to the base class.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// The constructor replaces this default instance with its argument.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Plantilla_precios_liquidacionRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // Lazy creation: the first read builds the context from
                // variablesConexion.CadenaConexio, and later reads return the same instance unless
                // the setter replaces it.
                if (_db != null)
                    return _db;
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            // Each read builds a new DataManager and overwrites _dataManager, so a value assigned
            // through the setter is replaced on the next read.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        #region Metodos
        /// <summary>
        /// Queries the base class ObjectSet rather than db; SingleOrDefault returns null when
        /// nothing matches and throws if more than one row has this Codigo.
        /// </summary>
        public Plantilla_precios_liquidacion GetById(int Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        public bool Existe(int Codigo)
        {
            return db.Plantilla_precios_liquidacion.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
        public Plantilla_precios_liquidacion GetByIdIncludes(int Codigo)
        {
            // Eager-loads the four related navigation properties in one query, so the returned
            // record carries them without further loads.
            return db.Plantilla_precios_liquidacion.Include("Campañas").Include("Parametros_analisis").Include("Seccione").Include("Articulo").SingleOrDefault(e => e.Codigo == Codigo);
        }

	    /// <summary>
	    /// Only the Codigo of the deserialized object is used. When no row matches, Estado keeps
	    /// its default value and nothing is serialized. Errors are caught and reported in Mensaje
	    /// as the exception text plus any inner message after "\r".
	    /// </summary>
	    public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
	    {
	        var auxObj =new ObjGlobal();
	        try
	        {
	            Plantilla_precios_liquidacion auxPlantilla_precios_liquidacion=obj.DeSerializa<Plantilla_precios_liquidacion>();
				var Plantilla_precios_liquidacion = db.Plantilla_precios_liquidacion.Include("Campañas").Include("Parametros_analisis").Include("Seccione").Include("Articulo").SingleOrDefault(e => e.Codigo ==auxPlantilla_precios_liquidacion.Codigo);
	            if (Plantilla_precios_liquidacion != null)
	            {
	                auxObj.Estado = true;
	                auxObj.Serializa<Plantilla_precios_liquidacion>(Plantilla_precios_liquidacion);
	            }
	        }
	        catch (Exception ex)
	        {
                auxObj.Estado = false;
	            auxObj.Mensaje = ex.Message;
	            auxObj.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null)) ? ("\r" + ex.InnerException.Message) : string.Empty;
	            auxObj.AddException(ex);
                return auxObj;
	        }

	        return auxObj;
	    }

        /// <summary>
        /// Builds an Entity SQL filter and counts the matching rows. For sqlWhere "12" and sqlAnd
        /// "Fk_campana = 3", the filter becomes "(it.Fk_campana = 3 AND ( ... ))". The inner part
        /// ORs, with ||, a LIKE "%12%" test over Codigo, the foreign keys cast to strings, and
        /// Descripcion. With neither argument set, "1=1" matches every row.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";           
            var parametros = new List<ObjectParameter>();
            try
            {
                 if (!string.IsNullOrWhiteSpace(sqlWhere))
                    {
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                            where += "(it." + sqlAnd + " AND (";
                        }
                        // The search text goes in as a parameter, while sqlAnd is spliced into the
                        // query text as written.
                        parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                        
                   where += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                          where += "  ||  CAST( it.Fk_campana AS System.String) LIKE @filtro";
                          where += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @filtro";
                          where += "  ||  it.Fk_articulo LIKE @filtro";
                          where += "  ||  CAST( it.Fk_parametro AS System.String) LIKE @filtro";
                          where += "  ||  it.Descripcion LIKE @filtro";
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                            where += "))";
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }
                    var numTotReg = db.Plantilla_precios_liquidacion.Where(where, parametros.ToArray()).Count();
                    // Ceiling division. With a page size of 20, 45 rows gives 45/20=2 plus 1 for
                    // the remainder 5, so 3 pages. 40 rows gives exactly 2, and 0 rows gives 0.
                    return (numTotReg% VariablesGlobales.TAMAÑO_PAG) == 0 ? (numTotReg / VariablesGlobales.TAMAÑO_PAG) : ((numTotReg / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// The filter text here must stay identical to the one in GetWPages, or the page count and
        /// page contents will disagree.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    
                          where += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                          where += "  ||  CAST( it.Fk_campana AS System.String) LIKE @filtro";
                          where += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @filtro";
                          where += "  ||  it.Fk_articulo LIKE @filtro";
                          where += "  ||  CAST( it.Fk_parametro AS System.String) LIKE @filtro";
                          where += "  ||  it.Descripcion LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    where += "(it." + sqlAnd + ")";
                }
                else
                {
                    where = "1=1";
                }
                // nPag is zero-based, so page 0 skips nothing. The ordering by Codigo comes before
                // Skip, so each page is a fixed, non-overlapping slice.
                var PagPlantilla_precios_liquidacion= db.Plantilla_precios_liquidacion.Where(where, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                var auxObj = new ObjGlobal();
                // ToList runs the query here, inside the try block.
                auxObj.Serializa<List<Plantilla_precios_liquidacion>>(PagPlantilla_precios_liquidacion.ToList());
                return auxObj;
            }
            catch (Exception ex) { throw ex; }
        }

         /// <summary>
         /// Deserializes the envelope only to read Codigo, then reuses Existe against db.
         /// </summary>
         public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var Plantilla_precios_liquidacion = aux.DeSerializa<Plantilla_precios_liquidacion>();
            return Existe(Plantilla_precios_liquidacion.Codigo);
    }
	/// <summary>
	/// Same as GetByIdIncludesGlobal but loads no related data. FirstOrDefault returns the first
	/// match instead of throwing on duplicate Codigo values.
	/// </summary>
	public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
	{
	    var auxObj =new ObjGlobal();
	    try
	    {
	        Plantilla_precios_liquidacion auxPlantilla_precios_liquidacion=obj.DeSerializa<Plantilla_precios_liquidacion>();
	        Plantilla_precios_liquidacion Plantilla_precios_liquidacion = db.Plantilla_precios_liquidacion.FirstOrDefault(e => e.Codigo==auxPlantilla_precios_liquidacion.Codigo);
	        if (Plantilla_precios_liquidacion != null)
	        {
	            auxObj.Estado = true;
	            auxObj.Serializa<Plantilla_precios_liquidacion>(Plantilla_precios_liquidacion);
	        }
	    }
	    catch (Exception ex)
	    {
            auxObj.Estado = false;
	        auxObj.Mensaje = ex.Message;
	        auxObj.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null)) ? ("\r" + ex.InnerException.Message) : string.Empty;
	        auxObj.AddException(ex);
            return auxObj;
	    }
	    return auxObj;
	}
         public override ObjGlobal Update(ObjGlobal aux)
         {
             var Plantilla_precios_liquidacion = aux.DeSerializa<Plantilla_precios_liquidacion>();
             // Hands off to the typed overload, which does the save and builds the envelope.
             return Update(Plantilla_precios_liquidacion);
         }
         public ObjGlobal Update(Plantilla_precios_liquidacion obj)
         {
             var auxObj = new ObjGlobal();
             try
             {
                 // Applies the change state carried by obj to db's context; SaveChanges then
                 // writes the insert, update or delete it describes.
                 db.Plantilla_precios_liquidacion.ApplyChanges(obj);
                 db.SaveChanges();
                 auxObj.Estado = true;
                 auxObj.Mensaje = "Actualizado correctamente";
                 auxObj.Serializa<Plantilla_precios_liquidacion>(obj);
                 return auxObj;
             }
             catch (Exception ex)
             {
                 auxObj.Estado = false;
                 auxObj.Mensaje = ex.Message;
                 auxObj.Mensaje += (ex.InnerException != null) ? ("\r" + ex.InnerException.Message) : string.Empty;
                 auxObj.AddException(ex);
                 // On failure the submitted object is still serialized back, so the caller gets
                 // its data along with the error message.
                 auxObj.Serializa<Plantilla_precios_liquidacion>(obj);
                 return auxObj;
             }
         }
    
        #endregion
}}
