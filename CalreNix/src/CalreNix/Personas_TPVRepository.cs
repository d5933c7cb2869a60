/*
 * Serves Personas_TPV records wrapped in ObjGlobal: lookup by string Id, existence checks, paged
 * free-text search and saving of changed entities. Most queries run on a lazily built Entities
 * context made from the connection string in variablesConexion, while GetById reads the ObjectSet
 * of the context given to the base Repository. Searching takes two calls with the same filter
 * arguments: GetWPages gives the page count and GetWPag fetches one zero-based page. Both build
 * the same Entity SQL predicate.
 */
namespace CalreNix
{
	using Globales;
	using System;
	using System.Collections.Generic;
	using System.Data.Objects;
	using System.Linq;

	
	public class Personas_TPVRepository : Repository<Personas_TPV>
	{
		public DataManager _dataManager;
		public VariablesServicio variablesConexion = new VariablesServicio();
		private Entities _db;
		
		/// <summary>
		/// The context goes to the base class, which backs ObjectSet; db builds its own context
		/// separately.
		/// </summary>
		public Personas_TPVRepository(ObjectContext context, VariablesServicio aux) : base(context)
		{
			this.variablesConexion = aux;
		}
		
		public Entities db
		{
			get
			{
				// Built once from variablesConexion.CadenaConexio and cached, so every later query
				// and SaveChanges on this repository shares one context and its tracked objects.
				if (this._db != null)
				{
					return this._db;
				}				
				return this._db = new  Entities(this.variablesConexion.CadenaConexio);
			}
			set
			{
				this._db = value;
			}
		}
		
