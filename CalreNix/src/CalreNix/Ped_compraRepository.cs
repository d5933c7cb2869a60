/*
 * Reads, validates and saves purchase orders identified by series and number, and produces line
 * listings with their quantity states for document generation. The repository owns an entity
 * context that is created on first use from the connection string in its shared VariablesServicio.
 * The save path runs the validation first. It then stamps audit fields and writes the order inside
 * a TransactionScope. When the series and supplier are set up for it, the save can also create a
 * matching sales order in an auxiliary company database. Query methods return either entities with
 * their related data or LineaDocumentoDTO lists, each enriched with associated, cancelled and
 * pending quantities from V_DocLinEstados.
 */
using BelteFen;
using Aplicacion;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
    /// <summary>
    /// Repository for Ped_compra entities that adds purchase-order validation, saving and line
    /// queries on top of the generic Repository base.
    /// </summary>
    public class Ped_compraRepository : Repository<Ped_compra>
    {
        /// <summary>
        /// Connection settings shared with the lazily built context and every DataManager; the
        /// constructor replaces this initial instance with the one passed in.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Ped_compraRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            // The same VariablesServicio object is kept, so later changes to its connection string
            // by this class are seen by anyone else holding it.
            variablesConexion = aux;
        }
        #region Propiedades

        public DataManager _dataManager;

        private Entities _db;
        /// <summary>
        /// Builds the context from variablesConexion.CadenaConexio only on first read and caches it
        /// in _db, so every later query in this instance shares one context and its change
        /// tracking; the setter lets a caller inject an existing context instead.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null)
                {
                    return _db = new Entities(variablesConexion.CadenaConexio);
                }
                return _db;
            }
            set { _db = value; }
        }
        /// <summary>
        /// Each read creates a new DataManager from variablesConexion and overwrites _dataManager,
        /// so a value assigned through the setter is replaced at the next read and no state set on
        /// one DataManager call carries to the next.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }
        #endregion

        //Metodo para conseguir el ultimo numero libre. No es serie numero...es el numero.
        public long GetNumeroLibreReal(string serie)
        {
            // A blank or whitespace series returns 1 without touching the database.
            if (string.IsNullOrWhiteSpace(serie)) return 1;
            long nuevoNumero = 1;
            // Returns the highest number already used in the series plus one, not the first gap;
            // for numbers 5 and 7 in a series the result is 8.
            nuevoNumero = db.Ped_compra.Where(x => x.Serie == serie).Max(x => x.Numero) + 1;
            return nuevoNumero;
        }

        #region Consultas

        public List<Ped_compra_lineas> Ped_compra_lineas_GetByIds(List<Guid> listIds)
        {
            // Returns lines whose Id is in the list, with their tax rows loaded; the Contains
            // becomes an IN filter in SQL, and an empty list yields an empty result.
            return db.Ped_compra_lineas.Include("Ped_compra_lineas_impuestos").Where(x => listIds.Contains(x.Id)).ToList();
        }
        /// <summary>
        /// Loads one order by series and number with its header relations, lines, line lots, taxes,
        /// articles, analytic centres and quality data, and optionally fills per-line state fields;
        /// returns null when the order is not found.
        /// </summary>
        public Ped_compra Ped_compra_GetByIdIncludeLineas(string Serie, long Numero, bool cargarEstados)
        {
            Ped_compra compra = db.Ped_compra
                            .Include("Divisa1")
                            .Include("Formas_de_pago")
                            .Include("Formas_envio")
                            .Include("Ped_compra_lineas")
                            .Include("Ped_compra_lineas.Ped_compra_lineas_lotes")
                            .Include("Personas_direcciones")
                            .Include("Persona")
                            .Include("Persona1")
                            .Include("Persona2")
                            .Include("Persona3")
                            .Include("Porte1")
                            .Include("Ped_compra_impuestos")
                            .Include("Ped_compra_ivas")
                            .Include("Ped_compra_lineas.Ped_compra_lineas_impuestos")
                            .Include("Ped_compra_lineas.Ped_compra_repartos")
                            .Include("Ped_compra_lineas.Articulo")
                            .Include("Ped_compra_lineas.Articulo.Articulos_impuestos")
                            .Include("Ped_compra_lineas.Articulo.Articulos_impuestos.Impuesto")
                            .Include("Ped_compra_lineas.Iva")
                            .Include("Ped_compra_lineas.Centros_analiticos")
                            .Include("Ped_compra_lineas.Centros_analiticos1")
                            .Include("Calidad")
                            .Include("Calidad.Calidad_lineas")
                            .Include("Calidad.Calidad_lineas.Parametros_analisis")
                            .Include("Calidad.Calidad_lineas.Plantillas_calidad")
                            .SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
            // The state enrichment runs only when the order exists and the caller asked for it,
            // because it costs extra queries per line.
            if (compra != null && cargarEstados)
            {
                // Deferred query over the loaded lines that collects the ids of the source
                // document lines each order line came from.
                var ids = compra.Ped_compra_lineas.Where(x => x.Id_doc_asociado.HasValue).Select(x => x.Id_doc_asociado.Value);
                // One query fetches the states of all source lines at once, so the loop below
                // looks them up in memory instead of hitting the database per line.
                var estados = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToList();
                foreach (Ped_compra_lineas linea in compra.Ped_compra_lineas)
                {
                    //Cargar estados de la linea del documento
                    if (linea.Id_doc_asociado.HasValue)
                        if (ids.Contains(linea.Id_doc_asociado.Value))
                        {
                            // When a source line state exists, its total and pending quantities
                            // are copied onto the order line and the current Anular_restante flag
                            // is stored in Anular_restante_anterior; lines without a source link
                            // skip this block.
                            var estado = estados.SingleOrDefault(x => x.Id == linea.Id_doc_asociado.Value);
                            if (estado != null)
                            {
                                linea.Cantidad_doc_asociado = estado.Cantidad;
                                linea.Cantidad_pendiente_doc_asociado = estado.Cantidad_pendiente;
                                linea.Anular_restante_anterior = linea.Anular_restante;
                            }
                        }

                    // Per-line state of this order line itself, looked up under document type "PC"
                    // by series, number and line number; this is a separate call per line.
                    var estadoLin = dataManager.GetEstadoLineaDocumento("PC", Serie, Numero, linea.Linea);
                    // With no state row, the three auxiliary quantities are set to zero, so
                    // callers never see values left over from an earlier load.
                    if (estadoLin == null)
                    {
                        linea.Aux_cantidad_asociada_lin = 0;
                        linea.Aux_cantidad_anulada_lin = 0;
                        linea.Aux_cantidad_pendiente_lin = 0;
                        continue;
                    }
                    linea.Aux_cantidad_asociada_lin = estadoLin.Cantidad_asociada;
                    linea.Aux_cantidad_anulada_lin = estadoLin.Cantidad_anulada;
                    linea.Aux_cantidad_pendiente_lin = estadoLin.Cantidad_pendiente;
                }
            }
            return compra;
        }
        #endregion

        #region Basico

        /// <summary>
        /// Entry point used by the generic layer: it rebuilds the Ped_compra from the serialized
        /// object and delegates to the purchase-order validation.
        /// </summary>
        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            Ped_compra classObj = obj.DeSerializa<Ped_compra>();
            return Ped_compra_ValidaPedidoCompra(classObj);
        }
        /// <summary>
        /// Collects all validation messages instead of stopping at the first one, and decides
        /// Estado from the error entries at the end; any exception is turned into a failed result
        /// carrying the exception text.
        /// </summary>
        public ObjGlobal Ped_compra_ValidaPedidoCompra(Ped_compra obj)
        {
            var result = new ObjGlobal();
            try
            {
                // Estado starts as true and is only flipped at the end if an Error-type literal
                // was recorded.
                result.Estado = true;
                DateTime fecha_cierre_sistema = dataManager.Parametros_Get_Cierre_ped_compra();
                DateTime? fecha_original = obj.Fecha_hora;
                // The document date must be later than the purchase-order closing date; with a
                // null date the lifted comparison is false, so the closing check is skipped and
                // the EsFechaValida test below handles it.
                if (fecha_original <= fecha_cierre_sistema)
                    result.LiteralList.AddError(string.Format("Fecha del documento {0} inferior a la fecha de cierre {1}", fecha_original, fecha_cierre_sistema));
                // For orders that already exist, the date stored in the database is also checked,
                // so a document dated before the close cannot be moved out of the closed period;
                // First throws if the order is missing and the catch returns that as a failure.
                if (obj.ChangeTracker.State != ObjectState.Added)
                {
                    DateTime? fecha_antigua = db.Ped_compra.First(x => x.Serie == obj.Serie && x.Numero == obj.Numero).Fecha_hora;
                    // The stored date is tested only when the date changed, so editing other
                    // fields of an order already in a closed period is not blocked by this rule.
                    if ((fecha_original != fecha_antigua))
                        if (fecha_antigua <= fecha_cierre_sistema)
                            result.LiteralList.AddError(string.Format("Fecha original del documento {0} inferior a la fecha de cierre {1}", fecha_antigua, fecha_cierre_sistema));
                }

                if (!obj.Fecha_hora.EsFechaValida())
                    result.LiteralList.AddError("Fecha del documento incorrecta");

                if (string.IsNullOrEmpty(obj.Serie))
                    result.LiteralList.AddError("Indique una serie");

                if (obj.Numero == 0)
                    result.LiteralList.AddError("El numero de documento no puede ser 0.");

                if (obj.Fk_centro == 0)
                    result.LiteralList.AddError("Indique un centro");

                if (obj.Forma_pago == null)
                    result.LiteralList.AddError("Indique una forma de pago");

                if (string.IsNullOrEmpty(obj.Codigo_persona))
                    result.LiteralList.AddError("Indique un proveedor");

                if (obj.Ped_compra_lineas.Count == 0)
                    result.LiteralList.AddError("El pedido debe tener al menos una línea");

                // A missing code fails, and so does a code absent from Divisas; on an empty
                // Divisas table All returns true, so any currency is rejected.
                if (obj.Divisa == null || db.Divisas.All(x => (int)x.Codigo != obj.Divisa))
                    result.LiteralList.AddError("Seleccionar una divisa");

                //Obligo a que exista empresa por serie
                var param = db.Parametros.FirstOrDefault();
                // When no company is given, one is proposed from the series' usual company through
                // SeriesSql; this changes the passed object, and the change reaches the caller
                // through result.Serializa at the end.
                if (obj.Fk_empresa == null)
                {
                    obj.Fk_empresa = SeriesSql.EmpresaPropuesta(db, "Series_pedidos_compra", "Fk_empresa_habitual", obj.Serie);
                }
                if (obj.Fk_empresa == null)
                {
                    result.LiteralList.AddError("Indique la empresa. Es obligatoria");
                }
                // If a company is set and the series has a usual company, they must match; for
                // example, series company 1 with order company 2 yields an error naming both.
                if (obj.Fk_empresa != null)
                {
                    Series_pedidos_compra SerieSelect = db.Series_pedidos_compra.FirstOrDefault(x => x.Serie == obj.Serie);
                    if (SerieSelect != null)
                    {
                        if (SerieSelect.Fk_empresa_habitual != null)
                        {
                            if (SerieSelect.Fk_empresa_habitual != obj.Fk_empresa)
                            {
                                string descripcionEmpresa = db.Empresas.FirstOrDefault(x => x.Codigo == obj.Fk_empresa)?.Descripcion;
                                result.LiteralList.AddError($"La serie {obj.Serie} - {SerieSelect.Descripcion} no es válida para la empresa {obj.Fk_empresa} - {descripcionEmpresa}.");
                            }
                        }
                    }
                }

                foreach (Ped_compra_lineas linea in obj.Ped_compra_lineas)
                {
                    // Text-only lines skip all article, tax and lot checks.
                    if (!linea.EsTexto)
                    {
                        var articulo = db.Articulos.FirstOrDefault(x => x.Codigo == linea.Fk_articulo);
                        if (articulo == null)
                        {
                            result.LiteralList.AddError(string.Format("Linea {0}: Debe especificar artículo", linea.Linea));
                            // Without an article the remaining checks for the line would have
                            // nothing to read, so the loop moves to the next line.
                            continue;
                        }
                        // Only article states 0 and 2 are accepted for purchases; for example, an
                        // article with state 1 produces an "inactivo para entradas" error.
                        if (articulo.Estado != 0 && articulo.Estado != 2)
                            result.LiteralList.AddError(string.Format("Linea {0}: Artículo {1}-{2} inactivo para entradas.", linea.Linea, articulo.Codigo, articulo.Descripcion));

                        if (linea.Codigo_iva == null)
                            result.LiteralList.AddError(string.Format("Linea {0}: Debe especificar un Impuesto", linea.Linea));

                        // For articles that require vintage and variety control on purchases,
                        // every lot on the line must exist with a vintage and at least one
                        // variety. These messages go through Add rather than AddError, and only
                        // Error-type entries make Estado false below.
                        if (articulo.Control_añada_variedad_compras.ToBool())
                        {
                            if (!linea.Ped_compra_lineas_lotes.Any())
                            {
                                result.LiteralList.Add($"Linea {linea.Linea}. El artículo {articulo.Codigo}-{articulo.Descripcion} no tiene lotes indicados. Agregue un lote y regístrelo con su añada y variedades.");
                            }
                            else
                            {
                                foreach (var itLote in linea.Ped_compra_lineas_lotes)
                                {
                                    // Each lot is looked up by article and lot code in the Lotes
                                    // table; a lot that is not registered there produces no
                                    // message.
                                    var regLote = db.Lotes.Include("Lotes_variedades").Where(x => x.Fk_articulo == linea.Fk_articulo && x.Lote1 == itLote.Lote).FirstOrDefault();
                                    if (regLote != null)
                                    {
                                        if (regLote.Añada == null)
                                            result.LiteralList.Add($"Linea {linea.Linea}. El artículo {articulo.Codigo}-{articulo.Descripcion} y lote {itLote.Lote} no tiene añada indicada en la tabla de lotes. Utilice el boton de asociar datos al lote para registrar el lote con su añada y variedades o regístrelo en el lote.");
                                        if (regLote.Lotes_variedades == null || !regLote.Lotes_variedades.Any())
                                            result.LiteralList.Add($"Linea {linea.Linea}. El artículo {articulo.Codigo}-{articulo.Descripcion} y lote {itLote.Lote} no tiene variedades indicadas en la tabla de lotes. Utilice el boton de asociar datos al lote para registrar el lote con su añada y variedades o regístrelo en el lote.");
                                    }

                                }
                            }


                        }
                    }
                }


                #region Calidad
                // Quality checks are delegated to DataManager, which adds its messages to the same
                // result.
                dataManager.ValidaCalidadDocumento(result, obj.Calidad);
                #endregion

                // The possibly modified order, for example with a proposed company, is serialized
                // back into the result whether or not validation passed.
                result.Serializa(obj);
                // Estado becomes false only when at least one entry has type Error; other literal
                // types are reported but do not block the save.
                if (result.LiteralList.Where(x => x.Type == TypeLiteralEnum.Error).Count() > 0)
                    result.Estado = false;
                return result;
            }
            catch (Exception ex)
            {
                result.Estado = false;
                result.Mensaje = ex.Message + "\r" + ex.InnerException?.Message;
                result.LiteralList.AddError(ex.Message + "\r" + ex.InnerException?.Message);
                result.Serializa(obj);
                return result;
            }

        }
        /// <summary>
        /// Entry point used by the generic layer for saves; it deserializes the order and runs the
        /// full purchase-order save.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal obj)
        {
            Ped_compra classObj = obj.DeSerializa<Ped_compra>();
            return Ped_compra_GuardaPedido(classObj);
        }
        /// <summary>
        /// Validates, then writes the order and optionally a mirror sales order inside one
        /// TransactionScope; on success it returns the saved order serialized, and on any exception
        /// it returns a failed result without completing the scope.
        /// </summary>
        public ObjGlobal Ped_compra_GuardaPedido(Ped_compra obj)
        {

            // If ValidarAlGuardar returns a result, that result is returned as is and nothing is
            // written.
            ObjGlobal bonito = db.ValidarAlGuardar(() => Ped_compra_ValidaPedidoCompra(obj));
            if (bonito != null)
                return bonito;

            var result = new ObjGlobal();


            #region Creacion de pedido venta espejo por serie de pedido de compra
            // The decision to build a mirror sales order is made only for new orders; it is
            // applied after the purchase order is saved.
            bool genera_pedido_venta_espejo = false;
            var par = db.Parametros.FirstOrDefault();
            #endregion
            // If Complete is not reached, disposing the scope rolls back the ambient transaction,
            // including the store commands run below.
            using (TransactionScope scope = new TransactionScope())
            {
                try
                {
                    if (obj.ChangeTracker.State == ObjectState.Added)
                    {
                        // A new order whose series and number are already taken receives the next
                        // number from GetNumeroLibreReal, and ActualizaSerieNumeroCascada is
                        // called so the child rows follow; for example, if number 12 is taken and
                        // the highest is 15, the order becomes 16.
                        if (Existe(obj.Serie, obj.Numero))
                        {
                            obj.Numero = GetNumeroLibreReal(obj.Serie);
                            obj.ActualizaSerieNumeroCascada();
                        }
                        obj.Usuario_creacion = variablesConexion.UsuarioApp;
                        obj.Fecha_creacion = DateTime.Now;
                        // Creation clears any modification stamp that may have come in on the
                        // object.
                        obj.Usuario_modificacion = null;
                        obj.Fecha_modificacion = null;

                        #region Buscamos si hay que generar pedido venta espejo - Datos serie y persona
                        // The series may name a sales-order series in the auxiliary company;
                        // without it no mirror order is generated.
                        string serieVentaEmp = db.Series_pedidos_compra.FirstOrDefault(x => x.Serie == obj.Serie)?.Serie_ped_venta_emp_aux;
                        // A mirror order is planned only when the supplier has
                        // Auto_gen_ped_venta_si_ped_compra set (null reads as false), the
                        // parameters name an auxiliary company, and the series has an auxiliary
                        // sales series.
                        if (db.ExecuteStoreQuery<bool>("SELECT ISNULL(Auto_gen_ped_venta_si_ped_compra,0) FROM Personas WHERE Codigo={0}", obj.Codigo_persona).FirstOrDefault() && par.Auto_nom_emp_aux.HasValue() && par.Auto_nom_emp_aux.HasValue() && serieVentaEmp.HasValue())
                        {
                            genera_pedido_venta_espejo = true;
                        }
                        #endregion
                    }
                    if (obj.ChangeTracker.State == ObjectState.Modified)
                    {
                        obj.Usuario_modificacion = variablesConexion.UsuarioApp;
                        obj.Fecha_modificacion = DateTime.Now;
                    }

                    #region Campos calidad

                    // Quality fields are updated through DataManager under document type "PC"
                    // before the order is attached.
                    dataManager.UpdataCamposCalidad("PC", obj.Calidad, obj.Fecha_hora, obj.Serie, obj.Numero, obj.Fk_centro);
                    if (obj.Calidad != null)
                    {
                        // A quality record without lines is detached from the order, so an empty
                        // quality header is not saved with it.
                        if (obj.Calidad.Calidad_lineas == null) obj.Calidad = null;
                        else if (!obj.Calidad.Calidad_lineas.Any()) obj.Calidad = null;
                    }

                    #endregion

                    // Foreign keys are accepted and ApplyChanges attaches the self-tracking order
                    // graph to the context according to each object's tracked state.
                    obj.AceptaFKs();
                    db.Ped_compra.ApplyChanges(obj);

                    if (obj.Fk_prepedido.HasValue)
                    {
                        // A linked pre-order is marked with Estado=1 by a direct SQL update; it
                        // runs inside the scope, so a later failure rolls it back.
                        db.ExecuteStoreCommand("UPDATE Ped_compra_previo SET Estado=1 WHERE Id={0}", obj.Fk_prepedido.Value);
                    }

                    // The purchase order is saved before the mirror is built, so its Id and final
                    // number exist when the sales order is created.
                    db.SaveChanges();

                    ObjGlobal pedidoVenta = null;

                    #region Generación pedido de venta espejo
                    if (genera_pedido_venta_espejo)
                    {
                        // A failure to create the mirror sales order does not undo the purchase
                        // order; it only adds an explanatory message in string1.
                        pedidoVenta = GenerarPedidoVentaEnEmpresaAuxiliar(db, obj);
                        if (pedidoVenta.Estado)
                        {
                            // On success the purchase order's su_referencia is set to the sales
                            // order's series-number text by a direct SQL update.
                            db.ExecuteStoreCommand("UPDATE Ped_compra SET su_referencia={0} WHERE Id={1}", pedidoVenta.string1, obj.Id);
                        }
                        else
                        {
                            result.string1 = "No se generó pedido de venta en la otra empresa:\n" + pedidoVenta.Mensaje;
                        }
                    }
                    #endregion
                    // Completing the scope commits everything done above; the result messages
                    // below are set only after that.
                    scope.Complete();
                    result.Estado = true;
                    result.Mensaje = "Actualizado correctamente";
                    // The success message replaces string1 only when a mirror order was actually
                    // created and returned its series-number text.
                    if (pedidoVenta != null && pedidoVenta.string1.HasValue() && pedidoVenta.Estado)
                        result.string1 = "Se generó un pedido de venta en la empresa " + par.Auto_nom_emp_aux + " con la serie-numero " + pedidoVenta.string1 + " ";
                    result.Serializa<Ped_compra>(obj);
                    return result;
                }
                catch (Exception ex)
                {
                    result.Estado = false;
                    result.Mensaje = ex.Message;
                    result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ?
                        "\r" + ex.InnerException.Message : string.Empty;
                    result.AddException(ex);
                    result.Serializa(obj);
                    return result;
                }
            }
        }

        /// <summary>
        /// Creates a sales order in the auxiliary company that copies the purchase order's header
        /// and lines, and saves it with a separate context; it returns Estado true and
        /// "series-number" in string1, or Estado false with a reason, without saving, when a
        /// client, series or article cannot be resolved.
        /// </summary>
        public ObjGlobal GenerarPedidoVentaEnEmpresaAuxiliar(Entities db, Ped_compra src)
        {
            var result = new ObjGlobal();
            try
            {


                var param = db.Parametros.FirstOrDefault();

                // The auxiliary database is selected from the parameter Auto_nom_emp_aux before
                // CadenaConexio_BDAux is read to open the second context.
                this.dataManager.SetDatabase_BDAux(param.Auto_nom_emp_aux);
                var dbAux = new Entities(this.variablesConexion.CadenaConexio_BDAux);


                Ped_venta ped = new Ped_venta();
                ped.Id = Guid.NewGuid();
                ped.Fecha_creacion = src.Fecha_creacion;
                ped.Usuario_creacion = src.Usuario_creacion;

                Persona pers = null;
                var serieCompra = db.Series_pedidos_compra.FirstOrDefault(x => x.Serie == src.Serie);
                if (pers == null)
                    pers = db.Personas.FirstOrDefault(X => X.Codigo == src.Codigo_persona);
                // The client in the auxiliary company is chosen in this order: the series' own
                // client code, then the supplier's Nuestro_cod_cliente, then the default code in
                // the parameters; each is looked up in the auxiliary database with its addresses.
                if (serieCompra != null && serieCompra.Nuestro_cod_cliente_emp_aux.HasValue())
                    pers = dbAux.Personas.Include("Personas_direcciones").FirstOrDefault(x => x.Codigo == serieCompra.Nuestro_cod_cliente_emp_aux);
                else if (src.Persona.Nuestro_cod_cliente.HasValue())
                    pers = dbAux.Personas.Include("Personas_direcciones").FirstOrDefault(x => x.Codigo == src.Persona.Nuestro_cod_cliente);
                else
                    pers = dbAux.Personas.Include("Personas_direcciones").FirstOrDefault(x => x.Codigo == param.Auto_codigo_persona_emp_aux);

                ped.Persona = pers;
                // Without a client in the auxiliary company nothing is created.
                if (pers == null)
                {
                    result.Estado = false;
                    result.Mensaje = "No hay codigo de cliente en la otra empresa configurado en 'Nuestro codigo cliente' en el proveedor o en parametros generales.";
                    return result;
                }
                ped.Codigo_cliente = ped.Persona.Codigo;

                // The sales series comes from the purchase series' auxiliary setting; if it is
                // null the method stops before any numbering.
                ped.Serie = serieCompra?.Serie_ped_venta_emp_aux;
                if (ped.Serie == null)
                {
                    result.Estado = false;
                    result.Mensaje = "No hay serie de pedido de venta de  la otra empresa en la serie de pedidos de compra.";
                    return result;
                }

                // The number is the highest in that sales series plus one, or 1 for an empty
                // series; for example, with 40 as the highest, the new order is 41.
                ped.Numero = dbAux.Ped_venta.Any(x => x.Serie == ped.Serie) ? dbAux.Ped_venta.Where(x => x.Serie == ped.Serie).Max(x => x.Numero).ToLong() + 1 : 1;
                ped.Fecha_hora = src.Fecha_hora;
                ped.Fecha_hora_real = DateTime.Now;
                if (serieCompra.Auto_centro_emp_aux != null)
                    ped.Fk_centro = (int)serieCompra.Auto_centro_emp_aux.ToInt();
                // The company is the sales series' usual company in the auxiliary database,
                // falling back to the company configured on the purchase series.
                ped.Fk_empresa = dbAux.Series_pedidos_venta.Where(x => x.Serie == ped.Serie).Select(x => x.Fk_empresa_habitual).FirstOrDefault() ?? serieCompra.Auto_empresa_emp_aux;
                // Client defaults are copied first; the later assignments from the purchase order
                // replace the Tarifa and Valorado values set here.
                ped.Tarifa = ped.Persona.Tarifa_habitual;
                ped.Dto_esp = ped.Persona.Descuento_esp;
                ped.Dto_pp = ped.Persona.Descuento_pp;
                ped.Valorado = ped.Persona.Ped_venta_valorado;
                ped.Fk_incoterm = ped.Persona.Fk_incoterm;
                ped.Representante1 = ped.Persona.Fk_representante1;
                ped.Dias_entrega = ped.Persona.Dias_entrega;
                if (ped.Persona != null && ped.Persona.Fk_forma_pago_cliente != null)
                    ped.Forma_pago = ped.Persona.Fk_forma_pago_cliente;

                var forma_pago = dbAux.Formas_de_pago.FirstOrDefault(x => x.Codigo == ped.Forma_pago);
                // When the payment method collects into the company's bank, the client's usual
                // bank is used if set, otherwise the payment method's account.
                if (forma_pago != null && forma_pago.Recoger_banco_empresa.ToBool())
                {
                    ped.Fk_cuenta_banco_empresa = ped.Persona != null && !String.IsNullOrEmpty(ped.Persona.Fk_banco_habitual_cliente) ? ped.Persona.Fk_banco_habitual_cliente : forma_pago.Fk_cuenta_empresa;
                }
                // The client's currency is used if set, otherwise the currency in the parameters,
                // and its Divisas row is attached because line amounts are recalculated with it.
                ped.Divisa = pers.Divisa != null ? pers.Divisa : param.Divisa;
                var div = dbAux.Divisas.FirstOrDefault(x => (int)x.Codigo == ped.Divisa);
                ped.Divisa1 = div;
                ped.Su_referencia = src.Su_referencia;
                ped.Notas_internas = src.Notas_internas;
                ped.Notas_factura = src.Notas_factura;
                ped.Porte = src.Porte;
                // The usual fiscal and shipping addresses of the auxiliary client are chosen and
                // their data copied onto the order.
                ped.Codigo_direccion_fiscal = ped.Persona.Personas_direcciones.FirstOrDefault(x => x.Fiscal_habitual == true)?.Codigo;
                ped.Codigo_direccion_envio = ped.Persona.Personas_direcciones.FirstOrDefault(x => x.Envio_habitual == true)?.Codigo;
                DireccionesDocumentoWcf.CopiarFiscalDesdeFicha(dbAux, ped, ped.Persona, ped.Persona.Personas_direcciones);
                DireccionesDocumentoWcf.CopiarEnvioDesdeFicha(dbAux, ped, ped.Persona.Personas_direcciones.FirstOrDefault(x => x.Codigo == ped.Codigo_direccion_envio));

                ped.Tarifa = src.Tarifa;
                ped.Fecha_prevista_entrega = src.Fecha_prevista_entrega;
                ped.Valorado = src.Valorado;
                ped.Tarifa_iva_incluido = src.Tarifa_iva_incluido;
                ped.Desc_incoterm_extension = src.Desc_incoterm_extension;
                ped.Fecha_modificacion = null;

                ped.Fk_calidad = src.Fk_calidad;
                ped.Acta_m_observaciones = src.Acta_m_observaciones;
                ped.Acta_m_rep_vendedor = src.Acta_m_rep_vendedor;
                ped.Acta_m_rep_comprador = src.Acta_m_rep_comprador;
                ped.Acta_m_fecha = src.Acta_m_fecha;

                ped.Conductor_nombre = src.Conductor_nombre;
                ped.Conductor_dni = src.Conductor_dni;

                ped.Fk_prepedido = src.Fk_prepedido;

                ped.Persona_contacto = src.Persona_contacto;

                // From here on the shared VariablesServicio holds the auxiliary connection string,
                // and this stays so after the method returns, so anything that reads CadenaConexio
                // from it later gets the auxiliary database.
                this.variablesConexion.CadenaConexio = this.variablesConexion.CadenaConexio_BDAux;
                var articuloRepo = new ArticuloRepository(dbAux, this.variablesConexion);
                // Lines are built and totals computed while the OtrosImpuestosResolver is hooked
                // to the auxiliary context; it is released when the using block ends.
                using (OtrosImpuestosResolver.Enganchar(dbAux))
                {
                    foreach (var item in src.Ped_compra_lineas)
                    {
                        Ped_venta_lineas lin = new Ped_venta_lineas();
                        lin.Id = Guid.NewGuid();
                        lin.Serie = ped.Serie;
                        lin.Numero = ped.Numero;
                        lin.Linea = item.Linea;
                        lin.Fk_articulo = item.Fk_articulo;
                        lin.Articulo_descripcion = item.Articulo_descripcion;
                        // Each article must exist in the auxiliary company; one missing article
                        // aborts the whole order before anything is saved there.
                        lin.Articulo = articuloRepo.GetByIdIncludeDefault(lin.Fk_articulo);
                        if (lin.Articulo == null)
                        {
                            result.Estado = false;
                            result.Mensaje = "El artículo " + lin.Fk_articulo + " no existe en la otra empresa.";
                            return result;
                        }
                        Iva iva = null;
                        var grupoEmitidoPersona = dbAux.Personas.Where(x => x.Codigo == ped.Codigo_cliente).Select(x => x.Grupo_iva_emitido).FirstOrDefault();
                        var grupoEmitidoArticulo = dbAux.Articulos.Where(x => x.Codigo == lin.Fk_articulo).Select(x => x.Grupo_iva_emitido).FirstOrDefault();
                        // The tax code is resolved from the auxiliary company's client group and
                        // article group matrix; if either group or the matrix row is missing, the
                        // line keeps no tax code and its tax values are left unset.
                        if (grupoEmitidoPersona != null && grupoEmitidoArticulo != null)
                        {
                            var ivaPA = dbAux.Ivas_personas_articulos.FirstOrDefault(x => x.Grupo_persona == grupoEmitidoPersona && x.Grupo_articulo == grupoEmitidoArticulo);
                            if (ivaPA != null)
                            {
                                iva = dbAux.Ivas.FirstOrDefault(x => x.Codigo == ivaPA.Codigo_iva);
                            }
                        }
                        if (iva != null)
                        {
                            lin.Codigo_iva = iva.Codigo;
                            lin.Valor_iva = iva.Pc_iva;
                            lin.Aplicacion_irpf = iva.Aplicacion_irpf;
                            lin.Valor_irpf = iva.Pc_irpf;
                            lin.Valor_recargo = iva.Pc_re;
                        }
                        lin.No_inventariable = item.No_inventariable;
                        lin.Fk_articulo_kit = item.Fk_articulo_kit;
                        lin.Linea_kit = item.Linea_kit;
                        lin.Precio_bruto= item.Precio_bruto;
                        lin.Precio_neto = item.Precio_neto;
                        lin.Bultos = item.Bultos;
                        lin.Cantidad = item.Cantidad;
                        lin.Importe_bruto = item.Importe_bruto;
                        lin.Imp_dto_pp = item.Imp_dto_pp;
                        lin.Imp_dto_esp = item.Imp_dto_esp;
                        lin.Tipo_calculo_dto1 = item.Tipo_calculo_dto1;
                        lin.Valor_dto1 = item.Valor_dto1;
                        lin.Importe_dto1 = item.Importe_dto1;
                        lin.Tipo_calculo_dto2 = item.Tipo_calculo_dto2;
                        lin.Aplicacion_dto2 = item.Aplicacion_dto2;
                        lin.Valor_dto2 = item.Valor_dto2;
                        lin.Importe_dto2 = item.Importe_dto2;
                        lin.Tipo_calculo_comisiones = item.Tipo_calculo_comisiones;
                        lin.Tipo_calculo_comision2 = item.Tipo_calculo_comision2;
                        lin.Tipo_calculo_comision3 = item.Tipo_calculo_comision3;
                        lin.Tipo_calculo_comision4 = item.Tipo_calculo_comision4;
                        lin.Tipo_calculo_comision5 = item.Tipo_calculo_comision5;
                        lin.Valor_comision1 = item.Valor_comision1;
                        lin.Importe_comision1 = item.Importe_comision1;
                        lin.Valor_comision2 = item.Valor_comision2;
                        lin.Importe_comision2 = item.Importe_comision2;
                        lin.Valor_comision3 = item.Valor_comision3;
                        lin.Importe_comision3 = item.Importe_comision3;
                        lin.Valor_comision4 = item.Valor_comision4;
                        lin.Importe_comision4 = item.Importe_comision4;
                        lin.Valor_comision5 = item.Valor_comision5;
                        lin.Importe_comision5 = item.Importe_comision5;
                        lin.Importe_base = item.Importe_base;
                        lin.Importe_iva = item.Importe_iva;
                        lin.Importe_recargo = item.Importe_recargo;
                        lin.Valor_irpf = item.Valor_irpf;
                        lin.Importe_irpf = item.Importe_irpf;
                        lin.Importe_otros_impuestos = item.Importe_otros_impuestos;
                        lin.Importe_total_linea = item.Importe_total_linea;
                        lin.Centro_analitico1 = item.Centro_analitico1;
                        lin.Centro_analitico2 = item.Centro_analitico2;
                        lin.Observaciones = item.Observaciones;
                        lin.Orden = item.Orden;

                        lin.PVP = item.PVP;
                        lin.Importe_impuestos_incluidos = item.Importe_impuestos_incluidos;
                        lin.Importe_neto = item.Importe_neto;
                        lin.Tarifa_iva_incluido = item.Tarifa_iva_incluido;
                        lin.Precio_tarifa = item.Precio_tarifa;
                        lin.Precio_con_dtos_linea = item.Precio_con_dtos_linea;
                        lin.Observaciones_internas = item.Observaciones_internas;
                        // After copying the purchase line's amounts, the line amounts are
                        // recalculated with the sales order's discounts and currency, and then the
                        // other taxes are recalculated for the client.
                        lin.ActualizaImportes(ped.Dto_pp, ped.Dto_esp, ped.Divisa1);
                        lin.ActualizaOtrosImpuestos(ped.Codigo_cliente);

                        ped.Ped_venta_lineas.Add(lin);
                    }
                    // Header subtotals and totals are computed from all added lines before saving.
                    ped.ActualizaSubTotalesYTotales();
                }
                dbAux.Ped_venta.ApplyChanges(ped);
                dbAux.SaveChanges();
                result.Estado = true;
                // The series-number text returned here is written into the purchase order's
                // su_referencia and into the user message by the caller.
                result.string1 = string.Format("{0}-{1}", ped.Serie, ped.Numero);
                return result;
            }
            catch (Exception ex)
            {
                result.Estado = false;
                result.Mensaje = ex.Message;
                result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ?
                    "\r" + ex.InnerException.Message : string.Empty;
                result.AddException(ex);
                return result;
            }
        }

        public Ped_compra_lineas Ped_compra_lineas_GetSerieNumeroLinea(SerieNumeroLinea sernumlin)
        {
            // Returns one purchase line with its tax rows by series, number and line number, or
            // null when none matches.
            return db.Ped_compra_lineas.Include("Ped_compra_lineas_impuestos").FirstOrDefault(x => x.Serie == sernumlin.Serie && x.Numero == sernumlin.Numero && x.Linea == sernumlin.Linea);
        }
        #endregion

        #region Generar documentos

        /// <summary>
        /// Returns the lines of one purchase order as DTOs with header data and quantity states; an
        /// unknown order yields an empty list.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasFromSerieNumero(string serie, long numero)
        {
            
            var documento = db.PedidosCompras.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
            if (documento != null)
            {
                // ToList runs before Adapt, so the Mapster mapping with MC_Olds happens in memory
                // on the loaded entities.
                var lineas = db.Ped_compra_lineas.Where(x => x.Serie == serie && x.Numero == numero)
                                                 .ToList()
                                                 .Select(x => x.Adapt<LineaDocumentoDTO>(MapsterConfigClass.MC_Olds))
                                                 .ToList();

                // The states of all lines are fetched in one query keyed by line Id; lines without
                // a state row keep the mapped values.
                var ids = lineas.Select(x => x.Id);
                var estados = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToList();
                foreach (LineaDocumentoDTO linea in lineas)
                {
                    // Each DTO is tagged as document type "PC" and takes the supplier, name and
                    // date from the order header.
                    linea.SerieTipoDoc = "PC";
                    linea.Fk_persona = documento.Codigo_persona;
                    linea.NombreCompleto = documento.Nombre_cliente;
                    linea.Fecha_hora = documento.Fecha_hora;
                    var estadoLin = estados.FirstOrDefault(x => x.Id == linea.Id);
                    if (estadoLin != null)
                    {
                        linea.Cantidad_asociada = estadoLin.Cantidad_asociada;
                        linea.Cantidad_anulada = estadoLin.Cantidad_anulada;
                        linea.Cantidad_pendiente = estadoLin.Cantidad_pendiente;
                    }
                }
                return lineas;
            }
            return new List<LineaDocumentoDTO>();
        }
        /// <summary>
        /// Returns the lines of documents that descend from this order: delivery notes linked to
        /// its lines, then invoices linked either to its lines or to those delivery-note lines; the
        /// order's own lines are not included.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasAsociadasFromSerieNumero(string serie, long numero)
        {
            List<LineaDocumentoDTO> lineasRetorno = new List<LineaDocumentoDTO>();
            var lineasPedidoCompra = db.Ped_compra_lineas.Where(x => x.Serie == serie && x.Numero == numero).ToList();
            List<Guid> lineasPedidoIds = lineasPedidoCompra.Select(x => x.Id).ToList();
            if (lineasPedidoIds.Any())
            {
                // idsDocumentosTotal is the same list object as lineasPedidoIds, so after AddRange
                // it holds both the order line ids and the delivery-note line ids used to find
                // invoices.
                List<Guid> idsDocumentosTotal = lineasPedidoIds;
                // Alb_compra_lineas
                var lineasAlbCompra = db.Alb_compra_lineas.Where(x => x.Id_doc_asociado.HasValue && lineasPedidoIds.Contains(x.Id_doc_asociado.Value)).ToList();
                var docsAlbCompra = lineasAlbCompra.Select(x => new SerieNumero() { Serie = x.Serie, Numero = x.Numero }).Distinct().ToList();
                var idsAlbCompra = lineasAlbCompra.Select(x => x.Id);
                idsDocumentosTotal.AddRange(idsAlbCompra);
                foreach (var doc in docsAlbCompra)
                {
                    // Each linked delivery note is listed through its own repository on the same
                    // context, so its DTOs carry that repository's document type and states.
                    var repo1 = new Alb_compraRepository(db, dataManager.Variables);
                    lineasRetorno.AddRange(repo1.GetLineasFromSerieNumero(doc.Serie, doc.Numero));
                }

                //Fac_compra_lineas
                var lineasFacCompra = db.Fac_compra_lineas.Where(x => x.Id_doc_asociado.HasValue && idsDocumentosTotal.Contains(x.Id_doc_asociado.Value)).ToList();
                var docsFacCompra = lineasFacCompra.Select(x => new SerieNumero() { Serie = x.Serie, Numero = x.Numero }).Distinct().ToList();
                foreach (var doc in docsFacCompra.Distinct().ToList())
                {
                    var repo2 = new Fac_compraRepository(db, dataManager.Variables);
                    lineasRetorno.AddRange(repo2.GetLineasFromSerieNumero(doc.Serie, doc.Numero));
                }

            }

            return lineasRetorno;
        }
        /// <summary>
        /// Returns the lines of every purchase order where the person is the supplier or one of the
        /// two representatives; estado 99 means any associated state, and other values filter on
        /// Estado_asociado.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasPersona(string persona, byte estado)
        {
            List<LineaDocumentoDTO> lineasRetorno = new List<LineaDocumentoDTO>();


            bool todos = estado == 99;
            var docs = from f in db.PedidosCompras
                       where (f.Codigo_persona == persona || f.Representante1 == persona || f.Representante2 == persona) && (todos || f.Estado_asociado == estado)
                       select f;
            // The join brings each line together with the header fields the DTO needs, all in one
            // query.
            var lineas = (from f in docs
                          join lin in db.Ped_compra_lineas on new { f.Serie, f.Numero } equals new { lin.Serie, lin.Numero }
                          select new { f.Fk_centro, f.Desc_centro, f.Codigo_persona, f.Nombre_cliente, f.Fecha_hora, lin }).ToList();

            var ids = lineas.Select(x => x.lin.Id).ToList();
            // States are loaded once into a dictionary by line Id, so the loop below finds each
            // line's state without another query.
            var estados = db.V_DocLinEstados
                          .Where(x => ids.Contains(x.Id))
                          .ToDictionary(x => x.Id, y => y);
            foreach (var linea in lineas)
            {
                var datos = linea.lin.Adapt<LineaDocumentoDTO>(MapsterConfigClass.MC_Olds);

                datos.SerieTipoDoc = "PC";
                datos.Fk_centro = linea.Fk_centro;
                datos.Desc_centro = linea.Desc_centro;
                datos.Fk_persona = linea.Codigo_persona;
                datos.NombreCompleto = linea.Nombre_cliente;
                datos.Fecha_hora = linea.Fecha_hora;
                lineasRetorno.Add(datos);

                //Actualizar estados en la linea
                if (estados.ContainsKey(linea.lin.Id))
                {
                    var estado2 = estados[linea.lin.Id];
                    datos.Cantidad_asociada = estado2.Cantidad_asociada;
                    datos.Cantidad_anulada = estado2.Cantidad_anulada;
                    datos.Cantidad_pendiente = estado2.Cantidad_pendiente;
                }
            }
            return lineasRetorno;
        }

        #endregion
        /// <summary>
        /// Loads one order by the series and number in the serialized input, with the relations
        /// used by the detail view, and returns it serialized with Estado true. When none matches,
        /// the new result is returned without setting Estado or serializing anything; an exception
        /// becomes a failed result with its message.
        /// </summary>
        public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal obj)
        {
            var result = new ObjGlobal();
            try
            {
                Ped_compra auxObj = obj.DeSerializa<Ped_compra>();
                Ped_compra entityUbi = db.Ped_compra
                        .Include("Alb_compra_previo")
                        .Include("Divisa1")
                        .Include("Formas_de_pago")
                        .Include("Formas_envio")
                        .Include("Incoterm")
                        .Include("Ped_compra_impuestos")
                        .Include("Ped_compra_ivas")
                        .Include("Ped_compra_lineas")

                        .Include("Ped_compra_previo")
                        .Include("Porte1")
                        .Include("Series_pedidos_compra")
                        .Include("Empresa")
                        .Include("Centro")
                        .Include("Personas_direcciones")
                        .Include("Persona")
                        .Include("Persona1")
                        .Include("Calidad")

                    .SingleOrDefault(e => e.Serie == auxObj.Serie && e.Numero == auxObj.Numero);

                if (entityUbi != null)
                {
                    result.Estado = true;
                    result.Serializa<Ped_compra>(entityUbi);
                    return result;
                }
            }
            catch (Exception ex)
            {
                result.Estado = false;
                result.Mensaje = ex.Message;
                result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ?
                    "\r" + ex.InnerException.Message : string.Empty;
                result.AddException(ex);
                return result;
            }
            return result;
        }

        #region Busquedas
        public Ped_compra GetById(string Serie, long Numero)
        {
            // Queries the base repository's ObjectSet rather than the lazily created db context.
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }
        public bool Existe(String Serie, long Numero)
        {
            // SingleOrDefault throws if the series and number match more than one row, and that
            // exception is not caught here.
            return db.Ped_compra.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null;
        }
        /// <summary>
        /// Rebuilds the order from the serialized input and checks existence by its series and
        /// number.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var rep = aux.DeSerializa<Ped_compra>();
            return Existe(rep.Serie, rep.Numero);
        }
        /// <summary>
        /// Like GetByIdIncludesPersonalizadoGlobal but without loading related data; on no match
        /// the fresh result is returned with Estado not set.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var result = new ObjGlobal();
            try
            {
                Ped_compra auxObj = obj.DeSerializa<Ped_compra>();
                Ped_compra entityUbi = db.Ped_compra.FirstOrDefault(e => e.Serie == auxObj.Serie && e.Numero == auxObj.Numero);
                if (entityUbi != null)
                {
                    result.Estado = true;
                    result.Serializa<Ped_compra>(entityUbi);
                    return result;
                }
            }
            catch (Exception ex)
            {
                result.Estado = false;
                result.Mensaje = ex.Message;
                result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ?
                    "\r" + ex.InnerException.Message : string.Empty;
                result.AddException(ex);
                return result;
            }
            return result;
        }
        #endregion
    }
}
