/*
 * Repository for purchase invoice lines that answers per-person article statistics and lookups by
 * Id. The statistics method loads the person's lines with their header, groups them by article in
 * memory, and serializes the totals into an ObjGlobal. Errors are caught and returned in that
 * ObjGlobal rather than thrown. Queries run on db, which is built on first use from
 * variablesConexion.CadenaConexio, so the constructor's VariablesServicio must be in place before
 * any query.
 */
using System;
using System.Linq.Expressions;
using BelteFen;
using Globales;
using System.Collections.Generic;
using System.Data.Objects.SqlClient;
using System.Linq;
using Mapster;

namespace CalreNix
{
    public class Fac_compra_lineasRepository : Repository<Fac_compra_lineas>
    {
        #region Variables
        public DataManager _dataManager;
        private Entities _db;
        #endregion

        #region Funciones de solrelor
        /// <summary>
        /// Returns one ArticuloEstadisticas per article bought by filtro.Persona, each with summed
        /// units, summed base amount, latest header date and one detail entry per line, ordered by
        /// units descending.
        /// </summary>
        public ObjGlobal Fac_compra_GetArticulosEstadisticaByPersonaTotal(DTO_Estadistica_Filtro filtro)
        {
            ObjGlobal aux = new ObjGlobal();
            // A null, empty or whitespace Articulo turns the article condition off, so every
            // article of the person is returned.
            var hasArticulo = !filtro.Articulo.IsNullOrEmptyOrWhiteSpace();
            try
            {
                // With lazy loading off, only the Fac_compra header named in Include is loaded,
                // and other navigation properties stay unloaded.
                db.ContextOptions.LazyLoadingEnabled = false;
                // Lines without Cantidad or without an article code are left out; ToList runs the
                // query once so that grouping and sums happen in memory.
                var facComprasLineas = db.Fac_compra_lineas.Include("Fac_compra") // No incluir nada mas
                                .Where(x => x.Fac_compra.Codigo_persona == filtro.Persona
                                            && (!hasArticulo || x.Fk_articulo == filtro.Articulo)
                                            && x.Cantidad.HasValue
                                            && !string.IsNullOrEmpty(x.Fk_articulo)
                                            ).ToList();
                var objRetorno = new List<ArticuloEstadisticas>();
                foreach (var lin in facComprasLineas.GroupBy(x => x.Fk_articulo))
                {
                    var tmp = new ArticuloEstadisticas
                    {
                        CodigoArticulo = lin.Key,
                        NombreArticulo = lin.Select(w => w.Articulo_descripcion).FirstOrDefault(),
                        Unidades = lin.Sum(w => w.Cantidad ?? 0),
                        ImporteBase = lin.Sum(y => y.Importe_base ?? 0),
                        Fecha_Ultim_Doc = lin.Max(y => y.Fac_compra == null ? DateTime.Now : y.Fac_compra.Fecha_hora ?? DateTime.Now)
                    };
                    // The detail is rebuilt by filtering the full list on the group key, which
                    // yields the same lines as the group; lines of the same Serie and Numero are
                    // not merged, so two lines of one invoice give two entries.
                    tmp.ListDocumentoImportePrecio.AddRange(facComprasLineas.Where(x => x.Fk_articulo == lin.Key)
                        .Select(z => new DocumentoImportePrecioEstadisticas
                        {
                            Serie = z.Serie,
                            Numero = z.Numero,
                            Fecha = z.Fac_compra.Fecha_hora ?? DateTime.Now,
                            Precio = z.Precio_bruto ?? 0,
                            Unidades = z.Cantidad ?? 0,
                            ImporteBase = z.Importe_base ?? 0
                        }));
                    objRetorno.Add(tmp);
                }
                aux.Estado = true;
                // Sorting by total Unidades puts the most-bought article first, e.g. 40 units
                // before 12.
                aux.Serializa(objRetorno.OrderByDescending(x => x.Unidades).ToList());
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // The inner exception's message is appended after a carriage return, so both
                // layers reach the caller.
                aux.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty);
                aux.AddException(ex);
            }

            return aux;
        }
        #endregion

        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// The context goes to the base repository for ObjectSet, while aux supplies the connection
        /// string that db uses later.
        /// </summary>
        public Fac_compra_lineasRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        #region Propiedades
        /// <summary>
        /// Creates the Entities context once and reuses it for later reads until the setter
        /// replaces it.
        /// </summary>
        public Entities db
        {
            get
            {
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
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }
        #endregion

        /// <summary>
        /// Reads through the base repository's ObjectSet, not db; SingleOrDefault throws if more
        /// than one line has the Id.
        /// </summary>
        public Fac_compra_lineas GetById(System.Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        public bool Existe(System.Guid Id)
        {
            return db.Fac_compra_lineas.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Deserializes only to obtain the Id, then checks existence through db.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Fac_compra_lineas>();
            return this.Existe(obj.Id);
        }
        /// <summary>
        /// When no line matches, the new ObjGlobal is returned without setting Estado or
        /// serializing anything; exceptions are reported in it instead of thrown.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();

            try
            {
                var objDes = obj.DeSerializa<Fac_compra_lineas>();
                var objRetorno =
                    db.Fac_compra_lineas.FirstOrDefault(
                        e =>
                            e.Id == objDes.Id
                        );
                if (objRetorno != null)
                {
                    aux.Estado = true;
                    aux.Serializa(objRetorno);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null)
                                    ? "\r" + ex.InnerException.Message
                                    : string.Empty);
                aux.AddException(ex);
                return aux;
            }

            return aux;
        }
    }
}
