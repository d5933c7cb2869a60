/*
 * Reads and writes Ivas_grupos_personas rows for the service layer, mostly exchanging them inside
 * Globales.ObjGlobal envelopes that are deserialized on the way in and serialized on the way out.
 * Most queries go through the db context built lazily from the connection string in
 * variablesConexion, while GetById uses the base Repository's ObjectSet over the context passed to
 * the constructor. Lookups by Codigo come with or without eager loading of related collections,
 * paging runs an Entity SQL predicate built from a search text and an extra condition, and Update
 * applies a received entity's tracked changes and saves them. The envelope lookups and Update
 * catch failures into Estado, Mensaje and AddException, whereas the paging methods let exceptions
 * escape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Linq;

namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Transactions;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    
    
    public class Ivas_grupos_personasRepository :Repository<Ivas_grupos_personas> 
    {
        public DataManager _dataManager = null;
        private Entities _db;
        /// <summary>
        /// Next free key is the highest Codigo plus one: with codes 1, 2 and 7 it returns 8, and on
        /// an empty table FirstOrDefault yields 0 so it returns 1. In an unchecked context a
        /// highest code of 32767 wraps to -32768.
        /// </summary>
        public  override object GetNumeroLibre() 
        { 
    		short UltimoNumero  = db.Ivas_grupos_personas.OrderByDescending(x => x.Codigo).Take (1).Select(z => z.Codigo).FirstOrDefault();
    		
            return (short)(UltimoNumero + 1);
        }
        /// <summary>
        /// A null auxCodigo makes the where clause false for every row, so the result is null;
        /// otherwise it is the first row whose Aux_codigo equals it, in no set order when several
        /// match.
        /// </summary>
        public Ivas_grupos_personas GetByAuxCodigo(string auxCodigo)
        {
        	var AuxCodigoLibre = (from x in db.Ivas_grupos_personas
                               where auxCodigo!=null && x.Aux_codigo==auxCodigo   
                              select x).FirstOrDefault();
        	return  AuxCodigoLibre == null ? null : AuxCodigoLibre;
        }
        
        /// <summary>
        /// Replaced by the constructor argument; db and dataManager both take their connection
        /// settings from it.
        /// </summary>
        public Globales.VariablesServicio variablesConexion =new Globales.VariablesServicio();
        public Ivas_grupos_personasRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context) { variablesConexion = aux; }
        /// <summary>
        /// Built on first use and then reused; it is a separate context from the one handed to the
        /// base class.
        /// </summary>
        public Entities db
        {
            get { return this._db != null ? this._db : this._db = new Entities(variablesConexion.CadenaConexio); }
            set { this._db = value; }
        }
        /// <summary>
        /// Every read builds a new DataManager and stores it in _dataManager, so a value set
        /// through the setter is replaced by the next read.
        /// </summary>
        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { this._dataManager = value; }
        }
        /// <summary>
        /// Queries the base class's ObjectSet rather than db, so the entity belongs to the
        /// constructor's context.
        /// </summary>
        public Ivas_grupos_personas GetById(System.Int16 Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        
        /// <summary>
        /// SingleOrDefault throws if more than one row has this Codigo.
        /// </summary>
        public bool Existe(System.Int16 Codigo)
        {
            return db.Ivas_grupos_personas.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        /// <summary>
        /// Eager-loads five navigation paths by name in one query; each name must match a
        /// navigation property of the model or the query fails.
        /// </summary>
        public Ivas_grupos_personas GetByIdIncludes(System.Int16 Codigo)
        {
            return
                db.Ivas_grupos_personas.Include("Ivas_personas_articulos").Include("Parametros").Include("Parametros1").Include("Personas").Include("Personas1").SingleOrDefault(e => e.Codigo == Codigo);
        }
        
        /// <summary>
        /// The incoming envelope needs only an entity with Codigo set. When no row matches, the
        /// fresh envelope comes back with neither Estado nor Mensaje set by this method.
        /// </summary>
        public override Globales.ObjGlobal GetByIdIncludesGlobal(Globales.ObjGlobal obj)
        {
        	Globales.ObjGlobal auxRepositorio=new Globales.ObjGlobal();
        	try 
            {
            	Ivas_grupos_personas auxObj = obj.DeSerializa<Ivas_grupos_personas>();
        	     Ivas_grupos_personas objGlobal =
                    db.Ivas_grupos_personas.Include("Ivas_personas_articulos").Include("Parametros").Include("Parametros1").Include("Personas").Include("Personas1").SingleOrDefault(e => e.Codigo == auxObj.Codigo);
                
                if (objGlobal != null)	
                {
                    auxRepositorio.Estado = true;
                    auxRepositorio.Serializa(objGlobal);
                    return auxRepositorio;
                }
               
        	}catch(Exception ex) 
            {
              	auxRepositorio.Estado = false;
                auxRepositorio.Mensaje = ex.Message;
                // Inner exception text, when present, is appended after a carriage return.
                auxRepositorio.Mensaje +=   ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                auxRepositorio.AddException(ex);
                return auxRepositorio;
        	} 
          	
            return auxRepositorio;
        }

        public override int GetWPages(string sqlWhere,string sqlAnd)
        {
        	   string predicado  ="";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))predicado +="(it."+sqlAnd + " AND (";
                    
		            // || is Entity SQL's OR, so a row matches when any of the three columns
		            // contains the search text; Codigo is cast to a string so LIKE can match
		            // digits inside it.
		            predicado += "  CAST( it.Codigo AS System.String) LIKE @busqueda";
		            predicado += "  ||  it.Descripcion LIKE @busqueda";
		            predicado += "  ||  it.Aux_codigo LIKE @busqueda";
		            parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    
                     if (!string.IsNullOrWhiteSpace(sqlAnd))predicado += "))";
                }
                else
                {
                     if (!string.IsNullOrWhiteSpace(sqlAnd))	predicado +="(it."+sqlAnd + ")";
                    else predicado = "1=1";

                }
	            int auxTotal = db.Ivas_grupos_personas.Where(predicado, parametros.ToArray()).Count();
                // Rounds up: with a page size of 10, 25 rows give 3 pages, 20 give 2 and 0 give 0.
                return auxTotal % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? auxTotal / Globales.VariablesGlobales.TAMAÑO_PAG : (auxTotal / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Builds the same predicate as GetWPages, so the page count there matches the pages served
        /// here.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag,string sqlWhere,string sqlAnd)
        {
        	string predicado  ="";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if	(!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))predicado +="(it."+sqlAnd + " AND (";
                    
		            predicado += "  CAST( it.Codigo AS System.String) LIKE @busqueda";
		            predicado += "  ||  it.Descripcion LIKE @busqueda";
		            predicado += "  ||  it.Aux_codigo LIKE @busqueda";
		            parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    
                     if (!string.IsNullOrWhiteSpace(sqlAnd))predicado += "))";
                }
                else
                {
                     if (!string.IsNullOrWhiteSpace(sqlAnd))	predicado +="(it."+sqlAnd + ")";
                    else predicado = "1=1";

                }
	            // nPag is zero-based: with a page size of 10, page 2 skips 20 rows and returns
	            // rows 21 to 30 in Codigo order; the OrderBy must come before Skip for the query
	            // to run.
	            var auxRes = db.Ivas_grupos_personas.Where(predicado, parametros.ToArray()).OrderBy("it.Codigo").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal auxObjRes=new Globales.ObjGlobal();
                auxObjRes.Serializa(auxRes.ToList());
                return auxObjRes;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        
        /// <summary>
        /// Only the deserialized Codigo is used; errors while deserializing or querying propagate
        /// to the caller.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
        	Ivas_grupos_personas fl=aux.DeSerializa<Ivas_grupos_personas>();
            return Existe(fl.Codigo);
        }
        
        /// <summary>
        /// Like GetByIdIncludesGlobal but without Include, so the returned entity's collections are
        /// not loaded; FirstOrDefault takes the first match instead of insisting on a single one.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
        	Globales.ObjGlobal auxRepositorio=new Globales.ObjGlobal();
        	try 
            {
            	Ivas_grupos_personas auxMovil=obj.DeSerializa<Ivas_grupos_personas>();
        	    Ivas_grupos_personas objGlobal = db.Ivas_grupos_personas.FirstOrDefault(e => e.Codigo==  auxMovil.Codigo);
                if (objGlobal != null)	
                {
                    auxRepositorio.Estado = true;
                    auxRepositorio.Serializa(objGlobal);
                    return auxRepositorio;
                }
               
        	}catch(Exception ex) 
            {
              	auxRepositorio.Estado = false;
                auxRepositorio.Mensaje = ex.Message;
                auxRepositorio.Mensaje +=   ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                auxRepositorio.AddException(ex);
                return auxRepositorio;
        	} 
          	
            return auxRepositorio;
            
        }
        
        public override Globales.ObjGlobal  Update(Globales.ObjGlobal aux)
        {
        	// Deserialization happens before the try in the other overload, so a malformed
        	// envelope throws here.
        	Ivas_grupos_personas obj=aux.DeSerializa<Ivas_grupos_personas>();
            return  Update(obj);   
        }
     
       	/// <summary>
       	/// ApplyChanges attaches the entity to db and turns the state recorded by its ChangeTracker
       	/// into inserts, updates and deletes, which SaveChanges then writes. On success or failure
       	/// the entity is serialized back into the returned envelope.
       	/// </summary>
       	public Globales.ObjGlobal  Update(Ivas_grupos_personas obj)
        {
           Globales.ObjGlobal auxObj=new Globales.ObjGlobal();
            try {
                db.Ivas_grupos_personas.ApplyChanges(obj);
                db.SaveChanges();
            
                auxObj.Estado = true;
                auxObj.Mensaje = "Actualizado correctamente";
            	auxObj.Serializa(obj);
            	return auxObj;
            	
            }  catch (Exception ex)
            {
                auxObj.Estado = false;
                auxObj.Mensaje = ex.Message;
                auxObj.Mensaje += ex.InnerException != null ? ex.Message+"\r"+ex.InnerException.Message : ex.Message;
                auxObj.AddException(ex);
                auxObj.Serializa(obj);
                return auxObj;
            }
        }
        
    }
}
