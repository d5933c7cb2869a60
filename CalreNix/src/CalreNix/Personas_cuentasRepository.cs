/*
 * Provides data access for Personas_cuentas records: lookups by key, by a list of keys or by
 * Codigo_persona, plus the paged text search and the ObjGlobal wrappers that the Repository base
 * class overrides. Queries go through db, a single Entities context created lazily from
 * variablesConexion.CadenaConexio, while GetById uses the inherited ObjectSet instead. GetWPages
 * and GetWPag build the same Entity SQL filter, so a caller can ask for the page count first and
 * then fetch zero-based pages that agree with it. The Global methods take and return
 * Globales.ObjGlobal, deserializing the incoming entity only to read its Codigo.
 */
using System.Data.Objects;
using System.Linq;
using System;
using System.Collections.Generic;

namespace CalreNix
{
    #region MAIN CLASS

    /// <summary>
    /// Replaces variablesConexion in its constructor, so every lazily created context and
    /// DataManager uses the caller's connection settings.
    /// </summary>
    public class Personas_cuentasRepository : Repository<Personas_cuentas>
    {

        private string _displayValue;

        public DataManager _dataManager;
        private Entities _db;



        /// <summary>
        /// Contains is turned into a key set filter, so an empty list matches no rows; Include
        /// eagerly loads Entidades_bancarias so each returned account carries its bank entity.
        /// </summary>
        public List<Personas_cuentas> Personas_cuentas_getByIdS(List<Int64> codigos)
        {
            return db.Personas_cuentas.Include("Entidades_bancarias").Where(x => codigos.Contains(x.Codigo)).ToList();
        }

        /// <summary>
        /// The comparison is an exact string match on Codigo_persona; the bank entity is not
        /// eagerly loaded here.
        /// </summary>
        public List<Personas_cuentas> Personas_cuentas_getByIdPersona(string codigoPersona)
        {
            return db.Personas_cuentas.Where(x => x.Codigo_persona == codigoPersona).ToList();
        }

        #region SET B.DATOS metodos genericos
        /// <summary>
        /// Holds a default instance until the constructor overwrites it with the value passed in.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();



        public Personas_cuentasRepository(ObjectContext context, Globales.VariablesServicio aux)
            : base(context) { variablesConexion = aux; }

        #region Get ModelADONET and DataManagerWeb

