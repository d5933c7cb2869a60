/*
 * Serves Series_facturas_venta rows, keyed by the string Serie, in and out of ObjGlobal wrappers.
 * A search term is matched as a substring against ten columns and may be ANDed with a raw Entity
 * SQL condition from the caller. GetWPages counts the result in pages of
 * VariablesGlobales.TAMAÑO_PAG, and GetWPag returns a single page sorted by Serie. Existence
 * checks, single lookups and updates deserialize the incoming entity and then work through db. db
 * is a context created from variablesConexion on first use and shared by all later calls on the
 * same repository. GetById alone uses the base class's ObjectSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using Globales;
using System.Linq.Expressions;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
namespace CalreNix
{
	/// <summary>
	/// There are no comments for CalreNix.Series_facturas_venta in the schema.
	/// </summary>
	public class Series_facturas_ventaRepository : Repository<Series_facturas_venta>
	{
		/// <summary>
		/// Replaced by a fresh DataManager each time dataManager is read.
		/// </summary>
		public DataManager _dataManager;
		/// <summary>
		/// Lazily filled by the db getter.
		/// </summary>
		private Entities _db;
		/// <summary>
		/// Connection settings; swapped for the constructor argument.
		/// </summary>
		public VariablesServicio variablesConexion = new VariablesServicio();

		/// <summary>
		/// Initializes a new instance of the Series_facturas_ventaRepository class that uses an
		/// underlying ObjectContext. Entities should be encapsulated in a Repository.
		/// </summary>
		/// <param name="context"></param>
		public Series_facturas_ventaRepository(ObjectContext context, VariablesServicio aux)
			: base(context)
		{
			// Needed by db on first use; a null aux makes that first use throw
			// NullReferenceException.
			variablesConexion = aux;
		}

        public Entities db
        {
            get
            {
                // Created once from CadenaConexio, then reused, so tracked entities persist across
                // calls on this instance.
                return _db == null ? _db = new Entities(this.variablesConexion.CadenaConexio) : _db;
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
                // Every read constructs a new DataManager and stores it, so a value assigned
                // through the setter is not what later reads return.
                return _dataManager = new DataManager(this.variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

		#region
        /// <summary>
		/// There are no comments for GetByID in the schema.
		/// </summary>
		public Series_facturas_venta GetById(string Serie)
		{
			// Null if no row has this Serie; InvalidOperationException if several do.
			return this.ObjectSet.SingleOrDefault(e => e.Serie == Serie);
		}

        public bool Existe(string Serie)
        {
            // A single match gives true and no match gives false; duplicates make SingleOrDefault
            // throw.
            return (this.db.Series_facturas_venta.SingleOrDefault(e => e.Serie == Serie) != null);
        }

		/// <summary>
		/// Page count for the filtered set. GetWPag builds the same filter, and the two must stay
		/// in step so that every counted page can be fetched.
		/// </summary>
		public override int GetWPages(string sqlWhere, string sqlAnd)
        {
			// Built text by case: term and condition give "(it.<sqlAnd> AND ( OR chain ))"; term
			// alone, the OR chain; condition alone, "(it.<sqlAnd>)"; neither, "1=1", which keeps
			// every row.
			string sqlall = "";
			List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                /**********cadena********/
                if(!(sqlWhere==null || sqlWhere.Trim() ==""))
                {
                    //si es una busqueda desde los botone ponemos la cadena entera, si es por menu el not serio vacio
                    if (!(sqlAnd == null || sqlAnd.Trim() == ""))
                    {
                        // Whatever sqlAnd holds is placed right after "it.", so "Serie_sage = 'A'"
                        // turns into "(it.Serie_sage = 'A' AND (".
                        sqlall += "(it."+sqlAnd+" AND (";
                    }
                    // Sent as a parameter and padded with % on both sides: "V2" becomes "%V2%".
                    // Spaces around the term are not removed before matching.
                    parametros.Add(new ObjectParameter("patron", "%" + sqlWhere + "%"));
                    sqlall += "  it.Serie LIKE @patron";
                    sqlall += "  ||  it.Descripcion LIKE @patron";
                    // Casting Ultimo_numero to text lets "%45%" match 1450.
                    sqlall += "  ||  CAST( it.Ultimo_numero AS System.String) LIKE @patron";
                    sqlall += "  ||  it.Serie_alralia LIKE @patron";
                    sqlall += "  ||  it.Fk_cuenta_contable LIKE @patron";
                    sqlall += "  ||  it.Report_habitual LIKE @patron";
                    // Each "||" adds another column; a row is kept if any of the ten columns
                    // contains the term.
                    sqlall += "  ||  it.Cae LIKE @patron";
                    sqlall += "  ||  it.Serie_sage LIKE @patron";
                    sqlall += "  ||  it.Canal_sage LIKE @patron";
                    sqlall += "  ||  it.Serie_icg LIKE @patron";
                    if (!(sqlAnd == null || sqlAnd.Trim() == ""))
                    {
                        // Closes the two parentheses opened around the OR chain.
                        sqlall += "))";
                    }
                }
                else
                {
                    //si es una busqueda desde los botone ponemos la cadena entera,
                    //si es por menu el not serio vacio
                    if (!(sqlAnd == null || sqlAnd.Trim() == ""))
                    {
                        sqlall += "(it."+sqlAnd+")";
                    }
                    else
                    {
                        sqlall = "1=1";
                    }
                }


                int nRows = this.db.Series_facturas_venta.Where(sqlall, parametros.ToArray()).Count();

                // Ceiling of rows over page size: with 20 a page, 59 rows give 2 remainder 19, so
                // 3 pages; 20 rows give 1; 0 rows give 0.
                return (nRows % VariablesGlobales.TAMAÑO_PAG) == 0 ? (nRows / VariablesGlobales.TAMAÑO_PAG) : ((nRows / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception e)
            {
                // Failures in the query surface to the caller as exceptions.
                throw e;
            }
        }
        /// <summary>
        /// Zero-based nPag; the filter text is built identically to GetWPages.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
			string sqlall = "";
			List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
				/**********cadena********/
                if(!(sqlWhere==null || sqlWhere.Trim() ==""))
                {
                    //si es una busqueda desde los botone ponemos la cadena entera, si es por menu el not serio vacio
                    if (!(sqlAnd == null || sqlAnd.Trim() == ""))
                    {
                        sqlall += "(it."+sqlAnd+" AND (";
                    }
                    parametros.Add(new ObjectParameter("patron", "%" + sqlWhere + "%"));
                    sqlall += "  it.Serie LIKE @patron";
                    sqlall += "  ||  it.Descripcion LIKE @patron";
                    sqlall += "  ||  CAST( it.Ultimo_numero AS System.String) LIKE @patron";
                    sqlall += "  ||  it.Serie_alralia LIKE @patron";
                    sqlall += "  ||  it.Fk_cuenta_contable LIKE @patron";
                    sqlall += "  ||  it.Report_habitual LIKE @patron";
                    sqlall += "  ||  it.Cae LIKE @patron";
                    sqlall += "  ||  it.Serie_sage LIKE @patron";
                    sqlall += "  ||  it.Canal_sage LIKE @patron";
                    sqlall += "  ||  it.Serie_icg LIKE @patron";
                    if (!(sqlAnd == null || sqlAnd.Trim() == ""))
                    {
                        sqlall += "))";
                    }
                }
                else
                {
                    //si es una busqueda desde los botone ponemos la cadena entera,
                    //si es por menu el not serio vacio
                    if (!(sqlAnd == null || sqlAnd.Trim() == ""))
                    {
                        sqlall += "(it."+sqlAnd+")";
                    }
                    else
                    {
                        sqlall = "1=1";
                    }
                }

				// Ordering by Serie makes Skip valid in LINQ to Entities and keeps pages
				// consistent between calls. With 20 a page, nPag 1 skips 20 and takes rows 21 to
				// 40; a page beyond the last yields an empty list.
				IQueryable<Series_facturas_venta> skip = this.db.Series_facturas_venta.Where(sqlall, parametros.ToArray()).OrderBy("it.Serie").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal objAux = new ObjGlobal();
				// The database query runs during ToList; the returned ObjGlobal has no Estado set.
				objAux.Serializa(skip.ToList());
				return objAux;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
		#endregion
        #region IRepository<Series_facturas_venta> Members

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Series_facturas_venta tmp = aux.DeSerializa<Series_facturas_venta>();
            // Only the Serie of the deserialized entity is checked.
            return Existe(tmp.Serie);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
			ObjGlobal objR = new ObjGlobal();
            try
            {
                Series_facturas_venta tmp = obj.DeSerializa<Series_facturas_venta>();
                // FirstOrDefault picks the first row when Serie is duplicated instead of throwing.
                Series_facturas_venta auxis = db.Series_facturas_venta.FirstOrDefault(e => e.Serie == tmp.Serie);
                if (auxis != null)
                {
                    // Success returns the row read from db, not the submitted entity.
                    objR.Estado = true;
                    objR.Serializa(auxis);
                    return objR;
                }
            }
            catch (Exception e)
            {
                objR.Estado = false;
                objR.Mensaje = e.Message;
                // The message gets the inner exception's text after a carriage return when there
                // is one.
                objR.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                objR.AddException(e);

                return objR;
            }
            // Reached when nothing matches: no entity, no message, Estado not set.
            return objR;
        }


        public override ObjGlobal Update(ObjGlobal aux)
        {
            Series_facturas_venta obj = aux.DeSerializa<Series_facturas_venta>();
            // Save errors are caught in the typed overload and returned as a status.
            return Update(obj);
        }

        public ObjGlobal Update(Series_facturas_venta obj)
        {
            ObjGlobal aux = new ObjGlobal();

            try
            {
				// ApplyChanges brings the entity with its change state into db; SaveChanges writes
				// it. Both use the cached context.
				this.db.Series_facturas_venta.ApplyChanges(obj);
				db.SaveChanges();

				aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
				//Editar el objeto dentro del aux
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception e)
            {

                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                // On failure the submitted entity still goes back with the error text, so no input
                // is lost.
                aux.Serializa(obj);
                return aux;
            }

        }
        #endregion
	}
}
