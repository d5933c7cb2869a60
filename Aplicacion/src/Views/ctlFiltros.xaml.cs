/*
 * Presents a date-range and warehouse filter as a modal dialog and hands the chosen criteria back
 * to the caller. Mostrar places this control inside its own private window and blocks on
 * ShowDialog. The accept button copies the two dates and the warehouse codes into the shared
 * filtro object, serializes it into est, marks est as accepted and closes the window, after which
 * Mostrar returns that same est. Error messages assigned through errors are shown together by
 * ErrorsChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Windows.Threading;


using Globales;
using Aplicacion.Controls;
using BelteFen;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlFiltros.xaml
    /// </summary>
    public partial class ctlFiltros : UserControl
    {
        /// <summary>
        /// Host window for the dialog, used by both Mostrar and btnAceptar_Click; once a WPF window
        /// has been closed it cannot be shown again.
        /// </summary>
        private Window w = new Window();
        /// <summary>
        /// Result handed back by Mostrar. Only btnAceptar_Click fills it and sets Estado to true,
        /// so a dialog closed any other way leaves Estado as ObjGlobal initialized it.
        /// </summary>
        private ObjGlobal est = new ObjGlobal();
        private ObservableCollection<DTO_AlbLiqLinCosecha> _colDatos = new ObservableCollection<DTO_AlbLiqLinCosecha>();
        public ObservableCollection<DTO_AlbLiqLinCosecha> Coldatos
        {
            get { return _colDatos; }
            set { _colDatos = value; }
        }
        private Boolean Var_SoloEnEstoc = true;
        private Boolean Var_SinCopageAsociado = true;

        private ObservableCollection<DTO_AlbLiqLinTotalCosecha> _colDatosAlbPersona =
                             new ObservableCollection<DTO_AlbLiqLinTotalCosecha>();
        public ObservableCollection<DTO_AlbLiqLinTotalCosecha> ColdatosAlbPersona
        {
            get { return _colDatosAlbPersona; }
            set { _colDatosAlbPersona = value; }
        }
        public InventarioCondicion filtro = new InventarioCondicion();
        public ctlFiltros()
        {
            InitializeComponent();
        }

        List<string> _errors;
        /// <summary>
        /// The getter creates the list on first read, so callers can Add without a null check. Only
        /// assigning a new list triggers ErrorsChanged; adding to the existing one does not.
        /// </summary>
        protected List<string> errors
        {
            get
            {
                if (this._errors == null)
                {
                    this._errors = new List<string>();
                }
                return _errors;
            }
            set
            {
                this._errors = value;
                this.ErrorsChanged();
            }
        }

        #region ICommandTarget Members

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {

        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Enfoca()
        {
        }

        public void IniciaDatos()
        {

        }

        public void ControlActivado()
        {
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }
        public void OnClose()
        {
            this.DataContext = null;
        }
        #endregion

        #region ErrorHandling

        private void ErrorsChanged()
        {
            List<string> l;
            // An empty list counts as success and is replaced by a single confirmation message, so
            // ShowAllMessages always receives at least one entry.
            if (errors.Count <= 0)
            {
                l = new List<string>();
                l.Add("Facturas electrónicas generadas y enviadas correctamente");
            }
            else
                l = errors;

            MyAppCommands.ShowAllMessages(l);
        }

        private void clearDatosOpciones()
        {
            // The chained assignment clears both date editors in one statement.
            txtFechaDesde.Text = txtFechaHasta.Text = string.Empty;
            UCAlmacenes.Clear();

        }

        #endregion


        #region Funciones


        /// <summary>
        /// Returns null when the editor holds null, DBNull or any non-DateTime value, and the
        /// unboxed date otherwise.
        /// </summary>
        private DateTime? getFechaDesde() => txtFechaDesde.Value == null || txtFechaDesde.Value == DBNull.Value || !(txtFechaDesde.Value is DateTime) ? (DateTime?)null : (DateTime)txtFechaDesde.Value;

        private DateTime? getFechaHasta() => txtFechaHasta.Value == null || txtFechaHasta.Value == DBNull.Value || !(txtFechaHasta.Value is DateTime) ? (DateTime?)null : (DateTime)txtFechaHasta.Value;

        private void btnAceptar_Click(object sender, RoutedEventArgs e)
        {
            // These writes go to the public filtro instance, so any caller that holds a reference
            // to filtro also sees the new values.
            filtro.FechaInicio = txtFechaDesde.Value.ToDateTime();
            filtro.FechaFin = txtFechaHasta.Value.ToDateTime();
            filtro.ListAlmacenes = UCAlmacenes.ListCodigosAlmacenes;
            // Serialization runs only after all three fields are set, so est carries the complete
            // filter. Estado then marks the dialog as accepted.
            est.Serializa(filtro);
            est.Estado = true;
            this.w.Close();
        }

        public ObjGlobal Mostrar()
        {
            this.w.Content = this;
            // Blocks until the window closes. est carries the filter only if Aceptar was pressed
            // first.
            this.w.ShowDialog();
            return est;
        }

        #endregion
    }
}
