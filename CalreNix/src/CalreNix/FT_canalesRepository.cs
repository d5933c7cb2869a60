/*
 * Handles FT_canales rows, whose key Codigo is a string: it counts and serves pages of a free-text
 * search, looks rows up, checks whether they exist and saves changes. db, a context opened on
 * first use from variablesConexion.CadenaConexio, carries every query except GetById, which goes
 * through the base Repository's ObjectSet. Entities arrive and leave inside ObjGlobal wrappers,
 * with Estado and Mensaje reporting the outcome of lookups and updates. GetWPages and GetWPag
 * build identical filters, so the page count and the pages agree for the same arguments.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Linq;
using Globales;


namespace CalreNix
{
        public class FT_canalesRepository : Repository<FT_canales>
        {
            /// <summary>
            /// Overwritten with a new DataManager every time dataManager is read.
            /// </summary>
            public DataManager _dataManager;
            private Entities _db;
            /// <summary>
            /// Replaced by the constructor argument; supplies CadenaConexio to db and the whole
            /// settings object to every DataManager.
            /// </summary>
            public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

                        	/// <summary>
                        	/// The base class keeps the passed context; this class's own queries
                        	/// use db instead.
                        	/// </summary>
                        	public FT_canalesRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
                        	{
                                variablesConexion = aux;
                        	}

        
        	/// <summary>
        	/// Built from the connection string on first access and reused by every later call on
        	/// this repository until replaced through the setter.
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
                         /// Never returns a cached instance: each read creates a DataManager from
                         /// variablesConexion and stores it in _dataManager.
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
        /// The string == is translated to a database comparison, so case handling follows the
        /// database collation. Returns null when nothing matches and throws when several rows do.
        /// </summary>
        public FT_canales GetById(string Codigo)
                {
                    return ObjectSet
                        .SingleOrDefault(e => e.Codigo == Codigo);
                }
        
                /// <summary>
                /// True when one row has this Codigo; a second match would make SingleOrDefault
                /// throw.
                /// </summary>
                public bool Existe(string Codigo)
                {
                    return db.FT_canales.SingleOrDefault (e => e.Codigo == Codigo) != null;
                }

        
            
                		/// <summary>
                		/// Gives the number of pages for a search in which sqlWhere is a substring
                		/// looked for in Codigo and Descripcion, and sqlAnd is an Entity SQL
                		/// condition written after "it.", for example "Descripcion IS NOT NULL".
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
                						// When both arguments are present, the result reads
                						// "(it.<sqlAnd> AND (  it.Codigo LIKE @buscar  ||
                						// it.Descripcion LIKE @buscar))".
                						sWhere += "(it." + sqlAnd + " AND (";
                					}
                
                					// Codigo is already a string, so it needs no CAST before LIKE.
                					sWhere += "  it.Codigo LIKE @buscar";
                					sWhere += "  ||  it.Descripcion LIKE @buscar";
                					if(!String.IsNullOrWhiteSpace(sqlAnd))
                					{
                						sWhere += "))";
                					}
                					// A term "web" becomes "%web%", so any Codigo or Descripcion
                					// containing it matches.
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
                						// 1=1 is the always-true predicate used when neither
                						// argument is given.
                						sWhere += "1=1";
                					}			
                				}
                
                				var r = db.FT_canales.Where(sWhere, parametros).Count();
                
                				// Page count rounded up: with a page size of 15, 31 rows give 2
                				// plus 1 for the remainder, so 3; 30 rows give 2.
                				return (r % VariablesGlobales.TAMAÑO_PAG == 0 ? r / VariablesGlobales.TAMAÑO_PAG : r / VariablesGlobales.TAMAÑO_PAG + 1);
                			}
                			catch (Exception ex)
                			{
                				throw ex;
                			}
                		}
        
                		/// <summary>
                		/// nPag starts at 0. The predicate is assembled just as in GetWPages, so
                		/// both methods see the same rows.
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
                
                
                
                					sWhere += "  it.Codigo LIKE @buscar";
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
                
                				// Ordering by the string Codigo sorts as text, so "10" comes
                				// before "9". The sort is also what lets LINQ to Entities apply
                				// Skip. With a page size of 15, nPag 1 skips 15 rows and takes up
                				// to 15.
                				var r = db.FT_canales.Where(sWhere, parametros).OrderBy ("it.Codigo").Skip (VariablesGlobales.TAMAÑO_PAG * nPag).Take (VariablesGlobales.TAMAÑO_PAG);
                
                				ObjGlobal o = new ObjGlobal();
                				// Materialises the page inside the try and serializes the list
                				// into the result.
                				o.Serializa(r.ToList());
                				return o;
                			}
                			catch (Exception ex)
                			{
                				throw ex;
                			}
                		}
        
            
                        /// <summary>
                        /// Decides existence from the Codigo of the deserialized entity alone.
                        /// </summary>
                        public override bool ExisteByIdGlobal(ObjGlobal aux)
                        {
                            FT_canales aux2 = aux.DeSerializa<FT_canales>();
                            return Existe(aux2.Codigo);
                        }
            
                                    /// <summary>
                                    /// A found row comes back serialized with Estado true, and a
                                    /// missing Codigo returns the new ObjGlobal with nothing set.
                                    /// Any exception becomes Estado false, with the message, the
                                    /// inner message and the exception attached.
                                    /// </summary>
                                    public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
                                    {
                                        ObjGlobal result = new ObjGlobal();
                                        try
                                        {
                                            FT_canales aux = obj.DeSerializa<FT_canales>();
                                            var item = db.FT_canales.FirstOrDefault(e => e.Codigo == aux.Codigo);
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
                            /// Deserializes the wrapped entity and forwards it to the typed
                            /// overload.
                            /// </summary>
                            public override ObjGlobal Update(ObjGlobal aux)
                            {
                                FT_canales obj = aux.DeSerializa<FT_canales>();
                                return Update(obj);
                            }
                            /// <summary>
                            /// Applies the entity's tracked changes to db and saves them. On
                            /// failure, the entity is still serialized into the result, along with
                            /// Estado false and the exception.
                            /// </summary>
                            public ObjGlobal Update(FT_canales obj)
                            {
                                ObjGlobal result = new ObjGlobal();
                                try
                                {
                
                    		        db.FT_canales.ApplyChanges(obj);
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
