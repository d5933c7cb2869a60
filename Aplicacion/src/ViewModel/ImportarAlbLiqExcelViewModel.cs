/*
 * Imports cosecha delivery notes (Alb_liq) from an Excel workbook and keeps the import form's
 * fields between sessions, since every field setter writes its value to a setting that the
 * constructor reads back. The BelleVik command first validates the form. It then opens the
 * workbook read-only through Excel interop and turns each row from PrimeraFilaDatos onward into an
 * ExcelAux record. Each record is checked for a known person, converted and existing articles, a
 * valid date and a duplicate reference, and only if no error was counted anywhere does it create
 * one numbered Alb_liq per record through Servicio. Progress reaches the view through PBValue,
 * PBMaximo, TextoPB, Estados and Errores, with Funciones.DoEvents pumping the UI while the loop
 * runs synchronously.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using CalreNix;
using BelteFen;
using GalaSoft.MvvmLight.Command;
using System.Windows.Input;
using Globales;
using System.Windows;
using Aplicacion.Extensions;
using Aplicacion.Model;
using System.IO;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// View model behind the Excel import screen. Only the BelleVik file type has an import command
    /// here; Tipo_archivo merely switches the BelleVikIsSelected and OtrosIsSelected flags.
    /// </summary>
    public class ImportarAlbLiqExcelViewModel : Globales.ViewModel.ViewModelBase
    {
        /// <summary>
        /// Service proxy that supplies the next free series number, both for the Serie setter and
        /// for numbering, and that saves each generated albarán.
        /// </summary>
        ServicioClase Servicio;
        private bool _ImportarIsEnabled = true;
        private ObservableCollection<string> _Errores = new ObservableCollection<string>();
        private ObservableCollection<string> _Estados = new ObservableCollection<string>();
        public ImportarAlbLiqExcelViewModel()
        {
            // Servicio must exist before the settings are restored below, because assigning Serie
            // calls it to recompute Numero. The refreshed collections are the ones the validation
            // and the lookup lists check against.
            Servicio = new ServicioClase();
            OAS.colCentros.Refresh();
            OAS.colAlmacenes.Refresh();
            OAS.colSeriesAlbLiq.Refresh();
            OAS.colCampañas.Refresh();
            OAS.colEmpresas.Refresh();
            OAS.colPlantillasConversion.Refresh();
            // Numero is cleared here and is normally filled again as a side effect of the Serie
            // assignment a few lines below.
            Numero = null;
            // Lanzo los settings de Nuevo para que sirvan
            Tipo_archivo = Funciones.GetSetting("Solrelor", "ImportarAlbLiqExcel", "Tipo_archivo", "0").ToByte();
            Centro = Funciones.GetSetting("Solrelor", "ImportarAlbLiqExcel", "Centro").ToIntNullable();
            // A missing Almacen setting becomes an empty string rather than null, which the
            // validation still rejects through HasValue.
            Almacen = Funciones.GetSetting("Solrelor", "ImportarAlbLiqExcel", "Almacen") ?? "";
            Serie = Funciones.GetSetting("Solrelor", "ImportarAlbLiqExcel", "Serie", "") ?? "";
            Seccion = Funciones.GetSetting("Solrelor", "ImportarAlbLiqExcel", "Seccion").ToIntNullable();
            Campaña = Funciones.GetSetting("Solrelor", "ImportarAlbLiqExcel", "Campaña").ToIntNullable();
            Empresa = Funciones.GetSetting("Solrelor", "ImportarAlbLiqExcel", "Empresa").ToIntNullable();
            Corredor = Funciones.GetSetting("Solrelor", "ImportarAlbLiqExcel", "Corredor", "") ?? "";
            Tipo_Liq = Funciones.GetSetting("Solrelor", "ImportarAlbLiqExcel", "Tipo_Liq").ToShortNullable();
            PlantConvArt = Funciones.GetSetting("Solrelor", "ImportarAlbLiqExcel", "PlantConvArt").ToIntNullable();
            PrimeraFilaDatos = Funciones.GetSetting("Solrelor", "ImportarAlbLiqExcel", "PrimeraFilaDatos", "").ToIntNullable();
        }

        #region PROPIEDADS
        /// <summary>
        /// Value 0 selects the BelleVik layout and any other value selects the other layouts, as
        /// the two derived flags below show.
        /// </summary>
        private byte _Tipo_archivo;
        /// <summary>Propiedad Memoria de BelleVik o Contratos Manuales</summary>
        public byte Tipo_archivo
        {
            get { return _Tipo_archivo; }
            set
            {
                // Unlike the other fields, this setter saves the setting and notifies only when
                // the value actually changes. It also raises the two derived selection flags so
                // the view refreshes them.
                if (_Tipo_archivo != value)
                {
                    _Tipo_archivo = value;
                    Funciones.SaveSetting("Solrelor", "ImportarAlbLiqExcel", "Tipo_archivo", _Tipo_archivo.ToString());
                    OnPropertyChanged("Tipo_archivo");
                    OnPropertyChanged("BelleVikIsSelected");
                    OnPropertyChanged("OtrosIsSelected");
                }
            }
        }
        /// <summary>Propiedad Memoria de BelleVik</summary>
        public bool BelleVikIsSelected { get { return _Tipo_archivo == 0; } }
        /// <summary>Propiedad Memoria de Otros</summary>
        public bool OtrosIsSelected { get { return _Tipo_archivo != 0; } }

        /// <summary>Propiedad Memoria de Habilitar los botones de importar</summary>
        public bool ImportarIsEnabled
        {
            // Bound to the import buttons. The import sets it to false before reading the workbook
            // and back to true at the very end.
            get { return _ImportarIsEnabled; }
            set
            {
                if (_ImportarIsEnabled != value)
                {
                    _ImportarIsEnabled = value;
                    OnPropertyChanged("ImportarIsEnabled");
                }
            }
        }
        
        private string _RutaFichero;
        public string RutaFichero
        {
            get { return _RutaFichero; }
            set
            {
                // Not persisted. The import checks this path with File.Exists and opens it
                // read-only.
                _RutaFichero = value;
                OnPropertyChanged("RutaFichero");
            }
        }

        /// <summary>
        /// When true, the import collects the origin codes that are missing from the conversion
        /// template and creates template lines for them after all sheets are read.
        /// </summary>
        private bool _CrearCodigoArticuloOrigenPlantilla;
        /// <summary>Crear los artículos origen si son inexistentes en la plantilla conversión</summary>
        public bool CrearCodigoArticuloOrigenPlantilla
        {
            get { return _CrearCodigoArticuloOrigenPlantilla; }
            set
            {
                _CrearCodigoArticuloOrigenPlantilla = value;
                OnPropertyChanged("CrearCodigoArticuloOrigenPlantilla");
            }
        }

        private int? _Centro;
        public int? Centro
        {
            get { return _Centro; }
            set
            {
                // Saved on every assignment, even an unchanged one. A null value is stored as an
                // empty string, because ToString on an empty nullable returns "".
                _Centro = value;
                OnPropertyChanged("Centro");
                Funciones.SaveSetting("Solrelor", "ImportarAlbLiqExcel", "Centro", _Centro.ToString());
            }
        }

        private string _Almacen;
        public string Almacen
        {
            get { return _Almacen; }
            set
            {
                _Almacen = value;
                OnPropertyChanged("Almacen");
                // The null-coalescing applies to the whole expression, so a null warehouse is
                // stored as an empty string.
                Funciones.SaveSetting("Solrelor", "ImportarAlbLiqExcel", "Almacen", _Almacen ?? "".ToString());
            }
        }

        private string _Serie;
        public string Serie
        {
            get { return _Serie; }
            set
            {
                _Serie = value;
                OnPropertyChanged("Serie");
                // Every change of series asks the service for that series' free number so the form
                // can show it. The import still fetches the number again when it starts numbering.
                Numero = Servicio.ProxiGetNumeroLibreSeries(_Serie, TipoSerie.SERIE_ALBARAN_COSECHA);
                Funciones.SaveSetting("Solrelor", "ImportarAlbLiqExcel", "Serie", _Serie ?? "");
            }
        }

        private int? _Seccion;
        public int? Seccion
        {
            get { return _Seccion; }
            set
            {
                _Seccion = value;
                OnPropertyChanged("Seccion");
                Funciones.SaveSetting("Solrelor", "ImportarAlbLiqExcel", "Seccion", _Seccion.ToString());
            }
        }

        /// <summary>
        /// The validation only requires this value to be non-null. The generated albaranes take
        /// their numbers from the service call made at generation time.
        /// </summary>
        private long? _Numero;
        public long? Numero
        {
            get { return _Numero; }
            set
            {
                _Numero = value;
                OnPropertyChanged("Numero");
            }
        }

        private int? _Campaña;
        public int? Campaña
        {
            get { return _Campaña; }
            set
            {
                _Campaña = value;
                OnPropertyChanged("Campaña");
                Funciones.SaveSetting("Solrelor", "ImportarAlbLiqExcel", "Campaña", _Campaña.ToString());
            }
        }

        private Int16? _Tipo_Liq;
        public Int16? Tipo_Liq
        {
            get { return _Tipo_Liq; }
            set
            {
                _Tipo_Liq = value;
                OnPropertyChanged("Tipo_Liq");
                Funciones.SaveSetting("Solrelor", "ImportarAlbLiqExcel", "Tipo_Liq", _Tipo_Liq.ToString());
            }
        }

        private int? _Empresa;
        public int? Empresa
        {
            get { return _Empresa; }
            set
            {
                _Empresa = value;
                OnPropertyChanged("Empresa");
                Funciones.SaveSetting("Solrelor", "ImportarAlbLiqExcel", "Empresa", _Empresa.ToString());
            }
        }

        private string _Corredor;
        public string Corredor
        {
            get { return _Corredor; }
            set
            {
                _Corredor = value;
                OnPropertyChanged("Corredor");
                Funciones.SaveSetting("Solrelor", "ImportarAlbLiqExcel", "Corredor", _Corredor ?? "");
            }
        }

        private int? _PlantConvArt;
        public int? PlantConvArt
        {
            get { return _PlantConvArt; }
            set
            {
                _PlantConvArt = value;
                OnPropertyChanged("PlantConvArt");
                Funciones.SaveSetting("Solrelor", "ImportarAlbLiqExcel", "PlantConvArt", _PlantConvArt.ToString());
            }
        }

        private int? _PrimeraFilaDatos;
        public int? PrimeraFilaDatos
        {
            get { return _PrimeraFilaDatos; }
            set
            {
                _PrimeraFilaDatos = value;
                OnPropertyChanged("PrimeraFilaDatos");
                // Stores an empty string when no first data row is set, which reads back as null
                // and fails the validation.
                Funciones.SaveSetting("Solrelor", "ImportarAlbLiqExcel", "PrimeraFilaDatos", _PrimeraFilaDatos.ToString() ?? "");
            }
        }

        /// <summary>
        /// The import mutates this collection with Clear and Add rather than replacing it. The
        /// setter only fires, with its DoEvents call, when a whole new collection is assigned.
        /// </summary>
        public ObservableCollection<string> Errores
        {
            get { return _Errores; }
            set
            {
                _Errores = value;
                OnPropertyChanged("Errores");
                Funciones.DoEvents();
            }
        }
        /// <summary>
        /// Status lines for the user: per-sheet summaries, totals and one entry per generated or
        /// rejected albarán.
        /// </summary>
        public ObservableCollection<string> Estados
        {
            get { return _Estados; }
            set
            {
                _Estados = value;
                OnPropertyChanged("Estados");
                Funciones.DoEvents();
            }
        }
        /// <summary>
        /// Upper bound of the progress bar. It is set per sheet to the used-range row count while
        /// reading, and to the record count while generating.
        /// </summary>
        private decimal? _PBMaximo;
        public decimal? PBMaximo
        {
            get { return _PBMaximo; }
            set
            {
                _PBMaximo = value;
                OnPropertyChanged("PBMaximo");
            }
        }

        private decimal? _PBValue;
        public decimal? PBValue
        {
            get { return _PBValue; }
            set
            {
                _PBValue = value;
                OnPropertyChanged("PBValue");
                // Pumps the UI on each step so the progress bar repaints even though the import
                // runs on the calling thread.
                Funciones.DoEvents();
            }
        }

        private string _Estado;
        public string Estado
        {
            get { return _Estado; }
            set
            {
                _Estado = value;
                OnPropertyChanged("Estado");
            }
        }

        private string _TextoPB;
        public string TextoPB
        {
            get { return _TextoPB; }
            set
            {
                _TextoPB = value;
                OnPropertyChanged("TextoPB");
            }
        }

        #endregion

        #region COMANDOS
        #region ImportarAlbLiqBelleVikCommand
        /// <summary>
        /// Created lazily on first access and cached, so the view always binds the same
        /// RelayCommand instance.
        /// </summary>
        RelayCommand _ImportarAlbLiqBelleVikCommand;
        /// <summary>Implementación del comando de importar los albaranes de liquidación desde el excel</summary>
        public ICommand ImportarAlbLiqBelleVikCommand { get { return _ImportarAlbLiqBelleVikCommand ?? (_ImportarAlbLiqBelleVikCommand = new RelayCommand(ImportarAlbLiq_BelleVik)); } }

        /// <summary>
        /// One parsed spreadsheet row. The six array slots match the six kilos and price column
        /// pairs G/H, I/J, K/L, M/N, O/P and Q/R.
        /// </summary>
        internal class ExcelAux
        {
            public string Nif { get; set; }
            public string Persona { get; set; }
            public string[] CodigoArticulo = new string[6];
            public decimal[] Kilos = new decimal[6];
            public decimal[] Precio = new decimal[6];
            public DateTime Fecha { get; set; }
            public string Observaciones { get; set; }
            public string SuReferencia { get; set; }
        }

        internal class AlbAux
        {
            public string Serie { get; set; }
            public long Numero { get; set; }
        }

        /// <summary>Método comando ImportarAlbLiqBelleVikCommand</summary>
        private void ImportarAlbLiq_BelleVik()
        {
            int fac = 100; // Factor de conversión de los albaranes de cosecha es 100 pero se les debería de poner al crear en el servidor

            #region VALIDACIONES

            // Every failed check adds its message before any is shown, so the user sees all
            // problems at once. Any error returns before the button is disabled or Excel is
            // started.
            if (!File.Exists(RutaFichero))
                LiteralManager.LiteralList.AddError("Archivo excel inexistente.");
            if (Centro == null || !OAS.colCentros.Any(x => x.Codigo == Centro))
                LiteralManager.LiteralList.AddError("Indique un centro para el albarán.");
            // The series must be non-empty and also present in the refreshed list of Alb_liq
            // series, not just typed in.
            if (!Serie.HasValue() || !OAS.colSeriesAlbLiq.Any(x => x.Serie == Serie))
                LiteralManager.LiteralList.AddError("Indique una serie para el albarán.");
            if (Numero == null)
                LiteralManager.LiteralList.AddError("Indique un número de albarán.");
            if (Seccion == null || !OAS.colSecciones.Any(x => x.Codigo == Seccion))
                LiteralManager.LiteralList.AddError("Indique una sección para el albarán.");
            if (Campaña == null || !OAS.colCampañas.Any(x => x.Codigo == Campaña))
                LiteralManager.LiteralList.AddError("Indique una campaña para el albarán.");
            if (Empresa == null)
                LiteralManager.LiteralList.AddError("Indique una empresa para el albarán.");
            if (!Corredor.HasValue())
                LiteralManager.LiteralList.AddError("Indique un corredor para el albarán.");
            if (!Almacen.HasValue())
                LiteralManager.LiteralList.AddError("Indique un almacén para el albarán.");
            if (Tipo_Liq == null)
                LiteralManager.LiteralList.AddError("Indique un tipo de liquidación para el albarán.");
            if (PlantConvArt == null)
                LiteralManager.LiteralList.AddError("Indique una plantilla conversión de artículos.");
            if (PrimeraFilaDatos == null)
                LiteralManager.LiteralList.AddError("Indique la primera fila donde empiezan los datos en la hoja excel.");
            // Shows all collected messages and ends the command with the form untouched.
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }

            #endregion

            // Disables the import button and pumps the UI so it repaints before the long
            // synchronous work begins.
            ImportarIsEnabled = false;
            Funciones.DoEvents();

            Errores.Clear();
            Estados.Clear();
            OAS.colArticulos.Refresh();
            // p stays an empty template unless missing origin codes are to be created. In that
            // case it is loaded with its lines, so the de-duplication check further down sees the
            // existing ones.
            var p = new Plantilla_conversionDto();
            if (CrearCodigoArticuloOrigenPlantilla)
                p = OAS.Uow.PlantillasConversion.GetWithIncludes(PlantConvArt.Value);
            // Conversion lines used to map every origin code to a destination article. They are
            // loaded once, whatever the creation flag says.
            var p_l = OAS.Uow.PlantillasConversion.GetLineas(_PlantConvArt.Value);
            // Cargamos el excel
            Microsoft.Office.Interop.Excel.Application excelApp = null;
            Microsoft.Office.Interop.Excel.Workbooks excelWorkbooks = null;
            excelApp = new Microsoft.Office.Interop.Excel.Application();
            // The third argument opens the workbook read-only, so the file itself is never
            // modified.
            var excelWorkbook = excelApp.Workbooks.Open(RutaFichero, null, true);
            var excelSheets = excelWorkbook.Sheets;

            // i counts errors across all sheets and decides whether any albarán is created. n and
            // m count accepted rows and errors for the current sheet, and r counts accepted rows
            // in total. n is later reused as the number of albaranes created.
            int i = 0;
            int n = 0;
            int m = 0;
            int r = 0;
            // g holds the amount of the albarán being built and g1 the grand total of all
            // albaranes saved.
            decimal g, g1;

            Globales.Funciones.DoEvents();

            var lExcel = new List<ExcelAux>();


            foreach (Microsoft.Office.Interop.Excel.Worksheet excelWorksheet in excelSheets)
            {
                // The progress maximum is the number of rows in the used range, not the index of
                // the last used row.
                PBMaximo = excelWorksheet.UsedRange.Rows.Count;
                PBValue = 0;
                Estados.Add("Importando Hoja " + excelWorksheet.Name);
                TextoPB = string.Format("Importando Hoja {0} fila {1} de {2}", excelWorksheet.Name, PBValue, PBMaximo);
                n = 0;
                m = 0;
                Microsoft.Office.Interop.Excel.Range usedRange = excelWorksheet.UsedRange;

                // Index of the last used row. For example, a used range starting at row 3 with 10
                // rows gives 3 + 10 - 1 = 12, so the loop visits rows 1 to 12.
                int rowCount = usedRange.Row + usedRange.Rows.Count - 1;

                for (int row = 1; row <= rowCount; row++)
                {
                    PBValue = PBValue + 1;
                    TextoPB = string.Format("Leyendo Excel, Hoja {0} fila {1} de {2}", excelWorksheet.Name, PBValue, PBMaximo);
                    Funciones.DoEvents();

                    // Rows above the first data row only advance the progress bar. Validation
                    // guarantees _PrimeraFilaDatos is not null here.
                    if (row >= _PrimeraFilaDatos) //hasta que nos quedemos sin datos
                    {
                        #region Carga

                        var lin = new ExcelAux();
                        try
                        {
                            // Column A, the reference, is optional. When it is empty, SuReferencia
                            // stays null.
                            if (excelWorksheet.Cells[row, "A"].Value2 != null)
                            {
                                lin.SuReferencia = (excelWorksheet.Cells[row, "A"].Value2).ToString();
                            }
                            // Columns B, E and F, and the row 1 headers, are read without null
                            // checks. An empty cell throws on ToString, and the catch below turns
                            // that into a row error.
                            lin.Nif = (excelWorksheet.Cells[row, "B"].Value2).ToString();
                            // The date is read from the cell's displayed text, so it depends on
                            // the cell format before ToDateTime converts it.
                            string fecha = ((Microsoft.Office.Interop.Excel.Range)excelWorksheet.Cells[row, "D"]).Text;
                            lin.Fecha = fecha.ToDateTime();
                            lin.Observaciones = (excelWorksheet.Cells[row, "T"].Text)
                                .ToString();
                            // Each origin article code joins column F, column E and the row 1
                            // header of that slot's kilos column with spaces. For example, F "X",
                            // E "Y" and header "Z" give "X Y Z". All six codes therefore share F
                            // and E and differ only by header.
                            lin.CodigoArticulo[0] = (excelWorksheet.Cells[row, "F"].Value2).ToString() + " " + (
                                excelWorksheet.Cells[row, "E"].Value2).ToString() + " " +
                                                    (excelWorksheet.Cells[1, "G"].Value2).ToString();
                            // Kilos and price come from the same row in each slot's column pair.
                            lin.Kilos[0] = GetDecimalDeCelda(excelWorksheet, row, "G");
                            lin.Precio[0] = GetDecimalDeCelda(excelWorksheet, row, "H");
                            lin.CodigoArticulo[1] = (excelWorksheet.Cells[row, "F"].Value2).ToString() + " " + (
                                excelWorksheet.Cells[row, "E"].Value2).ToString() + " " +
                                                    (excelWorksheet.Cells[1, "i"].Value2).ToString();
                            lin.Kilos[1] = GetDecimalDeCelda(excelWorksheet, row, "I");
                            lin.Precio[1] = GetDecimalDeCelda(excelWorksheet, row, "J");
                            lin.CodigoArticulo[2] = (excelWorksheet.Cells[row, "F"].Value2).ToString() + " " + (
                                excelWorksheet.Cells[row, "E"].Value2).ToString() + " " +
                                                    (excelWorksheet.Cells[1, "k"].Value2).ToString();
                            lin.Kilos[2] = GetDecimalDeCelda(excelWorksheet, row, "K");
                            lin.Precio[2] = GetDecimalDeCelda(excelWorksheet, row, "L");
                            lin.CodigoArticulo[3] = (excelWorksheet.Cells[row, "F"].Value2).ToString() + " " + (
                                excelWorksheet.Cells[row, "E"].Value2).ToString() + " " +
                                                    (excelWorksheet.Cells[1, "M"].Value2).ToString();
                            lin.Kilos[3] = GetDecimalDeCelda(excelWorksheet, row, "M");
                            lin.Precio[3] = GetDecimalDeCelda(excelWorksheet, row, "N");
                            lin.CodigoArticulo[4] = (excelWorksheet.Cells[row, "F"].Value2).ToString() + " " + (
                                excelWorksheet.Cells[row, "E"].Value2).ToString() + " " +
                                                    (excelWorksheet.Cells[1, "O"].Value2).ToString();
                            lin.Kilos[4] = GetDecimalDeCelda(excelWorksheet, row, "O");
                            lin.Precio[4] = GetDecimalDeCelda(excelWorksheet, row, "P");
                            lin.CodigoArticulo[5] = (excelWorksheet.Cells[row, "F"].Value2).ToString() + " " + (
                                excelWorksheet.Cells[row, "E"].Value2).ToString() + " " +
                                                    (excelWorksheet.Cells[1, "Q"].Value2).ToString();
                            lin.Kilos[5] = GetDecimalDeCelda(excelWorksheet, row, "Q");
                            lin.Precio[5] = GetDecimalDeCelda(excelWorksheet, row, "R");
                        }
                        catch (Exception e)
                        {
                            // Any read failure counts as both a sheet error and a global error,
                            // and the rest of the row is skipped.
                            Errores.Add("Error fila i - " + e.Message);
                            m++;
                            i++;
                            continue;
                        }
                        

                        // Obtener Persona del NIF
                        var p1 = OAS.colPersonasNombre.FirstOrDefault(x => x.Identificacion == lin.Nif);
                        // The person is matched by an exact comparison of Identificacion with the
                        // NIF text, and the first match wins.
                        if (p1 == null)
                        {
                            Errores.Add("Error fila i - No se ha encontrado la persona con el nif " + lin.Nif);
                            m++;
                            i++;
                            continue;
                        }
                        lin.Persona = p1.Codigo;

                        #region Chequeos

                        // Obtener el codigo de artículo origen para cada kilo y luego obtenemos el codigo destino de 
                        // la plantilla de conversión
                        for (byte index = 0; index <= 5; index++)
                        {
                            // All six slots are checked, including those with zero kilos. A
                            // missing conversion does not skip the row, but it raises i, and that
                            // alone prevents any albarán from being created.
                            if (!p_l.Any(x => x.Codigo_origen == lin.CodigoArticulo[index]))
                            {
                                if (CrearCodigoArticuloOrigenPlantilla)
                                {
                                    // Adds each unknown origin code to p only once, even when it
                                    // repeats across slots, rows or sheets. The line gets
                                    // destination code "00" and keeps its default Codigo, which
                                    // marks it for creation later.
                                    if (!p.Plantilla_conversion_linea.Any(x => x.Codigo_origen == lin.CodigoArticulo[index]))
                                    {
                                        var cod = new Plantilla_conversion_lineaDto();
                                        cod.Fk_plantilla = PlantConvArt.ToInt();
                                        cod.Codigo_origen = lin.CodigoArticulo[index];
                                        cod.Codigo_destino = "00";
                                        p.Plantilla_conversion_linea.Add(cod);
                                    }
                                }

                                Errores.Add("El artículo " + lin.CodigoArticulo[index] +
                                            " no tiene una conversión de producto establecida");
                                m++;
                                i++;
                            }
                        }
                        // Replaces each origin code with its destination code. An unmatched code
                        // becomes null, so the existence check below reports it again as a missing
                        // article.
                        for (byte index = 0; index <= 5; index++)
                            lin.CodigoArticulo[index] = p_l.Where(x => x.Codigo_origen == lin.CodigoArticulo[index])
                                .FirstOrDefault()
                                ?.Codigo_destino;


                        // Comprobar si esos artículos destino existen
                        for (byte index = 0; index <= 5; index++)
                        {
                            // Also checks every slot, including those with zero kilos, and raises
                            // the error counters without skipping the row.
                            if (!OAS.colArticulos.Any(x => x.Codigo == lin.CodigoArticulo[index]))
                            {
                                Errores.Add("El artículo " + lin.CodigoArticulo[index] + " no existe.");
                                m++;
                                i++;
                            }
                        }

                        // Comprobar si la fecha está correcta
                        if (!Funciones.IsDate(lin.Fecha))
                        {
                            Errores.Add($"Fecha incorrecta {lin.Fecha}");
                            m++;
                            i++;
                            continue;
                        }

                        #endregion Chequeos

                        // Comprobar si ya existe ese albarán
                        var sb = new StringBuilder();
                        // Looks for an existing Alb_liq with the same series, corredor, sección,
                        // campaña and reference. Quotes in the string values are doubled to keep
                        // the SQL literals intact, and sección and campaña are inserted as
                        // numbers.
                        sb.AppendLine($"SELECT Numero");
                        sb.AppendLine($"FROM Alb_liq ");
                        sb.AppendLine($"WHERE Serie='{_Serie?.Replace("'", "''")}'");
                        sb.AppendLine($"AND Fk_corredor='{_Corredor?.Replace("'", "''")}'");
                        sb.AppendLine($"AND Fk_seccion={_Seccion}");
                        sb.AppendLine($"AND Fk_campaña={_Campaña}");
                        sb.AppendLine($"AND Su_referencia='{lin.SuReferencia?.Replace("'", "''")}'");
                        var d = OAS.Uow.BasesDeDatos.GetDataSet(sb.ToString());
                        // A found reference counts as an error, so the whole import generates
                        // nothing.
                        if (d.Tables[0].Rows.Count != 0)
                        {
                            Errores.Add($"El albarán con referencia {lin.SuReferencia} ya existe para esta serie, corredor, sección y campaña.");
                            m++;
                            i++;
                            continue;
                        }

                        //Comprobar si alguna línea de albarán no tiene kilos, no grabar el albarán
                        if (lin.Kilos[0] + lin.Kilos[1] + lin.Kilos[2] + lin.Kilos[3] + lin.Kilos[4] + lin.Kilos[5] > 0)
                        {
                            // Only rows whose six kilos add up to more than zero are kept. Rows
                            // that sum to zero are dropped without counting as errors or as read
                            // lines.
                            lExcel.Add(lin);
                            r++;
                            n++;
                        }

                        #endregion Carga
                    }
                }
                // Per-sheet summary. n counts rows kept from this sheet, and the error line
                // appears only when the sheet had errors.
                Estados.Add(string.Format("Hoja {0} ({1} actualizados)", excelWorksheet.Name, n));
                if (m != 0)
                    Estados.Add(string.Format("Hoja {0} (ERRORES POR HOJA {1})", excelWorksheet.Name, m));
            }

            // Si crear las líneas de la plantilla por inexistente, las añadimos
            if (CrearCodigoArticuloOrigenPlantilla)
            {
                // New template lines are those still carrying Codigo 0. They are created even when
                // errors later stop the albaranes from being generated.
                foreach (var cod_origen in p.Plantilla_conversion_linea.Where(x => x.Codigo == 0))
                {
                    OAS.Uow.PlantillasConversion.CreateLinea(cod_origen);
                }
            }


            #region desconecta e libera

            // Cierre de excel
            if (excelSheets != null)
                Marshal.ReleaseComObject(excelSheets);
            // Releases the COM references to the sheets, the workbook and the application so the
            // interop runtime can drop them.
            if (excelWorkbook != null)
                Marshal.ReleaseComObject(excelWorkbook);
            if (excelWorkbooks != null)
                Marshal.ReleaseComObject(excelWorkbooks);
            if (excelApp != null)
                Marshal.ReleaseComObject(excelApp);

            #endregion

            // r counts only the rows kept for generation, across every sheet.
            Estados.Add($"Se han leído {r} lineas excel.");
            if (i != 0)
                Estados.Add($"ERRORES: {i}");

            // Crear el albaran de cosecha
            if (i == 0)
            {
                // Reached only when no error was counted on any sheet. n now counts the albaranes
                // actually saved.
                n = 0;

                if (lExcel.Any())
                {
                    Estados.Add(string.Format("Preparando para hacer albaranes de las {0} lineas excel.", lExcel.Count));
                    PBMaximo = lExcel.Count;
                    PBValue = 0;

                    // Numbering starts one above the value the service returns for the series.
                    // Each later number follows the number of the albarán the server has just
                    // saved.
                    var numero = Servicio.ProxiGetNumeroLibreSeries(_Serie, TipoSerie.SERIE_ALBARAN_COSECHA) + 1;
                    g1 = 0;
                    // Records from all sheets are merged and numbered in reference order, one
                    // albarán per spreadsheet row.
                    foreach (var lin in lExcel.OrderBy(x => x.SuReferencia))
                    {
                        PBValue = PBValue + 1;
                        TextoPB = string.Format("Generando albarán {0} de {1}", PBValue, PBMaximo);
                        // The header comes from the form fields, while both dates, the reference
                        // and the observations come from the row.
                        var a = new Alb_liq();
                        a.Id = Guid.NewGuid();
                        a.Serie = Serie;
                        a.Numero = numero;
                        a.Fk_centro = _Centro.ToInt();
                        a.Fk_seccion = _Seccion.ToInt();
                        a.Fk_campaña = _Campaña.ToInt();
                        a.Tipo_liq = Tipo_Liq.ToShort();
                        a.Fk_empresa = _Empresa;
                        a.Fk_corredor = Corredor;
                        a.Fecha = lin.Fecha;
                        a.Fecha_operacion = lin.Fecha;
                        a.Su_referencia = lin.SuReferencia;
                        a.Observaciones = lin.Observaciones;
                        a.NoCambiarLoteAlGuardar = true;
                        a.Visto_web = false;
                        
                        byte z = 0;
                        g = 0;
                        for (byte index2 = 0; index2 <= 5; index2++)
                        {
                            if (lin.Kilos[index2] > 0)
                            {
                                z++;
                                var al = new Alb_liq_lin();
                                al.Serie = a.Serie;
                                al.Numero = a.Numero;
                                al.Linea = z;
                                al.Id = Guid.NewGuid();
                                al.Articulo = lin.CodigoArticulo[index2];
                                al.Bultos = 0;
                                // No tare is applied, so gross, net and with-tare quantities all
                                // equal the row's kilos for that slot.
                                al.Cantidad_con_tara = lin.Kilos[index2];
                                al.Cantidad_tara = 0;
                                al.Cantidad_bruta = lin.Kilos[index2];
                                al.Cantidad_neta = lin.Kilos[index2];
                                al.Precio = lin.Precio[index2];
                                al.Almacen = Almacen;
                                al.Lote = lin.SuReferencia;
                                // The albarán amount adds kilos times price per line. For example,
                                // 1000 kg at 0.25 plus 500 kg at 0.40 gives 250 + 200 = 450.
                                g = g + al.Cantidad_neta.ToDecimal() * al.Precio.ToDecimal();

                                // Each line gets one partition that assigns all its kilos, gross
                                // and corrected, to the row's person with partition value fac.
                                var alp = new Alb_liq_lin_part();
                                alp.Serie = a.Serie;
                                alp.Numero = a.Numero;
                                alp.Linea = z;
                                alp.Persona = lin.Persona;
                                alp.Particion = fac;
                                alp.Cantidad_bruta = lin.Kilos[index2];
                                alp.Cantidad_neta = lin.Kilos[index2];
                                alp.Liquidat = false;
                                alp.Cantidad_bruta_corregida = lin.Kilos[index2];
                                alp.Cantidad_neta_corregida = lin.Kilos[index2];
                                al.Alb_liq_lin_part.Add(alp);

                                var alparam = new Alb_liq_lin_param();
                                alparam.Serie = a.Serie;
                                alparam.Numero = a.Numero;
                                alparam.Linea = z;
                                alparam.Parametro = 1000;
                                alparam.Valor = 100.ToString();
                                al.Alb_liq_lin_param.Add(alparam);

                                a.Alb_liq_lin.Add(al);
                            }
                        }

                        // Grabación del albarán
                        var rv = Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Alb_liq, new ObjGlobal(a));
                        // The first failed save ends generation with a break. Albaranes already
                        // saved stay saved, and the message adds the inner exception text when
                        // there is one.
                        if (!rv.Estado)
                        {
                            var mensaje = $"Fac nº {a.Serie}/{a.Numero}.";
                            mensaje += rv.Mensaje;
                            if (rv.excepcion != null)
                                mensaje += rv.excepcion.InnerException != null && rv.excepcion.InnerException.Message != null
                                    ? "\r" + rv.excepcion.InnerException.Message
                                    : string.Empty;
                            Estados.Add(mensaje.ToString());
                            break;
                        }

                        // Acumular el importe
                        g1 = g1 + g;
                        // Continuar con los albaranes
                        numero = numero + 1;
                        n = n + 1;

                        // The saved albarán is read back from the service response so the number
                        // the server assigned is used from here on.
                        var da = rv.DeSerializa<Alb_liq>();

                        Estados.Add(string.Format(
                            @"Albarán {0}-{1} generado.",
                            da.Serie, da.Numero));
                        // Overrides the increment above, so numbering continues from the number
                        // actually stored.
                        numero = da.Numero + 1;
                 
                        // The series' last number is updated through an async call that is not
                        // awaited, so the loop goes on without waiting for it.
                        Servicio.Proxi.Series_ActualizaUltimoNumeroAsync(TipoSerie.SERIE_ALBARAN_COSECHA, da.Serie, da.Numero);
                    }
                    
                    // Final summary. The amount format shows two decimals with group separators.
                    Estados.Add(string.Format("Se han generado {0} albaranes de cosecha.", n));
                    Estados.Add(string.Format("El importe total de los albaranes importados asciende a {0:###,###,###,##0.00} €.", g1));
                    // This dialog appears only when some rows were kept. An error-free import with
                    // no rows shows no dialog.
                    MessageBox.Show(string.Format("Se han generado {0} albaranes de cosecha por un importe total de {1:###,###,###,##0.00} €.", n, g1),
                        "Atención", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }   
            else
                MessageBox.Show("Fin del proceso con errores.", "Atención", MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            
            // Resets the progress display and re-enables the button whether or not generation
            // happened.
            PBValue = 0;
            TextoPB = "";
            ImportarIsEnabled = true;
        }

        /// <summary>Devolvemos el decimal de la celda</summary>
        private decimal GetDecimalDeCelda(Microsoft.Office.Interop.Excel.Worksheet hoja, int row, string col)
        {
            // Parses the cell's displayed text after removing the euro sign and trimming spaces,
            // so the result follows the cell format. For example, "12,50 €" becomes "12,50" before
            // ToDecimal converts it.
            return ((string)((Microsoft.Office.Interop.Excel.Range)hoja.Cells[row, col]).Text).Replace("€", "").Trim().ToDecimal();
        }
        /// <summary>Devuelve el decimal de una celda Range</summary>
        private decimal? GetDecimalDeCelda(Microsoft.Office.Interop.Excel.Range celda)
        {
            // Reads the raw cell value rather than its text. Any failure while reading or
            // converting yields null instead of throwing.
            try
            {
                decimal? res;
                dynamic valor = celda.Value;
                // Non-numeric values become null, while numeric ones are cast to a nullable
                // decimal.
                if (Funciones.IsNumeric(valor))
                    res = (decimal?)valor;
                else
                    res = null;

                // Also returns null when NumerosDigitosEnteros is above 9 or
                // NumeroDigitosDecimales is above 6, so oversized numbers are treated as missing.
                if ((res != null && ((res.NumerosDigitosEnteros() > 9) || (res.NumeroDigitosDecimales() > 6))))
                    return null;
                else
                    return res;

            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion
        #endregion COMANDOS
    }
}
