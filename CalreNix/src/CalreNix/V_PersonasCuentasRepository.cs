/*
 * Serves paged, text-searchable reads and single-key lookups over V_PersonasCuentas rows, which
 * are identified by the string Id. GetWPages counts pages and GetWPag returns one page, and both
 * build the same Entity SQL filter. That filter combines a quote-escaped search term matched
 * across sixteen columns with an optional caller predicate. Lookups run on the db context, created
 * on first use from variablesConexion, except GetById, which uses the inherited ObjectSet.
 * ExisteByIdGlobal and GetByIdGlobal read the Id from a deserialized ObjGlobal payload.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Objects;

using Globales;

namespace CalreNix
{
	public  class V_PersonasCuentasRepository : Repository<V_PersonasCuentas>
    {
        public DataManager _dataManager;
        private Entities _db;
        public VariablesServicio variablesConexion= new VariablesServicio();

       public V_PersonasCuentasRepository(ObjectContext context,VariablesServicio aux): base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Created once from the connection string and kept for later calls unless the setter
        /// replaces it.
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
        /// Each read replaces _dataManager with a new instance, so the setter's value never
        /// survives a read.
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
		/// Reads through the inherited ObjectSet rather than db, and returns null when no row has
		/// this Id.
		/// </summary>
		public V_PersonasCuentas GetById(System.String Id)
		{
			return ObjectSet.SingleOrDefault(e => e.Id == Id);
		}

		/// <summary>
		/// Returns false on no match, but SingleOrDefault throws if two rows share the Id.
		/// </summary>
		public bool Existe(System.String Id)
		{
			var query = db.V_PersonasCuentas.SingleOrDefault(e => e.Id == Id);
			return query != null;
		}
		
		 
		/// <summary>
		/// Gives the number of pages GetWPag can serve for the same sqlWhere and sqlAnd.
		/// </summary>
		public override int GetWPages(string sqlWhere,string sqlAnd)
		{
			string auxwhere = "";
			try
			{
				
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					// Quote doubling keeps the term inside its LIKE literal; a term of D'Ar
					// becomes D''Ar.
					sqlWhere = sqlWhere.Replace("'", "''");
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						auxwhere += "(it." + sqlAnd + " AND (";
					}
					auxwhere += "  it.Id LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Codigo_persona LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
					// Codigo is the only column cast to a string here; every other searched column
					// is compared as text directly.
					auxwhere += "  ||  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Entidad LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Desc_entidad LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Iban LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Bic LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Cuenta LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.GruposPersona LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.NombresGruposPersona LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Email1 LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Telefono1 LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Telefono2 LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Fk_representante1 LIKE '%" + sqlWhere + "%'";
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						auxwhere += "))";
					}
				}
				else if (!string.IsNullOrWhiteSpace(sqlAnd))
				{
					// Without a search term, only the caller's predicate filters, wrapped in
					// parentheses with the it. prefix.
					auxwhere += "(it." + sqlAnd + ")";
				}
				else
				{
					auxwhere = "1=1";
				}
				int count = db.V_PersonasCuentas.Where(auxwhere).Count();
				// Whole pages plus one for any remainder: with 20 rows per page, 60 rows give 3
				// and 61 give 4.
				return count % VariablesGlobales.TAMAÑO_PAG == 0 ? (count / VariablesGlobales.TAMAÑO_PAG) : (count / VariablesGlobales.TAMAÑO_PAG +1);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		 

		 
		public override ObjGlobal GetWPag(ushort nPag,string sqlWhere,string sqlAnd)
		{
			string auxwhere = "";
			try
			{
				
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					sqlWhere = sqlWhere.Replace("'", "''");
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						auxwhere += "(it." + sqlAnd + " AND (";
					}
					auxwhere += "  it.Id LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Codigo_persona LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Entidad LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Desc_entidad LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Iban LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Bic LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Cuenta LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.GruposPersona LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.NombresGruposPersona LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Email1 LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Telefono1 LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Telefono2 LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Fk_representante1 LIKE '%" + sqlWhere + "%'";
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						auxwhere += "))";
					}
				}
				else if (!string.IsNullOrWhiteSpace(sqlAnd))
				{
					auxwhere += "(it." + sqlAnd + ")";
				}
				else
				{
					auxwhere = "1=1";
				}
                // Sorting by Id fixes the order so page nPag, zero-based, always covers rows nPag
                // × TAMAÑO_PAG onward. ToList runs the query.
                var query = db.V_PersonasCuentas
					.Where(auxwhere)
					.OrderBy("it.Id")
					.Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

				ObjGlobal obj = new ObjGlobal();
				obj.Serializa(query.ToList());
				return obj;
				
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		 
		/// <summary>
		/// Only the Id of the deserialized entity is used; its other fields are ignored.
		/// </summary>
		public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<V_PersonasCuentas>();
            return Existe(obj.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objret = new ObjGlobal();

            try
            {
                var objaux = obj.DeSerializa<V_PersonasCuentas>();
                // FirstOrDefault returns the first matching row even if the Id is duplicated.
                var Lobj = db.V_PersonasCuentas.FirstOrDefault(e => e.Id == objaux.Id);

                if (Lobj == null)
                {
                    return objret;
                }

                objret.Estado = true;
                objret.Serializa(Lobj);
                return objret;
            }
            catch (Exception e)
            {
                // Errors, including deserialization failures, come back with Estado false plus the
                // outer message, any inner message after a carriage return, and the exception
                // itself.
                objret.Estado = false;
                objret.Mensaje = e.Message;
                objret.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                objret.AddException(e);
                return objret;
            }

        }

	}
}
