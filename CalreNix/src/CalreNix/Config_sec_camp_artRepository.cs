/*
 * Serves the Config_sec_camp_art table to callers that exchange Globales.ObjGlobal wrappers, with
 * rows keyed by a Guid Id. It offers lookup, existence checks, a paged text search over six
 * columns and updates. Everything except GetById runs on an Entities context the class creates
 * from variablesConexion, while GetById reads the ObjectSet of the context handed to the base
 * class. GetWPages and GetWPag must keep identical filters so the page count agrees with the
 * zero-based pages served. Lookup and update errors are returned inside the wrapper with Estado
 * false, whereas the paging methods rethrow.
 */
using System;
using System.Linq;

namespace CalreNix
{
    public class Config_sec_camp_artRepository : Repository<Config_sec_camp_art>
    {
        #region Datos Repositorio

        // Data Base
        private Entities _db; // db a null
        // Data Manager
        public DataManager _dataManager;  // dataManager a null

        /// <summary>
        /// The constructor replaces this instance; the db property reads its CadenaConexio as the
        /// connection string.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        #endregion

        #region Constructors

        public Config_sec_camp_artRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            // Obtener Variables del cliente
            variablesConexion = aux; // Tomo los datos del constructor que me envia la clase con las conexiones parametrizadas
        }

        #endregion

        #region Properties
        /// <summary>  /// Construct DB context on the fly if one isn't provided  /// </summary>
        public Entities db
        {
            // Created when first read, then shared by every later query of this repository, unless
            // the setter supplies another context.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }


        public DataManager dataManager
        {
            get
            {
                // Every read constructs a new DataManager and stores it in _dataManager,
                // discarding whatever the setter assigned before.
                return _dataManager = new DataManager(variablesConexion); // Usar tabla data manager desde la clase llamadora
            }
            set { _dataManager = value; }
        }

        #endregion

        #region Methods

        // bool
        // Pedir por Database si existe el objeto
        public Config_sec_camp_art GetById(System.Guid Id)
        {
            // Uses the base class's ObjectSet rather than db; null means no row has this Id, and a
            // repeated Id makes SingleOrDefault throw.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        public bool Existe(System.Guid Id)
        {
            // Runs against db; it returns true only when exactly one row carries the Id, because a
            // duplicate makes SingleOrDefault throw.
            return db.Config_sec_camp_art.SingleOrDefault(e => e.Id == Id) != null;
        }



        /// <summary>
        /// Computes the page count by dividing the matching rows by
        /// Globales.VariablesGlobales.TAMAÑO_PAG and rounding up: with a page size of 10, 45 rows
        /// give 5 pages, 40 give 4 and 0 give 0.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlWhereAux = "";
            System.Data.Objects.ObjectParameter[] parametros = new System.Data.Objects.ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Wrapping the search text in % makes LIKE a contains test, and binding it as
                    // filtro keeps it out of the query text itself.
                    parametros = new[] { new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%") };

                    // sqlAnd is spliced in after "it.", so it must open with a property of the
                    // entity; it is ANDed with the whole group of LIKE tests.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlWhereAux += "(it." + sqlAnd + " AND ("; }
                    sqlWhereAux += "  CAST( it.Id AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @filtro";
                    // Unlike the other five columns, Fk_articulo is compared without a CAST; each
                    // test is joined by ||, the Entity SQL OR, so one match selects the row.
                    sqlWhereAux += "  ||  it.Fk_articulo LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_param_tamaño_neutro AS System.String) LIKE @filtro";
                    // The numeric or Guid columns are cast to System.String so LIKE can match the
                    // search text against their text form.
                    sqlWhereAux += "  ||  CAST( it.Fk_param_correc_penal_maxima AS System.String) LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlWhereAux += "))"; }
                }
                else
                {
                    // With only sqlAnd the filter is that condition alone; with no input, "1=1"
                    // keeps the predicate valid and returns every row.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlWhereAux += "(it." + sqlAnd + ")"; }
                    else { sqlWhereAux = "1=1"; }
                }

