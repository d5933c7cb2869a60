/*
 * Reads and updates Do_cualificacion rows, keyed by a string Id, and exchanges them as ObjGlobal
 * envelopes. GetWPages and GetWPag build the same Entity SQL where clause: a free-text LIKE filter
 * over Id, Fk_do, Añada, Cantidad_hecto and Notas, optionally ANDed with a caller condition.
 * Because the clause is the same, the page count and the pages agree. Update takes an entity, or
 * an ObjGlobal carrying one, applies it through the lazily built db context and saves it in the
 * same call.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using Mapster;
using Globales;

namespace CalreNix
{
	/// <summary>
	/// CalreNix
	/// Nombre del archivo: Do_cualificacionRepository.cs 
	/// Nombre de la tabla: Do_cualificacion
	/// </summary>
	public class Do_cualificacionRepository : Repository<Do_cualificacion>
    {

        #region PROPIEDADES
        
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Built on first read from variablesConexion.CadenaConexio and cached, so queries and
        /// updates here share one context and its tracked entities.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                else
                {
                    return _db = new Entities(variablesConexion.CadenaConexio);
                }
            }
            set
            {
                _db = value;
            }
        }
        public DataManager dataManager
        {
            get
            {
                // A new DataManager is built and stored on every read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }
        #endregion PROPIEDADES

        #region CONSTRUCTORES
        /// <summary>
        /// aux replaces the default connection settings before db is first built.
        /// </summary>
        public Do_cualificacionRepository(ObjectContext context,VariablesServicio aux) : base(context) {
            this.variablesConexion = aux;
        }
        #endregion CONSTRUCTORES

        #region METODOS
        	#region Get
		/// <summary>
		/// Uses the inherited ObjectSet, not db; null when no row has this Id.
		/// </summary>
		public Do_cualificacion GetById(System.String Id)
        {
			return ObjectSet.SingleOrDefault(e => e.Id==Id);
        }
        
        #endregion Get
        #region Exist
		public bool Existe(System.String Id)
        {
			// True only for exactly one match; SingleOrDefault throws if more than one row has
			// this Id.
			return db.Do_cualificacion.SingleOrDefault(e => e.Id==Id) != null;
        }
        
        #endregion Exist

        /// <summary>
        /// Page count for the filtered rows, computed with the same clause GetWPag pages through.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string strSql = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is a condition on one property without the it. prefix; "Fk_do =
                        // 3" with a filter gives "(it.Fk_do = 3 AND ( ... LIKE @filtro ... ))".
                        strSql = strSql + "(it." + sqlAnd + " AND (";
                    }

                    
             // Id and Notas are strings and are matched as they are; Fk_do, Añada and
             // Cantidad_hecto are cast to System.String, so a filter "19" also matches a year or
             // quantity containing those digits.
             strSql += "  it.Id LIKE @filtro";
             strSql += "  ||  CAST( it.Fk_do AS System.String) LIKE @filtro";
             strSql += "  ||  CAST( it.Añada AS System.String) LIKE @filtro";
             strSql += "  ||  CAST( it.Cantidad_hecto AS System.String) LIKE @filtro";
             strSql += "  ||  it.Notas LIKE @filtro";
             // Wrapped in % so the text matches anywhere in a column, and passed as a parameter
             // rather than spliced into the clause.
             parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strSql += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    strSql = strSql + "(it." + sqlAnd + ")";
                }
                else
                {
                    strSql = "1=1";
                }
                int total = db.Do_cualificacion.Where(strSql, parametros).Count();
                // Ceiling division: with a page size of 10, 25 rows give 25 / 10 + 1 = 3 pages, 30
                // give 3, 0 give 0.
                return total % VariablesGlobales.TAMAÑO_PAG == 0 ? total / VariablesGlobales.TAMAÑO_PAG : total / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                // Exceptions reach the caller instead of being packed into an ObjGlobal.
                throw ex;
            }
        }

        /// <summary>
        /// Zero-based nPag: with a page size of 10, nPag 0 returns rows 1 to 10 and nPag 3 returns
        /// rows 31 to 40.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string strSql = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
            
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strSql = strSql + "(it." + sqlAnd + " AND (";
                    }

                    
             strSql += "  it.Id LIKE @filtro";
             strSql += "  ||  CAST( it.Fk_do AS System.String) LIKE @filtro";
             strSql += "  ||  CAST( it.Añada AS System.String) LIKE @filtro";
             strSql += "  ||  CAST( it.Cantidad_hecto AS System.String) LIKE @filtro";
             strSql += "  ||  it.Notas LIKE @filtro";
             parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strSql += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    strSql = strSql + "(it." + sqlAnd + ")";
                }
                else
                {
                    strSql = "1=1";
                }
                // OrderBy("it.Id") gives Skip and Take a fixed order so the pages are disjoint.
                var query = db.Do_cualificacion.Where(strSql, parametros).OrderBy("it.Id")
                .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                .Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal obj = new ObjGlobal();
                obj.Serializa(query.ToList());
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only Id from the deserialized entity is checked.
            Do_cualificacion obj = aux.DeSerializa<Do_cualificacion>();
            return Existe(obj.Id);
        }


        /// <summary>
        /// Estado true with the row when found, Estado false with the error on failure, and Estado
        /// unset when nothing matches.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal oGlobal = new ObjGlobal();
            try
            {
                Do_cualificacion Do_cualificacion = obj.DeSerializa<Do_cualificacion>();
                Do_cualificacion objR = db.Do_cualificacion.FirstOrDefault(e => e.Id == Do_cualificacion.Id);
                
                if (objR != null) {
                    oGlobal.Estado = true;
                    oGlobal.Serializa<Do_cualificacion>(objR);
                    return oGlobal;
                }
            }
            catch (Exception ex)
            {
                oGlobal.Estado = false;
                oGlobal.Mensaje = ex.Message;
                oGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                oGlobal.AddException(ex);
                return oGlobal;
            }
            return oGlobal;

        }
        #region Update       

        /// <summary>
        /// Unpacks the entity and hands it to the typed Update.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Do_cualificacion obj = aux.DeSerializa<Do_cualificacion>();
            return Update(obj);
        }
        /// <summary>
        /// Returns obj serialized whether or not the save succeeds; Estado and Mensaje report the
        /// outcome.
        /// </summary>
        public ObjGlobal Update(Do_cualificacion obj)
        {
            ObjGlobal oGlobal = new ObjGlobal();
            try
            {
               
                // ApplyChanges puts obj into db's Do_cualificacion set, and SaveChanges writes it
                // right away, so nothing waits for a later save.
                db.Do_cualificacion.ApplyChanges(obj);
                db.SaveChanges();
                oGlobal.Estado = true;
                oGlobal.Mensaje = "Actualizado correctamente";
                oGlobal.Serializa(obj);
                return oGlobal;

            }
            catch (Exception ex)
            {
                oGlobal.Estado = false;
                oGlobal.Mensaje = ex.Message;
                oGlobal.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                oGlobal.AddException(ex);
                oGlobal.Serializa(obj);
                return oGlobal;

            }

        }
        #endregion Update
        #region Json
        #endregion Json
        #endregion METODOS
    }
}
