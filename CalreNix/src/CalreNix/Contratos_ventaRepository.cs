/*
 * Loads, validates and saves sales contracts (Contratos_venta) identified by Serie and Numero, and
 * wraps the results in ObjGlobal envelopes for the generic Repository callers. Update deserializes
 * the envelope and calls Contratos_venta_GuardaPedido, which runs Contratos_venta_Valida first and
 * writes only when that validation does not stop the save. Queries go through the lazily created
 * db context, which is built from variablesConexion, while document-state lookups go through
 * dataManager. Loading a contract with its lines also fills each line's auxiliary quantity fields
 * from linked-document views.
 */
namespace CalreNix
{
    using BelteFen;
    using Globales;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data.EntityClient;
    using System.IO.Compression;
    using System.Xml.Serialization;
    using System.Data;
    using Mapster;
    using System.Transactions;
    using System.Data.Objects;
    using System.Data.Common;

    public class Contratos_ventaRepository : Repository<Contratos_venta>
	{   
        #region SQL
        public DataManager _dataManager = null;
        private Entities _db;
        /// <summary>
        /// Returns one more than the highest Numero stored for the series, so a series whose
        /// maximum is 41 yields 42; a null or blank series returns 1 without querying.
        /// </summary>
        public long GetNumeroLibreReal(string serie)
        {
            if (!string.IsNullOrWhiteSpace(serie))
            {
                var serv = db.Contratos_venta.Where(x => x.Serie == serie).Max(x => x.Numero);
                return serv + 1;
            }
            return 1;
        }
        #endregion
        #region Ventas
        #region Lineas de pedidos

        /// <summary>
        /// The Contains call becomes an IN filter in the query, so an empty id list returns an
        /// empty list; each line comes with its tax rows.
        /// </summary>
        public List<Contratos_venta_lineas> Contratos_venta_lineas_GetByIds(List<Guid> listIds)
        {
            return db.Contratos_venta_lineas.Include("Contratos_venta_lineas_impuestos").Where(x => listIds.Contains(x.Id)).ToList();
        }
        /// <summary>
        /// Loads one contract with its header relations and its lines, plus each line's article,
        /// taxes, VAT, lots with warehouse, and both analytic centres, then fills the non-stored
        /// quantity fields on every line.
        /// </summary>
        public Contratos_venta Contratos_venta_GetByIdIncludeLineas(string Serie, long Numero)
        {
            // SingleOrDefault returns null when no contract matches Serie and Numero, and the
            // method then returns null.
            Contratos_venta d = db.Contratos_venta.Include("Divisa1").Include("Formas_de_pago").Include("Formas_envio")
                .Include("Contratos_venta_lineas")
                .Include("Persona").Include("Persona1").Include("Persona2").Include("Persona3")
                .Include("Porte1")
                .Include("Contratos_venta_impuestos")
                .Include("Contratos_venta_ivas")
                .Include("Contratos_venta_lineas.Contratos_venta_lineas_impuestos")
                .Include("Contratos_venta_lineas.Articulo").Include("Contratos_venta_lineas.Articulo.Articulos_impuestos")
                .Include("Contratos_venta_lineas.Articulo.Articulos_impuestos.Impuesto")
                .Include("Contratos_venta_lineas.Iva")
                .Include("Contratos_venta_lineas.Contratos_venta_lineas_lotes").Include("Contratos_venta_lineas.Contratos_venta_lineas_lotes.Almacene")
                .Include("Contratos_venta_lineas.Centros_analiticos").Include("Contratos_venta_lineas.Centros_analiticos1")
                .SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
            if (d == null)
            {
                return null;
            }

            // ids is a deferred sequence of the lines' associated document ids; it is used both in
            // the view query and in the per-line check below.
            var ids = d.Contratos_venta_lineas.Where(x => x.Id_doc_asociado.HasValue).Select(x => x.Id_doc_asociado.Value);
            // One query fetches the state rows for all associated ids at once, so the loop below
            // only searches this in-memory list.
            var listPedidosDocumentados = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToList();

            foreach (var linea in d.Contratos_venta_lineas)
            {
                if (linea.Id_doc_asociado != null)
                {
                    if (ids.Contains(linea.Id_doc_asociado.Value))
                    {
                        var LineaPedido = listPedidosDocumentados.SingleOrDefault(x => x.Id == linea.Id_doc_asociado.Value);
                        if (LineaPedido != null)
                        {
                            linea.Cantidad_doc_asociado = LineaPedido.Cantidad;
                            linea.Cantidad_pendiente_doc_asociado = LineaPedido.Cantidad_pendiente;
                            // Keeps a copy of the line's current Anular_restante alongside the
                            // associated document's total and pending quantities.
                            linea.Anular_restante_anterior = linea.Anular_restante;

                        }
                    }
                }
                // Asks for the state of this line under document type "CV" with the contract's
                // Serie, Numero and line number; a null answer sets all three auxiliary quantities
                // to zero.
                var lin = dataManager.GetEstadoLineaDocumento("CV", Serie, Numero, linea.Linea);
                if (lin == null)
                {
                    linea.Aux_cantidad_asociada_lin = 0;
                    linea.Aux_cantidad_anulada_lin = 0;
                    linea.Aux_cantidad_pendiente_lin = 0;
                }
                else
                {
                    linea.Aux_cantidad_asociada_lin = lin.Cantidad_asociada;
                    linea.Aux_cantidad_anulada_lin = lin.Cantidad_anulada;
                    linea.Aux_cantidad_pendiente_lin = lin.Cantidad_pendiente;
                }
            }

            return d;
        }
        #endregion

