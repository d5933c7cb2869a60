/*
 * Serves paged, text-searchable reads and key lookups over V_PedVentaEstados rows, which are
 * identified by Serie plus Numero. GetWPages and GetWPag build the same Entity SQL filter, so the
 * page count from one matches the pages served by the other. Most queries run on db, an Entities
 * context built on demand, but GetById reads the inherited ObjectSet instead. The global methods
 * take an ObjGlobal payload, deserialize an entity carrying the key from it and return results
 * serialized.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Objects;

using Globales;

namespace CalreNix
{
	public  class V_PedVentaEstadosRepository : Repository<V_PedVentaEstados>
    {
        public DataManager _dataManager;
        private Entities _db;
        public VariablesServicio variablesConexion= new VariablesServicio();

       public V_PedVentaEstadosRepository(ObjectContext context,VariablesServicio aux): base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Built from variablesConexion.CadenaConexio on first read and reused afterwards.
        /// Assigning through the setter replaces the context for every later query, and assigning
        /// null makes the next read build a new one.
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
        /// Every read builds a new DataManager from variablesConexion and stores it in
        /// _dataManager, so a value given to the setter lasts only until the next read.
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

		public V_PedVentaEstados GetById(System.String Serie, System.Int64 Numero)
		{
			return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
		}

		/// <summary>
		/// If more than one row shares this Serie and Numero, SingleOrDefault throws
		/// InvalidOperationException rather than returning true.
		/// </summary>
		public bool Existe(System.String Serie, System.Int64 Numero)
		{
			var query = db.V_PedVentaEstados.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
			return query != null;
		}
		
		 
		public override int GetWPages(string sqlWhere,string sqlAnd)
		{
			string auxwhere = "";
			try
			{
				
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					// Doubling single quotes stops a quote in the search term from closing the
					// LIKE literal; a term of O'Neil is embedded as O''Neil.
					sqlWhere = sqlWhere.Replace("'", "''");
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						// sqlAnd gets an it. prefix, so it must begin with a property name. With
						// sqlAnd "Fk_empresa = 1" and the term ab, the filter reads (it.Fk_empresa
						// = 1 AND ( it.Serie LIKE '%ab%' || ...)), closed by the "))" below.
						auxwhere += "(it." + sqlAnd + " AND (";
					}
					auxwhere += "  it.Serie LIKE '%" + sqlWhere + "%'";
					// Numeric columns are cast to strings so LIKE can match digits anywhere in
					// them. || is Entity SQL's OR, so a match in any one column is enough.
					auxwhere += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  CAST( it.Estado_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  CAST( it.Estado_carga AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  CAST( it.Pendiente AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  CAST( it.AsociadoParcial AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Codigo_cliente LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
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
				int count = db.V_PedVentaEstados.Where(auxwhere).Count();
				// This is ceiling division. With a page size of 20, 45 rows give 45/20 = 2
				// remainder 5, so 3 pages; 40 rows give exactly 2; no rows give 0.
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
					auxwhere += "  it.Serie LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  CAST( it.Estado_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  CAST( it.Estado_carga AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  CAST( it.Pendiente AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  CAST( it.AsociadoParcial AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Codigo_cliente LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
					auxwhere += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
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
                // Ordering by the key before Skip and Take keeps page boundaries fixed between
                // calls, and Entity Framework needs an ordered query to translate Skip. nPag is
                // zero-based: page 0 skips nothing.
                var query = db.V_PedVentaEstados
					.Where(auxwhere)
					.OrderBy("it.Serie, it.Numero")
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

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<V_PedVentaEstados>();
            return Existe(obj.Serie, obj.Numero);
        }

        /// <summary>
        /// A missing row returns a new ObjGlobal with Estado left unset and nothing serialized. A
        /// failure, including a malformed payload, sets Estado false and joins the outer and inner
        /// exception messages with a carriage return.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objret = new ObjGlobal();

            try
            {
                var objaux = obj.DeSerializa<V_PedVentaEstados>();
                var Lobj = db.V_PedVentaEstados.FirstOrDefault(e => e.Serie == objaux.Serie && e.Numero == objaux.Numero);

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

		 
	}
}
