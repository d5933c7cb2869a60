/*
 * Serves paged, text-searchable reads, key lookups and updates over V_PersonasContactosCargos
 * rows, which are identified by the trio Fk_persona, Fk_contacto and Fk_cargo. Both paging methods
 * assemble the same Entity SQL filter from a search term, matched with LIKE against eighteen
 * columns, plus an optional caller predicate. Queries and the update run on the db context, which
 * is built on first use from variablesConexion, while GetById reads the inherited ObjectSet.
 * Callers exchange ObjGlobal payloads: each global method deserializes an entity carrying the key,
 * then fills the returned payload with results or error details.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Objects;

using Globales;

namespace CalreNix
{
	public  class V_PersonasContactosCargosRepository : Repository<V_PersonasContactosCargos>
    {
        public DataManager _dataManager;
        private Entities _db;
        public VariablesServicio variablesConexion= new VariablesServicio();

       public V_PersonasContactosCargosRepository(ObjectContext context,VariablesServicio aux): base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Built lazily from the connection string in variablesConexion and then kept, so Update
        /// and every lookup share one context and its tracked entities.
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
        /// The getter always constructs a fresh DataManager, discarding whatever the setter stored.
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

		public V_PersonasContactosCargos GetById(System.String Fk_persona, System.Int32 Fk_contacto, System.Int32 Fk_cargo)
		{
			return ObjectSet.SingleOrDefault(e => e.Fk_persona == Fk_persona && e.Fk_contacto == Fk_contacto && e.Fk_cargo == Fk_cargo);
		}

		/// <summary>
		/// Fk_contacto and Fk_cargo are nullable here, unlike in GetById, so ExisteByIdGlobal can
		/// pass the entity's values straight through. SingleOrDefault throws if the trio matches
		/// more than one row.
		/// </summary>
		public bool Existe(System.String Fk_persona, System.Int32? Fk_contacto, System.Int32? Fk_cargo)
		{
			var query = db.V_PersonasContactosCargos.SingleOrDefault(e => e.Fk_persona == Fk_persona && e.Fk_contacto == Fk_contacto && e.Fk_cargo == Fk_cargo);
			return query != null;
		}
		
		 
		/// <summary>
		/// Counts pages of VariablesGlobales.TAMAÑO_PAG rows for the filter. Its filter text must
		/// stay identical to GetWPag's, or the count and the served pages drift apart.
		/// </summary>
		public override int GetWPages(string sqlWhere,string sqlAnd)
		{
			string auxwhere = "";
			try
			{
				
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					// The search term alone is quote-doubled; sqlAnd is spliced into the filter
					// exactly as received.
					sqlWhere = sqlWhere.Replace("'", "''");
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						// The caller's predicate and the whole OR chain are ANDed, so a row must
						// satisfy sqlAnd and match the term in at least one column.
						auxwhere += "(it." + sqlAnd + " AND (";
					}
					// Fk_contacto and Fk_cargo are numeric and go through CAST so LIKE can compare
					// them as text; the remaining columns are used directly.
					auxwhere += "  CAST( it.Fk_contacto AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  CAST( it.Fk_cargo AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Email1 LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Email2 LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Telefono_particular LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Telefono_trabajo LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.ContactoNombreCompleto LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.ContactoEmail1 LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.ContactoEmail2 LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.ContactoTelefono_movil LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.ContactoTelefono_particular LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.ContactoTelefono_profesional LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.ContactoDireccion LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.ContactoNotas LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Desc_corta LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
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
					// An always-true predicate gives Where something to evaluate when neither
					// filter was supplied, so every row counts.
					auxwhere = "1=1";
				}
				int count = db.V_PersonasContactosCargos.Where(auxwhere).Count();
				// Rounds up, so a partial last page still counts: with 20 rows per page, 41 rows
				// give 3 pages.
				return count % VariablesGlobales.TAMAÑO_PAG == 0 ? (count / VariablesGlobales.TAMAÑO_PAG) : (count / VariablesGlobales.TAMAÑO_PAG +1);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		 

		 
		/// <summary>
		/// Returns the rows of zero-based page nPag, serialized as a list into the ObjGlobal; a
		/// page past the end yields an empty list.
		/// </summary>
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
					auxwhere += "  CAST( it.Fk_contacto AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  CAST( it.Fk_cargo AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Email1 LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Email2 LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Telefono_particular LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Telefono_trabajo LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.ContactoNombreCompleto LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.ContactoEmail1 LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.ContactoEmail2 LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.ContactoTelefono_movil LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.ContactoTelefono_particular LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.ContactoTelefono_profesional LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.ContactoDireccion LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.ContactoNotas LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Desc_corta LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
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
                // The full three-part key order gives a deterministic sort, which Skip and Take
                // need so consecutive pages neither repeat nor drop rows.
                var query = db.V_PersonasContactosCargos
					.Where(auxwhere)
					.OrderBy("it.Fk_persona, it.Fk_contacto, it.Fk_cargo")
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
		/// Deserialization and the lookup are not wrapped, so a malformed payload or duplicate key
		/// throws to the caller.
		/// </summary>
		public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<V_PersonasContactosCargos>();
            return Existe(obj.Fk_persona, obj.Fk_contacto, obj.Fk_cargo);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objret = new ObjGlobal();

            try
            {
                var objaux = obj.DeSerializa<V_PersonasContactosCargos>();
                // FirstOrDefault tolerates duplicate keys by taking the first row, unlike Existe,
                // which throws on them.
                var Lobj = db.V_PersonasContactosCargos.FirstOrDefault(e => e.Fk_persona == objaux.Fk_persona && e.Fk_contacto == objaux.Fk_contacto && e.Fk_cargo == objaux.Fk_cargo);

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
                objret.Estado = false;
                objret.Mensaje = e.Message;
                objret.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                objret.AddException(e);
                return objret;
            }

        }

		/// <summary>
		/// Deserialization happens before the inner Update's try block, so a bad payload throws
		/// here instead of returning Estado false.
		/// </summary>
		public override ObjGlobal Update(ObjGlobal aux)
		{
			var obj = aux.DeSerializa<V_PersonasContactosCargos>();
			return Update(obj);
		}
		public ObjGlobal Update(V_PersonasContactosCargos obj)
        {
            ObjGlobal r = new ObjGlobal();
            try
            {
                // ApplyChanges transfers the state recorded on obj into db, and SaveChanges then
                // writes it. Both must run on the same context, which is why db is used for both.
                db.V_PersonasContactosCargos.ApplyChanges(obj);
                db.SaveChanges();
                r.Estado = true;
                r.Mensaje = "Actualizado correctamente";
                r.Serializa(obj);
                return r;
            }
            catch (Exception ex)
            {
                r.Estado = false;
                r.Mensaje = ex.Message;
                r.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                r.AddException(ex);
                // On failure, obj is still serialized back so the caller receives the data it
                // tried to save along with the error message and exception.
                r.Serializa(obj);
                return r;
            }
        }

	}
}
