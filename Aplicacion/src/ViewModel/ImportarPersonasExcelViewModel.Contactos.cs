/*
 * Reads contact rows from every worksheet of the Excel file at RutaFichero through Excel COM
 * interop, using the column numbers the user chose, and then saves them as Contacto records
 * through the Servicio proxy. The work runs in two phases. First, every sheet is read into a list
 * of PersonaExcelAux. The save phase runs only when that read produced no errors and at least one
 * row. Progress goes to PBMaximo/PBValue, status lines to Estados and per-row failures to Errores,
 * while the button stays disabled until the end.
 */
using Aplicacion.Extensions;
using CalreNix;
using MilaRo;
using Globales;
using FENREVEL;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;

namespace Aplicacion.ViewModel {
    public partial class ImportarPersonasExcelViewModel :Globales.ViewModel.ViewModelBase {

        /// <summary>
        /// Both input checks add to LiteralManager before HasErrors is tested, so the user sees
        /// every problem at once and the method returns without opening Excel.
        /// </summary>
        private void ImportarContactos()
        {
            if (!System.IO.File.Exists(RutaFichero)) {
                LiteralManager.LiteralList.AddError("Archivo excel inexistente.");
            }

            if (ColNombrePersona == null) {
                LiteralManager.LiteralList.AddError("Indique una columna para el nombre.");
            }

            if (LiteralManager.HasErrors()) {
                MyAppCommands.ShowAllMessages();
                return;
            }
            ButtonIsEnabled = false;
            // Clearing both lists here means Errores and Estados describe only the current run.
            Errores.Clear();
            Estados.Clear();
            Microsoft.Office.Interop.Excel.Application xlApp = null;
            Microsoft.Office.Interop.Excel.Workbooks xlworkbooks = null;
            xlApp = new Microsoft.Office.Interop.Excel.Application();
            // The third argument, true, opens the workbook read-only, so the import never writes
            // to the source file.
            Microsoft.Office.Interop.Excel.Workbook xlWorkbook = xlApp.Workbooks.Open(RutaFichero, null, true);
            Microsoft.Office.Interop.Excel.Sheets xlWorksheetsLocal = xlWorkbook.Sheets;
            // iLeidosOk and iErrores are totals across all sheets, while iActualizados and
            // ierroresHoja are reset for each sheet; iLeidosOk is later reset and reused as the
            // count of saved contacts.
            var iLeidosOk = 0;
            var iActualizados = 0;
            var iErrores = 0;
            var ierroresHoja = 0;
            Globales.Funciones.DoEvents();
            List < PersonaExcelAux > oListaContactos = new List<PersonaExcelAux>();

            foreach (Microsoft.Office.Interop.Excel.Worksheet ws in xlWorksheetsLocal) {
                this.Estados.Add("Importando Hoja " + ws.Name);
                iActualizados = 0;
                ierroresHoja = 0;
                PBMaximo = ws.UsedRange.Rows.Count;
                PBValue = 0;
                var xlRange = ws.UsedRange;
                // lastRow is an absolute row number. If UsedRange begins at row 3 and spans 10
                // rows, lastRow is 12, and because the loop still starts at row 1, rows 1 and 2
                // are visited as well.
                var lastRow = xlRange.Row + xlRange.Rows.Count - 1;
                for (var i = 1; i <= lastRow; i++) {
                    PBValue = PBValue + 1;
                    Globales.Funciones.DoEvents();
                    // When Titulo is set, row 1 of each sheet is treated as a header and skipped,
                    // whatever row the used range begins on.
                    if (i == 1 && Titulo) {
                        continue;
                    }
                    PersonaExcelAux oContacto = new PersonaExcelAux();
                    try
                    {
                        // Column choices are converted with Extensores.ToInt on every access. A
                        // row whose name cell is empty is skipped silently and is not counted as
                        // an error.
                        if (ws.Cells[i, Extensores.ToInt(ColNombrePersona)].Value2 == null)
                        {
                            continue;
                        }
                            oContacto.Nombre = ws.Cells[i, Extensores.ToInt(ColNombrePersona)].Value2 == null ? "" : ws.Cells[i, Extensores.ToInt(ColNombrePersona)].Value2.ToString();
                        if (oContacto.Nombre.Trim().IsNullOrEmptyOrWhiteSpace()) continue;
                            // Codigo falls back to an empty string when no column is mapped or the
                            // cell is empty; the optional fields below simply stay unset in those
                            // cases.
                            oContacto.Codigo = ColCodigoPersona == null || ws.Cells[i, Extensores.ToInt(ColCodigoPersona)].Value2 == null ? "" : ws.Cells[i, Extensores.ToInt(ColCodigoPersona)].Value2.ToString();
                        if (ColDNIPersona != null && ws.Cells[i, Extensores.ToInt(ColDNIPersona)].Value2 != null) {
                            oContacto.DNI = ws.Cells[i, Extensores.ToInt(ColDNIPersona)].Value2.ToString();
                        }
                        if (ColMail1Persona != null && ws.Cells[i, Extensores.ToInt(ColMail1Persona)].Value2 != null) {
                            oContacto.Mail1 = ws.Cells[i, Extensores.ToInt(ColMail1Persona)].Value2.ToString();
                        }
                        if (ColMail2Persona != null && ws.Cells[i, Extensores.ToInt(ColMail2Persona)].Value2 != null) {
                            oContacto.Mail2 = ws.Cells[i, Extensores.ToInt(ColMail2Persona)].Value2.ToString();
                        }
                        if (ColMovilPersona != null && ws.Cells[i, Extensores.ToInt(ColMovilPersona)].Value2 != null) {
                            oContacto.Movil = ws.Cells[i, Extensores.ToInt(ColMovilPersona)].Value2.ToString();
                        }

                        if (ColTelefono1Persona != null && ws.Cells[i, Extensores.ToInt(ColTelefono1Persona)].Value2 != null) {
                            oContacto.Telefono1 = ws.Cells[i, Extensores.ToInt(ColTelefono1Persona)].Value2.ToString();
                        }
                        if (ColTelefono2Persona != null && ws.Cells[i, Extensores.ToInt(ColTelefono2Persona)].Value2 != null) {
                            oContacto.Telefono2 = ws.Cells[i, Extensores.ToInt(ColTelefono2Persona)].Value2.ToString();
                        }
                        if (ColDireccionPersona != null && ws.Cells[i, Extensores.ToInt(ColDireccionPersona)].Value2 != null) {
                            oContacto.Direccion = ws.Cells[i, Extensores.ToInt(ColDireccionPersona)].Value2.ToString();
                        }
                        if (ColCodigoPostalPersona != null && ws.Cells[i, Extensores.ToInt(ColCodigoPostalPersona)].Value2 != null) {
                            oContacto.CodigoPostal = ws.Cells[i, Extensores.ToInt(ColCodigoPostalPersona)].Value2.ToString();
                        }
                        if (ColMunicipioPersona != null && ws.Cells[i, Extensores.ToInt(ColMunicipioPersona)].Value2 != null) {
                            oContacto.Municipio = ws.Cells[i, Extensores.ToInt(ColMunicipioPersona)].Value2.ToString();
                        }
                        if (ColProvinciaPersona != null && ws.Cells[i, Extensores.ToInt(ColProvinciaPersona)].Value2 != null) {
                            oContacto.Provincia = ws.Cells[i, Extensores.ToInt(ColProvinciaPersona)].Value2.ToString();
                        }
                        if (ColRepresentantePersona != null && ws.Cells[i, Extensores.ToInt(ColRepresentantePersona)].Value2 != null) {
                            oContacto.Representante = ws.Cells[i, Extensores.ToInt(ColRepresentantePersona)].Value2.ToString();
                        }
                    }
                    catch (Exception e) {
                        // Any exception while reading a row, such as one raised for an unusable
                        // column number, records the row number and message, counts toward both
                        // the sheet and total error counts, and moves on to the next row.
                        this.Errores.Add(string.Format("Fila {0} Error: {1}", i, e.Message));
                        ierroresHoja += 1;
                        iErrores += 1;
                        continue;
                    }
                    if (oContacto.Nombre.IsNullOrEmptyOrWhiteSpace()) {
                        this.Errores.Add(string.Format("Fila {0} no tiene nombre.", i));
                        ierroresHoja += 1;
                        iErrores += 1;
                        continue;
                    }
                    oListaContactos.Add(oContacto);
                    iActualizados += 1;
                    iLeidosOk += 1;
                }
                // The per-sheet summary line is always written, and the per-sheet error line is
                // added only when that sheet had failures.
                this.Estados.Add(string.Format("Hoja {0} ({1} actualizados)", ws.Name, iActualizados));
                if (ierroresHoja != 0) {
                    this.Estados.Add(string.Format("Hoja {0} (ERRORES POR HOJA {1})", ws.Name, ierroresHoja));
                }
            }
            // COM wrappers are released in reverse order of acquisition: the sheets collection,
            // then the workbook, then the application.
            if (xlWorksheetsLocal != null) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorksheetsLocal);
            }
            if (xlWorkbook != null) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkbook);
            }
            if (xlworkbooks != null) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(xlworkbooks);
            }
            if (xlApp != null) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
            }
            this.Estados.Add(string.Format("Se han leído {0} lineas excel.", iLeidosOk));
            if (iErrores != 0) {
                this.Estados.Add(string.Format("ERRORES: {0}", iErrores));
            }
            // From here on, iLeidosOk counts contacts saved rather than rows read.
            iLeidosOk = 0;

            //Importar

            if (iErrores == 0 && oListaContactos.Any()) {
                this.Estados.Add(string.Format("Preparando para Importar las {0} lineas excel.", oListaContactos.Count));
                PBMaximo = oListaContactos.Count;
                PBValue = 0;
                // The counter starts one below the service's free number because it is incremented
                // before each new contact is given a code. With a free number of 50, the first new
                // contact gets 50 and the next gets 51, without asking the service again.
                int iCodigoContacto = Extensores.ToInt( Servicio.Proxi.GetNumeroLibre(TipoObjeto.Contacto))-1;
                foreach (var excelLin in oListaContactos) {
                    this.Estados.Add("Generando Contacto " + excelLin.Nombre);
                    PBValue = PBValue + 1;

                    // Existence is checked by the full name alone.
                    var oRQ = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.Generico_Existe_Where_NombreApellidos, new ObjGlobal(excelLin.Nombre));
                    bool bExiste = oRQ.DeSerializa<bool>();

                    // With SobreEscribir false, rows whose name already exists are skipped and not
                    // counted; with it true, those rows go on to be saved.
                    if (Extensores.ToBool(SobreEscribir) || !bExiste)
                    {
                        Contacto oContacto = null;
                        // When the response's Estado is true, its payload is read as the Contacto
                        // to update. Otherwise, or if that yields null, a new contact is built
                        // with the next code.
                        if (oRQ.Estado)
                        {
                            oContacto = oRQ.DeSerializa<Contacto>();
                        }
                        if (oContacto == null)
                        {
                            oContacto = new Contacto
                            {
                                Tipo_contacto = "contacto"
                            };
                            iCodigoContacto = iCodigoContacto + 1;
                            oContacto.Codigo = iCodigoContacto;
                        }

                        oContacto.Nombre_apellidos = excelLin.Nombre;

                        // Each field is written only when its column was mapped, so unmapped
                        // fields of a loaded contact keep their values. Left caps mails at 100
                        // characters and phones at 20.
                        if (ColMail1Persona != null)
                        {
                            oContacto.Email1 = excelLin.Mail1.Left(100);
                        }
                        if (ColMail2Persona != null)
                        {
                            oContacto.Email2 = excelLin.Mail2.Left(100);
                        }
                        if (ColMovilPersona != null)
                        {
                            oContacto.Telefono_movil = excelLin.Movil.Left(20);
                        }
                        if (ColTelefono1Persona != null)
                        {
                            oContacto.Telefono_particular = excelLin.Telefono1.Left(20);
                        }
                        if (ColTelefono2Persona != null)
                        {
                            oContacto.Telefono_profesional = excelLin.Telefono2.Left(20);
                        }

                        // Links the row's person code to the contact at most once, since an
                        // existing link with the same Fk_persona is left alone. The cast requires
                        // the property to hold a Collection<Personas_contactos> instance.
                        if (excelLin.Codigo.HasValue() && !oContacto.Personas_contactos.Any(x => x.Fk_persona == excelLin.Codigo)) {
                            var oPC = new Personas_contactos();
                            oPC.Fk_persona = excelLin.Codigo;
                            oPC.Fk_contacto = oContacto.Codigo;
                            ((Collection<Personas_contactos>)oContacto.Personas_contactos).Add(oPC);
                        }

                        Globales.Funciones.DoEvents();
                        var oRs = Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Contacto, new ObjGlobal(oContacto));
                        // On the first failed save, the message combines the code, the name, the
                        // service message and any inner exception text, and the loop stops, so
                        // later rows are not attempted.
                        if (!oRs.Estado)
                        {
                            string strMensaje = string.Format("Persona {0} - {1}.", oContacto.Codigo, oContacto.Nombre_apellidos);
                            strMensaje += oRs.Mensaje;
                            if (oRs.excepcion != null)
                            {
                                strMensaje += (oRs.excepcion.InnerException != null && oRs.excepcion.InnerException.Message != null) ? "\r" + oRs.excepcion.InnerException.Message : string.Empty;
                            }
                            this.Errores.Add(strMensaje.ToString());
                            break;
                        }
                        iLeidosOk = iLeidosOk + 1;
                        this.Estados.Add(string.Format("Contacto {0}-{1} guardada.", oContacto.Codigo, oContacto.Nombre_apellidos));
                    }
                }
                // The count reports contacts saved up to that point, and the completion box
                // appears only when the save phase ran.
                this.Estados.Add(string.Format("{0} generados correctamente.", iLeidosOk));

                System.Windows.Forms.MessageBox.Show("Proceso finalizado");
            }

            // The button is re-enabled on both paths, including when the save phase was skipped
            // because of read errors or an empty list.
            ButtonIsEnabled = true;
        }
    }
}
