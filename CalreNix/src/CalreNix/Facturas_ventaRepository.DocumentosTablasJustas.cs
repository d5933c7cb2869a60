/*
 * Loads sales invoices by series and number, each loader eagerly including a different set of
 * related tables, and sets cancelled quantities on the sales-order lines the invoice lines point
 * to. GetByIdIncludeLineas loads the full graph and fills each line's linked-document quantities
 * from V_DocLinEstados. It also snapshots Anular_restante into Anular_restante_anterior, and
 * anularLineasPedVenta compares the two flags to decide which order lines to cancel and which to
 * restore. Documentos_GetBySerieNumeroTablasJustas wraps a lighter load in an ObjGlobal carrying
 * status and message. All loaders query the repository's shared db context.
 */
using Globales;
using System.Collections.Generic;
using System.Linq;

namespace CalreNix
{
    public partial class Facturas_ventaRepository : Repository<Facturas_venta>
    {
        /// <summary>
        /// Returns every order line whose Cantidad_anulada it changed, so the caller can persist
        /// them. Only invoice lines linked to documents of type "PV" are considered.
        /// </summary>
        private List<Ped_venta_lineas> anularLineasPedVenta(Entities db, Facturas_venta fac)
        {
            List<System.Guid> IdsDLP = fac.Facturas_venta_lineas.Where(x => x.Anular_restante && x.Id_doc_asociado != null && x.Tipo_doc_asociado == "PV").Select(x => x.Id_doc_asociado.Value).ToList();
            List<Ped_venta_lineas> LinPedAfectadasFinal = db.Ped_venta_lineas.Where(x => IdsDLP.Contains(x.Id)).ToList();
            foreach (Ped_venta_lineas linPed in LinPedAfectadasFinal)
            {
                // The view supplies the order line's current pending quantity. For an invoice line
                // still in the Added state, its own quantity is subtracted, since it is not yet
                // saved and so is not part of that pending figure. Example: pending 10, new line
                // quantity 4 gives Cantidad_anulada 6. An already stored line gives 10. A null
                // Cantidad counts as 0.
                V_DocLinEstadosPedVenta vEstado = db.V_DocLinEstadosPedVenta.SingleOrDefault(x => x.Id == linPed.Id);
                // Matched only by Id_doc_asociado. It cannot be null, because the id came from one
                // of these lines. SingleOrDefault throws if two invoice lines link the same order
                // line.
                Facturas_venta_lineas lin = fac.Facturas_venta_lineas.SingleOrDefault(x => x.Id_doc_asociado != null && x.Id_doc_asociado.Value == linPed.Id);
                // A missing view row or a zero pending quantity leaves the order line untouched.
                if (vEstado != null && vEstado.Cantidad_pendiente != 0)
                {
                    if (lin.ChangeTracker.State == ObjectState.Added)
                    {
                        linPed.Cantidad_anulada = vEstado.Cantidad_pendiente - (lin.Cantidad != null ? lin.Cantidad.Value : 0);
                    }
                    else linPed.Cantidad_anulada = vEstado.Cantidad_pendiente;
                }
            }
            // Lines whose flag was set when loaded but is now cleared have their cancellation
            // undone by resetting Cantidad_anulada to zero. This depends on
            // Anular_restante_anterior having been filled at load time.
            List<System.Guid> listADesanular = fac.Facturas_venta_lineas.Where(x => x.Id_doc_asociado != null && x.Tipo_doc_asociado == "PV" && (!x.Anular_restante && x.Anular_restante_anterior)).Select(x => x.Id_doc_asociado.Value).ToList();
            List<Ped_venta_lineas> ListaADesanular = db.Ped_venta_lineas.Where(x => listADesanular.Contains(x.Id)).ToList();
            foreach (Ped_venta_lineas lin in ListaADesanular)
            {
                decimal cero = 0;
                lin.Cantidad_anulada = cero;
            }
            // The cancel and restore sets cannot overlap for one invoice line, because each line's
            // flag puts it in only one of them.
            LinPedAfectadasFinal.AddRange(ListaADesanular);
            return LinPedAfectadasFinal;
        }

