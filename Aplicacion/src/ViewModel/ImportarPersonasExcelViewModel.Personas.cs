/*
 * Imports people from every sheet of an Excel workbook and creates or updates Persona records from
 * them, in two phases. The first phase checks the form settings, opens the workbook read-only
 * through COM and reads each row into a PersonaExcelAux. It uses the column numbers held in the
 * ColXxx properties, and an unmapped column is null. The workbook is closed and Excel is quit
 * before anything is saved. The second phase runs only if no row failed. For each row it loads or
 * builds a Persona, attaches its bank account, ledger accounts and address, and saves it through
 * the service proxy. Both phases report progress through PBMaximo/PBValue and the Estados and
 * Errores lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using CalreNix;
using Globales;
using Globales.Extensions;
using GalaSoft.MvvmLight.Command;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using Aplicacion.Model;
using Globales.ViewModel;
using System.IO;
using Aplicacion.Extensions;
using BelteFen;
using static BelteFen.BelteFen;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace Aplicacion.ViewModel
{
    public partial class ImportarPersonasExcelViewModel : ViewModelBase
    {



        private void ImportarPersonas()
        {
            // Local service instance used only for the municipality lookups made while building
            // addresses in the save phase.
            ServicioClase servicioLocal = new ServicioClase();
            // Each check only adds a message, so every missing setting is collected and shown
            // together rather than stopping at the first one.
            if (!File.Exists(RutaFichero))
            {
                LiteralManager.LiteralList.AddError("Archivo excel inexistente.");
            }
            if (ColCodigoPersona == null)
            {
                LiteralManager.LiteralList.AddError("Indique una columna para el código.");
            }
            if (ColNombrePersona == null)
            {
                LiteralManager.LiteralList.AddError("Indique una columna para el nombre.");
            }
            if (Divisa == null)
            {
                LiteralManager.LiteralList.AddError("Indique una divisa.");
            }


            // At least one of the ten role flags must be set, because these same flags are copied
            // onto every saved Persona later.
            if (Socio.ToBool() == false && Cliente.ToBool() == false && Proveedor.ToBool() == false && Es_acreedor.ToBool() == false && Transportista.ToBool() == false && Representante.ToBool() == false && Cliente_seccion_credito.ToBool() == false && Tercero.ToBool() == false && Entidad.ToBool() == false && Cliente_generico_tpv.ToBool() == false)
            {
                LiteralManager.LiteralList.AddError("Indique un tipo de persona.");
            }

            // Returning here leaves ButtonIsEnabled and the Errores/Estados lists untouched, since
            // they are only changed after validation passes.
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }


            // The button is disabled for the whole run and re-enabled at the end; the message
            // lists are cleared so they only describe this import.
            ButtonIsEnabled = false;
            Errores.Clear();
            Estados.Clear();
            Application excel = null;
            Workbooks excelappworkbooks = null;
            // Creates the COM application from its class id and casts it to the interop
            // Application type; it is closed and released after reading finishes.
            excel = (Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
            // The third argument opens the workbook read-only, so the import never changes the
            // source file.
            Workbook excelworkbook = excel.Workbooks.Open(RutaFichero, null, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            Sheets excelSheets = excelworkbook.Sheets;
            // countOK counts accepted rows across all sheets and is reset later to count saved
            // persons; count and countErrorLinea are per sheet; countError is the total across
            // sheets and decides whether the save phase runs.
            int countOK = 0;
            int count = 0;
            int countError = 0;
            int countErrorLinea = 0;
            Funciones.DoEvents();
            // Accepted rows from all sheets are buffered here, so nothing is saved until every
            // sheet has been read.
            List<PersonaExcelAux> colPersonasExcel = new List<PersonaExcelAux>();

            foreach (Worksheet excelHoja in excelSheets)
            {
                Estados.Add("Importando Hoja " + excelHoja.Name);
                count = 0;
                countErrorLinea = 0;
                // The progress bar maximum is the used-range row count, while the loop below runs
                // to the last used row index.
                PBMaximo = excelHoja.UsedRange.Rows.Count;
                PBValue = 0;
                Range excelRange = excelHoja.UsedRange;

                // Last used row number: a used range that starts at row 3 and has 10 rows gives 3
                // + 10 - 1 = 12, so rows 1 to 12 are visited. Rows above the range have an empty
                // code cell and are skipped.
                int rw = excelRange.Row + excelRange.Rows.Count - 1;
                for (int linea = 1; linea <= rw; linea++)
                {
                    PBValue++;
                    Funciones.DoEvents();
                    // When Titulo is set, row 1 of each sheet is treated as a header and skipped.
                    if (linea == 1 && Titulo == true)
                    {
                        continue;
                    }

                    // A fresh holder per row, so values from a previous row never carry over when
                    // an optional cell is empty.
                    PersonaExcelAux excelLin = new PersonaExcelAux();
                    try
                    {
                        // A row with an empty code cell is skipped silently: it is not counted as
                        // an error or as accepted.
                        if (excelHoja.Cells[linea, ColCodigoPersona.ToInt()].Value2 == null)
                        {
                            continue;
                        }
                        // Value2 returns a numeric cell as a double, so a code typed as the number
                        // 123 becomes the text "123".
                        excelLin.Codigo = excelHoja.Cells[linea, ColCodigoPersona.ToInt()].Value2.ToString();

                        // An empty name cell is replaced with the placeholder "SIN NOMBRE" instead
                        // of rejecting the row.
                        excelLin.Nombre = excelHoja.Cells[linea, ColNombrePersona.ToInt()].Value2 == null ? "SIN NOMBRE" : excelHoja.Cells[linea, ColNombrePersona.ToInt()].Value2.ToString();

                        // Each optional field is read only when its column is mapped and the cell
                        // has a value; otherwise the property keeps its default.
                        if (ColDNIPersona != null && excelHoja.Cells[linea, ColDNIPersona.ToInt()].Value2 != null)
                        {
                            excelLin.DNI = excelHoja.Cells[linea, ColDNIPersona.ToInt()].Value2.ToString();
                        }
                        if (ColMail1Persona != null && excelHoja.Cells[linea, ColMail1Persona.ToInt()].Value2 != null)
                        {
                            excelLin.Mail1 = excelHoja.Cells[linea, ColMail1Persona.ToInt()].Value2.ToString();
                        }
                        if (ColMail2Persona != null && excelHoja.Cells[linea, ColMail2Persona.ToInt()].Value2 != null)
                        {
                            excelLin.Mail2 = excelHoja.Cells[linea, ColMail2Persona.ToInt()].Value2.ToString();
                        }
                        if (ColMovilPersona != null && excelHoja.Cells[linea, ColMovilPersona.ToInt()].Value2 != null)
                        {
                            excelLin.Movil = excelHoja.Cells[linea, ColMovilPersona.ToInt()].Value2.ToString();
                        }
                        if (ColTelefono1Persona != null && excelHoja.Cells[linea, ColTelefono1Persona.ToInt()].Value2 != null)
                        {
                            excelLin.Telefono1 = excelHoja.Cells[linea, ColTelefono1Persona.ToInt()].Value2.ToString();
                        }
                        if (ColTelefono2Persona != null && excelHoja.Cells[linea, ColTelefono2Persona.ToInt()].Value2 != null)
                        {
                            excelLin.Telefono2 = excelHoja.Cells[linea, ColTelefono2Persona.ToInt()].Value2.ToString();
                        }
                        if (ColDireccionPersona != null && excelHoja.Cells[linea, ColDireccionPersona.ToInt()].Value2 != null)
                        {
                            excelLin.Direccion = excelHoja.Cells[linea, ColDireccionPersona.ToInt()].Value2.ToString();
                        }
                        if (ColCodigoPostalPersona != null && excelHoja.Cells[linea, ColCodigoPostalPersona.ToInt()].Value2 != null)
                        {
                            excelLin.CodigoPostal = excelHoja.Cells[linea, ColCodigoPostalPersona.ToInt()].Value2.ToString();
                        }
                        // Municipio is set to null explicitly when the mapped cell is empty, and
                        // the save phase checks it with HasValue before looking it up.
                        if (ColMunicipioPersona != null)
                        {
                            if (excelHoja.Cells[linea, ColMunicipioPersona.ToInt()].Value2 != null)
                            {
                                excelLin.Municipio = excelHoja.Cells[linea, ColMunicipioPersona.ToInt()].Value2.ToString();
                            }
                            else
                            {
                                excelLin.Municipio = null;
                            }
                        }

                        if (ColProvinciaPersona != null && excelHoja.Cells[linea, ColProvinciaPersona.ToInt()].Value2 != null)
                        {
                            excelLin.Provincia = excelHoja.Cells[linea, ColProvinciaPersona.ToInt()].Value2.ToString();
                        }
                        if (ColRepresentantePersona != null && excelHoja.Cells[linea, ColRepresentantePersona.ToInt()].Value2 != null)
                        {
                            excelLin.Representante = excelHoja.Cells[linea, ColRepresentantePersona.ToInt()].Value2.ToString();
                        }
                        if (ColIBAN != null && excelHoja.Cells[linea, ColIBAN.ToInt()].Value2 != null)
                        {
                            excelLin.IBAN = excelHoja.Cells[linea, ColIBAN.ToInt()].Value2.ToString();
                        }
                        if (ColCCCliente != null && excelHoja.Cells[linea, ColCCCliente.ToInt()].Value2 != null)
                        {
                            excelLin.CCCliente = excelHoja.Cells[linea, ColCCCliente.ToInt()].Value2.ToString();
                        }

                        if (ColCCClienteTPV != null && excelHoja.Cells[linea, ColCCClienteTPV.ToInt()].Value2 != null)
                        {
                            excelLin.CCClienteTPV = excelHoja.Cells[linea, ColCCClienteTPV.ToInt()].Value2.ToString();
                        }

                        if (ColCCEfectosPendientesCliente != null && excelHoja.Cells[linea, ColCCEfectosPendientesCliente.ToInt()].Value2 != null)
                        {
                            excelLin.CCEfectosPendientesCliente = excelHoja.Cells[linea, ColCCEfectosPendientesCliente.ToInt()].Value2.ToString();
                        }

                        if (ColCCRetDespImpuestos != null && excelHoja.Cells[linea, ColCCRetDespImpuestos.ToInt()].Value2 != null)
                        {
                            excelLin.CCRetDespImpuestos = excelHoja.Cells[linea, ColCCRetDespImpuestos.ToInt()].Value2.ToString();
                        }

                        if (ColCCProveedor != null && excelHoja.Cells[linea, ColCCProveedor.ToInt()].Value2 != null)
                        {
                            excelLin.CCProveedor = excelHoja.Cells[linea, ColCCProveedor.ToInt()].Value2.ToString();
                        }
                        if (ColCCEfectosPendientesProveedor != null && excelHoja.Cells[linea, ColCCEfectosPendientesProveedor.ToInt()].Value2 != null)
                        {
                            excelLin.CCEfectosPendientesProveedor = excelHoja.Cells[linea, ColCCEfectosPendientesProveedor.ToInt()].Value2.ToString();
                        }
                        if (ColCodigoBPSAP != null && excelHoja.Cells[linea, ColCodigoBPSAP.ToInt()].Value2 != null)
                        {
                            excelLin.CodigoBPSAP = excelHoja.Cells[linea, ColCodigoBPSAP.ToInt()].Value2.ToString();
                        }
                    }
                    catch (Exception e)
                    {

                        // Any exception while reading the cells of a row is logged with its
                        // message and counted in both the total and the per-sheet error counters,
                        // and the row is dropped.
                        Errores.Add("Error " + e.Message);
                        countError++;
                        countErrorLinea++;
                        continue;
                    }

                    // This catches codes that are present but blank, for example a cell holding
                    // only spaces.
                    if (excelLin.Codigo.IsNullOrEmptyOrWhiteSpace() == true)
                    {
                        Errores.Add(string.Format("Fila {0} no tiene código.", linea));
                        countError++;
                        countErrorLinea++;
                        continue;
                    }
                    // Whitespace-only names get the same placeholder as empty ones.
                    if (excelLin.Nombre.IsNullOrEmptyOrWhiteSpace() == true)
                    {
                        excelLin.Nombre = "SIN NOMBRE";
                    }

                    // A row that names a representative is rejected unless that code already
                    // exists as a local person, because it is stored as Fk_representante1.
                    if (!excelLin.Representante.IsNullOrEmptyOrWhiteSpace() && !OAS.ExistePersonaLocal(excelLin.Representante))
                    {
                        Errores.Add(string.Format("Fila {0} representante {1} inexistente.", linea, excelLin.Representante));
                        countError++;
                        countErrorLinea++;
                        continue;
                    }
                    // The row is only buffered here; count and countOK record rows that were read,
                    // not persons saved.
                    colPersonasExcel.Add(excelLin);
                    count++;
                    countOK++;
                }



                // The per-sheet figure reported as updated is the number of rows accepted from
                // that sheet in the read phase.
                Estados.Add(string.Format("Hoja {0} ({1} actualizados)", excelHoja.Name, count));
                if (countErrorLinea > 0)
                {
                    Estados.Add(string.Format("Hoja {0} (ERRORES POR HOJA {1})", excelHoja.Name, countErrorLinea));
                }

            }

            // The COM objects are released, the workbook is closed without saving, and Excel is
            // quit before the save phase, so the process is not kept open during the slower
            // service calls.
            if (excelSheets != null)
            {
                Marshal.ReleaseComObject(excelSheets);
            }
            if (excelworkbook != null)
            {
                excelworkbook.Close(false);
                Marshal.ReleaseComObject(excelworkbook);
            }
            if (excelappworkbooks != null)
            {
                Marshal.ReleaseComObject(excelappworkbooks);
            }
            if (excel != null)
            {
                excel.Quit();
                Marshal.ReleaseComObject(excel);
            }


            Estados.Add(string.Format("Se han leído {0} lineas excel.", countOK));
            if (countError > 0)
            {
                Estados.Add(string.Format("ERRORES: {0}", countError));
            }
            // The save phase is all-or-nothing with respect to reading: one bad row on any sheet
            // means no person is saved at all.
            if (countError == 0)
            {
                // From here countOK counts persons saved successfully, which is what the final
                // summary reports.
                countOK = 0;
                if (colPersonasExcel.Any())
                {
                    Estados.Add(string.Format("Preparando para Personar las {0} lineas excel.", colPersonasExcel.Count));
                    PBMaximo = colPersonasExcel.Count;
                    PBValue = 0;
                    foreach (var excelLin in colPersonasExcel)
                    {
                        Estados.Add(string.Format("Generando Persona {0}-{1}", excelLin.Codigo, excelLin.Nombre));
                        PBValue++;
                        // An existing person is updated only when SobreEscribir is set. Otherwise
                        // it is skipped with no message, and only its start line appears in
                        // Estados.
                        Boolean existePersonaAux = OAS.Uow.Personas.Exist(excelLin.Codigo);
                        if (SobreEscribir.ToBool() == true || !existePersonaAux)
                        {
                            // The person is fetched with its addresses and accounts, so the
                            // matching below can reuse an existing account or address instead of
                            // adding a duplicate. A null result means the person is new.
                            CalreNix.Persona Obj = OAS.Servicio.Proxi.Persona_GetByCodigoIncludeDireccionesCuentas(excelLin.Codigo);
                            if (Obj == null)
                            {
                                //Agregar cabecera
                                Obj = new Persona();
                                Obj.Codigo = excelLin.Codigo;
                                Obj.Fecha_alta = DateTime.Now;
                                Obj.Fecha_modificacion = Obj.Fecha_alta;
                                Obj.Estado_codigo = (Byte)ENUMTipoPersona.TipoPersona.Activo;
                                // The status description is looked up from the status code just
                                // set; if no entry matches, it stays null.
                                Obj.Estado_descripcion = Globales.EnumColecciones.colEstadoPersona.FirstOrDefault(x => x.byteCodigo == Obj.Estado_codigo)?.Descripcion;
                                Obj.Estado_tpv = (Byte)ENUMEstadoTPV.EstadoTPV.SinClave;
                            }
                            else
                            {
                                Obj.Fecha_modificacion = DateTime.Now;
                            }
                            // The external code always mirrors the sheet code, and the name and
                            // currency are overwritten on every save, new or existing.
                            Obj.Codigo_externo = excelLin.Codigo;
                            Obj.Razon_social = excelLin.Nombre;
                            Obj.Divisa = Divisa;
                            // Optional fields are replaced only when their column is mapped; an
                            // unmapped column leaves the stored value of an existing person
                            // unchanged.
                            if (ColDNIPersona != null)
                            {
                                // Any mapped identity column is stored with the fixed
                                // identification type "NIF".
                                Obj.Tipo_identificacion = "NIF";
                                Obj.Identificacion = excelLin.DNI;
                            }
                            if (ColMail1Persona != null)
                            {
                                // Left limits the text to 100 characters for e-mails, 20 for phone
                                // numbers and 30 for the SAP code, in the lines below.
                                Obj.Email1 = excelLin.Mail1.Left(100);
                            }
                            if (ColMail2Persona != null)
                            {
                                Obj.Email2 = excelLin.Mail2.Left(100);
                            }
                            if (ColMovilPersona != null)
                            {
                                Obj.Movil = excelLin.Movil.Left(20);
                            }
                            if (ColTelefono1Persona != null)
                            {
                                Obj.Telefono_particular = excelLin.Telefono1.Left(20);
                            }
                            if (ColTelefono2Persona != null)
                            {
                                Obj.Telefono_trabajo = excelLin.Telefono2.Left(20);
                            }
                            if (ColRepresentantePersona != null)
                            {
                                Obj.Fk_representante1 = excelLin.Representante;
                            }
                            if (ColCodigoBPSAP != null)
                            {
                                Obj.Codigo_bp_SAP = excelLin.CodigoBPSAP.Left(30);
                            }

                            // The role flags from the form replace the person's existing roles, so
                            // an update can also clear roles the person had before.
                            Obj.Socio = Socio.ToBool();
                            Obj.Cliente = Cliente.ToBool();
                            Obj.Proveedor = Proveedor.ToBool();
                            Obj.Es_acreedor = Es_acreedor.ToBool();
                            Obj.Transportista = Transportista.ToBool();
                            Obj.Representante = Representante.ToBool();
                            Obj.Cliente_seccion_credito = Cliente_seccion_credito.ToBool();
                            Obj.Tercero = Tercero.ToBool();
                            Obj.Entidad = Entidad.ToBool();
                            Obj.Cliente_generico_tpv = Cliente_generico_tpv.ToBool();
                            // Accounts are matched on the IBAN text from the cell with spaces removed. A new
                            // account is added only when no existing one matches.
                            if (excelLin.IBAN != null)
                            {
                                Personas_cuentas perCuenta = Obj.Personas_cuentas.FirstOrDefault(x => x.Iban == excelLin.IBAN.Replace(" ", ""));
                                if (perCuenta == null)
                                {
                                    perCuenta = new Personas_cuentas();
                                    perCuenta.Codigo_persona = Obj.Codigo;
                                    perCuenta.Iban = excelLin.IBAN.Replace(" ", "");
                                    // Only a 24-character IBAN is split into parts. For
                                    // ES001111222233 followed by ten 4s, Entidad is 1111, Oficina
                                    // 2222, Dc 33 and Cuenta the ten 4s. BIC is looked up by
                                    // Entidad in colEntidades and is null if none matches. Other
                                    // lengths store only the IBAN.
                                    if (perCuenta.Iban.Length == 24)
                                    {
                                        perCuenta.Entidad = perCuenta.Iban.Substring(4, 4);
                                        perCuenta.Oficina = perCuenta.Iban.Substring(8, 4);
                                        perCuenta.Dc = perCuenta.Iban.Substring(12, 2);
                                        perCuenta.Cuenta = perCuenta.Iban.Substring(14, 10);
                                        perCuenta.Bic = OAS.colEntidades.FirstOrDefault(x => x.Codigo == perCuenta.Entidad)?.Bic;
                                    }
                                    // The imported account is marked as default; other accounts on
                                    // the person are not changed by this code.
                                    perCuenta.Predeterminada = true;
                                    Obj.Personas_cuentas.Add(perCuenta);
                                }
                                else
                                {
                                    // For a matched account the IBAN is rewritten and its parts
                                    // recalculated exactly as for a new one.
                                    perCuenta.Iban = excelLin.IBAN.Replace(" ", "");
                                    if (perCuenta.Iban.Length == 24)
                                    {
                                        perCuenta.Entidad = perCuenta.Iban.Substring(4, 4);
                                        perCuenta.Oficina = perCuenta.Iban.Substring(8, 4);
                                        perCuenta.Dc = perCuenta.Iban.Substring(12, 2);
                                        perCuenta.Cuenta = perCuenta.Iban.Substring(14, 10);
                                        perCuenta.Bic = OAS.colEntidades.FirstOrDefault(x => x.Codigo == perCuenta.Entidad)?.Bic;
                                    }
                                    perCuenta.Predeterminada = true;

                                }
                            }
                            // The flag is cleared on every saved person; the ledger accounts
                            // referenced below are handled through CreateUpdateCuentaContable
                            // instead.
                            Obj.Aux_Generar_Cuentas_contables = false;
                            if (ColCCCliente != null)
                            {
                                // A false result from CreateUpdateCuentaContable exits the whole
                                // save loop. This person and every later row are not saved, and
                                // execution goes straight to the summary. The same pattern applies
                                // to each ledger column below.
                                if (!CreateUpdateCuentaContable(excelLin.CCCliente, excelLin.Nombre))
                                {
                                    break;
                                }
                                // The account code is stored on the person only after
                                // CreateUpdateCuentaContable has returned true for it.
                                Obj.Cuenta_contable_cliente = excelLin.CCCliente;
                            }
                            if (ColCCClienteTPV != null)
                            {
                                if (!CreateUpdateCuentaContable(excelLin.CCClienteTPV, excelLin.Nombre))
                                {
                                    break;
                                }
                                Obj.Fk_c_contable_cliente_tpv = excelLin.CCClienteTPV;
                            }

                            if (ColCCEfectosPendientesCliente != null)
                            {
                                if (!CreateUpdateCuentaContable(excelLin.CCEfectosPendientesCliente, excelLin.Nombre))
                                {
                                    break;
                                }
                                Obj.Fk_cc_efectos_pendientes_cliente = excelLin.CCEfectosPendientesCliente;
                            }

                            if (ColCCRetDespImpuestos != null)
                            {
                                if (!CreateUpdateCuentaContable(excelLin.CCRetDespImpuestos, excelLin.Nombre))
                                {
                                    break;
                                }
                                Obj.Fk_cc_retencion_desp_imp = excelLin.CCRetDespImpuestos;
                            }

                            if (ColCCProveedor != null)
                            {
                                if (!CreateUpdateCuentaContable(excelLin.CCProveedor, excelLin.Nombre))
                                {
                                    break;
                                }
                                Obj.Cuenta_contable_proveedor = excelLin.CCProveedor;
                            }

                            if (ColCCEfectosPendientesProveedor != null)
                            {
                                if (!CreateUpdateCuentaContable(excelLin.CCEfectosPendientesProveedor, excelLin.Nombre))
                                {
                                    break;
                                }
                                Obj.Fk_cc_efectos_pendientes_proveedor = excelLin.CCEfectosPendientesProveedor;
                            }

                            // An address is only touched when its column is mapped and the row has
                            // a value. It is matched by Descripcion equal to the address text, so
                            // a changed address text adds a new address instead of editing the old
                            // one.
                            if (ColDireccionPersona != null && excelLin.Direccion != null)
                            {
                                Personas_direcciones perDirec = Obj.Personas_direcciones.FirstOrDefault(x => x.Descripcion == excelLin.Direccion);
                                if (perDirec == null)
                                {
                                    perDirec = new Personas_direcciones();
                                    // New addresses get a new Guid as their key and are linked to
                                    // the person by its code.
                                    perDirec.Codigo = Guid.NewGuid();
                                    perDirec.Codigo_persona = Obj.Codigo;
                                    perDirec.Descripcion = excelLin.Direccion;
                                    perDirec.Direccion = excelLin.Direccion;
                                    if (ColProvinciaPersona != null)
                                    {
                                        perDirec.Provincia = excelLin.Provincia;
                                    }

                                    // A postal code read as a number loses leading zeros, for
                                    // example 08001 arrives as "8001", and PadLeft restores it to
                                    // "08001". Values of five characters or more are unchanged.
                                    if (excelLin.CodigoPostal != null)
                                    {
                                        perDirec.Codigo_postal = excelLin.CodigoPostal?.PadLeft(5, '0');
                                    }
                                    if (ColMunicipioPersona != null && excelLin.Municipio.HasValue())
                                    {
                                        // The municipality text is sent to the service's
                                        // BuscaMunicipio operation. On success the ids for
                                        // municipality, comarca, province and country come from
                                        // the result, and the comarca name from OAS.colComarcas.
                                        var respuestaAux = servicioLocal.ProxiOperacionesEspeciales(OperacionEspecial.BuscaMunicipio, new ObjGlobal(excelLin.Municipio));
                                        if (respuestaAux.Estado == true)
                                        {
                                            var Mun = respuestaAux.DeSerializa<Municipio>();
                                            perDirec.fk_municipio = Mun.Id;
                                            perDirec.Municipio = Mun.Descripcion;
                                            perDirec.Comarca = OAS.colComarcas.FirstOrDefault(x => x.Codigo == Mun.Fk_comarca)?.Descripcion;
                                            perDirec.fk_comarca = Mun.Fk_comarca;
                                            perDirec.fk_provincia = Mun.Codigo_provincia;
                                            perDirec.fk_pais = Mun.Codigo_pais;
                                        }
                                        else
                                        {
                                            // When the lookup fails, only the raw text from the
                                            // sheet is kept and the id fields stay unset.
                                            perDirec.Municipio = excelLin.Municipio;
                                        }
                                    }
                                    // The imported address is flagged as both the usual fiscal and
                                    // the usual shipping address.
                                    perDirec.Fiscal_habitual = true;
                                    perDirec.Envio_habitual = true;
                                    Obj.Personas_direcciones.Add(perDirec);
                                }
                                else
                                {
                                    perDirec.Descripcion = excelLin.Direccion;
                                    perDirec.Direccion = excelLin.Direccion;
                                    if (ColProvinciaPersona != null)
                                    {
                                        perDirec.Provincia = excelLin.Provincia;
                                    }
                                    // For an existing address the postal code follows the column
                                    // mapping, so an empty cell in a mapped column clears it.
                                    if (ColCodigoPostalPersona != null)
                                    {
                                        perDirec.Codigo_postal = excelLin.CodigoPostal?.PadLeft(5, '0');
                                    }
                                    if (ColMunicipioPersona != null && excelLin.Municipio.HasValue())
                                    {
                                        var respuestaAux = servicioLocal.ProxiOperacionesEspeciales(OperacionEspecial.BuscaMunicipio, new ObjGlobal(excelLin.Municipio));
                                        if (respuestaAux.Estado == true)
                                        {
                                            var Mun = respuestaAux.DeSerializa<Municipio>();
                                            perDirec.fk_municipio = Mun.Id;
                                            perDirec.Municipio = Mun.Descripcion;
                                            perDirec.Comarca = OAS.colComarcas.FirstOrDefault(x => x.Codigo == Mun.Fk_comarca)?.Descripcion;
                                            perDirec.fk_comarca = Mun.Fk_comarca;
                                            perDirec.fk_provincia = Mun.Codigo_provincia;
                                            perDirec.fk_pais = Mun.Codigo_pais;
                                        }
                                        else
                                        {
                                            perDirec.Municipio = excelLin.Municipio;
                                        }
                                    }
                                    // The matched existing address is also flagged as the usual
                                    // fiscal and shipping address.
                                    perDirec.Fiscal_habitual = true;
                                    perDirec.Envio_habitual = true;
                                }
                            }

                            Funciones.DoEvents();

                            // The person is saved with its new or changed accounts and addresses
                            // in one call through ProxiUpdateObjetoGlobal.
                            ObjGlobal respuesta = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Persona, new ObjGlobal(Obj));
                            // A failed save logs the person, the service message and any inner
                            // exception text, then exits the loop. Persons saved before it stay
                            // saved, and later rows are not attempted.
                            if (respuesta.Estado == false)
                            {
                                var insert = "Persona " + Obj.Codigo + " - " + Obj.Nombre + ".";
                                insert += respuesta.Mensaje;
                                if (respuesta.excepcion != null)
                                {
                                    // The inner exception message, when there is one, is appended
                                    // after a carriage return.
                                    insert += (respuesta.excepcion.InnerException != null && respuesta.excepcion.InnerException.Message != null) ? "\r" + respuesta.excepcion.InnerException.Message : string.Empty;
                                }
                                Errores.Add((insert).ToString());
                                break;
                            }
                            countOK++;
                            Estados.Add("Persona " + excelLin.Codigo + "-" + excelLin.Nombre + " guardada.");
                        }
                    }

                    // This summary is added even after an early exit, and it reports only the
                    // persons actually saved.
                    Estados.Add(string.Format("{0} generados correctamente.", countOK));
                    // The message box appears only when the save phase ran with at least one
                    // buffered row; runs with reading errors or no rows end without it.
                    System.Windows.Forms.MessageBox.Show("Proceso finalizado");
                }
            }
            // Reached on every path that gets past validation, including when saving stopped
            // early.
            ButtonIsEnabled = true;
        }

    }
}
