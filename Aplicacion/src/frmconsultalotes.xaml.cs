/*
 * A lookup dialog that lists stock lots in an Infragistics grid, filters them as the user types,
 * and returns the chosen row through fn_Get_EstocParaValidarSeleccionado when it closes. Each
 * filter word becomes a Contains condition on every field, and the field filters are joined with
 * Or. Picking happens by double click, by Enter on an active record, or by Enter in the filter box
 * when exactly one row is visible. All of these go through CogeLineaSeleccionada, which closes the
 * window. On load and activation the window sizes itself to the grid's columns. Two buttons ask
 * the service to release the reserved quantity of the active lot, with or without the NoHC flag.
 */
using Aplicacion.Controls;
using CalreNix;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para frmConsultaLotes.xaml
    /// </summary>
    public partial class frmConsultaLotes : Window ,Aplicacion.Interfaces.IFrmConsulta
    {
        /// <summary>
        /// Closed in the Closed handler. The lot release below calls OAS.Servicio, not this
        /// instance.
        /// </summary>
        protected Aplicacion.Model.ServicioClase Servicio = new Aplicacion.Model.ServicioClase();
        /// <summary>
        /// Holds the FieldLayouts count from the last resize. Sizing reruns only when the count
        /// differs, so zero layouts never trigger it, and after the first sizing the repeated
        /// Activated events skip it.
        /// </summary>
        private int cuentaColumnas = 0;       
        private List<fn_Get_EstocParaValidar_Result> _ListaFnGetEstocParaValidar = new List<fn_Get_EstocParaValidar_Result>();
        public List<fn_Get_EstocParaValidar_Result> ListaFnGetEstocParaValidar { get => _ListaFnGetEstocParaValidar; set => _ListaFnGetEstocParaValidar = value; }
        /// <summary>
        /// Stays null when the dialog is closed with Escape or when the active record is not a data
        /// record, so the caller must check for null.
        /// </summary>
        private fn_Get_EstocParaValidar_Result _fn_Get_EstocParaValidarSeleccionado = null;
        public fn_Get_EstocParaValidar_Result fn_Get_EstocParaValidarSeleccionado { get => _fn_Get_EstocParaValidarSeleccionado; set => _fn_Get_EstocParaValidarSeleccionado = value; }

        public frmConsultaLotes()
        {
            InitializeComponent();

            this.Closed += (s, e) =>
            {
                Servicio?.Close();
            };

        }

        public void Refresca()
        {
            if (grdConsulta != null)
            {
                // Or across the per-field filters means a record stays visible when any of its
                // fields matches.
                grdConsulta.FieldLayouts[0].Settings.RecordFiltersLogicalOperator = Infragistics.Windows.Controls.LogicalOperator.Or;

                Infragistics.Windows.Controls.ComparisonOperator op;
                op = Infragistics.Windows.Controls.ComparisonOperator.Contains;
                string[] words;
                // With Contains, the trimmed text is split on spaces: "lote 12" gives the words
                // "lote" and "12", and each field gets one Contains condition per word.
                if (op != Infragistics.Windows.Controls.ComparisonOperator.StartsWith)
                    words = txtFiltro.Text.Trim().Split(' ');
                else
                    words = new string[] { txtFiltro.Text };
                try
                {
                    // The old filters are cleared first; otherwise each keystroke would add a
                    // second set of filters on top of the previous one.
                    grdConsulta.FieldLayouts[0].RecordFilters.Clear();
                    for (int i = 0; i < grdConsulta.FieldLayouts[0].Fields.Count; i++)
                    {
                        RecordFilter rf = new RecordFilter();
                        rf.FieldName = grdConsulta.FieldLayouts[0].Fields[i].Name.ToString();
                        foreach (string word in words)
                        {
                            Infragistics.Windows.Controls.ComparisonCondition cc = new Infragistics.Windows.Controls.ComparisonCondition(op, word);
                            rf.Conditions.Add(cc);
                        }

                        grdConsulta.FieldLayouts[0].RecordFilters.Add(rf);
                    }
                }
                catch (Exception exc)
                {
                    System.Windows.MessageBox.Show(exc.Message);
                }
            }
        }

        private void txtFiltro_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            Refresca();
        }

        private void GridDobleClic(object sender, MouseButtonEventArgs e)
        {
            CogeLineaSeleccionada();
        }
        private void CogeLineaSeleccionada()
        {
            // Non-data records leave the previous selection unchanged, but the window closes
            // anyway.
            if (OAS.EsDataRecord(grdConsulta.ActiveRecord))
            {
                fn_Get_EstocParaValidarSeleccionado = (fn_Get_EstocParaValidar_Result)grdConsulta.ActiveDataItem;
            }

            this.Close();
        }

        private void TamañoFormularioSegunGrid()
        {
            // The window is collapsed while the width is computed, then shown again.
            if (cuentaColumnas != grdConsulta.FieldLayouts.Count)
            {
                this.gridPrincipal.Visibility = Visibility.Collapsed;

                double pantallaAncho = 0;
                double pantallaLargo = 0;
                double anchoGrid = 0;

                // pantallaAncho takes the screen height and pantallaLargo the width; Top and Left
                // below centre the window with them.
                pantallaAncho = System.Windows.SystemParameters.FullPrimaryScreenHeight;
                pantallaLargo = System.Windows.SystemParameters.FullPrimaryScreenWidth;

                if (grdConsulta.FieldLayouts.Count > 0)
                {
                    //Calcula automáticamente la longitud de las columnas
                    cuentaColumnas = grdConsulta.FieldLayouts.Count;

                    foreach (var item in grdConsulta.FieldLayouts[0].Fields)
                    {
                        anchoGrid += item.CellWidthResolved;
                    }
                }
                // Example on a 1920-wide screen: columns of 1000 give a width of 1100 and a Left
                // of 410. Columns of 1900 are capped at 1810. Columns of 300 give 400, which is
                // then raised to the 500 minimum.
                if (anchoGrid < pantallaLargo - 110)
                    this.Width = anchoGrid + 100; // sumo el borde de los lados y primer columna
                else this.Width = pantallaLargo - 110;

                if (this.Width < 500) this.Width = 500;

                Top = (pantallaAncho - this.Height) / 2;
                Left = (pantallaLargo - this.Width) / 2;
                this.gridPrincipal.Visibility = Visibility.Visible;
            }
        }
        private void windows_loaded(object sender, RoutedEventArgs e)
        {
            RefrescaTamañosGridYDemas();
        }
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void txtFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only picks here when exactly one filtered row remains. Window_PreviewKeyDown
            // sees Return first and marks it handled when there is an active record, so this path
            // serves the case with no active record.
            if ((e.Key == Key.Enter || e.Key == Key.Return) && grdConsulta.ViewableRecords.Count == 1)
            {
                CogeLineaSeleccionada();
            }
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // As a preview handler on the window, this runs before the filter box and the grid get
            // the key.
            switch (e.Key)
            {
                case System.Windows.Input.Key.Down:
                    {
                        // Controlamos el focus cuando estamos en el TextBox del fltro y pulsamos la flecha de abajo.
                        // Seleccionamos el primer registro y ponemos el Focus en la grid.
                        if (System.Windows.Input.FocusManager.GetFocusedElement(this) == txtFiltro)
                        {
                            e.Handled = true;
                            grdConsulta.SelectedItems.Records.Clear();
                            // Activates the first record in view, or none when the view is empty,
                            // so Down from the filter box lands on the top row.
                            grdConsulta.ActiveRecord = (grdConsulta.GetRecordsInView(false)?.Any()).GetValueOrDefault() ? grdConsulta.GetRecordsInView(false)[0] : null;
                            grdConsulta.Focus();
                        }
                    } break;

                case System.Windows.Input.Key.Escape:
                    {
                        // Escape closes without setting a selection.
                        this.Close();
                    } break;

                case System.Windows.Input.Key.Return:
                    {
                        if (grdConsulta.ActiveRecord != null)
                        {
                            e.Handled = true;
                            CogeLineaSeleccionada();
                        }
                    } break;
            }
        }

        private void grdConsulta_DobleClic(object sender, MouseButtonEventArgs e)
        {
            // Unlike GridDobleClic, this handler checks for a data record first, so a double click
            // elsewhere in the grid keeps the dialog open.
            if (OAS.EsDataRecord(grdConsulta.ActiveRecord))
            {
                CogeLineaSeleccionada();
            }
        }

        private void grdConsulta_MouseDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void grdConsulta_RecordsInViewChanged(object sender, RecordsInViewChangedEventArgs e)
        {
        }

        private void window_Activated(object sender, System.EventArgs e)
        {
            TamañoFormularioSegunGrid();
        }
        public void RefrescaTamañosGridYDemas()
        {
            TamañoFormularioSegunGrid();
        }

        #region Liberar reserva
        /// <summary>
        /// Cells are read by position: 8 is the reserved quantity, 1 the article and 5 the lot.
        /// Reordering the grid's fields would change what is sent.
        /// </summary>
        private void LiberarReservaLote(bool noHC = false)
        {
            if (grdConsulta.ActiveRecord != null)
            {
                DataRecord selected = (DataRecord)grdConsulta.ActiveRecord;
                decimal reservado = selected.Cells[8].Value.ToDecimal();

                // A zero reservation only shows a message and makes no service call.
                if (reservado == 0)
                {
                    MessageBox.Show("Este lote no tiene cantidad reservada");
                }
                else
                {
                    Globales.LoteDTO LoteDTO = new Globales.LoteDTO()
                    {
                        Fk_articulo = selected.Cells[1].Value.ToString()
                       ,Lote = selected.Cells[5].Value.ToString()
                       ,NoHC = noHC
                    };
                    // The service returns an ObjGlobal. Estado true means the lot was released;
                    // otherwise Mensaje is added to the literal list and all pending messages are
                    // shown.
                    Globales.ObjGlobal obj = OAS.Servicio.ProxiOperacionesEspeciales(Globales.OperacionEspecial.LIBERAR_LOTE_RESERVADO, new Globales.ObjGlobal(LoteDTO));

                    if (obj.Estado)
                    {
                        MessageBox.Show("Lote liberado correctamente");
                    }
                    else
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError(obj.Mensaje);
                        MyAppCommands.ShowAllMessages();
                    }
                }
            }

        }
        #endregion

        private void btnLiberarReservaLote_Click(object sender, RoutedEventArgs e)
        {
            // Same release with NoHC false; the other button sends true.
            LiberarReservaLote(false);
        }

        private void btnLiberarReservaLoteNoHC_Click(object sender, RoutedEventArgs e)
        {
            LiberarReservaLote(true);
        }
    }
}
