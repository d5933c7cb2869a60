/*
 * Stores and reads Libros_tipos_movimientos rows keyed by Codigo, using an Entity Framework
 * context that is created lazily from the connection string held in variablesConexion. GetWPages
 * and GetWPag build an identical filter from a search over Codigo and Descripcion plus an optional
 * extra condition. GetWPages turns the matching row count into a page count, and GetWPag returns
 * one zero-based page sorted by Codigo. The Global methods exchange entities as ObjGlobal objects.
 * Lookups and saves return failure details in Estado and Mensaje, while the paging and existence
 * methods let exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Linq;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// Only GetById uses the base class's ObjectSet built on context; every other query here runs
    /// on db.
    /// </summary>
    public class Libros_tipos_movimientosRepository : Repository<Libros_tipos_movimientos>
    {
        #region Metodos del LibroRepository. 
        public DataManager _dataManager;
        private Entities _db;
        #endregion

        #region Constructor
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Libros_tipos_movimientosRepository(ObjectContext context, VariablesServicio aux) : base(context) { this.variablesConexion = aux; }
        #endregion

        #region Propiedades

        /// <summary>
        /// Lazily created on first use and then kept, so every query and the save in Update run
        /// against one context unless the setter swaps it.
        /// </summary>
        public Entities db
        {
            get
            {
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Returns a newly built DataManager on each read and stores it over _dataManager,
        /// discarding whatever the setter put there.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }
        #endregion

        #region Métodos Get

        public Libros_tipos_movimientos GetById(string Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// A duplicated Codigo makes SingleOrDefault throw InvalidOperationException; otherwise
        /// this is true for one match and false for none.
        /// </summary>
        public bool Existe(string Codigo)
        {
            return db.Libros_tipos_movimientos.SingleOrDefault(e => e.Codigo == Codigo) != null ? true : false;
        }

        #endregion

        #region GetWPages
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            var sqlWhereFinal = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                // Example: search "ent" with sqlAnd "Activo = true" yields "(it.Activo = true AND
                // (  it.Codigo LIKE @filtro  ||  it.Descripcion LIKE @filtro))" with @filtro
                // "%ent%"; without sqlAnd, just the two LIKE tests joined by ||.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWhereFinal += "(it." + sqlAnd + " AND (";
                    sqlWhereFinal += "  it.Codigo LIKE @filtro";
                    sqlWhereFinal += "  ||  it.Descripcion LIKE @filtro";
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWhereFinal += "))";
                }
                else
                {
                    // No search text means sqlAnd is the whole filter, and with no sqlAnd either,
                    // 1=1 returns all rows.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWhereFinal += "(it." + sqlAnd + ")";
                    else
                        sqlWhereFinal = "1=1";
                }
                int nRegistros = db.Libros_tipos_movimientos.Where(sqlWhereFinal, parametros.ToArray()).Count();

                // Integer division rounded up: with a page size of 10, 45 rows give 4 plus 1 = 5
                // pages, 40 give 4, and 0 give 0.
                return nRegistros % VariablesGlobales.TAMAÑO_PAG == 0 ? nRegistros / VariablesGlobales.TAMAÑO_PAG : nRegistros / VariablesGlobales.TAMAÑO_PAG + 1;


            }
            catch (Exception e)
            {
                // Exceptions leave this method rather than being wrapped in an ObjGlobal.
                throw e;
            }
        }
        #endregion

        #region GetWPag

        /// <summary>
        /// nPag starts at 0; with a page size of 10, page 4 skips 40 rows and returns up to the
        /// next 10.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            var sqlWhereFinal = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWhereFinal += "(it." + sqlAnd + " AND (";
                    sqlWhereFinal += "  it.Codigo LIKE @filtro";
                    sqlWhereFinal += "  ||  it.Descripcion LIKE @filtro";
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWhereFinal += "))";
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWhereFinal += "(it." + sqlAnd + ")";
                    else
                        sqlWhereFinal = "1=1";
                }
                // A fixed Codigo order makes consecutive pages neither overlap nor skip rows and
                // satisfies Entity Framework's sorting requirement for Skip; the query runs at
                // ToList.
                IQueryable<Libros_tipos_movimientos> resultados = db.
                    Libros_tipos_movimientos.
                    Where(sqlWhereFinal, parametros.ToArray()).
                    OrderBy("it.Codigo").
                    Skip(VariablesGlobales.TAMAÑO_PAG * nPag).
                    Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux = new ObjGlobal();
                aux.Serializa(resultados.ToList());
                return aux;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region Métodos Globales
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Libros_tipos_movimientos obj = aux.DeSerializa<Libros_tipos_movimientos>();
            return Existe(obj.Codigo);
        }

        /// <summary>
        /// Estado is set to true only when a row is found; with no match the new ObjGlobal comes
        /// back without data, and errors set Estado false with the messages.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Libros_tipos_movimientos Libros_tipos_movimientos = obj.DeSerializa<Libros_tipos_movimientos>();
                // FirstOrDefault tolerates duplicate codes by taking the first, whereas Existe
                // would throw on them.
                Libros_tipos_movimientos sol = db.Libros_tipos_movimientos.FirstOrDefault(e => e.Codigo == Libros_tipos_movimientos.Codigo);
                if (sol != null)
                {
                    aux.Estado = true;
                    aux.Serializa(sol);
                    return aux;
                }
                else
                    return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
        }
        /// <summary>
        /// Deserializes the entity and passes it to the typed Update, which saves it and builds the
        /// reply.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Libros_tipos_movimientos Libros_tipos_movimientos = aux.DeSerializa<Libros_tipos_movimientos>();
            return Update(Libros_tipos_movimientos);
        }

        #endregion

        #region Métodos IPersistente
        public ObjGlobal Update(Libros_tipos_movimientos obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // obj's recorded changes are applied to db and written by SaveChanges; a failure
                // in either step goes to the catch block.
                db.Libros_tipos_movimientos.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                // The saved entity is serialized back, and the catch block does the same, so the
                // caller always gets its entity with Estado telling the outcome.
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // The outer message ends up twice, followed by \r and the inner message when one
                // exists: outer "X", inner "Y" gives "XX\rY".
                aux.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                aux.AddException(ex);
                aux.Serializa(obj);
                return aux;
            }
        }
        #endregion
    }
}
