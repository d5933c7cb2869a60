/*
 * Imports accounting accounts, each a code and a description, from every sheet of an Excel
 * workbook through Office interop and saves them through the unit of work. The constructor loads
 * the configured column positions from settings. ImportarCuentasContables checks its inputs, reads
 * all rows into a list, releases the COM objects and then, only if no row failed, creates or
 * updates each account. Errores, Estados, PBMaximo, PBValue and ButtonIsEnabled are the state it
 * shares with the view: messages, progress and whether the import can be started.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.IO;
using System.Net.Http;
using System.Windows;
using System.ComponentModel;
using GalaSoft.MvvmLight.CommandWpf;
using Aplicacion.Properties;
using Aplicacion.Extensions;
using BelteFen;
using MilaRo.RepositoryV2;
using MilaRo.UOW;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
using Aplicacion.Model;
using Microsoft.Win32;
using Globales;
using Excel;
using System.Windows.Forms;
using Aplicacion.WS.GetIbanS4Ws;
using DocumentFormat.OpenXml.Bibliography;

namespace Aplicacion.ViewModel
{
    public partial class ImportarPersonasExcelViewModel : Globales.ViewModel.ViewModelBase
    {
        private string _Tipo_importacion = "Personas";

        /// <summary>
        /// Collects row-level read errors and failed saves, and is cleared at the start of every
        /// import run.
        /// </summary>
        private ObservableCollection<string> _Errores = new ObservableCollection<string>();

        /// <summary>
        /// Progress log of the run: sheet summaries, counts and one entry per account processed. It
        /// is cleared together with Errores.
        /// </summary>
        private ObservableCollection<string> _Estados = new ObservableCollection<string>();



        /// <summary>
        /// Reads each column position from the "Solrelor" / "ImportarPersonasExcel" settings with
        /// an empty-string default. The values serve as 1-based Excel column numbers in Cells[row,
        /// col].
        /// </summary>
        public ImportarPersonasExcelViewModel()
        {
            ButtonIsEnabled = true;


            // ImportarCuentasContables reads only the code and name columns loaded here. It
            // refuses to run if either of them is null.
            ColCodigoPersona = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColCodigoPersona", "").ToIntNullable();
            ColNombrePersona = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColNombrePersona", "").ToIntNullable();
            ColDNIPersona = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColDNIPersona", "").ToIntNullable();

            ColDireccionPersona = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColDireccionPersona", "").ToIntNullable();
            ColCodigoPostalPersona = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColCodigoPostalPersona", "").ToIntNullable();
            ColMunicipioPersona = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColMunicipioPersona", "").ToIntNullable();
            ColProvinciaPersona = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColProvinciaPersona", "").ToIntNullable();

            ColMail1Persona = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColMail1Persona", "").ToIntNullable();
            ColMail2Persona = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColMail2Persona", "").ToIntNullable();
            ColMovilPersona = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColMovilPersona", "").ToIntNullable();
            ColTelefono1Persona = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColTelefono1Persona", "").ToIntNullable();
            ColTelefono2Persona = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColTelefono2Persona", "").ToIntNullable();

            ColRepresentantePersona = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColRepresentantePersona", "").ToIntNullable();

            ColIBAN = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColIBAN", "").ToIntNullable();

            ColCCCliente = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColCCCliente", "").ToIntNullable();
            ColCCClienteTPV = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColCCClienteTPV", "").ToIntNullable();
            ColCCEfectosPendientesCliente = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColCCEfectosPendientesCliente", "").ToIntNullable();
            ColCCRetDespImpuestos = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColCCRetDespImpuestos", "").ToIntNullable();

            ColCCProveedor = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColCCProveedor", "").ToIntNullable();
            ColCCEfectosPendientesProveedor = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColCCEfectosPendientesProveedor", "").ToIntNullable();

            ColCodigoBPSAP = Globales.Funciones.GetSetting("Solrelor", "ImportarPersonasExcel", "ColCodigoBPSAP", "").ToIntNullable();



        }


        private void ImportarCuentasContables()
        {
            ServicioClase arch = new ServicioClase();

            // All three checks add to the shared error list before the single HasErrors test, so
            // the user sees every problem in one message. The return happens before the button is
            // disabled.
            if (!File.Exists(RutaFichero)) Extensions.LiteralManager.LiteralList.AddError("Archivo excel inexistente.");
            if (ColCodigoPersona == null) Extensions.LiteralManager.LiteralList.AddError("Indique una columna para el código.");
            if (ColNombrePersona == null) Extensions.LiteralManager.LiteralList.AddError("Indique una columna para el nombre.");

            if (Extensions.LiteralManager.HasErrors())
            {
                Aplicacion.Utilidades.MyAppCommands.ShowAllMessages();
                return;
            }


            // Blocks a second run while this one is in progress and discards the results of any
            // previous run.
            ButtonIsEnabled = false;
            Errores.Clear();
            Estados.Clear();

            Microsoft.Office.Interop.Excel.Application excelApp = null;
            Microsoft.Office.Interop.Excel.Workbooks workbooks = null;
            Microsoft.Office.Interop.Excel.Workbook workbook = null;
            Microsoft.Office.Interop.Excel.Sheets worksheets = null;

            excelApp = new Microsoft.Office.Interop.Excel.Application();
            // The workbook is opened read-only, so the import never writes to the source file.
            workbook = excelApp.Workbooks.Open(RutaFichero, ReadOnly: true);
            worksheets = workbook.Sheets;

            // TREG counts rows accepted across all sheets and is later reused for saved accounts.
            // CONLIN and ERRCONLIN are per-sheet counts of accepted and failed rows, and ERRORES
            // is the total of failed rows.
            int TREG = 0;
            int CONLIN = 0;
            int ERRCONLIN = 0;
            int ERRORES = 0;
            Globales.Funciones.DoEvents();

            List<CuentaContableExcelAux> _CuentasContablesAux = new List<CuentaContableExcelAux>();

            foreach (Microsoft.Office.Interop.Excel.Worksheet worksheet in worksheets)
            {
                Estados.Add("Importando Hoja " + worksheet.Name);
                CONLIN = 0;
                ERRCONLIN = 0;

                // The progress bar restarts for each sheet, scaled to that sheet's used row count.
                this.PBMaximo = worksheet.UsedRange.Rows.Count;
                this.PBValue = 0;
                var rangeaux = worksheet.UsedRange;

                // The last row visited is the last used row. For example, a used range starting at
                // row 3 with 10 rows ends the loop at row 12, so rows 1–2 are also visited and
                // then dropped by the empty-code check.
                for (int row = 1; row <= rangeaux.Row + rangeaux.Rows.Count - 1; row++)

                {
                    this.PBValue++;
                    Globales.Funciones.DoEvents();
                    // PBValue is incremented before this skip, so the header row still advances
                    // progress. With Titulo set, row 1 of every sheet is treated as a header.
                    if (row == 1 && Titulo) continue;
                    CuentaContableExcelAux cuenta = new CuentaContableExcelAux();
                    try
                    {
                        // A row whose code cell is empty is skipped silently and counts as neither
                        // read nor error.
                        if (worksheet.Cells[row, ColCodigoPersona.ToInt()].Value2 == null) continue;

                        cuenta.Codigo = worksheet.Cells[row, ColCodigoPersona.ToInt()].Value2.ToString();

                        if (worksheet.Cells[row, ColNombrePersona.ToInt()].Value2 != null)
                        {
                            cuenta.Descripcion = worksheet.Cells[row, ColNombrePersona.ToInt()].Value2.ToString();
                        }
                        else
                        {
                            // A missing name becomes a generated description. For example, code
                            // 4300001 gives "Cuenta contable 4300001".
                            cuenta.Descripcion = "Cuenta contable " + cuenta.Codigo;
                        }

                        


                    }

                    catch (Exception ex)
                    {
                        // Any exception while reading the cells drops the row and counts as an
                        // error for this sheet and in total. A single such error later blocks
                        // every save.
                        Errores.Add("Error " + ex.Message);
                        ERRCONLIN++;
                        ERRORES++;
                        continue;
                    }

                    // A code cell holding only spaces passes the null check above but is rejected
                    // here, with its row number.
                    if (cuenta.Codigo.IsNullOrEmptyOrWhiteSpace())
                    {
                        Errores.Add(string.Format("Fila {0} no tiene código.", row));
                        ERRCONLIN++;
                        ERRORES++;
                        continue;
                    }

                    // Covers a name cell that held only whitespace, since the generated fallback
                    // above is never blank.
                    if (cuenta.Descripcion.IsNullOrEmptyOrWhiteSpace()) cuenta.Descripcion = "SIN NOMBRE";

                    _CuentasContablesAux.Add(cuenta);
                    CONLIN++;
                    TREG++;

                }
                Estados.Add(string.Format("Hoja {0} ({1} leidos)", worksheet.Name, CONLIN));
                if (ERRCONLIN != 0) Estados.Add(string.Format("Hoja {0} (ERRORES POR HOJA {1})", worksheet.Name, ERRCONLIN));

            }

            // The COM objects are released once all sheets are read, before any database work
            // starts.
            if (worksheets != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(worksheets);
            if (workbook != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
            if (workbooks != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(workbooks);
            if (excelApp != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);

            Estados.Add(string.Format("Se han leído {0} lineas excel.",TREG));
            if (ERRORES != 0) Estados.Add(string.Format("ERRORES: {0}", ERRORES));


            // The save phase is all-or-nothing with respect to read errors. If any row failed to
            // read, nothing is written.
            if (ERRORES == 0)
            {
                // From here on, TREG counts accounts actually saved, not rows read.
                TREG = 0;

                if (_CuentasContablesAux.Any())
                {
                    Estados.Add(string.Format("Preparando para procesar las {0} lineas excel.", _CuentasContablesAux.Count));

                    this.PBMaximo = _CuentasContablesAux.Count;
                    this.PBValue = 0;

                    foreach (CuentaContableExcelAux cuentacontable in _CuentasContablesAux)
                    {
                        Estados.Add("Generando Cuenta contable " + cuentacontable.Codigo + "-" + cuentacontable.Descripcion);
                        this.PBValue++;



                        // Existence is looked up by account code alone.
                        bool _Exist = OAS.Uow.Asientos_cuentas_contables.Exist(cuentacontable.Codigo);

                        // An existing account is left untouched unless SobreEscribir is set.
                        // Skipped accounts add no status line and do not count toward TREG.
                        if (SobreEscribir.ToBool() || !_Exist)
                        {

                            Asientos_cuentas_contablesDto nueva_cuenta = new Asientos_cuentas_contablesDto()
                            {
                                Codigo = cuentacontable.Codigo,
                                Descripcion = cuentacontable.Descripcion
                            };


                            Globales.Funciones.DoEvents();
                            bool resultado;



                            // An existing code is updated in place; a new code is created. Create
                            // counts as success when it returns a non-null result.
                            if (_Exist)
                            {
                                resultado = OAS.Uow.Asientos_cuentas_contables.Update(nueva_cuenta);
                            }
                            else
                            {
                                resultado = OAS.Uow.Asientos_cuentas_contables.Create(nueva_cuenta) != null;
                            }


                            if (!resultado)
                            {
                                string error = "Cuenta contable " + cuentacontable.Codigo + " - " + cuentacontable.Descripcion + ".";
                                Errores.Add(error);
                                // The first failed save stops the loop, and accounts already saved
                                // stay saved. The summary below then reports only those saved
                                // before the failure.
                                break;
                            }
                            TREG++;
                            Estados.Add("Cuenta contable " + cuentacontable.Codigo + "-" + cuentacontable.Descripcion + " guardada correctamente.");

                        }
                    }
                    Estados.Add(string.Format("{0} cuentas contables generadas correctamente.", TREG));
                    // Shown only when there were rows to save and no read errors, including when
                    // the loop stopped on a failed save.
                    System.Windows.Forms.MessageBox.Show("Proceso finalizado");

                }
            }



            // Re-enables the import button once the run reaches its end, whether or not anything
            // was saved.
            ButtonIsEnabled = true;






        }



    }
}
