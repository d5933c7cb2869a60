/*
 * Repository for Dav records that checks existence, looks records up by Id, runs a paged text
 * search and saves changes, all through a lazily created Entities context except GetById. A search
 * term is matched with LIKE against 24 columns joined with ||; an optional sqlAnd condition is
 * prefixed with it. and ANDed in front, and with neither input the predicate is 1=1. GetWPages
 * turns the match count into a page count and GetWPag returns one zero-based page ordered by Id.
 * The envelope-based Update deserializes a Dav and passes it to the typed Update, which applies it
 * to db and saves.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Objects;
using System.Linq;
using Globales;

#endregion

namespace CalreNix
{
    /// <summary>
    ///     There are no comments for CalreNix.DavRepository in the schema.
    /// </summary>
    public class DavRepository : Repository<Dav>
    {
        /// <summary>
        ///     Contexto para la conexion.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// Cached context for every query except GetById; built on the first read of db from the
        /// connection string in variablesConexion and reused afterwards, so later changes to
        /// variablesConexion do not affect it.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Connection settings for db and for each DataManager; the constructor replaces this
        /// default instance with the one it receives.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        ///     Constructor davRepository
        /// </summary>
        public DavRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            // The context argument feeds the base repository's ObjectSet, read only by GetById;
            // the other queries go through db.
            variablesConexion = aux;
        }

        /// <summary>
        ///     Contexto para la conexion.
        /// </summary>
        public Entities db
        {
            get
            {
                // One context per repository instance, so Update saves through the same context
                // the queries use unless the setter swaps it.
                if (_db != null)
                    return _db;
                else
                    return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set => _db = value;
        }

        /// <summary>
        ///     Contexto para la conexion.
        /// </summary>

        /// <metodoSummary>
        ///     Metodo DataManager.
        ///     Nos devuelve un DataManager nuevo cada vez.
        /// </metodoSummary>
        /// <retorno>
        ///     Nos devuelve un DataManager nuevo cada vez.
        /// </retorno>
        public DataManager dataManager
        {
            // Each read builds a fresh DataManager and overwrites _dataManager, so a value stored
            // through the setter is never returned by this getter.
            get => _dataManager = new DataManager(variablesConexion);
            set => _dataManager = value;
        }

        /// <summary>
        ///     Delvuelve dav por id.
        /// </summary>
        public Dav GetById(Guid Id)
        {
            // SingleOrDefault returns null when no Dav has this Id and throws if more than one
            // does.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        ///     Comprueba que exista la entidad.
        /// </summary>
        public bool Existe(Guid Id)
        {
            // Loads the full row only to test it against null; throws, like GetById, if the Id
            // matches more than one row.
            var aux = db.Davs.SingleOrDefault(e => e.Id == Id);
            return aux != null;
        }

        #region "Metodos especificos con ObjetosGlobal, utilizados en el servicio"

        /// <summary>
        ///     Devuelve el número de páginas de dav que cumplen las condiciones del sqlWhere
        /// </summary>
        /// <param name="sqlWhere">sqlWhere</param>
        /// <param name="sqlAnd">sqlAnd</param>
        /// <returns>int</returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            var wW = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                // IsNullOrWhiteSpace treats null, empty and blank inputs alike as absent.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // With both inputs the predicate becomes (it.<sqlAnd> AND ( ... || ... )),
                    // closed by the double )) below, so sqlAnd must start with a Dav property name
                    // and be valid Entity SQL.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) wW += "(it." + sqlAnd + " AND (";

                    // The term is sent as a parameter wrapped in %, so a column matches when it
                    // contains the term anywhere; for term AB the pattern is %AB%.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    // Numeric and key columns are cast to System.String so the same LIKE pattern
                    // applies; || is Entity SQL's OR.
                    wW += "  CAST( it.Numero_referencia AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Usuario_creacion LIKE @busqueda";
                    wW += "  ||  it.Usuario_modificacion LIKE @busqueda";
                    wW += "  ||  CAST( it.Fk_centro_salida AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Fk_destinatario LIKE @busqueda";
                    wW += "  ||  it.Fk_transportista LIKE @busqueda";
                    wW += "  ||  it.Indicaciones_transportista LIKE @busqueda";
                    wW += "  ||  it.Lugar_de_entrega LIKE @busqueda";
                    wW += "  ||  it.Autoridad_competente_lugar_salida LIKE @busqueda";
                    wW += "  ||  it.Datos_complementarios_ac LIKE @busqueda";
                    wW += "  ||  it.Certificados LIKE @busqueda";
                    wW += "  ||  it.Controles_ac LIKE @busqueda";
                    wW += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Firma_nombre LIKE @busqueda";
                    wW += "  ||  it.Firma_localidad LIKE @busqueda";
                    wW += "  ||  it.Autorizado_por LIKE @busqueda";
                    wW += "  ||  it.Numero_autorizacion LIKE @busqueda";
                    wW += "  ||  it.Medio_transporte LIKE @busqueda";
                    wW += "  ||  it.Matricula LIKE @busqueda";
                    wW += "  ||  it.SerieTipoDoc LIKE @busqueda";
                    wW += "  ||  it.Serie_documento LIKE @busqueda";
                    wW += "  ||  CAST( it.Numero_documento AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Serie LIKE @busqueda";
                    wW += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) wW += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    // A lone sqlAnd condition is wrapped as (it.<sqlAnd>).
                    wW += "(it." + sqlAnd + ")";
                }
                else
                {
                    // With neither input, 1=1 is always true, so all Dav rows count.
                    wW = "1=1";
                }

                // Count runs in the database with the same predicate GetWPag builds, so the page
                // count matches the pages GetWPag can return.
                var contador = db.Davs.Where(wW, parametros.ToArray()).Count();
                // Rounds up: for a page size of 20, 41 matches give 41 / 20 = 2 plus 1 for the
                // remainder 1, so 3 pages; 20 matches give 1; 0 give 0.
                return contador % VariablesGlobales.TAMAÑO_PAG == 0
                    ? contador / VariablesGlobales.TAMAÑO_PAG
                    : contador / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        ///     Carga la pagina nPáginas dav con esas condiciones
        /// </summary>
        /// <param name="nPag">Número de página</param>
        /// <param name="sqlWhere">sqlWhere</param>
        /// <param name="sqlAnd">sqlAnd</param>
        /// <returns>Globales.ObjGlobal</returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            var wW = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) wW += "(it." + sqlAnd + " AND (";

                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    wW += "  CAST( it.Numero_referencia AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Usuario_creacion LIKE @busqueda";
                    wW += "  ||  it.Usuario_modificacion LIKE @busqueda";
                    wW += "  ||  CAST( it.Fk_centro_salida AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Fk_destinatario LIKE @busqueda";
                    wW += "  ||  it.Fk_transportista LIKE @busqueda";
                    wW += "  ||  it.Indicaciones_transportista LIKE @busqueda";
                    wW += "  ||  it.Lugar_de_entrega LIKE @busqueda";
                    wW += "  ||  it.Autoridad_competente_lugar_salida LIKE @busqueda";
                    wW += "  ||  it.Datos_complementarios_ac LIKE @busqueda";
                    wW += "  ||  it.Certificados LIKE @busqueda";
                    wW += "  ||  it.Controles_ac LIKE @busqueda";
                    wW += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Firma_nombre LIKE @busqueda";
                    wW += "  ||  it.Firma_localidad LIKE @busqueda";
                    wW += "  ||  it.Autorizado_por LIKE @busqueda";
                    wW += "  ||  it.Numero_autorizacion LIKE @busqueda";
                    wW += "  ||  it.Medio_transporte LIKE @busqueda";
                    wW += "  ||  it.Matricula LIKE @busqueda";
                    wW += "  ||  it.SerieTipoDoc LIKE @busqueda";
                    wW += "  ||  it.Serie_documento LIKE @busqueda";
                    wW += "  ||  CAST( it.Numero_documento AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Serie LIKE @busqueda";
                    wW += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) wW += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    wW += "(it." + sqlAnd + ")";
                }
                else
                {
                    wW = "1=1";
                }

                // nPag is zero-based: page 1 with a page size of 20 skips 20 rows and takes the
                // next 20; ordering by Id keeps pages from overlapping, and LINQ to Entities
                // accepts Skip only on ordered input.
                var aux = db.Davs.Where(wW, parametros.ToArray()).OrderBy("it.Id")
                    .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                    .Take(VariablesGlobales.TAMAÑO_PAG);
                var retorno = new ObjGlobal();
                // ToList runs the query; a page beyond the last match serializes an empty list.
                retorno.Serializa(aux.ToList());
                return retorno;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        ///     Comprueba si existe Dav por Id
        /// </summary>
        /// <param name="aux">Id</param>
        /// <returns>bool</returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized Dav is used; exceptions from deserializing or from
            // Existe reach the caller.
            var deserializado = aux.DeSerializa<Dav>();
            return Existe(deserializado.Id);
        }

        /// <summary>
        ///     Devuelve Dav por Id
        /// </summary>
        /// <param name="obj">Id</param>
        /// <returns>Globales.ObjGlobal</returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var retorno = new ObjGlobal();
            try
            {
                var deserializado = obj.DeSerializa<Dav>();
                // FirstOrDefault does not throw on duplicate Ids, unlike Existe and GetById.
                var aux = db.Davs.FirstOrDefault(e => e.Id == deserializado.Id);
                if (aux != null)
                {
                    retorno.Estado = true;
                    retorno.Serializa(aux);
                    return retorno;
                }
            }
            catch (Exception e)
            {
                // Errors are returned in the envelope, not thrown: Estado false, the message with
                // any inner message after a carriage return, and the exception.
                retorno.Estado = false;
                retorno.Mensaje = e.Message;
                retorno.Mensaje += e.InnerException == null || e.InnerException.Message == null
                    ? string.Empty
                    : "\r" + e.InnerException.Message;
                retorno.AddException(e);
                return retorno;
            }

            // Reached when no Dav has the Id: nothing is serialized and Estado keeps the value the
            // ObjGlobal constructor gave it.
            return retorno;
        }

        /// <summary>
        ///     Actualiza Dav
        /// </summary>
        /// <param name="aux">Dav serializado</param>
        /// <returns>Globales.ObjGlobal</returns>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            // Deserializing happens outside any try block, so a malformed envelope throws instead
            // of returning Estado false.
            var deserializado = aux.DeSerializa<Dav>();
            return Update(deserializado);
        }

        /// <summary>
        ///     Actualiza Dav
        /// </summary>
        /// <param name="obj">Dav</param>
        /// <returns>Globales.ObjGlobal</returns>
        public ObjGlobal Update(Dav obj)
        {
            var retorno = new ObjGlobal();
            try
            {
                // ApplyChanges hands the state carried by obj to the db context and SaveChanges
                // writes it; both must run on the same context, which the cached db guarantees.
                db.Davs.ApplyChanges(obj);
                db.SaveChanges();
                retorno.Estado = true;
                retorno.Mensaje = "Actualizado correctamente";
                // The saved object is serialized back so the caller receives the entity as it
                // stood after the save.
                retorno.Serializa(obj);
                return retorno;
            }
            catch (Exception e)
            {
                // On failure the envelope carries Estado false, the error text, the exception and
                // the unsaved object, so the caller still has its own data to retry with.
                retorno.Estado = false;
                retorno.Mensaje = e.Message;
                retorno.Mensaje += e.InnerException == null
                    ? e.Message
                    : e.Message + "\r" + e.InnerException.Message;
                retorno.AddException(e);
                retorno.Serializa(obj);
                return retorno;
            }
        }

        #endregion
    }
}
