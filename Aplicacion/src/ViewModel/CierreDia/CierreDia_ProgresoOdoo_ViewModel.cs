/*
 * View-model classes for a progress window that follows an export run to Odoo: a company entry for
 * selection, one observable row per document, and a run-wide view-model holding counters and the
 * row collection. Each row raises change notifications for its own text and colour as its state
 * moves, while the run view-model folds all counters into one summary string. Setting any counter
 * re-raises Resumen, so bindings to the summary stay in step without extra calls. EsAsiento and
 * Registrar raise no notifications, so their effect reaches bindings only when dependent
 * properties are read again.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Media;

namespace Aplicacion.ViewModel.CierreDia
{
    /// <summary>
    /// Company choice: IdStr and Display are computed from Id and Nombre on each read, so they
    /// follow later changes to those values but raise no notification of their own.
    /// </summary>
    public class OdooEmpresa
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string IdStr { get { return Id.ToString(); } }
        public string Display { get { return Id + " - " + Nombre; } }
    }

    /// <summary>
    /// One row per processed document: Documento and Nif raise no change notification, so a value
    /// set after the row is shown is not pushed to the view.
    /// </summary>
    public class LineaProgresoOdoo : INotifyPropertyChanged
    {
        public string Documento { get; set; }
        public string Nif { get; set; }
        private string _cliente;
        public string Cliente { get { return _cliente; } set { _cliente = value; OnPropertyChanged("Cliente"); } }
        private EstadoLineaOdoo _estado;
        /// <summary>
        /// One Estado change raises three notifications, because EstadoTexto and ColorFondo are
        /// computed from _estado and have no setters of their own.
        /// </summary>
        public EstadoLineaOdoo Estado { get { return _estado; } set { _estado = value; OnPropertyChanged("Estado"); OnPropertyChanged("EstadoTexto"); OnPropertyChanged("ColorFondo"); } }
        public string EstadoTexto
        {
            get
            {
                switch (_estado)
                {
                    case EstadoLineaOdoo.Pendiente: return "Pendiente";
                    case EstadoLineaOdoo.Procesando: return "Procesando...";
                    case EstadoLineaOdoo.Ok: return "OK";
                    // Aviso is shown as BORRADOR, matching the summary's count of documents left
                    // in draft; any value outside the listed cases shows empty text.
                    case EstadoLineaOdoo.Aviso: return "BORRADOR";
                    case EstadoLineaOdoo.Error: return "ERROR";
                    default: return "";
                }
            }
        }
        /// <summary>
        /// Background per state: Pendiente and any unlisted value fall through to white.
        /// </summary>
        public Brush ColorFondo
        {
            get
            {
                switch (_estado)
                {
                    case EstadoLineaOdoo.Ok: return Brushes.Honeydew;
                    case EstadoLineaOdoo.Aviso: return Brushes.Moccasin;
                    case EstadoLineaOdoo.Error: return Brushes.MistyRose;
                    case EstadoLineaOdoo.Procesando: return Brushes.LightYellow;
                    default: return Brushes.White;
                }
            }
        }
        private string _mensaje;
        public string Mensaje { get { return _mensaje; } set { _mensaje = value; OnPropertyChanged("Mensaje"); } }
        private string _accionArticulos;
        public string AccionArticulos { get { return _accionArticulos; } set { _accionArticulos = value; OnPropertyChanged("AccionArticulos"); } }
        private string _factura;
        public string Factura { get { return _factura; } set { _factura = value; OnPropertyChanged("Factura"); } }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name only when at least one handler is attached.
        /// </summary>
        private void OnPropertyChanged(string n) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(n)); }
    }

    /// <summary>
    /// Run-wide state for the progress window: EsAsiento switches the headers and the summary
    /// between invoices and journal entries, and Registrar picks the state label.
    /// </summary>
    public class ProgresoIntegracionOdooViewModel : INotifyPropertyChanged
    {
        // Módulo: false = Facturas, true = Asientos.
        public bool EsAsiento { get; set; }
        /// <summary>
        /// Registrar sets only the leading label of Resumen: true gives REGISTRADO, false gives
        /// BORRADOR.
        /// </summary>
        public bool Registrar { get; set; }
        string TextoModo { get { return Registrar ? "Estado en Odoo: REGISTRADO" : "Estado en Odoo: BORRADOR"; } }

        /// <summary>
        /// Column headers depend only on EsAsiento: when it is true, the persona column shows
        /// Concepto and the master-data column reports accounts instead of articles.
        /// </summary>
        public string HeaderPersona { get { return EsAsiento ? "Concepto" : "Cliente / Proveedor"; } }
        public string HeaderAccionPersona { get { return "Acción cliente / proveedor"; } }
        /// <summary>
        /// The customer/supplier action column is shown only in invoice mode.
        /// </summary>
        public bool MuestraAccionPersona { get { return !EsAsiento; } }
        public string HeaderMaestros { get { return EsAsiento ? "Acción cuentas" : "Acción artículos"; } }
        public string HeaderDocumento { get { return EsAsiento ? "Asiento" : "Factura"; } }

        private int _total;
        /// <summary>
        /// Each counter setter also raises Resumen, because the summary string is rebuilt from all
        /// counters on every read.
        /// </summary>
        public int Total { get { return _total; } set { _total = value; OnPropertyChanged("Total"); OnPropertyChanged("Resumen"); } }
        private int _totalProcesadas;
        public int TotalProcesadas { get { return _totalProcesadas; } set { _totalProcesadas = value; OnPropertyChanged("TotalProcesadas"); OnPropertyChanged("Resumen"); } }
        private int _totalOk;
        public int TotalOk { get { return _totalOk; } set { _totalOk = value; OnPropertyChanged("TotalOk"); OnPropertyChanged("Resumen"); } }
        private int _totalError;
        public int TotalError { get { return _totalError; } set { _totalError = value; OnPropertyChanged("TotalError"); OnPropertyChanged("Resumen"); } }
        private int _totalAvisos;
        public int TotalAvisos { get { return _totalAvisos; } set { _totalAvisos = value; OnPropertyChanged("TotalAvisos"); OnPropertyChanged("Resumen"); } }
        private int _clientesCreados;
        public int ClientesCreados { get { return _clientesCreados; } set { _clientesCreados = value; OnPropertyChanged("ClientesCreados"); OnPropertyChanged("Resumen"); } }
        private int _clientesActualizados;
        public int ClientesActualizados { get { return _clientesActualizados; } set { _clientesActualizados = value; OnPropertyChanged("ClientesActualizados"); OnPropertyChanged("Resumen"); } }
        private int _articulosCreados;
        public int ArticulosCreados { get { return _articulosCreados; } set { _articulosCreados = value; OnPropertyChanged("ArticulosCreados"); OnPropertyChanged("Resumen"); } }
        private int _articulosActualizados;
        public int ArticulosActualizados { get { return _articulosActualizados; } set { _articulosActualizados = value; OnPropertyChanged("ArticulosActualizados"); OnPropertyChanged("Resumen"); } }
        private int _analiticosCreados;
        public int AnaliticosCreados { get { return _analiticosCreados; } set { _analiticosCreados = value; OnPropertyChanged("AnaliticosCreados"); OnPropertyChanged("Resumen"); } }
        private int _cuentasCreadas;
        public int CuentasCreadas { get { return _cuentasCreadas; } set { _cuentasCreadas = value; OnPropertyChanged("CuentasCreadas"); OnPropertyChanged("Resumen"); } }
        private int _documentosCreados;
        public int DocumentosCreados { get { return _documentosCreados; } set { _documentosCreados = value; OnPropertyChanged("DocumentosCreados"); OnPropertyChanged("Resumen"); } }
        private string _estadoGeneral = "Procesando...";
        public string EstadoGeneral { get { return _estadoGeneral; } set { _estadoGeneral = value; OnPropertyChanged("EstadoGeneral"); } }
        /// <summary>
        /// Starts true, so the close button is disabled from creation until EnProceso is set to
        /// false; the setter also raises BotonCerrarEnabled, which is its negation.
        /// </summary>
        private bool _enProceso = true;
        public bool EnProceso { get { return _enProceso; } set { _enProceso = value; OnPropertyChanged("EnProceso"); OnPropertyChanged("BotonCerrarEnabled"); } }
        public bool BotonCerrarEnabled { get { return !_enProceso; } }
        public event PropertyChangedEventHandler PropertyChanged;
        void OnPropertyChanged(string n) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(n)); }
        /// <summary>
        /// Get-only collection: rows are added to and removed from this same instance, which raises
        /// its own collection-change events for the bound list.
        /// </summary>
        public ObservableCollection<LineaProgresoOdoo> Lineas { get; } = new ObservableCollection<LineaProgresoOdoo>();
        public string Resumen
        {
            get
            {
                // The journal-entry summary reports entries and accounts created and leaves out
                // the customer and article counts.
                if (EsAsiento)
                    return TextoModo + "    Procesados: " + TotalProcesadas + "/" + Total
                        + "    OK: " + TotalOk + TextoAvisos + "    Error: " + TotalError
                        + "    Asientos creados: " + DocumentosCreados + "    Cuentas nuevas: " + CuentasCreadas
                        + "    Analíticas creadas: " + AnaliticosCreados;
                // Example in invoice mode with Registrar false, Total 10, TotalProcesadas 4,
                // TotalOk 3, TotalAvisos 1 and TotalError 0: the text starts "Estado en Odoo:
                // BORRADOR    Procesadas: 4/10    OK: 3    En borrador sin registrar: 1    Error:
                // 0".
                return TextoModo + "    Procesadas: " + TotalProcesadas + "/" + Total
                    + "    OK: " + TotalOk + TextoAvisos + "    Error: " + TotalError
                    + "    Facturas creadas: " + DocumentosCreados
                    + "    Clientes/proveedores (creados " + ClientesCreados + " / actualizados " + ClientesActualizados + ")"
                    + "    Artículos (creados " + ArticulosCreados + " / actualizados " + ArticulosActualizados + ")"
                    + "    Analíticas creadas: " + AnaliticosCreados;
            }
        }
        /// <summary>
        /// Empty when there are no warnings, so the draft count appears between OK and Error only
        /// when TotalAvisos is above zero.
        /// </summary>
        string TextoAvisos { get { return TotalAvisos > 0 ? "    En borrador sin registrar: " + TotalAvisos : ""; } }
    }
}
