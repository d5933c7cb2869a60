/*
 * Serves Expediente_tareas_generales rows keyed by a long Id: paged free-text search, page counts,
 * single lookups, existence checks and updates. It also offers a lookup that loads the related
 * Expediente_tarea_general_plantilla data in the same query. Queries go through db, an Entities
 * context opened lazily from variablesConexion.CadenaConexio; GetById is the exception and uses
 * the ObjectSet held by the base Repository. Callers exchange ObjGlobal wrappers: entities or ids
 * are deserialized out of them, and results or errors are serialized back in. GetWPages and
 * GetWPag build their filters the same way, so the count from the first matches the pages served
 * by the second.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Linq;
using Globales;


namespace CalreNix
{
        public class Expediente_tareas_generalesRepository : Repository<Expediente_tareas_generales>
        {
            /// <summary>
            /// Holds the last DataManager built by the dataManager getter, which replaces it on
            /// each read.
            /// </summary>
            public DataManager _dataManager;
            private Entities _db;
            /// <summary>
            /// Default instance only until the constructor assigns the caller's settings. Both db
            /// and dataManager take their connection details from it.
            /// </summary>
            public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

                        	/// <summary>
                        	/// Passes the context to the base Repository and keeps the service
                        	/// settings; db does not share this context.
                        	/// </summary>
                        	public Expediente_tareas_generalesRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
                        	{
                                variablesConexion = aux;
                        	}

        
        	/// <summary>
        	/// Opened lazily once from the stored connection string, then cached. The setter lets a
        	/// caller swap in another context for all following queries.
        	/// </summary>
        	public Entities db
        	{
                         get
                        	{
                        		return _db = _db ?? new Entities(variablesConexion.CadenaConexio);
                        	}
                        	set
                        	{
                        		_db = value;
                        	}
        	}

            
                         /// <summary>
                         /// Every get constructs a fresh DataManager from variablesConexion and
                         /// caches it in _dataManager before returning it.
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
        /// Returns null when no Id matches; SingleOrDefault throws if several rows share the Id.
        /// </summary>
        public Expediente_tareas_generales GetById(long Id)
                {
                    return ObjectSet
                        .SingleOrDefault(e => e.Id == Id);
                }
        
                /// <summary>
                /// True only when a single row with this Id exists in db; several matches throw
                /// rather than return.
                /// </summary>
                public bool Existe(long Id)
                {
                    return db.Expediente_tareas_generales.SingleOrDefault (e => e.Id == Id) != null;
                }

        
            
                		/// <summary>
                		/// Counts matching rows and converts the count into a number of pages of
                		/// TAMAÑO_PAG. A non-blank sqlWhere is searched as a substring in four
                		/// columns. A non-blank sqlAnd is Entity SQL appended after "it.", such as
                		/// "Dias_limite_cierre &lt; 30", and is ANDed with the search.
                		/// </summary>
                		public override int GetWPages(string sqlWhere, string sqlAnd)
                		{
                			string sWhere = "";
                			ObjectParameter[] parametros = new ObjectParameter[0];
                			try
                			{
                				if (!String.IsNullOrWhiteSpace(sqlWhere))
                				{
                					if (!String.IsNullOrWhiteSpace(sqlAnd))
                					{
                						// Opens "(it.<sqlAnd> AND (" so that, once closed below,
                						// the condition wraps all four ORed LIKE tests.
                						sWhere += "(it." + sqlAnd + " AND (";
                					}
                
                					// Integer columns are cast to strings so one LIKE term can
                					// match digits inside them. "3" matches Id 3, 13 and 30, as
                					// well as a Dias_limite_cierre of 3.
                					sWhere += "  CAST( it.Id AS System.String) LIKE @buscar";
                					sWhere += "  ||  it.Descripcion LIKE @buscar";
                					sWhere += "  ||  CAST( it.Dias_limite_cierre AS System.String) LIKE @buscar";
                					sWhere += "  ||  CAST( it.Orden_cuaderno_carga AS System.String) LIKE @buscar";
                					if(!String.IsNullOrWhiteSpace(sqlAnd))
                					{
                						sWhere += "))";
                					}
                					// The term is wrapped as "%term%" and passed as the @buscar
                					// parameter, so the typed text reaches the query as a value.
                					parametros = new[] { new ObjectParameter("buscar", "%" + sqlWhere + "%") };
                				}
                				else
                				{
                					if (!String.IsNullOrWhiteSpace(sqlAnd))
                					{
                						sWhere += "(it." + sqlAnd + ")";
                					}
                					else
                					{
                						// No filter at all: 1=1 makes every row count.
                						sWhere += "1=1";
                					}			
                				}
                
                				var r = db.Expediente_tareas_generales.Where(sWhere, parametros).Count();
                
                				// Rounds the page count up. With a page size of 20, 41 rows give 2
                				// full pages plus 1 for the single leftover row, so 3; 40 rows
                				// give 2, and no rows give 0.
                				return (r % VariablesGlobales.TAMAÑO_PAG == 0 ? r / VariablesGlobales.TAMAÑO_PAG : r / VariablesGlobales.TAMAÑO_PAG + 1);
                			}
                			catch (Exception ex)
                			{
                				throw ex;
                			}
                		}
        
                		/// <summary>
                		/// Returns page nPag, counting from 0, of the same filtered set GetWPages
                		/// counts, serialized as a list in an ObjGlobal.
                		/// </summary>
                		public override ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
                		{
                			string sWhere = "";
                			ObjectParameter[] parametros = new ObjectParameter[0];
                			try
                			{
                				if (!String.IsNullOrWhiteSpace(sqlWhere))
                				{
                					if (!String.IsNullOrWhiteSpace(sqlAnd))
                					{
                						sWhere += "(it." + sqlAnd + " AND (";
                					}
                
                
                
                					sWhere += "  CAST( it.Id AS System.String) LIKE @buscar";
                					sWhere += "  ||  it.Descripcion LIKE @buscar";
                					sWhere += "  ||  CAST( it.Dias_limite_cierre AS System.String) LIKE @buscar";
                					sWhere += "  ||  CAST( it.Orden_cuaderno_carga AS System.String) LIKE @buscar";
                					if(!String.IsNullOrWhiteSpace(sqlAnd))
                					{
                						sWhere += "))";
                					}
                					parametros = new[] { new ObjectParameter("buscar", "%" + sqlWhere + "%") };
                				}
                				else
                				{
                					if (!String.IsNullOrWhiteSpace(sqlAnd))
                					{
                						sWhere += "(it." + sqlAnd + ")";
                					}
                					else
                					{
                						sWhere += "1=1";
                					}
                
                					
                				}
                
                				// Sorted by Id before Skip, which LINQ to Entities requires and
                				// which keeps page boundaries fixed. With a page size of 20, nPag
                				// 3 skips 60 rows and returns rows 61 to 80, or fewer on the last
                				// page.
                				var r = db.Expediente_tareas_generales.Where(sWhere, parametros).OrderBy ("it.Id").Skip (VariablesGlobales.TAMAÑO_PAG * nPag).Take (VariablesGlobales.TAMAÑO_PAG);
                
                				ObjGlobal o = new ObjGlobal();
                				// The query runs at ToList, inside the try, so errors in the built
                				// predicate surface here.
                				o.Serializa(r.ToList());
                				return o;
                			}
                			catch (Exception ex)
                			{
                				throw ex;
                			}
                		}
        
            
                        /// <summary>
                        /// Compares only the Id of the deserialized entity.
                        /// </summary>
                        public override bool ExisteByIdGlobal(ObjGlobal aux)
                        {
                            Expediente_tareas_generales aux2 = aux.DeSerializa<Expediente_tareas_generales>();
                            return Existe(aux2.Id);
                        }
            
                                    /// <summary>
                                    /// When a row with the deserialized Id exists, it is serialized
                                    /// and Estado is set to true; a missing row returns the new
                                    /// result untouched. Exceptions are caught and turned into
                                    /// Estado false, with the messages and the exception attached.
                                    /// </summary>
                                    public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
                                    {
                                        ObjGlobal result = new ObjGlobal();
                                        try
                                        {
                                            Expediente_tareas_generales aux = obj.DeSerializa<Expediente_tareas_generales>();
                                            var item = db.Expediente_tareas_generales.FirstOrDefault(e => e.Id == aux.Id);
                                            if (item != null)
                                            {
                                                result.Estado = true;
                                                result.Serializa(item);
                                                return result;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            result.Estado = false;
                                            result.Mensaje = ex.Message;
                                            // Any inner exception text is added after a carriage
                                            // return.
                                            result.Mensaje += (ex.InnerException == null || ex.InnerException.Message == null) ? string.Empty : '\r' + ex.InnerException.Message;
                                            result.AddException(ex);
                                            return result;
                                        }
                                        return result;
                                    }
            
                            /// <summary>
                            /// Unwraps the entity and delegates to the typed overload.
                            /// </summary>
                            public override ObjGlobal Update(ObjGlobal aux)
                            {
                                Expediente_tareas_generales obj = aux.DeSerializa<Expediente_tareas_generales>();
                                return Update(obj);
                            }
                            /// <summary>
                            /// ApplyChanges merges the entity's self-tracked changes into db, and
                            /// SaveChanges persists them. A failure comes back as Estado false,
                            /// with the exception attached and the submitted entity serialized,
                            /// rather than as a thrown exception.
                            /// </summary>
                            public ObjGlobal Update(Expediente_tareas_generales obj)
                            {
                                ObjGlobal result = new ObjGlobal();
                                try
                                {
                
                    		        db.Expediente_tareas_generales.ApplyChanges(obj);
                    					db.SaveChanges();
                                    result.Estado = true;
                                    result.Mensaje = "Actualizado correctamente";
                                    result.Serializa(obj);
                                    return result;
                                }
                                catch (Exception ex)
                                {
                                    result.Estado = false;
                                    result.Mensaje = ex.Message;
                                    result.Mensaje += (ex.InnerException == null) ? ex.Message : ex.Message + '\r' + ex.InnerException.Message;
                                    result.AddException(ex);
                                    result.Serializa(obj);
                                    return result;
                                }
                            }
        
                    /// <summary>
                    /// Unlike GetByIdGlobal, the ObjGlobal here holds a bare long id, not an
                    /// entity. Include eager-loads the Expediente_tarea_general_plantilla
                    /// navigation in the same query, and the string must match that property's name
                    /// exactly or the query fails at run time. When no row matches, the returned
                    /// ObjGlobal wraps null; more than one match throws, and nothing here catches
                    /// it.
                    /// </summary>
                    public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
                    {
                        long id = obj.DeSerializa<long>();
                        Expediente_tareas_generales aux = db.Expediente_tareas_generales
                            .Include("Expediente_tarea_general_plantilla")
                            .SingleOrDefault(x => x.Id == id);
                        return new ObjGlobal(aux);
                    }
        
    }
}
