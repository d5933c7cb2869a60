/*
 * Reads rows of the V_PersonasCuotas entity set by Id and in pages filtered by a free-text search,
 * and wraps the results in ObjGlobal for callers. The constructor keeps the connection settings,
 * and the lazy db context is opened from them on first use; GetById instead goes through the base
 * class ObjectSet built from the context passed to the constructor. GetWPages and GetWPag build
 * the same Entity SQL filter, so the page count and the page contents describe the same rows. The
 * Global methods deserialize an entity from ObjGlobal and look it up by its Id.
 */
using System;
using System.Linq;
using System.Reflection.Emit;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    #region V_PersonasCuotas Repository
    public class V_PersonasCuotasRepository: Repository<V_PersonasCuotas>
    {
    


    public DataManager _dataManager;
    private Entities _db;
    /// <summary>
    /// Replaced by the constructor argument; its connection string feeds both db and dataManager.
    /// </summary>
    public VariablesServicio variablesConexion = new VariablesServicio();
    public V_PersonasCuotasRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
        : base(context)
    {
        variablesConexion = aux;
    }

    //mi contexto
    public Entities db
    {
        get
        {
            // The context is created once and then reused for every later query, unless the setter
            // replaces it.
            if (_db != null) { return _db; }
            else { return _db = new Entities(variablesConexion.CadenaConexio); }
        }
        set { _db = value; }
    }

    // para acceder al dataManager
    public DataManager dataManager
    {
        get
        {
            // Each read builds a new DataManager from variablesConexion and stores it in
            // _dataManager, so the getter never returns a value assigned through the setter.
            return _dataManager = new DataManager(variablesConexion);
        }
        set { _dataManager = value; }
    }


  
        //////PLANTILLAS
        #region PLANTILLAS

        public V_PersonasCuotas GetById(Guid Id)
        {
            // SingleOrDefault returns null when no row matches and throws when more than one row
            // shares the Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        public bool Existe(Guid Id)
        {
            // Goes through the db context rather than the base ObjectSet used by GetById.
            return db.V_PersonasCuotas.SingleOrDefault(e => e.Id == Id) != null;
        }
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlQuery = "";
            try
            {
                // The parameter exists only when there is a search term, and the term is wrapped
                // in % so LIKE matches it anywhere: "ana" becomes "%ana%".
                ObjectParameter[] parametros = string.IsNullOrWhiteSpace(sqlWhere)
                    ? new ObjectParameter[0]
                    : new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // sqlAnd is inserted after "it." as raw Entity SQL, so it must begin with a
                    // property name. With sqlAnd "Fk_persona = 'X'" the filter reads
                    // "(it.Fk_persona = 'X' AND ( ... LIKE @busqueda || ...))".
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlQuery += @"(it." + sqlAnd + " AND ("; }
                    /// Añado los campos de búsqueda
                    sqlQuery += @"  CAST( it.Id AS System.String) LIKE @busqueda";
                    // || is Entity SQL OR, so a row matches if any listed field contains the term;
                    // Id is cast to a string above so the GUID can be compared with LIKE.
                    sqlQuery += @"  ||  it.Fk_persona LIKE @busqueda";
                    sqlQuery += @"  ||  it.NombreCompleto LIKE @busqueda";
                    sqlQuery += @"  ||  it.GruposPersona LIKE @busqueda";
                    sqlQuery += @"  ||  it.NombresGruposPersona LIKE @busqueda";
                    sqlQuery += @"  ||  it.Fk_articulo LIKE @busqueda";
                    sqlQuery += @"  ||  it.Desc_articulo LIKE @busqueda";
                    sqlQuery += @"  ||  it.Codigo_externo LIKE @busqueda";
                    sqlQuery += @"  ||  it.Descripcion LIKE @busqueda";
                    sqlQuery += @"  ||  it.Referencia LIKE @busqueda";
                    // Closes both parentheses opened before the search fields.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlQuery += "))"; }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlQuery += @"(it." + sqlAnd + ")"; }
                    else { sqlQuery = "1=1"; }
                }
                Int32 count = db.V_PersonasCuotas.Where(sqlQuery, parametros).Count();
                // Rounds the page count up: with a page size of 10, 25 rows give 3 pages, 20 give
                // 2 and 0 give 0.
                return (count % VariablesGlobales.TAMAÑO_PAG == 0) ? count / VariablesGlobales.TAMAÑO_PAG : (count / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlQuery = "";
            try
            {
                ObjectParameter[] parametros = string.IsNullOrWhiteSpace(sqlWhere)
                    ? new ObjectParameter[0]
                    : new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlQuery += @"(it." + sqlAnd + " AND ("; }
                    /// Añado los campos de búsqueda
                    sqlQuery += @"  CAST( it.Id AS System.String) LIKE @busqueda";
                    sqlQuery += @"  ||  it.Fk_persona LIKE @busqueda";
                    sqlQuery += @"  ||  it.NombreCompleto LIKE @busqueda";
                    sqlQuery += @"  ||  it.GruposPersona LIKE @busqueda";
                    sqlQuery += @"  ||  it.NombresGruposPersona LIKE @busqueda";
                    sqlQuery += @"  ||  it.Fk_articulo LIKE @busqueda";
                    sqlQuery += @"  ||  it.Desc_articulo LIKE @busqueda";
                    sqlQuery += @"  ||  it.Codigo_externo LIKE @busqueda";
                    sqlQuery += @"  ||  it.Descripcion LIKE @busqueda";
                    sqlQuery += @"  ||  it.Referencia LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlQuery += "))"; }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlQuery += @"(it." + sqlAnd + ")"; }
                    else { sqlQuery = "1=1"; }
                }
                // Ordering by Id keeps pages stable between calls; nPag is zero-based, so nPag 2
                // with a page size of 10 skips 20 rows.
                IQueryable<V_PersonasCuotas> lista = db.V_PersonasCuotas.Where(sqlQuery, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal DtoReturn = new Globales.ObjGlobal();
                // ToList runs the query before the rows are serialized.
                DtoReturn.Serializa(lista.ToList());
                return DtoReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            V_PersonasCuotas obj = aux.DeSerializa<V_PersonasCuotas>();
            return this.Existe(obj.Id);
        }
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal DtoReturn = new Globales.ObjGlobal();
            try
            {
                V_PersonasCuotas V_PersonasCuotas = obj.DeSerializa<V_PersonasCuotas>();
                // FirstOrDefault does not throw on duplicate Ids, unlike GetById.
                V_PersonasCuotas obj2 = db.V_PersonasCuotas.FirstOrDefault(e => e.Id == V_PersonasCuotas.Id);
                if (obj2 != null)
                {
                    DtoReturn.Estado = true;
                    DtoReturn.Serializa(obj2);
                    return DtoReturn;
                }
            }
            catch (Exception ex)
            {
                // On failure, Mensaje holds the exception message, followed by the inner
                // exception's message after a carriage return when there is one.
                DtoReturn.Estado = false;
                DtoReturn.Mensaje = ex.Message;
                DtoReturn.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                DtoReturn.AddException(ex);
                return DtoReturn;
            }
            // Reached when no row matches; Estado is not set on this path.
            return DtoReturn;
        }

        #endregion
}
    #endregion
}
