/*
 * Gives the generic Repository base Guid lookups and a paged text search over Facturas_simpl_ivas
 * rows. GetWPages and GetWPag build the same Entity SQL predicate from a free-text term and an
 * optional extra condition, so a page count and the pages it counts use the same filter. GetWPag
 * then orders by Id and takes one page of TAMAÑO_PAG rows. Results go back serialized in
 * ObjGlobal, and all queries except GetById run on db, an Entities context opened lazily from
 * variablesConexion.
 */
using Globales;
using System;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
	public class Facturas_simpl_ivasRepository : Repository<Facturas_simpl_ivas>
    {
		public DataManager _dataManager;
		private Entities _db;
		public VariablesServicio variablesConexion = new VariablesServicio();

		public Facturas_simpl_ivasRepository(ObjectContext context, VariablesServicio aux) : base(context)
		{
			variablesConexion = aux;
		}

		public Entities db
		{
			get
			{
				if (_db != null)
				{
					return _db;
				}
				return _db = new Entities(variablesConexion.CadenaConexio);
			}
			set { _db = value; }
		}
		public DataManager dataManager
		{
			get
			{
				return _dataManager = new DataManager(variablesConexion);
			}
			set { _dataManager = value; }
		}

		public Facturas_simpl_ivas GetById(System.Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

		public bool Existe(System.Guid Id)
		{
			// Null means no row; SingleOrDefault throws if the Id occurs more than once.
			Facturas_simpl_ivas auxFacturas_simpl_ivas = db.Facturas_simpl_ivas.SingleOrDefault(e => e.Id == Id);
			return (auxFacturas_simpl_ivas != null);
		}

		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
			string auxSql = "";
			// An empty parameter array is used when there is no search term, since the predicate
			// then has no @busqueda.
			ObjectParameter[] auxParams = new ObjectParameter[0];
			try
			{
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{

					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						// sqlAnd is appended right after "it.", so it must start with a property
						// of the entity; e.g. "Serie = 'A'" becomes "(it.Serie = 'A' AND (", and
						// the search clauses follow.
						auxSql += "(it." + sqlAnd + " AND (";
					}

					// Each clause matches the term anywhere in its column, with numeric columns
					// cast to strings first; || is Entity SQL's OR.
					auxSql += "  CAST( it.Id AS System.String) LIKE @busqueda";
					auxSql += "  ||  it.Serie LIKE @busqueda";
					auxSql += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
					auxSql += "  ||  CAST( it.Codigo_iva AS System.String) LIKE @busqueda";
					// The term is wrapped in % and passed as the @busqueda parameter, so "12"
					// matches a Numero of 120 or 312.
					auxParams = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						// Closes both the inner OR group and the outer parenthesis opened with
						// sqlAnd.
						auxSql += "))";
					}
				}
				else
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						auxSql += "(it." + sqlAnd + ")";
					}
					else
					{
						// With no term and no condition the predicate is always true, so every row
						// is counted.
						auxSql = "1=1";
					}
				}
				var resAux = db.Facturas_simpl_ivas.Where(auxSql, auxParams).Count();
				// Rounds the count up to whole pages: with a page size of 20, 45 rows give 2 with
				// remainder 5, so 3 pages; 40 rows give exactly 2, and 0 rows give 0.
				return ((resAux%VariablesGlobales.TAMAÑO_PAG==0)?(resAux/VariablesGlobales.TAMAÑO_PAG): ((resAux / VariablesGlobales.TAMAÑO_PAG)+1));
			}
			catch (Exception ex)
			{
				// Errors reach the caller as exceptions rather than being wrapped in an ObjGlobal.
				throw ex;
			}
		}
		public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
		{
			// The predicate below must be built exactly as in GetWPages, or the page count and the
			// pages it counts will disagree.
			string auxSql = "";
			ObjectParameter[] auxParams = new ObjectParameter[0];
			try
			{
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{

					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						auxSql += "(it." + sqlAnd + " AND (";
					}

					auxSql += "  CAST( it.Id AS System.String) LIKE @busqueda";
					auxSql += "  ||  it.Serie LIKE @busqueda";
					auxSql += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
					auxSql += "  ||  CAST( it.Codigo_iva AS System.String) LIKE @busqueda";
					auxParams = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						auxSql += "))";
					}
				}
				else
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						auxSql += "(it." + sqlAnd + ")";
					}
					else
					{
						auxSql = "1=1";
					}
				}
				// nPag is zero-based: page 0 skips nothing, and page 2 skips twice TAMAÑO_PAG
				// rows. Ordering by Id before Skip gives each page a fixed, non-overlapping slice,
				// and LINQ to Entities requires an ordering before Skip.
				var resAux = db.Facturas_simpl_ivas.Where(auxSql, auxParams).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
				ObjGlobal auxRes = new ObjGlobal();
				// The query runs only here, when ToList materializes the page; a page past the end
				// serializes an empty list.
				auxRes.Serializa(resAux.ToList<Facturas_simpl_ivas>());
				return auxRes;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			Facturas_simpl_ivas auxFacturas_simpl_ivas = aux.DeSerializa<Facturas_simpl_ivas>();
			// Only the Id of the deserialized entity is checked, and exceptions are not caught
			// here.
			return Existe(auxFacturas_simpl_ivas.Id);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal auxRes = new ObjGlobal();
			try
			{
				Facturas_simpl_ivas Facturas_simpl_ivas = obj.DeSerializa<Facturas_simpl_ivas>();

				Facturas_simpl_ivas auxFacturas_simpl_ivas = db.Facturas_simpl_ivas.FirstOrDefault(e => e.Id == Facturas_simpl_ivas.Id);

				if (auxFacturas_simpl_ivas != null)
				{
					auxRes.Estado = true;
					auxRes.Serializa(auxFacturas_simpl_ivas);
					return auxRes;
				}
			}
			catch (Exception e)
			{
				auxRes.Estado = false;
				auxRes.Mensaje = e.Message;
				auxRes.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
				auxRes.AddException(e);
				return auxRes;
			}
			// Reached when nothing matches; the envelope has no payload, and Estado is not set by
			// this method.
			return auxRes;
			
		}
	}
}
