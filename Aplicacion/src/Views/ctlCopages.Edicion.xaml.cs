/*
 * Handles editing of a document and its lines in the ctlCopages control. It loads a document by id
 * or by series and number while ESTADO.Flag is CARGANDO, then rebinds it and refreshes the quality
 * panel. It also resets line fields for a new line and switches field availability between origin
 * and destination modes. It fills the PMP fields either from store lookups or from the document's
 * own lines. _DatoActivo, ESTADO.Flag and the rbOrigen/rbDestino radio buttons are the shared
 * state that most methods read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Globales;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlCopages.xaml
    /// </summary>
    public partial class ctlCopages : UserControl, Interfaces.IMantenimientosPagFiltrado, Interfaces.IFormDatos, IFormControlBarraPrincipal, IFormControl, IReportePdfPorEmail, GlobalesClientes.IMenuAccesosDirectos, IGuardarContinuar, IFirmar, IExportarPdftoPath, IActMasiva
    {
        /// <summary>
        /// Fills dblPmp and dblPmpLote. The lookup key is the article, warehouse, lot and date from
        /// the form. In origin mode both values come from the store at that date. In destination
        /// mode dblPmp is the quantity-weighted average of the document's lines. For example, lines
        /// (Cantidad 10, Pmp 2) and (30, 4) give (20 + 120) / 40 = 3.5.
        /// </summary>
        private void BuscaCalculaPMPs()
        {
            BelteFen.ArticuloLoteCantidadDTO InfoAlmacen = new BelteFen.ArticuloLoteCantidadDTO();
            InfoAlmacen.Articulo = UCArtDescripcion.ArticuloCodigo;
            InfoAlmacen.Almacen = UCAlmacen.AlmacenCodigo;
            InfoAlmacen.Lote = txtLote.Text;
            InfoAlmacen.Fecha_hora = dteFecha.Value.ToDateTimeNullable();
            if (rbOrigen.IsChecked.ToBool())
            {
                // Both fields are cleared before the lookups, so if a lookup throws they are left
                // empty rather than showing values from earlier input.
                dblPmp.Value = null;
                dblPmpLote.Value = null;
                dblPmpLote.Value = OAS.Uow.OperacionesEspeciales.GetPmpLoteAFecha(InfoAlmacen);
                dblPmp.Value = OAS.Uow.OperacionesEspeciales.GetPmpAFecha(InfoAlmacen);

            }
            else
            {
                decimal? cantEntrada = 0;
                decimal? PmpEntrada = 0;
                decimal? cont;
                decimal? cont2;
                // The sums use nullable decimals, so a line with a null Cantidad or Pmp makes both
                // running sums null from then on.
                foreach (var l in _DatoActivo.Lineas)
                {

                    cont = cantEntrada + l.Cantidad;
                    cont2 = PmpEntrada + ((l.Cantidad * l.Pmp));

                    cantEntrada = cont;
                    PmpEntrada = cont2;

                }
                cont = cantEntrada;
                // A null total also passes this test and yields a null average. A zero total
                // clears dblPmp, so there is no division by zero.
                if (cont != 0)
                {
                    dblPmp.Value = PmpEntrada / cantEntrada;
                }
                else
                {
                    dblPmp.Value = null;
                }

                // When lblNuevoLote is hidden, the lot's PMP is read from the store. Otherwise the
                // lot takes the average just computed from the lines.
                if (lblNuevoLote.Visibility == Visibility.Hidden)
                {
                    dblPmpLote.Value = OAS.Uow.OperacionesEspeciales.GetPmpLoteAFecha(InfoAlmacen);
                }
                else
                {
                    dblPmpLote.Value = dblPmp.Value;
                }
            }
        }
        /// <summary>
        /// Resets every line field for entry of a new line, then re-proposes the account and checks
        /// the lot. It finally reruns the handler of whichever radio button is checked. Those
        /// handlers ignore their sender and event arguments, so passing null is enough.
        /// </summary>
        public void NuevaLinea()
        {
            this.txtId.Text = "";
            this.UCArtDescripcion.ArticuloCodigo = null;
            this.UCAlmacen.AlmacenCodigo = null;
            this.txtLote.Text = "";
            this.txtLoteEtiqueta.Text = "";
            this.dblCantidadLote.Value = null;
            this.lngAñada.Value = null;
            this.dteFechaLote.Value = null;
            this.dteFechaHoraMov.Value = null;
            this.dteFechaAlta.Value = null;
            this.dteFechaCaducidad.Value = null;
            this.dteFechaConsumoPreferente.Value = null;
            this.cboMotivoDevolucion.SelectedItem = null;
            this.RepartosControl.Resetea();
            this.cboCuentaActivo.SelectedValue = null;
            ProponerCuentaExplotacionSerie();
            this.dblPrecio.Value = null;
            this.chkForzarPrecio.IsChecked = null;
            this.txtObservacionesLinea.Text = "";
            this.txtObservacionesMov.Text = "";
            this.lngBultos.Value = null;
            this.txtLoteRefSalida.Text = "";
            this.chkBloquearLote.IsChecked = false;
            this.ucLineaAñadirDocumento.SetEstadoNueva();
            lngEtiqDesde.Value = null;
            lngEtiqHasta.Value = null;
            dblGradoOficial.Value = null;
            dblGradoTeorico.Value = null;
            dblRendimiento.Value = null;
            this.cboManipulaciones.SelectedItems.Clear();
            txtCualificacionDo.Text = "";

            // In destination mode the date fields follow txtLote again, the quantity is
            // recalculated and series are proposed. rbDestino_Checked below repeats these same
            // calls.
            if (rbDestino.IsChecked == true)
            {
                ActivacionCampos();
                CalculaCantidad();
                ProponerSeries(false);
            }
            ComprobarLoteExistente();

            if (rbOrigen.IsChecked.ToBool())
            {
                rbOrigen_Checked(null, null);
            }
            else if (rbDestino.IsChecked.ToBool())
            {
                rbDestino_Checked(null, null);
            }
        }
        /// <summary>
        /// A page value of 0 means loading has ended, so the bar shows the record count as "N
        /// registros". Any other value moves the progress bar to that page.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string valor = xamDataGrid1.Records.Count().ToString() + " registros";
                this.BB.SetValueZero(valor);
            }
            else
            {
                this.BB.PB.Value = nPag;
                this.SetStringEstado(nPag);
            }
        }
        public void SetStringEstado(ushort nPag)
        {
            this.BB.SetStringEstado(nPag);
        }
        /// <summary>
        /// While a search runs, the progress bar tracks the number of rows loaded so far. When it
        /// ends, the bar shows the count and the grid's sort is reapplied to the loaded records.
        /// </summary>
        public void SetBBValue(bool estaBuscando)
        {
            int valor = xamDataGrid1.Records.Count().ToInt();
            this.UpdateLayout();
            if (estaBuscando)
            {
                this.BB.PB.Value = valor;
                this.BB.SetStringEstado(valor);
            }
            else
            {
                string valor2 = valor.ToString() + " registros";
                this.BB.SetValueZero(valor2);
                xamDataGrid1.Records.RefreshSort();

            }
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            this.BB.SetVisibilityBB(nPags, nPag);
        }
        private void lngNumero_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter and Return both trigger the same existence check that runs when the field
            // loses focus.
            if (e.Key == System.Windows.Input.Key.Enter || e.Key == System.Windows.Input.Key.Return) this.CompruebaExisteCopage();
        }
        private void lngNumero_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            this.CompruebaExisteCopage();
        }
        private void CompruebaExisteCopage()
        {
            // The document's Numero is cast to int before being passed to the model's existence
            // check for that series.
            this.Model.Existe(this._DatoActivo.Fk_serie, (int)this._DatoActivo.Numero);
        }
        /// <summary>
        /// Releases this session's locks before loading another document by id. After rebinding it
        /// switches to EDITANDO and enables both line grids. The main save button starts out
        /// disabled.
        /// </summary>
        private void EditarObjeto(Guid id)
        {
            this.LiberarBloqueosSesion();
            // CARGANDO makes the focus-lost handlers skip RefrescaCalidad while the document is
            // reloaded and rebound.
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CARGANDO;
            Model.RefreshDocById(id);
            setDataContext();
            RefrescaCalidad();
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.EDITANDO;
            DataGridDestino.IsEnabled = true;
            DataGridOrigen.IsEnabled = true;
            OASView.principal.btnGuardar.IsEnabled = false;
        }
        /// <summary>
        /// Passes the document's quality data to UCCalidad under the "CP" code. The article list
        /// holds the article to process, or is empty when none is chosen.
        /// </summary>
        private void RefrescaCalidad()
        {
            if (_DatoActivo == null) return;

            // Si no se ha seleccionado artículo procesar
            if (String.IsNullOrEmpty(_DatoActivo.Fk_articulo_procesar))
            {
                UCCalidad.RefrescaCalidad(_DatoActivo.Doc_Calidad, "CP", new List<string>(),
                                          _DatoActivo.Fk_persona, _DatoActivo.Fk_serie, _DatoActivo.Numero, _DatoActivo.Fk_centro, _DatoActivo.Fecha);
            }
            else
            {
                UCCalidad.RefrescaCalidad(_DatoActivo.Doc_Calidad, "CP",
                                          new List<string> { _DatoActivo.Fk_articulo_procesar }, _DatoActivo.Fk_persona, _DatoActivo.Fk_serie, _DatoActivo.Numero, _DatoActivo.Fk_centro, _DatoActivo.Fecha);

            }

        }
        private void ucPersona_CodigoLostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // Skipped while a document is loading. EditarObjeto refreshes quality itself after
            // rebinding.
            if (ESTADO.Flag == Globales.EnumFlagsEstadoMantenimiento.CARGANDO) return;
            RefrescaCalidad();
        }
        private void UCArtProcesar_CodigoArticuloLostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            if (ESTADO.Flag == Globales.EnumFlagsEstadoMantenimiento.CARGANDO) return;
            RefrescaCalidad();
        }
        /// <summary>
        /// Loads a document by series and number. If the lookup leaves _DatoActivo null, no
        /// rebinding is done and the form stays in CONSULTA.
        /// </summary>
        private void EditarObjeto(string serie, long numero)
        {
            this.LiberarBloqueosSesion();
            // The flag stays CARGANDO until the lookup outcome is known. A missing document falls
            // back to CONSULTA.
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CARGANDO;
            Model.RefreshDocBySerieNumero(serie, numero);
            if (_DatoActivo != null)
            {
                // A found document is shown on the second tab before being bound.
                this.TabGeneral.SelectedIndex = 1;
                setDataContext();
                RefrescaCalidad();
                DataGridDestino.IsEnabled = true;
                DataGridOrigen.IsEnabled = true;
                OASView.principal.btnGuardar.IsEnabled = false;
                ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.EDITANDO;
            }
            else
            {
                ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
            }
        }
        #region MouseDoubleClick/RecordActivated
        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            RefrescaPuedeEditar();
        }

        private void xamDataGrid1_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Only a data record opens editing. The event is marked handled so the grid does no
            // further processing of the double-click.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }

        private void xamDataGridCopageslineas_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            RefrescaPuedeEditar();
        }

        private void xamDataGridCopageslineas_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (OAS.EsDataRecord(xamDataGridCopageslineas.ActiveRecord))
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }

        /// <summary>
        /// Editing is allowed when either the header grid or the lines grid has a data record
        /// active.
        /// </summary>
        private void RefrescaPuedeEditar()
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord) || OAS.EsDataRecord(xamDataGridCopageslineas.ActiveRecord))
                ESTADO.PuedeEditar(true);
            else
                ESTADO.PuedeEditar(false);

        }

        #endregion
        #region IFormControl Members

        void IFormControl.Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            this.BorrarDato();
        }


        #endregion

        #region IMantenimientoFiltrado Members


        private void BB_CancelarBusquedaClick(object sender, System.EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// The four date fields copy txtLote's enabled state. Both radio handlers therefore set
        /// txtLote first and call this afterwards.
        /// </summary>
        private void ActivacionCampos()
        {
            dteFechaCaducidad.IsEnabled =
                dteFechaConsumoPreferente.IsEnabled =
                dteFechaLote.IsEnabled =
                dteFechaAlta.IsEnabled = this.txtLote.IsEnabled; //en destino: esEditable | en origen: false
        }

        /// <summary>
        /// Origin mode locks the lot fields and turns off and clears the format and
        /// automatic-warehouse choices. It also hides and empties the repetitions count.
        /// </summary>
        private void rbOrigen_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            this.txtLote.IsEnabled = false;
            this.txtLoteEtiqueta.IsEnabled = false;

            this.cboFormatoAlmacen.IsEnabled = chkAlmacenAutomatico.IsEnabled = false;
            cboFormatoAlmacen.SelectedItem = chkAlmacenAutomatico.IsChecked = null;
            this.lblRepeticiones.Visibility = this.lngRepeticiones.Visibility = Visibility.Hidden;
            this.lngRepeticiones.Value = null;
            ActivacionCampos();

            ProponerCuentaExplotacionSerie();
        }

        /// <summary>
        /// Destination mode unlocks the lot fields and defaults the registration date to the
        /// document date. _DatoActivo must be set here, because its Fecha and Lineas are read
        /// without a null check.
        /// </summary>
        private void rbDestino_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            this.txtLote.IsEnabled = true;
            this.txtLoteEtiqueta.IsEnabled = true;
            this.dteFechaAlta.Value = this._DatoActivo.Fecha;
            bool isNew = this._DatoActivo.Lineas.Any(x => x.Id == this.txtId.Text.ToGuid());
            // Repetitions are hidden when txtId matches a line already in the document, and shown
            // otherwise.
            this.lblRepeticiones.Visibility = this.lngRepeticiones.Visibility = isNew ? System.Windows.Visibility.Hidden : System.Windows.Visibility.Visible;
            this.lngRepeticiones.Value = null;

            // The format and automatic-warehouse choices are enabled only when the document's
            // series is in colSeriesCopages with Tipo_proceso 6. A missing list or an unknown
            // series disables them.
            var seriesCopagesDto = OAS.colSeriesCopages?.FirstOrDefault(s => s.Serie == _DatoActivo?.Fk_serie);
            if (seriesCopagesDto == null)
            {
                this.cboFormatoAlmacen.IsEnabled = chkAlmacenAutomatico.IsEnabled = false;
            }
            else
            {
                this.cboFormatoAlmacen.IsEnabled = chkAlmacenAutomatico.IsEnabled = seriesCopagesDto.Tipo_proceso == 6;
            }
            ActivacionCampos();
            CalculaCantidad();
            ProponerSeries(false);
        }
    }
}
