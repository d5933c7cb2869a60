/*
 * Manages Formas_envio rows identified by an int Codigo: it pages through a text search over
 * Codigo and Descripcion, reports the page count, finds single rows, checks existence and persists
 * changes. Apart from GetById, which uses the base Repository's ObjectSet, every query runs on db.
 * db is an Entities context created lazily from variablesConexion.CadenaConexio and kept unless
 * reassigned. Input and output travel as ObjGlobal, deserialized into Formas_envio on the way in
 * and serialized with Estado and Mensaje on the way out. Passing the same sqlWhere and sqlAnd to
 * GetWPages and GetWPag gives matching counts and pages, since both build the same filter.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Linq;
using Globales;


namespace CalreNix
{
        public class Formas_envioRepository : Repository<Formas_envio>
        {
            /// <summary>
            /// Receives a new DataManager on each read of dataManager.
            /// </summary>
            public DataManager _dataManager;
            private Entities _db;
            /// <summary>
            /// Supplied through the constructor; db reads CadenaConexio from it, and DataManager
            /// receives it whole.
            /// </summary>
            public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

                        	/// <summary>
                        	/// Hands the context to the base class and stores the settings used
                        	/// later to open db.
                        	/// </summary>
                        	public Formas_envioRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
                        	{
                                variablesConexion = aux;
                        	}

        
        	/// <summary>
        	/// The first read opens the Entities context from the stored connection string, and
        	/// later reads reuse it. Setting it redirects every later query.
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
                         /// Creates and stores a new DataManager from variablesConexion on each
                         /// get.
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
        /// Returns null for an unknown Codigo and throws if the Codigo is not unique.
        /// </summary>
        public Formas_envio GetById(int Codigo)
                {
                    return ObjectSet
                        .SingleOrDefault(e => e.Codigo == Codigo);
                }
        
                /// <summary>
                /// Looks in db for exactly one row with this Codigo; several matches throw.
                /// </summary>
                public bool Existe(int Codigo)
                {
                    return db.Formas_envio.SingleOrDefault (e => e.Codigo == Codigo) != null;
                }

        
            
                		/// <summary>
                		/// Counts pages of TAMAÑO_PAG for the filtered rows. sqlWhere is a search
                		/// term, and sqlAnd is an Entity SQL condition prefixed with "it.", such as
                		/// "Codigo &gt; 5".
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
                						// The extra condition and the search group are joined with
                						// AND inside parentheses, so the OR between the two LIKE
                						// tests stays grouped.
                						sWhere += "(it." + sqlAnd + " AND (";
                					}
                
                					// The int Codigo is cast to a string so digit searches work:
                					// "2" matches codes 2, 12 and 20.
                					sWhere += "  CAST( it.Codigo AS System.String) LIKE @buscar";
                					sWhere += "  ||  it.Descripcion LIKE @buscar";
                					if(!String.IsNullOrWhiteSpace(sqlAnd))
                					{
                						sWhere += "))";
                					}
                					// The search term is sent as @buscar, surrounded by % so it
                					// matches anywhere in the text.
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
                						// Without a term or a condition, the always-true 1=1
                						// selects all rows.
                						sWhere += "1=1";
                					}			
                				}
                
                				var r = db.Formas_envio.Where(sWhere, parametros).Count();
                
                				// Whole pages plus one more for any remainder. With a page size of
                				// 8, 17 rows give 17/8 = 2 and a remainder of 1, so 3 pages; 16
                				// rows give 2.
                				return (r % VariablesGlobales.TAMAÑO_PAG == 0 ? r / VariablesGlobales.TAMAÑO_PAG : r / VariablesGlobales.TAMAÑO_PAG + 1);
                			}
                			catch (Exception ex)
                			{
                				throw ex;
                			}
                		}
        
                		/// <summary>
                		/// Fetches page nPag, starting at 0, of the rows GetWPages counts, as a
                		/// serialized list.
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
                
                
                
                					sWhere += "  CAST( it.Codigo AS System.String) LIKE @buscar";
                					sWhere += "  ||  it.Descripcion LIKE @buscar";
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
                
                				// Sorting by Codigo numerically gives a fixed order for Skip,
                				// which LINQ to Entities refuses on unsorted input. With a page
                				// size of 8, nPag 0 returns rows 1 to 8, and nPag 2 starts after
                				// row 16.
                				var r = db.Formas_envio.Where(sWhere, parametros).OrderBy ("it.Codigo").Skip (VariablesGlobales.TAMAÑO_PAG * nPag).Take (VariablesGlobales.TAMAÑO_PAG);
                
                				ObjGlobal o = new ObjGlobal();
                				// ToList executes the query within the try, before serialization.
                				o.Serializa(r.ToList());
                				return o;
                			}
                			catch (Exception ex)
                			{
                				throw ex;
                			}
                		}
        
            
                        /// <summary>
                        /// Uses just the Codigo of the wrapped entity.
                        /// </summary>
                        public override bool ExisteByIdGlobal(ObjGlobal aux)
                        {
                            Formas_envio aux2 = aux.DeSerializa<Formas_envio>();
                            return Existe(aux2.Codigo);
                        }
            
                                    /// <summary>
                                    /// Returns the stored row with Estado true when found, and
                                    /// leaves the new result unset when the row is missing.
                                    /// Exceptions are caught and reported through Estado false,
                                    /// Mensaje and AddException.
                                    /// </summary>
                                    public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
                                    {
                                        ObjGlobal result = new ObjGlobal();
                                        try
                                        {
                                            Formas_envio aux = obj.DeSerializa<Formas_envio>();
                                            var item = db.Formas_envio.FirstOrDefault(e => e.Codigo == aux.Codigo);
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
                                            result.Mensaje += (ex.InnerException == null || ex.InnerException.Message == null) ? string.Empty : '\r' + ex.InnerException.Message;
                                            result.AddException(ex);
                                            return result;
                                        }
                                        return result;
                                    }
            
                            /// <summary>
                            /// Forwards the unwrapped entity to the typed Update.
                            /// </summary>
                            public override ObjGlobal Update(ObjGlobal aux)
                            {
                                Formas_envio obj = aux.DeSerializa<Formas_envio>();
                                return Update(obj);
                            }
                            /// <summary>
                            /// ApplyChanges pushes the entity's recorded change state into db, and
                            /// SaveChanges commits it. The outcome is reported in the result, with
                            /// the entity serialized back either way.
                            /// </summary>
                            public ObjGlobal Update(Formas_envio obj)
                            {
                                ObjGlobal result = new ObjGlobal();
                                try
                                {
                
                    		        db.Formas_envio.ApplyChanges(obj);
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
        
    }
}
