/*
 * Partial code-behind for the copage maintenance control. It runs the query tabs, the new, save
 * and delete actions, and the lot-lookup buttons that fill the line entry fields. Each action goes
 * through Model, which owns the document, its validation and its persistence. The form rebinds to
 * `_DatoActivo` and to the `Origenes`/`Destinos` collections after each change of document.
 * Messages are collected through `LiteralManager` and shown with `MyAppCommands`, and both
 * `NuevoDato` and a successful save release the session locks first.
 */
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

#pragma warning disable CA1707
#pragma warning disable CS0169
#pragma warning disable CS0414
#pragma warning disable CS0612
#pragma warning disable CS0649
#pragma warning disable CS0660
#pragma warning disable CS0661

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlCopages.xaml
    /// </summary>
    public partial class ctlCopages : UserControl, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, IReportePdfPorEmail, IMenuAccesosDirectos, IGuardarContinuar, IFirmar, IExportarPdftoPath, IActMasiva
    {
        #region METODOS

        /// <summary>
        /// Tears the control down: it lets the model close, then detaches both line grids and
        /// clears every value editor. `Model` is set to null only after `Model.OnClose()` has run,
        /// because that call needs the live instance.
        /// </summary>
        public void OnClose()
        {
            this.Model.OnClose();

            DataGridOrigen.ViewSettings = null;
            (DataGridOrigen as DataPresenterBase).DataContext = null;
            DataGridDestino.ViewSettings = null;
            (DataGridDestino as DataPresenterBase).DataContext = null;
            this.dblCantidadLote.Value = null;
            this.lngAñada.Value = null;
            this.dteFechaHoraMov.Value = null;
            this.dteFechaAlta.Value = null;
            this.dteFechaLote.Value = null;
            this.dteFechaCaducidad.Value = null;
            this.dteFechaConsumoPreferente.Value = null;
            this.cboMotivoDevolucion.SelectedItem = null;
            this.Model = null;

            grdCampos.DataContext = null;
            this.DataContext = null;
        }

        /// <summary>
        /// Search button handler; it only forwards to `Busqueda`, so a search started from code
        /// behaves the same as one started by the button.
        /// </summary>
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        /// <summary>
        /// Runs the search for whichever query tab is visible, using the filter from the search
        /// bar. Any other tab does nothing. The "varios" tab needs a combo choice first, and only
        /// code 0 has a query here; other codes leave `DataGridVarios` as it was.
        /// </summary>
        public void Busqueda()
        {
            FiltroBusquedaServicio cond = BB.Filtro.ToFiltroBusquedaServicio();
            if (TabCons.SelectedItem == TabItemConsCabeceras)
            {
                colDatosV_CopagesModel.RefreshColDatos(15000, xamDataGrid1, cond);
            }
            else if (TabCons.SelectedItem == TabItemConsLineas)
            {
                colDatosV_CopagesLineasModel.RefreshColDatos(10000, xamDataGridCopageslineas, cond);
            }
            else if (TabCons.SelectedItem == TabItemConsVarios)
            {
                if (this.cboConsultaVarios.SelectedItem == null)
                {
                    MessageBox.Show("Seleccione una opción de consulta en el desplegable(pestaña varios)");
                    return;
                }

                if ((this.cboConsultaVarios.SelectedItem as ColCombo).byteCodigo.Value == 0)//ARTICULOS SALIDAS X ARTICULOS ENTRADAS
                {
                    // This query uses only the date range and centre from the search filter, not
                    // the full `FiltroBusquedaServicio`.
                    Condicion cond2 = new Condicion() { FechaInicio = BB.Filtro.FechaInicio, FechaFin = BB.Filtro.FechaFin, Centro = BB.Filtro.Centro };

                    Model.GetListArticuloSalidaArticulosEntrada(cond2);
                    DataGridVarios.DataContext = Model.ListArticuloSalidaArticulosEntrada;
                }

            }
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        private void RefrescaCabecera()
        {

        }

        /// <summary>
        /// Starts a blank document. Session locks are released before the model creates the new
        /// document, so the previous document is not left locked. The view is then rebound,
        /// switched to the NUEVO state, and the lot fields are cleared because they are not bound
        /// to the document. Last, the second tab is opened, the origin side is selected and an
        /// empty line is prepared.
        /// </summary>
        private void NuevoDato()
        {
            LiberarBloqueosSesion();
            this.Model.NuevoDato(false, true);

            setDataContext();

            OAS.ComboCentroActivaDesactivaValor(this.cboCentro);

            this.ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);
            // Series and number are editable only while creating; other states set them elsewhere.
            this.cboSerie.IsEnabled = true;
            this.lngNumero.IsEnabled = true;

            this.DataGridDestino.IsEnabled = true;
            this.DataGridOrigen.IsEnabled = true;
            this.dblCantidadLote.Value = null;
            this.lngAñada.Value = null;
            this.dteFechaHoraMov.Value = null;
            this.dteFechaAlta.Value = null;
            this.dteFechaLote.Value = null;
            this.dteFechaCaducidad.Value = null;
            this.dteFechaConsumoPreferente.Value = null;
            this.cboMotivoDevolucion.SelectedItem = null;
            RefrescaCalidad();

            OASView.principal.btnGuardar.IsEnabled = true;

            // Selects the tab with index 1 before focusing, so the centre combo belongs to the
            // visible tab when focus is applied.
            this.TabGeneral.SelectedIndex = 1;
            PutFocusOnControl(this.cboCentro);

            rbOrigen.IsChecked = true;
            NuevaLinea();
        }

        /// <summary>
        /// Focus is queued through the dispatcher at Input priority instead of being set at once.
        /// It therefore runs after work already queued at higher priority, such as the tab switch
        /// just requested. A null element is ignored.
        /// </summary>
        private void PutFocusOnControl(Control element)
        {
            if (element != null)
            {
                var forceFocus = new ThreadStart(() =>
                {
                    element.Focus();
                });

                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, forceFocus);
            }
        }

        /// <summary>
        /// Rebinds the form to the active document and its origin and destination line collections,
        /// and both query grids to their result collections. Events are pumped so the new bindings
        /// apply before the output totals are recalculated.
        /// </summary>
        private void setDataContext()
        {
            DataContext = _DatoActivo;
            DataGridDestino.DataContext = Destinos;
            DataGridOrigen.DataContext = Origenes;

            xamDataGrid1.DataContext = colDatosV_CopagesModel.ColDatos;
            xamDataGridCopageslineas.DataContext = colDatosV_CopagesLineasModel.ColDatos;
            
            Globales.Funciones.DoEvents();

            RefrescaTotalesCantidadesSalidas();
        }

        /// <summary>
        /// Saves the active document. Local checks run first, then object validation, whose
        /// messages are shown if it fails. The quality document is copied from the quality control
        /// into `_DatoActivo` before `Model.Guardar()`, so it is saved along with the document.
        /// After a save with no errors the document can be emailed and then printed, its prices are
        /// weighted, and the form either starts a new document or reopens the saved one by series
        /// and number.
        /// </summary>
        private void GuardarDato(bool crearNuevo = true, bool enviarEmail = false, bool noImprimir = false)
        {
            if (!Model.ValidaLocal())
            {
                return;
            }
            ValidacionResult v = Model.ValidaObjeto();
            if (v.Estado == true)
            {
                _DatoActivo.Doc_Calidad = this.UCCalidad.GetCalidadAsDoc();
                AplicaCuentaSerieALineasNuevas();
                Model.Guardar();

                if (!LiteralManager.HasErrors())
                {
                    LiberarBloqueosSesion();
                    // The error check is repeated after releasing locks, so any error raised
                    // during the release stops the print, price-weighting and reload steps that
                    // follow.
                    bool hayMensajesEnLog = LiteralManager.HasErrors();
                    MyAppCommands.ShowMessages();
                    if (!hayMensajesEnLog)
                    {
                        if (enviarEmail == true)
                        {
                            ImprimirDocumento(_DatoActivo.Fk_serie, _DatoActivo.Numero, true, false);
                        }

                        if (noImprimir == false)
                        {
                            ImprimirDocumento(_DatoActivo.Fk_serie, _DatoActivo.Numero.ToLong(), false, false);
                        }

                        // "CP" is the series document type this form uses for copages; the same
                        // literal identifies the document when lots are looked up.
                        OAS.PonderaPrecioDocumento(new SerieNumero { SerieTipoDoc = "CP", Serie = _DatoActivo.Fk_serie, Numero = _DatoActivo.Numero });

                        if (crearNuevo)
                        {
                            NuevoDato();
                        }
                        else
                        {
                            EditarObjeto(_DatoActivo.Fk_serie, _DatoActivo.Numero);
                        }
                    }
                }
                else
                {
                    MyAppCommands.ShowAllMessages();
                }
            }
            else
            {
                MyAppCommands.ShowAllMessages(new LiteralList(v.LiteralList));
            }
        }

        /// <summary>
        /// Returns the copage id of the active row in the visible query tab. Header rows give `Id`
        /// and line rows give `Id_copage`, so both tabs point to the whole document. The result is
        /// null on another tab, when the active record is not a data row, or when the id is
        /// `Guid.Empty`.
        /// </summary>
        private System.Guid? GetIdGridSelectedSegunTab()
        {
            if (TabCons.SelectedItem == TabItemConsCabeceras)
            {
                if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
                {
                    var activeItem = ((this.xamDataGrid1.ActiveRecord as DataRecord).DataItem) as V_CopagesDto;
                    if (activeItem != null && activeItem.Id != Guid.Empty)
                    {
                        return activeItem.Id;
                    }
                }
            }
            else if (TabCons.SelectedItem == TabItemConsLineas)
            {
                if (OAS.EsDataRecord(this.xamDataGridCopageslineas.ActiveRecord))
                {
                    var activeItem = ((this.xamDataGridCopageslineas.ActiveRecord as DataRecord).DataItem) as V_CopagesLineasDto;
                    if (activeItem != null && activeItem.Id_copage != Guid.Empty)
                    {
                        return activeItem.Id_copage;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Deletes a copage. On the first main tab (index 0) the document is loaded from the
        /// selected query row. On the other tabs the document already in the editor is deleted. An
        /// optional control password and `ValidaObjetoBorrar` must both pass, and the user must
        /// confirm, before `Model.BorrarDato()` is called.
        /// </summary>
        private void BorrarDato()
        {
            bool isTabCabecera = TabGeneral.SelectedIndex == 0;
            if (isTabCabecera)
            {
                var idDoc = GetIdGridSelectedSegunTab();
                if (idDoc == null)
                {
                    MessageBox.Show("Seleccione un copage primero");
                    return;
                }
                Model.RefreshDocById(idDoc.ToGuid());
                if (Model.Doc == null)
                {
                    MessageBox.Show("No se ha podido cargar el copage seleccionado.");
                    return;
                }
            }

            if (_DatoActivo == null)
            {
                MessageBox.Show("No hay ningún copage para borrar.");
                return;
            }

            if (OAS.ParametrosGenerales.Control_borrar_copages_password.ToBool())
            {
                if (!new frmContraseñaControl().SolicitarContraseñaControl())
                {
                    return;
                }
            }

            var validacionResult = Model.ValidaObjetoBorrar();
            if (validacionResult.Estado == false)
            {
                MyAppCommands.ShowAllMessages(new LiteralList(validacionResult.LiteralList));
                return;
            }

            // Series, number and id are captured before the delete. The confirmation text and the
            // grid cleanup then do not depend on what `_DatoActivo` holds after
            // `Model.BorrarDato()`.
            string serieABorrar = _DatoActivo.Fk_serie;
            long numeroABorrar = _DatoActivo.Numero;
            Guid idCopageBorrado = _DatoActivo.Id;

            if (OAS.PreguntaBorrar("Serie/Número: " + serieABorrar + " / " + numeroABorrar.ToString()))
            {
                Model.BorrarDato();
                if (!LiteralManager.HasErrors())
                {
                    EliminaFilaConsultaBorrada(idCopageBorrado);
                    // In the editor the deleted document would still be displayed, so the form
                    // resets to a new one. On the query tab the grids have already been cleaned,
                    // so nothing more is needed.
                    if (!isTabCabecera)
                    {
                        NuevoDato();
                    }
                }
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// Elimina las filas de la consulta que han sido borradas
        /// </summary>
        /// <param name="idCopage"></param>
        private void EliminaFilaConsultaBorrada(Guid idCopage)
        {
            // A deleted copage can appear once in the header results and once per line in the line
            // results. For example, a copage with 3 lines removes 1 header row and 3 line rows.
            bool seHaEliminadoEnCabeceras = colDatosV_CopagesModel.ColDatos.RemoveAll(x => x.Id == idCopage) > 0;
            bool seHaEliminadoEnLineas = colDatosV_CopagesLineasModel.ColDatos.RemoveAll(x => x.Id_copage == idCopage) > 0;
            
            // Only grids whose collection actually lost rows are rebound.
            if (seHaEliminadoEnCabeceras)
            {
                RefrescaDataSourceGrid(xamDataGrid1, colDatosV_CopagesModel.ColDatos);
            }
            
            if (seHaEliminadoEnLineas == true)
            {
                RefrescaDataSourceGrid(xamDataGridCopageslineas, colDatosV_CopagesLineasModel.ColDatos);
            }

            // The record counter is refreshed only for the visible query tab.
            if (TabCons.SelectedItem == TabItemConsLineas)
            {
                colDatosV_CopagesLineasModel.ActualizaContadorRegistros();
            }
            else
            {
                colDatosV_CopagesModel.ActualizaContadorRegistros();
            }

        }

        /// <summary>
        /// Forces a grid to show a collection that was changed in place. Reassigning the same
        /// reference would not rebind, so the data context and source are cleared and events are
        /// pumped first. The source is then set again between `BeginInit` and `EndInit`. A null
        /// grid is ignored.
        /// </summary>
        private static void RefrescaDataSourceGrid(XamDataGrid grid, IEnumerable source)
        {
            if (grid == null)
            {
                return;
            }
            (grid as DataPresenterBase).DataContext = null;
            (grid as DataPresenterBase).DataSource = null;
            Globales.Funciones.DoEvents();
            grid.BeginInit();
            (grid as DataPresenterBase).DataSource = source;
            grid.EndInit();
        }

        private void btnConsultaAlmacen_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta _frmPadre = new frmConsulta();

            string[] campos = _frmPadre.consulta(new string[] { "Codigo", "Descripcion", "Capacidad", "Multiproducto" },
                new string[] { "Código", "Descripción", "Capacidad", "Multiproducto" },
                "Almacenes", "");

            // The lookup returns an empty first field when nothing was chosen, and the warehouse
            // box is left unchanged.
            if (campos[0].ToString() != "")
            {
                UCAlmacen.txtAlmacen.Text = campos[0].ToString();
                Globales.Funciones.Tabula();
            }
        }

        /// <summary>
        /// Fills the processing fields (warehouse, lot, article and quantity) from a temporary-lot
        /// lookup. The lookup is narrowed by centre, warehouse, article and document date. The
        /// current document is passed for exclusion, together with the quantities of its outgoing
        /// lines that have a lot.
        /// </summary>
        private void btnBuscarLoteProcesar_Click(object sender, RoutedEventArgs e)
        {
            if (this.cboCentro.SelectedItem == null)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Seleccione un centro");
                MyAppCommands.ShowMessages();
                return;
            }
            frmConsulta _frmPadre = new frmConsulta();
            int centro = ((BelteFen.CentrosDto)this.cboCentro.SelectedItem).Codigo;
            
            var tiposerie = (TipoSerie)15;// traspasos temporal
            var usuario = OAS.Usuari.Id_usuario;
            var almacen = UCAlmacenProcesar.txtAlmacen.Text;
            var articulo = this.UCArtProcesar.lngArticulo.Value == null ? "" : this.UCArtProcesar.lngArticulo.Value.ToString();
            int? centroID = centro;
            bool soloNoQuartNoCaducado = false;
            var fechaActualizadas = dteFecha.Value.ToDateTimeNullable();
            SerieNumero numDocToExclude;
            if (this._DatoActivo != null)
            {
                numDocToExclude = new SerieNumero() { SerieTipoDoc = "CP", Serie = _DatoActivo.Fk_serie, Numero = _DatoActivo.Numero };
            }
            else { numDocToExclude = null; }
            // Only lines with E_S "S" and a non-empty lot are sent. This list is null when there
            // is no active document.
            var cantidadesEntradas = (_DatoActivo == null) ? null : this._DatoActivo.Lineas.Where(l => l.E_S == "S" && !string.IsNullOrEmpty(l.Lote)).Select(l => new ArticuloLoteCantidadDTO() { Articulo = l.Fk_articulo, Centro = centro, Almacen = l.Fk_almacen, Lote = l.Lote, Cantidad = l.Cantidad }).ToList();

            string[] Datos;
            Datos = _frmPadre.ConsultaLoteTemporal(tiposerie, usuario, almacen, articulo, centroID, soloNoQuartNoCaducado, fechaActualizadas, numDocToExclude, cantidadesEntradas);

            // Index 1 holds the article code. A null result, an empty array or an empty code means
            // the user picked nothing.
            if (Datos != null && Datos.Any() && Datos[1] != null && Datos[1].ToString() != "")
            {
                UCAlmacenProcesar.txtAlmacen.Text = Datos[3].ToString();
                txtLoteProcesar.Text = Datos[5].ToString();
                UCArtProcesar.lngArticulo.Text = Datos[1].ToString();
                dblCantidadProcesar.Value = Datos[7].ToDecimal();
                
                Globales.Funciones.Tabula();
            }

        }

        /// <summary>
        /// Same lookup as the processing button, but it fills the main line entry fields. Those are
        /// the warehouse, the lot and its label, the article, the grade fields when they are
        /// present, the quantity, the vintage and the lot dates. After tabbing on, it recalculates
        /// PMPs.
        /// </summary>
        private void btnBuscarLote_Click(object sender, RoutedEventArgs e)
        {
            if (this.cboCentro.SelectedItem == null)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Seleccione un centro");
                MyAppCommands.ShowMessages();
                return;
            }

            frmConsulta _frmPadre = new frmConsulta();
            int centro = ((BelteFen.CentrosDto)this.cboCentro.SelectedItem).Codigo;

            var tiposerie = (TipoSerie)15;// traspasos temporal
            var usuario = OAS.Usuari.Id_usuario;
            var almacen = UCAlmacen.txtAlmacen.Text;
            var articulo = this.UCArtDescripcion.lngArticulo.Value == null ? "" : this.UCArtDescripcion.lngArticulo.Value.ToString();
            int? centroID = centro;
            bool soloNoQuartNoCaducado = false;
            var fechaActualizadas = dteFecha.Value.ToDateTimeNullable();
            SerieNumero numDocToExclude;
            if (this._DatoActivo != null)
            {
                numDocToExclude = new SerieNumero() { SerieTipoDoc = "CP", Serie = _DatoActivo.Fk_serie, Numero = _DatoActivo.Numero };
            }
            else { numDocToExclude = null; }
            var cantidadesEntradas = (_DatoActivo == null) ? null : this._DatoActivo.Lineas.Where(l => l.E_S == "S" && !string.IsNullOrEmpty(l.Lote)).Select(l => new ArticuloLoteCantidadDTO() { Articulo = l.Fk_articulo, Centro = centro, Almacen = l.Fk_almacen, Lote = l.Lote, Cantidad = l.Cantidad }).ToList();

            string[] Datos;
            Datos = _frmPadre.ConsultaLoteTemporal(tiposerie, usuario, almacen, articulo, centroID, soloNoQuartNoCaducado, fechaActualizadas, numDocToExclude, cantidadesEntradas);

            if (Datos != null && Datos.Any() && Datos[1] != null && Datos[1].ToString() != "")
            {
                this.UCAlmacen.txtAlmacen.Text = Datos[3].ToString();
                this.txtLote.Text = Datos[5].ToString();
                this.txtLoteEtiqueta.Text = Datos[6].ToString();
                this.UCArtDescripcion.lngArticulo.Text = Datos[1].ToString();
                
                // Grades overwrite the current values only when the lookup returned text for them;
                // blanks keep what the user typed.
                if (!Datos[14].ToString().IsNullOrEmptyOrWhiteSpace())
                {
                    this.dblGradoTeorico.Value = Datos[14].ToString();
                }
                
                if (!Datos[15].ToString().IsNullOrEmptyOrWhiteSpace())
                {
                    this.dblGradoOficial.Value = Datos[15].ToString();
                }
                
                // The quantity rule depends on a general parameter. When it is on, the lot
                // quantity (index 7) is always copied. Otherwise it depends on the side being
                // entered and the "adjust outputs" target.
                if (OAS.ParametrosGenerales.Recuperar_cantidad_copage.ToBool()== true)
                {
                    this.dblCantidadLote.Value = Datos[7].ToDecimal();
                }
                else
                {
                    // On the origin side with a non-zero target, the lot quantity is capped so the
                    // summed line quantities do not exceed the target. Lines whose article has
                    // `No_sumar_cantidades_en_copages` are excluded from the sum, and so are lines
                    // whose article is not in `colArticulos`, since the join drops them.
                    if (rbOrigen.IsChecked.ToBool() && this.dblAjustarCantidadSalidas.Value.ToDecimal() != 0)
                    {
                        decimal? sumaacumuladaLinea = 
                            _DatoActivo.Lineas.ToList()
                            .Join(OAS.colArticulos, lin => lin.Fk_articulo, art => art.Codigo, (linea, art) => new { linea, art.No_sumar_cantidades_en_copages })
                            .Where(x => !x.No_sumar_cantidades_en_copages.ToBool())
                            .Sum(x => x.linea.Cantidad);
                        // Example: target 100 and existing sum 70. A lot of 25 gives 95, which is
                        // within the target, so 25 is taken. A lot of 40 gives 110, so 100 - 70 =
                        // 30 is used. If the sum is already 120, Math.Max clamps the value to 0.
                        if ((sumaacumuladaLinea + Datos[7].ToDecimal()) <= this.dblAjustarCantidadSalidas.Value.ToDecimal())
                        {
                            this.dblCantidadLote.Value = Datos[7].ToDecimal();
                        }
                        else
                        {
                            this.dblCantidadLote.Value = Math.Max(0m, (this.dblAjustarCantidadSalidas.Value.ToDecimal() - sumaacumuladaLinea).GetValueOrDefault());
                        }

                    }
                    else
                    {
                        // Without a target: on the origin side the lot quantity is filled only
                        // when the field is empty or zero, so a quantity the user typed is kept.
                        // On the destination side the field is always set to 0.
                        var cantidadActual = this.dblCantidadLote.Value.ToDecimalNullable();
                        if (cantidadActual.GetValueOrDefault(0m) == 0m && rbDestino.IsChecked.ToBool() == false)
                        {
                            this.dblCantidadLote.Value = Datos[7].ToDecimal();
                        }
                        else if (rbDestino.IsChecked.ToBool() == true)
                        {
                            this.dblCantidadLote.Value = 0;
                        }
                    }
                }
                
                // The remaining lookup fields are copied unconditionally: vintage at index 10, and
                // the registration, lot, expiry and best-before dates at 13, 9, 11 and 12.
                this.lngAñada.Value = Datos[10].ToInt();
                this.dteFechaAlta.Value = Datos[13].ToDateTimeNullable();
                this.dteFechaLote.Value = Datos[9].ToDateTimeNullable();
                this.dteFechaCaducidad.Value = Datos[11].ToDateTimeNullable();
                this.dteFechaConsumoPreferente.Value = Datos[12].ToDateTimeNullable();

                Globales.Funciones.Tabula();
                BuscaCalculaPMPs();
            }
        }
        #endregion METODOS
    }
}
