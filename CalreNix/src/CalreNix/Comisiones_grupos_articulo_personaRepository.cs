/*
 * Serves the Comisiones_grupos_articulo_persona table to callers that pass Globales.ObjGlobal
 * wrappers. Rows are keyed by a Guid Id, and the class offers lookup, existence checks, a paged
 * text search and updates. Everything except GetById runs on an Entities context built lazily from
 * the connection string in variablesConexion, while GetById uses the base class's ObjectSet.
 * GetWPages and GetWPag build the same Entity SQL filter, so the count from the first matches the
 * zero-based pages served by the second. Lookup and update errors come back as Estado false in the
 * wrapper, whereas the paging methods rethrow.
 */
using System;
using System.Linq;

namespace CalreNix
{
    public class Comisiones_grupos_articulo_personaRepository : Repository<Comisiones_grupos_articulo_persona>
    {
        #region Datos Repositorio

        // Data Base
        private Entities _db; // db a null
        // Data Manager
        public DataManager _dataManager;  // dataManager a null

        /// <summary>
        /// The constructor overwrites this value; CadenaConexio is read from it when db first
        /// builds its context.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        #endregion

        #region Constructors

        public Comisiones_grupos_articulo_personaRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            // Obtener Variables del cliente
            variablesConexion = aux; // Tomo los datos del constructor que me envia la clase con las conexiones parametrizadas
        }

        #endregion