        #region Pedido
        #region validaciones
        #region interfaces
        /// <summary>
        /// Generic entry point: unwraps the contract from the envelope and returns the same result
        /// as Contratos_venta_Valida.
        /// </summary>
        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            Contratos_venta objeto = obj.DeSerializa<Contratos_venta>();
            return Contratos_venta_Valida(objeto);
        }
        #endregion
        /// <summary>
        /// Collects every failed rule as an error in LiteralList instead of stopping at the first,
        /// sets Estado false when any error exists, and serializes obj back into the result so
        /// callers see values filled in here, such as a proposed company.
        /// </summary>
        public ObjGlobal Contratos_venta_Valida(Contratos_venta obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                resultado.Estado = true;

                DateTime FechaMin = dataManager.Parametros_Get_Cierre_ped_compra();
                // A date equal to the closure date also counts as closed, because the comparison
                // is less-or-equal.
                if (obj.Fecha_hora <= FechaMin)
                {
                    resultado.LiteralList.AddError(string.Format("Fecha del documento {0} inferior a la fecha de cierre {1}", obj.Fecha_hora, FechaMin));
                }
                // For a contract already stored, moving its date is rejected when the stored date
                // lies in the closed period. With closure date C, a stored date before C and a new
                // date after C, the first check passes but this one adds an error.
                if (obj.ChangeTracker.State != ObjectState.Added)
                {
                    // First throws when no stored row matches; the catch block then turns that
                    // exception into an error result.
                    DateTime? FechaOriginal = db.Contratos_venta.First(x => x.Serie == obj.Serie && x.Numero == obj.Numero).Fecha_hora;
                    if (obj.Fecha_hora != FechaOriginal)
                    {
                        if (FechaOriginal <= FechaMin)
                        {
                            resultado.LiteralList.AddError(string.Format("Fecha original del documento {0} inferior a la fecha de cierre {1}", FechaOriginal, FechaMin));
                        }
                    }
                }
                if (string.IsNullOrEmpty(obj.Serie))
                {
                    resultado.LiteralList.AddError("Indique una serie");
                }
                if (obj.Numero == 0)
                {
                    resultado.LiteralList.AddError("El numero de documento no puede ser 0.");
                }
                if (obj.Fk_centro == 0)
                {
                    resultado.LiteralList.AddError("Indique un centro");
                }

                if (obj.Forma_pago == null)
                {
                    resultado.LiteralList.AddError("Indique una forma de pago");
                }
                if (string.IsNullOrEmpty(obj.Codigo_persona))
                {
                    resultado.LiteralList.AddError("Indique un proveedor");
                }

                // Reads the stored contract's person code and fiscal fields, if any, so
                // DireccionFiscalObligatoriaWcf.Valida can compare them with the incoming
                // contract; a non-null return is added as an error.
                var persona = (from x in db.Contratos_venta where x.Serie == obj.Serie && x.Numero == obj.Numero select new { x.Codigo_persona, x.Fiscal_identificacion, x.Fiscal_direccion, x.Fiscal_municipio, x.Fiscal_fk_pais }).FirstOrDefault();
                var dirErr = DireccionFiscalObligatoriaWcf.Valida(this.db, obj,
                    obj.Codigo_persona,
                    persona != null,
                    persona?.Codigo_persona,
                    persona != null && DireccionFiscalObligatoria.TieneBloqueFiscal(persona.Fiscal_identificacion,
                        persona.Fiscal_direccion, persona.Fiscal_municipio, persona.Fiscal_fk_pais));
                if (dirErr != null) resultado.LiteralList.AddError(dirErr);
                // The currency must be set and must exist in Divisas.
                if (obj.Divisa == null || !db.Divisas.Any(x => x.Codigo == obj.Divisa))
                {
                    resultado.LiteralList.AddError("Indique una divisa");
                }
                if (obj.Contratos_venta_lineas.Count == 0)
                {
                    resultado.LiteralList.AddError("El pedido debe tener al menos una línea");
                }
                
                // When no company is given, proposes the series' usual company
                // (Fk_empresa_habitual from Series_contratos_venta); only if that is also null is
                // the missing company reported.
                if (obj.Fk_empresa == null)
                {
                    obj.Fk_empresa = SeriesSql.EmpresaPropuesta(this.db, "Series_contratos_venta", "Fk_empresa_habitual", obj.Serie);
                }
                if (obj.Fk_empresa == null)
                {
                    resultado.LiteralList.AddError("Indique la empresa. Es obligatoria");
                }
                // A series with a usual company accepts only that company: series usual company 1
                // with obj.Fk_empresa 2 adds an error naming the series and the company's
                // description.
                if (obj.Fk_empresa != null)
                {
                    var dbEmpresaSerie = SeriesSql.GetSerieEmpresa(this.db, "Series_contratos_venta", obj.Serie);
                    if (dbEmpresaSerie != null)
                    {
                        if (dbEmpresaSerie.Fk_empresa_habitual != null)
                        {
                            if (dbEmpresaSerie.Fk_empresa_habitual != obj.Fk_empresa)
                            {
                                resultado.LiteralList.AddError(string.Format("La serie {0} - {1} no es válida para la empresa {2} - {3}.", obj.Serie, dbEmpresaSerie.Descripcion, obj.Fk_empresa, this.db.Empresas.FirstOrDefault(x => x.Codigo == obj.Fk_empresa)?.Descripcion));
                            }
                        }
                    }
                }
                //REVISION LINEAS  ARTICULOS
                foreach (var lin in obj.Contratos_venta_lineas)
                {
                    // Only non-text lines are checked; an article with Estado 0 or 2 adds an
                    // error, any other state passes. First throws when the article code does not
                    // exist, which ends in the catch block.
                    if (lin.EsTexto == false)
                    {
                        var articulo = db.Articulos.First(x => x.Codigo == lin.Fk_articulo);
                        if (articulo.Estado == 0 || articulo.Estado == 2)
                        {
                            resultado.LiteralList.AddError($"Linea {lin.Linea}: Artículo {articulo.Codigo}-{articulo.Descripcion} inactivo para entradas.");
                        }
                    }
                }
                resultado.Serializa<Contratos_venta>(obj);
                if (resultado.LiteralList.Count > 0)
                {
                    resultado.Estado = false;
                    return resultado;
                }

                return resultado;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                // The message joins the exception and inner exception texts with a carriage return
                // and is also added as an error, so callers reading either Mensaje or LiteralList
                // see it.
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty);
                resultado.LiteralList.AddError(resultado.Mensaje);
                resultado.Serializa<Contratos_venta>(obj);
                return resultado;
            }
        }
        #endregion
        #region operaciones
        /// <summary>
        /// Generic save entry point: unwraps the contract and delegates to
        /// Contratos_venta_GuardaPedido.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal obj)
        {
            Contratos_venta objeto = obj.DeSerializa<Contratos_venta>();
            return Contratos_venta_GuardaPedido(objeto);
        }
        /// <summary>
        /// Validates through db.ValidarAlGuardar and returns its result as is when it is non-null;
        /// otherwise stamps audit fields and applies the contract graph inside a TransactionScope.
        /// </summary>
        public ObjGlobal Contratos_venta_GuardaPedido(Contratos_venta obj)
        {
            var res = db.ValidarAlGuardar(() =>
            {
                return Contratos_venta_Valida(obj);
            });
            if (res != null)
            {
                return res;
            }
            ObjGlobal resultado = new ObjGlobal();
            using (var scope = new TransactionScope())
            {
                try
                {
                    // A new contract whose Serie and Numero are already taken gets the next free
                    // number for its series, and ActualizaSerieNumeroCascada is called after the
                    // renumbering; creation user and time are set and modification fields cleared.
                    if (obj.ChangeTracker.State == ObjectState.Added)
                    {

                        if (Existe(obj.Serie, obj.Numero))
                        {
                            obj.Numero = GetNumeroLibreReal(obj.Serie);
                            obj.ActualizaSerieNumeroCascada();
                        }
                        obj.Usuario_creacion = variablesConexion.UsuarioApp;
                        obj.Fecha_creacion = DateTime.Now;
                        obj.Usuario_modificacion = null;
                        obj.Fecha_modificacion = null;
                    }
                    if (obj.ChangeTracker.State == ObjectState.Modified)
                    {
                        obj.Usuario_modificacion = variablesConexion.UsuarioApp;
                        obj.Fecha_modificacion = DateTime.Now;
                    }
                    // AceptaFKs runs before ApplyChanges, then SaveChanges writes the graph;
                    // scope.Complete is reached only after a successful save, so an exception
                    // leaves the scope uncompleted and the transaction is rolled back when it is
                    // disposed.
                    obj.AceptaFKs();
                    db.Contratos_venta.ApplyChanges(obj);
                    db.SaveChanges();
                    scope.Complete();
                    resultado.Estado = true;
                    resultado.Mensaje = "Actualizado correctamente";
                    resultado.Serializa<Contratos_venta>(obj);
                    return resultado;
                }
                catch (Exception ex)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = ex.Message;
                    resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    // The failed contract is still serialized into the result so the caller gets
                    // back what it sent along with the exception.
                    resultado.AddException(ex);
                    resultado.Serializa<Contratos_venta>(obj);
                    return resultado;
                }
            }
        }
        #endregion
        #region utilidades
        /// <summary>
        /// Collects the lines of documents fed by this contract: purchase delivery notes whose
        /// lines point at a contract line, and purchase invoices whose lines point at either a
        /// contract line or one of those delivery note lines.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasAsociadasFromSerieNumero(string serie, long numero)
        {
            var listLin = new List<LineaDocumentoDTO>();
            var lineasPedido = db.Contratos_venta_lineas.Where(x => x.Serie == serie && x.Numero == numero).ToList();
            var lineasPedidoIds = lineasPedido.Select(x => x.Id).ToList();
            if (lineasPedidoIds.Any())
            {
                // idsDocumentosTotal is the same list object as lineasPedidoIds, so AddRange
                // extends it with the delivery note line ids before the invoice query runs.
                var idsDocumentosTotal = lineasPedidoIds;
                var albaranesCompra = db.Alb_compra_lineas.Where(x => x.Id_doc_asociado != null && lineasPedidoIds.Contains(x.Id_doc_asociado.Value)).ToList();
                var datosAlbCompra = albaranesCompra.Select(x => new SerieNumero { Serie = x.Serie, Numero = x.Numero }).Distinct().ToList();
                var idsAlbaranesCompra = albaranesCompra.Select(x => x.Id);
                idsDocumentosTotal.AddRange(idsAlbaranesCompra);

                foreach (var item in datosAlbCompra)
                {
                    // Each repository built here shares this db context and the data manager's
                    // Variables.
                    listLin.AddRange(new CalreNix.Alb_compraRepository(this.db, this.dataManager.Variables).GetLineasFromSerieNumero(item.Serie, item.Numero));
                }

                var facturasCompra = db.Fac_compra_lineas.Where(x => x.Id_doc_asociado != null && idsDocumentosTotal.Contains(x.Id_doc_asociado.Value)).ToList();
                var datosFacCompra = facturasCompra.Select(x => new SerieNumero { Serie = x.Serie, Numero = x.Numero }).Distinct().Distinct().ToList();
                foreach (var item in datosFacCompra)
                {
                    listLin.AddRange(new CalreNix.Fac_compraRepository(this.db, this.dataManager.Variables).GetLineasFromSerieNumero(item.Serie, item.Numero));
                }
            }
            return listLin;
        }
        #endregion
        #endregion

        #region Generales
        /// <summary>
        /// Same lookup as GetByIdGlobal but with the header relations (currency, payment, shipping,
        /// taxes, lines, company, incoterm, centre, person) loaded; when nothing matches, Estado is
        /// not set to true and no contract is serialized.
        /// </summary>
        public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Contratos_venta auxObj = obj.DeSerializa<Contratos_venta>();
                var datos = db.Contratos_venta.Include("Divisa1")
                    .Include("Formas_de_pago")
                    .Include("Formas_envio")
                    .Include("Contratos_venta_impuestos")
                    .Include("Contratos_venta_ivas")
                    .Include("Contratos_venta_lineas")
                    .Include("Porte1")
                    .Include("Empresa")
                    .Include("Incoterm")
                    .Include("Centro")
                    .Include("Persona")
                    .SingleOrDefault(e => e.Serie == auxObj.Serie && e.Numero == auxObj.Numero);
                if (datos != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa<Contratos_venta>(datos);
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
            return resultado;
        }

        public VariablesServicio variablesConexion = new VariablesServicio();

        public Contratos_ventaRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Creates the Entities context from variablesConexion.CadenaConexio on first read and
        /// reuses it afterwards until it is replaced through the setter.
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
        /// Each read constructs a new DataManager from variablesConexion and stores it in
        /// _dataManager, so every call in a loop gets its own instance.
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
        /// Queries the base repository's ObjectSet, which comes from the context passed to the
        /// constructor, not from db.
        /// </summary>
        public Contratos_venta GetById(string Serie, long Numero)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        /// <summary>
        /// SingleOrDefault throws when more than one row shares Serie and Numero; otherwise returns
        /// whether a row exists.
        /// </summary>
        public bool Existe(string Serie, long Numero)
        {
            return db.Contratos_venta.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Contratos_venta objeto = aux.DeSerializa<Contratos_venta>();
            return Existe(objeto.Serie, objeto.Numero);
        }

        /// <summary>
        /// Uses FirstOrDefault on db without includes; a missing contract leaves Estado unset to
        /// true and nothing serialized.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Contratos_venta auxObj = obj.DeSerializa<Contratos_venta>();
                var datos = db.Contratos_venta.FirstOrDefault(e => e.Serie == auxObj.Serie && e.Numero == auxObj.Numero);
                if (datos != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa<Contratos_venta>(datos);
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
            return resultado;
        }

        #endregion


        #endregion
    }
}
