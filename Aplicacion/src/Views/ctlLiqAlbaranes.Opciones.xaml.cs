/*
 * Drives the options panel of the liquidation-generation screen. It enables, clears and shows
 * dependent checkboxes and panels according to the chosen liquidation class, and reloads template
 * lists. It fills the next free numbers for the chosen liquidation series and purchase books from
 * OAS.Servicio. It keeps grid header checkboxes in step with record selection: CheckBox_Loaded
 * first stores the header checkbox in each record's Tag, the header handlers select or deselect
 * the whole group, and the child handlers flip that stored checkbox once the group agrees. Other
 * handlers save, load and delete named snapshots of control values and pass a shortcut action to
 * the main view.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelteFen;
using CalreNix;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Mensajes;
using Globales;
using GlobalesClientes;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlLiqAlbaranes.xaml
    /// </summary>
    public partial class ctlLiqAlbaranes : UserControl, IFormControlBarraPrincipal, IMenuAccesosDirectos
    {
        /// <summary>
        /// Every change disables btnSiguiente first, then sets the dependent controls from the
        /// class. Definitiva shows both rectification panels and enables the rectification
        /// checkboxes, and any other class clears, disables and hides them. A non-null selection
        /// that maps to NoDefinido changes nothing beyond btnSiguiente, while a null selection
        /// resets everything. Example: choosing Coste after Definitiva hides the rectification
        /// panels, enables chkSistemaHibrido, forces chkNoGenerarIRPF checked and locked, and
        /// collapses chkAbrirPantallaPagoSimple.
        /// </summary>
        private void cboClaseLiquidacion_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            btnSiguiente.IsEnabled = false;

            if (cboClaseLiquidacion.SelectedItem != null)
            {
                Globales.ClaseLiquidacionEnum clase = GetClaseLiquidacion();

                if (clase != Globales.ClaseLiquidacionEnum.NoDefinido)
                {
                    if (clase == Globales.ClaseLiquidacionEnum.Definitiva)
                    {
                        stackRectifRegGeneral.Visibility = Visibility.Visible;
                        stackRectifRegAgrario.Visibility = Visibility.Visible;

                        // Definitiva and No generar IRPF may not be on together. Going from Coste,
                        // which left chkNoGenerarIRPF checked, to Definitiva therefore shows this
                        // message and unchecks it before the box is re-enabled further down.
                        // ChkNoGenerarIRPF_CheckedUnChecked enforces the same rule when the
                        // checkbox is the one changed.
                        if (chkNoGenerarIRPF.IsChecked.ToBool())
                        {
                            MessageBox.Show("No puede seleccionar No generar IRPF y liquidación definitiva al mismo tiempo.");
                            chkNoGenerarIRPF.IsChecked = false;
                        }

                        chkRectificarValoracion.IsEnabled = true;
                        chkNoAgruparRectificativas.IsEnabled = true;
                    }
                    else
                    {
                        // The boxes are unchecked before they are disabled, so a rectification
                        // option chosen under Definitiva does not stay set once another class is
                        // picked.
                        chkRectificarValoracion.IsChecked = false;
                        chkNoAgruparRectificativas.IsChecked = false;

                        chkRectificarValoracion.IsEnabled = false;
                        chkNoAgruparRectificativas.IsEnabled = false;

                        stackRectifRegGeneral.Visibility = Visibility.Hidden;
                        stackRectifRegAgrario.Visibility = Visibility.Hidden;
                    }

                    // Only Anticipo and Coste allow the hybrid system. Any other class unchecks it
                    // as well as disabling it, which also clears chkGenerarAsientoPago through
                    // ComprobarSistemaHibridoCheck when that handler is wired to the box.
                    if (clase == Globales.ClaseLiquidacionEnum.Anticipo || clase == Globales.ClaseLiquidacionEnum.Coste)
                    {
                        chkSistemaHibrido.IsEnabled = true;
                    }
                    else
                    {
                        chkSistemaHibrido.IsChecked = false;
                        chkSistemaHibrido.IsEnabled = false;
                    }

                    // Coste forces No generar IRPF on and locks it. Every other class only
                    // re-enables the box and keeps whatever checked state it had.
                    if (clase == Globales.ClaseLiquidacionEnum.Coste)
                    {
                        chkNoGenerarIRPF.IsChecked = true;
                        chkNoGenerarIRPF.IsEnabled = false;
                    }
                    else
                    {
                        chkNoGenerarIRPF.IsEnabled = true;
                    }

                    if (clase == Globales.ClaseLiquidacionEnum.Anticipo)
                    {
                        chkAbrirPantallaPagoSimple.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        chkAbrirPantallaPagoSimple.Visibility = Visibility.Collapsed;
                    }
                }
            }
            else
            {
                ResetControlesClaseLiquidacion();
            }
        }

        /// <summary>
        /// Returns the class-dependent controls to their no-selection state. The rectification and
        /// hybrid options end up unchecked, disabled and hidden, and the pay-screen option is
        /// collapsed. No generar IRPF is made editable again, but its checked value is left as it
        /// was.
        /// </summary>
        private void ResetControlesClaseLiquidacion()
        {
            chkRectificarValoracion.IsChecked = false;
            chkNoAgruparRectificativas.IsChecked = false;

            chkRectificarValoracion.IsEnabled = false;
            chkNoAgruparRectificativas.IsEnabled = false;

            stackRectifRegGeneral.Visibility = Visibility.Hidden;
            stackRectifRegAgrario.Visibility = Visibility.Hidden;

            chkSistemaHibrido.IsChecked = false;
            chkSistemaHibrido.IsEnabled = false;

            chkNoGenerarIRPF.IsEnabled = true;

            chkAbrirPantallaPagoSimple.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Only a ColCombo selection is converted, through the overload that takes the item. No
        /// selection or an item of any other type yields NoDefinido.
        /// </summary>
        private Globales.ClaseLiquidacionEnum GetClaseLiquidacion()
        {
            if (cboClaseLiquidacion.SelectedItem is ColCombo dtoCombo)
            {
                return GetClaseLiquidacion(dtoCombo);
            }

            return Globales.ClaseLiquidacionEnum.NoDefinido;
        }

        /// <summary>
        /// Both Seccion and Campaña1 must have values, otherwise cboPlantillaLiq keeps its previous
        /// list. The model is asked to load the templates first, and Plantillas is bound to the
        /// combo after that call.
        /// </summary>
        private void RefrescarPlantillasLiquidacion()
        {
            if (Seccion.HasValue && Campaña1.HasValue)
            {
                Model.GetPlantillasLiquidacion(Seccion.ToInt(), Campaña1.ToInt());
                cboPlantillaLiq.ItemsSource = Plantillas;
            }
        }

        /// <summary>
        /// The body is the same as RefrescarPlantillasLiquidacion: it loads the liquidation
        /// templates into cboPlantillaLiq when section and campaign are both set.
        /// </summary>
        private void RefrescarPlantillasPrecios()
        {
            if (Seccion.HasValue && Campaña1.HasValue)
            {
                Model.GetPlantillasLiquidacion(Seccion.ToInt(), Campaña1.ToInt());
                cboPlantillaLiq.ItemsSource = Plantillas;

            }
        }

        /// <summary>
        /// The detail grids change only when the active record is a DataRecord holding a
        /// Liquidaciones_lineas. In that case they show that line's Liquidaciones_lineas_param and
        /// Liquidaciones_parametros collections, and otherwise they keep showing the previous line.
        /// </summary>
        private void xamDataGridLineas_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (xamDataGridLineas.ActiveRecord is DataRecord && ((DataRecord)xamDataGridLineas.ActiveRecord).DataItem is Liquidaciones_lineas)
            {
                Liquidaciones_lineas linea = (Liquidaciones_lineas)((DataRecord)xamDataGridLineas.ActiveRecord).DataItem;

                DataGridParametrosAlbaran.DataContext = linea.Liquidaciones_lineas_param;
                DataGridPenalizaciones.DataContext = linea.Liquidaciones_parametros;
            }
        }

        /// <summary>
        /// A section change reloads the templates and refills the campaign combo with the campaigns
        /// whose Fecha_cierre is null.
        /// </summary>
        private void cboSeccion_SelectionChanged_1(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {

            this.RefrescarPlantillasLiquidacion();

            cboCampaña.ItemsSource = OAS.colCampañas.Where(x => x.Fecha_cierre == null);
        }

        private void cboCampaña_SelectionChanged_1(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            this.RefrescarPlantillasLiquidacion();
        }

        /// <summary>
        /// Stores the loaded checkbox in the Tag of the records it governs, so the child handlers
        /// can later reach it and check or uncheck it. For a header attached to a record that has a
        /// parent, every child of that parent receives it. Otherwise every record in the current
        /// collection of the record manager receives it.
        /// </summary>
        private void CheckBox_Loaded(object sender, RoutedEventArgs e)
        {

            DataRecordPresenter dr;

            dr = Infragistics.Windows.Utilities.GetAncestorFromType(sender as DependencyObject, typeof(DataRecordPresenter), false) as DataRecordPresenter;

            if (dr != null && dr.IsHeaderRecord && (dr.Record as HeaderRecord).AttachedToRecord.ParentRecord != null)
            {
                // If the header record for a field arrangement article has been clicked
                // we have to get the child records with the AttachedToRecord property and  
                // we need to attach the checkbox to each one for the future selects/checks

                HeaderRecord hr = dr.Record as HeaderRecord;
                // The parent is cast to ExpandableFieldRecord here to reach its ChildRecords.
                if (hr.AttachedToRecord.ParentRecord.HasChildren == true)
                {
                    foreach (var r in ((ExpandableFieldRecord)hr.AttachedToRecord.ParentRecord).ChildRecords)
                    {
                        r.Tag = sender;
                    }
                }
            }
            else
            {
                // if we have a normal record (article) in case of records with the same DataItem type
                //  ej:
                //    Articles
                //       Clothes
                //       Trousers
                // each article record have to get the same button reference
                // to change the buttons checks/selects
                foreach (DataRecord r in dr.Record.RecordManager.Current)
                {
                    r.Tag = sender;
                }
            }
        }

        /// <summary>
        /// Checking a header checkbox selects every record of its group through SetSelection.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            DataRecordPresenter dr;
            dr = Infragistics.Windows.Utilities.GetAncestorFromType(sender as DependencyObject, typeof(DataRecordPresenter), false) as DataRecordPresenter;

            SetSelection(dr, true);
        }

        /// <summary>
        /// Unchecking a header checkbox deselects every record of its group.
        /// </summary>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            DataRecordPresenter dr;

            dr = Infragistics.Windows.Utilities.GetAncestorFromType(sender as DependencyObject, typeof(DataRecordPresenter), false) as DataRecordPresenter;

            SetSelection(dr, false);

        }

        /// <summary>
        /// Uses the same group rule as CheckBox_Loaded, but sets IsSelected to the given value
        /// instead of storing a Tag. The header branch covers the children of the parent of the
        /// attached record, and the other branch covers the current collection of the record
        /// manager.
        /// </summary>
        private void SetSelection(DataRecordPresenter r, bool operation)
        {
            if (r != null && r.IsHeaderRecord && (r.Record as HeaderRecord).AttachedToRecord.ParentRecord != null)
            {
                // If the header record for a field arrangement article has been clicked
                // we have to get the child records with the AttachedToRecord property and  
                // to get the child records with the same check box set for the future selects/checks
                HeaderRecord hr = r.Record as HeaderRecord;
                if (hr.AttachedToRecord.ParentRecord.HasChildren == true)
                {
                    foreach (var rec in ((ExpandableFieldRecord)hr.AttachedToRecord.ParentRecord).ChildRecords)
                    {
                        rec.IsSelected = operation;
                    }
                }
            }
            else
            {
                // if we have a normal record (article) in case of records with the same DataItem type ej:
                //    Articles
                //       Clothes
                //       Trousers
                // each article record have to get the same button reference

                // to change the buttons checks/selects
                foreach (DataRecord rec in r.Record.RecordManager.Current)
                {
                    rec.IsSelected = operation;
                }
            }
        }

        /// <summary>
        /// When a child is checked and every record of its group is now selected, the header
        /// checkbox stored in the record's Tag is checked. It is only set when it is currently
        /// false, and nothing happens if no Tag was stored.
        /// </summary>
        private void Child_CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            DataRecordPresenter dr;

            dr = Infragistics.Windows.Utilities.GetAncestorFromType(sender as DependencyObject, typeof(DataRecordPresenter), false) as DataRecordPresenter;

            if (this.AreAllRecordsSelectedOrDeselected(dr.Record as DataRecord, true))
            {
                // If all records of the same group are selected 
                // we should check the checkBox field that is 
                // located in each field layout header
                if (dr.Record.Tag != null &&
                    ((CheckBox)dr.Record.Tag).IsChecked == false)
                {
                    ((CheckBox)dr.Record.Tag).IsChecked = true;
                }
            }
        }

        /// <summary>
        /// This mirrors Child_CheckBox_Checked. Once every record of the group is deselected, the
        /// stored header checkbox is unchecked if it is still checked.
        /// </summary>
        private void Child_CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            DataRecordPresenter dr;

            dr = Infragistics.Windows.Utilities.GetAncestorFromType(sender as DependencyObject, typeof(DataRecordPresenter), false) as DataRecordPresenter;

            if (dr != null)
            {
                if (dr.Record != null &&
                    this.AreAllRecordsSelectedOrDeselected(dr.Record as DataRecord, false))
                {
                    // If all records of the same group are unselected 
                    // we should uncheck the checkBox field that is located in field layout header
                    if (dr.Record.Tag != null &&
                        ((CheckBox)dr.Record.Tag).IsChecked == true)
                    {
                        ((CheckBox)dr.Record.Tag).IsChecked = false;
                    }
                }
            }
        }

        // Method that checks if other records of the same group (whatever the field layout) are selected and
        // returns a boolean value to indicate the status
        // in other words, we are checking if the other selected/unselected records have the same parent id
        public bool AreAllRecordsSelectedOrDeselected(DataRecord r, bool getAllSeleted)
        {
            // The result starts as true and is combined with AND, so an empty group counts as both
            // all selected and all deselected. Example: three children with IsSelected true, true,
            // false give false when getAllSeleted is true, and also false when it is false.
            bool result = true;

            // Children of an ExpandableFieldRecord parent form the group. Any other record is
            // compared against the Records collection of its data presenter.
            if (r.ParentRecord != null &&
                r.ParentRecord is ExpandableFieldRecord)
            {
                foreach (Record rec in ((ExpandableFieldRecord)r.ParentRecord).ChildRecords)
                {
                    if (getAllSeleted)
                        result = result && rec.IsSelected;
                    else
                        result = result && !rec.IsSelected;
                }
            }
            else
            {
                // if we have a normal record (article) in case of records with the same DataItem type ej:
                //    Articles
                //       Clothes
                //       Trousers
                // each article record have to get the same button reference
                foreach (Record rec in r.DataPresenter.Records)
                {
                    if (getAllSeleted)
                        result = result && rec.IsSelected;
                    else
                        result = result && !rec.IsSelected;
                }
            }
            return result;
        }

        /// <summary>
        /// Identifies this screen to the shortcuts menu as GenerarLiquidaciones.
        /// </summary>
        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos
        {
            get
            {
                return ControlAccesoDirectoEnum.GenerarLiquidaciones;
            }
        }

        /// <summary>
        /// Only VerDocumento is handled, and only when there is an active DataRecord. The filter
        /// then targets that line's delivery-note document of type AL, using the line's series and
        /// number, an empty person, and a window that runs from 24 months before now up to now. In
        /// every other case bHecho stays false and nothing is sent to the main view.
        /// </summary>
        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            string sPersona = "";
            bool bHecho = false;
            Globales.FiltroAccesoDirecto filtroAD = new Globales.FiltroAccesoDirecto();

            switch (tipoAccion)
            {
                case OpcionAccesoDirectoEnum.VerDocumento:
                    if (xamDataGridLineas.ActiveRecord is DataRecord)
                    {
                        Liquidaciones_lineas linea = (Liquidaciones_lineas)((DataRecord)xamDataGridLineas.ActiveRecord).DataItem;
                        filtroAD.FechaFin = DateTime.Now;
                        filtroAD.FechaInicio = ((DateTime)filtroAD.FechaFin).AddMonths(-24);
                        filtroAD.Persona = sPersona;
                        filtroAD.Serie = linea.Albaran_serie;
                        filtroAD.Numero = linea.Albaran_numero.ToLong();
                        filtroAD.SerieTipoDoc = "AL";
                        bHecho = true;
                    }

                    break;
                default:
                    break;
            }

            if (bHecho) OASView.principal.SetAction(tipoAccion, filtroAD);

        }

        private void cboCampaña_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// The list is reassigned from OAS.colFormasPago each time the combo gets focus, so it
        /// reflects the current contents of that collection.
        /// </summary>
        private void cboFormaPago_GotFocus(object sender, RoutedEventArgs e)
        {
            cboFormaPago.ItemsSource = OAS.colFormasPago;
        }

        /// <summary>
        /// All four series combos share a single refresh, so changing any one of them re-queries
        /// the numbers for all four.
        /// </summary>
        private void cboSerieRegGeneral_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            RefrescaNumeracionesSeries();

        }

        private void cboSerieRegAgrario_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            RefrescaNumeracionesSeries();

        }

        private void cboSerieRectifRegGeneral_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            RefrescaNumeracionesSeries();

        }

        private void cboSerieRectifRegAgrario_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            RefrescaNumeracionesSeries();

        }

        /// <summary>
        /// All four number fields are cleared first. A combo with no Series_liquidacionesDto
        /// selected therefore leaves its field empty, and each selected series gets the next free
        /// number that the service returns for TipoSerie.Liquidaciones.
        /// </summary>
        public void RefrescaNumeracionesSeries()
        {

            lngNumSerieLiqRegGeneral.Value = null;
            lngNumSerieLiqRegAgrario.Value = null;
            lngNumSerieRectifLiqRegGeneral.Value = null;
            lngNumSerieRectifLiqRegAgrario.Value = null;


            Series_liquidacionesDto dtoSerie = cboSerieRegGeneral.SelectedItem as Series_liquidacionesDto;
            if (dtoSerie != null)
            {
                lngNumSerieLiqRegGeneral.Value = OAS.Servicio.ProxiGetNumeroLibreSeries(dtoSerie.Serie, TipoSerie.Liquidaciones);
            }

            dtoSerie = cboSerieRegAgrario.SelectedItem as Series_liquidacionesDto;
            if (dtoSerie != null)
            {
                lngNumSerieLiqRegAgrario.Value = OAS.Servicio.ProxiGetNumeroLibreSeries(dtoSerie.Serie, TipoSerie.Liquidaciones);
            }

            dtoSerie = cboSerieRectifRegGeneral.SelectedItem as Series_liquidacionesDto;
            if (dtoSerie != null)
            {
                lngNumSerieRectifLiqRegGeneral.Value = OAS.Servicio.ProxiGetNumeroLibreSeries(dtoSerie.Serie, TipoSerie.Liquidaciones);
            }

            dtoSerie = cboSerieRectifRegAgrario.SelectedItem as Series_liquidacionesDto;
            if (dtoSerie != null)
            {
                lngNumSerieRectifLiqRegAgrario.Value = OAS.Servicio.ProxiGetNumeroLibreSeries(dtoSerie.Serie, TipoSerie.Liquidaciones);
            }
        }

        /// <summary>
        /// Works the same way for the two purchase books. It reads Series_facturas_compraDto
        /// selections and asks the service for the next free number under TipoSerie.Entrada.
        /// </summary>
        public void RefrescaNumeracionesLibros()
        {
            lngNumLibroRegAgrario.Value = null;
            lngNumLibroRegGeneral.Value = null;

            Series_facturas_compraDto dtoSerieLibro = cboLibroRegAgrario.SelectedItem as Series_facturas_compraDto;
            if (dtoSerieLibro != null)
            {
                lngNumLibroRegAgrario.Value = OAS.Servicio.ProxiGetNumeroLibreSeries(dtoSerieLibro.Serie, TipoSerie.Entrada);
            }

            dtoSerieLibro = cboLibroRegGeneral.SelectedItem as Series_facturas_compraDto;
            if (dtoSerieLibro != null)
            {
                lngNumLibroRegGeneral.Value = OAS.Servicio.ProxiGetNumeroLibreSeries(dtoSerieLibro.Serie, TipoSerie.Entrada);
            }
        }

        /// <summary>
        /// Keeps the payment percentage and the number of payments mutually exclusive. The
        /// percentage is checked first, so it wins when both hold values. Example: typing 50 in
        /// dblPorcentajePago clears and disables lngNumPagos, and because lngNumPagos is then null,
        /// the percentage stays enabled. Clearing the percentage re-enables the number of payments.
        /// </summary>
        private void ComprobarPcNumPagos(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (dblPorcentajePago.Value == null)
            {
                lngNumPagos.IsEnabled = true;
            }
            else
            {
                lngNumPagos.Value = null;
                lngNumPagos.IsEnabled = false;
            }
            if (lngNumPagos.Value == null)
            {
                dblPorcentajePago.IsEnabled = true;
            }
            else
            {
                dblPorcentajePago.Value = null;
                dblPorcentajePago.IsEnabled = false;
            }
        }

        /// <summary>
        /// The list is reassigned from OAS.colCuentasBancoEmpresa each time the combo gets focus.
        /// </summary>
        private void cboCuentaEmpresa_GotFocus(object sender, RoutedEventArgs e)
        {
            cboCuentaEmpresa.ItemsSource = OAS.colCuentasBancoEmpresa;
        }

        /// <summary>
        /// Both book combos share a single refresh that re-queries the numbers for both books.
        /// </summary>
        private void cboLibroRegGeneral_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            RefrescaNumeracionesLibros();

        }

        private void cboLibroRegAgrario_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            RefrescaNumeracionesLibros();
        }

        /// <summary>
        /// The hybrid checkbox enables stackSistemaHibrido and copies its state into
        /// chkGenerarAsientoPago, which is checked when the hybrid system is on and unchecked when
        /// it is off.
        /// </summary>
        private void ComprobarSistemaHibridoCheck(object sender, RoutedEventArgs e)
        {
            stackSistemaHibrido.IsEnabled = chkSistemaHibrido.IsChecked.ToBool();
            if (!chkSistemaHibrido.IsChecked.ToBool())
            {
                chkGenerarAsientoPago.IsChecked = false;
                return;
            }
            chkGenerarAsientoPago.IsChecked = true;
        }

        /// <summary>
        /// The warning about centre-limited deductions appears only when a CentrosDto is selected.
        /// CboCentro_SelectionChanged shows it from the other side, when the centre changes while
        /// the box is checked.
        /// </summary>
        private void ChkDescontarAutoconsumos_Checked(object sender, RoutedEventArgs e)
        {
            CentrosDto centro = cboCentro.SelectedItem as CentrosDto;
            if (centro != null)
            {
                AvisarAutoconsumosPorCentro(centro);
            }
        }
        private void CboCentro_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (chkDescontarAutoconumos.IsChecked.ToBool())
            {
                CentrosDto centro = cboCentro.SelectedItem as CentrosDto;
                if (centro != null)
                {
                    AvisarAutoconsumosPorCentro(centro);
                }
            }
        }

        /// <summary>
        /// This is only an informational dialog and changes no control.
        /// </summary>
        private void AvisarAutoconsumosPorCentro(CentrosDto centro)
        {
            Dialogos.Informacion(
                $"Está filtrado el centro {centro.Codigo} - {centro.Descripcion}: solo se descontarán los autoconsumos vendidos en ese centro, con el límite de lo entregado en él.\n\n" +
                "Para descontar todos los autoconsumos del socio, se hayan vendido en el centro que sea, deje el centro en blanco.",
                "Descontar autoconsumos");
        }

        /// <summary>
        /// Serves both Checked and Unchecked, but it only acts when the box becomes checked while a
        /// class is selected and that class is Definitiva.
        /// </summary>
        private void ChkNoGenerarIRPF_CheckedUnChecked(object sender, RoutedEventArgs e)
        {
            if (chkNoGenerarIRPF.IsChecked.ToBool() && cboClaseLiquidacion.SelectedItem != null)
            {
                if (this.GetClaseLiquidacion() == Globales.ClaseLiquidacionEnum.Definitiva)
                {
                    MessageBox.Show("No puede seleccionar No generar IRPF y liquidación definitiva al mismo tiempo.");
                    chkNoGenerarIRPF.IsChecked = false;
                }
            }
        }

        /// <summary>
        /// Applies the selected saved configuration through CargaValoresControlPantallas. With no
        /// selection it does nothing.
        /// </summary>
        private void BtnCargarControlPantallas_Click(object sender, RoutedEventArgs e)
        {
            if (cboControlesPantallas.SelectedItem != null)
            {
                var config = (cboControlesPantallas.SelectedItem as Controles_pantallasDto);
                this.CargaValoresControlPantallas(config);

            }
        }

        /// <summary>
        /// With no list item selected, a new configuration is built from a fresh Guid, uses the
        /// typed combo text as Descripcion, and takes this.ToString() as the form name. Re-saving
        /// an existing configuration first asks for confirmation, and the default answer is No.
        /// </summary>
        private void BtnGuardarControlPantallas_Click(object sender, RoutedEventArgs e)
        {
            var config = cboControlesPantallas.SelectedItem as Controles_pantallasDto;
            var isNew = false;
            if (config == null)
            {
                config = new Controles_pantallasDto();
                config.Id = Guid.NewGuid();
                config.Descripcion = cboControlesPantallas.Text;
                config.Nombre_form = this.ToString();
                isNew = true;
            }
            else
            {
                if (MessageBox.Show("¿Está seguro de RE-GUARDAR los valores de controles  en una configuración YA EXISTENTE con anterioridad?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.No)
                {
                    return;
                }
            }

            // The current control values are stored as a byte array produced by ObjectToByteArray.
            config.Lista_controles = Globales.Funciones.ObjectToByteArray(this.GetValoresControlPantallas());
            // A creation counts as successful when Create returns non-null, and an update when
            // Update returns true. On success the list is reloaded so the saved entry appears, and
            // on failure an error is queued and every pending message is shown.
            if (isNew ? OAS.Uow.ControlesPantallas.Create(config) != null : OAS.Uow.ControlesPantallas.Update(config))
            {
                MessageBox.Show("Valores controles GUARDADOS correctamente");
                this.CargaItemsSourceControlesPantalla();
            }
            else
            {
                LiteralManager.LiteralList.AddError("Error al guardar la configuración de controles.");
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// Deletion needs a selected item and a confirmation whose default answer is No. The list
        /// is reloaded after a successful delete.
        /// </summary>
        private void BtnBorrarControlPantallas_Click(object sender, RoutedEventArgs e)
        {
            if (cboControlesPantallas.SelectedItem != null)
            {
                if (MessageBox.Show("¿Está seguro de borrar los valores de controles  seleccionados?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.No)
                {
                    return;
                }

                var config = cboControlesPantallas.SelectedItem as Controles_pantallasDto;
                if (OAS.Uow.ControlesPantallas.Delete(config))
                {
                    MessageBox.Show("Valores controles borrados correctamente");
                    this.CargaItemsSourceControlesPantalla();
                }
                else
                {
                    LiteralManager.LiteralList.AddError("Error al borrar la configuración de controles.");
                    MyAppCommands.ShowAllMessages();
                }
            }
        }
    }
}
