/*
 * Provides lookups, paged searches and updates for Impuesto rows, passing entities to and from
 * callers inside ObjGlobal. Most queries run on a private Entities context that db creates on
 * first use from variablesConexion, so the constructor must store that value first. GetById is the
 * exception: it reads through the base repository's ObjectSet. GetWPages and GetWPag build the
 * same Entity SQL filter, so the page count from one matches the pages served by the other. The
 * ObjGlobal overrides deserialize the caller's Impuesto and hand its Codigo or the whole object to
 * the typed methods.
 */
using System;
using System.Data.Objects;
using System.Linq;
using Globales;
namespace CalreNix
{
	public  class ImpuestoRepository : Repository<Impuesto>
	{
 

		public DataManager _dataManager;
		/// <summary>
		/// Returns one more than the highest Codigo, so 7 becomes 8. On an empty table
		/// FirstOrDefault yields 0, so the result is 1.
		/// </summary>
		public override object GetNumeroLibre()
		{
			short codigo = db.Impuestos.OrderByDescending(x => x.Codigo).Take(1).Select(z=>z.Codigo).FirstOrDefault();
			return (short)(codigo + 1);
		}
		private Entities _db;
		/// <summary>
		/// Este dato debe es necesario instacniarlo antes de usar esta clase
		/// </summary>
		public VariablesServicio variablesConexion = new VariablesServicio();
		public ImpuestoRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
		{
			variablesConexion = aux;
		}
		/// <summary>
		/// The context is created once and then reused, so every query in this instance shares it.
		/// Assigning a context before the first read replaces it.
		/// </summary>
		public Entities db
		{
			get
			{
				return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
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
				return  _dataManager = new DataManager(variablesConexion);
			}
			set
			{
				_dataManager = value;
			}
		}
		public Impuesto GetById(short Codigo)
		{
			return this.ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
		}
		/// <summary>
		/// SingleOrDefault throws instead of answering if more than one row has this Codigo.
		/// </summary>
		public bool Existe(short Codigo)
		{
			return this.db.Impuestos.SingleOrDefault(e => e.Codigo == Codigo) != null;
		}
		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
			string sql = "";
			try
			{
				// With search text, each listed column is matched against @filtro, with numbers
				// cast to strings so that partial digits match. sqlAnd gets "it." in front, so it
				// must start with a property name, and it is ANDed around the OR chain. With
				// neither value, "1=1" keeps all rows.
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
				if (!string.IsNullOrWhiteSpace(sqlAnd))
				{
				sql += "(it." + sqlAnd + " AND (";
				}
				sql += "  CAST( it.Codigo AS System.String) LIKE @filtro";
				sql += "  ||  it.Descripcion LIKE @filtro";
				sql += "  ||  CAST( it.Tipo_impuesto AS System.String) LIKE @filtro";
				sql += "  ||  CAST( it.Codigo_iva AS System.String) LIKE @filtro";
				sql += "  ||  it.Id_ecoembes LIKE @filtro";
				if (!string.IsNullOrWhiteSpace(sqlAnd))
				{
				sql += "))";
				}
				}
				else
				{
				if (!string.IsNullOrWhiteSpace(sqlAnd))
				{
				sql += "(it." + sqlAnd +")";

				}
				else
				{
				sql = "1=1";
				}
				}
				// The text is wrapped as "%text%" so that LIKE finds it anywhere. Without text no
				// parameter is passed, because the filter then has no @filtro.
				ObjectParameter[] parametros = string.IsNullOrWhiteSpace(sqlWhere)
					? new ObjectParameter[0]
					: new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
				int nPags = this.db.Impuestos.Where(sql, parametros).Count();
				// This is ceiling division: with a page size of 10, 25 matches give 3 pages, 20
				// give 2 and 0 give 0.
				return nPags % VariablesGlobales.TAMAÑO_PAG == 0 ? nPags / VariablesGlobales.TAMAÑO_PAG : (nPags / VariablesGlobales.TAMAÑO_PAG) + 1;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
		{
			string sql = "";
			try
			{
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
				if (!string.IsNullOrWhiteSpace(sqlAnd))
				{
				sql += "(it." + sqlAnd + " AND (";
				}
				sql += "  CAST( it.Codigo AS System.String) LIKE @filtro";
				sql += "  ||  it.Descripcion LIKE @filtro";
				sql += "  ||  CAST( it.Tipo_impuesto AS System.String) LIKE @filtro";
				sql += "  ||  CAST( it.Codigo_iva AS System.String) LIKE @filtro";
				sql += "  ||  it.Id_ecoembes LIKE @filtro";
				if (!string.IsNullOrWhiteSpace(sqlAnd))
				{
				sql += "))";
				}
				}
				else
				{
				if (!string.IsNullOrWhiteSpace(sqlAnd))
				{
				sql += "(it." + sqlAnd +")";

				}
				else
				{
				sql = "1=1";
				}
				}
				ObjectParameter[] parametros = string.IsNullOrWhiteSpace(sqlWhere)
					? new ObjectParameter[0]
					: new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
				// nPag is zero-based. Ordering by Codigo fixes the sequence, so Skip and Take
				// return pages that do not overlap.
				var mPage = this.db.Impuestos
					.Where(sql, parametros)
					.OrderBy("it.Codigo")
					.Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
					.Take(VariablesGlobales.TAMAÑO_PAG);

				var ObjG = new ObjGlobal();
				ObjG.Serializa(mPage.ToList ());
				return ObjG;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{ 
		    Impuesto Impuesto = aux.DeSerializa<Impuesto>();
			return Existe(Impuesto.Codigo );
		}		 
		/// <summary>
		/// A match sets Estado true and serializes the row. With no match, the fresh ObjGlobal
		/// comes back untouched. A failure sets Estado false, puts the exception message in Mensaje
		/// with the inner message after "\r", and attaches the exception.
		/// </summary>
		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{            
			ObjGlobal Global = new ObjGlobal();
			try
			{
				Impuesto Impuesto = obj.DeSerializa<Impuesto>();
				var imp = db.Impuestos.FirstOrDefault(e => e.Codigo == Impuesto.Codigo);
				if (imp != null)
				{
					Global.Estado = true;
					Global.Serializa(imp);
					return Global;
				}
			}
			catch (Exception ex)
			{
				Global.Estado = false;
				Global.Mensaje = ex.Message;
				Global.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
				Global.AddException(ex);
				return Global;
			}
			return Global;
		}
		public override ObjGlobal Update(ObjGlobal aux)
		{
		    Impuesto src = aux.DeSerializa<Impuesto>();
			return Update(src);
		}
		/// <summary>
		/// ApplyChanges brings the change state carried by obj into the context before SaveChanges
		/// writes it. On success or failure obj is serialized back, and Estado and Mensaje tell
		/// which.
		/// </summary>
		public ObjGlobal Update(Impuesto obj)
		{
			ObjGlobal objupdate = new ObjGlobal();
			try
			{
				  
				this.db.Impuestos.ApplyChanges(obj);
				this.db.SaveChanges();
				objupdate.Estado = true;
				objupdate.Mensaje = "Actualizado correctamente";
				objupdate.Serializa(obj);
				return objupdate;
			}
			catch (Exception ex)
			{
				objupdate.Estado = false;
				objupdate.Mensaje = ex.Message;
				objupdate.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
				 
				objupdate.AddException(ex);
				objupdate.Serializa(obj);
				return objupdate;
			}

		}
	}
}
