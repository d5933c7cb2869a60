/*
 * Repository for Entidades_bancarias rows keyed by a text Codigo. It builds on the generic
 * Repository base and reads through its own lazily created Entities context. Paging comes in a
 * pair: GetWPages counts the pages and GetWPag fetches one. Both build the same Entity SQL filter
 * from a free-text search term and an optional extra condition, so the page count matches the
 * pages actually returned. The ObjGlobal overloads deserialize an entity and forward to the typed
 * lookup and Update, and those report errors inside the returned ObjGlobal instead of throwing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Globales;

using System.Data.Objects;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Infrastructure;
using System.Data.Entity;


namespace CalreNix
{
    public class Entidades_bancariasRepository : Repository<Entidades_bancarias>
    {
        public DataManager _dataManager;
		private Entities _db = null;

		/// <summary>
		/// Proposes the highest existing code plus one, left-padded with zeros to four characters;
		/// a highest code of "0041" gives "0042". The maximum comes from string ordering. An empty
		/// table, or a highest code that does not parse as a number, both give "0000". PadLeft
		/// never shortens, so "9999" yields "10000".
		/// </summary>
		public override object GetNumeroLibre()
		{
			var imax = db.Entidades_bancarias.OrderByDescending(x => x.Codigo)
				.Select(z => z.Codigo).FirstOrDefault();
			if (imax != null) {
				decimal d;
				if(decimal.TryParse(imax,out d))
					return (d + 1).ToString().PadLeft(4, '0');
				return "0000";
			} else {
				return "0000";
			}
			
		}

		 public bool ExistsCodigo(string codigo)
		 { 
		 return db.Entidades_bancarias.Where(x => x.Codigo == codigo).Count() > 0; 
 }
        public Globales.VariablesServicio variablesConexion = new VariablesServicio();
		/// <summary>
		/// The passed settings replace the instance built by the field initializer, and db reads
		/// its connection string from them.
		/// </summary>
		public Entidades_bancariasRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
		{
            variablesConexion = aux;
        }

        /// <summary>
        /// Creates the Entities context from the connection string on first read and reuses it
        /// afterwards; the setter lets a caller supply another context.
        /// </summary>
        public Entities db
        {
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            // Every read builds a new DataManager from the current settings and overwrites
            // _dataManager with it.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Queries the base class's ObjectSet rather than db, so it can use a different context
        /// from the other lookups.
        /// </summary>
        public Entidades_bancarias GetById(string Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public bool Existe(string Codigo)
        {
            // SingleOrDefault throws, rather than returning true, when more than one row has this
            // code.
            return db.Entidades_bancarias.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sWhere = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
            {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sWhere += "(it." + sqlAnd + " AND (";
                    }
                    // Wrapping the term in % lets it match anywhere in a column; "||" in Entity
                    // SQL is OR, so any single column matching is enough.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    sWhere += "  it.Codigo LIKE @filtro";
                    sWhere += "  ||  it.Descripcion LIKE @filtro";
                    sWhere += "  ||  it.Cif LIKE @filtro";
                    sWhere += "  ||  it.Direccion1 LIKE @filtro";
                    sWhere += "  ||  it.Direccion2 LIKE @filtro";
                    sWhere += "  ||  it.C_postal LIKE @filtro";
                    sWhere += "  ||  it.Poblacion LIKE @filtro";
                    sWhere += "  ||  it.Provincia LIKE @filtro";
                    sWhere += "  ||  it.Codigo_pais LIKE @filtro";
                    sWhere += "  ||  it.Telefono LIKE @filtro";
                    sWhere += "  ||  it.Fax LIKE @filtro";
                    sWhere += "  ||  it.Web LIKE @filtro";
                    sWhere += "  ||  it.Bic LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sWhere += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sWhere = "1=1";
                    }
                }
                int Total= db.Entidades_bancarias.Where(sWhere, parametros.ToArray()).Count();
                // Ceiling division: 45 rows with a page size of 20 leave 45 % 20 = 5, so 2 + 1 = 3
                // pages. 40 rows give exactly 2 pages, and no rows give 0.
                return (Total % VariablesGlobales.TAMAÑO_PAG) == 0 ? Total / VariablesGlobales.TAMAÑO_PAG : Total / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Returns page nPag, counted from zero, of the same filtered set that GetWPages counts,
        /// serialized as a list.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sWhere = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sWhere += "(it."+ sqlAnd + " AND ("; 
                    }
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    sWhere += "  it.Codigo LIKE @filtro";
                    sWhere += "  ||  it.Descripcion LIKE @filtro";
                    sWhere += "  ||  it.Cif LIKE @filtro";
                    sWhere += "  ||  it.Direccion1 LIKE @filtro";
                    sWhere += "  ||  it.Direccion2 LIKE @filtro";
                    sWhere += "  ||  it.C_postal LIKE @filtro";
                    sWhere += "  ||  it.Poblacion LIKE @filtro";
                    sWhere += "  ||  it.Provincia LIKE @filtro";
                    sWhere += "  ||  it.Codigo_pais LIKE @filtro";
                    sWhere += "  ||  it.Telefono LIKE @filtro";
                    sWhere += "  ||  it.Fax LIKE @filtro";
                    sWhere += "  ||  it.Web LIKE @filtro";
                    sWhere += "  ||  it.Bic LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sWhere += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sWhere += "(it."+sqlAnd+")";
                    }
                    else
                    {
                        sWhere = "1=1";
                    }
                }
                // Ordering by Codigo before Skip/Take keeps the pages consistent between calls.
                // Page 2 with a page size of 20 skips 40 rows and takes up to 20.
                var list = (from it in db.Entidades_bancarias.Where(sWhere, parametros.ToArray()).OrderBy("it.Codigo") select it).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal ob = new ObjGlobal();
                ob.Serializa(list.ToList());
                return ob;
            }

            catch (System.Exception ex)
            {
                throw ex;
            }


        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Entidades_bancarias obj = aux.DeSerializa<Entidades_bancarias>();
            return Existe(obj.Codigo);
        }

        /// <summary>
        /// A found row comes back serialized with Estado true. A missing row returns the fresh
        /// ObjGlobal with neither Estado nor Mensaje set, and an exception is reported in the
        /// result rather than thrown.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal ob = new ObjGlobal();
            try
            {
                Entidades_bancarias Entidades_bancarias = obj.DeSerializa<Entidades_bancarias>();
                var Entidad = db.Entidades_bancarias.FirstOrDefault(e => e.Codigo == Entidades_bancarias.Codigo);
                if (Entidad != null)
                {
                    ob.Estado = true;
                    ob.Serializa(Entidad);
                    return ob;
                }
            }
            catch (System.Exception ex)
            {
                ob.Estado = false;
                ob.Mensaje = ex.Message;
                // When there is an inner exception, its message is appended after a carriage
                // return.
                ob.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                ob.AddException(ex);
                return ob;
            }
            return ob;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            Entidades_bancarias obj = aux.DeSerializa<Entidades_bancarias>();
                    
            return Update(obj);
        }

        /// <summary>
        /// The entity is returned serialized whether the save succeeds or fails, so callers tell
        /// the two apart by Estado and Mensaje, not by catching exceptions.
        /// </summary>
        public ObjGlobal Update(Entidades_bancarias obj)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {
                db.Entidades_bancarias.ApplyChanges(obj); //se llama a la función ApplyChanges que establece EntityState en el valor que detercte ella misma
                db.SaveChanges(); //se llama la función SaveChanges del repositorio.
                o.Estado = true;
                o.Mensaje = "Actualizado correctamente";
                o.Serializa(obj);
                return o;

            }
            catch (System.Exception ex)
            {
                o.Estado = false;
                o.Mensaje = ex.Message;
                o.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                o.AddException(ex);
                o.Serializa(obj);
                return o;
            }
        }
    }
}