        #region Properties
        /// <summary>  /// Construct DB context on the fly if one isn't provided  /// </summary>
        public Entities db
        {
            // Built once on first read and reused for all later queries of this instance, unless
            // the setter supplies another context.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }


        public DataManager dataManager
        {
            get
            {
                // A fresh DataManager is created on every read and replaces _dataManager, so a
                // value assigned through the setter does not survive the next get.
                return _dataManager = new DataManager(variablesConexion); // Usar tabla data manager desde la clase llamadora
            }
            set { _dataManager = value; }
        }

        #endregion

        #region Methods

        // bool
        // Pedir por Database si existe el objeto
        public Comisiones_grupos_articulo_persona GetById(System.Guid Id)
        {
            // Queries the base class's ObjectSet, that is the context given to the constructor; it
            // returns null for an unknown Id and throws if two rows share it.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        public bool Existe(System.Guid Id)
        {
            // Runs on db instead of ObjectSet; true only when exactly one row has this Id, since a
            // second one makes SingleOrDefault throw.
            return db.Comisiones_grupos_articulo_persona.SingleOrDefault(e => e.Id == Id) != null;
        }



        /// <summary>
        /// Counts rows matching the same predicate as GetWPag and divides by
        /// Globales.VariablesGlobales.TAMAÑO_PAG, rounding up: with a page size of 10, 31 rows give
        /// 4 pages, 30 give 3 and none give 0.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlWhereAux = "";
            System.Data.Objects.ObjectParameter[] parametros = new System.Data.Objects.ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Surrounding the text with % turns LIKE into a contains test; the value is
                    // bound as the filtro parameter referenced by @filtro, not written into the
                    // query string.
                    parametros = new[] { new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%") };

                    // sqlAnd is concatenated after "it.", so it has to begin with a property of
                    // the entity; it is ANDed with the whole OR group, giving "(it.<sqlAnd> AND
                    // (…LIKE @filtro  ||  …))".
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlWhereAux += "(it." + sqlAnd + " AND ("; }
                    // Id and the three foreign-key columns are cast to System.String so LIKE can
                    // test them whatever type they are stored as; a match in any one of the four,
                    // joined by the Entity SQL OR operator ||, selects the row.
                    sqlWhereAux += "  CAST( it.Id AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_grupo_comision_persona AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_grupo_comision_articulo AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_grupo_comision_representante AS System.String) LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlWhereAux += "))"; }
                }
                else
                {
                    // Without search text only sqlAnd applies, and with neither input "1=1" gives
                    // Where a predicate that every row satisfies.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlWhereAux += "(it." + sqlAnd + ")"; }
                    else { sqlWhereAux = "1=1"; }
                }

                // Llamada a la db para recoger el contador de datos de la tabla db con los filtros aplicados
                int nRes = db.Comisiones_grupos_articulo_persona.Where(sqlWhereAux, parametros).Count();
                // Dividiendo los registros en base al tamaño de pagina lo dividimos en paginas
                return (nRes % Globales.VariablesGlobales.TAMAÑO_PAG) == 0 ? nRes / Globales.VariablesGlobales.TAMAÑO_PAG : nRes / Globales.VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                // Query-building and database errors propagate as exceptions here rather than
                // being wrapped in an ObjGlobal.
                throw e;
            }
        }

        /// <summary>
        /// nPag counts from zero: with a page size of 10, nPag 0 yields rows 1–10 and nPag 3 yields
        /// rows 31–40; a page beyond the last is empty.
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
                    sqlWhereAux += "  ||  CAST( it.Fk_grupo_comision_persona AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_grupo_comision_articulo AS System.String) LIKE @filtro";
                    sqlWhereAux += "  ||  CAST( it.Fk_grupo_comision_representante AS System.String) LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlWhereAux += "))"; }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlWhereAux += "(it." + sqlAnd + ")"; }
                    else { sqlWhereAux = "1=1"; }
                }

                // Sorting by it.Id before Skip and Take gives every page a fixed position in one
                // ordering, so pages requested in sequence neither overlap nor miss rows.
                IQueryable<Comisiones_grupos_articulo_persona> qsWhere = db.Comisiones_grupos_articulo_persona.Where(sqlWhereAux, parametros).OrderBy("it.Id").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);


                // ToList executes the query here and the list becomes the wrapper's payload;
                // Estado is not set on success.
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
        /// Only the Id of the deserialized object is checked, through Existe; any exception from
        /// deserializing or querying reaches the caller.
        /// </summary>
        public override Boolean ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Comisiones_grupos_articulo_persona miTipo = aux.DeSerializa<Comisiones_grupos_articulo_persona>();
            return Existe(miTipo.Id);
        }


        /// <summary>
        /// Returns Estado true and the stored row when the Id exists; FirstOrDefault never throws
        /// on duplicates, unlike Existe.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            var wm = new Globales.ObjGlobal();

            try
            {
                Comisiones_grupos_articulo_persona Comisiones_grupos_articulo_persona = obj.DeSerializa<Comisiones_grupos_articulo_persona>(); // deserializar el objeto obtenido

                var miTipo = db.Comisiones_grupos_articulo_persona.FirstOrDefault(e => e.Id == Comisiones_grupos_articulo_persona.Id); // Buscar en bd por id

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
                // When an inner exception has a message, it is added after a carriage return so
                // the caller sees the underlying cause too.
                wm.Mensaje += err.InnerException != null && err.InnerException.Message != null ? "\r" + err.InnerException.Message : string.Empty;

                wm.AddException(err);

                return wm;
            }

            // Reached only when no row matches: the wrapper holds no object, and Estado keeps
            // whatever value a new ObjGlobal starts with.
            return wm;
        }

        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {

            // Deserialization happens outside any try, so a bad payload throws instead of
            // returning an Estado false wrapper.
            Comisiones_grupos_articulo_persona miTipo = aux.DeSerializa<Comisiones_grupos_articulo_persona>(); // deserializar el objeto obtenido

            return Update(miTipo);

        }

        public Globales.ObjGlobal Update(Comisiones_grupos_articulo_persona obj)
        {
            Globales.ObjGlobal wm = new Globales.ObjGlobal();

            try
            {
                // ApplyChanges passes obj and its recorded change state to the set on db, and
                // SaveChanges then persists it; the base class's context is not involved.
                db.Comisiones_grupos_articulo_persona.ApplyChanges(obj);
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
                // The submitted object is serialized back on failure too, so the caller gets its
                // own values alongside the error message.
                wm.Serializa(obj);

                return wm;
            }
        }

        #endregion
    }
}
