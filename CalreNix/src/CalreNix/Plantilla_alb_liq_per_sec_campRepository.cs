/*
 * Reads and saves Plantilla_alb_liq_per_sec_camp rows keyed by a Guid, exchanging them with
 * callers as ObjGlobal wrappers. A search string is matched with LIKE against the key, the
 * foreign-key columns and both notes fields, optionally narrowed by a caller-supplied Entity SQL
 * condition. GetWPages counts the matching pages and GetWPag returns one zero-based page, ordered
 * by Id. GetById uses the base class ObjectSet, while all other methods share one Entities context
 * built on first use from variablesConexion.
 */
namespace CalreNix
{
	using Globales;
	using System;
	using System.Collections.Generic;
	using System.Data.Objects;
	using System.Linq;

	
	public class Plantilla_alb_liq_per_sec_campRepository : Repository<Plantilla_alb_liq_per_sec_camp>
	{
		public DataManager _dataManager;
		/// <summary>
		/// The constructor replaces this default; its CadenaConexio is the connection string the db
		/// and dataManager properties read.
		/// </summary>
		public VariablesServicio variablesConexion = new VariablesServicio();
		private Entities _db;
		
		public Plantilla_alb_liq_per_sec_campRepository(ObjectContext context, VariablesServicio aux) : base(context)
		{
			this.variablesConexion = aux;
		}
		
		public Entities db
		{
			get
			{
				// The first read creates and keeps the context, so changes tracked by one call are
				// still attached when a later call saves.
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
                // Never returns a stored instance: every read constructs another DataManager with
                // the current connection settings.
                return _dataManager = new DataManager(this.variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

		public Plantilla_alb_liq_per_sec_camp GetById(Guid Id)
		{			
			// Unlike the other lookups this queries the base ObjectSet. It returns null when the
			// Guid is absent and throws if more than one row carries it.
			return (from e in this.ObjectSet where e.Id == Id select e).SingleOrDefault();
		}

		public bool Existe(Guid Id)
		{
			// SingleOrDefault on db: false for no row, true for one, an exception for several.
			return (from e in db.Plantilla_alb_liq_per_sec_camp where e.Id == Id select e).SingleOrDefault() != null;
		}
	
		/// <summary>
		/// Counts the rows that match the filter and converts the count to pages of TAMAÑO_PAG
		/// rows.
		/// </summary>
		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
			string sqlWhereAux="";
			ObjectParameter[] parametros = new ObjectParameter[0];
				
			try
			{
			    if (!string.IsNullOrWhiteSpace(sqlWhere))
                    {
                        // One parameter serves every LIKE below, so the search text is never
                        // spliced into the query string.
                        parametros = new ObjectParameter[] { new ObjectParameter("patron", "%"+sqlWhere+"%") };
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                            // When both arguments are given the result is "(it.<sqlAnd> AND (
                            // ...search... ))", so the condition applies to every search match.
                            sqlWhereAux+= "(it."+sqlAnd+ " AND (";
                        }
                        // The Guid key and the numeric columns are cast to System.String so that
                        // LIKE can be applied to them.
                        sqlWhereAux += "  CAST( it.Id AS System.String) LIKE @patron";
                        sqlWhereAux += "  ||  it.Fk_persona LIKE @patron";
                        sqlWhereAux += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @patron";
                        sqlWhereAux += "  ||  CAST( it.Fk_campanya AS System.String) LIKE @patron";
                        sqlWhereAux += "  ||  it.Fk_serie_alb_liq LIKE @patron";
                        sqlWhereAux += "  ||  CAST( it.Tipo_liq AS System.String) LIKE @patron";
                        sqlWhereAux += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @patron";
                        sqlWhereAux += "  ||  it.Fk_articulo LIKE @patron";
                        sqlWhereAux += "  ||  CAST( it.Fk_finca1 AS System.String) LIKE @patron";
                        sqlWhereAux += "  ||  CAST( it.Fk_finca2 AS System.String) LIKE @patron";
                        sqlWhereAux += "  ||  it.Fk_socio_part1 LIKE @patron";
                        sqlWhereAux += "  ||  it.Fk_socio_part2 LIKE @patron";
                        sqlWhereAux += "  ||  it.Fk_socio_part3 LIKE @patron";
                        sqlWhereAux += "  ||  it.Fk_socio_part4 LIKE @patron";
                        sqlWhereAux += "  ||  it.Notas LIKE @patron";
                        sqlWhereAux += "  ||  it.Notas_internas LIKE @patron";
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                            sqlWhereAux+= "))";
                        }

                    }
                    else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Without search text, sqlAnd alone forms the predicate inside its own
                        // parentheses.
                        sqlWhereAux+= "(it."+sqlAnd+")";
                    }
                    else
                    {
                        sqlWhereAux="1=1";
                    }				
			    int nReg= Convert.ToInt32((from e in db.Plantilla_alb_liq_per_sec_camp.Where(sqlWhereAux, parametros) select e).Count());
				// With a page size of 15, 31 rows leave a remainder of 1, so the result is 31 / 15
				// + 1 = 3; 30 rows give exactly 2.
				return (nReg % VariablesGlobales.TAMAÑO_PAG==0) ?  nReg / VariablesGlobales.TAMAÑO_PAG : nReg / VariablesGlobales.TAMAÑO_PAG +1;
			}
			
