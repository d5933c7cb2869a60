/*
 * Code-behind for a WPF control that lists and edits sales delivery notes. TabControl1 index 0
 * holds the consultation grids and index 1 holds the edit form. Commands from the main bar act on
 * the document in `_DatoActivo` when the form tab is shown, and otherwise on the rows chosen
 * through `GetSerieNumeroGridSelectedSegunTab`. `ComprobarDireccionFiscal` stores a pending client
 * code in `_fichaFiscalPendiente`. `RecopiaFiscalSiVuelveDeLaFicha` uses that code each time the
 * control is activated again, to re-copy the fiscal data. Deletion, credit notes, printing and
 * exports pick their target grid from the selected consultation tab.
 */
#pragma warning disable 1591

#region

using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BelteFen;
using CalreNix;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Utils;
using Aplicacion.ViewModel;
using AplicacionUI.Info;
using AplicacionUI.Utils;
using Globales;
using GlobalesClientes;
using Infragistics.Controls.Barcodes;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;
using JetBrains.Annotations;
using Newtonsoft.Json;
using BelteFen.Excel;
using AplicacionUI.Singleton;
using System.Windows.Controls;
using Infragistics.Windows.Editors;
using System.Collections.Generic;
using MimeKit;
using Aplicacion.Model.Viaje;
using BelteFen.Response;
using Aplicacion.Abstract;
using Aplicacion.Views.ConComercial.Properties;
using Infragistics.Collections;
using CalreNix.Inventario;
using fac_informe;

#endregion