                // Llamada a la db para recoger el contador de datos de la tabla db con los filtros aplicados
                int nRes = db.Config_sec_camp_art.Where(sqlWhereAux, parametros).Count();
                // Dividiendo los registros en base al tamaño de pagina lo dividimos en paginas
                return (nRes % Globales.VariablesGlobales.TAMAÑO_PAG) == 0 ? nRes / Globales.VariablesGlobales.TAMAÑO_PAG : nRes / Globales.VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                // Failures are rethrown to the caller rather than returned in a wrapper.
                throw e;
            }
        }

        /// <summary>
        /// Pages are zero-based: with a page size of 10, nPag 0 gives rows 1–10 and nPag 4 gives
        /// rows 41–50; asking past the last page returns an empty list.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlWhereAux = "";
            System.Data.Objects.ObjectParameter[] parametros = new System.Data.Objects.ObjectParameter[0];
            try
            {
                // Montar busqueda SQL                
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlWhereAux += "(it." + sqlAnd + " AND ("; }

                    sqlWhereAux += "  CAST( it.Id AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  it.Fk_articulo LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_param_tamaño_neutro AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_param_correc_penal_maxima AS System.String) LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlWhereAux += "))"; }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlWhereAux += "(it." + sqlAnd + ")"; }
                    else { sqlWhereAux = "1=1"; }
                }

                // Sorting on it.Id before Skip and Take gives each page a stable slice of one
                // ordering, so walking the pages covers every row once.
                IQueryable<Config_sec_camp_art> qsWhere = db.Config_sec_camp_art.Where(sqlWhereAux, parametros).OrderBy("it.Id").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);


                // ToList runs the query now, and the resulting list is what the wrapper carries;
                // Estado stays unset on success.
                Globales.ObjGlobal aux = new Globales.ObjGlobal();
                ((Globales.ObjGlobal)aux).Serializa(qsWhere.ToList());
                return aux;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Only the Id of the deserialized object is checked, through Existe; errors in either step
        /// propagate.
        /// </summary>
        public override Boolean ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Config_sec_camp_art miTipo = aux.DeSerializa<Config_sec_camp_art>();
            return Existe(miTipo.Id);
        }


        /// <summary>
        /// On a match returns Estado true with the stored row; FirstOrDefault takes the first of
        /// any duplicates rather than throwing as Existe does.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            var wm = new Globales.ObjGlobal();

            try
            {
                Config_sec_camp_art Config_sec_camp_art = obj.DeSerializa<Config_sec_camp_art>(); // deserializar el objeto obtenido

                var miTipo = db.Config_sec_camp_art.FirstOrDefault(e => e.Id == Config_sec_camp_art.Id); // Buscar en bd por id

                if (miTipo != null)
                {
                    wm.Estado = true;
                    ((Globales.ObjGlobal)wm).Serializa(miTipo); // serializar el objeto
                    return wm; //devolver objeto
                }
            }
            catch (Exception err)
            {
                wm.Estado = false;
                wm.Mensaje = err.Message;
                // Any inner exception message is appended after a carriage return, giving the
                // caller the underlying cause.
                wm.Mensaje += err.InnerException != null && err.InnerException.Message != null ? "\r" + err.InnerException.Message : string.Empty;

                wm.AddException(err);

                return wm;
            }

            // No row matched: the wrapper has no object and Estado is left as a new ObjGlobal has
            // it.
            return wm;
        }

        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {

            // A payload that cannot be deserialized throws here, outside any try, instead of
            // yielding an Estado false result.
            Config_sec_camp_art miTipo = aux.DeSerializa<Config_sec_camp_art>(); // deserializar el objeto obtenido

            return Update(miTipo);

        }

        public Globales.ObjGlobal Update(Config_sec_camp_art obj)
        {
            Globales.ObjGlobal wm = new Globales.ObjGlobal();

            try
            {
                // ApplyChanges gives obj and the change state it carries to db's set, and
                // SaveChanges writes it on that context, not on the base class's.
                db.Config_sec_camp_art.ApplyChanges(obj);
                db.SaveChanges();

                wm.Estado = true;
                wm.Mensaje = "Actualizado correctamente";

                wm.Serializa(obj);

                return wm;
            }
            catch (Exception e)
            {
                wm.Estado = false;
                wm.Mensaje = e.Message;

                wm.Mensaje += e.InnerException != null ? "\r" + e.InnerException.Message : string.Empty;

                wm.AddException(e);
                // The caller gets its own object back on failure as well, together with the error
                // message.
                wm.Serializa(obj);

                return wm;
            }
        }

        #endregion
    }
}
