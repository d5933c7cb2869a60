/*
 * Drives a WPF screen that imports rows from an .xlsx sheet into a table chosen from a
 * server-provided list. Choosing a table loads its schema and seeds one mapping per primary key.
 * The user then picks a file, adds mappings from target fields to sheet columns, fixed values or
 * null, and chooses update or upsert mode. A preview sends the built request to the server and
 * tallies the action for each row. Only a preview with no errors and at least one row to write
 * enables execution, which sends that stored request after a confirmation dialog.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BelteFen;
using Aplicacion.Model;
using Globales;
using Globales.ViewModel;
using Microsoft.Win32;

namespace Aplicacion.ViewModel
{
    public class ImportadorGenericoViewModel : ViewModelBase
    {
        /// <summary>Mapeo editable en la UI (wrapper para bindings).</summary>
        public class MapeoVM : INotifyChanged
        {
            private string _fieldName;
            /// <summary>
            /// The three Source values recognised by the Is* properties are "excel", "fixed" and
            /// "null"; new mappings start as "excel".
            /// </summary>
            private string _source = "excel";
            private string _excelColumn;
            private string _fixedValue;

            public string FieldName
            {
                get { return _fieldName; }
                set { _fieldName = value; Notify("FieldName"); }
            }

            public string Source
            {
                get { return _source; }
                // Also raises change notices for the three derived flags, because they are
                // computed from Source and their bindings would not otherwise refresh.
                set { _source = value; Notify("Source"); Notify("IsExcel"); Notify("IsFixed"); Notify("IsNull"); }
            }

            public string ExcelColumn
            {
                get { return _excelColumn; }
                set { _excelColumn = value; Notify("ExcelColumn"); }
            }

            public string FixedValue
            {
                get { return _fixedValue; }
                set { _fixedValue = value; Notify("FixedValue"); }
            }

            /// <summary>
            /// Marks a mapping seeded from a primary key; RemoveMapeo refuses to delete these and
            /// the non-key validation pass skips them. It raises no change notice, so bindings see
            /// only the value given at construction.
            /// </summary>
            public bool EsPK { get; set; }

            public bool IsExcel
            {
                get { return Source == "excel"; }
            }

            public bool IsFixed
            {
                get { return Source == "fixed"; }
            }

            public bool IsNull
            {
                get { return Source == "null"; }
            }

            /// <summary>
            /// Copies the four editable values into the request DTO; EsPK is not copied.
            /// </summary>
            public ImporterMappingDto ToDto()
            {
                return new ImporterMappingDto
                {
                    FieldName = this.FieldName,
                    Source = this.Source,
                    ExcelColumn = this.ExcelColumn,
                    FixedValue = this.FixedValue
                };
            }
        }

        /// <summary>
        /// Minimal INotifyPropertyChanged base for the mapping wrapper; Notify copies the handler
        /// to a local before invoking it, so a subscriber removed between the check and the call
        /// cannot cause a null invocation.
        /// </summary>
        public abstract class INotifyChanged : System.ComponentModel.INotifyPropertyChanged
        {
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            protected void Notify(string p)
            {
                var h = PropertyChanged;
                if (h != null) h(this, new PropertyChangedEventArgs(p));
            }
        }

        private ImporterTableInfoDto _tablaSeleccionada;
        private ImporterTableInfoDto _schemaTabla;
        private string _rutaExcel;
        private ImportadorGenericoExcelReader.ExcelLectura _lecturaExcel;
        /// <summary>
        /// Write mode sent with the request, "update" or "upsert"; the SchemaTabla setter forces it
        /// back to "update" when the new table disallows upsert.
        /// </summary>
        private string _modo = "update";
        private string _previewSummary;
        private bool _previewListoSinErrores;
        /// <summary>
        /// Assigned only after a preview returns without a null response or server errors; a failed
        /// preview leaves the old value, which the ready flag reset at the start of each preview
        /// keeps from being executed.
        /// </summary>
        private ImporterRequestDto _requestPreview;
        private string _resultadoEjecucion;

        public ObservableCollection<ImporterTableInfoDto> TablasDisponibles { get; } = new ObservableCollection<ImporterTableInfoDto>();
        public ObservableCollection<MapeoVM> Mapeos { get; } = new ObservableCollection<MapeoVM>();
        public ObservableCollection<ImporterPreviewRowDto> ResultadoPreview { get; } = new ObservableCollection<ImporterPreviewRowDto>();

        public ImporterTableInfoDto TablaSeleccionada
        {
            get { return _tablaSeleccionada; }
            set
            {
                _tablaSeleccionada = value;
                OnPropertyChanged("TablaSeleccionada");
                // Every table change reloads the schema, which clears mappings, preview rows and
                // the ready flag, so nothing prepared for the previous table can be executed.
                CargarSchema();
            }
        }

        public ImporterTableInfoDto SchemaTabla
        {
            get { return _schemaTabla; }
            set
            {
                _schemaTabla = value;
                OnPropertyChanged("SchemaTabla");
                OnPropertyChanged("CamposDisponibles");
                OnPropertyChanged("PuedeUpsert");
                // Keeps Modo consistent with the new schema: switching in upsert mode to a table
                // whose AllowUpsert is false drops back to update.
                if (value != null && !value.AllowUpsert && Modo == "upsert")
                    Modo = "update";
            }
        }

        public ObservableCollection<ImporterFieldInfoDto> CamposDisponibles
        {
            get
            {
                // Builds a fresh collection from AllowedFields on every read; the SchemaTabla
                // setter raises this property's change notice so bindings re-read it.
                if (_schemaTabla == null)
                    return new ObservableCollection<ImporterFieldInfoDto>();
                return new ObservableCollection<ImporterFieldInfoDto>(_schemaTabla.AllowedFields);
            }
        }

        public bool PuedeUpsert
        {
            get { return _schemaTabla != null && _schemaTabla.AllowUpsert; }
        }

        public string RutaExcel
        {
            get { return _rutaExcel; }
            set { _rutaExcel = value; OnPropertyChanged("RutaExcel"); }
        }

        public ImportadorGenericoExcelReader.ExcelLectura LecturaExcel
        {
            get { return _lecturaExcel; }
            set
            {
                _lecturaExcel = value;
                OnPropertyChanged("LecturaExcel");
                // The sheet-derived properties are all computed from _lecturaExcel, so each one is
                // notified whenever it changes.
                OnPropertyChanged("ColumnasExcel");
                OnPropertyChanged("TotalFilasExcel");
                OnPropertyChanged("FilasPreview");
            }
        }

        public ObservableCollection<string> ColumnasExcel
        {
            get
            {
                if (_lecturaExcel != null)
                    return new ObservableCollection<string>(_lecturaExcel.Columnas);
                return new ObservableCollection<string>();
            }
        }

        public int TotalFilasExcel
        {
            get { return _lecturaExcel != null && _lecturaExcel.Filas != null ? _lecturaExcel.Filas.Count : 0; }
        }

        public List<Dictionary<string, object>> FilasPreview
        {
            get
            {
                var lectura = _lecturaExcel;
                // Only the first five rows are shown: a 120-row sheet yields rows 0 to 4 while
                // TotalFilasExcel reports 120.
                return (lectura != null && lectura.Filas != null) ? lectura.Filas.Take(5).ToList() : new List<Dictionary<string, object>>();
            }
        }

        public string Modo
        {
            get { return _modo; }
            set { _modo = value; OnPropertyChanged("Modo"); OnPropertyChanged("EsUpdate"); OnPropertyChanged("EsUpsert"); }
        }

        public bool EsUpdate
        {
            get { return Modo == "update"; }
            // Radio-button style setter: only a true value changes Modo, and a false write is
            // ignored, so unchecking one button does not clear the mode.
            set { if (value) Modo = "update"; }
        }

        public bool EsUpsert
        {
            get { return Modo == "upsert"; }
            set { if (value) Modo = "upsert"; }
        }

        public string PreviewSummary
        {
            get { return _previewSummary; }
            set { _previewSummary = value; OnPropertyChanged("PreviewSummary"); }
        }

        public bool PreviewListoSinErrores
        {
            get { return _previewListoSinErrores; }
            set { _previewListoSinErrores = value; OnPropertyChanged("PreviewListoSinErrores"); }
        }

        public string ResultadoEjecucion
        {
            get { return _resultadoEjecucion; }
            set { _resultadoEjecucion = value; OnPropertyChanged("ResultadoEjecucion"); }
        }

        public ICommand BuscarExcelCommand
        {
            // Each read creates a new RelayCommand with no can-execute check, so the commands stay
            // enabled and the handlers check state themselves.
            get { return new RelayCommand(BuscarExcel); }
        }

        public ICommand AddMapeoCommand
        {
            get { return new RelayCommand(AddMapeo); }
        }

        public ICommand RemoveMapeoCommand
        {
            // Receives the mapping to remove as the command parameter.
            get { return new RelayCommand<MapeoVM>(RemoveMapeo); }
        }

        public ICommand GenerarPreviewCommand
        {
            get { return new RelayCommand(GenerarPreview); }
        }

        public ICommand EjecutarCommand
        {
            get { return new RelayCommand(Ejecutar); }
        }

        public ImportadorGenericoViewModel()
        {
            // Loads the table list synchronously during construction; a failure shows a message
            // box and leaves the list empty.
            CargarTablas();
        }

        private void CargarTablas()
        {
            // Cleared first so a failed load leaves no stale tables.
            TablasDisponibles.Clear();
            try
            {
                var resp = OAS.Uow.GenericImporter.GetTables();
                if (resp == null || resp.HasErrors())
                {
                    // Shows the response's own text when there is one, and falls back to a fixed
                    // message when the response or its text is null.
                    MessageBox.Show((resp != null ? resp.ToString() : null) ?? "Sin respuesta",
                        "Importador generico", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                foreach (var t in resp.Value)
                    TablasDisponibles.Add(t);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error cargando tablas: " + ex.Message,
                    "Importador generico", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void CargarSchema()
        {
            // Resets all state tied to the previous table before loading; assigning null also
            // notifies CamposDisponibles and PuedeUpsert.
            SchemaTabla = null;
            Mapeos.Clear();
            ResultadoPreview.Clear();
            PreviewSummary = "";
            PreviewListoSinErrores = false;

            // Deselecting a table ends here, leaving the screen empty.
            if (_tablaSeleccionada == null) return;

            try
            {
                var resp = OAS.Uow.GenericImporter.GetSchema(_tablaSeleccionada.Name);
                if (resp == null || resp.HasErrors())
                {
                    MessageBox.Show((resp != null ? resp.ToString() : null) ?? "Sin respuesta",
                        "Importador generico", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                SchemaTabla = resp.Value;

                // Seeds one Excel-sourced, undeletable mapping per primary key; validation later
                // requires each of them to name a column.
                foreach (var pk in SchemaTabla.PrimaryKeys)
                    Mapeos.Add(new MapeoVM { FieldName = pk, Source = "excel", EsPK = true });
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error cargando esquema: " + ex.Message,
                    "Importador generico", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void BuscarExcel()
        {
            var dlg = new OpenFileDialog
            {
                Filter = "Excel (*.xlsx)|*.xlsx",
                Multiselect = false
            };
            // ShowDialog returns a nullable bool, so cancelling or closing the dialog leaves the
            // current file untouched.
            if (dlg.ShowDialog() != true) return;

            try
            {
                // The path is set before the read, so after a failed read RutaExcel shows the new
                // file while LecturaExcel still holds the previous sheet.
                RutaExcel = dlg.FileName;
                LecturaExcel = ImportadorGenericoExcelReader.Leer(dlg.FileName, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error leyendo Excel: " + ex.Message,
                    "Importador generico", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void AddMapeo()
        {
            // A schema is required first because CamposDisponibles is empty without one.
            if (_schemaTabla == null)
            {
                MessageBox.Show("Selecciona primero una tabla.", "Importador generico");
                return;
            }
            Mapeos.Add(new MapeoVM { FieldName = "", Source = "excel" });
        }

        private void RemoveMapeo(MapeoVM m)
        {
            if (m == null) return;
            if (m.EsPK)
            {
                MessageBox.Show("No se pueden borrar mapeos de PK.", "Importador generico");
                return;
            }
            Mapeos.Remove(m);
        }

        /// <summary>
        /// Relies on _schemaTabla being set, which ValidarPreEjecucion checks before GenerarPreview
        /// calls this. Mappings with a blank field name are left out, and a missing sheet becomes
        /// an empty row list.
        /// </summary>
        private ImporterRequestDto ConstruirRequest()
        {
            return new ImporterRequestDto
            {
                TableName = _schemaTabla.Name,
                Mode = Modo,
                Mappings = Mapeos.Where(m => !string.IsNullOrWhiteSpace(m.FieldName)).Select(m => m.ToDto()).ToList(),
                Rows = _lecturaExcel?.Filas ?? new List<Dictionary<string, object>>()
            };
        }

        private void GenerarPreview()
        {
            // The previous result and the ready flag are cleared up front, so any early return or
            // failure leaves execution disabled.
            ResultadoPreview.Clear();
            PreviewSummary = "";
            PreviewListoSinErrores = false;

            string error;
            if (!ValidarPreEjecucion(out error))
            {
                MessageBox.Show(error, "Importador generico", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            try
            {
                // The busy cursor is restored in the finally block, including on the early
                // returns.
                Funciones.CursorWait();
                var request = ConstruirRequest();
                var resp = OAS.Uow.GenericImporter.Preview(request);
                if (resp == null)
                {
                    MessageBox.Show("Sin respuesta del servidor.", "Importador generico");
                    return;
                }
                if (resp.HasErrors())
                {
                    MessageBox.Show(resp.ToString(), "Importador generico", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                foreach (var r in resp.Value)
                    ResultadoPreview.Add(r);

                // Tallies each action string from the server's per-row result to build the summary
                // text.
                int upd = resp.Value.Count(r => r.Action == "update");
                int ins = resp.Value.Count(r => r.Action == "insert");
                int sk = resp.Value.Count(r => r.Action == "skip");
                int err = resp.Value.Count(r => r.Action == "error");

                PreviewSummary = string.Format(
                    "Preview: {0} a actualizar, {1} a crear, {2} sin match, {3} con error.",
                    upd, ins, sk, err);
                _requestPreview = request;
                // Execution needs zero error rows and at least one row to write: 40 updates and 5
                // inserts give true, while 0 updates, 0 inserts and 3 skips give false.
                PreviewListoSinErrores = (err == 0 && (upd + ins) > 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error en preview: " + ex.Message, "Importador generico", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Funciones.CursorDefault();
            }
        }

        /// <summary>
        /// Sends the stored preview request once the user confirms the table name and preview
        /// summary.
        /// </summary>
        private void Ejecutar()
        {
            // Mappings or the sheet may have changed since the preview, so the request that was
            // previewed is the one executed. Only a table change or a new preview resets the flag.
            if (!PreviewListoSinErrores)
            {
                MessageBox.Show("Genera un preview valido antes de ejecutar.", "Importador generico", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            var confirm = MessageBox.Show(
                "Confirma la ejecucion de la importacion sobre la tabla " + _schemaTabla.Name + "?\n\n" + PreviewSummary,
                "Importador generico", MessageBoxButton.YesNo, MessageBoxImage.Question);
            // Any answer other than Yes, including closing the dialog, cancels without touching
            // state.
            if (confirm != MessageBoxResult.Yes) return;

            try
            {
                Funciones.CursorWait();
                // The request is the one that was previewed, not one rebuilt from the current
                // state.
                var resp = OAS.Uow.GenericImporter.Execute(_requestPreview);
                if (resp == null)
                {
                    MessageBox.Show("Sin respuesta del servidor.", "Importador generico");
                    return;
                }
                if (resp.HasErrors())
                {
                    MessageBox.Show(resp.ToString(), "Importador generico", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                var r = resp.Value;
                ResultadoEjecucion = string.Format(
                    "Ejecutado: {0} actualizadas, {1} creadas, {2} saltadas, {3} errores. AuditId={4}",
                    r.Updated, r.Inserted, r.Skipped, r.ErrorsCount, r.AuditId);

                MessageBox.Show(ResultadoEjecucion, "Importador generico", MessageBoxButton.OK, MessageBoxImage.Information);
                // Cleared after a successful run, so the same request cannot be sent twice without
                // a new preview; on a null or failed response the flag stays set and the user can
                // retry.
                PreviewListoSinErrores = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error ejecutando: " + ex.Message, "Importador generico", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Funciones.CursorDefault();
            }
        }

        /// <summary>
        /// Checks in order and reports only the first problem: table chosen, sheet with rows, at
        /// least one mapping, every primary key mapped to a sheet column, then each non-key mapping
        /// having a field name and, when Excel-sourced, a column.
        /// </summary>
        private bool ValidarPreEjecucion(out string motivo)
        {
            motivo = null;
            if (_schemaTabla == null) { motivo = "Selecciona una tabla destino."; return false; }
            if (_lecturaExcel == null || _lecturaExcel.Filas.Count == 0) { motivo = "Carga un Excel con datos."; return false; }
            if (Mapeos.Count == 0) { motivo = "Configura al menos un mapeo."; return false; }

            foreach (var pk in _schemaTabla.PrimaryKeys)
            {
                // Field names are compared ignoring case, and a key mapped to a fixed or null
                // value fails this check.
                var m = Mapeos.FirstOrDefault(x => string.Equals(x.FieldName, pk, StringComparison.OrdinalIgnoreCase));
                if (m == null || m.Source != "excel" || string.IsNullOrWhiteSpace(m.ExcelColumn))
                {
                    motivo = "La PK '" + pk + "' debe mapearse a una columna del Excel.";
                    return false;
                }
            }

            foreach (var m in Mapeos.Where(x => !x.EsPK))
            {
                if (string.IsNullOrWhiteSpace(m.FieldName)) { motivo = "Hay mapeos con campo destino vacio."; return false; }
                // Fixed and null sources need no column, and their FixedValue is not checked here.
                if (m.Source == "excel" && string.IsNullOrWhiteSpace(m.ExcelColumn))
                { motivo = "Mapeo '" + m.FieldName + "': falta indicar columna Excel."; return false; }
            }

            return true;
        }
    }
}