        /// <summary>
        /// Intenta recuperar la factura por Serie/numero
        /// </summary>
        /// <param name="Serie"></param>
        /// <param name="Numero"></param>
        /// <returns></returns>  
        public Facturas_venta GetByIdIncludeLineas(string Serie, long Numero)
        {
            // Returns null when no invoice has this series and number.
            if (Existe(Serie, Numero))
            {
                Facturas_venta objDev = db.Facturas_venta.Include("Divisa1")
                                                         .Include("Formas_de_pago")
                                                         .Include("Formas_envio")
                                                         .Include("Facturas_venta_lineas")
                                                         .Include("Facturas_venta_fp")
                                                         .Include("Personas_direcciones")
                                                         .Include("Series_facturas_venta")
                                                         .Include("Persona")
                                                         .Include("Persona.Personas_cuentas")
                                                         .Include("Persona1")
                                                         .Include("Porte1")
                                                         .Include("Facturas_venta_impuestos")
                                                         .Include("Facturas_venta_ivas")
                                                         .Include("Facturas_venta_lineas.Facturas_venta_lineas_impuestos")
                                                         .Include("Facturas_venta_lineas.Facturas_venta_repartos")
                                                         .Include("Facturas_venta_lineas.Facturas_venta_repartos.Asientos_codigos_reparto")
                                                         .Include("Facturas_venta_lineas.Facturas_venta_lineas_lotes")
                                                         .Include("Facturas_venta_lineas.Facturas_venta_lineas_lotes.Almacene")
                                                         .Include("Facturas_venta_lineas.Articulo1")
                                                         .Include("Facturas_venta_lineas.Articulo1.Articulos_impuestos")
                                                         .Include("Facturas_venta_lineas.Articulo1.Articulos_impuestos.Impuesto")
                                                         .Include("Facturas_venta_lineas.Iva")
                                                         .Include("Facturas_venta_lineas.Centros_analiticos1")
                                                         .Include("Facturas_venta_lineas.Centros_analiticos")
                                                         .SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);

                // ids is a deferred query over the loaded lines. It is evaluated again in the
                // database filter and in each Contains check below.
                IEnumerable<System.Guid> ids = objDev.Facturas_venta_lineas.Where(x => x.Id_doc_asociado != null).Select(x => x.Id_doc_asociado.Value);
                // Contains over a local sequence is translated into a single IN query, so all
                // linked document states are fetched at once.
                List<V_DocLinEstados> DocumentosAsociados = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToList();
                foreach (Facturas_venta_lineas linea in objDev.Facturas_venta_lineas)
                {
                    if (linea.Id_doc_asociado != null)
                    {
                        if (ids.Contains(linea.Id_doc_asociado.Value))
                        {
                            V_DocLinEstados vdocasoc = DocumentosAsociados != null ? DocumentosAsociados.SingleOrDefault(x => x.Id == linea.Id_doc_asociado.Value) : null;
                            if (vdocasoc != null)
                            {
                                // These quantities come from the view, not from stored columns, so
                                // they are only available after this load.
                                linea.Cantidad_doc_asociado = vdocasoc.Cantidad;
                                linea.Cantidad_pendiente_doc_asociado = vdocasoc.Cantidad_pendiente;
                                // Snapshot of the flag at load time, which anularLineasPedVenta
                                // compares against later to detect lines that were unchecked. It
                                // is only set when the view returns a row for the linked document.
                                linea.Anular_restante_anterior = linea.Anular_restante;
                            }
                        }
                    }
                }
                // The due dates come from another repository that shares this db context and
                // connection variables. They are fetched by document type "FV" plus the invoice's
                // series and number.
                cartera_vencimientosRepository cvRepo = new cartera_vencimientosRepository(this.db, variablesConexion);
                objDev.Vencimientos.AddRange(cvRepo.GetVencimientosBySerieTipoDocSerieNumero("FV", objDev.Serie, objDev.Numero));
                return objDev;
            }
            else return null;
        }


