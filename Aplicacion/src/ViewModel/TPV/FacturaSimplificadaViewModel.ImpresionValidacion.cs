/*
 * Saves, prints and validates simplified invoices for the point-of-sale view model, and deletes
 * invoice lines and their cost allocations (repartos). The print methods first save through
 * GuardarFactura. They then either send the document to digital signing via
 * OAS.FirmaDigitalmenteDocumento, when FirmaFSConfigurada allows it, or print it through
 * DocPrinter. A print failure is reported through Messenger as a LiteralList error, and the form
 * is still reset with NewFacturaSimplificada and Volver, because the invoice is already saved. The
 * validation methods collect errors in a LiteralList instead of throwing. Deletions respect change
 * tracking: items still in the Added state are removed from their collection with tracking paused,
 * and persisted ones are marked as deleted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using BelteFen;
using CalreNix;
using Aplicacion.Views.Impresion;
using GalaSoft.MvvmLight.Messaging;
using Globales;
using Globales.ViewModel;
using Mapster;
using ClosedXML.Excel;
using Aplicacion.Model;


namespace Aplicacion.ViewModel.TPV
{
    public partial class FacturaSimplificadaViewModel : ViewModelBase
    {
		#region Metodos
		/// <summary>
		/// Sets Guardando and raises IsFacturaEnabled so the form is disabled while saving and
		/// printing. Printing only happens after GuardarFactura(true) succeeds.
		/// </summary>
		public void ImprimirFacturaSimplificada()
		{
			Guardando = true;
			OnPropertyChanged("IsFacturaEnabled");
			// A non-editable invoice belongs to a closing, so the user must confirm. Answering No
			// clears Guardando and re-raises IsFacturaEnabled before leaving.
			if (PuedeEditarFactura == false)
			{
				if (MessageBox.Show("¿Este factura está en un cierre, seguro que deseas guardar las modificaciones?", "Alerta", MessageBoxButton.YesNo) == MessageBoxResult.No)
				{
					Guardando = false;
					OnPropertyChanged("IsFacturaEnabled");
					return;
				}
			}
			Funciones.DoEvents();
			// If the save fails, the method returns here without printing and without resetting
			// the form.
			if (!GuardarFactura(true))
            {
                return;
            }
            try
            {
                // Signing is used only when no sales invoice is being generated and
                // FirmaFSConfigurada holds. The object returned by the signing call is disposed at
                // once. Otherwise the datosImpresion dataset is printed, with
                // LAST_ImpresoraAlternativa choosing the printer.
                if (GenerarFacturaVenta == false && FirmaFSConfigurada())
                {
                    OAS.FirmaDigitalmenteDocumento(false, "FS", Entitat.Serie, Entitat.Numero, Entitat.Total_factura, Entitat.Fiscal_identificacion, Entitat.Fiscal_razon_social, datosImpresion, null, true, LAST_ImpresoraAlternativa).Dispose();
                }
                else
                {
                    Aplicacion.Views.Impresion.DocPrinter.FacturaSimplificada(datosImpresion, LAST_ImpresoraAlternativa, false, "", "", "");
                }

				// The plant-protection transport document is printed as an extra only when the
				// per-PC automatic setting is on and ConFitoSanitariosCartaPortes is true.
				if (OAS.ParametrosGeneralesPorPC.Carta_portes_automatica.ToBool() && ConFitoSanitariosCartaPortes)
                {
					SerieNumeroDTO snDto = new SerieNumeroDTO() { Serie = Entitat.Serie, Numero = Entitat.Numero };
					DocPrinter.ImprimirCartaPortesFitosanitarios("FS", snDto);
                }
            }
            catch (Exception ee)
            {
                string error = ee.Message;
                // Only one level of inner exception is appended to the message shown to the user.
                error += ee.InnerException != null ? " " + ee.InnerException.Message : string.Empty;
                Messenger.Default.Send(new LiteralList { new Literal("Error. La factura se ha guardado correctamente pero no se puede imprimir: " + error, TypeLiteralEnum.Error) });
            }

            // Runs after both success and a caught print error, since the invoice was saved before
            // printing began.
            NewFacturaSimplificada();
            Volver();
        }

		/// <summary>
		/// Returns false when this PC has no signature tablet. Otherwise the checks run in order
		/// and the first match wins: any payment method flagged Firma_digital_tpv, then the
		/// client's Firma_digital_tpv, then plant-protection sales with a licence when the general
		/// setting Firma_digital_fitos_con_carnet is on.
		/// </summary>
		public bool FirmaFSConfigurada()
		{
            if (OAS.ParametrosGeneralesPorPC.TieneTabletaFirmaDigital.ToBool() == false)
            {
                return false;
            }
			bool ret = false;
			// Example: a payment line whose Fk_forma_pago matches a form with Firma_digital_tpv
			// true makes the result true without loading the client.
			if (Entitat.Facturas_simpl_formas_pago.Any(x => OAS.colFormasPago.FirstOrDefault(y => y.Codigo == x.Fk_forma_pago).Firma_digital_tpv == true))
			{
				ret = true;
			} else if (OAS.Uow.Personas.Get(Entitat.Fk_cliente).Firma_digital_tpv == true) { 
				ret = true;
            } else if (ConFitoSanitariosCarnet && OAS.ParametrosGenerales.Firma_digital_fitos_con_carnet.ToBool() == true)
			{
				ret = true;
			}
            return ret;
        }
        /// <summary>
        /// Same tablet and payment-method checks as FirmaFSConfigurada, but it reads the client's
        /// Firma_digital_tpv_alb flag and has no plant-protection clause.
        /// </summary>
        private bool FirmaALBConfigurada()
        {
            if (OAS.ParametrosGeneralesPorPC.TieneTabletaFirmaDigital.ToBool() == false)
            {
                return false;
            }
            bool ret = false;
            if (Entitat.Facturas_simpl_formas_pago.Any(x => OAS.colFormasPago.FirstOrDefault(y => y.Codigo == x.Fk_forma_pago).Firma_digital_tpv == true))
            {
                ret = true;
            }
            else if (OAS.Uow.Personas.Get(Entitat.Fk_cliente).Firma_digital_tpv_alb == true)
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Same save-then-print flow as ImprimirFacturaSimplificada, but without toggling
        /// Guardando. It sets LAST_ImpresoraAlternativa to true, a value the other print calls in
        /// this class pass on to DocPrinter.
        /// </summary>
        public void ImprimirFacturaSimplificadaAlt()
		{
			if (PuedeEditarFactura == false)
			{
				if (MessageBox.Show("¿Este factura está en un cierre, seguro que deseas guardar las modificaciones?", "Alerta", MessageBoxButton.YesNo) == MessageBoxResult.No)
				{
					return;
				}
			}
			Funciones.DoEvents();
			if (!GuardarFactura(true))
				return;
			try
			{
                LAST_ImpresoraAlternativa = true;
                // GenerarFacturaVenta is not checked here. The non-signing branch prints by Serie
                // and Numero instead of the cached datosImpresion dataset.
                if (FirmaFSConfigurada())
                {
                    OAS.FirmaDigitalmenteDocumento(true, "FS", Entitat.Serie, Entitat.Numero, Entitat.Total_factura, Entitat.Fiscal_identificacion, Entitat.Fiscal_razon_social, datosImpresion).Dispose();
                }
                else
                {
                    Aplicacion.Views.Impresion.DocPrinter.FacturaSimplificada(Entitat.Serie, Entitat.Numero, true, "", "", "");
                }
            }
            catch (Exception e)
			{
				string error = e.Message;
				error += e.InnerException != null ? " " + e.InnerException.Message : string.Empty;
				Messenger.Default.Send(new LiteralList { new Literal("Error. La factura se ha guardado correctamente pero no se puede imprimir: " + error, BelteFen.TypeLiteralEnum.Error) });
                // After a print failure, Entitat is reloaded from the server by Serie and Numero,
                // just before the form is reset anyway.
                Entitat = Servicio.Proxi.Facturas_simpl_cabecera_GetByIdIncludesPersonalizado_AutoClose(Entitat.Serie, Entitat.Numero);

            }
			NewFacturaSimplificada();
			Volver();
		}

		/// <summary>
		/// Validates first. Only when there are no errors does it stamp the user and date, renumber
		/// the lines, open the cash drawer and send the MODIF_FACTURA_SIMPLIFICADA_DATOS_IMPRESION
		/// operation. On success it prints the returned DataSet. The messages are sent and the form
		/// is reset whether or not validation passed.
		/// </summary>
		public void ModifPersonaFormaPagoFactSimp()
		{
			try
			{
				LiteralList lit = ValidateFacturaSimplificada();
				bool resultat = false;
				this.Guardando = true;
				this.OnPropertyChanged("IsFacturaEnabled");
				if (!lit.HasErrors())
				{
					this.Entitat.Con_fitosanitarios = ConFitosanitarios;
					this.Entitat.Usuario_modificacion = OAS.Usuari.Id_usuario;
					this.Entitat.Fecha_modificacion = DateTime.Now;
                    // Orden becomes 1, 2, 3… in collection order, and lines with Linea 0 take the
                    // current maximum Linea plus 1. Example: Linea values 1, 2, 0, 0 become 1, 2,
                    // 3, 4, because the third line is updated before the fourth computes the
                    // maximum.
                    short linia = 1;
                    foreach (var lin in this.Entitat.Facturas_simpl_lineas)
                    {
                        if (lin.Linea == 0)
                        {
                            lin.Linea = (short)(this.Entitat.Facturas_simpl_lineas.OrderByDescending(x => x.Linea).FirstOrDefault().Linea.ToInt() + 1);
                        }
						lin.Orden = linia.ToByteNullable();
                        linia++;
                    }

					AbrirCajonPorFormasPago();
					ObjGlobal resu = this.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.MODIF_FACTURA_SIMPLIFICADA_DATOS_IMPRESION, new ObjGlobal(Entitat));
					if (resu.Estado)
					{
						lit.Add("Guardado correctamente");
						// The server reply carries the print dataset, which is cached in
						// datosImpresion so later prints of this invoice use the saved data.
						datosImpresion = resu.DeSerializa<System.Data.DataSet>();
						Aplicacion.Views.Impresion.DocPrinter.FacturaSimplificada(datosImpresion, LAST_ImpresoraAlternativa, false, "", "", "");
					}
					else 
					{ 
						lit.AddError(resu.Mensaje); 
					} 
					resultat = resu.Estado;
                }
				Messenger.Default.Send(lit);
				this.Guardando = false;
				// Serie and Numero are captured before NewFacturaSimplificada replaces Entitat, so
				// that UltimaFactura can point at the saved invoice.
				var serieGuardada = this.Entitat.Serie;
				var numeroGuardado = this.Entitat.Numero;
                this.NewFacturaSimplificada();
                this.Volver();
				if (resultat)
				{
					this.UltimaFactura = new SerieNumero { Serie = serieGuardada, Numero = numeroGuardado };
				}
			}
			catch (Exception e)
			{
				// Error text is "message - inner message". The form is re-enabled but not reset,
				// so the user can retry.
				var error = e.InnerException != null ? e.Message + " - " + e.InnerException.Message : e.Message;
				Messenger.Default.Send(new LiteralList { new Literal(error, BelteFen.TypeLiteralEnum.Error) });
				this.Guardando = false;
				this.OnPropertyChanged("IsFacturaEnabled");
			}
		}

		public void imprimirAlbaran(string serie, long numero)
		{
			ImprimirAlbaranGrid(serie, numero);
		}

		/// <summary>
		/// Prints the sales delivery note, and prints it a second time with the same options when
		/// the per-PC ticket setting is on. It then resets the form. Print errors are returned as a
		/// LiteralList rather than thrown.
		/// </summary>
		private LiteralList ImprimirAlbaran(string serie, long numero)
		{
			LiteralList lit = new LiteralList();
			try
			{
                // This is an exact string comparison with "True", so a stored value with any other
                // casing counts as false.
                bool imprimirEnImpresoraTpv = OAS.ParametrosGeneralesPorPC.TPV_Imprimir_albaran_ticket == bool.TrueString;
				OpcionesImpresionDocumento opt = new OpcionesImpresionDocumento
				{
                    ObviarNoImprimir = false,
                    ImpresoraTpv = imprimirEnImpresoraTpv
                };			
                
                Model.ImpresionDocumento.Imprimir(TipoDoc.Albaranes_venta, serie, numero, opt, OASView.principal.GetNombreControlActivado());
                if (imprimirEnImpresoraTpv == true)
                {
                    Model.ImpresionDocumento.Imprimir(TipoDoc.Albaranes_venta, serie, numero, opt, OASView.principal.GetNombreControlActivado());
                }

                this.NewFacturaSimplificada();
                this.Volver();
			}
			catch (Exception e)
			{
				var error = e.Message;
				error += e.InnerException != null ? " " + e.InnerException.Message : string.Empty;
				lit.AddError("Error. El albarán se ha guardado correctamente pero no se puede imprimir: " + error);
			}
			return lit;
		}

		private LiteralList ImprimirAlbaranGrid(string serie, long numero)
		{
			LiteralList lit = new LiteralList();
			try
			{
				// When LanzaDocFirmadoDigitalmente returns true, the note is handled by the
				// signing flow and the method returns an empty list without printing.
				if (OAS.LanzaDocFirmadoDigitalmente("AV", serie, numero)) { return lit; }
				bool imprimirEnImpresoraTpv = OAS.ParametrosGeneralesPorPC.TPV_Imprimir_albaran_ticket == bool.TrueString;
				OpcionesImpresionDocumento opt = new OpcionesImpresionDocumento
				{
					ObviarNoImprimir = false,
					ImpresoraTpv = imprimirEnImpresoraTpv,
					NombreImpresora = imprimirEnImpresoraTpv?OAS.ParametrosGeneralesPorPC.TPV_Nombre_impresora_tickets:null,
				};
				Model.ImpresionDocumento.Imprimir(TipoDoc.Albaranes_venta, serie, numero, opt, OASView.principal.GetNombreControlActivado());
			}
			catch (Exception e)
			{
				var error = e.Message;
				error += e.InnerException != null ? " " + e.InnerException.Message : string.Empty;
				lit.AddError("Error. El albarán se ha guardado correctamente pero no se puede imprimir: " + error);
			}
			return lit;
		}

		private void ImprimirFactura()
		{
			// Asks the view to show the invoice popup, addressed through FocusToken.
			Messenger.Default.Send(AccionTPVEnum.ShowPopupFactura, FocusToken);
		}
		#endregion
		#region Validacions

		/// <summary>
		/// Checks, in order: payment total against the invoice total, the cash limit, the limit for
		/// anonymous invoices, that a company is present, and that the series' usual company
		/// matches. Every failure adds an error, so several may be returned together.
		/// </summary>
		public LiteralList ValidateFacturaSimplificada()
		{
			LiteralList ret = new LiteralList();
			//suma de los importes de las formas de pago es igual al total de la factura
			if (Entitat.Facturas_simpl_formas_pago.Sum(x => x.Importe) != Entitat.Total_factura)
			{
				ret.AddError("La suma de los importes de formas de pago debe ser igual al total de la factura");
			}
			
			if (OAS.ParametrosGenerales.Tpv_imp_max_efectivo_real.HasValue)
			{
				// Only payment lines whose method exists in colFormasPago and is flagged Efectivo
				// count toward cash. Example: total 100 paid as 60 cash plus 40 card, with a limit
				// of 50, gives an error because 60 > 50.
				if ((from fsfp in Entitat.Facturas_simpl_formas_pago
					 join fp in OAS.colFormasPago on fsfp.Fk_forma_pago equals fp.Codigo
					 select new { FormaPago = fp, fsfp.Importe }).Where(x => x.FormaPago.Efectivo == true).Sum(x => x.Importe) > OAS.ParametrosGenerales.Tpv_imp_max_efectivo_real)
				{
					ret.AddError("El importe máximo permitido en efectivo es de " + OAS.ParametrosGenerales.Tpv_imp_max_efectivo_real.Value.ToString("N2"));
				}
			}

			// The anonymous-invoice limit applies only to the generic client, and only when that
			// limit is configured.
			if (ClienteGenerico)
			{
				if (OAS.ParametrosGenerales.Tpv_imp_max_FS_anonima.HasValue)
				{
					if (Entitat.Total_factura > OAS.ParametrosGenerales.Tpv_imp_max_FS_anonima)
					{
						ret.AddError("El importe máximo permitido en factura simplificada anónima es de " + OAS.ParametrosGenerales.Tpv_imp_max_FS_anonima.Value.ToString("N2"));
					}
				}
            }
            if (Entitat.Fk_empresa == null)
			{
                ret.AddError("Debe indicar una empresa en la factura simplificada");
            }
			// The series-company check runs only when the invoice has a company, a series is
			// loaded and that series defines a usual company.
			if (Entitat.Fk_empresa != null && SerieDto != null)
			{
                if (SerieDto.Fk_empresa_habitual != null)
				{
                    if (SerieDto.Fk_empresa_habitual != Entitat.Fk_empresa) {
                        ret.AddError($"La empresa habitual '{SerieDto.Fk_empresa_habitual}' de la serie de factura simplificada '{SerieDto.Serie}-{SerieDto.Descripcion}' es diferente de la empresa '{Entitat.Fk_empresa}' de la factura simplificada");
                    }
                }
            }
            return ret;
		}

        /// <summary>
        /// Collects errors for converting the sale into a delivery note: a missing series, a
        /// missing company, a series-company mismatch, a missing payment method, and missing
        /// plant-protection or transport data.
        /// </summary>
        private LiteralList CheckDatosAlbaran()
        {
            LiteralList ret = new LiteralList();
            if (Aux_serie_alb_venta.IsNullOrEmptyOrWhiteSpace())
            {
                ret.AddError("Indique la serie de albarán");
            }
            if (Entitat.Fk_empresa == null)
            {
                ret.AddError("Debe indicar una empresa en la factura simplificada");
            }
            if (Entitat.Fk_empresa != null) {
                // The series is looked up among the active delivery-note series only. An unknown
                // series skips the company comparison.
                var serieAlbVenta = OAS.colSeriesAlbaranesVentaActivas.FirstOrDefault(x => x.Serie == Aux_serie_alb_venta);
                if (serieAlbVenta != null)
                {
                    if (serieAlbVenta.Fk_empresa_habitual != null)
                    {
                        if (serieAlbVenta.Fk_empresa_habitual != Entitat.Fk_empresa)
                        {
                            ret.AddError($"La empresa habitual '{serieAlbVenta.Fk_empresa_habitual}' de la serie de albaranes de venta '{serieAlbVenta.Serie}-{serieAlbVenta.Descripcion}' es diferente de la empresa '{Entitat.Fk_empresa}' de la factura simplificada");
                        }
                    }
                }
            }
            if (ActiveFormaPago == null)
            {
                ret.AddError("Indique una forma de pago");
            }
			if (ErrorFito) {
				ret.AddError(GetMensajeFaltanDatosFito());
			}
			// With a licence sale whose data fails validarDatosFito, the message depends on
			// CarnetFitoVigente. Null means no data, and false means the ROPO code has expired.
			// True adds no error here.
			if (ConFitoSanitariosCarnet && !validarDatosFito() ) { 
				if (CarnetFitoVigente == null)
				{
					ret.AddError("Sin datos de fitosanitarios en el cliente, entre obligatoriamente el código ROPO, el dni i nombre del propietario, y la identificacioón del cliente.");
				}
				else if (!CarnetFitoVigente.ToBool())
				{
					ret.AddError("La validez del código ROPO ha caducado, entre todos los datos de fitosanitarios.");
				}
            }
			if (ErrorTrans) {
				ret.AddError("Faltan datos de transporte para carta portes fitosanitarios.");
			}
			return ret;
        }

		#endregion
		#region Rèpartorse
		/// <summary>
		/// Refuses immediately when the invoice cannot be edited. Otherwise it asks for
		/// confirmation through a BorrarLinea confirmation message.
		/// </summary>
		private void BorrarLineaConfirmar()
		{
			if (PuedeEditarFactura == false)
			{
				System.Windows.MessageBox.Show("No tiene permisos para abonar o modificar esta factura");
				return;
			}
			Messenger.Default.Send(new ConfirmationMessage(TypeLiteralEnum.YesNo, ConfirmationMessageTipoEnum.BorrarLinea, "¿Seguro que quiere eliminar la línea?"), FocusToken);
		}

        /// <summary>
        /// For a kit line, every other line sharing its Linea_kit is deleted first, then the line
        /// itself, and totals are recomputed once at the end. The ToList snapshot keeps the loop
        /// valid while lines are removed from the collection.
        /// </summary>
        public void BorrarLinea(Guid id)
        {
            var linea = Entitat.Facturas_simpl_lineas.FirstOrDefault(x => x.Id == id);
            if (linea.Linea_kit != null)
            {
                var colLineasDelKit = Entitat.Facturas_simpl_lineas.Where(x => x.Id != linea.Id && x.Linea_kit == linea.Linea_kit).ToList();
                for (int i = 0; i < colLineasDelKit.Count(); i++)
                {
                    BorrarLineaUnica(colLineasDelKit[i].Id);
                }
            }
            BorrarLineaUnica(linea.Id);
            ActualizarTotales();
        }

        /// <summary>
        /// An unknown id is ignored. The line's allocations are removed first, from a snapshot
        /// list.
        /// </summary>
        private void BorrarLineaUnica(Guid id)
		{
			var linea = Entitat.Facturas_simpl_lineas.FirstOrDefault(x => x.Id == id);
			if (linea != null)
			{
				var colRepartos = linea.Facturas_simpl_lineas_repartos.ToList();
				foreach (var r in colRepartos)
				{
					EsborraReparto(linea, r);
				}
                // A line that was never saved is removed with tracking stopped, so no deletion is
                // recorded. Saved lines stay in the collection, marked as deleted.
                if (linea.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.StopTracking();
                    Entitat.Facturas_simpl_lineas.Remove(linea);
                    Entitat.StartTracking();
                }
                else
                {
                    linea.MarkAsDeleted();
                }

            }
        }

        /// <summary>
        /// Only lines with an article and no allocations are considered. The account falls back to
        /// the article's sales account, and the date falls back to today when Fecha_hora is null.
        /// The template replaces a line's allocations only when it returns at least one.
        /// </summary>
        private void AplicaPlantillaRepartos(IEnumerable<Facturas_simpl_lineas> col)
		{
			List<Facturas_simpl_lineas> repart = col.Where(x => x.Fk_articulo.HasValue() && !x.Facturas_simpl_lineas_repartos.Any()).ToList();
			foreach (Facturas_simpl_lineas lin in repart)
			{
				var dtoLin = new Doc_lineasDto
				{
					Id = lin.Id,
					Fk_articulo = lin.Fk_articulo,
					Fk_cuenta_contable = lin.Fk_cuenta_contable ?? OAS.colArticulos.FirstOrDefault(x=>x.Codigo == lin.Fk_articulo)?.Fk_cuenta_ventas,
					Importe_base = lin.Importe_base,
				};
				List<Facturas_simpl_lineas_repartos> repartosplantilla = DocModel.CompruebaPlantillaRepartos(dtoLin, Entitat.Fk_centro, Entitat.Fecha_hora ?? DateTime.Today)
                    .Select(r =>
						new Facturas_simpl_lineas_repartos() { id = r.id, fk_codigo_reparto = r.fk_codigo_reparto, importe = r.importe, Porcentaje=r.Porcentaje }
                    ).ToList();
				if (repartosplantilla.Any())
				{
                    SubstitueixRepartosLinea(lin, repartosplantilla);
                }
			}
		}

        /// <summary>
        /// Clears the line's existing allocations through EsborraReparto, then links each new one
        /// to the line's Id, marks it Added, and recalculates the amounts.
        /// </summary>
        public void SubstitueixRepartosLinea(Facturas_simpl_lineas lin, IEnumerable<Facturas_simpl_lineas_repartos> repartos)
        {
			//borramos todos los repartos ya existentes
			var repartosABorrar = lin.Facturas_simpl_lineas_repartos.ToList();
            foreach (Facturas_simpl_lineas_repartos r in repartosABorrar)
            {
                EsborraReparto(lin, r);
            }

			//insertamos los repartos nuevos
            foreach (var r in repartos)
			{
				r.fk_linea = lin.Id;
				r.MarkAsAdded();
				lin.Facturas_simpl_lineas_repartos.Add(r);
			}
			ActualizaImportesRepartos(lin);
        }

		/// <summary>
		/// Unsaved allocations are removed from the line with tracking paused. Saved ones are only
		/// marked as deleted so the deletion is persisted.
		/// </summary>
		private void EsborraReparto(Facturas_simpl_lineas lin, Facturas_simpl_lineas_repartos r)
		{
			if (r.ChangeTracker.State == ObjectState.Added)
			{
				lin.StopTracking();
				lin.Facturas_simpl_lineas_repartos.Remove(r);
				lin.StartTracking();
			}
			else
			{
				r.MarkAsDeleted();
			}
		}
		#endregion Rèpartorse
	}
}