namespace Aplicacion.Views
{
	/// <summary>
	/// Interaction logic for ctlAlbaranesVenta.xaml
	/// </summary>
	public partial class ctlAlbaranesVenta : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal,
		IDocumentoConvertible, IMenuAccesosDirectos, IReportePdfPorEmail, IAbono, IBotonAnularRestante, IBotonPowerBI,
		IBotonDesAnularRestante, IBotonExportarCombinarWord, IBotonExportarCubo, IFirmarDigitalmente, IGuardarContinuar,
		IFirmar, IActMasiva, IDeca
	{
		public void UserControl_GotFocus(object sender, RoutedEventArgs e)
		{
		}

		private void UserControl_Loaded(object sender, RoutedEventArgs e)
		{
			BB.txtFiltro.Focus();
		}

		private void UserControl_SizeChanged_1(object sender, SizeChangedEventArgs e)
		{
		}
		void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
		{
			// The new record is started only when OAS.PuedeNuevo accepts this control; `NuevoDato`
			// runs before `LimpiaCampos`, so the fields are cleared after the new record exists.
			if (OAS.PuedeNuevo(this))
			{
				NuevoDato();
				LimpiaCampos();
			}
		}

		/// <summary>
		/// A credit note is built from the first selected row only; any other selected rows are
		/// ignored.
		/// </summary>
		void IAbono.Abono(object sender, ExecutedRoutedEventArgs e)
		{
			var sertipodoc = GetSerieNumeroGridSelectedSegunTab();
			if (sertipodoc != null)
			{
				var tipo = sertipodoc?.FirstOrDefault();
				if (tipo == null)
				{
					return;
				}
				// The warning appears only when the note comes from TPV and has an associated
				// invoice. Its text depends on whether that invoice has collections, and the
				// default button is No, so Enter cancels the credit note.
				if (OAS.Uow.AlbaranesVenta.EsDeTPV(tipo.Serie, tipo.Numero) &&
					OAS.Uow.AlbaranesVenta.GetFacturaAsociada(tipo.Serie, tipo.Numero) != null)
				{
					if (MessageBox.Show(
							(OAS.Uow.AlbaranesVenta.FacturaAsociadaCobrada(tipo.Serie, tipo.Numero)
								? "Este albarán proviene de TPV y tiene una factura asociada con cobros registrados.\n\n" +
								  "Si continúa:\n" +
								  " • Sólo se abonará el albarán (NO se abonará la factura).\n" +
								  " • El dinero NO entrará en caja.\n\n" +
								  "Si quiere que el abono entre en caja, realícelo desde el propio TPV.\n\n" +
								  "¿Desea continuar con el abono sólo del albarán?"
								: "Este albarán proviene de TPV y tiene una factura asociada.\n\nSi continúa, sólo se abonará el albarán (NO la factura). Si quiere abonar también la factura relacionada, realícelo desde el propio TPV.\n\n¿Desea continuar con el abono sólo del albarán?"),
							"Abono sólo del albarán", MessageBoxButton.YesNo, MessageBoxImage.Warning,
							MessageBoxResult.No) != MessageBoxResult.Yes)
					{
						return;
					}
				}

				// The state is AbonoNuevo while the new entity is built from the source series and
				// number, then changes to Modificando so the form stays in editing mode.
				ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.AbonoNuevo);

				Model.RefreshNewEntitatByIdIncludes(tipo.Serie, Convert.ToInt32(tipo.Numero), true);
				// The number field is enabled so the credit note's number can be entered, and the
				// form tab is selected with focus on the series combo.
				lngNumero.IsEnabled = true;
				this.RefrescaContextos();
				TabControl1.SelectedIndex = 1;
				PutFocusOnControl(cboSerie);
				ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.Modificando);
			}
		}
		void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
		{
			BorrarDato();
		}
		void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
		{
			// On the form tab, the active document is printed only if it has a series and a
			// non-zero number. On the list tab, each selected row is printed one after another.
			if (TabControl1.SelectedIndex == 1)
			{
				if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0)
				{
					ImprimirDocumento(_DatoActivo.Serie, _DatoActivo.Numero, false);
				}
			}
			else
			{
				GetSerieNumeroGridSelectedSegunTab().ForEach(x =>
				{
					ImprimirDocumento(x.Serie, x.Numero, false);
				});
			}
		}
		void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
		{
			// The grid that is exported matches the selected consultation tab; any other tab
			// exports nothing.
			if (TabCons.SelectedItem == tabCabeceras)
			{
				DataGridPrincipal.ExportaExcel(OAS.OpcionesExcel);
			}
			else if (TabCons.SelectedItem == tabLineas)
			{
				DataGridPrincipalLineas.ExportaExcel(OAS.OpcionesExcel);
			}
			else if (TabCons.SelectedItem == tabLotes)
			{
				DataGridPrincipalLotes.ExportaExcel(OAS.OpcionesExcel);
			}
			else if (TabCons.SelectedItem == tabVarios)
			{
				DataGridVarios.ExportaExcel(OAS.OpcionesExcel);
			}
			else if (TabCons.SelectedItem == tabAlbVentaReducido)
			{
				DataGridReducido.ExportaExcel(OAS.OpcionesExcel);
			}
			else if (TabCons.SelectedItem == tabAlbVentaLineasReducido)
			{
				DataGridLineasReducido.ExportaExcel(OAS.OpcionesExcel);
			}else if (TabCons.SelectedItem == tabAlbVentaLineasReducidoPrecios)
			{
				DataGridLineasReducidoPrecio.ExportaExcel(OAS.OpcionesExcel);
			}
		}
		public void ExportarCombinarWord(object sender, ExecutedRoutedEventArgs e)
		{
			// Word mail merge is offered only for the two header tabs and is keyed on the
			// Codigo_cliente column.
			if (TabCons.SelectedItem == tabCabeceras)
			{
				DataGridPrincipal.ExportaCombinarWordDe_VPersonas("Codigo_cliente");
			}
			else if (TabCons.SelectedItem == tabAlbVentaReducido)
			{
				DataGridReducido.ExportaCombinarWordDe_VPersonas("Codigo_cliente");
			}
		}
		void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
		{
			// On the list tab, only the first selected row is exported, even when several rows are
			// selected.
			if (TabControl1.SelectedIndex == 1)
			{
				if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0)
				{
					ExportarFactura( _DatoActivo.Serie , _DatoActivo.Numero) ;
				}
			}
			else
			{
				var sertipodoc = GetSerieNumeroGridSelectedSegunTab();
				if (sertipodoc != null)
				{
					var tipo = sertipodoc?.FirstOrDefault();
					if (tipo != null)
					{
						ExportarFactura(tipo.Serie, tipo.Numero);
					}
				}
			}
		}
		void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
		{
			// The grid is picked from the selected tab in the same way as in ExportarExcel.
			if (TabCons.SelectedItem == tabCabeceras)
			{
				DataGridPrincipal.ImprimirGrid();
			}
			else if (TabCons.SelectedItem == tabLineas)
			{
				DataGridPrincipalLineas.ImprimirGrid();
			}
			else if (TabCons.SelectedItem == tabLotes)
			{
				DataGridPrincipalLotes.ImprimirGrid();
			}
			else if (TabCons.SelectedItem == tabVarios)
			{
				DataGridVarios.ImprimirGrid();
			}
			else if (TabCons.SelectedItem == tabAlbVentaReducido)
			{
				DataGridReducido.ImprimirGrid();
			}
			else if (TabCons.SelectedItem == tabAlbVentaLineasReducido)
			{
				DataGridLineasReducido.ImprimirGrid();
			}
			else if (TabCons.SelectedItem == tabAlbVentaLineasReducidoPrecios)
			{
				DataGridLineasReducidoPrecio.ImprimirGrid();
			}
		}

		/// <summary>Comprueba si la dirección fiscal tiene problemas e informa, o ambas están vacías y propone la ficha</summary>
		private void ComprobarDireccionFiscal()
		{
			// When AvisarVenta returns true, the client code is remembered so the next activation
			// can re-copy the fiscal address; when it returns false, the pending code is cleared.
			// The TPV generic-client flag counts only when Persona is not null.
			_fichaFiscalPendiente = DireccionFiscalPantalla.AvisarVenta(
				Model.ProblemaDireccionFiscal,
				_DatoActivo.Codigo_cliente,
				_DatoActivo.Fiscal_razon_social,
				_DatoActivo.Persona?.Cliente_generico_tpv == true)
				? _DatoActivo.Codigo_cliente
				: null;
		}

		/// <summary>Si el usuario acaba de guardar la ficha del cliente después del aviso, recopia la fiscal y avisa si sigue con problemas</summary>
		private void RecopiaFiscalSiVuelveDeLaFicha()
		{
			if(_fichaFiscalPendiente == null)
			{
				return;
			}

			// The pending code is dropped if there is no active document, its client changed, or
			// the form is neither editing nor new. In any of these cases the fiscal copy no longer
			// applies.
			if(_DatoActivo == null || _DatoActivo.Codigo_cliente != _fichaFiscalPendiente
									  || (ESTADO.Flag != EnumFlagsEstadoMantenimiento.Modificando && ESTADO.Flag != EnumFlagsEstadoMantenimiento.Nuevo))
			{
				_fichaFiscalPendiente = null;
				return;
			}

			// The address list is reloaded before the re-copy so changes saved in the client card
			// are seen. The code stays pending while a problem remains, so the next activation
			// tries again. For example, client C1 is warned, its card is saved, and on return this
			// result is Ninguno, so the pending code is cleared.
			RefrescaListaDireccionesPersona();
			if(Model.RecopiaFiscalTrasFicha() == ProblemaDireccionFiscal.Ninguno)
			{
				_fichaFiscalPendiente = null;
			}
		}

		void IFormControl.ControlActivado()
		{
			ESTADO.EstadoCambiado();
			// This runs before the series source is reassigned and the temporary stock is
			// refreshed.
			RecopiaFiscalSiVuelveDeLaFicha();
			cboSerie.ItemsSource = OAS.colSeriesAlbaranesVentaActivas;

			Model.RefrescaEstocTemporal();
		}

		private void EliminarAlbaranesSeleccionados_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// Shows the messages gathered during the bulk delete, then reruns the search.
			MyAppCommands.ShowAllMessages(LiteralManager.LiteralList);
			Busqueda();
		}

		private void BorrarDato()
		{
			// The list tab deletes every selected row in a batch; the form tab deletes only the
			// active document.
			if (TabControl1.SelectedIndex == 0)
			{
				List<FiltroAccesoDirecto> serienumsel = GetSerieNumeroGridSelectedSegunTab();
				if(serienumsel.Count == 0)
				{
					return;
				}
				
				if (MessageBox.Show(
					"Se eliminarán " + serienumsel.Count().ToString() + " documentos seleccionados. ¿Está seguro?",
					"Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.No)
				{
					return;
				}
				var serv = new ServicioClase();
				var pbc = new frmProgreso() ;
				pbc.Owner = OASView.principal ;
				pbc.Mostrar("Borrando Albaranes", serienumsel.Count());
				int count = 0;
				// DoEvents keeps the progress window responsive. Rows with a blank series or a
				// zero number are skipped but still counted. Each row is validated on its own:
				// failures add their messages and the loop continues. Cancel is checked only after
				// a row has been processed.
				foreach (var item in serienumsel)
				{
					Funciones.DoEvents();
					count++;
					if (!item.Serie.IsNullOrEmptyOrWhiteSpace() && item.Numero != 0)
					{
						pbc.setEstado($"Albarán {item.Serie} - {item.Numero}", count);
						ObjGlobal asume = Model.ValidaObjetoBorrar(item.Serie, item.Numero.ToLong());
						if (asume.Estado)
						{
							Model.BorrarDirectoSerieNumero(item.Serie, item.Numero.ToLong());
							LiteralManager.LiteralList.Add($"Albarán {item.Serie}-{item.Numero} borrado.");
						}
						else
						{
							LiteralManager.LiteralList.AddList(asume.LiteralList);
						}
						Funciones.DoEvents();
						if (pbc.Cancelar)
						{
							pbc.Cerrar();
							break;
						}
					}
				}
				pbc.Cerrar();
				// The message window is shown only when errors were collected; the grid is
				// refreshed in every case.
				if (LiteralManager.HasErrors())
				{
					MyAppCommands.ShowAllMessages();
				}
				
				Busqueda();
			}
			else
			{
				if (_DatoActivo.Serie != "" && _DatoActivo.Numero != 0)
				{
					if (MessageBox.Show("Está seguro de eliminar el albarán " + _DatoActivo.Serie + " / " +
										_DatoActivo.Numero, "Borrar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
					{
						// Validation runs before the delete; on failure, only its messages are
						// shown and nothing is removed.
						ObjGlobal asume = Model.ValidaObjetoBorrar();
						if (asume.Estado)
						{
							Model.BorrarDato();

							// The matching series and number entry is removed from the loaded
							// collection before the search runs again.
							if (colDatosModel.ColDatos.Any(x => x.Serie == Model.Entitat.Serie && x.Numero == Model.Entitat.Numero))
							{
								colDatosModel.ColDatos.Remove(
									colDatosModel.ColDatos.First(x =>
										x.Serie == Model.Entitat.Serie && x.Numero == Model.Entitat.Numero));
							}

							MyAppCommands.ShowMessages();
							Busqueda();
						}
						else
						{
							MyAppCommands.ShowAllMessages(asume.LiteralList);
						}
					}
				}
			}
		}

		private void cboDireccionEnvio_F12(object sender, KeyEventArgs e)
		{
			// Keys other than F12 are left to the combo. Marking the event handled stops the key
			// from being processed further.
			if (e.Key != Key.F12)
			{
				return;
			}
			e.Handled = true;
			var codigoDir = LupasDireccionDocumento.ElegirDireccionPersona(_DatoActivo?.Codigo_cliente);
			// A null code means no address was chosen, so the document is left unchanged.
			if (codigoDir == null)
			{
				return;
			}
			if (!ListDirecciones.Any(x => x.Codigo == codigoDir))
			{
				//Si es una Direccion nueva hay que refrescar la lista.
				RefrescaListaDireccionesPersona();
			}
			// The code is assigned after the list refresh so the combo can show the new address,
			// and the model then updates the dependent address data.
			_DatoActivo.Codigo_direccion_envio = codigoDir;
			Model.RefrescaCambioDirecciones();
		}

		private void RefrescaListaDireccionesPersona()
		{
			Model.RefrescaListaDirecciones();
		}
		private void RefrescaListaDireccionesDestinatario()
		{
			Model.RefrescaListaDireccionesDestinatario();
		}

		/// <summary>
		/// Replaces the line's cost distributions with the entries in RepartosControl.returnList,
		/// each linked to the line through `fk_linea`.
		/// </summary>
		private void AñadeRepartosALinea(Alb_venta_lineas lin)
		{
			var colAdd = new List<Alb_venta_repartos>() ;
			foreach (var rp in RepartosControl.returnList)
			{
				Alb_venta_repartos ware = new Alb_venta_repartos();
				ware.id = rp.Id;
				ware.fk_linea = lin.Id;
				ware.fk_codigo_reparto = rp.fk_codigo_reparto;
				ware.importe = rp.importe;
				ware.Porcentaje = rp.porcentajeValor;
				colAdd.Add(ware);
			}
			// The loop runs backwards because entries are removed while indexing. Added entries
			// were never saved, so they are removed outright with tracking paused. Saved entries
			// are marked deleted instead. For example, with one Added entry and one saved entry,
			// the first leaves the list and the second is flagged for deletion.
			for (int index = lin.Alb_venta_repartos.Count - 1; index >= 0; index--)
			{
				var sval = lin.Alb_venta_repartos[index];
				if (sval.ChangeTracker.State == ObjectState.Added)
				{
					lin.StopTracking();
					lin.Alb_venta_repartos.Remove(sval);
					lin.StartTracking();
				}
				else
				{
					sval.MarkAsDeleted();
				}
			}
			// The new entries are appended only after the old ones have been handled, so the two
			// sets are never mixed during the loop.
			lin.Alb_venta_repartos.AddRange(colAdd);
		}

	}
}
