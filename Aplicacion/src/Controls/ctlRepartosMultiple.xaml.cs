/*
 * Manages how one line amount (ImporteTotalLinea) is split across distribution codes, grouped by
 * distribution type, each code getting an amount and a percentage. returnList holds every
 * allocation of every type. listaParcial is the slice for the type selected in LVTiposReparto, and
 * the grid and totals show only that slice. Types move between the available list (all OAS types
 * minus the chosen ones) and the chosen list. The code combo is refilled with the active codes of
 * the selected type. Changing the selected type drives RefrescaLista. Adds, deletions and type
 * changes raise AlgunCambioReparto so the host can react.
 */
using BelteFen;
using CalreNix;
using DraveFen;
using Aplicacion.Extensions;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Mapster;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Lógica de interacción para ctlRepartosMultiple.xaml
    /// </summary>
    public partial class ctlRepartosMultiple : UserControl
    {
        /// <summary>
        /// Amount being distributed; every percentage/amount conversion divides or multiplies by
        /// it, so it must be set (directly or through CargaListaRepartos) before the user enters
        /// allocations.
        /// </summary>
        public decimal ImporteTotalLinea;
        private short _TipoReparto;


        public short TipoReparto
        {
            get { return _TipoReparto; }
            set { _TipoReparto = value; }
        }


        #region Variables
        /// <summary>
        /// Master list of allocations for all types; CargaListaRepartos replaces it with the
        /// caller's list reference, so later edits here change that list.
        /// </summary>
        public List<RepartosPorcentajeMultiple> returnList = new List<RepartosPorcentajeMultiple>();

        ObservableCollection<Asientos_tipo_repartoDto> listaTiposReparto = new ObservableCollection<Asientos_tipo_repartoDto>();
        ObservableCollection<Asientos_codigos_repartoDto> listaCodigosReparto = new ObservableCollection<Asientos_codigos_repartoDto>();
        ObservableCollection<Asientos_tipo_repartoDto> listaTiposRepartoDisponible = new ObservableCollection<Asientos_tipo_repartoDto>();
        /// <summary>
        /// Allocations of the currently selected type only; rebuilt from returnList by
        /// RefrescaLista and used for the running sum and validation.
        /// </summary>
        ObservableCollection<RepartosPorcentajeMultiple> listaParcial = new ObservableCollection<RepartosPorcentajeMultiple>();
        #endregion


        public ctlRepartosMultiple()
        {
            InitializeComponent();

            listaTiposRepartoDisponible.AddRange(OAS.colTiposReparto.ToList());
            LVTRepartoDisponibles.ItemsSource = listaTiposRepartoDisponible;
            LVTiposReparto.ItemsSource = listaTiposReparto;
            cboCodigos.ItemsSource = listaCodigosReparto;

            grdRepartos.DataContext = listaParcial;
        }

        public bool TieneRepartosCompletos()
        {
            // Each type is a separate distribution of the whole line, so completeness is checked
            // per type: percentages 60 + 40 give true, 33.33 × 3 = 99.99 gives false. An empty
            // list gives false.
            var listaGrupos = returnList.GroupBy(x => x.TipoReparto).ToList();
            if (listaGrupos.Any())
            {
                return listaGrupos.All(grupo => grupo.Sum(x => x.porcentajeValor) == 100);
            }
            return false;
        }
        public bool TieneAlgunReparto()
        {
            var listaGrupos = returnList.GroupBy(x => x.TipoReparto).ToList();
            return listaGrupos.Any();
        }




        /// <summary>
        /// Returns the control to its initial state: no chosen types, every OAS type available,
        /// empty grid, codes and amount, and returnList emptied in place.
        /// </summary>
        public void Resetea()
        {
            listaParcial.Clear();
            listaCodigosReparto.Clear();
            listaTiposReparto.Clear();
            listaTiposRepartoDisponible.Clear();
            listaTiposRepartoDisponible.AddRange(OAS.colTiposReparto.ToList());
            LVTRepartoDisponibles.ItemsSource = listaTiposRepartoDisponible;
            txtImporte.Text = "";
            returnList.Clear();
        }

        /// <summary>
        /// Raised when a key is pressed on the add button, letting the host move focus elsewhere.
        /// </summary>
        public event KeyEventHandler FlechaKeyDown;
        public event EventHandler AlgunCambioReparto;

        private void btnAgregar_Click(object sender, RoutedEventArgs e)
        {
            // With an empty amount nothing is added, but AlgunCambioReparto is still raised below.
            if (txtImporte.Text != string.Empty)
            {
                if (!(cboCodigos.SelectedItem is Asientos_codigos_repartoDto codigo))
                {
                    MessageBox.Show("Selecciona reparto", "Error");
                    return;
                }
                if (!decimal.TryParse(txtImporte.Text, out decimal importe))
                {
                    MessageBox.Show("Introduzca un importe válido", "Error");
                    return;
                }
                // A zero percentage is derived from the amount, e.g. amount 25 of a 200 line gives
                // 12.5; it is then rounded to 2 decimals away from zero.
                decimal porcentaje = dblPorcentaje.Value.ToDecimal();
                if (porcentaje == 0 && ImporteTotalLinea != 0)
                {
                    porcentaje = importe * 100 / ImporteTotalLinea;
                }
                porcentaje = Math.Round(porcentaje, 2, MidpointRounding.AwayFromZero);
                // A code already present is updated rather than duplicated, so validation receives
                // only the difference between the new and old amount; re-entering 40 over an
                // existing 30 checks just +10.
                var existente = returnList.FirstOrDefault(x => x.fk_codigo_reparto == codigo.codigo);
                if (validateNewReparto(codigo, importe - (existente != null ? existente.importe : 0)))
                {
                    if (existente == null)
                    {
                        var storeID = Guid.NewGuid();
                        if (codigo != null)
                        {
                            returnList.Add(new RepartosPorcentajeMultiple(storeID, decimal.Parse(txtImporte.Text), ImporteTotalLinea, codigo.codigo, porcentaje));
                        }
                    }
                    else { existente.importe = importe; existente.porcentajeValor = porcentaje; }

                    RefreshImporte();
                    RefrescaLista();
                    cboCodigos.Focus();
                }
                else
                {
                    MyAppCommands.ShowMessages();
                }
            }
            if (AlgunCambioReparto != null)
            {
                AlgunCambioReparto(sender, e);
            }
        }

        public void Refresh()
        {
            LVTRepartoDisponibles.ItemsSource = listaTiposRepartoDisponible;
            LVTiposReparto.ItemsSource = listaTiposReparto;
            cboCodigos.ItemsSource = listaCodigosReparto;

            grdRepartos.DataContext = listaParcial;
        }

        /// <summary>
        /// Recomputes the running total for the selected type and prefills the next entry with what
        /// remains, e.g. a 200 line with 50 + 30 allocated shows 80€ and proposes 120. Percentages
        /// 25 + 15 propose 60. The sum turns blue only when it equals the line amount exactly.
        /// </summary>
        public void RefreshImporte()
        {
            decimal saldo = Math.Round(this.listaParcial.Sum(x => x.importe), 2);
            lblSuma.Content = string.Format("{0}€", saldo.ToString("#0.####"));
            txtImporte.Text = (ImporteTotalLinea - saldo).ToString();
            // Coge el siguiente porcentaje que falta
            dblPorcentaje.Value = 100 - listaParcial.Sum(x => x.porcentajeValor).ToDecimal();
            lblSuma.Foreground = saldo == this.ImporteTotalLinea ? new SolidColorBrush(Colors.Blue) : new SolidColorBrush(Colors.Red);
        }

        /// <summary>
        /// Keeps each allocation's percentage and recalculates its amount for the current
        /// ImporteTotalLinea; the grid and totals are not refreshed here.
        /// </summary>
        public void ModificaImportesPorCambioImporteTotalLinea()
        {
            foreach (var reparto in this.returnList)
            {
                reparto.RefreshImporteDesdePorcentaje(ImporteTotalLinea);
            }
        }

        /// <summary>
        /// A null list only updates the line amount when one is given. Otherwise the chosen types
        /// are rebuilt from the distinct types found in the list, looked up in OAS.colTiposReparto.
        /// </summary>
        public void CargaListaRepartos(List<RepartosPorcentajeMultiple> lista, decimal? importeTotalLinea = null)
        {

            if (importeTotalLinea != null)
            {
                ImporteTotalLinea = importeTotalLinea.Value;
            }
            if (lista != null)
            {
                returnList = lista;


                listaTiposReparto.Clear();


                foreach (RepartosPorcentajeMultiple reparto in lista.DistinctBy(c => c.TipoReparto))
                {
                    {
                        listaTiposReparto.Add(OAS.colTiposReparto.FirstOrDefault(x => x.codigo == reparto.TipoReparto));
                    }
                }

                // Selecting the first type raises LVTiposReparto_SelectionChanged, which already
                // runs RefrescaLista.
                if (LVTiposReparto.Items.Count > 0)
                {
                    LVTiposReparto.SelectedIndex = 0;
                }
                BorraOAñadeTiposRepartoDisponibles();
                RefrescaLista();
            }
        }

        /// <summary>
        /// Rebuilds the available types as all OAS types minus those already chosen, so a type
        /// never appears in both lists.
        /// </summary>
        private void BorraOAñadeTiposRepartoDisponibles()
        {
            listaTiposRepartoDisponible.Clear();
            listaTiposRepartoDisponible.AddRange(OAS.colTiposReparto.ToList());
            foreach (var tipo in listaTiposReparto)
            {
                listaTiposRepartoDisponible.Remove(tipo);
            }
        }

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        private List<RepartosPorcentajeMultiple> GetListRepartosPorcentaje()
        {
            return returnList;
        }
        private void txtImporte_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {

        }

        private void grdRepartos_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // The delete button sits in a grid row, whose data context is the Infragistics
            // DataRecord wrapping the allocation.
            var dataContext = ((FrameworkElement)sender).DataContext as DataRecord;

            if (dataContext != null)
            {
                var repartoSeleccionado = dataContext.DataItem as RepartosPorcentajeMultiple;
                returnList.Remove(repartoSeleccionado);
                // Clearing DataContext first forces the grid to rebind even though the same list
                // instance is assigned again.
                grdRepartos.DataContext = null;
                grdRepartos.DataContext = returnList;
                RefrescaLista();
                RefreshImporte();
            }
            if (AlgunCambioReparto != null)
            {
                AlgunCambioReparto(sender, e);
            }
        }

        public bool Validate()
        {
            return true;
        }

        /// <summary>
        /// Errors are collected in LiteralManager; the result comes from LiteralManager.HasErrors
        /// after both checks. Absolute values are compared so negative lines work too, e.g. a line
        /// of 100 with 70 allocated rejects a further 40 because 110 &gt; 100. Only the selected
        /// type's slice is summed.
        /// </summary>
        private bool validateNewReparto(Asientos_codigos_repartoDto r, decimal importe)
        {
            if (r == null)
            {
                LiteralManager.LiteralList.AddError("Seleccione un reparto válido");
            }

            if (Math.Round(Math.Abs(this.listaParcial.Sum(x => x.importe) + importe), 2) > Math.Round(Math.Abs(ImporteTotalLinea), 2))
            {
                LiteralManager.LiteralList.AddError("La suma de los importes de los repartos no puede ser superior al importe de la línea");
            }

            return !LiteralManager.HasErrors();
        }


        private void Image_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }

        private void cboTiposReparto_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// The clicked row's type is selected first so the cast below reads the type belonging to
        /// that button. Removing it deletes all its allocations and returns it to the available
        /// list.
        /// </summary>
        private void BorrarTipoReparto_Click(object sender, RoutedEventArgs e)
        {
            LVTiposReparto.SelectedItem = ((Button)sender).DataContext;
            var tipoRepartoABorrar = (Asientos_tipo_repartoDto)LVTiposReparto.SelectedItem;
            returnList.RemoveAll(x => x.TipoReparto == tipoRepartoABorrar.codigo);
            listaTiposReparto.Remove(tipoRepartoABorrar);
            BorraOAñadeTiposRepartoDisponibles();
            if (AlgunCambioReparto != null)
            {
                AlgunCambioReparto(sender, e);
            }
        }

        /// <summary>
        /// Listed codes are restricted to the active codes of the selected type. With no type
        /// selected the grid is left empty and the sum blank.
        /// </summary>
        public void RefrescaLista()
        {
            listaParcial.Clear();
            lblSuma.Content = "";
            if (LVTiposReparto.SelectedItem != null)
            {
                Asientos_tipo_repartoDto aux = (Asientos_tipo_repartoDto)LVTiposReparto.SelectedItem;
                // Clearing the selection raises CboCodigos_SelectionChanged, which recomputes the
                // totals.
                cboCodigos.SelectedIndex = -1;
                listaCodigosReparto.Clear();
                listaCodigosReparto.AddRange(OAS.colCodigosReparto.Where(x => x.fk_tipo_reparto == aux.codigo && x.Activo).ToList());
                listaParcial.AddRange(returnList.Where(x => x.TipoReparto == aux.codigo).ToList());
                Refresh();
                RefreshImporte();
            }
        }

        private void cboTiposReparto_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AñadeTipoReparto();
        }

        /// <summary>
        /// A type already chosen is not added twice. The new type is selected (refreshing the grid
        /// through SelectionChanged) and focus moves to the code combo. Rebuilding the available
        /// list afterwards removes it from there.
        /// </summary>
        private void AñadeTipoReparto()
        {
            if (LVTRepartoDisponibles.SelectedItem != null)
            {
                Asientos_tipo_repartoDto tipoReparto = new Asientos_tipo_repartoDto();
                tipoReparto = (Asientos_tipo_repartoDto)LVTRepartoDisponibles.SelectedItem;

                if (listaTiposReparto.FirstOrDefault(x => x.codigo == tipoReparto.codigo) == null)
                {
                    listaTiposReparto.Add(tipoReparto);
                    LVTiposReparto.SelectedIndex = LVTiposReparto.Items.Count - 1;
                    cboCodigos.Focus();
                }

                LVTRepartoDisponibles.SelectedItem = null;

                BorraOAñadeTiposRepartoDisponibles();
            }
        }

        private void cboTiposReparto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                AñadeTipoReparto();
            }
        }

        private void cboTiposReparto_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void cboTiposReparto_PreviewKeyDown(object sender, KeyEventArgs e)
        {
        }

        private void LVTiposReparto_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RefrescaLista();
        }

        private void dblPorcentaje_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {

        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {

        }

        private void btnAgregarTipoReparto_Click(object sender, RoutedEventArgs e)
        {
            LVTRepartoDisponibles.SelectedItem = ((Button)sender).DataContext;
            AñadeTipoReparto();
            if (AlgunCambioReparto != null)
            {
                AlgunCambioReparto(sender, e);
            }
        }

        private void LVTRepartoDisponibles_KeyDownItem(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                LVTRepartoDisponibles.SelectedItem = sender;
                AñadeTipoReparto();
            }
        }

        /// <summary>
        /// Runs only when focus has fully left the editor; the amount is the percentage of the line
        /// truncated to 2 decimals, e.g. 33.333% of 100 gives 33.33. An unparsable value counts as
        /// 0.
        /// </summary>
        private void dblPorcentaje_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!dblPorcentaje.IsKeyboardFocusWithin && dblPorcentaje.Text != string.Empty)
            {
                decimal.TryParse(dblPorcentaje.Value.ToString(), out decimal porcentaje);

                txtImporte.Value = CoopFunciones.Redondear(RedondeoEnum.Truncar, porcentaje * ImporteTotalLinea / 100, 2);
            }
        }

        private void btnAgregar_KeyDown(object sender, KeyEventArgs e)
        {
            FlechaKeyDown?.Invoke(sender, e);
        }

        private void txtImporte_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!txtImporte.IsKeyboardFocusWithin)
            {
                if (!txtImporte.Text.Equals(string.Empty))
                {
                    decimal.TryParse(this.txtImporte.Text, out decimal importe);
                    decimal porcentaje = dblPorcentaje.Value.ToDecimal();
                    // If the amount still equals the truncated amount of the current percentage,
                    // the percentage is kept; otherwise 33.333% of 100 would be overwritten with
                    // 33.33%.
                    decimal porce = CoopFunciones.Redondear(RedondeoEnum.Truncar, porcentaje * ImporteTotalLinea / 100, 2);
                    if (importe != 0 && porcentaje != 0 && importe == porce)
                    {
                        return;
                    }
                    // Otherwise the percentage is derived from the amount, e.g. 50 of 200 gives
                    // 25; a zero amount or zero line gives 0, avoiding division by zero.
                    if (importe != 0 && ImporteTotalLinea != 0)
                    {
                        dblPorcentaje.Value = importe * 100 / ImporteTotalLinea;
                    }
                    else
                    {
                        dblPorcentaje.Value = 0;
                    }
                }
                else
                {
                    dblPorcentaje.Value = 0;
                }
            }
        }

        private void Label_MouseLeftButtonDown_1(object sender, MouseButtonEventArgs e)
        {

        }

        private void CboCodigos_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // Only a cleared selection triggers this, as RefrescaLista does when switching type,
            // so the proposed amount and percentage are recalculated for the new slice.
            if (cboCodigos.SelectedItem == null) RefreshImporte();
        }
    }
}
