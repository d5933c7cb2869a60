/*
 * Event handlers and command methods for the production-order (OP) screen, covering lot
 * preselection, pallet labels, signing, manual component-lot entry, the planning tree and a Power
 * BI export. Most handlers work on the shared _DatoActivo order, reading and changing its palet,
 * component and lot collections in place. Others act on the rows shown or selected in
 * xamDataGrid1. Errors from server calls go into LiteralManager and are shown with MyAppCommands,
 * while plain validation failures use MessageBox directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;

using Globales;
using GlobalesClientes;

using BelteFen;

using Aplicacion.Controls;
using Aplicacion.Extensions; //LiteralManager

using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using Aplicacion.Model;
using Aplicacion.Views;


namespace Aplicacion
{
	/// <summary>
	/// Lógica de interacción para ctlOpsRest.xaml
	/// </summary>
	/// 
	public partial class ctlOpsRest : UserControl, IOps, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, IMenuAccesosDirectos, IBotonPowerBI, IFirmar, IFirmarDigitalmente, IExportarPdftoPath, IProgresoConsulta, IFormLayoutCampos
	{
        private void btnMenuOpcionesLoteGranel_Click(object sender, RoutedEventArgs e)
		{
			// The placement target is set before opening so the options popup is positioned
			// against this control.
			opcionesBtnLoteGranel.PlacementTarget = this;
            opcionesBtnLoteGranel.IsOpen = true;
		}


		public void PowerBI(object sender, ExecutedRoutedEventArgs e)
		{
			Condicion Cond = new Condicion();
			// Only rows currently viewable in the list grid are exported, so grid filters narrow
			// the export.
			List<Guid> IdsSeleccionados = xamDataGrid1.ViewableRecords.OfType<DataRecord>().Select(x => x.DataItem).OfType<V_OpConsultaDto>().Select(x => x.Id).ToList();
			// With two visible rows this builds "WHERE Id IN ('id1','id2')". With no visible rows
			// the WHERE clause is dropped and every row of V_Op is exported.
			DataSet ds = OAS.Uow.BasesDeDatos.GetDataSet("SELECT * FROM V_Op" + (IdsSeleccionados.Any() ? " WHERE Id IN (" + String.Join(",", IdsSeleccionados.Select(x => String.Format("'{0}'", x))) + ")" : ""));
			// Only the Ops and Personas sets get explicit table names; the other workbooks keep
			// the default table name.
			ds.Tables[0].TableName = "Ops";
			CreateExcelFile.CreateExcelDocument(ds, Funciones.PathAplicacion() + "Temp\\Ops.xlsx");
			CreateExcelFile.CreateExcelDocument(OAS.Uow.BasesDeDatos.GetDataSet("SELECT * FROM V_ArticulosNombre"), Funciones.PathAplicacion() + "Temp\\Articulos.xlsx");
			DataSet dsP = OAS.Uow.BasesDeDatos.GetDataSet("SELECT * FROM V_Personas");
			dsP.Tables[0].TableName = "Personas";
			CreateExcelFile.CreateExcelDocument(dsP, Funciones.PathAplicacion() + "Temp\\Personas.xlsx");
			CreateExcelFile.CreateExcelDocument(OAS.Uow.BasesDeDatos.GetDataSet("SELECT * FROM V_ArticulosAgrupaciones"), Funciones.PathAplicacion() + "Temp\\GruposArticulos.xlsx");
			CreateExcelFile.CreateExcelDocument(OAS.Uow.BasesDeDatos.GetDataSet("SELECT * FROM V_PersonasAgrupaciones"), Funciones.PathAplicacion() + "Temp\\GruposPersonas.xlsx");
			// The BI report is loaded only after every Excel file has been written to the Temp
			// folder.
			OAS.CargarBI("Ops");
		}

		private void optCierreFinal_Checked(object sender, RoutedEventArgs e)
		{
			// A final close always counts as the last partial close, so the box is forced on and
			// locked.
			chkUltimoCierreParcial.IsChecked = true;
			chkUltimoCierreParcial.IsEnabled = false;
		}

		private void optCierreParcial_Checked(object sender, RoutedEventArgs e)
		{
			// Switching back to a partial close unlocks the box but keeps its current value.
			chkUltimoCierreParcial.IsEnabled = true;
		}

		private void deleteEtiquetaPalet_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			if (((FrameworkElement)sender).DataContext is DataRecord rec)
			{
				// Holding Ctrl while clicking skips the confirmation prompt.
				bool Forzar = true;
				if (Keyboard.Modifiers == ModifierKeys.Control)
				{
					Forzar = false;
				}

				if ((Forzar == true) && (MessageBox.Show("¿Está seguro de eliminar la etiqueta de palet?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No))
				{
					return;
				}
				// The label is taken from the button's own row, found through its DataContext.
				PaletsDto dr = (PaletsDto)rec.DataItem;
                // The pallet is matched by SSCC in the order's own list. SingleOrDefault expects
                // at most one pallet per SSCC.
                PaletsDto oPaletsDto = _DatoActivo.ListaPalets.Where(x => x.SSCC == dr.SSCC).SingleOrDefault();
				if(oPaletsDto != null)
				{
					// The server delete runs before the local removal, so the row stays in the
					// list if the call fails.
					ApiResp ret = OAS.Uow.Palets.BorrarPaletsOp(new List<string>() { oPaletsDto.SSCC });
					if (ret.Error)
					{
						MensajesResp(ret);
						// The generic message is added only when MensajesResp queued no error of
						// its own.
						if (!LiteralManager.HasErrors())
						{
							LiteralManager.LiteralList.AddError("No se ha podido eliminar la etiqueta.");
						}
						MyAppCommands.ShowAllMessages();
						return;
					}
					_DatoActivo.ListaPalets.Remove(oPaletsDto);
					LiteralManager.LiteralList.Add("Etiqueta eliminada correctamente");
					MyAppCommands.ShowAllMessages();
				}
			}
		}

		private void btnBorrarEtiquetasPalet_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			bool hayErrores = false;
			
			
			if (MessageBox.Show("¿Está seguro de eliminar todas las etiquetas?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
			{
				return;
			}
			// All SSCCs go in a single server call, so the list is cleared only when the whole
			// call succeeds.
			ApiResp ret = OAS.Uow.Palets.BorrarPaletsOp(_DatoActivo.ListaPalets.Select(x => x.SSCC).ToList());
			if (ret.Error)
			{
				hayErrores = true;
				MensajesResp(ret);
				if (!LiteralManager.HasErrors())
				{
					LiteralManager.LiteralList.AddError("No se han podido eliminar las etiquetas.");
				}
			}
				else
			{
				_DatoActivo.ListaPalets.Clear();
			}
			// The success message is queued and shown only when the server call reported no error.
			if (!hayErrores)
			{
				LiteralManager.LiteralList.Add("Eliminadas correctamente");
				MyAppCommands.ShowMessages();
			}
		}

		private void BtnMailAlerta_Click(object sender, RoutedEventArgs e)
		{
			Globales.MailCredentials sender1 = new Globales.MailCredentials();
			sender1.EmailFrom = OAS.ParametrosGeneralesPorPC.Direccion_correo_saliente;
			sender1.Enablessl = !string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.Requiere_ssl)
				&& OAS.ParametrosGeneralesPorPC.Requiere_ssl == System.Boolean.TrueString;
			sender1.Host = OAS.ParametrosGeneralesPorPC.Servidor_correo_smtp;
			sender1.Username = OAS.ParametrosGeneralesPorPC.Nombre_usuario_correo;
			sender1.Password = OAS.ParametrosGeneralesPorPC.Password_correo;
			// Any exception from sending the alert is caught here, so a failed send never leaves
			// the click handler.
			try
			{
				OAS.emailSenderV2.EnviarCorreoAlertaOP(_DatoActivo);
			}
			catch (Exception oSendError)
			{
				string sErrorMessage = "ERROR! " + oSendError.Message;
				if (oSendError.InnerException != null)
				{
					sErrorMessage += " - " + oSendError.InnerException.Message;
				}
			}
		}

		private void btnBorrarPreseleccionLotesNoMatNiEno_Click(object sender, RoutedEventArgs e)
		{
			BorrarPreseleccionLotes(true);
		}

		private void btnCrearPreseleccionLotesNoMatNiEno_Click(object sender, RoutedEventArgs e)
		{
			CrearPreseleccionLotes(true, true);
		}

		private void btnRefrescaRefNumerica_Click(object sender, RoutedEventArgs e)
		{
            // A zero quantity is rejected rather than copied into the numeric reference.
            if(_DatoActivo.Cantidad == 0)
            {
                MessageBox.Show("La cantidad original es 0");
                return;
            }
			// The cast truncates the quantity, so 12.7 becomes 12.
			_DatoActivo.Ref_numerica = (int)(_DatoActivo.Cantidad);
		}

		public void Firmar(object sender, ExecutedRoutedEventArgs e)
		{
			Views.frmContraseñaControl frm = new Views.frmContraseñaControl();
			UsuarioBeldeDexDto oUsuario = frm.SolicitarUsuarioBeldeDex();
			// The password dialog yields a user without an id when the credentials are not
			// accepted, which leads to the final else branch.
			if (oUsuario.Id_usuario.HasValue())
			{
				List<SerieNumero> ListTipoDoc = GetListSeriesNumeroSelecteds();
				string documentosSeleccionados = string.Format("{0} documentos seleccionados", ListTipoDoc.Count());
				// The selection is checked only after the credentials are given. With one document
				// the prompt names its series and number, otherwise it gives the count.
				if (!ListTipoDoc.Any())
				{
					MessageBox.Show("Seleccione 1 documento para firmar");
					return;
				}
				else if (ListTipoDoc.Count() == 1)
				{
					documentosSeleccionados = string.Format("el documento {0} - {1}", ListTipoDoc.First().Serie, ListTipoDoc.First().Numero);
				}

				if ((MessageBoxResult.Yes == MessageBox.Show("¿Esta seguro de firmar " + documentosSeleccionados + "?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question)))
				{
					bool ret;
					string errorMessage = "";
					// An exception from the signing call is turned into a false result, and its
					// message becomes the error shown to the user.
					try
					{
						ret = OAS.Uow.FirmasDocumentos.Firmar(oUsuario.Id_usuario, ListTipoDoc.ToList());
					}
					catch (Exception ex)
					{
						ret = false;
						errorMessage = ex.Message;
					}
					

					if (ret)
					{
						MessageBox.Show("Documento/s firmado/s correctamente.");
					}
					else
					{
						LiteralManager.LiteralList.AddError(errorMessage);
						MyAppCommands.ShowAllMessages();
					}
				}
			}
			else
			{ 
				MessageBox.Show("Usuario o contraseña incorrectos");
			}
		}

		public List<SerieNumero> GetListSeriesNumeroSelecteds()
		{
			List<SerieNumero> TipoDocList = new List<SerieNumero>();
			// On the detail tab (index 1) only the active order is signed, and only when it has a
			// series.
			if (TabGeneral.SelectedIndex == 1)
			{
				if (_DatoActivo.Fk_serie.HasValue())
				{
					TipoDocList.Add(new SerieNumero { SerieTipoDoc = "OP", Serie = _DatoActivo.Fk_serie, Numero = _DatoActivo.Numero });
				}
			}
			else if (xamDataGrid1.SelectedItems.Count() > 0)
			{
				foreach (Record item in xamDataGrid1.SelectedItems.Records)
				{
					if (item is DataRecord)
					{
						var registro = ((DataRecord)item).DataItem as V_OpConsultaDto;
						// Rows with an empty series or a number of 0 or less are skipped, so three
						// selected rows with one numbered 0 give two entries.
						if(registro.Fk_serie != "" && registro.Numero > 0)
                            TipoDocList.Add(new SerieNumero { SerieTipoDoc = "OP", Serie = registro.Fk_serie, Numero = registro.Numero });
					}
				}
			}
            return TipoDocList;
		}
		private void DataGridComponentes_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
		{
			// The active row's component article is pushed to the quick-lookup bar.
			Op_ComponentesDto registro = (Op_ComponentesDto)((DataRecord)DataGridComponentes.ActiveRecord).DataItem;
			if (registro != null)
			{
				OASView.SetArticuloEnBarraRapida(registro.Fk_articulo_componente);
			}
		}

		private void DataGridComponentesLotes_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
		{
			// The pattern match ignores active records that are not data rows.
			if (DataGridComponentesLotes.ActiveRecord is DataRecord Record)
			{
				Op_componentes_lotesDto registro = (Op_componentes_lotesDto)Record.DataItem;
				if (registro != null)
				{
					OASView.SetArticuloEnBarraRapida(registro.Fk_articulo_componente);
				}
			}
		}

		private void DataGridCierre_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
		{
			// The record is cast only after OAS.EsDataRecord confirms it is a data row.
			if (OAS.EsDataRecord(DataGridCierre.ActiveRecord))
			{
				Op_componentes_lotes_realDto registro = (Op_componentes_lotes_realDto)((DataRecord)DataGridCierre.ActiveRecord).DataItem;
				if (registro != null)
				{
					OASView.SetArticuloEnBarraRapida(registro.Fk_articulo_componente);
				}
			}
		}

		public void FirmarDigitalmente(object sender, ExecutedRoutedEventArgs e)
		{
			// Filter rows are excluded explicitly, and any other case falls through to the message
			// below.
			if (xamDataGrid1.ActiveRecord is DataRecord && !(xamDataGrid1.ActiveRecord is FilterRecord))
			{
				V_OpConsultaDto dato = ((DataRecord)xamDataGrid1.ActiveRecord).DataItem as V_OpConsultaDto;
				if (dato.Id != Guid.Empty)
				{					
					// The object returned for the tablet signing is disposed right away.
					OAS.FirmaDigitalmenteDocumento(true, "OP", dato.Fk_serie, dato.Numero, 0, "", "", null, null, null, null, true).Dispose();
					return;
				}
			}
			MessageBox.Show("Seleccione una fila para firmar con la tableta digital.", "Firma digital", MessageBoxButton.OK, MessageBoxImage.Information);
		}

		private void TabGroupPane_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{

		}

		private void BtnAddLote_BuscarLote_Click(object sender, RoutedEventArgs e)
		{
			if (_DatoActivo == null)
			{
				LiteralManager.LiteralList.AddError("Seleccione una op");
				MyAppCommands.ShowMessages();
				return;
			}
			frmConsulta con = new frmConsulta();
			// The lookup is pre-filtered by the warehouse and article already typed in LoteToAdd
			// (empty string when no article) and by the order's centre.
			string[] ret = con.ConsultaLoteTemporal(TipoSerie.SERIE_OP, OAS.Usuari.Id_usuario
				, LoteToAdd.Fk_almacen, LoteToAdd.Fk_articulo_componente== null ? "" : LoteToAdd.Fk_articulo_componente
				, _DatoActivo.Fk_centro, false,System.DateTime.Now, null);
            // The result array is used only when position 1 (article) is filled. Positions 3, 5,
            // 6, 7 and 9 supply warehouse, lot, label lot, quantity and date.
            if (ret != null && ret.Any() && ret[1] != null && ret[1].ToString() != "")
			{
				// AlmacenDelCentroOp must return true before any field of LoteToAdd is
				// overwritten.
				if(!AlmacenDelCentroOp(ret[3].ToString(), "Añadir lote"))
				{
					return;
				}
				LoteToAdd.Fk_almacen = ret[3].ToString();
				LoteToAdd.Lote = ret[5].ToString();
				LoteToAdd.Lote_etiqueta = ret[6].ToString();
				LoteToAdd.Fk_articulo_componente = ret[1].ToString();
				LoteToAdd.Fecha = ret[9].ToDateTimeNullable();
				// The quantity is copied from the lookup only when this general parameter is on;
				// otherwise the typed quantity is kept.
				if (OAS.ParametrosGenerales.Recuperar_cantidad_copage.ToBool())
				{
					LoteToAdd.Cantidad = ret[7].ToDecimal();
				}
				Funciones.Tabula();
			}
		}

		private void CboCentro_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
		{
			// The add-lot panel is enabled only when the selected centre allows adding components;
			// no selection disables it.
			GridLoteToAdd.IsEnabled = ((CentrosDto)cboCentro.SelectedItem)?.habilitar_alta_componentes_op.ToBool() ?? false;
		}

		private void BtnAddCompLot_Click(object sender, RoutedEventArgs e)
		{
			// Validation runs in order: order number, duplicate order, duplicate article, article
			// and warehouse existence, warehouse centre, quantity. The first failure stops the
			// add.
			if (LoteToAdd.Orden == null || LoteToAdd.Orden <= 0)
			{
				MessageBox.Show("Número de orden incorrecto.", "Añadir lote", MessageBoxButton.OK, MessageBoxImage.Information);
				return;
			}

			if (_DatoActivo.Op_Componentes.Any(x => x.Orden == LoteToAdd.Orden))
			{
				MessageBox.Show("Este número de orden ya existe en el escandallo actual.", "Añadir lote", MessageBoxButton.OK, MessageBoxImage.Information);
				return;
			}

			if (_DatoActivo.Op_Componentes.Any(x => x.Fk_articulo_componente == LoteToAdd.Fk_articulo_componente))
			{
				MessageBox.Show("Este componente ya existe en el escandallo actual.", "Añadir lote", MessageBoxButton.OK, MessageBoxImage.Information);
				return;
			}

			if (!OAS.colArticulos.Exists(x => x.Codigo == LoteToAdd.Fk_articulo_componente))
			{
				MessageBox.Show("Artículo inexistente.", "Añadir lote", MessageBoxButton.OK, MessageBoxImage.Information);
				return;
			}
			if (!OAS.colAlmacenes.Any(x => x.Codigo == LoteToAdd.Fk_almacen))
			{
				MessageBox.Show("Almacén inexistente.", "Añadir lote", MessageBoxButton.OK, MessageBoxImage.Information);
				return;
			}
			if (!AlmacenDelCentroOp(LoteToAdd.Fk_almacen, "Añadir lote"))
			{
				return;
			}

			if (LoteToAdd.Cantidad <= 0)
			{
				MessageBox.Show("Cantidad incorrecta", "Añadir lote", MessageBoxButton.OK, MessageBoxImage.Information);
				return;
			}

			// The component is marked as outside the BOM. Its unit quantity is the typed quantity,
			// and the total is unit times order quantity rounded per article: 0.25 × 10 gives 2.5
			// before rounding.
			var newComponente = new Op_ComponentesDto() { Fk_op = _DatoActivo.Id };
			newComponente.Id = Guid.NewGuid();
			newComponente.Orden = LoteToAdd.Orden;
			newComponente.Fk_articulo_componente = LoteToAdd.Fk_articulo_componente;
			newComponente.Articulo = Presenter.Articulo(newComponente.Fk_articulo_componente);
			newComponente.Cantidad_unitaria = LoteToAdd.Cantidad;
			newComponente.Cantidad = OAS.RedondeaSegunConfArticulo(newComponente.Articulo.Redondeo, (newComponente.Cantidad_unitaria * _DatoActivo.Cantidad).ToDecimal());
			newComponente.Fuera_escandallo = true;
			_DatoActivo.Op_Componentes.Add(newComponente);

			var newLote = new Op_componentes_lotesDto();
			newLote.Id = Guid.NewGuid();
			// The lot is linked to the new component through its Id and takes the component's
			// rounded total as its quantity.
			newLote.Fk_op_componentes = newComponente.Id;
			newLote.Orden = LoteToAdd.Orden;
			newLote.Fk_articulo_componente = LoteToAdd.Fk_articulo_componente;
			newLote.Articulo = Presenter.Articulo(newLote.Fk_articulo_componente);
			newLote.Fk_almacen = LoteToAdd.Fk_almacen;
			AlmacenesDto almacen = OAS.Uow.Almacenes.Get(newLote.Fk_almacen);
			newLote.Almacene = almacen;
			newLote.Lote = LoteToAdd.Lote;
			newLote.Fecha = LoteToAdd.Fecha;
			newLote.Cantidad = newComponente.Cantidad.ToDecimal();
			newLote.Fk_op = _DatoActivo.Id;
			newLote.Lote_etiqueta = LoteToAdd.Lote_etiqueta;
			newLote.Fuera_escandallo = true;
			_DatoActivo.Op_componentes_lotes.Add(newLote);

			// The contexts are refreshed after both collections change, and only then is the entry
			// form cleared.
			RefrescaContextos();

			// Each LoteToAdd field is reset so the next entry starts empty.
			LoteToAdd.Orden = null;
			LoteToAdd.Cantidad = 0;
			LoteToAdd.Fk_articulo_componente = null; LoteToAdd.Fk_almacen = null;
			LoteToAdd.Lote = null;
			LoteToAdd.Lote_etiqueta = null;
			LoteToAdd.Fecha = null;

			// After the order is processed, the lots panel is shown so the new row is visible.
			CrearOp();
			MuestraPanel(paneLotes);
			MessageBox.Show("El componente-lote se ha añadido.", "Añadir componente-lote", MessageBoxButton.OK, MessageBoxImage.Information);
		}

		private void BtnVerNotas_Click(object sender, RoutedEventArgs e)
		{
			frmVerNotas ver = new frmVerNotas();
			// The notes shown belong to the sales-order line linked to the active order.
			ver.Consulta(_DatoActivo.Fk_ped_venta_linea);
		}
		private void btnBuscarPlanificacion_Click(object sender, RoutedEventArgs e)
		{
			BuscarPlanificacion();
		}

		private void xtg_RecordUpdated(object sender, Infragistics.Windows.DataPresenter.Events.RecordUpdatedEventArgs e)
		{
			
		}

		private void xtg_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
		{
			// Only an edit of the start date repositions the planning row through PegarDondeToque;
			// every edit re-sorts the tree.
			if (e.Field.Name == "Fecha_inicio") {
				OpPlanificacionDto op = e.Record.DataItem as OpPlanificacionDto;
				PegarDondeToque(op);
			}
			RefrescaTreeGrid();

			// Layout is forced on both the tree and its presenter after re-sorting, and record
			// containers are then switched to virtualized generation.
			xtg.UpdateLayout();
            xtg.FieldLayouts[0].DataPresenter.UpdateLayout();

			xtg.RecordContainerGenerationMode = Infragistics.Windows.Controls.ItemContainerGenerationMode.Virtualize;
        }

		/// <summary>
		/// Reordena el árbol de planificación por nombre para refrescarlo.
		/// </summary>
		void RefrescaTreeGrid()
		{
			Infragistics.Windows.DataPresenter.FieldSortDescription desc = 
				new FieldSortDescription();
			desc.Direction = ListSortDirection.Ascending;
			desc.FieldName = "Name";
			desc.IsGroupBy = false;
			// The existing sort fields are cleared first so Name is the only sort key.
			xtg.FieldLayouts[0].SortedFields.Clear();
			xtg.FieldLayouts[0].SortedFields.Add(desc);

			// RefreshSort applies the new sort to the records already loaded.
			xtg.Records.RefreshSort();
		}
	}	
}
