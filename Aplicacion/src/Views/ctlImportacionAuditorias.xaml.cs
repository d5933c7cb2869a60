/*
 * An Excel import screen that hands the chosen file to an ImportacionAuditoriasPresenter. The
 * presenter receives this control as its IImportacionesIncidencias and reports back through
 * SetProgressValue and Finish. Finish resets the progress display and loads the presenter's error
 * list into LVErrores through the errors property. The presenter is created on first use and
 * dropped in OnClose, so any later use builds a new one. The maintenance commands are empty;
 * IniciaDatos configures the toolbar, and activation disables the main bar buttons.
 */
using System;
using System.Collections.Generic;
using Globales;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.CommonModel;
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using Aplicacion.Extensions;
using Microsoft.Win32;
using System.Windows.Documents;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion.Views
{
    public partial class ctlImportacionAuditorias : UserControl, IImportacionesIncidencias
    {
        private string _menuName;
        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;

            ESTADO.AplicaSeguridad(menuName);
        }
        private FlagEstadoMantenimiento ESTADO =
            new FlagEstadoMantenimiento();
        
        #region Presenter/Progress

        private ImportacionAuditoriasPresenter Presenter
        {
            // When _Presenter is null, which is the case at first and again after OnClose, this
            // creates a presenter bound to this control.
            get { return _Presenter ?? (_Presenter = new ImportacionAuditoriasPresenter(this)); }
        }
        private ImportacionAuditoriasPresenter _Presenter;
        /// <summary>
        /// The getter never returns null. Only the setter calls ErrorsChanged to rebind LVErrores,
        /// so items added to the list afterwards do not refresh the view.
        /// </summary>
        protected List<string> errors
        {
            get
            {
                if (_errors == null)
                {
                    _errors = new List<string>();
                }
                return _errors;
            }
            set
            {
                _errors = value;
                ErrorsChanged();
            }
        }
        private List<string> _errors;
        #endregion

        public ctlImportacionAuditorias()
        {
            InitializeComponent();
        }

        #region Métodos de las Interfaces
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void IniciaDatos()
        {            
            MyAppCommands.ConfiguraBarraHerramientas(this);            
        }

        public void ControlActivado()
        {
            // All six main-bar flags are passed as false each time the control is activated.
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
            
        }
        public void OnClose()
        {
            // The property creates a presenter if none exists yet, so a presenter always receives
            // OnClose before the field is cleared.
            Presenter.OnClose();
            _Presenter = null;
        }
        public void SetProgressValue(long valor, string toString)
        {
            // An empty label text updates only the bar. For example, SetProgressValue(40, "")
            // moves the bar to 40 and keeps the previous label, while a null text clears the label
            // because null is not equal to "".
            PBProgreso.Value = valor;
            if (toString != "")
            {
                PBText.Content = toString;
            }
        }
        public void Finish()
        {
            PBProgreso.Value = 0;
            PBText.Content = string.Empty;
            // Assigning through the property setter is what shows the presenter's errors in
            // LVErrores.
            errors = Presenter.GetErrores();
        }

        private void ErrorsChanged()
        {
            LVErrores.ItemsSource = errors;            
        }
        

        #endregion

        // busca fichero para elegir la ruta del excel
        private void btnBuscarFichero_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog o = new OpenFileDialog();
            o.DefaultExt = ".xls";
            // The filter allows both .xls and .xlsx, even though the default extension is .xls.
            o.Filter = "Archivos excel |*.xls;*.xlsx";
            // ShowDialog returns a nullable bool. Both null and false count as cancelled and leave
            // the current path unchanged.
            if (o.ShowDialog().GetValueOrDefault(false))
            {
                txtRutaArchivo.Text = o.FileName;
            }
            
        }

        // importa el fichero indicado o avisa si no hay ninguno
        private void btnGenerar_Click(object sender, RoutedEventArgs e)
        {
            // Only the list view is cleared here; the errors list keeps its old contents until
            // Finish assigns new ones.
            LVErrores.ItemsSource = null;
            if (!string.IsNullOrEmpty(txtRutaArchivo.Text))
            {
                // Only an empty path is rejected here; the text is passed on exactly as chosen or
                // typed.
                Presenter.ImportData(txtRutaArchivo.Text);
            }
            else
            {
                // The message goes into a local LiteralList passed straight to ShowAllMessages,
                // not into the shared LiteralManager list.
                LiteralList l = new LiteralList();
                l.AddError("Indique un fichero");
                MyAppCommands.ShowAllMessages(l);
            }            
        }
    }
}
