/*
 * Exports the current session's master data (accounting accounts, people and articles) to Odoo.
 * Connection values come from the general parameters. CargarEmpresasOdoo queries the companies
 * with a connection that carries no company id and fills EmpresasOdoo, from which the user picks
 * OdooCompanyId. Exportar then checks the choice, authenticates once and builds a work list from
 * the selected flags. It then processes the items one at a time through exporters that share one
 * client, and updates a progress window that it opens without blocking.
 */
using BelteFen;
using Aplicacion.Integraciones_contables.Odoo.Api;
using Aplicacion.Integraciones_contables.Odoo.Maestros;
using Aplicacion.Views.CierreDia;
using Globales.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json;
using System.Windows;
using System.Windows.Input;
using GalaSoft.MvvmLight.CommandWpf;

namespace Aplicacion.ViewModel.CierreDia
{
    /// <summary>
    /// Exportación a Odoo de los MAESTROS de la sesión actual (personas, artículos y
    /// cuentas).
    /// </summary>
    public class ExportacionOdooViewModel : ViewModelBase
    {
        /// <summary>
        /// Re-read from the parameters on every access, with null turned into empty text and
        /// trimmed, so each new connection picks up the current values.
        /// </summary>
        public string OdooUrl => (OAS.ParametrosGenerales?.Odoo_url ?? "").Trim();
        public string OdooBaseDatos => (OAS.ParametrosGenerales?.Odoo_base_datos ?? "").Trim();
        public string OdooUsuario => (OAS.ParametrosGenerales?.Odoo_usuario ?? "").Trim();
        public string OdooApiKey => (OAS.ParametrosGenerales?.Odoo_api_key ?? "").Trim();

        /// <summary>
        /// Kept as text; it is parsed only when a connection is built or an export starts.
        /// </summary>
        private string _OdooCompanyId = "";
        public string OdooCompanyId
        {
            get { return _OdooCompanyId; }
            set { _OdooCompanyId = value; OnPropertyChanged(nameof(OdooCompanyId)); }
        }

        /// <summary>
        /// Read-only, so bindings keep the same instance; CargarEmpresasOdoo clears and refills it
        /// in place.
        /// </summary>
        private ObservableCollection<OdooEmpresa> _EmpresasOdoo = new ObservableCollection<OdooEmpresa>();
        public ObservableCollection<OdooEmpresa> EmpresasOdoo => _EmpresasOdoo;

        /// <summary>
        /// Accounts are selected by default, while people and articles start unselected.
        /// </summary>
        private bool _ExportarCuentas = true;
        public bool ExportarCuentas
        {
            get { return _ExportarCuentas; }
            set { _ExportarCuentas = value; OnPropertyChanged(nameof(ExportarCuentas)); }
        }

        private bool _ExportarPersonas;
        public bool ExportarPersonas
        {
            get { return _ExportarPersonas; }
            set { _ExportarPersonas = value; OnPropertyChanged(nameof(ExportarPersonas)); }
        }

        private bool _ExportarArticulos;
        public bool ExportarArticulos
        {
            get { return _ExportarArticulos; }
            set { _ExportarArticulos = value; OnPropertyChanged(nameof(ExportarArticulos)); }
        }

        /// <summary>
        /// Written only at the end of a completed export, with the final counts.
        /// </summary>
        private string _TextoEstado = "";
        public string TextoEstado
        {
            get { return _TextoEstado; }
            set { _TextoEstado = value; OnPropertyChanged(nameof(TextoEstado)); }
        }

        //# Construye la conexión con los parámetros vigentes. Si el id de empresa no es
        //# un número positivo, la conexión queda sin id de empresa.
        private OdooConnection NuevaConexion()
        {
            // The text is trimmed and parsed, so "  7 " gives 7, while "0", "-3", "abc" or empty
            // text leave the company id null.
            int? empresa = null;
            if (int.TryParse((OdooCompanyId ?? "").Trim(), out int id) && id > 0)
            {
                empresa = id;
            }
            return new OdooConnection(OdooUrl, OdooApiKey)
            {
                BaseDatos = OdooBaseDatos,
                Usuario = OdooUsuario,
                CompanyId = empresa
            };
        }

        //# Conexión sin id de empresa, para consultar las empresas antes de conocer
        //# la de destino.
        private OdooConnection NuevaConexionSinEmpresa()
        {
            return new OdooConnection(OdooUrl, OdooApiKey)
            {
                BaseDatos = OdooBaseDatos,
                Usuario = OdooUsuario,
                CompanyId = null
            };
        }

