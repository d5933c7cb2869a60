/*
 * Shows a list of Documentacion items in an expander with a grid and forwards per-row download
 * clicks to subscribers. Assigning listDocumentacion pushes the list to the grid, and assigning
 * Header sets the expander title. A click passes the row's name, partial path and its "Progreso"
 * cell to DocumentDownloadEvent, with this control as the sender.
 */
using CalreNix;
using Aplicacion.EventsArgs;
using Infragistics.Windows.DataPresenter;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Lógica de interacción para ctlGridDocumentacion.xaml
    /// </summary>
    public partial class ctlGridDocumentacion : UserControl
    {
        public delegate void DocumentDownloadEventHandler(object sender, DocumentSelectedEventArgs pageArgs);
        public event DocumentDownloadEventHandler DocumentDownloadEvent;

        private List<Documentacion> _listDocumentacion;
        public List<Documentacion> listDocumentacion
        {
            // A lazily created empty list is not pushed to the grid; only the setter calls
            // setDataSource.
            get
            {
                if (_listDocumentacion == null)
                {
                    _listDocumentacion = new List<Documentacion>();
                }
                return _listDocumentacion;
            }
            // Every assignment rebinds the grid, so replacing the list refreshes the display, but
            // adding to the existing list does not.
            set { _listDocumentacion = value; setDataSource(); }
        }

        private string _header; 
        public string Header 
        {
            get { return _header; }
            set
            {
                _header = value;
                setHeader();
            }
        }

        public ctlGridDocumentacion()
        {
            InitializeComponent();
        }


        private void OnDocumentDownloadEvent(object sender, DocumentSelectedEventArgs pageArgs)
        {
            // Raises only if someone subscribed, and always reports this control as the sender
            // instead of the clicked button.
            if (DocumentDownloadEvent != null)
                DocumentDownloadEvent(this, pageArgs);
        }
        private void setHeader()
        {
            Expander1.Header = Header;
        }
        private void setDataSource()
        {
            this.xamDataGrid1.DataSource = listDocumentacion;
        }

        private void downloadbutton_Click(object sender, RoutedEventArgs e)
        {
            // The download button sits inside a grid row, so its DataContext is that row's
            // DataRecord.
            var record = (sender as FrameworkElement).DataContext as Infragistics.Windows.DataPresenter.DataRecord;
            if (record.Cells["Progreso"] != null)
            {
                var progreso = record.Cells["Progreso"];
                if (record != null && record.DataItem != null && record.DataItem is Documentacion)
                {
                    Documentacion doc = record.DataItem as Documentacion;
                    // The "Progreso" cell object itself goes to the handler along with the
                    // document's name and partial path.
                    OnDocumentDownloadEvent(sender, new DocumentSelectedEventArgs(doc.Nombre, doc.Ruta_parcial, progreso));                    
                }
            }
        }
    }
}