			catch (Exception e)
			{
				throw e;
			}
		}
		
		/// <summary>
		/// Must get the same sqlWhere and sqlAnd as GetWPages, or the page numbers it was given
		/// will not line up.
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
                        sqlWhereAux += "  CAST( it.Id AS System.String) LIKE @patron";
                        sqlWhereAux += "  ||  it.Fk_persona LIKE @patron";
                        sqlWhereAux += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @patron";
                        sqlWhereAux += "  ||  CAST( it.Fk_campanya AS System.String) LIKE @patron";
                        sqlWhereAux += "  ||  it.Fk_serie_alb_liq LIKE @patron";
                        sqlWhereAux += "  ||  CAST( it.Tipo_liq AS System.String) LIKE @patron";
                        sqlWhereAux += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @patron";
                        sqlWhereAux += "  ||  it.Fk_articulo LIKE @patron";
                        sqlWhereAux += "  ||  CAST( it.Fk_finca1 AS System.String) LIKE @patron";
                        sqlWhereAux += "  ||  CAST( it.Fk_finca2 AS System.String) LIKE @patron";
                        sqlWhereAux += "  ||  it.Fk_socio_part1 LIKE @patron";
                        sqlWhereAux += "  ||  it.Fk_socio_part2 LIKE @patron";
                        sqlWhereAux += "  ||  it.Fk_socio_part3 LIKE @patron";
                        sqlWhereAux += "  ||  it.Fk_socio_part4 LIKE @patron";
                        sqlWhereAux += "  ||  it.Notas LIKE @patron";
                        sqlWhereAux += "  ||  it.Notas_internas LIKE @patron";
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

                var query = db.Plantilla_alb_liq_per_sec_camp.Where(sqlWhereAux, parametros);
                    	
            // Ordering by Id before Skip gives each page a fixed set of rows.
            query= query.OrderBy("it.Id ASC");
				// nPag counts from 0: with a page size of 15, nPag 1 skips 15 and returns rows 16
				// to 30.
				query = (ObjectQuery<Plantilla_alb_liq_per_sec_camp>)query.Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG); 
				List<Plantilla_alb_liq_per_sec_camp> lista= (from e in query select e).ToList();
				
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
			Plantilla_alb_liq_per_sec_camp obj=aux.DeSerializa<Plantilla_alb_liq_per_sec_camp>(); 
			// The deserialized entity only supplies its Guid.
			return Existe (obj.Id);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal objRet = new ObjGlobal();
			try
			{
				var auxObjConcepto = obj.DeSerializa<Plantilla_alb_liq_per_sec_camp>();
				// FirstOrDefault returns the first row with that Guid, or null when there is none.
				var datosFactConcepto = (from e in db.Plantilla_alb_liq_per_sec_camp where e.Id == auxObjConcepto.Id select e).FirstOrDefault();
				if (datosFactConcepto != null)
				{
					objRet.Estado = true;
					objRet.Serializa<Plantilla_alb_liq_per_sec_camp>(datosFactConcepto);
					return objRet;
				}

				// Reached when nothing matched: no data is serialized and Estado keeps the value
				// ObjGlobal starts with.
				return objRet;
			}

			catch (Exception e)
			{
				objRet.Estado = false;
				objRet.Mensaje = e.Message;
				// The inner exception's message is appended only when it exists, separated by a
				// carriage return.
				objRet.Mensaje += (e.InnerException != null && e.InnerException.Message != null)?"\r" + e.InnerException.Message: string.Empty;
				objRet.AddException(e);
				return objRet;
			}
		}

		public override ObjGlobal Update(ObjGlobal aux)
		{
			Plantilla_alb_liq_per_sec_camp obj=aux.DeSerializa<Plantilla_alb_liq_per_sec_camp>(); 
			return Update (obj);
		}

		public ObjGlobal Update(Plantilla_alb_liq_per_sec_camp obj)
		{
			ObjGlobal objRet = new ObjGlobal();
			try
			{
				// Applies the state recorded on the entity (added, modified or deleted) to the set
				// before the save below persists it.
				SelfTrackingEntitiesContextExtensions.ApplyChanges<Plantilla_alb_liq_per_sec_camp>(db.Plantilla_alb_liq_per_sec_camp, obj);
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
				// On failure the entity is still returned, together with Estado false and the
				// attached exception.
				objRet.Serializa(obj);
				return objRet;
			}
		}

	}
	
}
