/*
 * Repository for Declaracio_resum_collita_enviaments_recepcions rows offering existence checks, Id
 * lookups and a paged text search through a lazily created Entities context. The search term is
 * matched with LIKE against only two columns, Id and Declaracio_resum_collita, both cast to
 * strings. An optional sqlAnd condition is prefixed with it. and ANDed in front, and with neither
 * input the predicate is 1=1. GetWPages and GetWPag build the identical predicate, so the page
 * count from one matches the zero-based, Id-ordered pages the other returns.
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
    ///     There are no comments for CalreNix.Declaracio_resum_collita_enviaments_recepcionsRepository in the schema.
    /// </summary>
    public class Declaracio_resum_collita_enviaments_recepcionsRepository : Repository<Declaracio_resum_collita_enviaments_recepcions>
    {
        /// <summary>
        ///     Contexto para la conexion.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// Cached context for all queries except GetById; created on the first read of db from the
        /// connection string in variablesConexion and reused afterwards.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Connection settings for db and for each DataManager; replaced by the constructor with
        /// the instance it receives.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        ///     Constructor declaracioResumCollitaEnviamentsRecepcionsRepository
        /// </summary>
        public Declaracio_resum_collita_enviaments_recepcionsRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(
            context)
        {
            // The context argument goes to the base repository's ObjectSet, which only GetById
            // reads.
            variablesConexion = aux;
        }

        /// <summary>
        ///     Contexto para la conexion.
        /// </summary>
        public Entities db
        {
            get
            {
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
            // Each read builds and stores a fresh DataManager, so a value stored through the
            // setter is never returned by this getter.
            get => _dataManager = new DataManager(variablesConexion);
            set => _dataManager = value;
        }

        /// <summary>
        ///     Delvuelve declaracio_resum_collita_enviaments_recepcions por id.
        /// </summary>
        public Declaracio_resum_collita_enviaments_recepcions GetById(Guid Id)
        {
            // SingleOrDefault returns null for an unknown Id and throws if more than one row has
            // it.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        ///     Comprueba que exista la entidad.
        /// </summary>
        public bool Existe(Guid Id)
        {
            // Throws, like GetById, if the Id matches more than one row; otherwise true exactly
            // when a row exists.
            var aux = db.Declaracio_resum_collita_enviaments_recepcions.SingleOrDefault(e => e.Id == Id);
            return aux != null;
        }

        #region "Metodos especificos con ObjetosGlobal, utilizados en el servicio"

        
        /// <summary>
        ///     Devuelve el número de páginas de declaracio_resum_collita_enviaments_recepcions que cumplen las condiciones del sqlWhere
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
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // With both inputs the predicate becomes (it.<sqlAnd> AND ( ... || ... )),
                    // closed by the double )) below; sqlAnd must start with a property name and be
                    // valid Entity SQL.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) wW += "(it." + sqlAnd + " AND (";

                    // Wrapping the term in % makes each LIKE a contains test; for term 7 the
                    // pattern is %7%, so a row matches when either column's text form contains 7.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    wW += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    wW += "  ||  CAST( it.Declaracio_resum_collita AS System.String) LIKE @busqueda";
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

                // Count runs in the database; the same predicate is built in GetWPag.
                var contador = db.Declaracio_resum_collita_enviaments_recepcions.Where(wW, parametros.ToArray()).Count();
                // Rounds up: for a page size of 20, 21 matches give 21 / 20 = 1 plus 1 for the
                // remainder, so 2 pages; 0 matches give 0.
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
        ///     Carga la pagina nPáginas declaracio_resum_collita_enviaments_recepcions con esas condiciones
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
                    wW += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    wW += "  ||  CAST( it.Declaracio_resum_collita AS System.String) LIKE @busqueda";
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

                // Zero-based paging: nPag 0 returns the first page; ordering by Id keeps pages
                // from overlapping, and LINQ to Entities accepts Skip only on ordered input.
                var aux = db.Declaracio_resum_collita_enviaments_recepcions.Where(wW, parametros.ToArray()).OrderBy("it.Id")
                    .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                    .Take(VariablesGlobales.TAMAÑO_PAG);
                var retorno = new ObjGlobal();
                retorno.Serializa(aux.ToList());
                return retorno;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        ///     Comprueba si existe Declaracio_resum_collita_enviaments_recepcions por Id
        /// </summary>
        /// <param name="aux">Id</param>
        /// <returns>bool</returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id is read from the deserialized entity; exceptions are not caught here.
            var deserializado = aux.DeSerializa<Declaracio_resum_collita_enviaments_recepcions>();
            return Existe(deserializado.Id);
        }

        /// <summary>
        ///     Devuelve Declaracio_resum_collita_enviaments_recepcions por Id
        /// </summary>
        /// <param name="obj">Id</param>
        /// <returns>Globales.ObjGlobal</returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var retorno = new ObjGlobal();
            try
            {
                var deserializado = obj.DeSerializa<Declaracio_resum_collita_enviaments_recepcions>();
                // FirstOrDefault does not throw on duplicate Ids, unlike Existe.
                var aux = db.Declaracio_resum_collita_enviaments_recepcions.FirstOrDefault(e => e.Id == deserializado.Id);
                if (aux != null)
                {
                    retorno.Estado = true;
                    retorno.Serializa(aux);
                    return retorno;
                }
            }
            catch (Exception e)
            {
                retorno.Estado = false;
                retorno.Mensaje = e.Message;
                retorno.Mensaje += e.InnerException == null || e.InnerException.Message == null
                    ? string.Empty
                    : "\r" + e.InnerException.Message;
                retorno.AddException(e);
                return retorno;
            }

            // Reached when no row has the Id: the envelope holds nothing and Estado keeps its
            // initial value.
            return retorno;
        }

        #endregion
    }
}
