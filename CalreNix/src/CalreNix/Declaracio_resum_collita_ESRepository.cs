/*
 * Reads Declaracio_resum_collita_ES rows for a service layer that passes data around in ObjGlobal
 * envelopes. Single-row lookups by Guid go either through the inherited ObjectSet or through db, a
 * lazily built Entities context. The *Global methods take the key from an incoming ObjGlobal and
 * pack the result or error into a new one. GetW, GetWPages and GetWPag build the same kind of
 * Entity SQL where clause: a free-text LIKE filter over Id, Declaracio_resum_collita and Lot,
 * optionally ANDed with a caller condition. GetWPages returns the page count that GetWPag's
 * zero-based page number runs against.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using Mapster;
using Globales;

namespace CalreNix
{
	/// <summary>
	/// CalreNix
	/// Nombre del archivo: Declaracio_resum_collita_ES_Repository.cs 
	/// Nombre de la tabla: Declaracio_resum_collita_ES
	/// </summary>
	public class Declaracio_resum_collita_ESRepository : Repository<Declaracio_resum_collita_ES>
    {

        #region PROPIEDADES
        
        /// <summary>
        /// Connection settings that db and dataManager read; the instance created here is replaced
        /// by the constructor's aux before any query runs.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Built on first read from variablesConexion.CadenaConexio and cached, so every query in
        /// this class that goes through db shares one context; setting null makes the next read
        /// build a fresh one.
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
        /// <summary>
        /// Each read builds a new DataManager and stores it in _dataManager, so a value given to
        /// the setter is overwritten at the next read.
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
        #endregion PROPIEDADES

        #region CONSTRUCTORES
        /// <summary>
        /// Hands context to the base Repository and keeps aux as the connection settings; if aux is
        /// null, the first read of db throws NullReferenceException.
        /// </summary>
        public Declaracio_resum_collita_ESRepository(ObjectContext context,VariablesServicio aux) : base(context) {
            this.variablesConexion = aux;
        }
        #endregion CONSTRUCTORES

        #region METODOS
        	#region Get
		/// <summary>
		/// Uses the inherited ObjectSet on the constructor's context, not db; SingleOrDefault gives
		/// null when no row has this Id and throws if more than one does.
		/// </summary>
		public Declaracio_resum_collita_ES GetById(System.Guid Id)
        {
			return ObjectSet.SingleOrDefault(e => e.Id==Id);
        }
        
        #endregion Get
        #region Exist
		/// <summary>
		/// Goes through db rather than ObjectSet, so it can use a different context from GetById;
		/// true only when exactly one row matches.
		/// </summary>
		public bool Existe(System.Guid Id)
        {
			return db.Declaracio_resum_collita_ES.SingleOrDefault(e => e.Id==Id) != null;
        }
        
        #endregion Exist

        /// <summary>
        /// Returns every matching row, unpaged, with Estado true; on an exception it returns Estado
        /// false, the message plus any inner message after a carriage return, and objIn as it
        /// stood, which is empty if the query failed.
        /// </summary>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal obj = new ObjGlobal();
            List<Declaracio_resum_collita_ES> objIn = new List<Declaracio_resum_collita_ES>();
            string strSql = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // Tests with IsNullOrEmpty, unlike the paged methods, so a whitespace-only
                // sqlWhere still becomes a filter here.
                if (!string.IsNullOrEmpty(sqlWhere))
                {
                    if (!string.IsNullOrEmpty(sqlAnd))
                    {
                        // sqlAnd is a condition on one property, written without the it. prefix;
                        // with sqlAnd "Lot = 'A'" the clause reads "it.Lot = 'A' AND ( ... LIKE
                        // @filtro ... )", with no outer parentheses.
                        strSql = strSql + "it." + sqlAnd + " AND (";
                    }

                    
             // Non-string columns are cast to System.String so LIKE can match digits inside a Guid
             // or number; the tests are joined with ||, Entity SQL's OR.
             strSql += "  CAST( it.Id AS System.String) LIKE @filtro";
             strSql += "  ||  CAST( it.Declaracio_resum_collita AS System.String) LIKE @filtro";
             strSql += "  ||  it.Lot LIKE @filtro";
             // The filter text is sent as a parameter with % on both sides, so it matches anywhere
             // in a column: "ab" becomes "%ab%".
             parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrEmpty(sqlAnd))
                    {
                        strSql += ")";
                    }
                }
                else if (!string.IsNullOrEmpty(sqlAnd))
                {
                    strSql = strSql + "it." + sqlAnd;
                }
                else
                {
                    // With neither filter given, 1=1 makes Where keep every row.
                    strSql = "1=1";
                }

           
                // ObjectQuery's Entity SQL Where, where "it" names the current row; ToList runs
                // the query against the database.
                objIn = db.Declaracio_resum_collita_ES.Where(strSql, parametros).ToList();
                obj.Estado = true;
                obj.Serializa(objIn);
                return obj;
            }
            catch (Exception ex)
            {

                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj.Serializa(objIn);
                obj.AddException(ex);
                return obj;
            }
        }

         /// <summary>
         /// Counts rows under the same clause GetWPag uses, so a caller can request pages 0 up to
         /// this result minus one.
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
                        // Here the sqlAnd part and the whole clause are parenthesized: "(it.Lot =
                        // 'A' AND ( ... LIKE @filtro ... ))".
                        strSql = strSql + "(it." + sqlAnd + " AND (";
                    }
                    
                    
                    strSql += "  CAST( it.Id AS System.String) LIKE @filtro";
                    strSql += "  ||  CAST( it.Declaracio_resum_collita AS System.String) LIKE @filtro";
                    strSql += "  ||  it.Lot LIKE @filtro";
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
                int total = db.Declaracio_resum_collita_ES.Where(strSql, parametros).Count();
                // Ceiling division: with a page size of 20, 45 rows give 45 / 20 + 1 = 3 pages, 40
                // rows give 2, and 0 rows give 0.
                return total % VariablesGlobales.TAMAÑO_PAG == 0 ? total / VariablesGlobales.TAMAÑO_PAG : total / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                // Failures reach the caller as exceptions, not as an ObjGlobal with Estado false
                // as in GetW.
                throw ex;
            }
        }

        /// <summary>
        /// nPag is zero-based: with a page size of 20, nPag 2 skips 40 rows and returns rows 41 to
        /// 60; Estado is not set on the returned ObjGlobal.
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
                    strSql += "  ||  CAST( it.Declaracio_resum_collita AS System.String) LIKE @filtro";
                    strSql += "  ||  it.Lot LIKE @filtro";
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
                // Ordering by it.Id fixes the row order for Skip and Take, so consecutive pages
                // neither overlap nor leave gaps.
                var query = db.Declaracio_resum_collita_ES.Where(strSql, parametros).OrderBy("it.Id")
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
            // Only Id is read from the deserialized entity; its other fields are ignored.
            Declaracio_resum_collita_ES obj = aux.DeSerializa<Declaracio_resum_collita_ES>();
            return Existe(obj.Id);
        }


        /// <summary>
        /// A found row comes back with Estado true and a failure with Estado false and the error;
        /// when no row matches, the fresh ObjGlobal is returned without Estado being set.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal oGlobal = new ObjGlobal();
            try
            {
                Declaracio_resum_collita_ES Declaracio_resum_collita_ES = obj.DeSerializa<Declaracio_resum_collita_ES>();
                Declaracio_resum_collita_ES objR = db.Declaracio_resum_collita_ES.FirstOrDefault(e => e.Id == Declaracio_resum_collita_ES.Id);
                
                if (objR != null) {
                    oGlobal.Estado = true;
                    oGlobal.Serializa<Declaracio_resum_collita_ES>(objR);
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
        #region Json
        #endregion Json
        #endregion METODOS
    }
}
