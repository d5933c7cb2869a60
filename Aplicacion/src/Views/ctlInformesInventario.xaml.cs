/*
 * Code-behind for a WPF user control that builds inventory reports and extracts and exchanges
 * shortcut actions with the main window. The constructor fills the article-group and document-type
 * combos, shows the last inventory closing dates when they are valid, and binds the two inventory
 * grids to line collections held by the model. Incoming shortcuts (AccionAccesoDirecto,
 * GenerarExtracto) first call clearDatosOpciones, then copy the request's article, dates,
 * warehouse, lot or person into the filter controls, check the matching report radio button and
 * call Generar. Outgoing shortcuts (GetAction) go the other way: they read the active row of the
 * visible result grid into a FiltroAccesoDirecto and pass it to OASView.principal.SetAction only
 * when the keys that action needs are present.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Aplicacion.Model;
using GlobalesClientes;
using BelteFen;
using Aplicacion.Clases;
using Globales;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlInformesInventario.xaml
    /// </summary>
    public partial class ctlInformesInventario : UserControl, IFormControlBarraPrincipal, GlobalesClientes.IMenuAccesosDirectos
    {

        public bool mensajeAlertaInventario = false;
        #region Declaraciones

        private ServicioClase Servicio = new ServicioClase();

        /// <summary>
        /// Shared maintenance-state object: the MenuName setter signals a change on it, and
        /// AplicaSeguridad hands it the menu name.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        private string _menuName;

        /// <summary>
        /// Created in the constructor before InitializeComponent; its InventarioCampos and
        /// InventarioCamposLotes line collections become the DataContext of the two inventory
        /// grids.
        /// </summary>
        private InformesInventarioModel Model;
        /// <summary>
        /// Holds the second entry (index 1) of the inventory grid's FieldLayouts, read in the
        /// constructor once InitializeComponent has built the grid; that collection needs at least
        /// two layouts there, or the lookup fails.
        /// </summary>
        FieldLayout aux = null;

        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                // Runs on every assignment, including one that repeats the current value, so each
                // set counts as a state change.
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Sets MenuName first, which fires EstadoCambiado, and only then applies the security
        /// rules for that menu to the same state object.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        #endregion

        #region Constructor
        public ctlInformesInventario()
        {
            this.Model = new InformesInventarioModel();
            InitializeComponent();

            // Must follow InitializeComponent, because the grid and its field layouts come from
            // the XAML and are not available before that call.
            aux = this.xamDataGridInventario.FieldLayouts[1];

            rbExtractoSimple.IsChecked = true;
            // Runs the radio-button handler once by hand, with null sender and args, so whatever
            // it sets up for the default simple-extract option takes effect at load; that handler
            // must not rely on its arguments.
            rbExtractoAmpliado_Checked_1(null, null);


            //Rellenar combo de grupos de artículos
            this.cboGruposArticulo.ItemsSource = OAS.ColArticulosGrupos;

            // The label is shown only for a valid last-closing date; when the date is not valid,
            // the label is collapsed, but the text box keeps whatever text it had. The format
            // gives a two-digit day and month, a four-digit year, the hour without a leading zero
            // and two-digit minutes.
            if (OAS.ParametrosGenerales.Fecha_ult_cierre_inv.EsFechaValida())
            {
                this.lblFechaUltCierreInv.Visibility = System.Windows.Visibility.Visible;
                this.txtFechaUltimoCierre.Text = OAS.ParametrosGenerales.Fecha_ult_cierre_inv.ToDateTime().ToString("dd/MM/yyyy H:mm");
            }
            else
            {
                this.lblFechaUltCierreInv.Visibility = System.Windows.Visibility.Collapsed;
            }

            // Same rule for the real closing date: the text is filled and the label shown only
            // when the date is valid.
            if (OAS.ParametrosGenerales.Fecha_real_ult_cierre_inv.EsFechaValida())
            {
                this.txtFechaUltimoCierreReal.Text = OAS.ParametrosGenerales.Fecha_real_ult_cierre_inv.ToDateTime().ToString("dd/MM/yyyy H:mm");
                this.lblFechaRealUltCierreInv.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                this.lblFechaRealUltCierreInv.Visibility = System.Windows.Visibility.Collapsed;
            }

            // Each combo entry pairs a two-letter string key, marked as TString, with the text the
            // user sees.
            List<ColCombo> ColTiposDocumentos = new List<ColCombo>
            {
                new ColCombo("AV",TipoClaveColCombo.TString, "Albarán venta"),
                new ColCombo("AC",TipoClaveColCombo.TString, "Albarán compra"),
                new ColCombo("AL",TipoClaveColCombo.TString, "Albarán cosecha"),
                new ColCombo("OP",TipoClaveColCombo.TString, "Orden producción"),
                new ColCombo("CP",TipoClaveColCombo.TString, "Copage"),
                new ColCombo("TC",TipoClaveColCombo.TString, "Traspaso entre centros"),
                new ColCombo("FS",TipoClaveColCombo.TString, "Factura simplificada"),
            };
            this.cboTipoDocumento.ItemsSource = ColTiposDocumentos;

            this.xamDataGridInventario.DataContext = this.Model.InventarioCampos.Lineas;
            this.xamDataGridInventarioLotes.DataContext = this.Model.InventarioCamposLotes.Lineas;
        }
        #endregion

        #region IMenuAccesosDirectos

        /// <summary>
        /// Every case that fills filters starts with clearDatosOpciones, so values from an earlier
        /// report do not carry over. After that, only non-blank strings and values that
        /// Funciones.IsDate accepts overwrite a control, and checking the report radio button
        /// before Generar decides which report is produced.
        /// </summary>
        public void AccionAccesoDirecto(OpcionAccesoDirectoEnum tipo, FiltroAccesoDirecto filtro)
        {
            switch (tipo)
            {
                case OpcionAccesoDirectoEnum.InventarioLotesArticulo:

                    clearDatosOpciones();

                    if (!string.IsNullOrWhiteSpace(filtro.Articulo))
                    {
                        this.UCArticulo.lngArticulo.Value = filtro.Articulo;
                    }

                    if (Funciones.IsDate(filtro.FechaInicio))
                    {
                        this.txtFechaDesde.Value = filtro.FechaInicio;
                    }

                    if (Funciones.IsDate(filtro.FechaFin))
                    {
                        this.txtFechaHasta.Value = filtro.FechaFin;
                    }

                    if (!string.IsNullOrWhiteSpace(filtro.Almacen))
                    {
                        this.UCAlmacen.txtAlmacen.Value = filtro.Almacen;
                    }

                    this.rbInventarioLotes.IsChecked = true;
                    this.Generar();

                    break;
                // Unlike the lots case, this case does not copy the warehouse, so the situation
                // report runs with the warehouse left as clearDatosOpciones set it.
                case OpcionAccesoDirectoEnum.InventarioSituacionArticulo:

                    clearDatosOpciones();

                    if (!string.IsNullOrWhiteSpace(filtro.Articulo))
                    {
                        this.UCArticulo.lngArticulo.Value = filtro.Articulo;
                    }

                    if (Funciones.IsDate(filtro.FechaInicio))
                    {
                        this.txtFechaDesde.Value = filtro.FechaInicio;
                    }

                    if (Funciones.IsDate(filtro.FechaFin))
                    {
                        this.txtFechaHasta.Value = filtro.FechaFin;
                    }

                    this.rbInventarioSituación.IsChecked = true;
                    this.Generar();

                    break;

                case OpcionAccesoDirectoEnum.Inventario:

                    clearDatosOpciones();

                    if (!string.IsNullOrWhiteSpace(filtro.Articulo))
                    {
                        this.UCArticulo.lngArticulo.Value = filtro.Articulo;
                    }

                    if (Funciones.IsDate(filtro.FechaInicio))
                    {
                        this.txtFechaDesde.Value = filtro.FechaInicio;
                    }

                    if (Funciones.IsDate(filtro.FechaFin))
                    {
                        this.txtFechaHasta.Value = filtro.FechaFin;
                    }

                    this.rbInventario.IsChecked = true;
                    // The request's Aux_bool directly sets whether zero-value lines are shown in
                    // the inventory report.
                    this.chkMostrarValoresCero.IsChecked = filtro.Aux_bool;
                    this.Generar();

                    break;

                // The ampliado extract is checked both before the filters are filled and again
                // just before Generar. This is the only case that also copies a person and a lot,
                // and it writes the warehouse through Text rather than Value.
                case OpcionAccesoDirectoEnum.ExtractoArticulo:
                    clearDatosOpciones();
                    this.rbExtractoAmpliado.IsChecked = true;

                    if (!string.IsNullOrWhiteSpace(filtro.Articulo))
                    {
                        this.UCArticulo.lngArticulo.Value = filtro.Articulo;
                    }

                    if (filtro.Persona.HasValue())
                    {
                        this.ucPersona.PersonaCodigo = filtro.Persona;
                    }
                    if (!string.IsNullOrWhiteSpace(filtro.Lote))
                    {
                        this.txtLote.Text = filtro.Lote;
                    }

                    if (!string.IsNullOrWhiteSpace(filtro.Almacen))
                    {
                        this.UCAlmacen.txtAlmacen.Text = filtro.Almacen;
                    }

                    if (Funciones.IsDate(filtro.FechaInicio))
                    {
                        this.txtFechaDesde.Value = filtro.FechaInicio;
                    }

                    if (Funciones.IsDate(filtro.FechaFin))
                    {
                        this.txtFechaHasta.Value = filtro.FechaFin;
                    }

                    this.rbExtractoAmpliado.IsChecked = true;
                    this.Generar();
                    break;

                // Only the warehouse is taken from the request; article, lot and dates stay as
                // clearDatosOpciones left them.
                case OpcionAccesoDirectoEnum.ExtractoAlmacen:

                    clearDatosOpciones();

                    if (!string.IsNullOrWhiteSpace(filtro.Almacen))
                    {
                        this.UCAlmacen.txtAlmacen.Value = filtro.Almacen;
                    }

                    this.rbExtractoAmpliado.IsChecked = true;
                    this.Generar();

                    break;

                case OpcionAccesoDirectoEnum.ExtractoArticuloLote:
                    clearDatosOpciones();

                    if (!string.IsNullOrWhiteSpace(filtro.Articulo))
                    {
                        this.UCArticulo.lngArticulo.Value = filtro.Articulo;
                    }
                    if (!string.IsNullOrWhiteSpace(filtro.Lote))
                    {
                        this.txtLote.Text = filtro.Lote;
                    }

                    // Both date limits are set to null explicitly, whatever clearDatosOpciones
                    // left, so the extract for this article and lot is run with no date range.
                    this.txtFechaDesde.Value = null;
                    this.txtFechaHasta.Value = null;

                    this.rbExtractoAmpliado.IsChecked = true;
                    this.Generar();
                    break;

                // Same filters as the article-lot case, with empty dates, but it selects the
                // production extract instead of the ampliado one.
                case OpcionAccesoDirectoEnum.ExtractoArticuloLoteProduccion:
                    clearDatosOpciones();

                    if (!string.IsNullOrWhiteSpace(filtro.Articulo))
                    {
                        this.UCArticulo.lngArticulo.Value = filtro.Articulo;
                    }
                    if (!string.IsNullOrWhiteSpace(filtro.Lote))
                    {
                        this.txtLote.Text = filtro.Lote;
                    }

                    this.txtFechaDesde.Value = null;
                    this.txtFechaHasta.Value = null;

                    this.rbExtractoProduccion.IsChecked = true;
                    this.Generar();
                    break;

                case OpcionAccesoDirectoEnum.ConsultaLotes:

                    // Takes the simple extract grid's active item first and falls back to the
                    // ampliado grid. Neither grid's visibility is checked, unlike
                    // getVisibleLineaSeleccionada.
                    ExtractoLineas lineaE = this.xamDataGridExtractoSimple.ActiveDataItem as ExtractoLineas;

                    if (lineaE == null)
                    {
                        lineaE = this.xamDataGridExtractoAmpliado.ActiveDataItem as ExtractoLineas;
                    }

                    if (lineaE == null)
                    {
                        // With no active extract line in either grid, nothing is opened.
                        return;
                    }

                    frmConsulta consulta = new frmConsulta();
                    // Opens the temporary lot query for the current user, using the warehouse,
                    // article and centre of the selected extract line.
                    consulta.ConsultaLoteTemporal(TipoSerie.NINGUNA, OAS.Usuari.Id_usuario, lineaE.Almacen, lineaE.CodigoArticulo, lineaE.Centro, true);

                    break;
            }
        }



        /// <summary>
        /// Entry point for a simple extract. A blank article is ignored, and dates are copied only
        /// when Funciones.IsDate accepts them; otherwise those fields keep what clearDatosOpciones
        /// set.
        /// </summary>
        public void GenerarExtracto(string articulo, DateTime fecha_inicio, DateTime fecha_fin)
        {
            clearDatosOpciones();

            if (!string.IsNullOrWhiteSpace(articulo))
            {
                this.UCArticulo.lngArticulo.Value = articulo;
            }


            if (Funciones.IsDate(fecha_inicio))
            {
                this.txtFechaDesde.Value = fecha_inicio;
            }

            if (Funciones.IsDate(fecha_fin))
            {
                this.txtFechaHasta.Value = fecha_fin;
            }

            this.rbExtractoSimple.IsChecked = true;
            this.Generar();
        }

        /// <summary>
        /// Collects the parameters for the requested action from the grid the user is looking at,
        /// and sends them to the main window only when the required keys exist; otherwise it does
        /// nothing.
        /// </summary>
        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            bool accionPendiente = false;
            FiltroAccesoDirecto filtro = null;

            switch (tipoAccion)
            {
                case OpcionAccesoDirectoEnum.VerDocumento:
                case OpcionAccesoDirectoEnum.ImprimirDocumento:
                case OpcionAccesoDirectoEnum.ImprimirDocumentoConCostes:
                    filtro = GetVerDocumentoParametros();

                    // filtro is never null here, because each Get*Parametros method returns a new
                    // object; a document is forwarded only when its SerieTipoDoc is non-empty.
                    accionPendiente = !string.IsNullOrEmpty(filtro.SerieTipoDoc);
                    break;

                case OpcionAccesoDirectoEnum.VerTrazabilidadLote:
                    filtro = GetTrazabilidadParametros();

                    accionPendiente = !string.IsNullOrEmpty(filtro.Lote);
                    break;

                case OpcionAccesoDirectoEnum.ExtractoArticuloLote:
                    filtro = GetVerExtratoLoteParametros();

                    // Needs both a lot and an article. A row from the plain inventory grid
                    // supplies only the article, so from that grid alone this action is not sent.
                    accionPendiente = !string.IsNullOrEmpty(filtro.Lote) && !string.IsNullOrEmpty(filtro.Articulo);
                    break;

                case OpcionAccesoDirectoEnum.ExtractoArticulo:
                    filtro = GetVerExtratoLoteParametros();
                    // Reuses the lot parameters but drops the lot, so only the article decides
                    // whether the action is sent.
                    filtro.Lote = null;

                    accionPendiente = !string.IsNullOrEmpty(filtro.Articulo);
                    break;

                case OpcionAccesoDirectoEnum.ConsultaLotes:

                    ExtractoLineas lineaE = this.xamDataGridExtractoSimple.ActiveDataItem as ExtractoLineas;

                    if (lineaE == null)
                    {
                        lineaE = this.xamDataGridExtractoAmpliado.ActiveDataItem as ExtractoLineas;
                    }

                    if (lineaE == null)
                    {
                        // Returns before the final check; this case never calls SetAction because
                        // accionPendiente stays false.
                        return;
                    }

                    frmConsulta consulta = new frmConsulta();
                    consulta.ConsultaLoteTemporal(TipoSerie.NINGUNA, OAS.Usuari.Id_usuario, lineaE.Almacen, lineaE.CodigoArticulo, lineaE.Centro, true);

                    break;

                default:
                    break;


            }

            if (accionPendiente)
            {
                OASView.principal.SetAction(tipoAccion, filtro);
            }
        }

        /// <summary>
        /// Reads the document key (SerieTipoDoc, Serie, Numero) from the active row of the visible
        /// extract grid. The filter stays empty when no extract grid is visible or the active
        /// record is not a data row.
        /// </summary>
        private FiltroAccesoDirecto GetVerDocumentoParametros()
        {
            FiltroAccesoDirecto filtro = new FiltroAccesoDirecto();

            if (this.xamDataGridExtractoSimple.Visibility == System.Windows.Visibility.Visible || this.xamDataGridExtractoAmpliado.Visibility == System.Windows.Visibility.Visible)
            {
                ExtractoLineas d = getVisibleLineaSeleccionada();
                if (d != null)
                {
                    filtro.SerieTipoDoc = d.SerieTipoDoc;
                    filtro.Serie = d.Serie;
                    filtro.Numero = d.Numero;
                }
            }

            return filtro;
        }

        /// <summary>
        /// The grids are checked in a fixed order, and each later visible grid with an active row
        /// overwrites the earlier values. The inventory grid sets only Articulo, so Lote keeps
        /// whatever an earlier grid set, or stays null. For example, with only the inventory grid
        /// visible, the filter has an article and no lot.
        /// </summary>
        private FiltroAccesoDirecto GetVerExtratoLoteParametros()
        {
            FiltroAccesoDirecto filtro = new FiltroAccesoDirecto();

            if (this.xamDataGridExtractoSimple.Visibility == System.Windows.Visibility.Visible || this.xamDataGridExtractoAmpliado.Visibility == System.Windows.Visibility.Visible)
            {
                ExtractoLineas d = getVisibleLineaSeleccionada();
                if (d != null)
                {
                    filtro.Articulo = d.CodigoArticulo;
                    filtro.Lote = d.Lote;
                }
            }

            if (this.xamDataGridInventarioLotes.Visibility == System.Windows.Visibility.Visible)
            {
                Aplicacion.Clases.InventarioLineaDetailDtoCli d = null;


                if (this.xamDataGridInventarioLotes.Visibility == System.Windows.Visibility.Visible && this.xamDataGridInventarioLotes.ActiveRecord is DataRecord)
                {
                    d = (this.xamDataGridInventarioLotes.ActiveRecord as DataRecord).DataItem as Aplicacion.Clases.InventarioLineaDetailDtoCli;
                }

                if (d != null)
                {
                    filtro.Articulo = d.CodigoArticulo;
                    filtro.Lote = d.Lote;
                }
            }

            if (this.xamDataGridInventario.Visibility == System.Windows.Visibility.Visible)
            {
                InventarioLineaDto d = null;


                if (this.xamDataGridInventario.Visibility == System.Windows.Visibility.Visible && this.xamDataGridInventario.ActiveRecord is DataRecord)
                {
                    d = (this.xamDataGridInventario.ActiveRecord as DataRecord).DataItem as InventarioLineaDto;
                }

                if (d != null)
                {
                    filtro.Articulo = d.CodigoArticulo;
                }
            }



            return filtro;
        }

        /// <summary>
        /// When both extract grids are visible, the simple one wins; when neither is, the result is
        /// null.
        /// </summary>
        private ExtractoLineas getVisibleLineaSeleccionada()
        {
            ExtractoLineas d = null;
            if (this.xamDataGridExtractoSimple.Visibility == System.Windows.Visibility.Visible)
            {
                d = getLineaSeleccionada(this.xamDataGridExtractoSimple.ActiveRecord);
            }
            else if (this.xamDataGridExtractoAmpliado.Visibility == System.Windows.Visibility.Visible)
            {
                d = getLineaSeleccionada(this.xamDataGridExtractoAmpliado.ActiveRecord);
            }
            return d;
        }

        /// <summary>
        /// ActiveRecord can be null or a non-data record, such as a group row, and only a
        /// DataRecord carries a DataItem. A DataItem of another type also gives null through the
        /// as-cast.
        /// </summary>
        private ExtractoLineas getLineaSeleccionada(Record activeRecord)
        {
            if (activeRecord is DataRecord)
            {
                return (activeRecord as DataRecord).DataItem as ExtractoLineas;
            }
            return null;
        }

        /// <summary>
        /// The lot for traceability comes only from the extract grids; rows of the inventory grids
        /// never supply one.
        /// </summary>
        private FiltroAccesoDirecto GetTrazabilidadParametros()
        {
            FiltroAccesoDirecto filtro = new FiltroAccesoDirecto();

            if (this.xamDataGridExtractoSimple.Visibility == System.Windows.Visibility.Visible || this.xamDataGridExtractoAmpliado.Visibility == System.Windows.Visibility.Visible)
            {
                ExtractoLineas d = getVisibleLineaSeleccionada();
                if (d != null)
                {
                    filtro.Lote = d.Lote;
                }
            }

            return filtro;
        }

        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos
        {
            get
            {
                // Identifies this screen as InformesInventario to the shortcut system.
                return ControlAccesoDirectoEnum.InformesInventario;
            }
        }

        #endregion

        #region Interface IFormControlBarraPrincipal

        /// <summary>
        /// Each toolbar command in this region has an empty body, so Guardar, Cancelar, Nuevo,
        /// Duplicar, Editar and Borrar do nothing on this screen.
        /// </summary>
        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        #endregion


    }
}
