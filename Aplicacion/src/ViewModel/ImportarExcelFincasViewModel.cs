/*
 * Imports an Excel file of land parcels and sends its rows to a server in one of two ways, chosen
 * by TipoImportacion. Importar first validates the input and loads the conversion template. It
 * then either runs ImportarREA directly on the calling thread, or starts the BackgroundWorker,
 * whose DoWork reads rows through ImportadorExcelRVC into _DatosDUN and whose completion handler
 * passes them to GuardarDatos. The REA path finds columns by normalised header name and builds
 * line DTOs. When two rows share the same parcel key it sends nothing and marks those rows in the
 * workbook instead; otherwise GuardarDatosREA sends them. Progress is shared through TotalRows,
 * RowActual and ControlProgresoEvent, messages collect in ErrorList and EstadoList, and
 * RadioCommand sets the _tipoActualizacion string that both send paths read.
 */
using GalaSoft.MvvmLight.CommandWpf;
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Aplicacion.Model;
using ClosedXML.Excel;
using Globales;
using Aplicacion.Importadores;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Raises its own PropertyChanged through OnPropertyChanged; the overrides near the end give
    /// the base class the Archivo_RVC object type and its backing fields.
    /// </summary>
    public class ImportarExcelFincasViewModel : BaseModel<Archivo_RVC, Archivo_RVC>, INotifyPropertyChanged

    {
        #region Worker 
        /// <summary>
        /// One worker serves every non-REA import, and BackgroundWorker throws if RunWorkerAsync is
        /// called while an earlier run is still busy.
        /// </summary>
        private BackgroundWorker backgroundWorker = new BackgroundWorker();

        public delegate void FinImportEventHandler();
        public event FinImportEventHandler FinEvent;
        public delegate void ControlProgresoEventHandler();
        /// <summary>
        /// Raised after RowActual changes: through ProgressChanged on the worker path, inside
        /// ImportarREA's row loop, and once at the start of Importar.
        /// </summary>
        public event ControlProgresoEventHandler ControlProgresoEvent;

        public ImportarExcelFincasViewModel()
        {
            // Without this, the ReportProgress call in DoWork would throw
            // InvalidOperationException.
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(ProgressChanged);
            backgroundWorker.DoWork += new DoWorkEventHandler(DoWork);
            // Gives TotalRows a non-zero value before any file has been read.
            TotalRows = 1;
            backgroundWorker.RunWorkerCompleted += CWorker_RunWorkerCompleted;
        }
        public delegate void FinGuardarEventHandler();
        /// <summary>
        /// Raised at the end of the worker path, and by ImportarREA after sending or after marking
        /// duplicates; it is not raised when ImportarREA stops on an empty sheet, missing columns
        /// or an exception.
        /// </summary>
        public event FinGuardarEventHandler FinGuardarEvent;
        /// <summary>
        /// Order matters: FinEvent fires when reading ends, then GuardarDatos sends the rows, then
        /// FinGuardarEvent fires. This runs after every DoWork, including when GetLista returned
        /// null and _DatosDUN is empty; when DoWork threw, its error goes to ErrorList and nothing
        /// is sent.
        /// </summary>
        void CWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted runs on the thread that called RunWorkerAsync when that thread
            // has a synchronization context, so in WPF this handler runs on the UI thread.
            if (FinEvent != null) FinEvent.Invoke();

            if (e.Error != null)
            {
                ErrorList.Add(e.Error.Message);
                OnPropertyChanged("ErrorList");
            }
            else
            {
                // Runs on the UI thread, so the UI waits for the server call in GuardarDatos to
                // return.
                GuardarDatos();
            }

            if (FinGuardarEvent != null) FinGuardarEvent.Invoke();


        }

        private void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Each report adds one whatever percentage was passed, so RowActual counts every row
            // DoWork visits, header and blank rows included. Reports are posted asynchronously, so
            // the count can trail the loop.
            RowActual = RowActual + 1;
            if (ControlProgresoEvent != null) ControlProgresoEvent.Invoke();
        }
        #endregion

        #region Propiedades

        private ObservableCollection<Archivo_RVC> _Coldatos;
        private Archivo_RVC _Entitat;

        /// <summary>
        /// Read by both paths; the REA path can also save marks back into this same file.
        /// </summary>
        public string FilePath
        {
            get
            {
                return _FilePath;
            }
            set
            {
                _FilePath = value;
            }
        }

        /// <summary>
        /// A new instance is created for each worker import in Importar.
        /// </summary>
        ImportadorExcelRVC Importador;
        private string _FilePath;

        public int Centro
        {
            get;
            set;
        }

        public int Campaña
        {
            get;
            set;
        }

        /// <summary>
        /// Code of the template that getPlantilla loads into plantillaConversion.
        /// </summary>
        public int Plantilla
        {
            get;
            set;
        }

        public int TipoSeccion
        {
            get;
            set;
        }

        private int index;

        /// <summary>
        /// Filled by getPlantilla during Importar, before either read path starts.
        /// </summary>
        Plantilla_conversionDto plantillaConversion;

        /// <summary>
        /// Copied as Plantilla_conversion onto every DUN row and onto the REA request.
        /// </summary>
        public int CodigoPlantillaArticulos
        {
            get { return _CodigoPlantillaArticulos; }
            set
            {
                _CodigoPlantillaArticulos = value;
                OnPropertyChanged("CodigoPlantillaArticulos");
            }
        }
        private int _CodigoPlantillaArticulos;

        /// <summary>
        /// Copied into each DUN row's Param1 through Extensores.ToBool; the REA request does not
        /// carry it.
        /// </summary>
        public bool NoSobreescribirParaje
        {
            get { return _NoSobreescribirParaje; }
            set
            {
                _NoSobreescribirParaje = value;
                OnPropertyChanged("_NoSobreescribirParaje");
            }
        }
        private bool _NoSobreescribirParaje;

        public bool TraspasarHistoricoCampana
        {
            get { return _TraspasarHistoricoCampana; }
            set
            {
                _TraspasarHistoricoCampana = value;
                OnPropertyChanged("TraspasarHistoricoCampana");
            }
        }
        private bool _TraspasarHistoricoCampana;

        // Lista DUN
        private List<Dto_Dun> _DatosDUN;
        // Lista REA líneas
        private List<ImportarFincasReaLineaDto> _DatosREA;

        /// <summary>
        /// Sent only with the REA request.
        /// </summary>
        public bool DarBajaFincasAusentes
        {
            get { return _DarBajaFincasAusentes; }
            set
            {
                _DarBajaFincasAusentes = value;
                OnPropertyChanged("DarBajaFincasAusentes");
            }
        }
        private bool _DarBajaFincasAusentes;

       



        /// <summary>
        /// Maximum for progress. The worker path sets it to all rows GetLista returns, header
        /// included; the REA path sets it to the rows below the header.
        /// </summary>
        public int TotalRows
        {
            get
            {
                return _TotalRows;
            }
            set
            {
                _TotalRows = value;
                OnPropertyChanged("TotalRows");
            }
        }
        private int _TotalRows;

        public int RowActual
        {
            get
            {
                return _RowActual;
            }
            set
            {
                _RowActual = value;
                OnPropertyChanged("RowActual");
            }
        }
        private int _RowActual;

        /// <summary>
        /// Importar and DoWork replace the collection instead of clearing it, and the setter raises
        /// a change so bindings follow the new instance. It holds row errors, server warnings and,
        /// on the worker path, the progress and server messages.
        /// </summary>
        public ObservableCollection<string> ErrorList
        {
            get
            {
                return _ErrorList;
            }
            set
            {
                _ErrorList = value;
                OnPropertyChanged("ErrorList");
            }
        }
        private ObservableCollection<string> _ErrorList;

        /// <summary>
        /// Only the REA path writes status lines here; the worker path writes everything to
        /// ErrorList.
        /// </summary>
        public ObservableCollection<string> EstadoList
        {
            get
            {
                return _EstadoList;
            }
            set
            {
                _EstadoList = value;
                OnPropertyChanged("EstadoList");
            }
        }
        private ObservableCollection<string> _EstadoList;

        /// <summary>
        /// Holds "0", "1" or "2" from RadioCommand. GuardarDatos maps it to an OperacionEspecial,
        /// and GuardarDatosREA parses it to ModoActualizacion, where a value that does not parse
        /// becomes 0.
        /// </summary>
        string _tipoActualizacion = "0";

        /// <summary>
        /// Value 1 selects the REA path; any other value, null included, selects the worker path.
        /// </summary>
        public byte? TipoImportacion
        {
            get { return _TipoImportacion; }
            set
            {
                _TipoImportacion = value;
                OnPropertyChanged("TipoImportacion");
            }
        }
        private byte? _TipoImportacion = 0;

        /// <summary>
        /// "0" means no section type is chosen, which Validar rejects except on the REA path.
        /// </summary>
        public string Tipo_seccion
        {
            get { return _Tipo_seccion; }
            set
            {
                _Tipo_seccion = value;
                OnPropertyChanged("Tipo_seccion");
            }
        }
        private string _Tipo_seccion = "0";
        #endregion

        #region exportacion
        /// <summary>
        /// Resets progress and both message lists, validates, loads the template and only then
        /// branches, so both paths start from empty lists with plantillaConversion loaded.
        /// </summary>
        public void Importar()
        {
            RowActual = 0;
            EstadoList = new ObservableCollection<string>();
            this.ErrorList = new ObservableCollection<string>();
            // Lets listeners redraw with RowActual back at 0 before validation runs.
            if (ControlProgresoEvent != null == true) this.ControlProgresoEvent();

            if (!Validar())
            {
                // Shows the validation messages and starts nothing.
                MyAppCommands.ShowAllMessages();
                return;
            }
            getPlantilla();

            if (TipoImportacion == 1) // importacion con datos REA
            {
                // Runs synchronously and returns before the worker would be started, so the UI
                // waits until reading and sending finish.
                ImportarREA();
                return;
            }
            
            Importador = new ImportadorExcelRVC();
            backgroundWorker.RunWorkerAsync();

        }




        /// <summary>
        /// Runs on the worker thread. Each row from GetLista is indexed by column position, so the
        /// sheet must keep the fixed column order read below.
        /// </summary>
        internal void DoWork(object sender, DoWorkEventArgs e)
        {
            _DatosDUN = new List<Dto_Dun>();
            // Replaced again so that only messages from this read remain.
            this.ErrorList = new ObservableCollection<string>();

            int fmt = 1;

            var lista = Importador.GetLista(FilePath, fmt);

            // No rows means _DatosDUN stays empty and TotalRows keeps its previous value.
            if (lista == null) return;

            // Counts every row, header and blank rows included, to match the one ReportProgress
            // call per row below.
            TotalRows = lista.Count();

            foreach (var row in lista)
            {
                backgroundWorker.ReportProgress(1);

                // Skips rows whose first cell is blank and the header row whose first cell reads
                // "ID FINCA" in any letter case.
                if (!String.IsNullOrWhiteSpace(row[0]) && row[0].ToUpper() != "ID FINCA")
                {
                    try
                    {
                        string n;
                        Dto_Dun dun = new Dto_Dun();

                        dun.Codi = row[0].ToString();
                        n = row[1].ToString().Trim();
                        // A blank parcel number leaves Parcela unset; text that is not a whole
                        // number throws, and the catch below reports the row and drops it.
                        if (!String.IsNullOrEmpty(n)) { dun.Parcela = Convert.ToInt32(row[1].ToString()); }
                        dun.Nif = row[2].ToString();
                        dun.Nom = row[3].ToString();
                        dun.Riudoms = row[4].ToString();
                        dun.Municipi = row[5].ToString();
                        dun.Poligon = row[6].ToString().Trim();
                        dun.Parcella = row[7].ToString().Trim();
                        dun.Recinte = row[8].ToString().Trim();
                        dun.SIGPAC = row[9].ToString();
                        dun.Producte = row[10].ToString();
                        dun.Varietat = row[11].ToString();
                        // The area is required: Convert.ToDecimal throws on an empty cell, so such
                        // a row is reported and left out. Parsing uses the current culture, so
                        // under a comma-decimal culture "2,35" gives 2.35.
                        dun.Superficie = Convert.ToDecimal(row[12].ToString());
                        dun.Activitat_agraria = row[13].ToString();
                        n = row[14].ToString().Trim();
                        // Exact, case-sensitive match after trimming; anything else, including an
                        // empty cell or "arrendament", becomes 3.
                        switch (n)
                        {
                            case "Propietat":
                                dun.Regim_tinenca = 0;
                                break;
                            case "Arrendament":
                                dun.Regim_tinenca = 1;
                                break;
                            case "Parceria":
                                dun.Regim_tinenca = 2;
                                break;
                            default:
                                dun.Regim_tinenca = 3;
                                break;
                        }

                        n = row[15].ToString().Trim();
                        // This switch has no default, so an unmatched value leaves
                        // Sistema_explotacio unassigned.
                        switch (n)
                        {
                            case "Secà":
                                dun.Sistema_explotacio = "S";
                                break;
                            case "Regadiu":
                                dun.Sistema_explotacio = "R";
                                break;
                            case "Red de suport":
                                dun.Sistema_explotacio = "X";
                                break;
                        }

                        // The slope column is optional; a row with only 16 cells skips it.
                        if (row.Length > 16)
                        {
                            n = row[16].ToString().Trim();
                            if (!String.IsNullOrEmpty(n)) { dun.Pendent = Convert.ToDouble(row[16].ToString()); }
                        }

                        dun.Tipo_seccion = Tipo_seccion;
                        dun.Plantilla_conversion = CodigoPlantillaArticulos;
                        // Stamped per row, so the times differ slightly across rows from the same
                        // file.
                        dun.Fecha_hora_importacion = DateTime.Now;
                        dun.Usuario = OAS.Usuari.Id_usuario;
                        dun.Param1 = Extensores.ToBool(NoSobreescribirParaje);

                        _DatosDUN.Add(dun);
                    }
                    catch (Exception ex)
                    {
                        // The ObservableCollection is bound to the UI, so it is changed through
                        // the Dispatcher rather than from the worker thread.
                        System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            this.ErrorList.Add(ex.Message);
                        }));
                    }

                    // Raised for every data row, whether it was read or failed.
                    OnPropertyChanged("ErrorList");
                }
            }
        }

        /// <summary>
        /// Importación completa con datos REA: lee el fichero Excel y envía las líneas al servidor.
        /// </summary>
        private void ImportarREA()
        {
            // Starts a fresh list on each call, so lines from an earlier run are never resent.
            _DatosREA = new List<ImportarFincasReaLineaDto>();
            try
            {
                EstadoList.Add("Abriendo fichero...");
                // The workbook is disposed when this block ends, before GuardarDatosREA runs, and
                // is written back only when duplicates are marked or old marks existed.
                using (var workbook = new ClosedXML.Excel.XLWorkbook(FilePath))
                {
                    var worksheet = workbook.Worksheet(1);
                    var range = worksheet.RangeUsed();
                    // RangeUsed returns null for a sheet with no used cells.
                    if (range == null) { EstadoList.Add("El fichero no contiene datos."); return; }

                    // La cabecera viene en la primera fila del rango: se localiza por nombre, no
                    // por posición, para dar igual que el DGA cambie el orden o añada columnas.
                    int headerRow = range.FirstRow().RowNumber();
                    // With a used range on rows 3 to 120, the header is row 3, data runs from 4 to
                    // 120 and TotalRows is 117.
                    int fila = headerRow + 1;
                    int lastRow = range.LastRow().RowNumber();

                    ColumnasRea col = MapearColumnasRea(worksheet, headerRow);
                    // MapearColumnasRea has already written the missing columns to EstadoList.
                    if (col == null) { return; } // error de validación: columnas obligatorias ausentes

                    TotalRows = lastRow - fila + 1;
                    EstadoList.Add($"Leyendo {TotalRows} filas...");

                    while (fila <= lastRow)
                    {
                        // Incremented before the blank check, so RowActual also counts skipped
                        // rows and ends equal to TotalRows.
                        RowActual += 1;
                        ControlProgresoEvent?.Invoke();

                        var raw = worksheet.Cell(fila, col.CodigoRea).GetString();
                        // Rows without a REA code are skipped silently: no line and no error.
                        if (string.IsNullOrWhiteSpace(raw)) { fila++; continue; }

                        try
                        {
                            // FilaExcel keeps the sheet row so that duplicate marks and error
                            // messages point back to it.
                            var linea = new ImportarFincasReaLineaDto
                            {
                                FilaExcel = fila,
                                CodigoRea = raw.Trim(),
                                Nif = worksheet.Cell(fila, col.Nif).GetString().Trim(),
                                CodigoProvincia = worksheet.Cell(fila, col.CodigoProvincia).GetString().Trim(),
                                DescripProvincia = GetStringOpcional(worksheet, fila, col.DescripProvincia),
                                CodigoMunicipio = worksheet.Cell(fila, col.CodigoMunicipio).GetString().Trim(),
                                DescripMunicipio = GetStringOpcional(worksheet, fila, col.DescripMunicipio),
                                Agregado = worksheet.Cell(fila, col.Agregado).GetString().Trim(),
                                Zona = worksheet.Cell(fila, col.Zona).GetString().Trim(),
                                Poligono = worksheet.Cell(fila, col.Poligono).GetString().Trim(),
                                Parcela = worksheet.Cell(fila, col.Parcela).GetString().Trim(),
                                Recinto = worksheet.Cell(fila, col.Recinto).GetString().Trim(),
                                CodigoProducto = worksheet.Cell(fila, col.CodigoProducto).GetString().Trim(),
                                TipoSeccion = worksheet.Cell(fila, col.TipoSeccion).GetString().Trim(),
                                DescripProducto = GetStringOpcional(worksheet, fila, col.DescripProducto),
                                CodigoVariedad = worksheet.Cell(fila, col.CodigoVariedad).GetString().Trim(),
                                DescripVariedad = GetStringOpcional(worksheet, fila, col.DescripVariedad),
                                SistemaExplotacion = worksheet.Cell(fila, col.SistemaExplotacion).GetString().Trim(),
                                AñoPlantacion = GetStringOpcional(worksheet, fila, col.AñoPlantacion),
                                AñoPlantacionAntes2010 = GetStringOpcional(worksheet, fila, col.AñoPlantacionAntes2010)
                            };

                            var sSup = worksheet.Cell(fila, col.Superficie).GetString().Trim();
                            // A blank area leaves SuperficieDeclarada unset; a non-numeric one
                            // throws and the row is reported and left out.
                            if (sSup.Length > 0) linea.SuperficieDeclarada = Convert.ToDecimal(sSup);

                            // Intensivos (ya vienen a 0 del DGA si no aplican, pero saneamos igual).
                            linea.NumAlmendros = ParseIntNullable(worksheet, fila, col.NumAlmendros);
                            linea.NumAvellanos = ParseIntNullable(worksheet, fila, col.NumAvellanos);
                            linea.NumAlgarrobos = ParseIntNullable(worksheet, fila, col.NumAlgarrobos);
                            linea.NumPistachos = ParseIntNullable(worksheet, fila, col.NumPistachos);
                            linea.NumNogales = ParseIntNullable(worksheet, fila, col.NumNogales);
                            linea.NumCastanos = ParseIntNullable(worksheet, fila, col.NumCastanos);
                            linea.NumTotalArboles = ParseIntNullable(worksheet, fila, col.NumTotalArboles);

                            _DatosREA.Add(linea);
                        }
                        catch (Exception ex)
                        {
                            // A bad row does not stop the loop; the message names it, e.g. "Fila
                            // 12: ...".
                            ErrorList.Add($"Fila {fila}: {ex.Message}");
                        }
                        fila++;
                    }

                    // Marcado en el propio Excel de las filas duplicadas (mismo SIGPAC en varias
                    // filas). La columna 'SIGPAC duplicado' se reaprovecha/crea y se limpian
                    // marcados anteriores para no acumular basura en reimportaciones.
                    int colMarca = LocalizarColumnaMarcas(worksheet, headerRow, out bool existiaMarca);
                    // Clearing happens before the duplicate check, so a re-import that is now
                    // clean still loses its old fills. The change is only in memory until a Save
                    // below.
                    if (existiaMarca)
                    {
                        LimpiarMarcasAnteriores(worksheet, headerRow, lastRow, colMarca);
                    }

                    // The key joins province and municipality with no separator, then zone,
                    // aggregate, polygon, parcel and enclosure with colons: "43", "123", "0", "0",
                    // "5", "77", "2" give "43123:0:0:5:77:2". Rows that failed to read are not in
                    // _DatosREA and are not checked.
                    var duplicados = _DatosREA
                        .GroupBy(d => d.CodigoProvincia + d.CodigoMunicipio + ":" + d.Zona + ":" + d.Agregado + ":" + d.Poligono + ":" + d.Parcela + ":" + d.Recinto)
                        .Where(g => g.Count() > 1)
                        .ToList();

                    if (duplicados.Count > 0)
                    {
                        // Any duplicate cancels the whole import, so nothing is sent; the event is
                        // still raised so listeners finish as they would after a send.
                        MarcarDuplicadosEnExcel(workbook, worksheet, headerRow, colMarca, duplicados);
                        FinGuardarEvent?.Invoke();
                        return;
                    }

                    if (existiaMarca)
                    {
                        // Saved only to persist the cleared marks; a locked file is reported and
                        // the import goes on.
                        try { workbook.Save(); }
                        catch (IOException) { EstadoList.Add("Aviso: no se han podido limpiar las marcas antiguas (fichero abierto en Excel); se continúa la importación."); }
                    }
                }

                EstadoList.Add($"Lectura finalizada. {_DatosREA.Count} registros leídos.");
                // Called after the using block, so the file is no longer open during the server
                // call.
                GuardarDatosREA();
                FinGuardarEvent?.Invoke();
            }
            catch (Exception ex)
            {
                // Also catches anything thrown after opening outside the row catch, including from
                // GuardarDatosREA, under the same fixed prefix; FinGuardarEvent is not raised
                // here.
                EstadoList.Add("Error al abrir el fichero: " + ex.Message);
            }
        }

        /// <summary>Nombre de la columna añadida/reaprovechada para marcar duplicados.</summary>
        private const string CabeceraMarcaDuplicados = "SIGPAC duplicado";

        /// <summary>Nombre utilizado por una versión anterior de este sistema.</summary>
        private const string CabeceraMarcaDuplicadosLegacy = "Filas duplicadas";

        /// <summary>
        /// Localiza la columna de marca de duplicados por su nombre en la fila de cabecera.
        /// Si no existe, se crea detrás de la última columna con datos del fichero.
        /// </summary>
        private static int LocalizarColumnaMarcas(IXLWorksheet ws, int headerRow, out bool existia)
        {
            // Searches only up to the last used column; with column 30 last and no mark header,
            // the new column is 31.
            int ultima = ws.LastColumnUsed().ColumnNumber();
            for (int c = 1; c <= ultima; c++)
            {
                string cab = ws.Cell(headerRow, c).GetString().Trim();
                // Exact match after trimming, and case-sensitive, unlike the normalised lookup in
                // MapearColumnasRea.
                if (cab == CabeceraMarcaDuplicados || cab == CabeceraMarcaDuplicadosLegacy)
                {
                    existia = true;
                    return c;
                }
            }
            existia = false;
            return ultima + 1;
        }

        /// <summary>Borra el relleno de las filas de datos y el contenido de la columna de marcas.</summary>
        private static void LimpiarMarcasAnteriores(IXLWorksheet ws, int headerRow, int lastRow, int colMarca)
        {
            // Removes fill from every column up to the mark column, not only the mark column, on
            // all data rows.
            ws.Range(headerRow + 1, 1, lastRow, colMarca).Style.Fill.PatternType = ClosedXML.Excel.XLFillPatternValues.None;
            // Clears contents only, keeping the column's formats.
            ws.Range(headerRow + 1, colMarca, lastRow, colMarca).Clear(ClosedXML.Excel.XLClearOptions.Contents);
        }

        /// <summary>
        /// Pinta en rojo las filas duplicadas directamente en el fichero, dejando la clave SIGPAC
        /// en la columna de marca. Guarda en '&lt;fichero&gt;_incidencias.xlsx' si el
        /// original está abierto (Excel bloquea la escritura sobre él), y lo abre al terminar.
        /// </summary>
        private void MarcarDuplicadosEnExcel(XLWorkbook wb, IXLWorksheet ws, int headerRow, int colMarca,
            List<IGrouping<string, ImportarFincasReaLineaDto>> duplicados)
        {
            var rojo = XLColor.FromHtml("#FFC7CE");

            // Writes the current header name, so a column found under the other accepted name is
            // renamed.
            ws.Cell(headerRow, colMarca).Value = CabeceraMarcaDuplicados;
            ws.Cell(headerRow, colMarca).Style.Font.Bold = true;

            foreach (var g in duplicados)
            {
                // Rows 14 and 37 give "14-37".
                string filas = string.Join("-", g.Select(d => d.FilaExcel));
                ErrorList.Add($"SIGPAC {g.Key} duplicado en las filas {filas} (NIF: {string.Join(", ", g.Select(d => d.Nif).Distinct())}).");

                foreach (var d in g)
                {
                    // Fills the row from column 1 through the mark column, and the cell in the
                    // mark column gets the group key.
                    ws.Range(d.FilaExcel, 1, d.FilaExcel, colMarca).Style.Fill.BackgroundColor = rojo;
                    ws.Cell(d.FilaExcel, colMarca).Value = g.Key;
                }
            }

            // Autofiltro de cabecera para poder trabajar/limpiar las filas marcadas.
            ws.Range(headerRow, 1, ws.LastRowUsed().RowNumber(), colMarca).SetAutoFilter();

            // Tracks where the marks ended up, so the step at the end opens that file.
            string rutaMarcado = FilePath;
            try
            {
                wb.Save();
            }
            catch (IOException)
            {
                // Same folder and extension with "_incidencias" added, e.g. "fincas.xlsx" becomes
                // "fincas_incidencias.xlsx". If SaveAs also fails, the exception reaches the outer
                // catch in ImportarREA.
                rutaMarcado = Path.Combine(Path.GetDirectoryName(FilePath),
                    Path.GetFileNameWithoutExtension(FilePath) + "_incidencias" + Path.GetExtension(FilePath));
                wb.SaveAs(rutaMarcado);
                EstadoList.Add($"El fichero original está abierto en Excel: las marcas se han guardado en '{Path.GetFileName(rutaMarcado)}'.");
            }

            EstadoList.Add($"IMPORTACIÓN CANCELADA: {duplicados.Count} sigpac duplicados. Revisa las filas marcadas en rojo en el fichero.");

            // UseShellExecute makes the system open the file with the program associated with its
            // extension.
            try { System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(rutaMarcado) { UseShellExecute = true }); }
            catch (Exception ex) { EstadoList.Add("No se ha podido abrir el fichero marcado: " + ex.Message); }
        }

        /// <summary>Invoca al proceso servidor que actualiza la BBDD con lo leído del Excel REA.</summary>
        private void GuardarDatosREA()
        {
            EstadoList.Add("Enviando datos al servidor...");

            // TryParse sets modo to 0 when the string is not a number.
            int modo = 0; int.TryParse(_tipoActualizacion, out modo);

            var req = new ImportarFincasReaRequestDto
            {
                ModoActualizacion = modo,
                Tipo_seccion = Tipo_seccion,
                Plantilla_conversion = CodigoPlantillaArticulos,
                Usuario = OAS.Usuari.Id_usuario,
                DarBajaFincasAusentes = DarBajaFincasAusentes,
                Lineas = _DatosREA
            };

            // All lines go to the server in a single request.
            var resp = OAS.Uow.Fincas.ImportarREA(req);

            if (resp == null)
            {
                EstadoList.Add("Error: no se recibió respuesta del servidor.");
                return;
            }

            // Warnings go to ErrorList; every other literal type goes to EstadoList.
            if (resp.LiteralList != null)
            {
                foreach (var lit in resp.LiteralList)
                {
                    if (lit.Type == TypeLiteralEnum.Warning)
                        ErrorList.Add(lit.LiteralMessage);
                    else
                        EstadoList.Add(lit.LiteralMessage);
                }
            }

            // The count includes row read errors and server warnings, so 2 unreadable rows plus 1
            // warning give "con 3 incidencia(s)".
            if (resp.Error)
                EstadoList.Add("❌ LA IMPORTACIÓN FINALIZÓ CON ERRORES.");
            else if (ErrorList.Count > 0)
                EstadoList.Add($"✔ Importación realizada correctamente, con {ErrorList.Count} incidencia(s) a revisar.");
            else
                EstadoList.Add("✔ Importación realizada correctamente.");
        }
        #endregion

        #region Helpers de lectura de celdas (tolerantes a reordenaciones del Excel)

        private static int? ParseIntNullable(IXLCell cell)
        {
            var s = cell.GetString().Trim();
            if (string.IsNullOrEmpty(s)) return null;
            // Text that does not parse yields null instead of throwing, so a bad tree count never
            // drops the row.
            return int.TryParse(s, System.Globalization.NumberStyles.Any, CultureInfo.CurrentCulture, out int n) ? (int?)n : null;
        }

        /// <summary>Igual que ParseIntNullable pero por número de columna (0 = no existe en el Excel).</summary>
        private static int? ParseIntNullable(IXLWorksheet ws, int fila, int col)
        {
            // Column 0 means MapearColumnasRea did not find that header.
            if (col <= 0) return null;
            return ParseIntNullable(ws.Cell(fila, col));
        }

        /// <summary>Lee una cadena opcional de una columna; devuelve "" si la columna no existe.</summary>
        private static string GetStringOpcional(IXLWorksheet ws, int fila, int col)
        {
            if (col <= 0) return "";
            return ws.Cell(fila, col).GetString().Trim();
        }

        /// <summary>Normaliza una cabecera de columna quitando acentos, espacios, guiones y
        /// cualquier carácter no alfanumérico, y pasándola a mayúsculas.
        /// "Código producto" y "CODIGO-PRODUCTO" dan ambas "CODIGOPRODUCTO".</summary>
        private static string NormalizarCabecera(string texto)
        {
            // Blank headers give "", which MapearColumnasRea skips.
            if (string.IsNullOrWhiteSpace(texto)) return "";
            var sb = new StringBuilder();
            // Descomponemos: "á" -> "a" + tilde, y luego quitamos los diacríticos.
            var formD = texto.ToUpperInvariant().Normalize(NormalizationForm.FormD);
            foreach (char c in formD)
            {
                // Only ASCII letters and digits survive, so the combining marks left by FormD,
                // spaces and punctuation are dropped: "Año plantación" becomes "ANOPLANTACION".
                if ((c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9'))
                    sb.Append(c);
            }
            return sb.ToString();
        }


        /// <summary>
        /// Localiza las columnas de la cabecera DGA por su NOMBRE.
        /// </summary>
        private ColumnasRea MapearColumnasRea(IXLWorksheet ws, int headerRow)
        {
            // Maps each normalised header to its column; when two headers normalise alike, the
            // leftmost one wins.
            var mapa = new Dictionary<string, int>();
            int ultimaCol = ws.LastColumnUsed().ColumnNumber();
            for (int c = 1; c <= ultimaCol; c++)
            {
                var key = NormalizarCabecera(ws.Cell(headerRow, c).GetString());
                if (key.Length == 0) continue;
                if (!mapa.ContainsKey(key)) mapa.Add(key, c);
            }

            // Tries each alias in order and returns the column of the first one found, or 0 if
            // none is present.
            int hbs(params string[] claves)
            {
                foreach (var k in claves) if (mapa.TryGetValue(k, out int idx)) return idx;
                return 0;
            }

            // Optional columns left at 0 are read as "" or null by GetStringOpcional and
            // ParseIntNullable.
            var col = new ColumnasRea
            {
                CodigoRea = hbs("CODIGOREA"),
                Nif = hbs("NIF"),
                CodigoProvincia = hbs("CODIGOPROVINCIA"),
                DescripProvincia = hbs("DESCRIPPROVINCIA"),
                CodigoMunicipio = hbs("CODIGOMUNICIPIO"),
                DescripMunicipio = hbs("DESCRIPMUNICIPIO"),
                Agregado = hbs("AGREGADO"),
                Zona = hbs("ZONA"),
                Poligono = hbs("POLIGONO"),
                Parcela = hbs("PARCELA"),
                Recinto = hbs("RECINTO"),
                CodigoProducto = hbs("CODIGOPRODUCTO"),
                TipoSeccion = hbs("TIPOSECCION"),
                DescripProducto = hbs("DESCRIPPRODUCTO"),
                CodigoVariedad = hbs("CODIGOVARIEDAD"),
                DescripVariedad = hbs("DESCRIPVARIEDAD"),
                Superficie = hbs("SUPERFICIEDECLARADA", "SUPERFICIE"),
                SistemaExplotacion = hbs("SISTEMAEXPLOTACION"),
                NumAlmendros = hbs("NALMENDROS"),
                NumAvellanos = hbs("NAVELLANOS"),
                NumAlgarrobos = hbs("NALGARROBOS"),
                NumPistachos = hbs("NPISTACHOS"),
                NumNogales = hbs("NNOGALES"),
                NumCastanos = hbs("NCASTANIOS", "NCASTANOS"),
                NumTotalArboles = hbs("NTOTALARBOLES"),
                AñoPlantacion = hbs("ANOPLANTACION"),
                AñoPlantacionAntes2010 = hbs("ANOPLANTACION2010"),
            };

            // Only these columns are required; descriptions, tree counts and planting years may be
            // absent.
            var faltan = new List<string>();
            if (col.CodigoRea == 0) faltan.Add("CÓDIGO REA");
            if (col.Nif == 0) faltan.Add("NIF");
            if (col.CodigoProvincia == 0) faltan.Add("CODIGO PROVINCIA");
            if (col.CodigoMunicipio == 0) faltan.Add("CÓDIGO MUNICIPIO");
            if (col.Agregado == 0) faltan.Add("AGREGADO");
            if (col.Zona == 0) faltan.Add("ZONA");
            if (col.Poligono == 0) faltan.Add("POLÍGONO");
            if (col.Parcela == 0) faltan.Add("PARCELA");
            if (col.Recinto == 0) faltan.Add("RECINTO");
            if (col.CodigoProducto == 0) faltan.Add("CÓDIGO PRODUCTO");
            if (col.TipoSeccion == 0) faltan.Add("TIPO SECCION");
            if (col.CodigoVariedad == 0) faltan.Add("CÓDIGO VARIEDAD");
            if (col.Superficie == 0) faltan.Add("SUPERFICIE DECLARADA");
            if (col.SistemaExplotacion == 0) faltan.Add("SISTEMA EXPLOTACIÓN");

            if (faltan.Count > 0)
            {
                EstadoList.Add("IMPORTACIÓN CANCELADA: no se encuentran estas columnas en la cabecera del fichero: "
                    + string.Join(", ", faltan));
                // Null tells ImportarREA to stop before reading any row.
                return null;
            }

            return col;
        }

        /// <summary>Posiciones 1-based de las columnas del fichero REA.</summary>
        private sealed class ColumnasRea
        {
            /// <summary>
            /// A value of 0 marks a column absent from the sheet.
            /// </summary>
            public int CodigoRea, Nif, CodigoProvincia, DescripProvincia, CodigoMunicipio, DescripMunicipio,
                       Agregado, Zona, Poligono, Parcela, Recinto, CodigoProducto, TipoSeccion, DescripProducto,
                       CodigoVariedad, DescripVariedad, Superficie, SistemaExplotacion,
                       NumAlmendros, NumAvellanos, NumAlgarrobos, NumPistachos, NumNogales, NumCastanos, NumTotalArboles,
                       AñoPlantacion, AñoPlantacionAntes2010;
        }


        #endregion

        #region Helpers
        /// <summary>
        /// Both checks run before the result is taken, so both messages can show together.
        /// </summary>
        private bool Validar()
        {
            if (string.IsNullOrWhiteSpace(FilePath))
                LiteralManager.LiteralList.Add("Selecciona un archivo.", TypeLiteralEnum.Error);

            if (TipoImportacion != 1 && Tipo_seccion == "0")
                LiteralManager.LiteralList.Add("Falta seleccionar un tipo de sección.", TypeLiteralEnum.Error);

            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Called from the completion handler on the UI thread, once per worker run, even when
        /// _DatosDUN is empty.
        /// </summary>
        private void GuardarDatos()
        {
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                ErrorList.Add("Procesando...");
            }));
            OnPropertyChanged("ErrorList");


            // Replacement is the default; a value other than "0", "1" or "2" keeps it.
            OperacionEspecial opEspecial = OperacionEspecial.ActualizacionFincasRemplazo;

            switch (_tipoActualizacion)
            {
                case "0":
                    opEspecial = OperacionEspecial.ActualizacionFincasRemplazo;
                    break;
                case "1":
                    opEspecial = OperacionEspecial.ActualizacionFincasRemplazoSive;
                    break;
                case "2":
                    opEspecial = OperacionEspecial.ActualizacionFincasPorCodigo;
                    break;
            }


            // Sends every DUN row, wrapped in ObjGlobal, in one call.
            var resp = OAS.Servicio.ProxiOperacionesEspeciales(opEspecial, new ObjGlobal(_DatosDUN));

            System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                // The server's message is appended after "Procesando..." in ErrorList.
                ErrorList.Add(resp.Mensaje);
            }));
            OnPropertyChanged("ErrorList");
        }

        private void getPlantilla()
        {
            // Looks up the template by the Plantilla code.
            plantillaConversion = OAS.Uow.PlantillasConversion.GetWithIncludes(Plantilla);
        }

        #endregion

        public override Globales.TipoObjeto Tipo
        {
            get { return TipoObjeto.Archivo_RVC; }
        }

        public override ObservableCollection<Archivo_RVC> ColDatos
        {
            get { return _Coldatos; }
        }
        public override Archivo_RVC Entitat
        {
            get { return _Entitat; }

        }

        #region RelayCommand

        private RelayCommand<string> _radioCommand;

        public ICommand RadioCommand
        {
            get
            {
                // Created on first access; later reads return the same command.
                if (_radioCommand == null)
                    _radioCommand = new RelayCommand<string>(RadioChecked);

                return _radioCommand;
            }
        }

        /// <summary>
        /// Stores the radio button's parameter as is; it is only interpreted when a send path runs.
        /// </summary>
        private void RadioChecked(string valor)
        {
            _tipoActualizacion = valor;
        }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event on whichever thread calls it, the worker thread in DoWork included.
        /// </summary>
        protected void OnPropertyChanged(string prop)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(prop));
            }
        }

        /// <summary>
        /// Raises one change notification per name, in array order.
        /// </summary>
        public void RaisePropertiesChanged(string[] properties)
        {
            foreach (var prop in properties)
            {
                OnPropertyChanged(prop);
            }
        }


    }
}
