/*
 * Keeps one sale delivery note (Alb_venta) under edit and carries it through its life: creating it
 * with a series and number, loading or duplicating it by series and number, validating, saving and
 * deleting it through fhw, and building invoices or purchase notes from it. The note lives in
 * _Entitat and most methods reach it through Entitat. The load and new-note paths also point
 * MovTempModel at the same object, so temporary stock movements follow whichever note is current.
 * Most outcomes are reported as literals in LiteralManager.LiteralList, so callers read that list
 * after calls such as Guardar or AddReparto. The customer and recipient address lists kept here
 * must be filled before the default-address and address-change methods look codes up in them.
 */
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using AutoMapper;
using Globales;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Aplicacion.Model
{
    public class AlbaranesVentaModelOriginal : BaseModel<Alb_venta, AlbaranesVenta>
    {
        /// <summary>
        /// Backing field of the note under edit. It is replaced as a whole by NuevoDato, by the
        /// Refresh methods, by RefreshEntitatByEntitat and by the returned copy after a successful
        /// save, and it is set to null in OnClose.
        /// </summary>
        private Alb_venta _Entitat;
        /// <summary>
        /// Read-only, so methods that swap the note assign _Entitat directly or pass it by ref.
        /// </summary>
        public override Alb_venta Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        /// <summary>
        /// List rows. BorrarDato removes the deleted note's row from here, and OnClose sets the
        /// field to null, so ColDatos returns null after closing.
        /// </summary>
        private ObservableCollection<AlbaranesVenta> _colDatos = new ObservableCollection<AlbaranesVenta>();
        public override ObservableCollection<AlbaranesVenta> ColDatos
        {
            get
            {
                return _colDatos;
            }
        }

        public override TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.AlbaranesVenta;
            }
        }

        /// <summary>
        /// Built with the AlbaranesVenta behaviour. Its Entity is reset each time the note is
        /// replaced, and OnClose clears it and sets it to null, so no member that uses it may run
        /// after closing.
        /// </summary>
        private Model.MovimientosTemporales.MovimientoTemporalGeneratorModel MovTempModel = new MovimientosTemporales.MovimientoTemporalGeneratorModel(MovimientosTemporales.TipoMovimientoTemporalBehaviorEnum.AlbaranesVenta);

        public AlbaranesVentaModelOriginal()
        {

        }

        /// <summary>
        /// Returns the earliest Fecha_hora among the rows currently in ColDatos.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha_hora);
        }

        /// <summary>
        /// Fills the Formas_de_pago and Divisa1 objects from the OAS lists when the code is set but
        /// the object is missing. Objects already present are left as they are, and a code with no
        /// match leaves null through FirstOrDefault.
        /// </summary>
        public void RefrescaEntidades()
        {
            if (Entitat.Formas_de_pago == null)
            {
                if (Entitat.Forma_pago.HasValue)
                {
                    Entitat.Formas_de_pago = OAS.colFormasPago.FirstOrDefault(x => x.Codigo == Entitat.Forma_pago);
                }
            }
            if (Entitat.Divisa1 == null)
            {
                if (Entitat.Divisa.HasValue)
                {
                    Entitat.Divisa1 = OAS.colDivisas.FirstOrDefault(x => x.Codigo == Entitat.Divisa);
                }
            }
        }

        /// <summary>
        /// Saves the note and reports the outcome as literals. Exceptions raised inside are caught
        /// and turned into Error literals rather than rethrown, unlike BorrarDato. On success the
        /// note is replaced by the copy returned in the reply. A "Concurrencia" failure becomes a
        /// question, and ForzarActualizacion then re-reads Bloqueo from the stored note.
        /// </summary>
        public void Guardar()
        {

            try
            {
                // Runs only while the note is still Added, and before the send, so the child rows
                // leave with the header's series and number.
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    ComprobarSeriesNumeros();
                }
                // A note whose Id was never set gets a fresh Guid here. NuevoDato already assigns
                // one itself.
                if (Entitat.Id == Guid.Empty)
                {
                    Entitat.Id = Guid.NewGuid();
                }
                ObjGlobal obj = new ObjGlobal(_Entitat);

                ObjGlobal estado = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.AlbaranVenta, obj);

                if (estado.Estado)
                {
                    // Runs before _Entitat is replaced, so the Anular_restante_anterior values are
                    // written on the lines of the object that was sent, not on the returned copy.
                    actualizarAnularRestantes();
                    LiteralManager.LiteralList.Add("Guardado correctamente");
                    // From here on Entitat is the returned copy, and the Added check below reads
                    // that copy's ChangeTracker.
                    _Entitat = estado.DeSerializa<Alb_venta>();
                    if (Entitat.ChangeTracker.State == ObjectState.Added)
                    {
                        // Records the saved number as the series' last number only for notes that
                        // are still Added.
                        fhw.Proxi.Series_ActualizaUltimoNumero(TipoSerie.AlbaranesVenta, Entitat.Serie, Entitat.Numero);
                        fhw.Close();
                    }
                    // Called on every successful save with document type code "AV" and the saved
                    // series and number.
                    OAS.PonderaPrecioDocumento(new SerieNumero()
                    {
                        SerieTipoDoc = "AV",
                        Serie = Entitat.Serie,
                        Numero = Entitat.Numero
                    });
                }
                else if (estado.Mensaje == "Concurrencia")
                {
                    // Only this exact message is treated as a concurrency clash and raised as a
                    // Pregunta literal. Every other failure message is passed on unchanged as an
                    // Error.
                    LiteralManager.LiteralList.Add("Alguien modificó el registro después de que usted lo recuperara. ¿Quiere forzar la actualización?", TypeLiteralEnum.Pregunta);
                }
                else
                {
                    LiteralManager.LiteralList.Add(estado.Mensaje, TypeLiteralEnum.Error);
                }

            }
            catch (Exception e)
            {
                LiteralManager.LiteralList.Add(e.Message.ToString(), TypeLiteralEnum.Error);
            }
        }

        /// <summary>
        /// Copies each line's current Anular_restante into Anular_restante_anterior, so after a
        /// save both hold the same value until the user edits the current one.
        /// </summary>
        private void actualizarAnularRestantes()
        {
            foreach (var linea in Entitat.Alb_venta_lineas)
            {
                linea.Anular_restante_anterior = linea.Anular_restante;
            }
        }

        /// <summary>
        /// Rewrites Serie and Numero on each tax, IVA and line child whose pair differs from the
        /// header. For example, if lines were added under number 10 and the header then got 11,
        /// those lines are set to 11. Children that already match are left untouched.
        /// </summary>
        private void ComprobarSeriesNumeros()
        {
            foreach (var item in Entitat.Alb_venta_impuestos.Where(x => x.Serie != Entitat.Serie || x.Numero != Entitat.Numero))
            {
                item.Serie = Entitat.Serie;
                item.Numero = Entitat.Numero;
            }
            foreach (var item in Entitat.Alb_venta_ivas.Where(x => x.Serie != Entitat.Serie || x.Numero != Entitat.Numero))
            {
                item.Serie = Entitat.Serie;
                item.Numero = Entitat.Numero;
            }
            foreach (var item in Entitat.Alb_venta_lineas.Where(x => x.Serie != Entitat.Serie || x.Numero != Entitat.Numero))
            {
                item.Serie = Entitat.Serie;
                item.Numero = Entitat.Numero;
            }
        }

        /// <summary>
        /// Reads the stored note by series and number and copies only its Bloqueo onto the edited
        /// note. Tracking is stopped around the assignment so the change tracker does not record it
        /// as an edit.
        /// </summary>
        public void ForzarActualizacion()
        {
            var entitatActual = fhw.Proxi.Alb_venta_GetByIdIncludes_AutoClose(_Entitat.Serie, _Entitat.Numero);
            _Entitat.StopTracking();
            _Entitat.Bloqueo = entitatActual.Bloqueo;
            _Entitat.StartTracking();
        }

        /// <summary>
        /// Replaces the note with a fresh Added one. With mantenerSerie it reuses the previous
        /// series, and a new number is fetched only when DarNuevoNumeroSiMantieneSerie is true.
        /// Otherwise it takes the default series from ParametrosGenerales when that is non-empty,
        /// always with a fresh number. When neither case applies, the new note has no series.
        /// </summary>
        public void NuevoDato(bool mantenerSerie = false, bool DarNuevoNumeroSiMantieneSerie = true)
        {
            string sSerie = "";
            ListDirecciones.Clear();
            ListDireccionesDestinatario.Clear();

            // The series is read before _Entitat is replaced. Without a previous note or series,
            // mantenerSerie keeps the initial value set above.
            if (_Entitat != null && _Entitat.Serie != null)
                sSerie = _Entitat.Serie;

            _Entitat = new Alb_venta();
            _Entitat.Id = Guid.NewGuid();
            if (mantenerSerie)
            {
                _Entitat.Serie = sSerie;
                // When false, Numero stays at the new object's default.
                if (DarNuevoNumeroSiMantieneSerie)
                {
                    GetNumeroLibreSeries(_Entitat.Serie, TipoSerie.AlbaranesVenta);
                }
            }
            else if (OAS.ParametrosGenerales.Series_albaranes_venta != null && OAS.ParametrosGenerales.Series_albaranes_venta.ToString() != "")
            {
                _Entitat.Serie = OAS.ParametrosGenerales.Series_albaranes_venta.ToString();
                // The free number for the default series is requested with the delivery note
                // series type, as in the mantenerSerie branch.
                GetNumeroLibreSeries(_Entitat.Serie, TipoSerie.AlbaranesVenta);
            }
            // Fields are filled before MarkAsAdded. That Added state is what makes Guardar align
            // child series and numbers and advance the series' last number.
            _Entitat.Fecha_hora = DateTime.Now;
            _Entitat.MarkAsAdded();


            if (OAS.ParametrosGenerales != null)
            {
                if (OAS.ParametrosGenerales.Divisa.HasValue)
                {
                    _Entitat.Divisa = OAS.ParametrosGenerales.Divisa.Value;
                }
            }

            // Temporary movements of the previous note are cleared before MovTempModel is pointed
            // at the new one.
            MovTempModel.ClearMovimientosTemporales();
            MovTempModel.Entity = Entitat;
            _Entitat.PuedeCerrar = true;
        }

        /// <summary>
        /// Passes _Entitat by ref, so the loaded copy becomes the note under edit.
        /// </summary>
        public void RefreshNewEntitatByIdIncludes(string serie, long numero, bool abono = false)
        {
            RefreshNewEntitatByIdIncludes(ref _Entitat, serie, numero, abono);
            MovTempModel.Entity = Entitat;
        }

        /// <summary>
        /// Fetches the note by series and number, deserializes it into destino and runs
        /// GenerateCamposDuplicados with the abono flag on it. When called through the overload
        /// above, destino is _Entitat itself, so the later steps on _Entitat and Entitat apply to
        /// the freshly loaded copy.
        /// </summary>
        public void RefreshNewEntitatByIdIncludes(ref Alb_venta destino, string serie, long numero, bool abono = false)
        {
            ObjGlobal oG = fhw.ProxiOperacionesEspeciales(OperacionEspecial.Alb_venta_GetByIdIncludes, new ObjGlobal(new SerieNumero() { Serie = serie, Numero = numero }));
            destino = oG.DeSerializa<Alb_venta>();
            destino.GenerateCamposDuplicados(abono);
            // The copy starts without a document date and with Fecha_hora_real set to now.
            // DuplicaFactura sets Fecha_hora again after this call.
            _Entitat.Fecha_hora = null;
            _Entitat.Fecha_hora_real = DateTime.Now;
            // Line amounts are recomputed before the subtotals and totals that are built from
            // them.
            Entitat.ActualizaImportesLineas();
            Entitat.ActualizaSubTotalesYTotales();
            MovTempModel.Entity = Entitat;
            // Reloads the customer's address list for the copy's Codigo_cliente while keeping its
            // selected envio code.
            RefrescaListaDirecciones();
        }

        /// <summary>
        /// Loads the note with its lines, recomputes the document totals, points MovTempModel at it
        /// and refreshes temporary stock with a null line.
        /// </summary>
        public void RefreshEntitatById(string serie, long numero)
        {
            _Entitat = fhw.Proxi.Alb_venta_GetByIdIncludeLineas(serie, numero);
            fhw.Close();
            _Entitat.ActualizaTotalesFactura();
            MovTempModel.Entity = Entitat;
            RefrescaEstocTemporal(null);
        }

        /// <summary>
        /// Adopts the given object as it is, with no fetch and no recalculation of totals.
        /// </summary>
        public void RefreshEntitatByEntitat(Alb_venta albaran)
        {
            _Entitat = albaran;
            MovTempModel.Entity = Entitat;
            RefrescaEstocTemporal(null);
        }

        /// <summary>
        /// Answers whether a note exists for the series and number through Alb_venta_Existe, then
        /// closes fhw.
        /// </summary>
        public bool ExisteFactura(string serie, int numero)
        {
            var ret = fhw.Proxi.Alb_venta_Existe(serie, numero);
            fhw.Close();
            return ret;
        }

        /// <summary>
        /// Same sequence as RefreshEntitatById, but the note is loaded through
        /// Alb_venta_GetByIdIncludes_AutoClose.
        /// </summary>
        public void RefreshEntitatByIdIncludes(string serie, int numero)
        {
            _Entitat = fhw.Proxi.Alb_venta_GetByIdIncludes_AutoClose(serie, numero);
            fhw.Close();
            _Entitat.ActualizaTotalesFactura();
            MovTempModel.Entity = Entitat;
            RefrescaEstocTemporal(null);
        }

        /// <summary>
        /// Deletes the current note. On success it reports the reply message, drops the matching
        /// ColDatos row, asks OAS to recalculate weighted prices for the note's lots and starts a
        /// new note without keeping the series. Exceptions are rethrown unchanged.
        /// </summary>
        public void BorrarDato()
        {
            try
            {
                ObjGlobal obj = new ObjGlobal(_Entitat);
                ObjGlobal estado = fhw.ProxiDeleteObjetoGlobal(TipoObjeto.AlbaranVenta, obj);
                fhw.Close();
                if (estado.Estado)
                {
                    LiteralManager.LiteralList.Add(estado.Mensaje, TypeLiteralEnum.Informativo);
                    // Any is checked before First because First throws when nothing matches.
                    if (ColDatos.Any(x => x.Serie == _Entitat.Serie && x.Numero == _Entitat.Numero))
                    {
                        ColDatos.Remove(ColDatos.First(x => x.Serie == _Entitat.Serie && x.Numero == _Entitat.Numero));
                    }

                    // Builds one entry per lot row, with no grouping, using the note's date. It
                    // still reads the deleted note, which is why it runs before NuevoDato replaces
                    // Entitat.
                    OAS.RecalculaPmpYPmpLotePorListaFechaArticuloLote(Entitat.Alb_venta_lineas.SelectMany(x => x.Alb_venta_lineas_lotes)
                        .Select(x => new ArticuloLoteCantidadDTO()
                        {
                            Fecha_hora = this.Entitat.Fecha_hora,
                            Articulo = x.Alb_venta_lineas.Fk_articulo,
                            Lote = x.Lote
                        }).ToList());

                    NuevoDato(false);

                }
                else
                {
                    LiteralManager.LiteralList.Add(estado.Mensaje, TypeLiteralEnum.Error);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void InitializeCollections()
        {

        }

        /// <summary>
        /// Customer addresses. RefrescaListaDirecciones fills this list, and
        /// GetPersonasDireccionesPorDefecto, CargaDatosPersona and RefrescaCambioDirecciones read
        /// from it.
        /// </summary>
        private ObservableCollection<Personas_direcciones> _listDirecciones = new ObservableCollection<Personas_direcciones>();
        public ObservableCollection<Personas_direcciones> ListDirecciones
        {
            get { return _listDirecciones; }
            set { _listDirecciones = value; }
        }

        /// <summary>
        /// Recipient addresses. RefrescaListaDireccionesDestinatario fills this list, and
        /// GetDestinatarioDireccionPorDefecto and RefrescaCambioDirecciones read from it.
        /// </summary>
        private ObservableCollection<Personas_direcciones> _listDireccionesDestinatario = new ObservableCollection<Personas_direcciones>();
        public ObservableCollection<Personas_direcciones> ListDireccionesDestinatario
        {
            get { return _listDireccionesDestinatario; }
            set { _listDireccionesDestinatario = value; }
        }

        /// <summary>
        /// These lookups by code each return whatever their single call returns and do not touch
        /// Entitat.
        /// </summary>
        public Persona GetPersonaById(string codigo)
        {
            return new Model.PersonaModel().GetPersonaById(codigo);
        }

        public Series_albaranes_venta GetSeriesAlbaranesVentaById(string id)
        {
            return fhw.Proxi.Series_albaranes_venta_GetById_AutoClose(id);
        }

        public Articulo GetArticuloById(string id)
        {
            return fhw.Proxi.Articulo_GetById_AutoClose(id);
        }

        public Almacene GetAlmacenById(string id)
        {
            return fhw.Proxi.Almacene_GetById_AutoClose(id);
        }

        public Formas_de_pago GetFormaDePagoById(int id)
        {
            return fhw.Proxi.Formas_de_pago_GetById_AutoClose(id);
        }

        public Formas_envio GetFormaDeEnvioById(int id)
        {
            return fhw.Proxi.Formas_envio_GetById_AutoClose(id);
        }

        public Porte GetPorteById(string id)
        {
            return fhw.Proxi.Porte_GetById_AutoClose(id);
        }

        public bool EstaBuscando
        {
            get;
            set;
        }

        /// <summary>
        /// Writes the series' next free number straight into Entitat.Numero, so Entitat must
        /// already exist, as it does when NuevoDato calls this.
        /// </summary>
        public void GetNumeroLibreSeries(string serie, TipoSerie tipoSerie)
        {
            Entitat.Numero = fhw.ProxiGetNumeroLibreSeries(serie, tipoSerie);
        }

        /// <summary>
        /// Returns the lines of any note by series and number without touching Entitat.
        /// </summary>
        public List<Alb_venta_lineas> GetVentaLineasByAlbaran(string serie, int numero)
        {
            var ret = fhw.Proxi.Alb_venta_lineas_GetBySerieNumero(serie, numero);
            fhw.Close();
            return ret;
        }

        /// <summary>
        /// The envio code is set to null while the list is emptied and refilled, then put back, so
        /// the note ends with the code it had before. Nothing here checks that the code is in the
        /// new list.
        /// </summary>
        public void RefrescaListaDirecciones()
        {
            var backupId = Entitat.Codigo_direccion_envio;
            Entitat.Codigo_direccion_envio = null;
            ListDirecciones.Clear();
            ListDirecciones.AddRange(fhw.Proxi.GetDireccionesPersona(Entitat.Codigo_cliente, false));
            fhw.Close();
            Entitat.Codigo_direccion_envio = backupId;
        }

        /// <summary>
        /// Loads the addresses of Fk_destinatario. Unlike the customer list, no selected code is
        /// saved and restored.
        /// </summary>
        public void RefrescaListaDireccionesDestinatario()
        {
            ListDireccionesDestinatario.Clear();
            ListDireccionesDestinatario.AddRange(fhw.Proxi.GetDireccionesPersona(Entitat.Fk_destinatario, false));
            fhw.Close();
        }

        /// <summary>
        /// Picks a recipient address only when none is set, choosing from
        /// ListDireccionesDestinatario, which must be filled first.
        /// </summary>
        public void GetDestinatarioDireccionPorDefecto()
        {
            if (!Entitat.Fk_direccion_destinatario.HasValue)
            {
                Entitat.Fk_direccion_destinatario = OAS.GetDireccionEnvioPersona(ListDireccionesDestinatario);
            }
        }

        /// <summary>
        /// Both codes are reset first, so the two checks below always pass and both addresses are
        /// chosen anew from ListDirecciones. RefrescaListaDirecciones should run before this.
        /// </summary>
        public void GetPersonasDireccionesPorDefecto()
        {
            Entitat.Codigo_direccion_envio = null;
            Entitat.Codigo_direccion_fiscal = null;

            if (!Entitat.Codigo_direccion_envio.HasValue)
            {
                Entitat.Codigo_direccion_envio = OAS.GetDireccionEnvioPersona(ListDirecciones);
            }

            if (!Entitat.Codigo_direccion_fiscal.HasValue)
            {
                Entitat.Codigo_direccion_fiscal = OAS.GetDireccionFiscalPersona(ListDirecciones);
            }
        }

        /// <summary>
        /// Passes the line, or null when none is given, on to MovTempModel.
        /// </summary>
        public void RefrescaEstocTemporal(object linea = null)
        {
            MovTempModel.RefreshEstocTemporal(linea);
        }

        /// <summary>
        /// Appends order lines, then quote lines, numbering them from the first free line number.
        /// For example, with free number 4, two new order lines and one quote line get 4, 5 and 6.
        /// It then reloads each line's article and recalculates amounts and totals.
        /// </summary>
        public void GenerarLineas(List<Guid> idsPresupuestos, List<Guid> idsPedidos, List<Guid> idsAlbaranes, Dictionary<Guid, decimal> cantidades)
        {
            short num = Entitat.GetNumeroLineaLibre();

            foreach (var linea in OAS.Servicio.Proxi.Ped_venta_lineas_GetByIds(idsPedidos))
            {
                // A source line that some note line already links to through Id_doc_asociado is
                // skipped and uses no number.
                if (Entitat.Alb_venta_lineas.Where(x => x.Id_doc_asociado == linea.Id).Count() <= 0)
                {
                    // The quantity is written onto the fetched source line before copying. Ids
                    // missing from cantidades copy with quantity 0.
                    linea.Cantidad = getCantidad(cantidades, linea.Id);
                    Entitat.Alb_venta_lineas.Add(DocumentosGenerator.CopyLineaPedidoVentaToAlbaranVenta(linea, Entitat, num));
                    num++;
                }
            }

            foreach (var linea in OAS.Servicio.Proxi.Pres_venta_lineas_GetByIds(idsPresupuestos))
            {
                if (Entitat.Alb_venta_lineas.Where(x => x.Id_doc_asociado == linea.Id).Count() <= 0)
                {
                    linea.Cantidad = getCantidad(cantidades, linea.Id);
                    Entitat.Alb_venta_lineas.Add(DocumentosGenerator.CopyLineaPresupuestoToAlbaran(linea, Entitat, num));
                    num++;
                }
            }

            // Every line, including ones present before this call, gets its Articulo reloaded,
            // with one call per line.
            foreach (var item in Entitat.Alb_venta_lineas)
            {
                item.Articulo = fhw.Proxi.Articulos_GetByIdIncludeDefault(item.Fk_articulo);
                fhw.Close();
            }

            // Recalculates lines, then IVA totals, then other taxes, then document totals.
            // DeleteLinea uses the same order.
            DocumentosGenerator.ActualizaDocumentoParaAlbaranar(Entitat);
            Entitat.ActualizaImportesLineas();
            Entitat.ActualizaTotalesIvasImpuestos(false);
            Entitat.ActualizaTotalesOtrosImpuestos();
            Entitat.ActualizaTotalesFactura();
        }

        /// <summary>
        /// Returns the quantity given for the id, or 0 when the dictionary has none.
        /// </summary>
        private decimal getCantidad(Dictionary<Guid, decimal> cantidades, Guid id)
        {
            if (cantidades.ContainsKey(id))
            {
                return cantidades[id];
            }
            return 0;
        }

        /// <summary>
        /// Removes one line by Id and does nothing if none matches. SingleOrDefault throws if two
        /// lines share the Id. All lot rows and repartos of the line are marked deleted, and then
        /// amounts, totals and weights are recomputed.
        /// </summary>
        public void DeleteLinea(Guid id)
        {
            Alb_venta_lineas linea = Entitat.Alb_venta_lineas.SingleOrDefault(x => x.Id == id);
            if (linea != null)
            {
                for (int i = 0; i < linea.Alb_venta_lineas_lotes.Count; i++)
                {
                    if (linea.Alb_venta_lineas_lotes[i].ChangeTracker.State == ObjectState.Added)
                    {
                        linea.StopTracking();
                    }
                    linea.Alb_venta_lineas_lotes[i].MarkAsDeleted();
                    linea.StartTracking();
                }

                for (int i = 0; i < linea.Alb_venta_repartos.Count; i++)
                {
                    if (linea.Alb_venta_repartos[i].ChangeTracker.State == ObjectState.Added)
                    {
                        linea.Alb_venta_repartos[i].StopTracking();
                    }
                    linea.Alb_venta_repartos[i].MarkAsDeleted();
                    linea.StartTracking();
                }

                // A stored line is only marked deleted so the delete is sent on save. A line that
                // was never saved is simply taken out of the collection.
                if (linea.ChangeTracker.State != ObjectState.Added)
                {
                    linea.MarkAsDeleted();
                }
                else
                {
                    // Tracking is paused around Remove so dropping an unsaved line is not recorded
                    // as a change.
                    Entitat.StopTracking();
                    Entitat.Alb_venta_lineas.Remove(linea);
                    Entitat.StartTracking();
                }

                Entitat.ActualizaImportesLineas();
                Entitat.ActualizaTotalesIvasImpuestos(false);
                Entitat.ActualizaTotalesOtrosImpuestos();
                Entitat.ActualizaTotalesFactura();
                // Weights are summed over the lines in the collection, leaving out lines that are
                // marked deleted.
                Entitat.Peso_bruto = Entitat.Alb_venta_lineas.Where(x => x.ChangeTracker.State != ObjectState.Deleted).Sum(x => x.Peso_bruto);
                Entitat.Peso_neto = Entitat.Alb_venta_lineas.Where(x => x.ChangeTracker.State != ObjectState.Deleted).Sum(x => x.Peso_neto);

                if (linea.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.StartTracking();
                }
            }
        }


        /// <summary>
        /// After the base close, this tears down MovTempModel and sets it, the note and the row
        /// list to null. Most members throw NullReferenceException after this runs.
        /// </summary>
        public override void OnClose()
        {
            base.OnClose();
            MovTempModel.ClearMovimientosTemporales();
            MovTempModel.OnClose();
            MovTempModel = null;
            if (ListDirecciones != null)
            {
                ListDirecciones.Clear();
            }
            _Entitat = null;
            _colDatos = null;
        }

        /// <summary>
        /// Sends the note date and the distinct article, warehouse and lot combinations of its lot
        /// rows. If the reply carries a date, the note takes that date plus one second, so a reply
        /// of 10:15:00 becomes 10:15:01. With no date in the reply, Fecha_hora is kept.
        /// </summary>
        public void CompruebaHoraSegunArticulosLotesFecha()
        {
            ObjGlobal oG = new ObjGlobal();
            oG.Serializa(Entitat.Fecha_hora);

            // Lot rows sharing article, warehouse and lot collapse into one entry, and no
            // quantities are sent.
            var parametros = Entitat.Alb_venta_lineas.SelectMany(x => x.Alb_venta_lineas_lotes).GroupBy(x => new { x.Alb_venta_lineas.Fk_articulo, x.Almacen, x.Lote })
                .Select(x => new ArticuloLoteCantidadDTO() { Articulo = x.Key.Fk_articulo, Almacen = x.Key.Almacen, Lote = x.Key.Lote })
                .ToList();
            oG.SerializaAux(parametros);

            var fecha = fhw.ProxiOperacionesEspeciales(OperacionEspecial.GetFechaHoraParaDocumentoSegunLotesAlmacenArticulosFechaHora, oG).DeSerializa<DateTime?>();
            if (fecha.HasValue)
            {
                Entitat.Fecha_hora = fecha.ToDateTime().AddSeconds(1);
            }
        }

        /// <summary>
        /// Stores noValidarEstoc on the note, then, when the note's centre has
        /// Fifo_almacen_habitual set, checks each lot row's warehouse against the article's usual
        /// warehouse and asks before continuing. Choosing No returns Estado false with an error
        /// literal and skips the remote validation. Otherwise the remote validation result is
        /// returned.
        /// </summary>
        public ObjGlobal ValidaFactura(bool noValidarEstoc)
        {
            ObjGlobal oG = new ObjGlobal();
            Entitat.Aux_no_validar_estoc = noValidarEstoc;
            if (OAS.colCentros.FirstOrDefault(x => x.Codigo == Entitat.Fk_centro).Fifo_almacen_habitual.ToBool())
            {
                bool hayarticulosdiferente = false;
                foreach (var lin in Entitat.Alb_venta_lineas.SelectMany(x => x.Alb_venta_lineas_lotes))
                {
                    string almacenHabitual = null;
                    var backarticulo = OAS.colArticulos.FirstOrDefault(x => x.Codigo == lin.Alb_venta_lineas.Fk_articulo);
                    var ArticuloCentro = OAS.colArticulosCentros.FirstOrDefault(x => x.Fk_articulo == lin.Alb_venta_lineas.Fk_articulo && x.Fk_centro == Entitat.Fk_centro);
                    // The centre-specific usual warehouse takes precedence over the article's own.
                    // For example, centre warehouse A with article warehouse B means a lot in B
                    // counts as different. A null usual warehouse never counts as a mismatch.
                    if (ArticuloCentro?.Fk_almacen_habitual != null)
                    {
                        almacenHabitual = ArticuloCentro.Fk_almacen_habitual;
                    }
                    else
                    {
                        almacenHabitual = backarticulo.Almacen_habitual;
                    }
                    if (almacenHabitual != null && almacenHabitual != lin.Almacen)
                    {
                        hayarticulosdiferente = true;
                    }
                }
                if (hayarticulosdiferente)
                {
                    // Asked once, however many lot rows differ. Choosing Yes goes on to the remote
                    // validation.
                    if (MessageBox.Show("Hay artículos cuyo lote almacen-lote seleccionado no es el almacén habitual.\n" +
                         "¿Esta seguro de querer continuar?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.No)
                    {
                        oG.LiteralList.AddError("Operación cancelada por el usuario");
                        oG.Estado = false;
                        return oG;
                    }
                }
            }
            oG = fhw.ProxiValidaObjetoGlobal(TipoObjeto.AlbaranVenta, new ObjGlobal(Entitat));
            return oG;
        }

        /// <summary>
        /// Returns the delete check result as is. BorrarDato does not call it, so callers run it
        /// beforehand.
        /// </summary>
        public ObjGlobal ValidaObjetoBorrar()
        {
            return fhw.ProxiValidaObjetoBorrarGlobal(TipoObjeto.AlbaranVenta, new ObjGlobal(Entitat));
        }

        /// <summary>
        /// Only acts when the line has a quantity. It asks for lots by article, quantity and centre
        /// with no warehouse or lot preset. A non-empty reply replaces the line's lot rows with new
        /// ones linked by fk_Id_linea, while an empty reply keeps the existing rows. Temporary
        /// stock is refreshed in both cases.
        /// </summary>
        public void BuscaLotes(Alb_venta_lineas linea, int centro)
        {
            if (linea.Cantidad.HasValue)
            {
                LineaLoteGenerica lineaBase = new LineaLoteGenerica();
                lineaBase.Almacen = null;
                lineaBase.Articulo = linea.Fk_articulo;
                lineaBase.Cantidad = linea.Cantidad.ToDecimal();
                lineaBase.Lote = null;
                lineaBase.Centro = centro;
                var estado = fhw.Proxi.BuscaLotes(TipoSerie.AlbaranesVenta, OAS.Usuari.Id_usuario, BuscarLotesEnum.CopiaLineaFactura, lineaBase);
                fhw.Close();
                if (estado.Tag != null && estado.Tag.Any())
                {
                    linea.Alb_venta_lineas_lotes.Clear();
                    foreach (var lote in estado.Tag)
                    {
                        Alb_venta_lineas_lotes l = new Alb_venta_lineas_lotes();
                        l.Id = Guid.NewGuid();
                        l.fk_Id_linea = linea.Id;
                        l.Cantidad = lote.Cantidad;
                        l.Lote = lote.Lote;
                        l.Almacen = lote.Almacen;
                        linea.Alb_venta_lineas_lotes.Add(l);
                    }
                }
                RefrescaEstocTemporal();
            }
        }

        /// <summary>
        /// Fills Forma_pago from the customer only when the note has none and the customer has one,
        /// so an existing value is never overwritten.
        /// </summary>
        public void CargaFormaPago()
        {
            if (!Entitat.Forma_pago.HasValue)
            {
                if (_Entitat.Persona != null)
                {
                    if (_Entitat.Persona.Fk_forma_pago_cliente.HasValue)
                    {
                        Entitat.Forma_pago = _Entitat.Persona.Fk_forma_pago_cliente;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the customer by Codigo_cliente and copies its commercial defaults, name and
        /// identification onto the note, overwriting what was there. The fiscal address comes from
        /// ListDirecciones, and First throws if the code is not in that list. CargaFormaPago runs
        /// even when no customer was found, and then it changes nothing.
        /// </summary>
        public void CargaDatosPersona()
        {
            _Entitat.Persona = fhw.Proxi.Persona_GetById_AutoClose(_Entitat.Codigo_cliente);
            if (_Entitat.Persona != null)
            {
                _Entitat.Tarifa = _Entitat.Persona.Tarifa_habitual;
                _Entitat.Dto_esp = _Entitat.Persona.Descuento_esp;
                _Entitat.Dto_pp = _Entitat.Persona.Descuento_pp;
                _Entitat.Valorado = _Entitat.Persona.Albaran_valorado;
                _Entitat.Fk_incoterm = _Entitat.Persona.Fk_incoterm;
                _Entitat.Representante1 = _Entitat.Persona.Fk_representante1;
                _Entitat.Dias_entrega = _Entitat.Persona.Dias_entrega;
                _Entitat.num_carnet_aplicador = Entitat.Persona.Num_carnet_aplicador;
                _Entitat.Codigo_ropo = Entitat.Persona.Codigo_ropo;
                _Entitat.Dni_propietario_carnet_aplicador = Entitat.Persona.Dni_propietario_carnet_aplicador;
                _Entitat.Nombre_cliente = Entitat.Persona.NombreCompletoRazonSocial;
                _Entitat.Identificacion_cliente = Entitat.Persona.Identificacion;
                if (Entitat.Codigo_direccion_fiscal.HasValue)
                {
                    var dir = ListDirecciones.First(x => x.Codigo == Entitat.Codigo_direccion_fiscal.Value);
                    _Entitat.Direccion_completa = dir.Direccion;
                    _Entitat.Municipio = dir.Municipio;
                    _Entitat.Pais = dir.Pais;
                    _Entitat.Codigo_postal = dir.Codigo_postal;
                    // Pais is first set to dir.Pais and then replaced by the colPaises description
                    // for fk_pais, or by "" when there is no match.
                    if (OAS.colPaises.Any(x => x.Id_isonum == dir.fk_pais))
                    {
                        _Entitat.Pais = OAS.colPaises.First(x => x.Id_isonum == dir.fk_pais).Descripcion;
                    }
                    else
                    {
                        _Entitat.Pais = "";
                    }
                }
            }
            CargaFormaPago();
        }

        /// <summary>
        /// Rebuilds the line's cost split from templates. The account's own templates are used if
        /// set. Otherwise, when the account has Asignar_plantilla_centro, the centre's templates
        /// are used. Existing repartos are deleted only when templates are about to be applied.
        /// Each template splits Importe_base by percentage, rounded to two decimals, in ascending
        /// percentage order.
        /// </summary>
        public void CompruebaPlantillaRepartos(Alb_venta_lineas lineaActiva)
        {
            if (lineaActiva.Fk_cuenta_contable != null)
            {
                var codigoCuenta = lineaActiva.Fk_cuenta_contable;
                var cuenta = OAS.colCuentas.FirstOrDefault(x => x.Codigo == codigoCuenta);
                if (cuenta != null)
                {
                    if (cuenta.fk_plantilla1 != null || cuenta.fk_plantilla2 != null)
                    {
                        deleteRepartos(lineaActiva);
                        var plantillas = fhw.Proxi.Plantillas_reparto_GetBy2PlantillasIncludes(cuenta.fk_plantilla1, cuenta.fk_plantilla2);
                        fhw.Close();
                        foreach (var plantilla in plantillas)
                        {
                            decimal ac = 0;
                            int cont = 0;
                            foreach (var linea in plantilla.Plantilla_repartos_desglose.OrderBy(x => x.Porcentaje))
                            {
                                cont++;
                                // With base 10.00 and percentages 33.33, 33.33 and 33.34, each
                                // share rounds to 3.33 and the running sum ac reaches 9.99.
                                decimal calculado = Math.Round((lineaActiva.Importe_base.ToDecimal() * (decimal)linea.Porcentaje) / 100, 2);
                                ac = ac + calculado;
                                if (plantilla.Plantilla_repartos_desglose.Count == cont)
                                {
                                    // The last row absorbs the rounding gap so the template's
                                    // shares add up to Importe_base. In the example, the last
                                    // share becomes 3.33 - (9.99 - 10.00) = 3.34.
                                    if (ac != lineaActiva.Importe_base)
                                    {
                                        calculado = calculado - (ac - lineaActiva.Importe_base).ToDecimal();
                                    }
                                }
                                // AddReparto may refuse a row and add an error literal, and the
                                // loop carries on regardless. A code present in both templates is
                                // refused the second time as a duplicate.
                                AddReparto(lineaActiva, linea.Fk_reparto, calculado, linea.Porcentaje);
                            }
                        }
                    }
                    else
                    {
                        if (cuenta.Asignar_plantilla_centro.ToBool())
                        {
                            var centro = OAS.colCentros.FirstOrDefault(x => x.Codigo == Entitat.Fk_centro);
                            if (centro != null)
                            {
                                if (centro.Fk_plantilla1 != null || centro.Fk_plantilla2 != null)
                                {
                                    deleteRepartos(lineaActiva);
                                    var plantillas = fhw.Proxi.Plantillas_reparto_GetBy2PlantillasIncludes(centro.Fk_plantilla1, centro.Fk_plantilla2);
                                    fhw.Close();
                                    foreach (var plantilla in plantillas)
                                    {
                                        decimal ac = 0;
                                        int cont = 0;
                                        foreach (var linea in plantilla.Plantilla_repartos_desglose.OrderBy(x => x.Porcentaje))
                                        {
                                            cont++;
                                            decimal calculado = Math.Round((lineaActiva.Importe_base.ToDecimal() * (decimal)linea.Porcentaje) / 100, 2);
                                            ac = ac + calculado;
                                            if (plantilla.Plantilla_repartos_desglose.Count == cont)
                                            {
                                                if (ac != lineaActiva.Importe_base)
                                                {
                                                    calculado = calculado - (ac - lineaActiva.Importe_base).ToDecimal();
                                                }
                                            }
                                            AddReparto(lineaActiva, linea.Fk_reparto, calculado, linea.Porcentaje);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks backwards so removing index i does not shift rows not yet visited. Each reparto is
        /// marked deleted before it is taken out of the collection.
        /// </summary>
        private void deleteRepartos(Alb_venta_lineas linea)
        {
            if (linea.Alb_venta_repartos != null && linea.Alb_venta_repartos.Count > 0)
            {
                for (int i = linea.Alb_venta_repartos.Count - 1; i >= 0; i--)
                {
                    var reparto = linea.Alb_venta_repartos[i];
                    reparto.MarkAsDeleted();
                    linea.Alb_venta_repartos.Remove(reparto);
                }
            }
        }

        /// <summary>
        /// Returns the new reparto's id, or Guid.Empty when validation refuses it. The reparto is
        /// marked Added so it is inserted on save.
        /// </summary>
        public Guid AddReparto(Alb_venta_lineas linea, short codigo, decimal importe, decimal porcentaje)
        {
            if (validateReparto(linea, codigo, importe))
            {
                Alb_venta_repartos reparto = new Alb_venta_repartos() { id = Guid.NewGuid(), fk_codigo_reparto = codigo, fk_linea = linea.Id, importe = importe, Porcentaje = porcentaje };
                reparto.MarkAsAdded();
                linea.Alb_venta_repartos.Add(reparto);
                return reparto.id;
            }
            return new Guid();
        }

        /// <summary>
        /// short.MinValue stands for "no code" and fails at once. The result reflects every error
        /// in LiteralManager, not only the ones added here, so a leftover error from an earlier
        /// call also makes it refuse.
        /// </summary>
        private bool validateReparto(Alb_venta_lineas linea, short codigo, decimal importe)
        {
            if (codigo == short.MinValue)
            {
                LiteralManager.LiteralList.AddError("Debe especificar un código de reparto");
                return false;
            }
            if (importe <= 0 && importe > linea.Importe_base)
            {
                LiteralManager.LiteralList.AddError("El importe del reparto no puede ser superior al de la línea");
            }
            // Compares against the rows already on the line, including rows added earlier in the
            // same template pass.
            if (linea.Alb_venta_repartos.Any(x => x.fk_codigo_reparto == codigo))
            {
                LiteralManager.LiteralList.AddError("Ya existe un reparto con el mismo código para esta línea");
            }
            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Lot checks apply when the article is loaded and its lot selection mode is not 2, as in
        /// ValidaLineasExistentes. The lot quantities must then match the line quantity exactly.
        /// </summary>
        public bool ValidaLineaParaAñadir(Alb_venta_lineas linea)
        {
            // Each check adds its own error, and the result reflects all errors present in
            // LiteralManager. For example, a quantity of 10 with lots of 6 and 3 reports a
            // shortfall, while lots of 6 and 5 report an excess.
            if (!fhw.Proxi.Articulo_ExisteById_AutoClose(linea.Fk_articulo))
            {
                LiteralManager.LiteralList.AddError("Debe especificar artículo");
            }
            // A missing quantity and a zero quantity are both rejected.
            if (!linea.Cantidad.HasValue || linea.Cantidad == 0)
            {
                LiteralManager.LiteralList.AddError("Debe especificar cantidad");
            }
            if (!linea.Codigo_iva.HasValue)
            {
                LiteralManager.LiteralList.AddError("Debe especificar un Impuesto");
            }
            if (linea.Articulo != null && !(linea.Articulo.Seleccion_lotes == 2))
            {
                if (linea.Alb_venta_lineas_lotes.Count == 0)
                {
                    LiteralManager.LiteralList.AddError("Debe especificar lotes");
                }
                var cantidad = linea.Cantidad;
                var lotes = linea.Alb_venta_lineas_lotes.Sum(x => x.Cantidad);
                if (cantidad > lotes)
                {
                    LiteralManager.LiteralList.Add("Falta indicar lotes para toda o parte de la cantidad de la linea.", TypeLiteralEnum.Error);
                }
                if (cantidad < lotes)
                {
                    LiteralManager.LiteralList.Add("La cantidad repartida en lotes es superior a la cantidad de la linea. Modifique lotes..", TypeLiteralEnum.Error);
                }
            }
            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Clears the literal list first, so the result covers only this pass. It stops at the
        /// first line whose article does not exist. Otherwise it collects lot errors for every
        /// line, reporting missing lots and shortfalls but not excess quantities.
        /// </summary>
        public bool ValidaLineasExistentes()
        {
            LiteralManager.LiteralList.Clear();
            foreach (var linea in Entitat.Alb_venta_lineas)
            {
                if (!fhw.Proxi.Articulo_ExisteById_AutoClose(linea.Fk_articulo))
                {
                    LiteralManager.LiteralList.AddError("Linea " + linea.Linea + ": Debe especificar artículo");
                    return false;
                }
                if (linea.Articulo != null)
                {
                    if (!(linea.Articulo.Seleccion_lotes == 2))
                    {
                        if (linea.Alb_venta_lineas_lotes.Count == 0)
                        {
                            LiteralManager.LiteralList.AddError("Linea " + linea.Linea + ": Debe especificar lotes");
                        }
                        var cantidad = linea.Cantidad;
                        var lotes = linea.Alb_venta_lineas_lotes.Sum(x => x.Cantidad);
                        if (cantidad > lotes)
                        {
                            LiteralManager.LiteralList.Add("Linea " + linea.Linea + ": Falta indicar lotes para toda o parte de la cantidad de la linea.", TypeLiteralEnum.Error);
                        }
                    }
                }
            }
            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Takes numbers from the destination series starting at its first free number, one for
        /// each customer. Each pass loads a fresh copy of the source and saves it for that
        /// customer.
        /// </summary>
        public void DuplicaFactura(string serie, int numeroorigen, string serieDestino, DateTime fechaDestino, List<string> clientes)
        {
            // When validation fails, the messages are sent through Messenger and nothing is loaded
            // or saved.
            LiteralList lits = ValidateCampos(serie, numeroorigen, serieDestino, fechaDestino, clientes);
            if (!lits.Any())
            {
                // The first number is fetched once and then incremented, so a first free number of
                // 120 with customers A, B and C gives 120, 121 and 122. A failed Guardar is
                // reported as literals, and the loop still moves on to the next number.
                long cont = OAS.Servicio.ProxiGetNumeroLibreSeries(serieDestino, TipoSerie.AlbaranesVenta);

                foreach (var codigoCliente in clientes)
                {
                    RefreshNewEntitatByIdIncludes(serie, numeroorigen);
                    Entitat.Serie = serieDestino;
                    Entitat.Numero = cont;
                    // Only Codigo_cliente changes. The source's customer name, addresses and other
                    // copied fields stay as they were, because CargaDatosPersona is not called
                    // here.
                    Entitat.Codigo_cliente = codigoCliente;
                    Entitat.Fecha_hora = fechaDestino;
                    Guardar();

                    cont++;
                }
            }
            else
            {
                Messenger.Default.Send(lits);
            }
        }

        /// <summary>
        /// Collects every message instead of stopping at the first. Existence of the source is
        /// asked only when a series and a non-negative number are given.
        /// </summary>
        private LiteralList ValidateCampos(string serie, long numero, string serieDestino, DateTime fechaDestino, IEnumerable<string> clientes)
        {
            LiteralList literals = new LiteralList();
            if (string.IsNullOrEmpty(serie) || numero < 0)
            {
                literals.AddError("Indique una serie y un número de factura origen");
            }
            else if (!fhw.Proxi.Alb_venta_Existe(serie, numero))
            {
                literals.AddError("La factura de origen seleccionada no existe");
            }

            if (string.IsNullOrEmpty(serieDestino) || numero < 0)
            {
                literals.AddError("Indique una serie de destino");
            }

            if (fechaDestino == DateTime.MinValue)
            {
                literals.AddError("Indique una fecha correcta");
            }
            if (!clientes.Any())
            {
                literals.AddError("Indique al menos un cliente");
            }
            fhw.Close();
            return literals;
        }

        /// <summary>
        /// Sends one temporary movement and returns the reply unchanged without adding literals.
        /// </summary>
        public ObjGlobal Movimientos_temporales_Update(Movimientos_temporales mt)
        {
            ObjGlobal oG = new ObjGlobal(mt);
            ObjGlobal estado = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Movimientos_temporales, oG);
            fhw.Close();
            return estado;
        }

        /// <summary>
        /// These three members forward to MovTempModel with no checks of their own.
        /// </summary>
        public void AddMovimientoTemporal(Alb_venta_lineas lineaActiva)
        {
            MovTempModel.AddLastMovimientoTemporal(lineaActiva);
        }

        public void ModifyMovimientoTemporal(Guid id, string E_S, decimal cantidad)
        {
            MovTempModel.ModifyMovimientoTemporal(id, E_S, cantidad);
        }

        public void RemoveMovimientoTemporalById(Guid id, string E_S)
        {
            MovTempModel.RemoveMovimientoTemporalById(id, E_S);
        }

        /// <summary>
        /// Reads the state of every line of the note, resets the AutoMapper configuration and then
        /// builds a sale invoice list or a purchase note. Any other target type returns null.
        /// </summary>
        public object GenerateDocumentoFromDatoActivo(TipoDocumentoEnum tipoDestino)
        {
            var lins = Entitat.Alb_venta_lineas.Select(x => x.Id).ToList();
            var ret = fhw.ProxiOperacionesEspeciales(OperacionEspecial.GetDocLinEstados, new ObjGlobal(lins)).DeSerializa<List<V_DocLinEstados>>();

            Mapper.Reset();
            if (tipoDestino == TipoDocumentoEnum.FacturaVenta)
            {
                return GenerateFacturaVentaFromDatoActivo(ret);
            }
            if (tipoDestino == TipoDocumentoEnum.AlbaranCompra)
            {
                return GenerateAlbaranCompraFromDatoActivo(ret);
            }

            return null;
        }

        /// <summary>
        /// Refuses when no line is pending or partly associated. The series is chosen from the
        /// customer first, then the centre, then ParametrosGenerales. For example, a customer
        /// without a series and a centre with one gives the centre's series.
        /// </summary>
        public List<Facturas_venta> GenerateFacturaVentaFromDatoActivo(List<V_DocLinEstados> estados)
        {
            //Solo deberá copiarse si tiene alguna a activa
            if (!estados.Any(x => x.Pendiente == 1 || x.AsociadoParcial == 1))
            {
                Messenger.Default.Send(new LiteralList() { new Literal("El albarán ya tiene todas sus líneas asociadas", TypeLiteralEnum.Error) });
                return null;
            }
            string serie = string.Empty;
            var clienteCompleto = fhw.ProxiGetByIdIncludesPersonalizadoGlobal(TipoObjeto.Persona, new ObjGlobal(new Persona() { Codigo = Entitat.Codigo_cliente })).DeSerializa<Persona>();
            if (clienteCompleto != null)
            {
                if (!string.IsNullOrEmpty(clienteCompleto.Fk_serie_fac_venta))
                {
                    serie = clienteCompleto.Fk_serie_fac_venta;
                }
            }
            if (string.IsNullOrEmpty(serie))
            {
                var centro = OAS.colCentros.FirstOrDefault(x => x.Codigo == Entitat.Fk_centro);
                if (centro != null)
                {
                    if (!string.IsNullOrEmpty(centro.Fk_serie_fac_venta))
                    {
                        serie = centro.Fk_serie_fac_venta;
                    }
                }
            }
            if (string.IsNullOrEmpty(serie))
            {
                serie = OAS.ParametrosGenerales.Serie_facturas_venta;
            }
            Model.FacturacionAlbaranes.FacturacionAlbaranesNormalBehavior FGBehav = new Model.FacturacionAlbaranes.FacturacionAlbaranesNormalBehavior
                (new Model.FacturacionAlbaranes.FacturacionAlbaranesDTO()
                {
                    Serie = serie,
                    Persona = OAS.colPersonasNombre.First(x => x.Codigo == Entitat.Codigo_cliente),
                    FechaFactura = Entitat.Fecha_hora.GetValueOrDefault(DateTime.Now),
                    estados = estados,
                    UsarDocLinEstados = true

                }, TipoFacturacionEnum.AlbaranVentaAFactura);
            List<Alb_venta> albaranes = new List<Alb_venta>();
            albaranes.Add(Entitat);
            // This overwrites the invoice date passed in the DTO above, so the invoice is dated
            // now, not with the note's date.
            FGBehav.FechaFactura = DateTime.Now;
            return FGBehav.GetFacturacion(albaranes);
        }

        /// <summary>
        /// The series comes from the centre first, then from ParametrosGenerales. A number is
        /// fetched only for a non-empty series and is otherwise 0.
        /// </summary>
        public Alb_compra GenerateAlbaranCompraFromDatoActivo(List<V_DocLinEstados> estados)
        {
            string serie = string.Empty;
            if (string.IsNullOrEmpty(serie))
            {
                var centro = OAS.colCentros.FirstOrDefault(x => x.Codigo == Entitat.Fk_centro);
                if (centro != null)
                {
                    if (!string.IsNullOrEmpty(centro.Fk_serie_alb_compra))
                    {
                        serie = centro.Fk_serie_alb_compra;
                    }
                }
            }
            if (string.IsNullOrEmpty(serie))
            {
                serie = OAS.ParametrosGenerales.Serie_alb_compra;
            }
            long numero = 0;
            if (!string.IsNullOrEmpty(serie))
            {
                numero = fhw.ProxiGetNumeroLibreSeries(serie, TipoSerie.AlbaranesCompra);
            }
            return DocumentosGenerator.CopyAlbaranVentaToAlbaranCompra(Entitat, serie, numero);
        }

        public void RefrescaEntidadArticulo(Alb_venta_lineas lin)
        {
            // Does nothing when the line has no article code.
            if (lin.Fk_articulo != null)
            {
                //Actualizamos el artículo porqué puede cambiar el precio del artículo del iva
                lin.Articulo = OAS.Servicio.Proxi.Articulos_GetByIdIncludeDefault(lin.Fk_articulo);
            }
        }

        /// <summary>
        /// Copies Cae from the selected envio address and Cae_destinatario from the selected
        /// recipient address. A null or empty code is skipped, and a code not found in its list
        /// leaves the Cae unchanged.
        /// </summary>
        public void RefrescaCambioDirecciones()
        {
            if (_Entitat.Codigo_direccion_envio != null && _Entitat.Codigo_direccion_envio != Guid.Empty)
            {
                var dir = ListDirecciones.FirstOrDefault(x => x.Codigo == _Entitat.Codigo_direccion_envio);
                if (dir != null)
                {
                    _Entitat.Cae = dir.Cae;
                }
            }
            if (_Entitat.Fk_direccion_destinatario != null && _Entitat.Fk_direccion_destinatario != Guid.Empty)
            {
                var dir = ListDireccionesDestinatario.FirstOrDefault(x => x.Codigo == _Entitat.Fk_direccion_destinatario);
                if (dir != null)
                {
                    _Entitat.Cae_destinatario = dir.Cae;
                }
            }
        }

        /// <summary>
        /// Works on the given series and number, which need not be the note under edit. The reply
        /// message is reported, and the result reflects every error in the literal list, including
        /// ones from earlier calls.
        /// </summary>
        public bool AnularRestante(string serie, long numero)
        {
            var param = new TipoDocSerieNumero()
            {
                TipoSerie = TipoSerie.AlbaranesVenta,
                Serie = serie,
                Numero = numero
            };
            ObjGlobal oG = fhw.ProxiOperacionesEspeciales(OperacionEspecial.AnularRestanteVentas, new ObjGlobal(param));
            if (oG.Estado)
            {
                LiteralManager.LiteralList.Add(oG.Mensaje, TypeLiteralEnum.Informativo);

            }
            else
            {
                LiteralManager.LiteralList.Add(oG.Mensaje, TypeLiteralEnum.Error);
            }
            return !LiteralManager.LiteralList.HasErrors();
        }
    }
}
