/*
 * Manages Iva rows: updating them, finding one by code, by percentages or by Aux_codigo, and
 * choosing the rate that applies to a person and an article. That choice follows two links:
 * Personas and Articulos each carry Grupo_iva_emitido, read by the Ventas lookup, and
 * Grupo_iva_recibido, read by the Compras lookup; the pair of groups is found in
 * Ivas_personas_articulos, whose Codigo_iva names the Iva row. Most queries use db, an Entities
 * opened lazily from the connection string in variablesConexion, while GetById uses the base
 * ObjectSet from the constructor's context. Paging is a pair of calls: GetWPages counts filtered
 * rows and GetWPag returns one page ordered by Codigo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.Objects;
using Globales;

namespace CalreNix
{
   /// <summary>
   /// Repository for Iva keyed by a short Codigo, overriding the base paging, lookup, existence and
   /// update hooks that exchange ObjGlobal objects.
   /// </summary>
   public class IvaRepository : Repository<Iva>
    {
        /// <summary>
        /// Backing field of dataManager; the getter overwrites it on every read, so a value set
        /// through the setter does not survive the next read.
        /// </summary>
        public DataManager _dataManager;
       /// <summary>
       /// Backing field of db; null until db is first read or assigned.
       /// </summary>
       private Entities _db;

       /// <summary>
       /// Deserializes the Iva from the ObjGlobal and passes it to the typed overload.
       /// </summary>
       public override global::Globales.ObjGlobal Update(global::Globales.ObjGlobal aux)
       {
            Iva p = aux.DeSerializa<Iva>();
           return Update(p);
       }

        /// <summary>
        /// ApplyChanges merges the state carried by obj into db and SaveChanges writes it
        /// immediately; obj is serialized back in both outcomes so the caller always receives its
        /// data.
        /// </summary>
        public ObjGlobal Update(Iva obj)
        {
            ObjGlobal resp = new ObjGlobal();
            // se procede a asignar los valores a la BD de datos
            try
            {

                db.Ivas.ApplyChanges(obj);
                db.SaveChanges();
                resp.Estado = true;
                resp.Mensaje = "Actualizado correctamente";
                resp.Serializa<Iva>(obj);
                return resp;
            }
            catch (Exception ex)
            {
                resp.Estado = false;
                resp.Mensaje = ex.Message;
                // The outer message is added again here: 'A' with inner 'B' ends as 'AA\rB',
                // without an inner exception as 'AA'.
                resp.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                resp.AddException(ex);
                resp.Serializa<Iva>(obj);
                return resp;
            }

        }
        /// <summary>
        /// Returns null when the person or article code is unknown, when either has no
        /// Grupo_iva_emitido, when no Ivas_personas_articulos row links the two groups, or when
        /// that row's Codigo_iva matches no Iva. For example, person group 2 and article group 5
        /// select the first link row with that pair; no order is given, so with several rows for
        /// one pair which one is used is not fixed.
        /// </summary>
        public Iva GetByGrupoIvaVentasPersonaGrupoIvaArticulo(string Persona, string Articulo)
        {

            short? grupoPersona = null;
            short? grupoArticulo = null;
            var datoPersona = db.Personas.FirstOrDefault(x => x.Codigo == Persona);
            if (datoPersona != null)
            {
                grupoPersona = datoPersona.Grupo_iva_emitido;
            }
            var datoArticulo = db.Articulos.FirstOrDefault(x => x.Codigo == Articulo);
            if (datoArticulo != null)
            {
                grupoArticulo = datoArticulo.Grupo_iva_emitido;
            }
            if (grupoArticulo != null && grupoPersona != null)
            {
                var ivasPersonasArticulos = db.Ivas_personas_articulos.FirstOrDefault(x => x.Grupo_persona == grupoPersona && x.Grupo_articulo == grupoArticulo);
                if (ivasPersonasArticulos != null)
                {
                    // Codigo_iva is read from the link row already loaded and sent as a value in
                    // this second query.
                    var iva = db.Ivas.FirstOrDefault(x => x.Codigo == ivasPersonasArticulos.Codigo_iva);
                    return iva != null ? iva : null;
                }
                else
                {
                    return null;
                }
            }
            return null;
        }
        /// <summary>
        /// Same steps as the Ventas lookup, but each side contributes its Grupo_iva_recibido, so
        /// one person and article can resolve to a different Iva here.
        /// </summary>
        public Iva GetByGrupoIvaComprasPersonaGrupoIvaArticulo(string Persona, string Articulo)
        {

            short? grupoPersona = null;
            short? grupoArticulo = null;
            var datoPersona = db.Personas.FirstOrDefault(x => x.Codigo == Persona);
            if (datoPersona != null)
            {
                grupoPersona = datoPersona.Grupo_iva_recibido;
            }
            var datoArticulo = db.Articulos.FirstOrDefault(x => x.Codigo == Articulo);
            if (datoArticulo != null)
            {
                grupoArticulo = datoArticulo.Grupo_iva_recibido;
            }
            if (grupoArticulo != null && grupoPersona != null)
            {
                var ivasPersonasArticulos = db.Ivas_personas_articulos.FirstOrDefault(x => x.Grupo_persona == grupoPersona && x.Grupo_articulo == grupoArticulo);
                if (ivasPersonasArticulos != null)
                {
                    var iva = db.Ivas.FirstOrDefault(x => x.Codigo == ivasPersonasArticulos.Codigo_iva);
                    return iva != null ? iva : null;
                }
                else
                {
                    return null;
                }
            }
            return null;
        }
        /// <summary>
        /// Takes the two group codes directly instead of reading them from a person and an article,
        /// and reports the outcome through Estado.
        /// </summary>
        public ObjGlobal GetByGrupoIva_By_Codigos_grupo_iva(short? grupoivaComprasPersona, short? grupoIvaComprasArticulo)
        {
            ObjGlobal t_global = new ObjGlobal();
            // iva starts as an empty Iva, so when no link row exists that empty entity is
            // serialized with Estado false.
            var iva = new Iva();
            try
            {
                var ivasPersonasArticulos = db.Ivas_personas_articulos.FirstOrDefault(x => x.Grupo_persona == grupoivaComprasPersona && x.Grupo_articulo == grupoIvaComprasArticulo);
                if (ivasPersonasArticulos != null)
                {
                     iva = db.Ivas.FirstOrDefault(x => x.Codigo == ivasPersonasArticulos.Codigo_iva);
                    // If the link row exists but no Iva has its code, iva is now null, Estado is
                    // left unset and null is serialized.
                    if (iva != null)
                    {
                        t_global.Estado = true;
                    }
                }
                else
                {
                    t_global.Estado = false;
                }
                t_global.Serializa<Iva>(iva);
                return t_global;
            }
            catch (Exception e)
            {
                t_global.Estado = false;
                t_global.Mensaje = e.Message;
                // Same doubling as in Update: outer 'A' with inner 'B' becomes 'AA\rB'.
                t_global.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                t_global.AddException(e);
                t_global.Serializa<Iva>(iva);
                return t_global;
            }
            
        }
        public Iva GetByIvaReIprf(decimal? iva, decimal? re)
        {

            // Both percentages must match exactly; with several matching rows no order is given,
            // so which one is returned is not fixed.
            var resp = db.Ivas.FirstOrDefault(x => x.Pc_iva == iva && x.Pc_re == re);
            if (resp == null)
            {
                return null;
            }
            return resp;


        }

        /// <summary>
        /// Obtiene un iva que tiene en el Campo Aux_codigo el Valor que entra por parámetro.
        /// </summary>
        /// <param name="auxCodigo">Valor a buscar en el campo Aux_codigo de la tabla.</param>
        /// <returns>Devuelve el entity de Ivas con el campo Aux_codigo igual a el que entra por parametro.
        /// Devuelve null si no encuentra ninguno o si el valor que entra por parametro es null</returns>
        public Iva GetByAuxCodigo(String auxCodigo)
        {
            var iva = db.Ivas.FirstOrDefault(x => auxCodigo != null && x.Aux_codigo == auxCodigo);
            return iva == null ? null : iva;
        }

        // devuelve el primer numero libre pera introducir un Iva
        public override object GetNumeroLibre()
        {
            // Highest Codigo, or 0 for an empty table because FirstOrDefault returns the default
            // of short.
            var maximo= db.Ivas.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();

            // An empty table gives 1 and a maximum of 12 gives 13; free codes below the maximum
            // are not reused.
            return (maximo == 0) ? (short)1 :(short) (maximo + 1);
        }
        /// <summary>
        /// Connection settings; the constructor replaces this initial instance with its argument,
        /// and db and dataManager read from it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// context feeds the base Repository and its ObjectSet, while aux is kept for db, so reads
        /// through GetById and through db use separate object contexts.
        /// </summary>
        public IvaRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }
        public Entities db
        {
            get
            {
                // Opens Entities on the first read and reuses it; assigning null makes the next
                // read open a fresh one.
                return _db ?? (_db = new Entities(this.variablesConexion.CadenaConexio));
            }

            set
            {
                _db = value;
            }
        }
        /// Con estos datos inicializamos la clase
        public DataManager dataManager
        {
            get
            {
                // A new DataManager is built from variablesConexion on every read.
                return _dataManager = new DataManager(this.variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }
        /// <summary>
        ///obtiene un tipo por su id 
        /// </summary>
        /// <param name="Codigo"></param>
        /// <returns></returns>
        public Iva GetById(short Codigo)
        {
            // Reads through ObjectSet, so the returned Iva is tracked by the base context, not by
            // db; more than one row with the code throws.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);


        }
        /// comprueba si un tipo existe por su id
        /// </summary>
        /// <param name="Codigo"></param>
        /// <returns></returns>
        public bool  Existe(short Codigo)
        {
            // Missing row gives false, one row gives true, and several rows with the code throw.
            return (db.Ivas.SingleOrDefault(e => e.Codigo == Codigo) == null) ? false : true;
        }
        // obtiene el numero de paginas 
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sql = "";
            try
            {
                List<ObjectParameter> parametros = new List<ObjectParameter>();
                // filtramos los datos 
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The filter text becomes the parameter @filtro wrapped in %, matching
                    // anywhere in a field; sqlAnd is inserted into the query text as written,
                    // after the alias it.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // With both inputs, e.g. sqlAnd 'Pc_iva > 0', the string becomes
                        // (it.Pc_iva > 0 AND ( ...LIKE @filtro || ...)), where || is the Entity
                        // SQL OR across the listed fields.
                        sql += "(it." + sqlAnd + " AND (";
                    }
                    // The cast lets a filter of '2' also match codes such as 12 or 21.
                    sql += "  CAST( it.Codigo AS System.String) LIKE @filtro";


                    sql += "  ||  it.Descripcion LIKE @filtro";
                    sql += "  ||  it.Cuenta_iva LIKE @filtro";
                    sql += "  ||  it.Cuenta_re LIKE @filtro";
                    sql += "  ||  it.Cuenta_irpf LIKE @filtro";
                    sql += "  ||  it.Cuenta_no_deducible LIKE @filtro";
                    sql += "  ||  it.Aux_codigo LIKE @filtro";
                    sql += "  ||  it.Fk_cc_contrapartida LIKE @filtro";
                    sql += "  ||  it.Mensaje LIKE @filtro";
                    sql += "  ||  it.Codigo_alralia LIKE @filtro";
                    // cerramos parentesis 
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "))";
                    }
                }
                else
                {
                    // Without filter text, sqlAnd alone becomes the condition; with neither, 1=1
                    // matches every row and keeps the Where string non-empty.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // la sql esta vacia no hace falta el where 
                        sql = "1=1";
                    }

                }
                // hacemos la consulta 
                var datos = db.Ivas.Where(sql, parametros.ToArray());
                // Count runs on the database, and the page count rounds up: with a page size of
                // 10, 31 rows give 4 pages, 30 give 3 and 0 give 0.
                int ndatos = datos.Count();
                // comprobamos las paginas 
                return (ndatos % VariablesGlobales.TAMAÑO_PAG == 0) ? ndatos / VariablesGlobales.TAMAÑO_PAG : (ndatos / VariablesGlobales.TAMAÑO_PAG) + 1;

                /// devolvemos el numero de paginas 
            }
            catch (Exception ex)
            {
                // Exceptions propagate to the caller instead of being wrapped in an ObjGlobal.
                throw ex;
            }
        }
        /// <summary>
        /// obtiene los datos de la pagina nPag
        /// </summary>
        /// <param name="nPag"></param>
        /// <param name="sqlWhere"></param>
        /// <param name="sqlAnd"></param>
        /// <returns></returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sql = "";
            try
            {
                List<ObjectParameter> parametros = new List<ObjectParameter>();
                // filtramos los datos 
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + " AND (";
                    }
                    sql += "  CAST( it.Codigo AS System.String) LIKE @filtro";


                    sql += "  ||  it.Descripcion LIKE @filtro";
                    sql += "  ||  it.Cuenta_iva LIKE @filtro";
                    sql += "  ||  it.Cuenta_re LIKE @filtro";
                    sql += "  ||  it.Cuenta_irpf LIKE @filtro";
                    sql += "  ||  it.Cuenta_no_deducible LIKE @filtro";
                    sql += "  ||  it.Aux_codigo LIKE @filtro";
                    sql += "  ||  it.Fk_cc_contrapartida LIKE @filtro";
                    sql += "  ||  it.Mensaje LIKE @filtro";
                    sql += "  ||  it.Codigo_alralia LIKE @filtro";
                    // cerramos parentesis 
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // la sql esta vacia no hace falta el where 
                        sql = "1=1";
                    }

                }
                // hacemos la consulta 
                IQueryable<Iva> datosaux;
                // Pages are zero-based and ordered by Codigo: with a page size of 10, nPag 0 gives
                // rows 1 to 10 and nPag 3 skips 30 and gives rows 31 to 40, fewer on the last page
                // and none past the end.
                datosaux = db.Ivas.Where(sql, parametros.ToArray()).OrderBy("it.Codigo").Skip((VariablesGlobales.TAMAÑO_PAG * nPag)).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal aux = new ObjGlobal();      

                // The page is serialized into a new ObjGlobal whose Estado is not set here.
                aux.Serializa<List<Iva>>(datosaux.ToList());

                return aux;

                /// devolvemos los datos 
            }
            catch (Exception ex)
            {

                // Errors propagate to the caller, as in GetWPages.
                throw ex;
            }
        }
        /// <summary>
        /// Comprueba si existe el iva con ese id 
        /// </summary>
        /// <returns></returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // obtenemos el iva 
            var datoTipo = aux.DeSerializa<Iva>();
            // Only Codigo of the deserialized Iva is used; errors from deserializing or from
            // Existe are not caught here.
            return Existe(datoTipo.Codigo);
        }
        /// <summary>
        /// Loads the Iva by the Codigo in obj with no related data; on not-found Estado is not set
        /// to true and nothing is serialized, and on error the messages and exception are stored in
        /// the result.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();

            try
            {
                /// obtenemos el tipo
                var objAux = obj.DeSerializa<Iva>();
                var objTipo = db.Ivas.FirstOrDefault(e => e.Codigo == objAux.Codigo);
                // ponemos los Gets en el relation y si no se carga el objeto no lo mete en el global 
                if (objTipo != null)
                {

                    aux.Estado = true;
                    aux.Serializa<Iva>(objTipo);
                    return aux;
                }
                else
                {
                    return aux;

                }
            }
            catch (Exception ex)
            {
                // generamos el error 
                aux.Estado = false;
                aux.Mensaje = ex.Message;

                // The inner message is appended after a carriage return, so 'A' with inner 'B'
                // gives 'A\rB'.
                aux.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null)) ? "\r" + ex.InnerException.Message : string.Empty;
                //ademas metemos todo el error 
                aux.AddException(ex);
                return aux;
            }

        }
    }
}
