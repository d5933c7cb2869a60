/*
 * Fills an existing Excel workbook with per-person gross quantities for up to five crop sections,
 * taken from one server query. The user supplies a workbook path, a campaign and a section code
 * per crop. The section codes and file type are saved through Funciones.SaveSetting as they
 * change, and the constructor restores them along with the campaign. Exportar_OPFH validates the
 * input and queries the service for records per person and section, filtered by the chosen
 * sections and campaign. It then walks the first sheet from row 7, matches each row's tax ID in
 * column E and writes quantities into columns F to J, reporting progress and protected-cell
 * incidents through bound properties.
 */
using GalaSoft.MvvmLight.CommandWpf;
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using Globales;
using Globales.ViewModel;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Aplicacion.ViewModel
{
    public class ExportarAlbLiqExcelViewModel : ViewModelBase
    {     
        /// <summary>
        /// Proxy for the single server call made by Exportar_OPFH; the constructor creates it.
        /// </summary>
        private ServicioClase Servicio;

        private byte _Tipo_archivo;
        /// <summary>
        /// Writes the setting and raises notifications only when the value actually changes. It
        /// also notifies OPFG_IsSelected, because that property is derived from this field and has
        /// no setter of its own.
        /// </summary>
        public byte Tipo_archivo
        {
            get { return _Tipo_archivo; }
            set
            {
                if (_Tipo_archivo != value)
                {
                    _Tipo_archivo = value;
                    Funciones.SaveSetting("Agrocoop", "ExportarAlbLiqExcel", "Tipo_archivo", _Tipo_archivo.ToString());
                    OnPropertyChanged("Tipo_archivo");
                    OnPropertyChanged("OPFG_IsSelected");
                }
            }
        }

        /// <summary>
        /// True only when the file type is 0.
        /// </summary>
        public bool OPFG_IsSelected
        {
            get { return _Tipo_archivo == 0; }
        }

        /// <summary>
        /// Starts true. Exportar_OPFH sets it to false for the duration of a validated run and back
        /// to true on both the success and the failure path.
        /// </summary>
        bool _BotonExportarOpfhIsEnabled = true;
        public bool BotonExportarOpfhIsEnabled
        {
            get { return _BotonExportarOpfhIsEnabled; }
            set
            {
                if (_BotonExportarOpfhIsEnabled != value)
                {
                    _BotonExportarOpfhIsEnabled = value;
                    OnPropertyChanged("BotonExportarOpfhIsEnabled");
                }
            }
        }

        string _RutaFichero;
        public string RutaFichero
        {
            get { return _RutaFichero; }
            set
            {
                _RutaFichero = value;
                OnPropertyChanged("RutaFichero");
            }
        }

        int? _SeccionAlmendras;
        /// <summary>
        /// Each section setter saves on every assignment, even when the value is unchanged, and
        /// this includes the loads done by the constructor. A null code is stored as an empty
        /// string, because Nullable&lt;int&gt;.ToString returns "" when there is no value.
        /// </summary>
        public int? SeccionAlmendras
        {
            get { return _SeccionAlmendras; }
            set
            {
                _SeccionAlmendras = value;
                OnPropertyChanged("SeccionAlmendras");
                Funciones.SaveSetting("Agrocoop", "ExportarAlbLiqExcel", "SeccionAlmendras", _SeccionAlmendras.ToString());
            }
        }

        int? _SeccionAvellanas;
        public int? SeccionAvellanas
        {
            get { return _SeccionAvellanas; }
            set
            {
                _SeccionAvellanas = value;
                OnPropertyChanged("SeccionAvellanas");
                Funciones.SaveSetting("Agrocoop", "ExportarAlbLiqExcel", "SeccionAvellanas", _SeccionAvellanas.ToString());
            }
        }

        int? _SeccionGarrofas;
        public int? SeccionGarrofas
        {
            get { return _SeccionGarrofas; }
            set
            {
                _SeccionGarrofas = value;
                OnPropertyChanged("SeccionGarrofas");
                Funciones.SaveSetting("Agrocoop", "ExportarAlbLiqExcel", "SeccionGarrofas", _SeccionGarrofas.ToString());
            }
        }

        int? _SeccionPistachos;
        public int? SeccionPistachos
        {
            get { return _SeccionPistachos; }
            set
            {
                _SeccionPistachos = value;
                OnPropertyChanged("SeccionPistachos");
                Funciones.SaveSetting("Agrocoop", "ExportarAlbLiqExcel", "SeccionPistachos", _SeccionPistachos.ToString());
            }
        }

        int? _SeccionNueces;
        public int? SeccionNueces
        {
            get { return _SeccionNueces; }
            set
            {
                _SeccionNueces = value;
                OnPropertyChanged("SeccionNueces");
                Funciones.SaveSetting("Agrocoop", "ExportarAlbLiqExcel", "SeccionNueces", _SeccionNueces.ToString());
            }
        }
        long? _Numero;
        public Int64? Numero
        {
            get { return _Numero; }
            set
            {
                _Numero = value;
                OnPropertyChanged("Numero");
            }
        }
        int? _Campaña;
        /// <summary>
        /// The export refuses to run unless this value matches a Codigo in OAS.colCampañas.
        /// </summary>
        public int? Campaña
        {
            get { return _Campaña; }
            set
            {
                _Campaña = value;
                OnPropertyChanged("Campaña");
                Funciones.SaveSetting("Agrocoop", "ImportarAlbLiqExcel", "Campaña", _Campaña.ToString());
            }
        }

        RelayCommand _Exportar_OPFHCommand;
        public ICommand Exportar_OPFHCommand
        {
            get
            {
                return _Exportar_OPFHCommand ?? (_Exportar_OPFHCommand = new RelayCommand(Exportar_OPFH));
            }
        }

        /// <summary>
        /// Runs on the Exportar_OPFH command. It validates first and returns with messages if
        /// validation fails. Otherwise it fetches the records, fills the sheet row by row and
        /// finally shows the Excel instance to the user.
        /// </summary>
        private void Exportar_OPFH()
        {
                        
            //COMPROBACIONES
            if (!File.Exists(RutaFichero)) LiteralManager.LiteralList.AddError("Archivo excel inexistente.");
            // Both checks run before anything is reported, so the user sees every validation error
            // in one message list.
            if(Campaña == null || !OAS.colCampañas.Any(x=> x.Codigo == Campaña))
                LiteralManager.LiteralList.AddError("Indique una campaña para el albarán.");

            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
            }
            else
            {
                // The button is disabled before the events are pumped. The repaint then shows it
                // disabled, and a click arriving during the many later DoEvents calls cannot start
                // a second run.
                BotonExportarOpfhIsEnabled = false;
                Funciones.DoEvents();
                // Clear keeps the same collection instances that the view is bound to. Assigning
                // new ones would go through the setters instead.
                Errores.Clear();
                Estados.Clear();

                CosechasCondicion condiciones = new CosechasCondicion();
                // Only sections with a code are added to the filter. Their order follows the
                // almonds, hazelnuts, carob, pistachio, walnut sequence.
                condiciones.ListSecciones = new List<int?>();
                if(SeccionAlmendras != null) condiciones.ListSecciones.Add(SeccionAlmendras);
                if (SeccionAvellanas != null) condiciones.ListSecciones.Add(SeccionAvellanas);
                if (SeccionGarrofas != null) condiciones.ListSecciones.Add(SeccionGarrofas);
                if (SeccionPistachos != null) condiciones.ListSecciones.Add(SeccionPistachos);
                if (SeccionNueces != null) condiciones.ListSecciones.Add(SeccionNueces);
                condiciones.campaña = Campaña;

                int conseguidosOpfh = 0;
                // The service reports success through ObjEstado.Estado. On failure its Mensaje is
                // queued as an error further down, and no workbook is opened.
                ObjGlobal ObjEstado = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.CONSULTAR_ALB_LIQ_PERSONA_VARIEDAD, new ObjGlobal(condiciones));
                if (ObjEstado.Estado)
                {
                    List<DTO_Alb_Liq_Persona_Variedad> ListaOpfh = ObjEstado.DeSerializa<List<DTO_Alb_Liq_Persona_Variedad>>();
                    ExcelGeneratorGlobal excel = new ExcelGeneratorGlobal();
                    excel.AbrirExcelPlantillaEnTemporal(RutaFichero);
                    int row_init = 7;
                    int col_nif = 5;
                    int seguidos = 0;
                    // Excel collections are 1-based, so index 1 is the first sheet in the
                    // workbook.
                    Worksheet hoja = excel.workBook.Sheets[1];
                    // The maximum comes from the used range, but the loop can run past it through
                    // trailing blank rows. The break path sets the bar to its maximum for that
                    // reason.
                    PBMaximo = hoja.UsedRange.Rows.Count.ToDecimal();
                    PBValue = 0;
                    // The loop ends at the 22nd consecutive blank tax-ID cell from row 7 on. With
                    // no such stop it would walk every row the sheet can hold.
                    for (int row = row_init; row <= hoja.Rows.Count; row++)
                    {
                        seguidos++;
                        PBValue = row;
                        Funciones.DoEvents();
                        // Text is the cell's displayed text. Matching against Nif is an exact,
                        // case-sensitive string comparison, so extra spaces or different
                        // formatting stop a row from matching.
                        string nif = hoja.Cells[row, col_nif].Text;
                        if (nif == "") //PARA
                        {
                            // The counter also counts blank rows before the first filled one, so a
                            // sheet whose first 22 tax-ID cells from row 7 are blank writes
                            // nothing.
                            if (conseguidosOpfh > 20)
                            {
                                PBValue = PBMaximo; //COMPLETE LA PROGRESS BAR
                                break;
                            }
                            conseguidosOpfh++;
                            continue;
                        }
                        // Any filled tax-ID cell resets the run, so up to 21 blank rows between
                        // filled ones are skipped without ending the walk.
                        conseguidosOpfh = 0;

                        //========== ALMENDRAS - COL F -> 6 ==========
                        DTO_Alb_Liq_Persona_Variedad Cuantia = ListaOpfh.FirstOrDefault(x => x.Nif == nif && x.Fk_seccion == SeccionAlmendras);
                        // FirstOrDefault takes only the first record for this tax ID and section,
                        // so any later duplicates are ignored. If there is no record, or its
                        // quantity is zero or negative, the cell is not touched and whatever the
                        // template held stays there.
                        if (Cuantia != null && Cuantia.Cantidad_bruta > 0)
                        {
                            try
                            {
                                // The cast drops the fractional part, so a gross quantity of
                                // 1234.7 is written as 1234.
                                hoja.Cells[row, 6].Value2 = (int)Cuantia.Cantidad_bruta;
                            }
                            catch (Exception ex)
                            {
                                // Only messages that mention a protected sheet, in Spanish or
                                // English, are recorded. Any other exception is swallowed, and the
                                // cell stays as it was with no entry in Errores.
                                if (ex.Message.Contains("hoja protegida") || ex.Message.Contains("protected sheet"))
                                {
                                    Errores.Add($"Fila {row} --> {Cuantia.NombreCompleto}, NIF:{Cuantia.Nif}, sección Almendras: La celda está protegido y no ha podido escribir en ella.");
                                }
                            }
                        }

                        //========== AVELLANAS - COL G -> 7 ==========
                        Cuantia = ListaOpfh.FirstOrDefault(x => x.Nif == nif && x.Fk_seccion == SeccionAvellanas);
                        if (Cuantia != null && Cuantia.Cantidad_bruta > 0)
                        {
                            try
                            {
                                // The same pattern as column F, with column 7 and the hazelnut
                                // section.
                                hoja.Cells[row, 7].Value2 = (int)Cuantia.Cantidad_bruta;
                            }
                            catch (Exception ex)
                            {
                                if (ex.Message.Contains("hoja protegida") || ex.Message.Contains("protected sheet"))
                                {
                                    Errores.Add($"Fila {row} --> {Cuantia.NombreCompleto}, NIF:{Cuantia.Nif}, sección Avellanas: La celda está protegido y no ha podido escribir en ella.");
                                }
                            }
                        }

                        //========== GARROFAS - COL H -> 8 ==========
                        Cuantia = ListaOpfh.FirstOrDefault(x => x.Nif == nif && x.Fk_seccion == SeccionGarrofas);
                        if (Cuantia != null && Cuantia.Cantidad_bruta > 0)
                        {
                            try
                            {
                                // The same pattern, with column 8 and the carob section.
                                hoja.Cells[row, 8].Value2 = (int)Cuantia.Cantidad_bruta;
                            }
                            catch (Exception ex)
                            {
                                if (ex.Message.Contains("hoja protegida") || ex.Message.Contains("protected sheet"))
                                {
                                    Errores.Add($"Fila {row} --> {Cuantia.NombreCompleto}, NIF:{Cuantia.Nif}, sección Garrofas: La celda está protegido y no ha podido escribir en ella.");
                                }
                            }
                        }

                        //========== PISTACHOS - COL I -> 9 ==========
                        Cuantia = ListaOpfh.FirstOrDefault(x => x.Nif == nif && x.Fk_seccion == SeccionPistachos);
                        if (Cuantia != null && Cuantia.Cantidad_bruta > 0)
                        {
                            try
                            {
                                // The same pattern, with column 9 and the pistachio section.
                                hoja.Cells[row, 9].Value2 = (int)Cuantia.Cantidad_bruta;
                            }
                            catch (Exception ex)
                            {
                                if (ex.Message.Contains("hoja protegida") || ex.Message.Contains("protected sheet"))
                                {
                                    Errores.Add($"Fila {row} --> {Cuantia.NombreCompleto}, NIF:{Cuantia.Nif}, sección Pistachos: La celda está protegido y no ha podido escribir en ella.");
                                }
                            }
                        }

                        //========== NUECES - COL J -> 10 ==========
                        Cuantia = ListaOpfh.FirstOrDefault(x => x.Nif == nif && x.Fk_seccion == SeccionNueces);
                        if (Cuantia != null && Cuantia.Cantidad_bruta > 0)
                        {
                            try
                            {
                                // The same pattern, with column 10 and the walnut section. Each
                                // row therefore does five linear scans of ListaOpfh.
                                hoja.Cells[row, 10].Value2 = (int)Cuantia.Cantidad_bruta;
                            }
                            catch (Exception ex)
                            {
                                if (ex.Message.Contains("hoja protegida") || ex.Message.Contains("protected sheet"))
                                {
                                    Errores.Add($"Fila {row} --> {Cuantia.NombreCompleto}, NIF:{Cuantia.Nif}, sección Nueces: La celda está protegido y no ha podido escribir en ella.");
                                }
                            }
                        }
                    }
                    // Errores only ever receives protected-cell entries, so "incidencias" here
                    // means at least one write was refused on a protected cell.
                    if (Errores.Any())
                        MessageBox.Show("Ha habido incidencias.");
                    else
                        MessageBox.Show("Excel rellenada correctamente.");

                    // Nothing in this method saves the workbook. Making the Excel instance visible
                    // hands the filled workbook to the user to review and save.
                    excel.app.Visible = true;

                    Funciones.DoEvents();
                }
                else
                {
                    // The service message joins the same list that the check below shows.
                    LiteralManager.LiteralList.AddError(ObjEstado.Mensaje);
                }
                //MostrarResultado
                if (LiteralManager.LiteralList.HasErrors())
                {
                    // Besides the service error, this also shows any other messages already
                    // pending in LiteralManager.
                    MyAppCommands.ShowAllMessages();
                }
                else
                {
                    // The progress bar and its text are reset only when there are no errors, so
                    // after a failure the bar stays where it stopped.
                    PBValue = 0;
                    TextoPB = "";
                }
                BotonExportarOpfhIsEnabled = true;
            }
        }

        /// <summary>
        /// Loads the saved file type, section codes and campaign from the settings store,
        /// defaulting the file type to 0 on first use.
        /// </summary>
        public ExportarAlbLiqExcelViewModel()
        {
            Servicio = new ServicioClase();
            Numero = null;
            Tipo_archivo = Funciones.GetSetting("Agrocoop", "ExportarAlbLiqExcel", "Tipo_archivo", "0").ToByte();
            
            // These loads go through the property setters, so each restored value is written
            // straight back to the settings store.
            SeccionAlmendras = Funciones.GetSetting("Agrocoop", "ExportarAlbLiqExcel", "SeccionAlmendras").ToIntNullable();
            SeccionAvellanas = Funciones.GetSetting("Agrocoop", "ExportarAlbLiqExcel", "SeccionAvellanas").ToIntNullable();
            SeccionGarrofas = Funciones.GetSetting("Agrocoop", "ExportarAlbLiqExcel", "SeccionGarrofas").ToIntNullable();
            SeccionPistachos = Funciones.GetSetting("Agrocoop", "ExportarAlbLiqExcel", "SeccionPistachos").ToIntNullable();
            SeccionNueces = Funciones.GetSetting("Agrocoop", "ExportarAlbLiqExcel", "SeccionNueces").ToIntNullable();
            Campaña = Funciones.GetSetting("Agrocoop", "ExportarAlbLiqExcel", "Campaña").ToIntNullable();
        }

        ObservableCollection<string> _Errores = new ObservableCollection<string>();
        /// <summary>
        /// Replacing the collection notifies the view and pumps pending UI events. The export
        /// itself only clears and adds to the existing instance.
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

        ObservableCollection<string> _Estados = new ObservableCollection<string>();
        /// <summary>
        /// Behaves like Errores. The export clears it at the start of each run.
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

        decimal? _PBMaximo;
        public decimal? PBMaximo
        {
            get { return _PBMaximo; }
            set
            {
                _PBMaximo = value;
                OnPropertyChanged("PBMaximo");
            }
        }

        decimal? _PBValue;
        /// <summary>
        /// Every assignment pumps UI events, which happens once per row during the export loop.
        /// This is what keeps the window responsive and the bar moving.
        /// </summary>
        public decimal? PBValue
        {
            get { return _PBValue; }
            set
            {
                _PBValue = value;
                OnPropertyChanged("PBValue");
                Funciones.DoEvents();
            }
        }

        string _Estado;
        public string Estado
        {
            get { return _Estado; }
            set
            {
                _Estado = value;
                OnPropertyChanged("Estado");
            }
        }

        string _TextoPB;
        public string TextoPB
        {
            get { return _TextoPB; }
            set
            {
                _TextoPB = value;
                OnPropertyChanged("TextoPB");
            }
        }

        /// <summary>
        /// Reads the cell's displayed text, removes any euro sign and surrounding spaces, and
        /// converts the rest with the ToDecimal extension. For example, "12,50 €" becomes "12,50"
        /// before the conversion.
        /// </summary>
        private decimal GetDecimalDeCelda(Worksheet hoja, int row, string col)
        {
            return ((string)hoja.Cells[row, col].Text).Replace("€", "").Trim().ToDecimal();
        }

        /// <summary>
        /// Returns null for any non-numeric cell and for any exception raised while reading or
        /// converting the value.
        /// </summary>
        private decimal? GetDecimalDeCelda(Range celda)
        {
            decimal? nDevolver;
            try
            {
                var temp = celda.Value;
                if (Funciones.IsNumeric(temp))
                {
                    nDevolver = (decimal?)temp;
                    // && binds tighter than ||, so the test means: a non-null value with more than
                    // 9 integer digits, or more than 6 decimal digits. Either case yields null.
                    // For example, 1234567890 has 10 integer digits and is rejected.
                    if (nDevolver != null && nDevolver.NumerosDigitosEnteros() > 9 || nDevolver.NumeroDigitosDecimales() > 6)
                        return null;
                }
                else return null;
            }
            catch (Exception)
            {
                return null;
            }
            return nDevolver;
        }
    }
}