        /// <summary>
        /// Wraps the lighter load for callers that expect an ObjGlobal. Estado true means the
        /// invoice was serialized into the result.
        /// </summary>
        public override ObjGlobal Documentos_GetBySerieNumeroTablasJustas(string serie, long numero)
        {
            ObjGlobal rslt = new ObjGlobal();
            try
            {
                Facturas_venta objDev = Documentos_GetBySerieNumeroTablasJustasInterna(serie, numero);
                if (objDev != null)
                {
                    rslt.Estado = true;
                    rslt.Serializa(objDev);
                    return rslt;
                }
                // The inner loader turns its own exceptions into null, so this not-found message
                // also covers failed loads.
                rslt.Estado = false;
                rslt.Mensaje = "No existe ninguna factura con esa Serie-numero";
                return rslt;
            }
            catch (System.Exception ex)
            {
                // The outer and inner exception messages are joined with "\r". The same text is
                // stored in Mensaje and added as an error to LiteralList.
                rslt.Estado = false;
                rslt.Mensaje = ex.Message + "\r" + ex.InnerException?.Message;
                rslt.LiteralList.AddError(ex.Message + "\r" + ex.InnerException?.Message);
                return rslt;
            }

        }
        /// <summary>
        /// Includes only the invoice's own tables: lines, currency, taxes, VAT totals, line taxes,
        /// cost allocations and lots. It leaves out persons, addresses, payment data and articles.
        /// Any exception yields null instead of propagating.
        /// </summary>
        private Facturas_venta Documentos_GetBySerieNumeroTablasJustasInterna(string serie, long numero)
        {
            ObjGlobal rslt = new ObjGlobal();
            try
            {
                Facturas_venta objDev = db.Facturas_venta.Include("Facturas_venta_lineas")
                                                       .Include("Divisa1")
                                                       .Include("Facturas_venta_impuestos")
                                                       .Include("Facturas_venta_ivas")
                                                       .Include("Facturas_venta_lineas.Facturas_venta_lineas_impuestos")
                                                       .Include("Facturas_venta_lineas.Facturas_venta_repartos")
                                                       .Include("Facturas_venta_lineas.Facturas_venta_lineas_lotes")
                                                       .SingleOrDefault(e => e.Serie == serie && e.Numero == numero);
                if (objDev != null)
                {
                    return objDev;
                }
                return null;
            }
            catch (System.Exception ex)
            {
                return null;
            }

        }

        /// <summary>
        /// Intenta recuperar la factura por Serie/numero incluyendo solo las tablas basicas
        /// </summary>
        /// <param name="Serie"></param>
        /// <param name="Numero"></param>
        /// <returns></returns>  
        public Facturas_venta Facturas_venta_GetByIdOnlyTablasFactura(string Serie, long Numero)
        {
            // Unlike GetByIdIncludeLineas, there is no existence check and no linked-document
            // quantities are computed. SingleOrDefault returns null when nothing matches and
            // throws when the series-number pair is duplicated.
            return db.Facturas_venta.Include("Facturas_venta_lineas")
                                    .Include("Facturas_venta_impuestos")
                                     .Include("Facturas_venta_ivas")
                                    .Include("Persona")
                                    .Include("Divisa1")
                                    .Include("Formas_de_pago")
                                    .Include("Facturas_venta_lineas.Facturas_venta_lineas_impuestos")
                                    .Include("Facturas_venta_lineas.Facturas_venta_repartos")
                                    .Include("Facturas_venta_lineas.Facturas_venta_repartos.Asientos_codigos_reparto")
                                    .Include("Facturas_venta_lineas.Facturas_venta_lineas_lotes")
                                    .SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }


        /// <summary>
        /// Valida un objeto para persistir
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>        
        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            // Deserializes the payload into a Facturas_venta and delegates to the typed overload.
            Facturas_venta obj2 = obj.DeSerializa<Facturas_venta>();
            return ValidaObjeto(obj2);
        }
    }
}
