/*
 * Provides paged search, page counts, lookups, existence checks, updates and next-free-code
 * generation for Expediente_seccion rows keyed by a short Codigo. Most calls run against db, an
 * Entities context created lazily from the connection string in variablesConexion. GetById instead
 * reads through the ObjectSet the base Repository holds, so the two can be different contexts.
 * Values cross the boundary wrapped in ObjGlobal: inputs are deserialized into an entity, and
 * outputs are serialized back with Estado and Mensaje set. GetWPages and GetWPag build the same
 * Entity SQL filter, so a caller can get the page count and then fetch pages 0 to count-1 with the
 * same arguments.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Linq;
using Globales;


namespace CalreNix
{
        public class Expediente_seccionRepository : Repository<Expediente_seccion>
        {
            /// <summary>
            /// Backing store for dataManager; the getter overwrites it with a fresh instance on
            /// every read.
            /// </summary>
            public DataManager _dataManager;
            private Entities _db;
            /// <summary>
            /// Starts as a default instance and is replaced by the constructor's argument. Its
            /// CadenaConexio feeds the Entities context, and the whole object is passed to each
            /// DataManager.
            /// </summary>
            public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

                        	/// <summary>
                        	/// The context goes to the base class only; db does not reuse it and
                        	/// opens its own Entities on first use.
                        	/// </summary>
                        	public Expediente_seccionRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
                        	{
                                variablesConexion = aux;
                        	}

        
        	/// <summary>
        	/// Created once, on first read, from variablesConexion.CadenaConexio and reused
        	/// afterwards. Assigning a value replaces the cached context for all later queries.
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
                         /// Each read builds a new DataManager from variablesConexion and stores it
                         /// in _dataManager, so two reads return two different instances.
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
        /// SingleOrDefault returns null when no row has this Codigo and throws if more than one
        /// does.
        /// </summary>
        public Expediente_seccion GetById(short Codigo)
                {
                    return ObjectSet
                        .SingleOrDefault(e => e.Codigo == Codigo);
                }
        
                /// <summary>
                /// Checks through db rather than the base ObjectSet. It returns true when exactly
                /// one row matches; a duplicate Codigo would throw instead of returning.
                /// </summary>
                public bool Existe(short Codigo)
                {
                    return db.Expediente_seccion.SingleOrDefault (e => e.Codigo == Codigo) != null;
                }

        
            
                		/// <summary>
                		/// Returns how many pages of TAMAÑO_PAG rows the filter yields. sqlWhere is
                		/// a free-text term matched against Codigo, Descripcion and Orden. sqlAnd
                		/// is an extra Entity SQL condition appended after "it.", so it must start
                		/// with a property name, for example "Orden &gt; 2".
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
                						// With both arguments given, the predicate becomes
                						// "(it.<sqlAnd> AND ( ...search... ))", so the AND applies
                						// to the whole OR group and not just the first LIKE.
                						sWhere += "(it." + sqlAnd + " AND (";
                					}
                
                					// Numeric columns are cast to string so the same LIKE term
                					// works on them; searching "1" matches Codigo 1, 10 and 21.
                					// The || operator is Entity SQL's OR.
                					sWhere += "  CAST( it.Codigo AS System.String) LIKE @buscar";
                					sWhere += "  ||  it.Descripcion LIKE @buscar";
                					sWhere += "  ||  CAST( it.Orden AS System.String) LIKE @buscar";
                					if(!String.IsNullOrWhiteSpace(sqlAnd))
                					{
                						sWhere += "))";
                					}
                					// The term is passed as a parameter wrapped in % on both
                					// sides, giving a contains match: "sec" becomes "%sec%".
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
                						// With no term and no extra condition, 1=1 keeps every
                						// row, so the count covers the whole table.
                						sWhere += "1=1";
                					}			
                				}
                
                				var r = db.Expediente_seccion.Where(sWhere, parametros).Count();
                
                				// Ceiling division. With a page size of 10, 25 rows give 25/10 = 2
                				// plus 1 for the remainder, so 3 pages; 20 rows give exactly 2,
                				// and an empty result gives 0.
                				return (r % VariablesGlobales.TAMAÑO_PAG == 0 ? r / VariablesGlobales.TAMAÑO_PAG : r / VariablesGlobales.TAMAÑO_PAG + 1);
                			}
                			catch (Exception ex)
                			{
                				throw ex;
                			}
                		}
        
                		/// <summary>
                		/// nPag is zero-based, so page 0 returns the first TAMAÑO_PAG rows. The
                		/// filter is built exactly as in GetWPages so page numbers line up with the
                		/// count it returns.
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
                					sWhere += "  ||  CAST( it.Orden AS System.String) LIKE @buscar";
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
                
                				// Ordering by Codigo is needed because LINQ to Entities only
                				// supports Skip on sorted input, and it keeps page contents stable
                				// between calls. With a page size of 10, nPag 2 skips 20 rows and
                				// takes the next 10; a page past the end yields an empty list.
                				var r = db.Expediente_seccion.Where(sWhere, parametros).OrderBy ("it.Codigo").Skip (VariablesGlobales.TAMAÑO_PAG * nPag).Take (VariablesGlobales.TAMAÑO_PAG);
                
                				ObjGlobal o = new ObjGlobal();
                				// ToList runs the query here, inside the try. Estado and Mensaje
                				// are not set on this result.
                				o.Serializa(r.ToList());
                				return o;
                			}
                			catch (Exception ex)
                			{
                				throw ex;
                			}
                		}
        
            
                        /// <summary>
                        /// Only the deserialized entity's Codigo is used; its other fields do not
                        /// affect the answer.
                        /// </summary>
                        public override bool ExisteByIdGlobal(ObjGlobal aux)
                        {
                            Expediente_seccion Expediente_seccioneliminar = aux.DeSerializa<Expediente_seccion>();
                            return Existe(Expediente_seccioneliminar.Codigo);
                        }
            
                                    /// <summary>
                                    /// On success, Estado is true and the row is serialized into
                                    /// the result. When no row matches, the new ObjGlobal is
                                    /// returned without Estado or a payload being set. Exceptions
                                    /// are reported in the result rather than thrown.
                                    /// </summary>
                                    public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
                                    {
                                        ObjGlobal result = new ObjGlobal();
                                        try
                                        {
                                            Expediente_seccion Expediente_seccioneliminar = obj.DeSerializa<Expediente_seccion>();
                                            var item = db.Expediente_seccion.FirstOrDefault(e => e.Codigo == Expediente_seccioneliminar.Codigo);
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
                                            // Appends the inner exception's message after a
                                            // carriage return, or nothing when there is no inner
                                            // exception.
                                            result.Mensaje += (ex.InnerException == null || ex.InnerException.Message == null) ? string.Empty : '\r' + ex.InnerException.Message;
                                            result.AddException(ex);
                                            return result;
                                        }
                                        return result;
                                    }
            
                            public override ObjGlobal Update(ObjGlobal aux)
                            {
                                Expediente_seccion obj = aux.DeSerializa<Expediente_seccion>();
                                return Update(obj);
                            }
                            /// <summary>
                            /// ApplyChanges copies the entity's own tracked state into db, and
                            /// SaveChanges writes it. The entity is serialized into both the
                            /// success and the error result, so the caller gets back the object it
                            /// sent.
                            /// </summary>
                            public ObjGlobal Update(Expediente_seccion obj)
                            {
                                ObjGlobal result = new ObjGlobal();
                                try
                                {
                
                    		        db.Expediente_seccion.ApplyChanges(obj);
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
                            /// Returns the highest Codigo plus one as a boxed short. On an empty
                            /// table FirstOrDefault yields 0, which maps to 1; a highest code of 7
                            /// gives 8. In an unchecked context, a highest code of 32767 becomes
                            /// -32768 after the cast.
                            /// </summary>
                            public override object GetNumeroLibre()
                            {
                                short no = db.Expediente_seccion.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault ();
                
                                return no == 0 ? (short)1 : (short)(no + 1);
                            }
        
    }
}
