/*
 * A WPF user control that lists the CalreNix.Productore entries of the section named by
 * TipoSeccion, with inputs to add a producer with a percentage, regime and declarant flag. It
 * keeps no list of its own: adding and deleting only raise ProductorAddedEvent and
 * ProductorDeletedEvent. The grid and total change only when the host assigns a collection through
 * DataContextGrid. Each assignment rebinds xamDataGrid1 and recomputes the percentage total, which
 * also pre-fills the remaining share.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Aplicacion.EventsArgs;
using Globales;
using Infragistics.Windows.Editors;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Interaction logic for UCProductores.xaml
    /// </summary>
    public partial class UCProductores
    {
        #region Events
        public delegate void ProductorAddedEventHandler(object sender, ProductorEventArgs e);
        public delegate void ProductorDeletedEventHandler(object sender, ProductorEventArgs e);

        public event ProductorAddedEventHandler ProductorAddedEvent;
        public event ProductorDeletedEventHandler ProductorDeletedEvent;
        #endregion

        #region DependencyProperty

        public string TipoSeccion
        {
            get { return (string) GetValue(TipoSeccionProperty); }
            set { SetValue(TipoSeccionProperty, value); }
        }


        public static readonly DependencyProperty TipoSeccionProperty =
            DependencyProperty.Register("TipoSeccion", typeof(string), typeof(UCProductores));
        #endregion


        #region DataContext for grid
        private IEnumerable<CalreNix.Productore> _DataContextGrid;
        public IEnumerable<CalreNix.Productore> DataContextGrid
        {
            get { return _DataContextGrid; }
            // DataContext is cleared before being set so the grid rebinds even when the same
            // collection instance is assigned again; assigning an equal DataContext would not
            // count as a change.
            set
            {
                _DataContextGrid = value;
                xamDataGrid1.DataContext = null;
                xamDataGrid1.DataContext = _DataContextGrid;
                RefreshSuma();
            }
        }
        #endregion

        #region Constructor
        public UCProductores()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Returns silently when the person code is missing, the percentage text is empty, or its
        /// Value is not a double.
        /// </summary>
        private void btnGuardar_Click(object sender, RoutedEventArgs e)
        {
            if (!txtProductor.PersonaCodigo.HasValue())
                 return;

             if (string.IsNullOrEmpty(txtPorcentaje.Text))
                 return;

             var lala = txtPorcentaje.Value as double?;
             if (lala == null)
                 return;

             
             // This is an unboxing cast: the combo value must be null or a boxed byte, and any
             // other type throws InvalidCastException.
             var regi = (byte?)cboRegimen.Value;

             OnAddNewProductor(this, new ProductorEventArgs(TipoSeccion, txtProductor.PersonaCodigo, lala.Value, regi, chkDeclarante.IsChecked.ToBool()));
            
        }

        /// <summary>
        /// Focus returns to txtProductor after the event even when nobody is subscribed. Inputs are
        /// not cleared here; LimpiaCampos does that.
        /// </summary>
        private void OnAddNewProductor(object sender, ProductorEventArgs e)
        {
            if (ProductorAddedEvent != null)
                ProductorAddedEvent(sender, e);

           
            txtProductor.SetFocus();
        }

        private void OnDeleteProductor(object sender, ProductorEventArgs e)
        {
            if (ProductorDeletedEvent != null)
                ProductorDeletedEvent(sender, e);
        }

        /// <summary>
        /// Also clears the sum label but not the grid. chkDeclarante is set to null rather than
        /// false.
        /// </summary>
        public void LimpiaCampos()
        {
            txtProductor.PersonaCodigo = string.Empty;
            txtPorcentaje.Text = string.Empty;
            cboRegimen.Value = null;
            chkDeclarante.IsChecked = null;
            lblSuma.Content = string.Empty;
        }

        /// <summary>
        /// Fills the Persona, CodigoPersona and Nif cells from OAS.colPersonasNombre by matching
        /// Codigo with Fk_persona. When no person matches, those cells keep their previous values.
        /// </summary>
        private void xamDataGrid1_InitializeRecord(object sender, Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs e)
        {
            var dr = e.Record as Infragistics.Windows.DataPresenter.DataRecord;
            if (dr == null) return;
            if (dr.DataItem != null && dr.DataItem is CalreNix.Productore)
            {
                var fk_persona = (dr.DataItem as CalreNix.Productore).Fk_persona;
                var lala = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == fk_persona);
                if (lala != null)
                {
                    dr.Cells["Persona"].Value = lala.NombreCompleto;
                    dr.Cells["CodigoPersona"].Value = lala.Codigo;
                    dr.Cells["Nif"].Value = lala.Identificacion;
                }
            }
        }


        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // The delete button sits inside a record, so its DataContext is the DataRecord; a null
            // record ends the click without raising anything.
            var dr = ((FrameworkElement)sender).DataContext as Infragistics.Windows.DataPresenter.DataRecord;
            if (dr == null) return;
            var lala = dr.DataItem as CalreNix.Productore;
            OnDeleteProductor(sender, new ProductorEventArgs(TipoSeccion, lala.Fk_persona));
        }

        /// <summary>
        /// Example: partitions 60 and 40 show "100", put 0 in txtPorcentaje and turn the label
        /// blue. Partitions 60 and 30 show "90", suggest 10 and turn it red. An empty collection
        /// shows "0" and suggests 100. Nothing changes when DataContextGrid is null.
        /// </summary>
        public void RefreshSuma()
        {
            if (DataContextGrid != null)
            {
                var suma = DataContextGrid.Sum(x => x.Particion);
                lblSuma.Content = string.Format("{0}", suma.ToString("#0.##"));
                txtPorcentaje.Text = (100 - suma).ToString();
                // Blue only when the sum equals exactly 100; any other total, above or below, is
                // red.
                lblSuma.Foreground = suma == 100 ? new SolidColorBrush(Colors.Blue) : new SolidColorBrush(Colors.Red);
            }
        }
    }
}
