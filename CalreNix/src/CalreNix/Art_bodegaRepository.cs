/*
 * Gives paged search, existence checks and lookup of Art_bodega rows by their string Codigo,
 * exchanging entities with callers inside ObjGlobal. The db property creates one Entities context
 * per repository on first use, and every query except GetById runs on it; GetById uses the base
 * ObjectSet. The page count from GetWPages and the rows from GetWPag come from the same filter
 * text, so a caller can loop from page 0 up to that count.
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
    public class Art_bodegaRepository : Repository<Art_bodega>
    {
		/// <summary>
		/// The constructor overwrites this default with the caller's VariablesServicio.
		/// </summary>
		public VariablesServicio variablesConexion = new VariablesServicio();
		public DataManager _dataManager;
		private Entities _db;
		
		/// <summary>
		/// Passes context to the base class, which backs ObjectSet, and keeps aux for building db
		/// and dataManager.
		/// </summary>
		public Art_bodegaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
		/// <summary>
		/// Lazily builds and caches the context from variablesConexion.CadenaConexio; a context
		/// assigned through the setter is used instead.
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
        /// Returns a freshly constructed DataManager on every read, after storing it in
        /// _dataManager.
        /// </summary>
        public DataManager dataManager { get { return _dataManager = new DataManager(variablesConexion); } set { _dataManager = value; } }
        /// <summary>
        /// Returns null for an unknown Codigo and throws if Codigo is not unique.
        /// </summary>
        public Art_bodega GetById(string Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public bool Existe(string Codigo)
        {
            return db.Art_bodega.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }


        /// <summary>
        /// Counts matching rows and rounds up to whole pages, so 30 rows with a page size of 15
        /// give 2 pages and 31 give 3.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string StrWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // LIKE with % on both sides turns the term into a contains match on Codigo.
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    // With a condition, the text reads "(it.<condition> AND (  it.Codigo LIKE
                    // @busqueda))"; the two brackets opened here are closed below.
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { StrWhere += "(it." + sqlAnd + " AND ("; }
                    StrWhere += "  it.Codigo LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { StrWhere += "))"; }
                }
                else
                {
                    // Without a search term, the condition alone filters, or 1=1 returns every
                    // row.
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { StrWhere += "(it." + sqlAnd + ")"; } else { StrWhere = "1=1"; }
                };
                int NReg = (db.Art_bodega.Where(StrWhere, parametros)).Count();
                return NReg % VariablesGlobales.TAMAÑO_PAG == 0 ? NReg / VariablesGlobales.TAMAÑO_PAG : (NReg / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Zero-based paging over the same filter as GetWPages; the rows are serialized into a new
        /// ObjGlobal.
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
                    StrWhere += "  it.Codigo LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { StrWhere += "))"; }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { StrWhere += "(it." + sqlAnd + ")"; } else { StrWhere = "1=1"; }
                };
                // Ordering by Codigo makes Skip and Take deterministic; page 1 with a page size of
                // 15 returns rows 16 to 30.
                var resultado = (db.Art_bodega.Where(StrWhere, parametros).OrderBy("it.Codigo").Skip((VariablesGlobales.TAMAÑO_PAG * nPag)).Take(VariablesGlobales.TAMAÑO_PAG));
                ObjGlobal obj = new ObjGlobal();
                obj.Serializa(resultado.ToList());
                return obj;
            }
            catch (Exception ex) { throw ex; }
        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Art_bodega>();
            return Existe(obj.Codigo);
        }
        /// <summary>
        /// Returns Estado true and the row on a match, and Estado false with the exception text on
        /// error. With no match, Estado is left as the new ObjGlobal had it.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal ObjResult = new ObjGlobal();
            try
            {
                Art_bodega query1 = obj.DeSerializa<Art_bodega>();
                // FirstOrDefault tolerates duplicate codes, unlike Existe.
                var apostar = db.Art_bodega.FirstOrDefault(e => e.Codigo == query1.Codigo);
                if (apostar != null)
                {
                    ObjResult.Estado = true;
                    ObjResult.Serializa(apostar);
                    return ObjResult;
                }
            }
            catch (Exception ex) { ObjResult.Estado = false; ObjResult.Mensaje = ex.Message; ObjResult.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty; ObjResult.AddException(ex); return ObjResult; }
            return ObjResult;
        }
    }
}
