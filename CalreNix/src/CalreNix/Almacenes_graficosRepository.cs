/*
 * Provides paged search, existence checks, lookup and update of Almacenes_graficos rows keyed by
 * their Guid Id, with entities passed in and out wrapped in ObjGlobal. Most queries run on the
 * Entities context that db creates on first use, while GetById reads through the base class
 * ObjectSet over the context given to the constructor. GetWPages and GetWPag build the same Entity
 * SQL filter from a free-text term and an optional extra condition, so a caller can ask for the
 * page count and then fetch pages 0 to count minus 1.
 */
using Globales;
using Mapster;
using System;
using System.Linq;
using System.Data.Objects;
using System.Data.Entity;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
namespace CalreNix
{
    public class Almacenes_graficosRepository : Repository<Almacenes_graficos>
    {
		/// <summary>
		/// Starts as a default instance; the constructor replaces it with the caller's settings,
		/// and db takes its connection string from here.
		/// </summary>
		public VariablesServicio variablesConexion = new VariablesServicio();
		public DataManager _dataManager;
		/// <summary>
		/// Cached context for db; all queries here except GetById go through it.
		/// </summary>
		private Entities _db;
		
		public Almacenes_graficosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
		/// <summary>
		/// Creates one Entities context per repository from variablesConexion.CadenaConexio on
		/// first read and reuses it afterwards; the setter lets a caller supply a context instead.
		/// </summary>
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
        /// <summary>
        /// Each read constructs a new DataManager from variablesConexion and stores it in
        /// _dataManager before returning it.
        /// </summary>
        public DataManager dataManager { get { return _dataManager = new DataManager(variablesConexion); } set { _dataManager = value; } }
        /// <summary>
        /// Reads through the base ObjectSet rather than db. SingleOrDefault returns null when no
        /// row has this Id and throws when several do.
        /// </summary>
        public Almacenes_graficos GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// True when exactly one row has the Id; if several matched, SingleOrDefault throws instead
        /// of returning a value.
        /// </summary>
        public bool Existe(Guid Id)
        {
            return db.Almacenes_graficos.SingleOrDefault(e => e.Id == Id) != null;
        }


        /// <summary>
        /// Counts the rows matching the filter and turns that count into pages of
        /// VariablesGlobales.TAMAÑO_PAG rows, using the same filter text that GetWPag builds.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string StrWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term is wrapped in % so each LIKE below matches it anywhere in the
                    // field, and it is passed as the @busqueda parameter.
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    // The extra condition gets the it. alias of the queried row prepended and is
                    // ANDed with the whole OR group. For sqlAnd "Fk_centro = 3" the text starts
                    // "(it.Fk_centro = 3 AND (", and the "))" added below closes both brackets.
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { StrWhere += "(it." + sqlAnd + " AND ("; }
                    // Id and Fk_centro are cast to strings so the term can match part of their
                    // text; || is Entity SQL OR, so one matching field is enough.
                    StrWhere += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    StrWhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    StrWhere += "  ||  it.Codigo LIKE @busqueda";
                    StrWhere += "  ||  it.Descripcion LIKE @busqueda";
                    StrWhere += "  ||  it.Grafico LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { StrWhere += "))"; }
                }
                else
                {
                    // With no term, only the extra condition filters; with neither, 1=1 selects
                    // every row.
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { StrWhere += "(it." + sqlAnd + ")"; } else { StrWhere = "1=1"; }
                };
                int NReg = (db.Almacenes_graficos.Where(StrWhere, parametros)).Count();
                // Rounds up. With a page size of 20, 40 rows give 2 pages, 41 rows give 3, and 0
                // rows give 0.
                return NReg % VariablesGlobales.TAMAÑO_PAG == 0 ? NReg / VariablesGlobales.TAMAÑO_PAG : (NReg / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Returns page nPag, counted from 0, of the rows matching the same filter as GetWPages,
        /// serialized as a list in a new ObjGlobal.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string StrWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { StrWhere += "(it." + sqlAnd + " AND ("; }
                    StrWhere += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    StrWhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    StrWhere += "  ||  it.Codigo LIKE @busqueda";
                    StrWhere += "  ||  it.Descripcion LIKE @busqueda";
                    StrWhere += "  ||  it.Grafico LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { StrWhere += "))"; }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { StrWhere += "(it." + sqlAnd + ")"; } else { StrWhere = "1=1"; }
                };
                // Ordering by Id fixes the row order for Skip and Take, so consecutive pages
                // neither repeat nor drop rows. With a page size of 20, page 2 skips 40 rows and
                // takes the next 20.
                var resultado = (db.Almacenes_graficos.Where(StrWhere, parametros).OrderBy("it.Id").Skip((VariablesGlobales.TAMAÑO_PAG * nPag)).Take(VariablesGlobales.TAMAÑO_PAG));
                ObjGlobal obj = new ObjGlobal();
                obj.Serializa(resultado.ToList());
                return obj;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Only the Id of the deserialized entity is used.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Almacenes_graficos>();
            return Existe(obj.Id);
        }
        /// <summary>
        /// On a match, Estado is true and the stored row is serialized. On an exception, Estado is
        /// false and Mensaje holds the message, followed by any inner message after a carriage
        /// return.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal ObjResult = new ObjGlobal();
            try
            {
                Almacenes_graficos query1 = obj.DeSerializa<Almacenes_graficos>();
                // Unlike Existe, FirstOrDefault does not throw when several rows share the Id.
                var apostar = db.Almacenes_graficos.FirstOrDefault(e => e.Id == query1.Id);
                if (apostar != null)
                {
                    ObjResult.Estado = true;
                    ObjResult.Serializa(apostar);
                    return ObjResult;
                }
            }
            catch (Exception ex) { ObjResult.Estado = false; ObjResult.Mensaje = ex.Message; ObjResult.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty; ObjResult.AddException(ex); return ObjResult; }
            // Reached when no row has the Id: the fresh ObjGlobal comes back with Estado never
            // set.
            return ObjResult;
        }
        /// <summary>
        /// Deserializes the entity and hands it to the typed Update overload.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Almacenes_graficos>();
            return Update(obj);           
        }

        /// <summary>
        /// Saves obj through db and returns it in the result in both cases. On success, Estado is
        /// true with a confirmation message. On failure, Estado is false with the exception text in
        /// Mensaje.
        /// </summary>
        public ObjGlobal Update(Almacenes_graficos obj)
        {
            ObjGlobal ObjResult = new ObjGlobal();
            try
            {
                // Hands obj to the context's Almacenes_graficos set; SaveChanges then writes the
                // pending changes to the database.
                db.Almacenes_graficos.ApplyChanges(obj);
                db.SaveChanges();
                ObjResult.Estado = true;
                ObjResult.Mensaje = "Actualizado correctamente";
                ObjResult.Serializa(obj);
                return ObjResult;
            }
            catch (Exception ex) { ObjResult.Estado = false; ObjResult.Mensaje = ex.Message; ObjResult.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message; ObjResult.AddException(ex); ObjResult.Serializa(obj); return ObjResult; }
        }
    }
}
