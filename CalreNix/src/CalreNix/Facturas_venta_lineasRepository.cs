/*
 * Data access for sales invoice lines: per-client article statistics, updates in a transaction,
 * text-search paging and lookups by Id. Most queries go through the lazily created db context,
 * which is opened from variablesConexion, so the constructor's connection settings must be in
 * place before db is first read. Search and paging share FiltroBusqueda, which turns free text
 * plus an optional extra condition into an Entity SQL predicate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Linq.Expressions;
using System.Data.Odbc;
using System.Data.Objects;
using CalreNix;
using Globales;
using System.Transactions;
using System.Data.Entity;

namespace CalreNix
{
    #region Segmentador del Repository
    #region Facturas_venta_lineasRepositoryPartial

    public class Facturas_venta_lineasRepository : Repository<Facturas_venta_lineas>
    {
        /// <summary>
        /// Entity SQL expressions searched by free text. Non-text columns are cast to String so
        /// LIKE can be applied to every one of them.
        /// </summary>
        private static readonly string[] camposBusqueda = new[]
        {
            "CAST( it.Id AS System.String)",
            "it.Serie",
            "CAST( it.Numero AS System.String)",
            "CAST( it.Linea AS System.String)",
            "it.Articulo",
            "it.Articulo_descripcion",
            "it.Articulo_kit",
            "CAST( it.Linea_kit AS System.String)",
            "CAST( it.Centro_analitico1 AS System.String)",
            "CAST( it.Centro_analitico2 AS System.String)",
            "CAST( it.Codigo_iva AS System.String)",
            "it.Tipo_doc_asociado",
            "it.Serie_doc_asociado",
            "CAST( it.Numero_doc_asociado AS System.String)",
            "CAST( it.Id_doc_asociado AS System.String)",
            "it.Observaciones",
            "it.Fk_cuenta_contable",
            "CAST( it.Orden AS System.String)",
            "it.Descripcion_dto1",
            "it.Descripcion_dto2",
            "CAST( it.Fk_expediente AS System.String)",
            "it.Serie_expediente",
            "CAST( it.Numero_expediente AS System.String)",
            "it.Id_validacion1",
            "it.Id_validacion2",
            "it.Observaciones_internas",
            "it.Num_serie"
        };

        public DataManager _dataManager;
        private Entities _db;

        /// <summary>
        /// Aggregates one client's invoice lines per article: total units, base amount, latest
        /// invoice date and the per-line detail. Only lines with a quantity and a non-empty article
        /// are counted, and the result is ordered by units, largest first.
        /// </summary>
        public Globales.ObjGlobal Facturas_venta_GetArticulosEstadisticaByClienteTotal(Globales.DTO_Estadistica_Filtro filtro)
        {
            var respuesta = new Globales.ObjGlobal(); ;
            try
            {
                var hasArticulo = !filtro.Articulo.IsNullOrEmptyOrWhiteSpace();
                // Lazy loading is turned off and the header is eager-loaded with Include, so
                // Facturas_venta is already present when dates are read in memory.
                db.ContextOptions.LazyLoadingEnabled = false;
                var lineasFact = db.Facturas_venta_lineas.Include("Facturas_venta").Where(x => x.Facturas_venta.Codigo_cliente == filtro.Persona && (!hasArticulo || x.Articulo == filtro.Articulo) && x.Cantidad.HasValue && !string.IsNullOrEmpty(x.Articulo)).ToList();

                var listArtEstadisticas = new List<Globales.ArticuloEstadisticas>();
                foreach (System.Linq.IGrouping<string, Facturas_venta_lineas> lin in (lineasFact.GroupBy(x => x.Articulo)))
                {
                    var itemArtEst = new Globales.ArticuloEstadisticas();
                    itemArtEst.CodigoArticulo = lin.Key;
                    itemArtEst.NombreArticulo = lin.Select(w => w.Articulo_descripcion).FirstOrDefault();
                    itemArtEst.Unidades = lin.Sum(w => w.Cantidad.GetValueOrDefault(0));
                    itemArtEst.ImporteBase = lin.Sum(y => y.Importe_base.GetValueOrDefault(0));
                    // A missing header or date counts as the current time, which makes it the
                    // latest date for that article.
                    itemArtEst.Fecha_Ultim_Doc = lin.Max(y => (y.Facturas_venta == null ? (DateTime.Now) : (y.Facturas_venta.Fecha_hora.GetValueOrDefault(DateTime.Now))));
                    // Adds one detail entry per invoice line of this article, so an invoice with
                    // two lines for the article appears twice.
                    itemArtEst.ListDocumentoImportePrecio.AddRange(lineasFact.Where(x => x.Articulo == lin.Key)
                                                                 .Select(z => new Globales.DocumentoImportePrecioEstadisticas()
                                                                 {
                                                                     Serie = z.Serie,
                                                                     Numero = z.Numero,
                                                                     Fecha = z.Facturas_venta.Fecha_hora.GetValueOrDefault(DateTime.Now),
                                                                     Precio = z.Precio_bruto.GetValueOrDefault(0),
                                                                     Unidades = z.Cantidad.GetValueOrDefault(0),
                                                                     ImporteBase = z.Importe_base.GetValueOrDefault(0)
                                                                 }));
                    listArtEstadisticas.Add(itemArtEst);
                }
                respuesta.Estado = true;
                respuesta.Serializa(listArtEstadisticas.OrderByDescending(x => x.Unidades).ToList());
            }
            catch (Exception ex)
            {
                respuesta.Estado = false;
                respuesta.Mensaje = ex.Message;
                respuesta.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? ("\r" + ex.InnerException.Message) : (""));
                respuesta.AddException(ex);
            }

            return respuesta;
        }

        public override Globales.ObjGlobal Update(Globales.ObjGlobal obj)
        {
            var itemMaster = obj.DeSerializa<Facturas_venta_lineas>();
            return Update(itemMaster);
        }

        /// <summary>
        /// Applies the entity's tracked changes and saves inside a TransactionScope. The Serie and
        /// Numero go in string1 and string2, and the entity is serialized back on both success and
        /// failure.
        /// </summary>
        public Globales.ObjGlobal Update(Facturas_venta_lineas obj)
        {
            var auxOper = new Globales.ObjGlobal();
            using (var TransactionScope = new TransactionScope())
            {
                try
                {
                    db.Facturas_venta_lineas.ApplyChanges(obj);
                    db.SaveChanges();
                    // If SaveChanges throws, Complete is never reached, so disposing the scope
                    // rolls the transaction back.
                    TransactionScope.Complete();
                    auxOper.string1 = obj.Serie;
                    auxOper.string2 = obj.Numero.ToString();
                    auxOper.Estado = true;
                    auxOper.Mensaje = "Actualizado correctamente";
                    auxOper.Serializa(obj);
                    return auxOper;
                }
                catch (Exception ex)
                {
                    auxOper.Estado = false;
                    auxOper.Mensaje = ex.Message;
                    auxOper.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? ("\r" + ex.InnerException.Message) : (""));
                    auxOper.AddException(ex);
                    auxOper.Serializa(obj);
                    return auxOper;
                }
            }

        }

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public Facturas_venta_lineasRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Creates the context on first read from variablesConexion.CadenaConexio and reuses it
        /// afterwards.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Each read builds a new DataManager and overwrites _dataManager, so a value assigned
        /// through the setter is not what the getter returns.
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

        /// <summary>
        /// Uses the base repository's ObjectSet, built from the constructor's context, while Existe
        /// queries through db.
        /// </summary>
        public Facturas_venta_lineas GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            return db.Facturas_venta_lineas.SingleOrDefault(e => e.Id == Id) != null;
        }

        private string FiltroBusqueda(string sqlWhere, string sqlAnd, out ObjectParameter[] parametros)
        {
            parametros = new ObjectParameter[0];
            if (!string.IsNullOrWhiteSpace(sqlWhere))
            {
                parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                var condicion = string.Join("  ||  ", camposBusqueda.Select(campo => campo + " LIKE @busqueda"));
                if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    return "(it." + sqlAnd + " AND (" + condicion + "))";
                }
                return condicion;
            }
            if (!string.IsNullOrWhiteSpace(sqlAnd))
            {
                return "(it." + sqlAnd + ")";
            }
            // With no text and no condition, it returns an always-true predicate so Where still
            // receives a valid expression.
            return "1=1";
        }

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            ObjectParameter[] parametros;
            var filtro = FiltroBusqueda(sqlWhere, sqlAnd, out parametros);
            var total = db.Facturas_venta_lineas.Where(filtro, parametros).Count();
            // Ceiling division. With a page size of 20, 45 rows give 2 full pages plus 1 partial
            // page, so 3 in total, and 0 rows give 0 pages.
            return total % Globales.VariablesGlobales.TAMAÑO_PAG == 0
                ? total / Globales.VariablesGlobales.TAMAÑO_PAG
                : total / Globales.VariablesGlobales.TAMAÑO_PAG + 1;
        }

        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            ObjectParameter[] parametros;
            var filtro = FiltroBusqueda(sqlWhere, sqlAnd, out parametros);
            // Pages are zero-based. Ordering by Id keeps Skip and Take stable between calls.
            var pagina = db.Facturas_venta_lineas.Where(filtro, parametros)
                .OrderBy("it.Id")
                .Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag)
                .Take(Globales.VariablesGlobales.TAMAÑO_PAG);
            var resultado = new Globales.ObjGlobal();
            resultado.Serializa(pagina.ToList());
            return resultado;
        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            var item = aux.DeSerializa<Facturas_venta_lineas>();
            return Existe(item.Id);
        }

        /// <summary>
        /// When no line has that Id, the result comes back with Estado unset and no message or
        /// payload.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            var resultado = new Globales.ObjGlobal();
            try
            {
                var item = obj.DeSerializa<Facturas_venta_lineas>();
                var encontrado = db.Facturas_venta_lineas.FirstOrDefault(e => e.Id == item.Id);
                if (encontrado != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa(encontrado);
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? ("\r" + ex.InnerException.Message) : (""));
                resultado.AddException(ex);
                return resultado;
            }
            return resultado;
        }
    }
    #endregion
    #endregion
}
