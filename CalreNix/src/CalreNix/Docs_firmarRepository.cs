/*
 * Reads and updates Docs_firmar rows keyed by a Guid Id, passing them around in ObjGlobal
 * envelopes. GetWPages and GetWPag share one Entity SQL clause: a LIKE filter across seven
 * columns, optionally ANDed with a caller condition, so the page count matches the pages returned.
 * Lookups and updates run through db, an Entities context created on first use from the connection
 * string in the constructor's VariablesServicio. GetById alone uses the inherited ObjectSet.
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
	/// Nombre del archivo: Docs_firmarRepository.cs 
	/// Nombre de la tabla: Docs_firmar
	/// </summary>
	public class Docs_firmarRepository : Repository<Docs_firmar>
    {

        #region PROPIEDADES
        
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Lazily created and then cached, so reads and Update share one context.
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
                // A new DataManager is built on every read and overwrites the stored one.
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
        /// The base Repository gets context; aux supplies the connection string db uses.
        /// </summary>
        public Docs_firmarRepository(ObjectContext context,VariablesServicio aux) : base(context) {
            this.variablesConexion = aux;
        }
        #endregion CONSTRUCTORES

        #region METODOS
        	#region Get
		/// <summary>
		/// Inherited ObjectSet on the constructor's context; null when no row has this Id.
		/// </summary>
		public Docs_firmar GetById(System.Guid Id)
        {
			return ObjectSet.SingleOrDefault(e => e.Id==Id);
        }
        
        #endregion Get
        #region Exist
		public bool Existe(System.Guid Id)
        {
			// True only when exactly one row has this Id; more than one makes SingleOrDefault
			// throw.
			return db.Docs_firmar.SingleOrDefault(e => e.Id==Id) != null;
        }
        
        #endregion Exist

        /// <summary>
        /// Counts filtered rows and converts them to pages for GetWPag.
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
                        // The caller's condition is prefixed with it. and the whole clause
                        // parenthesized, e.g. "(it.Fk_seccion = 2 AND ( ... LIKE @filtro ... ))".
                        strSql = strSql + "(it." + sqlAnd + " AND (";
                    }
                    
                    
                    // Id, Fk_seccion and Fk_campaña are cast to System.String to be LIKE-matched;
                    // Descripcion, Fk_articulo, Nombre_rpt and Fk_persona are matched directly;
                    // any one match keeps the row.
                    strSql += "  CAST( it.Id AS System.String) LIKE @filtro";
                    strSql += "  ||  it.Descripcion LIKE @filtro";
                    strSql += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @filtro";
                    strSql += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @filtro";
                    strSql += "  ||  it.Fk_articulo LIKE @filtro";
                    strSql += "  ||  it.Nombre_rpt LIKE @filtro";
                    strSql += "  ||  it.Fk_persona LIKE @filtro";
                    // One parameter, the filter text wrapped in %, serves all seven LIKE tests:
                    // "rpt" becomes "%rpt%".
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
                    // No filter and no condition: 1=1 keeps all rows.
                    strSql = "1=1";
                }
                int total = db.Docs_firmar.Where(strSql, parametros).Count();
                // Ceiling division: with a page size of 25, 51 rows give 51 / 25 + 1 = 3 pages, 50
                // give 2.
                return total % VariablesGlobales.TAMAÑO_PAG == 0 ? total / VariablesGlobales.TAMAÑO_PAG : total / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                // Failures propagate to the caller as exceptions.
                throw ex;
            }
        }

        /// <summary>
        /// nPag counts from 0: with a page size of 25, nPag 1 skips 25 rows and returns the next
        /// 25, in Id order.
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
                    
                    
                    strSql += "  CAST( it.Id AS System.String) LIKE @filtro";
                    strSql += "  ||  it.Descripcion LIKE @filtro";
                    strSql += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @filtro";
                    strSql += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @filtro";
                    strSql += "  ||  it.Fk_articulo LIKE @filtro";
                    strSql += "  ||  it.Nombre_rpt LIKE @filtro";
                    strSql += "  ||  it.Fk_persona LIKE @filtro";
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
                // The Id ordering is what makes Skip and Take return consistent, non-overlapping
                // pages.
                var query = db.Docs_firmar.Where(strSql, parametros).OrderBy("it.Id")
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
            Docs_firmar obj = aux.DeSerializa<Docs_firmar>();
            // Only the deserialized entity's Id is used.
            return Existe(obj.Id);
        }


        /// <summary>
        /// Found rows come back with Estado true, failures with Estado false and the error, and a
        /// missing row as an ObjGlobal whose Estado was never set.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal oGlobal = new ObjGlobal();
            try
            {
                Docs_firmar Docs_firmar = obj.DeSerializa<Docs_firmar>();
                Docs_firmar objR = db.Docs_firmar.FirstOrDefault(e => e.Id == Docs_firmar.Id);
                
                if (objR != null) {
                    oGlobal.Estado = true;
                    oGlobal.Serializa<Docs_firmar>(objR);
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

        public override ObjGlobal Update(ObjGlobal aux)
        {
            // Deserializes and delegates to the typed overload.
            Docs_firmar obj = aux.DeSerializa<Docs_firmar>();
            return Update(obj);
        }
        /// <summary>
        /// The entity goes back serialized in both outcomes; Estado tells whether it was saved.
        /// </summary>
        public ObjGlobal Update(Docs_firmar obj)
        {
            ObjGlobal oGlobal = new ObjGlobal();
            try
            {
               
                // ApplyChanges puts obj into the Docs_firmar set of db, and SaveChanges writes it
                // immediately; an error in either step lands in the catch.
                db.Docs_firmar.ApplyChanges(obj);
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