    	public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager from variablesConexion and overwrites
                // _dataManager.
                return _dataManager = new DataManager(this.variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

		public Personas_TPV GetById(string Id)
		{			
			// Reads the base ObjectSet, not db. SingleOrDefault gives null for no match and throws
			// if several rows share the Id.
			return (from e in this.ObjectSet where e.Id == Id select e).SingleOrDefault();
		}

		public bool Existe(string Id)
		{
			// Runs on db; SingleOrDefault throws if the Id matches more than one row.
			return (from e in db.Personas_TPV where e.Id == Id select e).SingleOrDefault() != null;
		}
	
		/// <summary>
		/// sqlWhere is free text searched across many columns, and sqlAnd is an extra Entity SQL
		/// condition. The result is the page count at TAMAÑO_PAG rows per page.
		/// </summary>
		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
			string sqlWhereAux="";
			ObjectParameter[] parametros = new ObjectParameter[0];
				
			try
			{
			    if (!string.IsNullOrWhiteSpace(sqlWhere))
                    {
                        // The text becomes the parameter @patron wrapped in % signs, so each LIKE
                        // matches it anywhere in the field: "12" gives "%12%".
                        parametros = new ObjectParameter[] { new ObjectParameter("patron", "%"+sqlWhere+"%") };
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                            // sqlAnd goes in as raw text after "it.", so it must start with a
                            // property, e.g. "Nombre IS NOT NULL". It is ANDed with the whole OR
                            // list, whose parentheses the "))" below closes.
                            sqlWhereAux+= "(it."+sqlAnd+ " AND (";
                        }
                        sqlWhereAux += "  it.Id LIKE @patron";
                        sqlWhereAux += "  ||  it.Nombre LIKE @patron";
                        sqlWhereAux += "  ||  it.Direccion LIKE @patron";
                        sqlWhereAux += "  ||  it.Codigo_postal LIKE @patron";
                        // Non-text columns are cast to System.String so LIKE can compare them with
                        // the pattern.
                        sqlWhereAux += "  ||  CAST( it.Fk_municipio AS System.String) LIKE @patron";
                        sqlWhereAux += "  ||  it.Municipio LIKE @patron";
                        sqlWhereAux += "  ||  it.Telefono LIKE @patron";
                        sqlWhereAux += "  ||  it.Email LIKE @patron";
                        sqlWhereAux += "  ||  it.Tipo_identificacion LIKE @patron";
                        sqlWhereAux += "  ||  it.Via_publica LIKE @patron";
                        sqlWhereAux += "  ||  it.Numero LIKE @patron";
                        sqlWhereAux += "  ||  it.Piso LIKE @patron";
                        sqlWhereAux += "  ||  it.Puerta LIKE @patron";
                        sqlWhereAux += "  ||  it.Bloque LIKE @patron";
                        sqlWhereAux += "  ||  it.Escalera LIKE @patron";
                        sqlWhereAux += "  ||  it.Direccion2 LIKE @patron";
                        sqlWhereAux += "  ||  it.Provincia LIKE @patron";
                        sqlWhereAux += "  ||  it.Fk_provincia LIKE @patron";
                        sqlWhereAux += "  ||  it.Pais LIKE @patron";
                        sqlWhereAux += "  ||  CAST( it.Fk_pais AS System.String) LIKE @patron";
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                            sqlWhereAux+= "))";
                        }

                    }
                    else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereAux+= "(it."+sqlAnd+")";
                    }
                    else
                    {
                        // With neither argument, 1=1 matches every row.
                        sqlWhereAux="1=1";
                    }				
			    int nReg= Convert.ToInt32((from e in db.Personas_TPV.Where(sqlWhereAux, parametros) select e).Count());
				// Ceiling division: with a page size of 10, 25 rows give 25 / 10 + 1 = 3 pages, 20
				// rows give 2, and 0 rows give 0.
				return (nReg % VariablesGlobales.TAMAÑO_PAG==0) ?  nReg / VariablesGlobales.TAMAÑO_PAG : nReg / VariablesGlobales.TAMAÑO_PAG +1;
			}
			
			catch (Exception e)
			{
				throw e;
			}
		}
		
		/// <summary>
		/// Builds the same predicate as GetWPages and returns the zero-based page nPag as a
		/// serialized list; Estado is not set here.
		/// </summary>
		public override  ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
		{
			string sqlWhereAux="";
			ObjectParameter[] parametros = new ObjectParameter[0];
				
			try
			{
			    if (!string.IsNullOrWhiteSpace(sqlWhere))
                    {
                        parametros = new ObjectParameter[] { new ObjectParameter("patron", "%"+sqlWhere+"%") };
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                            sqlWhereAux+= "(it."+sqlAnd+ " AND (";
                        }
                        sqlWhereAux += "  it.Id LIKE @patron";
                        sqlWhereAux += "  ||  it.Nombre LIKE @patron";
                        sqlWhereAux += "  ||  it.Direccion LIKE @patron";
                        sqlWhereAux += "  ||  it.Codigo_postal LIKE @patron";
                        sqlWhereAux += "  ||  CAST( it.Fk_municipio AS System.String) LIKE @patron";
                        sqlWhereAux += "  ||  it.Municipio LIKE @patron";
                        sqlWhereAux += "  ||  it.Telefono LIKE @patron";
                        sqlWhereAux += "  ||  it.Email LIKE @patron";
                        sqlWhereAux += "  ||  it.Tipo_identificacion LIKE @patron";
                        sqlWhereAux += "  ||  it.Via_publica LIKE @patron";
                        sqlWhereAux += "  ||  it.Numero LIKE @patron";
                        sqlWhereAux += "  ||  it.Piso LIKE @patron";
                        sqlWhereAux += "  ||  it.Puerta LIKE @patron";
                        sqlWhereAux += "  ||  it.Bloque LIKE @patron";
                        sqlWhereAux += "  ||  it.Escalera LIKE @patron";
                        sqlWhereAux += "  ||  it.Direccion2 LIKE @patron";
                        sqlWhereAux += "  ||  it.Provincia LIKE @patron";
                        sqlWhereAux += "  ||  it.Fk_provincia LIKE @patron";
                        sqlWhereAux += "  ||  it.Pais LIKE @patron";
                        sqlWhereAux += "  ||  CAST( it.Fk_pais AS System.String) LIKE @patron";
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                            sqlWhereAux+= "))";
                        }

                    }
                    else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereAux+= "(it."+sqlAnd+")";
                    }
                    else 
                    {
                        sqlWhereAux="1=1";
                    }				

                var query = db.Personas_TPV.Where(sqlWhereAux, parametros);
                    	
            // A fixed order by Id is what makes Skip return the same, non-overlapping pages on
            // each call.
            query= query.OrderBy("it.Id ASC");
				// With a page size of 10, nPag 2 skips 20 rows and takes rows 21 to 30; a page
				// past the end yields an empty list.
				query = (ObjectQuery<Personas_TPV>)query.Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG); 
				List<Personas_TPV> lista= (from e in query select e).ToList();
				
				ObjGlobal objRet = new ObjGlobal();
				objRet.Serializa(lista);
				return objRet;
			}
			
			catch (Exception e)
			{
				throw e;
			}
		}

		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			Personas_TPV obj=aux.DeSerializa<Personas_TPV>(); 
			return Existe (obj.Id);
		}

		/// <summary>
		/// Returns the row with the sent entity's Id, serialized with Estado true. With no match
		/// the new ObjGlobal comes back empty and Estado is left unset.
		/// </summary>
		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal objRet = new ObjGlobal();
			try
			{
				var auxObjConcepto = obj.DeSerializa<Personas_TPV>();
				var datosFactConcepto = (from e in db.Personas_TPV where e.Id == auxObjConcepto.Id select e).FirstOrDefault();
				if (datosFactConcepto != null)
				{
					objRet.Estado = true;
					objRet.Serializa<Personas_TPV>(datosFactConcepto);
					return objRet;
				}

				return objRet;
			}

			catch (Exception e)
			{
				objRet.Estado = false;
				objRet.Mensaje = e.Message;
				// Failures are returned, not thrown: the inner exception's message follows a
				// carriage return, and the exception is attached.
				objRet.Mensaje += (e.InnerException != null && e.InnerException.Message != null)?"\r" + e.InnerException.Message: string.Empty;
				objRet.AddException(e);
				return objRet;
			}
		}

		public override ObjGlobal Update(ObjGlobal aux)
		{
			Personas_TPV obj=aux.DeSerializa<Personas_TPV>(); 
			return Update (obj);
		}

		public ObjGlobal Update(Personas_TPV obj)
		{
			ObjGlobal objRet = new ObjGlobal();
			try
			{
				// ApplyChanges attaches the self-tracking entity to the set and marks it by the
				// change state it carries, so SaveChanges writes it as an insert, update or delete
				// accordingly.
				SelfTrackingEntitiesContextExtensions.ApplyChanges<Personas_TPV>(db.Personas_TPV, obj);
				this.db.SaveChanges();
				objRet.Estado = true;
				objRet.Mensaje = "Actualizado correctamente";
				objRet.Serializa(obj);
				return objRet;

			}

			catch (Exception e)
			{
				objRet.Estado = false;
			    objRet.Mensaje = e.Message; 
                objRet.Mensaje += (e.InnerException != null)? e.Message+"\r" + e.InnerException.Message : e.Message;                
                objRet.AddException(e);
				// The sent entity is serialized back even on failure, so the caller keeps its data
				// alongside Estado false.
				objRet.Serializa(obj);
				return objRet;
			}
		}

	}
	
}
