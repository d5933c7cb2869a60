/*
 * Persists and queries purchase contracts (document type "CC") and their lines through an Entity
 * Framework ObjectContext, wrapping most results in ObjGlobal objects that carry Estado, Mensaje,
 * literal errors and the serialized contract. Header, line and association-state reads go through
 * the lazily built db context, and per-line status comes from the V_DocLinEstados view or from
 * DataManager. Saving and deleting run inside a TransactionScope after validation against the
 * purchase-order closing date returned by DataManager. Annulment methods adjust Cantidad_anulada
 * and Anular_restante on lines. The association helpers follow line links forward to delivery
 * notes and invoices through their own repositories.
 */
using BelteFen;
using Aplicacion;
using Globales;
using Globales.ClasesGlobales.Documentos;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
    public class Contratos_compraRepository : Repository<Contratos_compra>
    {
        /// <summary>
        /// Connection settings used to build both db and dataManager; the constructor replaces this
        /// default instance with the one passed in.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Contratos_compraRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            // The base class keeps the ObjectContext, while db and dataManager are built from
            // these variables, so the two may point at different context instances.
            variablesConexion = aux;
        }

        private Entities _db;

        public Entities db
        {
            // Created on first read from the connection string in variablesConexion and reused
            // afterwards; assigning through the setter lets a caller share an existing context, as
            // GetLineasAsociadasFromSerieNumero does when it builds other repositories.
            get
            {
                return _db == null ? (_db = new Entities(variablesConexion.CadenaConexio)) : _db;
            }
            set
            {
                _db = value;
            }
        }

        public DataManager _dataManager;

        public DataManager dataManager
        {
            // Each read constructs a new DataManager from variablesConexion and stores it in
            // _dataManager, so code that reads it inside a loop gets a new instance on every pass.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        #region Comunes

        /// <summary>
        /// Reverses AnularRestante: every "CC" line of the document, or only the given line when
        /// linea is non-null, gets Cantidad_anulada reset to zero and Anular_restante cleared. All
        /// changes are saved with one SaveChanges after the loop.
        /// </summary>
        public ObjGlobal DesAnularRestante(string serie, long numero, short? linea)
        {
            ObjGlobal obj = new ObjGlobal(); ;
            try
            {
                // The view supplies the line Ids to touch; a null linea makes the line condition
                // true for every row of the document.
                var list = db.V_DocLinEstados.Where(x => x.Tipo_doc == "CC" && x.Serie == serie && x.Numero == numero && (linea == null || x.Linea == linea)).ToList();
                if (list != null)
                {
                    foreach (var lin in list)
                    {
                        var linea2 = db.Contratos_compra_lineas.FirstOrDefault(x => x.Id == lin.Id);
                        linea2.Cantidad_anulada = 0;
                        linea2.Anular_restante = false;
                        db.Contratos_compra_lineas.ApplyChanges(linea2);
                    }
                    db.SaveChanges();
                }
                obj.Estado = true;
                obj.Mensaje = "Cantidades restantes anuladas correctamente";
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                // Inner exception text is appended after a carriage return so that EF wrapper
                // exceptions still show the database cause.
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
        }

        /// <summary>
        /// Annuls whatever is still pending on each contract line. The pending quantity from the
        /// view is added to the quantity already annulled, so pending 3 with annulled 2 stores 5,
        /// and the line is flagged Anular_restante.
        /// </summary>
        public ObjGlobal AnularRestante(string serie, long numero)
        {
            ObjGlobal obj = new ObjGlobal(); ;
            try
            {
                var list = db.V_DocLinEstados.Where(x => x.Tipo_doc == "CC" && x.Serie == serie && x.Numero == numero).ToList();
                if (list != null)
                {
                    foreach (var lin in list)
                    {
                        var linea2 = db.Contratos_compra_lineas.FirstOrDefault(x => x.Id == lin.Id);
                        // Lines with nothing pending are skipped, so a fully served line keeps its
                        // annulled quantity and flag unchanged.
                        if (linea2 != null && lin.Cantidad_pendiente != 0)
                        {
                            linea2.Cantidad_anulada = lin.Cantidad_pendiente.ToDecimal() + linea2.Cantidad_anulada.ToDecimal();
                            linea2.Anular_restante = true;
                            db.Contratos_compra_lineas.ApplyChanges(linea2);
                        };
                    }
                    db.SaveChanges();
                }
                obj.Estado = true;
                obj.Mensaje = "Cantidades restantes anuladas correctamente";
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
        }

        /// <summary>
        /// Next number for a series is the current maximum plus one, so with numbers 7 and 12
        /// stored it returns 13; gaps below the maximum are never reused. A blank series yields 1
        /// without querying.
        /// </summary>
        public long GetNumeroLibreReal(string serie)
        {
            if (!string.IsNullOrWhiteSpace(serie))
            {
                var max = db.Contratos_compra.Where(x => x.Serie == serie).Max(x => x.Numero);
                return max + 1;
            }
            return 1;
        }

        #endregion Comunes

        #region Get

        public List<Contratos_compra_lineas> Contratos_compra_lineas_GetByIds(List<Guid> listIds)
        {
            // Contains over the Id list is translated into a single SQL IN query; an empty list
            // returns an empty result. Line taxes are loaded eagerly.
            return db.Contratos_compra_lineas.Include("Contratos_compra_lineas_impuestos").Where(x => listIds.Contains(x.Id)).ToList();
        }

        public Contratos_compra_lineas Contratos_compra_lineas_GetSerieNumeroLinea(SerieNumeroLinea sernumlin)
        {
            // Returns null when no line matches the series, number and line number.
            return db.Contratos_compra_lineas.Include("Contratos_compra_lineas_impuestos").Where(x => x.Serie == sernumlin.Serie && x.Numero == sernumlin.Numero && x.Linea == sernumlin.Linea).FirstOrDefault();
        }

        /// <summary>
        /// Loads a contract with its full graph (addresses, persons, lines with lots, taxes,
        /// article, VAT and analytic centres, and the quality record with its lines) and then fills
        /// the transient Aux_ and associated-document fields on each line. SingleOrDefault throws
        /// if more than one contract shares the key.
        /// </summary>
        public Contratos_compra Contratos_compra_GetByIdIncludeLineas(string Serie, long Numero)
        {
            try
            {
                Contratos_compra contrato = db.Contratos_compra
                    .Include("Divisa1").Include("Formas_de_pago").Include("Formas_envio").Include("Contratos_compra_lineas")
                    .Include("Contratos_compra_lineas.Contratos_compra_lineas_lotes").Include("Personas_direcciones").Include("Personas_direcciones1")
                    .Include("Persona").Include("Persona1").Include("Persona2").Include("Persona3").Include("Porte1")
                    .Include("Contratos_compra_impuestos").Include("Contratos_compra_ivas")
                    .Include("Contratos_compra_lineas.Contratos_compra_lineas_impuestos").Include("Contratos_compra_lineas.Articulo")
                    .Include("Contratos_compra_lineas.Iva").Include("Contratos_compra_lineas.Centros_analiticos").Include("Contratos_compra_lineas.Centros_analiticos1")
                    .Include("Calidad").Include("Calidad.Calidad_lineas").Include("Calidad.Calidad_lineas.Parametros_analisis")
                    .Include("Calidad.Calidad_lineas.Plantillas_calidad")
                    .SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
                if (contrato != null)
                {

                    // Gathers the source-document line Ids so that their states come back from the
                    // view in one query instead of one per line.
                    var ids = contrato.Contratos_compra_lineas.Where(x => x.Id_doc_asociado.HasValue).Select(x => x.Id_doc_asociado.Value);
                    var list = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToList();
                    foreach (var linea in contrato.Contratos_compra_lineas)
                    {
                        if (linea.Id_doc_asociado.HasValue && ids.Contains(linea.Id_doc_asociado.Value))
                        {
                            var v = list.SingleOrDefault(x => x.Id == linea.Id_doc_asociado.Value);
                            if (v != null)
                            {
                                linea.Cantidad_doc_asociado = v.Cantidad;
                                linea.Cantidad_pendiente_doc_asociado = v.Cantidad_pendiente;
                                // Snapshots the current Anular_restante flag so a later save can
                                // compare it against the value the user leaves on the line.
                                linea.Anular_restante_anterior = linea.Anular_restante;
                            }
                        }
                        // State of this contract's own line; with no state row, all three Aux
                        // quantities are shown as zero.
                        var lda = dataManager.GetEstadoLineaDocumento("CC", Serie, Numero, linea.Linea);
                        if (lda == null)
                        {
                            linea.Aux_cantidad_asociada_lin = 0;
                            linea.Aux_cantidad_anulada_lin = 0;
                            linea.Aux_cantidad_pendiente_lin = 0;
                        }
                        else
                        {
                            linea.Aux_cantidad_asociada_lin = lda.Cantidad_asociada;
                            linea.Aux_cantidad_anulada_lin = lda.Cantidad_anulada;
                            linea.Aux_cantidad_pendiente_lin = lda.Cantidad_pendiente;
                        }
                    }
                }
                return contrato;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Get

        #region ValidaObjeto

        /// <summary>
        /// Deserializes the contract from the envelope and applies the delete rules below.
        /// </summary>
        public override ObjGlobal ValidaObjetoBorrar(ObjGlobal obj)
        {
            Contratos_compra ped = obj.DeSerializa<Contratos_compra>();
            return ValidaObjetoBorrar(ped);
        }

        /// <summary>
        /// Deletion is refused once the contract's Estado_asociado is non-zero, meaning it is
        /// partly or fully associated or annulled. A contract not found in ContratosCompras passes.
        /// </summary>
        public ObjGlobal ValidaObjetoBorrar(Contratos_compra obj)
        {
            ObjGlobal validation3 = new ObjGlobal();
            validation3.Estado = true;
            var contratoDB = db.ContratosCompras.FirstOrDefault(x => x.Serie == obj.Serie && x.Numero == obj.Numero);
            if ((contratoDB != null && contratoDB.Estado_asociado is not 0))
            {
                validation3.LiteralList.AddError("El cntrato ya esta asociado parcial, asociado totalmente, o anulado. No se puede borrar");
            }
            // Estado ends false exactly when at least one message was added.
            if (validation3.LiteralList.Count > 0) validation3.Estado = false;
            return validation3;
        }

        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            Contratos_compra comp = obj.DeSerializa<Contratos_compra>();
            return Contratos_compra_ValidaPedidoCompra(comp);
        }


        /// <summary>
        /// Collects every rule failure instead of stopping at the first, then returns the object
        /// serialized back into the result so the caller receives it with the errors. Any
        /// exception, including First finding no stored contract or article, is reported as an
        /// error literal and Estado false.
        /// </summary>
        public ObjGlobal Contratos_compra_ValidaPedidoCompra(Contratos_compra obj)
        {
            ObjGlobal validation = new ObjGlobal();
            try
            {
                validation.Estado = true;
                DateTime fechaCierre = dataManager.Parametros_Get_Cierre_ped_compra();
                // A date equal to the closing date counts as closed, so with the closing date at
                // 31 March a document dated 31 March is rejected.
                if (obj.Fecha_hora <= fechaCierre)
                    validation.LiteralList.AddError(string.Format("Fecha del documento {0} inferior a la fecha de cierre {1}", obj.Fecha_hora, fechaCierre));

                // For an existing contract the stored date is also checked, so a document already
                // in a closed period cannot be moved out of it by editing the date; an unchanged
                // date skips this check.
                if (obj.ChangeTracker.State != ObjectState.Added)
                {
                    var fechaOriginal = db.Contratos_compra.First(x => x.Serie == obj.Serie && x.Numero == obj.Numero).Fecha_hora;
                    if (obj.Fecha_hora != fechaOriginal && fechaOriginal <= fechaCierre)
                        validation.LiteralList.AddError(string.Format("Fecha original del documento {0} inferior a la fecha de cierre {1}", fechaOriginal, fechaCierre));
                }

                var ContratoDB = db.ContratosCompras.FirstOrDefault(x => x.Serie == obj.Serie && x.Numero == obj.Numero);
                if ((ContratoDB != null && ContratoDB.Estado_asociado is not 0))
                {
                    validation.LiteralList.Add("El pedido ya esta asociado parcial, asociado totalmente, o anulado.", TypeLiteralEnum.Error);
                }

                if (String.IsNullOrEmpty(obj.Serie)) validation.LiteralList.AddError("Indique una serie");
                if (obj.Numero == 0) validation.LiteralList.AddError("El numero de documento no puede ser 0.");
                if (obj.Fk_centro == 0) validation.LiteralList.AddError("Indique un centro");
                if (obj.Forma_pago == null) validation.LiteralList.AddError("Indique una forma de pago");
                if (string.IsNullOrEmpty(obj.Codigo_persona)) validation.LiteralList.AddError("Indique un proveedor");
                if (obj.Divisa == null) validation.LiteralList.AddError("Indique una divisa");
                if ((obj.Contratos_compra_lineas.Count == 0)) validation.LiteralList.AddError("El pedido debe tener al menos una línea");
                foreach (var lin in obj.Contratos_compra_lineas)
                {
                    // Each line's article must exist and have Estado 0 or 2 to accept incoming
                    // goods; any other state adds an error naming the line.
                    var art = db.Articulos.First(x => x.Codigo == lin.Fk_articulo);
                    if (art.Estado != 0 && art.Estado != 2)
                        validation.LiteralList.AddError(string.Format("Linea {0}: Artículo {1}-{2} inactivo para entradas.", lin.Linea, art.Codigo, art.Descripcion));
                }
                validation.Serializa<Contratos_compra>(obj);

                if (validation.LiteralList.HasErrors()) validation.Estado = false;
                return validation;
            }
            catch (Exception ex)
            {
                validation.Estado = false;
                validation.Mensaje = ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty);
                validation.LiteralList.AddError(ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty));
                validation.Serializa<Contratos_compra>(obj);
                return validation;
            }
        }
        #endregion ValidaObjeto

        #region DELETE

        /// <summary>
        /// Deserializes the contract from the envelope and deletes it by series and number.
        /// </summary>
        public override ObjGlobal Delete(ObjGlobal obj)
        {
            Contratos_compra auxPedido = obj.DeSerializa<Contratos_compra>();
            return DeleteObjeto(auxPedido);
        }

        /// <summary>
        /// Deletes a contract and its quality record after checking the stored date against the
        /// closing date. The stored date is used, not the one in obj, so a client cannot bypass the
        /// check by sending another date.
        /// </summary>
        public ObjGlobal DeleteObjeto(Contratos_compra obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            DateTime fechaCierre = dataManager.Parametros_Get_Cierre_ped_compra();
            // These reads sit outside the try, so a missing contract or a failing parameter lookup
            // reaches the caller as an exception rather than as an ObjGlobal.
            var fecha = db.Contratos_compra.First(x => x.Serie == obj.Serie && x.Numero == obj.Numero).Fecha_hora;
            if (fecha <= fechaCierre)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = string.Format("Fecha del documento {0} inferior a la fecha de cierre {1}", fecha, fechaCierre);
                objGlobal.Serializa(obj);
                return objGlobal;
            }

            using (TransactionScope ts = new TransactionScope())
            {
                try
                {
                    // The three commands run in this order inside one transaction: the contract's
                    // quality link is cleared, the contract row is deleted, then the quality rows
                    // keyed by "CC", series and number are removed, so no contract row still
                    // references them. The {0}-style placeholders are passed as command
                    // parameters.
                    db.ExecuteStoreCommand("UPDATE Contratos_compra SET Fk_calidad=NULL  WHERE Serie={0}  AND Numero={1}", obj.Serie, obj.Numero);
                    db.ExecuteStoreCommand("DELETE FROM Contratos_compra WHERE Serie={0}  AND Numero={1}", obj.Serie, obj.Numero);
                    db.ExecuteStoreCommand("DELETE FROM Calidad WHERE SerieTipoDoc={0} AND SerieTipoMov={1} AND NumeroMov={2}", "CC", obj.Serie, obj.Numero);
                    db.SaveChanges();
                    // Only after Complete does disposing the scope commit; an exception before it
                    // leaves the scope to roll back every command.
                    ts.Complete();
                    objGlobal.Estado = true;
                    objGlobal.Mensaje = "Pedido eliminado correctamente";
                    objGlobal.Serializa(obj);
                    return objGlobal;
                }
                catch (Exception ex)
                {
                    objGlobal.Estado = false;
                    objGlobal.Mensaje = ex.Message;
                    objGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                    objGlobal.AddException(ex);
                    objGlobal.Serializa(obj);
                    return objGlobal;
                }
            }
        }

        #endregion DELETE

        #region UPDATE e INSERT

        /// <summary>
        /// Deserializes the contract from the envelope and saves it through the tracked-change
        /// path.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal obj)
        {
            Contratos_compra auxPedido = obj.DeSerializa<Contratos_compra>();
            return Contratos_compra_GuardaPedido(auxPedido);
        }

        /// <summary>
        /// Saves a self-tracking contract graph in one transaction. A new contract whose number is
        /// already taken is renumbered to the next free one, and that number is pushed to its
        /// children before stamping the creation user and time; a modified one gets modification
        /// stamps. The result carries the object as saved, including any new number.
        /// </summary>
        public ObjGlobal Contratos_compra_GuardaPedido(Contratos_compra obj)
        {
            ObjGlobal guardado = new ObjGlobal();
            using (TransactionScope ts = new TransactionScope())
            {
                try
                {
                    if (obj.ChangeTracker.State == ObjectState.Added)
                    {
                        if (Existe(obj.Serie, obj.Numero))
                        {
                            obj.Numero = GetNumeroLibreReal(obj.Serie);
                            obj.ActualizaSerieNumeroCascada();
                        }
                        obj.Usuario_creacion = variablesConexion.UsuarioApp;
                        obj.Fecha_creacion = DateTime.Now;
                    }
                    if (obj.ChangeTracker.State == ObjectState.Modified)
                    {
                        obj.Usuario_modificacion = variablesConexion.UsuarioApp;
                        obj.Fecha_modificacion = DateTime.Now;
                    }
                    // Quality fields are synchronised with the document's type, date, series,
                    // number and centre before the empty-quality check, so that check sees the
                    // updated record.
                    dataManager.UpdataCamposCalidad("CC", obj.Calidad, obj.Fecha_hora, obj.Serie, obj.Numero, obj.Fk_centro);
                    if (obj.Calidad != null)
                        if (obj.Calidad.Calidad_lineas == null || !obj.Calidad.Calidad_lineas.Any()) obj.Calidad = null;
                    // Foreign keys are accepted before ApplyChanges attaches the graph to the
                    // context, and SaveChanges then writes it inside the scope.
                    obj.AceptaFKs();
                    db.Contratos_compra.ApplyChanges(obj);
                    db.SaveChanges();
                    ts.Complete();
                    guardado.Estado = true;
                    guardado.Mensaje = "Actualizado correctamente";
                    guardado.Serializa<Contratos_compra>(obj);
                    return guardado;
                }
                catch (Exception ex)
                {
                    guardado.Estado = false;
                    guardado.Mensaje = ex.Message;
                    guardado.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                    guardado.AddException(ex);
                    guardado.Serializa<Contratos_compra>(obj);
                    return guardado;
                }
            }
        }
        /// <summary>
        /// Returns the contract's lines as generic LineaDocumentoDTO rows tagged "PC", enriched
        /// with header supplier, name and date and with associated, annulled and pending quantities
        /// from the state view. An unknown contract gives an empty list.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasFromSerieNumero(string serie, long numero)
        {
            var pedido = db.ContratosCompras.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
            if (pedido != null)
            {
                // ToList runs the database query first, so the Mapster mapping with the MC_Olds
                // configuration happens in memory.
                var lineas = db.Contratos_compra_lineas.Where(x => x.Serie == serie && x.Numero == numero).ToList().Select(x => x.Adapt<LineaDocumentoDTO>(MapsterConfigClass.MC_Olds)).ToList();
                var ids = lineas.Select(x => x.Id);
                var estados = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToList();
                foreach (var linea in lineas)
                {
                    linea.SerieTipoDoc = "PC";
                    linea.Fk_persona = pedido.Codigo_persona;
                    linea.NombreCompleto = pedido.Nombre_cliente;
                    linea.Fecha_hora = pedido.Fecha_hora;

                    var est = estados.FirstOrDefault(x => x.Id == linea.Id);
                    // Lines without a state row keep whatever quantities the mapping produced.
                    if (est != null)
                    {
                        linea.Cantidad_asociada = est.Cantidad_asociada;
                        linea.Cantidad_anulada = est.Cantidad_anulada;
                        linea.Cantidad_pendiente = est.Cantidad_pendiente;
                    }
                }
                return lineas;
            }
            return new List<LineaDocumentoDTO>();
        }

        /// <summary>
        /// Follows links forward from the contract: lines of delivery notes whose Id_doc_asociado
        /// points at a contract line, then lines of invoices pointing at either a contract line or
        /// one of those delivery-note lines. The contract's own lines are not part of the result,
        /// which is empty when the contract has no lines.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasAsociadasFromSerieNumero(string serie, long numero)
        {
            List<LineaDocumentoDTO> listaAux = new List<LineaDocumentoDTO>();
            var lineasPedido = db.Contratos_compra_lineas.Where(x => x.Serie == serie && x.Numero == numero).ToList();
            List<Guid> lineasPedidoIds = lineasPedido.Select(x => x.Id).ToList();

            if (lineasPedidoIds.Any())
            {
                // This is the same list instance as lineasPedidoIds, so AddRange below extends
                // both; the delivery-note query has already run with ToList, so it saw only the
                // contract line Ids.
                var idsDocumentosTotal = lineasPedidoIds;

                // Albaranes asociados
                var lineasAlbaran = db.Alb_compra_lineas.Where(x => x.Id_doc_asociado.HasValue && lineasPedidoIds.Contains(x.Id_doc_asociado.Value)).ToList();
                List<SerieNumero> albaranesAsociados = (lineasAlbaran.Select(x => new SerieNumero() { Serie = x.Serie, Numero = x.Numero }).Distinct()).ToList();
                var idsAlbaranes = lineasAlbaran.Select(x => x.Id);
                idsDocumentosTotal.AddRange(idsAlbaranes);

                foreach (var item in albaranesAsociados)
                {
                    // Each delivery note is expanded through its own repository, which shares this
                    // context and the DataManager's variables.
                    listaAux.AddRange(new Alb_compraRepository(db, dataManager.Variables).GetLineasFromSerieNumero(item.Serie, item.Numero));
                }

                // factura de albaranes
                var facturaDeAlbaranes = db.Fac_compra_lineas.Where(x => x.Id_doc_asociado.HasValue && idsDocumentosTotal.Contains(x.Id_doc_asociado.Value)).ToList()
                    .Select(x => new SerieNumero() { Serie = x.Serie, Numero = x.Numero }).Distinct().ToList();
                // Deduplication depends on how SerieNumero defines equality.
                facturaDeAlbaranes = facturaDeAlbaranes.Distinct().ToList();

                foreach (var item in facturaDeAlbaranes)
                {
                    var auxLista = new Fac_compraRepository(db, dataManager.Variables).GetLineasFromSerieNumero(item.Serie, item.Numero);
                    listaAux.AddRange(auxLista);
                }
            }
            return listaAux;
        }
        #endregion UPDATE e INSERT

        #region Get

        /// <summary>
        /// SingleOrDefault throws if two contracts share the same series and number.
        /// </summary>
        public bool Existe(string Serie, long Numero)
        {
            return (db.Contratos_compra.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null);
        }

        /// <summary>
        /// Reads through the base repository's ObjectSet rather than the db context, without
        /// related entities.
        /// </summary>
        public Contratos_compra GetById(string Serie, long Numero)
        {
            return (ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero));
        }

        /// <summary>
        /// Eager-loads the header's related entities and the lines, but not the lines' own
        /// children, unlike Contratos_compra_GetByIdIncludeLineas.
        /// </summary>
        public Contratos_compra GetByIdIncludes(string Serie, long Numero)
        {
            return (db.Contratos_compra.Include("Divisa1").Include("Formas_de_pago").Include("Formas_envio").Include("Contratos_compra_impuestos")
                  .Include("Incoterm").Include("Contratos_compra_ivas").Include("Contratos_compra_lineas").Include("Porte1")
                  .Include("Series_contratos_compra").Include("Empresa").Include("Centro").Include("Calidad")
                  .Include("Personas_direcciones").Include("Personas_direcciones1").Include("Personas_direcciones2")
                  .Include("Campañas").Include("Seccione")
                  .Include("Persona").Include("Persona1").Include("Persona2").Include("Persona3").Include("Persona4")
                  .SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero));
        }

        /// <summary>
        /// Looks the contract up by the series and number in the envelope and returns it serialized
        /// with the same includes as GetByIdIncludes. When nothing matches, the returned object has
        /// no payload and its Estado is left unset.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal objeto = new ObjGlobal();
            try
            {
                Contratos_compra v = obj.DeSerializa<Contratos_compra>();
                var Contratos_compra = db.Contratos_compra.Include("Divisa1").Include("Formas_de_pago").Include("Formas_envio").Include("Contratos_compra_impuestos")
                    .Include("Incoterm").Include("Contratos_compra_ivas").Include("Contratos_compra_lineas").Include("Porte1")
                    .Include("Series_contratos_compra").Include("Empresa").Include("Centro").Include("Calidad")
                    .Include("Personas_direcciones").Include("Personas_direcciones1").Include("Personas_direcciones2")
                    .Include("Campañas").Include("Seccione")
                    .Include("Persona").Include("Persona1").Include("Persona2").Include("Persona3").Include("Persona4")
                    .SingleOrDefault(e => e.Serie == v.Serie && e.Numero == v.Numero);
                if (Contratos_compra != null)
                {
                    objeto.Estado = true;
                    objeto.Serializa<Contratos_compra>(Contratos_compra);
                    return objeto;
                }
            }
            catch (Exception ex)
            {
                objeto.Estado = false;
                objeto.Mensaje = ex.Message;
                objeto.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                objeto.AddException(ex);
                return objeto;
            }
            return objeto;
        }

        /// <summary>
        /// Existence check by the series and number taken from the serialized contract.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Contratos_compra auxObj = aux.DeSerializa<Contratos_compra>();
            return Existe(auxObj.Serie, auxObj.Numero);
        }

        /// <summary>
        /// Same lookup as GetByIdIncludesGlobal but without related entities; a miss likewise
        /// returns an object with Estado unset.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objeto = new ObjGlobal();
            try
            {
                Contratos_compra auxObj = obj.DeSerializa<Contratos_compra>();
                var Contratos_compra = db.Contratos_compra.FirstOrDefault(e => e.Serie == auxObj.Serie && e.Numero == auxObj.Numero);
                if (Contratos_compra != null)
                {
                    objeto.Estado = true;
                    objeto.Serializa<Contratos_compra>(Contratos_compra);
                    return objeto;
                }
            }
            catch (Exception ex)
            {
                objeto.Estado = false;
                objeto.Mensaje = ex.Message;
                objeto.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                objeto.AddException(ex);
                return objeto;
            }
            return objeto;
        }

        /// <summary>
        /// Lists lines of contracts where the person is the supplier or either representative;
        /// estado 99 means every association state, any other value filters Estado_asociado to that
        /// value. Headers and lines are joined on series and number in the database, and line
        /// states come from a single view query held in a dictionary keyed by line Id.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasPersona(string persona, byte estado)
        {
            List<LineaDocumentoDTO> lineasDocumentoDTOs = new List<LineaDocumentoDTO>();
            bool todos = estado == 99;
            var query = db.ContratosCompras.Where(x => (x.Codigo_persona == persona || x.Representante1 == persona || x.Representante2 == persona) && (todos || x.Estado_asociado == estado));
            var query2 = db.Contratos_compra_lineas;
            var pedidos_lineas = query.Join(query2, a => (new { a.Serie, a.Numero }), (lin) => new { lin.Serie, lin.Numero }, (a, lin) => new { a.Fk_centro, a.Desc_centro, a.Codigo_persona, a.Nombre_cliente, a.Fecha_hora, lin }).ToList();
            var ids = pedidos_lineas.Select(x => x.lin.Id).ToList();
            Dictionary<Guid, V_DocLinEstados> pedidos_lin_estados = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToDictionary(x => x.Id, y => y);

            foreach (var pedidos_lin in pedidos_lineas)
            {
                LineaDocumentoDTO pedidoLinea = pedidos_lin.lin.Adapt<LineaDocumentoDTO>(MapsterConfigClass.MC_Olds);
                pedidoLinea.SerieTipoDoc = "PC";
                pedidoLinea.Fk_centro = pedidos_lin.Fk_centro;
                pedidoLinea.Desc_centro = pedidos_lin.Desc_centro;
                pedidoLinea.Fk_persona = pedidos_lin.Codigo_persona;
                pedidoLinea.NombreCompleto = pedidos_lin.Nombre_cliente;
                pedidoLinea.Fecha_hora = pedidos_lin.Fecha_hora;
                // The DTO is added before the state lookup, so a line without a state row is still
                // returned with its mapped quantities.
                lineasDocumentoDTOs.Add(pedidoLinea);

                if (!pedidos_lin_estados.ContainsKey(pedidos_lin.lin.Id))
                    continue;
                var est = pedidos_lin_estados[pedidos_lin.lin.Id];
                pedidoLinea.Cantidad_asociada = est.Cantidad_asociada;
                pedidoLinea.Cantidad_anulada = est.Cantidad_anulada;
                pedidoLinea.Cantidad_pendiente = est.Cantidad_pendiente;
            }

            return lineasDocumentoDTOs;
        }
        #endregion Get
    }
}