        /// <summary>
        /// The first read creates the context and caches it in _db, so later queries share it;
        /// assigning a value swaps in another context.
        /// </summary>
        public Entities db
        { get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); } set { _db = value; } }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so values assigned earlier are replaced on the next read.
        /// </summary>
        public DataManager dataManager
        { get { return _dataManager = new DataManager(variablesConexion); } set { _dataManager = value; } }
        #endregion
        /// <summary>
        /// Queries the inherited ObjectSet rather than db; SingleOrDefault returns null on no match
        /// and throws if more than one row has the key.
        /// </summary>
        public Personas_cuentas GetById(Int64 Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        public bool Existe(Int64 Codigo)
        {
            // Runs against db, which may be a different context from the one GetById uses.
            return db.Personas_cuentas.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        /// <summary>
        /// Returns the page count for the same filter GetWPag applies. sqlWhere is a search term
        /// matched as a substring against every listed column, and sqlAnd is an extra Entity SQL
        /// condition prefixed with "it.". With both blank, every row counts.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string queryWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term is passed as the @busqueda parameter wrapped in %, so "12" matches
                    // any column value containing 12.
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Opens "(it.<sqlAnd> AND (" so the OR chain below binds inside the extra
                        // condition; the two parentheses are closed further down.
                        queryWhere += @"(it." + sqlAnd + @" AND (";
                    }
                    // Codigo is numeric and is cast to string so it can be matched with LIKE; in
                    // Entity SQL, || means OR.
                    queryWhere += @"  CAST( it.Codigo AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  it.Codigo_persona LIKE @busqueda";
                    queryWhere += @"  ||  it.Entidad LIKE @busqueda";
                    queryWhere += @"  ||  it.Oficina LIKE @busqueda";
                    queryWhere += @"  ||  it.Dc LIKE @busqueda";
                    queryWhere += @"  ||  it.Cuenta LIKE @busqueda";
                    queryWhere += @"  ||  it.Iban LIKE @busqueda";
                    queryWhere += @"  ||  it.Descripcion LIKE @busqueda";
                    queryWhere += @"  ||  it.Cuenta_seccion_credito LIKE @busqueda";
                    queryWhere += @"  ||  it.Bic LIKE @busqueda";


                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += @"))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += @"(it." + sqlAnd + @")";
                    }
                    else
                    {
                        // 1=1 keeps Where valid when there is no condition at all.
                        queryWhere = @"1=1";
                    }
                }
                int numeroRegistros = db.Personas_cuentas.Where(queryWhere, parametros).Count();

                // Rounds up: with a page size of 20, 45 rows give 45 % 20 = 5, not zero, so 45 /
                // 20 + 1 = 3 pages; 40 rows give exactly 2, and 0 rows give 0.
                return numeroRegistros % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? numeroRegistros / Globales.VariablesGlobales.TAMAÑO_PAG : (numeroRegistros / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// nPag is zero-based: page 0 skips nothing, and page 2 skips 2 × TAMAÑO_PAG rows. The
        /// filter must match the one in GetWPages for page numbers to line up.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string queryWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += @"(it." + sqlAnd + @" AND (";
                    }
                    queryWhere += @"  CAST( it.Codigo AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  it.Codigo_persona LIKE @busqueda";
                    queryWhere += @"  ||  it.Entidad LIKE @busqueda";
                    queryWhere += @"  ||  it.Oficina LIKE @busqueda";
                    queryWhere += @"  ||  it.Dc LIKE @busqueda";
                    queryWhere += @"  ||  it.Cuenta LIKE @busqueda";
                    queryWhere += @"  ||  it.Iban LIKE @busqueda";
                    queryWhere += @"  ||  it.Descripcion LIKE @busqueda";
                    queryWhere += @"  ||  it.Cuenta_seccion_credito LIKE @busqueda";
                    queryWhere += @"  ||  it.Bic LIKE @busqueda";


                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += @"))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += @"(it." + sqlAnd + @")";
                    }
                    else
                    {
                        queryWhere = @"1=1";
                    }
                }
                // Ordering by Codigo before Skip/Take keeps pages stable and non-overlapping
                // between calls.
                IQueryable<Personas_cuentas> qPersonas_cuentas = db.Personas_cuentas.Where(queryWhere, parametros).OrderBy("it.Codigo").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);

                Globales.ObjGlobal obj = new Globales.ObjGlobal();
                // The list is materialized and serialized into the returned ObjGlobal, which has
                // no Estado set here.
                obj.Serializa(qPersonas_cuentas.ToList());
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region GENERICO GLOBAL

        //NUEVOS METODOS POST REFACTORY - SERIA LOS CON PARAMETROS GLOBALES

        /// <summary>
        /// metodo que recibe el objeto de si mismo serializado
        /// </summary>
        /// <param name="aux"></param>
        /// <returns></returns>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Personas_cuentas auxPlantillas_actualizacion = aux.DeSerializa<Personas_cuentas>();
            // Only Codigo from the deserialized object is used.
            return Existe(auxPlantillas_actualizacion.Codigo);
        }

        /// <summary>
        /// Maestros GetByIdGlobal
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objRetorno = new Globales.ObjGlobal();
            try
            {
                // Uses FirstOrDefault, so unlike GetById it does not throw when keys repeat.
                Personas_cuentas aux = obj.DeSerializa<Personas_cuentas>();
                //Inicio mantener lógica de negocio 
                Personas_cuentas objBBDD = db.Personas_cuentas.FirstOrDefault(e => e.Codigo == aux.Codigo);
                //Fin lógica de negocio   

                if (objBBDD != null)
                {
                    //Añadimos el estado correcto
                    objRetorno.Estado = true;
                    // The found entity is serialized back into the same wrapper with Estado set to
                    // true.
                    objRetorno.Serializa(objBBDD);
                    return objRetorno;
                }
            }
            catch (Exception ex)
            {
                objRetorno.Estado = false;
                // The inner exception message, when present, is appended after a carriage return,
                // and the exception itself is attached for the caller.
                objRetorno.Mensaje = ex.Message;
                objRetorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objRetorno.AddException(ex);
                return objRetorno;
            }

            // Reached when no row matches: the wrapper carries no entity and Estado keeps its
            // initial value.
            return objRetorno;
        }

        #endregion
    }
    #endregion
}