        // Lista las empresas que pueden usarse desde la API key configurada.
        #region Comando CargarEmpresasOdoo
        private RelayCommand _CargarEmpresasOdooCommand;
        public ICommand CargarEmpresasOdooCommand
        {
            get
            {
                // The command is created on first access and reused after that.
                if (_CargarEmpresasOdooCommand == null) { _CargarEmpresasOdooCommand = new RelayCommand(this.CargarEmpresasOdoo); }
                return _CargarEmpresasOdooCommand;
            }
        }

        /// <summary>
        /// Only the URL and the API key are checked before connecting; with both missing the
        /// warning reads "Falta: URL, API key.".
        /// </summary>
        public async void CargarEmpresasOdoo()
        {
            var faltan = new List<string>();
            if (string.IsNullOrWhiteSpace(OdooUrl)) { faltan.Add("URL"); }
            if (string.IsNullOrWhiteSpace(OdooApiKey)) { faltan.Add("API key"); }
            if (faltan.Any())
            {
                MessageBox.Show("Odoo no está configurado en Parámetros. Falta: " + string.Join(", ", faltan) + "."
                    + Environment.NewLine + Environment.NewLine
                    + "Configúrelo en Parámetros → Conexión Odoo.", "Exportación Odoo", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            try
            {
                // No company id is sent, because the target company is not chosen yet.
                var cliente = new OdooClient(NuevaConexionSinEmpresa());
                // An empty domain asks for every company visible to this user, reading only id and
                // name.
                JsonElement empresas = await cliente.SearchReadAsync("res.company", new object[] { }, new[] { "id", "name" });
                // The selection is reset only after the query succeeds; if it throws, the previous
                // list and selection stay as they were.
                OdooCompanyId = "";
                EmpresasOdoo.Clear();
                // A result that is not an array leaves the list empty, which leads to the warning
                // below.
                if (empresas.ValueKind == JsonValueKind.Array)
                {
                    // A record without an integer "id" throws here, and the catch below reports
                    // it.
                    foreach (JsonElement e in empresas.EnumerateArray())
                        EmpresasOdoo.Add(new OdooEmpresa { Id = e.GetProperty("id").GetInt32(), Nombre = OdooJson.Str(e, "name") });
                }
                if (!EmpresasOdoo.Any())
                {
                    MessageBox.Show("La conexión con Odoo es correcta, pero este usuario no tiene ninguna empresa disponible.", "Exportación Odoo", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se han podido cargar las empresas de Odoo:" + Environment.NewLine + Environment.NewLine + ex.Message, "Exportación Odoo", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion

        // Comprueba que la URL, la BD y la API key conectan bien.
        #region Comando ProbarConexionOdoo
        private RelayCommand _ProbarConexionOdooCommand;
        public ICommand ProbarConexionOdooCommand
        {
            get
            {
                if (_ProbarConexionOdooCommand == null) { _ProbarConexionOdooCommand = new RelayCommand(this.ProbarConexionOdoo); }
                return _ProbarConexionOdooCommand;
            }
        }

        private async void ProbarConexionOdoo()
        {
            try
            {
                var cliente = new OdooClient(NuevaConexionSinEmpresa());
                // The message shows how many companies the query returned, counted through
                // OdooJson.Elementos.
                JsonElement empresas = await cliente.SearchReadAsync("res.company", new object[] { }, new[] { "id" });
                MessageBox.Show("Conexión correcta con Odoo." + Environment.NewLine + Environment.NewLine
                    + "Empresas disponibles para esta API key: " + OdooJson.Elementos(empresas).Count,
                    "Exportación Odoo", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se ha podido conectar con Odoo:" + Environment.NewLine + Environment.NewLine + ex.Message,
                    "Exportación Odoo", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion

        #region Comando Exportar
        private RelayCommand _ExportarCommand;
        public ICommand ExportarCommand
        {
            get
            {
                if (_ExportarCommand == null) { _ExportarCommand = new RelayCommand(this.Exportar); }
                return _ExportarCommand;
            }
        }

        private async void Exportar()
        {
            // This uses the same parsing rule as NuevaConexion, so past this check the connection
            // always carries the company id.
            if (!int.TryParse((OdooCompanyId ?? "").Trim(), out int empresa) || empresa <= 0)
            {
                MessageBox.Show("Seleccione la empresa de Odoo de destino.", "Exportación Odoo", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (!ExportarCuentas && !ExportarPersonas && !ExportarArticulos)
            {
                MessageBox.Show("Seleccione al menos un tipo de maestro a exportar.", "Exportación Odoo", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // Authentication runs once before anything is gathered; if it fails, nothing is
            // gathered and no progress window opens.
            var cliente = new OdooClient(NuevaConexion());
            try { await cliente.AuthenticateAsync(); }
            catch (Exception ex)
            {
                MessageBox.Show("No se ha podido autenticar con Odoo:" + Environment.NewLine + ex.Message,
                    "Exportación Odoo", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            //# Reunimos solo lo elegido.
            var trabajo = new List<(string Tipo, string Codigo, string Descripcion)>();
            if (ExportarCuentas)
            {
                foreach (Asientos_cuentas_contablesDto c in OAS.colCuentas ?? Enumerable.Empty<Asientos_cuentas_contablesDto>())
                {
                    if (!string.IsNullOrWhiteSpace(c.Codigo)) { trabajo.Add(("Cuenta", c.Codigo.Trim(), c.Descripcion)); }
                }
            }
            if (ExportarPersonas)
            {
                foreach (V_PersonasNombreDto p in OAS.colPersonasNombre ?? Enumerable.Empty<V_PersonasNombreDto>())
                {
                    // People are listed with their code in place of a description.
                    if (!string.IsNullOrWhiteSpace(p.Codigo)) { trabajo.Add(("Persona", p.Codigo.Trim(), p.Codigo.Trim())); }
                }
            }
            if (ExportarArticulos)
            {
                foreach (ArticulosNombreDto a in OAS.colArticulos ?? Enumerable.Empty<ArticulosNombreDto>())
                {
                    if (!string.IsNullOrWhiteSpace(a.Codigo)) { trabajo.Add(("Artículo", a.Codigo.Trim(), a.Descripcion)); }
                }
            }

            if (!trabajo.Any())
            {
                MessageBox.Show("No hay maestros que exportar con la selección actual.", "Exportación Odoo", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // Show opens the window without blocking, so the loop below keeps updating the same
            // progress object.
            var progreso = new ProgresoIntegracionOdooViewModel { Total = trabajo.Count };
            new frmProgresoIntegracionOdoo { DataContext = progreso }.Show();

            // Lookups ignore case, so "a1" and "A1" are one key. The accounts dictionary is shared
            // between the account exporter and, through it, the person exporter.
            var personasExportadas = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            var cuentasExportadas = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            var exportadorCuenta = new ExportadorCuentaOdoo(cliente, cuentasExportadas);
            var exportadorArticulo = new ExportadorArticuloOdoo(cliente, new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase));
            // The person exporter receives the account exporter, so accounts it needs go through
            // the same client and the same cache of exported accounts.
            var exportadorPersona = new ExportadorPersonaOdoo(cliente, exportadorCuenta, personasExportadas);

            foreach (var item in trabajo)
            {
                // The line is added in the processing state before the call, so the window shows
                // which item is in progress.
                var linea = new LineaProgresoOdoo { Documento = item.Tipo + " " + item.Codigo, Cliente = item.Descripcion, Estado = EstadoLineaOdoo.Procesando };
                progreso.Lineas.Add(linea);
                // Yielding lets the interface show the new line before the export call starts.
                await System.Threading.Tasks.Task.Yield();

                ResultadoExportacionOdoo resultado;
                try
                {
                    // Any type other than "Cuenta" or "Persona" goes to the article exporter,
                    // which is the only one that also receives the description.
                    switch (item.Tipo)
                    {
                        case "Cuenta": resultado = await exportadorCuenta.AsegurarAsync(item.Codigo); break;
                        case "Persona": resultado = await exportadorPersona.AsegurarAsync(item.Codigo); break;
                        default: resultado = await exportadorArticulo.AsegurarAsync(item.Codigo, item.Descripcion); break;
                    }
                }
                catch (Exception ex)
                {
                    // A failure becomes an error result for that item only, and the loop goes on
                    // with the next one.
                    resultado = new ResultadoExportacionOdoo { Accion = AccionOdoo.Error, Codigo = item.Codigo, Mensaje = "ERROR: " + ex.Message };
                }

                linea.Mensaje = resultado.Mensaje;
                // Each item raises exactly one of TotalOk or TotalError, so the two always add up
                // to the number of items processed.
                linea.Estado = resultado.Ok ? EstadoLineaOdoo.Ok : EstadoLineaOdoo.Error;
                if (resultado.Ok) progreso.TotalOk++; else progreso.TotalError++;
                // Created and updated results are counted for every type of item, not only for
                // articles.
                if (resultado.Accion == AccionOdoo.Creado) progreso.ArticulosCreados++;
                else if (resultado.Accion == AccionOdoo.Actualizado) progreso.ArticulosActualizados++;
                progreso.TotalProcesadas++;
                await System.Threading.Tasks.Task.Yield();
            }

            // For example, 10 items with 2 failures end with "Exportación finalizada con errores."
            // and the status "Exportadas 8 / 10. Errores: 2.".
            progreso.EstadoGeneral = progreso.TotalError > 0 ? "Exportación finalizada con errores." : "Exportación finalizada correctamente.";
            progreso.EnProceso = false;
            TextoEstado = string.Format("Exportadas {0} / {1}. Errores: {2}.", progreso.TotalOk, trabajo.Count, progreso.TotalError);
        }
        #endregion
    }
}
