/*
 * Stores which incident types and which persons are linked to a user, through an Entity Framework
 * object context. Callers can read both sets for one user, replace them in a single transaction,
 * check or fetch a single user/type pair, and page through pairs with a text filter. Results go
 * back in ClsEstado or ObjGlobal wrappers that carry a state flag and a message instead of
 * throwing. The constructor must supply the VariablesServicio first, because the db property
 * builds its context from that connection string on first use and then reuses it.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
    public class Usuario_incidenciaRepository : Repository<Usuario_incidencia>
    {
        public DataManager _dataManager;
        private Entities _db;

        /// <summary>
        /// Runs two separate queries filtered by the same user: the full incident-type rows, and
        /// only the person keys from Usuario_persona; each list is empty when nothing matches.
        /// </summary>
        public void Usuario_incidencia_GetByUsuario(string usuario, out List<Usuario_incidencia> incidencias, out List<string> personas)
        {
            incidencias = db.Usuario_incidencia.Where(x => x.Fk_usuario == usuario).ToList();
            personas = db.Usuario_persona.Where(x => x.Fk_usuario == usuario).Select(x => x.Fk_persona).ToList();
        }

        /// <summary>
        /// Makes the stored sets match the given lists: rows absent from the lists are deleted and
        /// missing ones are added, so stored types {A,B} with requested {B,C} deletes A, keeps B
        /// and adds C; persons follow the same rule.
        /// </summary>
        public ClsEstado<Usuario_incidencia> Usuario_incidencia_Update(string usuario, List<Usuario_incidencia> tipoIncidencias, List<string> listPersonas)
        {
            ClsEstado<Usuario_incidencia> estdoTx = new ClsEstado<Usuario_incidencia>();
            using (TransactionScope ts = new TransactionScope())
            {
                try
                {

                    // Deferred projection; Entity Framework turns the Contains below into an IN
                    // list, so an empty tipoIncidencias deletes every type of the user.
                    var tipos = tipoIncidencias.Select(x => x.Fk_tipo_incidencia);
                    var elementosAEliminar = db.Usuario_incidencia.Where(x => x.Fk_usuario == usuario && !tipos.Contains(x.Fk_tipo_incidencia));
                    var personasAEliminar = db.Usuario_persona.Where(x => x.Fk_usuario == usuario && !listPersonas.Contains(x.Fk_persona));

                    foreach (var i in personasAEliminar)
                    {
                        db.DeleteObject(i);
                    }

                    foreach (var i in elementosAEliminar)
                    {
                        db.DeleteObject(i);
                    }

                    // This queries the database before SaveChanges, so rows marked for deletion
                    // are still returned, but they are never in the requested list and cannot
                    // block an insert.
                    var tiposActuales = db.Usuario_incidencia.Where(x => x.Fk_usuario == usuario).Select(x => x.Fk_tipo_incidencia);
                    // Evaluated lazily by the foreach below; the caller's own objects are added,
                    // so their Fk_usuario is used as given rather than the usuario parameter.
                    var nuevos = tipoIncidencias.Where(x => !tiposActuales.Contains(x.Fk_tipo_incidencia));

                    var personasActuales = db.Usuario_persona.Where(x => x.Fk_usuario == usuario).Select(x => x.Fk_persona);

                    foreach (var p in listPersonas.Where(x => !personasActuales.Contains(x)))
                    {
                        db.Usuario_persona.AddObject(new Usuario_persona
                        {
                            Fk_usuario = usuario,
                            Fk_persona = p
                        });
                    }

                    foreach (Usuario_incidencia i in nuevos)
                    {
                        db.Usuario_incidencia.AddObject(i);
                    }

                    // If anything throws before Complete, disposing the scope rolls back every
                    // delete and insert.
                    db.SaveChanges(SaveOptions.DetectChangesBeforeSave);
                    ts.Complete();
                    estdoTx.Estado = true;
                    estdoTx.Mensaje = "Usuario actualizado correctamente";
                    return estdoTx;
                }
                catch (OptimisticConcurrencyException)
                {
                    estdoTx.Estado = false;
                    estdoTx.Mensaje = "Concurrencia";
                    return estdoTx;
                }
                catch (Exception ex)
                {
                    estdoTx.Estado = false;
                    estdoTx.Mensaje = ex.Message.ToString();
                    // The inner message is appended directly after the outer one, with no
                    // separator.
                    estdoTx.Mensaje += ex.InnerException != null ? ex.InnerException.Message : string.Empty;
                    return estdoTx;
                }
            }
        }

        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The base repository keeps this context for ObjectSet, which GetById uses; the other
        /// methods query through db, a separate Entities instance.
        /// </summary>
        public Usuario_incidenciaRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // Lazily created once and reused, so all db queries and the update share one
                // change tracker.
                if (_db != null)
                    return _db;

                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // A new DataManager is built from variablesConexion on each read and stored in
                // _dataManager.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }

        public Usuario_incidencia GetById(string Fk_usuario, string Fk_tipo_incidencia)
        {
            // SingleOrDefault throws if more than one row matches the pair and returns null when
            // none does.
            return ObjectSet.SingleOrDefault(e => e.Fk_usuario == Fk_usuario && e.Fk_tipo_incidencia == Fk_tipo_incidencia);
        }

        public bool Existe(string Fk_usuario, string Fk_tipo_incidencia)
        {
            // Same pair lookup as GetById, but through db; reduced to true when a row exists.
            return this.db.Usuario_incidencia.SingleOrDefault(e => e.Fk_usuario == Fk_usuario && e.Fk_tipo_incidencia == Fk_tipo_incidencia) != null ? true : false;
        }

        #region "Extendidos GetWPages_x_Columnas Etc"

        /// <summary>
        /// GETWPAGES que implementa la columna 
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            var sqlAux = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                // Builds an Entity SQL predicate: with sqlWhere "ab" and sqlAnd "Fk_usuario = 'x'"
                // it yields "(it.Fk_usuario = 'x' AND (it.Fk_usuario LIKE @filtro ||
                // it.Fk_tipo_incidencia LIKE @filtro))" with @filtro "%ab%"; sqlAnd must begin
                // with a column name because "it." is prefixed.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlAux = sqlAux + "(it." + sqlAnd + " AND (";
                    sqlAux = sqlAux + "  it.Fk_usuario LIKE @filtro";
                    sqlAux = sqlAux + "  ||  it.Fk_tipo_incidencia LIKE @filtro";
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlAux += "))";
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlAux = sqlAux + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // Where needs some predicate, so a true condition stands in when neither
                        // filter is given.
                        sqlAux = "1=1"; //Carga todos
                    }
                }
                var auxTamañoDatos = db.Usuario_incidencia.Where(sqlAux, parametros.ToArray()).Count();
                // Ceiling division: 25 rows with page size 10 gives 3 pages, 20 gives 2, 0 gives
                // 0.
                return auxTamañoDatos % VariablesGlobales.TAMAÑO_PAG == 0 ? auxTamañoDatos / VariablesGlobales.TAMAÑO_PAG : (auxTamañoDatos / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Uses the same filter text as GetWPages, so page numbers stay consistent with the page
        /// count returned there.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            var sqlAux = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlAux = sqlAux + "(it." + sqlAnd + " AND (";
                    sqlAux = sqlAux + "  it.Fk_usuario LIKE @filtro";
                    sqlAux = sqlAux + "  ||  it.Fk_tipo_incidencia LIKE @filtro";
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlAux += "))";
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlAux = sqlAux + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sqlAux = "1=1"; //Carga todos
                    }
                }
                // Zero-based page: nPag 0 skips nothing, nPag 2 skips two full pages; ordering by
                // both key columns keeps page contents stable between calls.
                var itemList = db.Usuario_incidencia.Where(sqlAux, parametros.ToArray()).OrderBy("it.Fk_usuario, it.Fk_tipo_incidencia").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objRetorno = new ObjGlobal();
                objRetorno.Serializa(itemList.ToList());
                return objRetorno;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        #endregion "Extendidos GetWPages_x_Columnas Etc"

        #region "IGlobales"

        /// <summary>
        /// Comprueba si existe la incidencia del usuario
        /// </summary>
        /// <param name="aux">Usuario_incidencia (usuario y tipo de incidencia)</param>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the two key fields of the deserialized object are used.
            Usuario_incidencia tExpediente = aux.DeSerializa<Usuario_incidencia>();
            return Existe(tExpediente.Fk_usuario, tExpediente.Fk_tipo_incidencia);
        }

        /// <summary>
        /// Retorna el objeto serializado en un objet global
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                Usuario_incidencia Usuario_incidencia = obj.DeSerializa<Usuario_incidencia>();
                // Uses FirstOrDefault, so unlike GetById a duplicate pair does not throw.
                var tExpediente = db.Usuario_incidencia.FirstOrDefault(e => e.Fk_usuario == Usuario_incidencia.Fk_usuario && e.Fk_tipo_incidencia == Usuario_incidencia.Fk_tipo_incidencia);
                if (tExpediente != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa(tExpediente);
                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                // The inner message, when present, follows on a new line after a carriage return.
                objGlobal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? '\r' + ex.InnerException.Message : string.Empty;
                objGlobal.AddException(ex);
                return objGlobal;
            }
            // Reached when no row matches: the ObjGlobal comes back without Estado being set and
            // without a serialized payload.
            return objGlobal;
        }


        #endregion "IGlobales"
    }
}
