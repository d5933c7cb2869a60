/*
 * Imports people from an Excel workbook in two phases. The first phase opens the file through
 * Office interop, maps header names in row 1 of each sheet to column numbers, and turns each data
 * row into a PersonaExcelAux. Rows that fail checks are counted as errors; the rest go into one
 * shared list. The COM objects are then released. Only if no row failed in any sheet does the
 * second phase run, creating or updating each Persona together with its bank account, accounting
 * accounts and address, and saving it through the service. Status text, errors and progress are
 * reported through Estados, Errores, PBMaximo and PBValue.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Model;
using GalaSoft.MvvmLight.Command;
using Globales;
using Globales.ViewModel;
using Microsoft.Office.Interop.Excel;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data.SqlClient;
using System.Windows;
using Aplicacion.Extensions;
using ClosedXML.Excel;
using System.Runtime.InteropServices;
using Aplicacion.df;
using System.Windows.Forms;

namespace Aplicacion.ViewModel
{
    public partial class ImportarPersonasExcelViewModel : ViewModelBase
    {
        private void ImportarPersonasSAGE()
        {
            // S is used only later, in the address section, to look up municipalities by name.
            ServicioClase S = new ServicioClase();

            // A missing file is queued on the shared LiteralManager list; the HasErrors check
            // below then stops the run for this or any other queued error.
            if (!File.Exists(RutaFichero))
            {
                LiteralManager.LiteralList.AddError("Archivo excel inexistente.");
            }

            // Returning here happens before the button is disabled and before Excel is started, so
            // the screen is left as it was.
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }

            // The button stays disabled for the whole import and is re-enabled on the method's
            // last line.
            this.ButtonIsEnabled = false;
            Errores.Clear();
            Estados.Clear();

            // nLineasImportadas and nLineasError are reset for each sheet, while
            // nLineasImportadasTotal and nLineasErrorHoja accumulate across all sheets;
            // nLineasErrorHoja alone decides whether the saving phase runs.
            int nLineasImportadas = 0;
            int nLineasImportadasTotal = 0;
            int nLineasErrorHoja = 0;
            int nLineasError = 0;

            Microsoft.Office.Interop.Excel.Application app = null;
            Microsoft.Office.Interop.Excel.Workbooks wbs = null;
            app = new Microsoft.Office.Interop.Excel.Application();

            // The third argument opens the workbook read-only; the remaining optional parameters
            // are passed as Type.Missing.
            Workbook workbook = app.Workbooks.Open(RutaFichero, null, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            Sheets hojas = workbook.Sheets;

            Funciones.DoEvents();

            // Valid rows from every sheet are gathered here, and nothing is saved until all sheets
            // have been read.
            List<PersonaExcelAux> colPersonas = new List<PersonaExcelAux>();

            foreach (Microsoft.Office.Interop.Excel.Worksheet hoja in hojas)
            {
                Estados.Add($"Importando Hoja {hoja.Name}");
                nLineasImportadas = 0;
                nLineasError = 0;

                // The header map ignores case, so a header written as "codigocliente" still
                // matches "CodigoCliente".
                Dictionary<string, int> mapaColumnas = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

                int n = 1;
                object valorCelda;

                // GetVal returns the trimmed text of row y under header el, or an empty string
                // when that header is absent or the cell is empty, so callers never receive null
                // from it.
                string GetVal(int y, string el)
                {
                    return (
                    mapaColumnas.ContainsKey(el) && hoja.Cells[y, mapaColumnas[el]].Value2 != null
                        ? hoja.Cells[y, mapaColumnas[el]].Value2.ToString().Trim()
                        : ""
                    );
                }

                // Reads row 1 from left to right and stops at the first empty or blank header, or
                // after column 200. For example, headers in A to E give map entries 1 to 5 and the
                // scan stops at column 6.
                do
                {
                    valorCelda = hoja.Cells[1, n].Value2 ;
                    if (valorCelda == null)
                        break;
                    if (valorCelda == null || string.IsNullOrWhiteSpace(valorCelda.ToString()))
                        break;
                    string titulo = ((string)valorCelda?.ToString().Trim());
                    // When a header repeats, the first column with that name wins.
                    if (!mapaColumnas.ContainsKey(titulo))
                    {
                        mapaColumnas.Add(titulo, n);
                    }
                    n++;
                } while (n <= 200);

                // A sheet without a CodigoCliente header is skipped after its "Importando" status
                // line, with no summary and no error counted.
                if (!mapaColumnas.ContainsKey("CodigoCliente"))
                {
                    continue;
                }

                // The progress maximum is the used-range row count, and PBValue advances once for
                // every row visited, header row included.
                PBMaximo = hoja.UsedRange.Rows.Count;
                PBValue = 0;

                Microsoft.Office.Interop.Excel.Range xlRange = hoja.UsedRange;

                // The last row is derived from where the used range starts. For a range starting
                // at row 3 with 10 rows, nLastRow is 3 + 10 - 1 = 12, while the loop still starts
                // at row 1.
                int nLastRow = xlRange.Row + xlRange.Rows.Count - 1;

                for (int nLineaExcel = 1; nLineaExcel <= nLastRow; nLineaExcel++)
                {
                    PBValue++;

                    Funciones.DoEvents();

                    // Row 1 always holds the headers used for column mapping and is not imported.
                    if (nLineaExcel == 1) continue;

                    PersonaExcelAux excelLin = new PersonaExcelAux();

                    // Any exception while reading a row is recorded with its message and counted,
                    // and the row is skipped.
                    try
                    {
                        // A row whose third column is empty is skipped silently and counts neither
                        // as imported nor as an error.
                        if (hoja.Cells[nLineaExcel, 3].Value2 == null) continue;

                        excelLin.Codigo = GetVal(nLineaExcel, "CodigoCliente");
                        excelLin.Razon_social = GetVal(nLineaExcel, "RazonSocial");
                        excelLin.Nombre = GetVal(nLineaExcel, "Nombre");
                        excelLin.FechaAlta = GetVal(nLineaExcel, "FechaAlta");
                        excelLin.DNI = GetVal(nLineaExcel, "CifDni");
                        excelLin.SiglaNacion = GetVal(nLineaExcel, "SiglaNacion");

                        // Several fields have an alternative header name that is read only when
                        // the first one yields an empty string: Email then e-mail, CodigoPostal
                        // then CPostal, Poblacion then Municipio.
                        excelLin.Telefono1 = GetVal(nLineaExcel, "Telefono");
                        excelLin.Mail1 = GetVal(nLineaExcel, "Email");
                        if (string.IsNullOrEmpty(excelLin.Mail1))
                            excelLin.Mail1 = GetVal(nLineaExcel, "e-mail");
                        excelLin.Direccion = GetVal(nLineaExcel, "Domicilio");
                        excelLin.CodigoPostal = GetVal(nLineaExcel, "CodigoPostal");
                        if (string.IsNullOrEmpty(excelLin.CodigoPostal))
                            excelLin.CodigoPostal = GetVal(nLineaExcel, "CPostal");
                        excelLin.Municipio = GetVal(nLineaExcel, "Poblacion");
                        if (string.IsNullOrEmpty(excelLin.Municipio))
                            excelLin.Municipio = GetVal(nLineaExcel, "Municipio");
                        excelLin.Provincia = GetVal(nLineaExcel, "Provincia");
                        excelLin.IBAN = GetVal(nLineaExcel, "IBAN");
                        excelLin.CCCliente = GetVal(nLineaExcel, "CodigoContable");
                        excelLin.Referencia_EDI = GetVal(nLineaExcel, "ReferenciaEdi_");
                        excelLin.Incoterm = GetVal(nLineaExcel, "CodigoExportacion_");

                        excelLin.Banco_entidad = GetVal(nLineaExcel, "CodigoBanco");
                        excelLin.Banco_oficina = GetVal(nLineaExcel, "CodigoAgencia");
                        excelLin.Banco_DC = GetVal(nLineaExcel, "DC");
                        excelLin.Banco_cuenta = GetVal(nLineaExcel, "CCC");
                    }
                    catch (Exception ex)
                    {
                        Errores.Add($"Error {ex.Message}");
                        nLineasError++;
                        nLineasErrorHoja++;
                        continue;
                    }

                    // A row without a code is an error reported with its Excel row number, and the
                    // row is left out of the list.
                    if (excelLin.Codigo.IsNullOrEmptyOrWhiteSpace())
                    {
                        Errores.Add($"Fila {nLineaExcel} no tiene código.");
                        nLineasError++;
                        nLineasErrorHoja++;
                        continue;
                    }
                    // A blank name is replaced by a fixed placeholder, so Razon_social, which is
                    // filled from Nombre later, is never blank.
                    if (excelLin.Nombre.IsNullOrEmptyOrWhiteSpace())
                    {
                        excelLin.Nombre = "SIN NOMBRE";
                    }
                    // A non-empty representative must already exist as a local person; otherwise
                    // the row counts as an error.
                    if (!excelLin.Representante.IsNullOrEmptyOrWhiteSpace())
                    {
                        if(!OAS.ExistePersonaLocal(excelLin.Representante))
                        {
                            Errores.Add($"Fila {nLineaExcel} representante {excelLin.Representante} inexistente.");
                            nLineasError++;
                            nLineasErrorHoja++;
                            continue;
                        }
                    }

                    // Only rows that passed every check reach the list and the imported counters.
                    colPersonas.Add(excelLin);
                    nLineasImportadas++;
                    nLineasImportadasTotal++;
                }

                // The per-sheet summary uses the per-sheet counters reset at the top of the loop.
                Estados.Add($"Hoja {hoja.Name} ({nLineasImportadas} actualizados)");
                if (nLineasError != 0)
                    Estados.Add($"Hoja {hoja.Name} (ERRORES POR HOJA {nLineasError})");
            }

            // The sheets, workbook, workbooks and application COM references are released in that
            // order once all sheets have been read.
            if (hojas != null)
                Marshal.ReleaseComObject(hojas);

            if (workbook != null)
                Marshal.ReleaseComObject(workbook);

            if (wbs != null)
                Marshal.ReleaseComObject(wbs);

            if (app != null)
                Marshal.ReleaseComObject(app);

            Estados.Add($"Se han leído {nLineasImportadasTotal} lineas excel.");
            // The total error count is shown, and any error in any sheet prevents the saving phase
            // below from running at all.
            if (nLineasErrorHoja != 0)
            {
                Estados.Add($"ERRORES: {nLineasErrorHoja}");
            }

            if (nLineasErrorHoja == 0)
            {
                // The counter is reused from this point to count persons saved successfully.
                nLineasImportadasTotal = 0;

                if (colPersonas.Any())
                {
                    Estados.Add($"Preparando para Personar las {colPersonas.Count} lineas excel.");

                    PBMaximo = colPersonas.Count;
                    PBValue = 0;

                    foreach (PersonaExcelAux excelLin in colPersonas)
                    {
                        Estados.Add($"Generando Persona {excelLin.Codigo}-{excelLin.Nombre}");
                        PBValue++;

                        // When overwriting is off, a code that already exists is skipped, with
                        // only its "Generando" status line shown.
                        bool esta = OAS.Uow.Personas.Exist(excelLin.Codigo);

                        if (SobreEscribir.ToBool() || !esta)
                        {
                            // The existing person is loaded together with its addresses and
                            // accounts; a null result means the person is created below.
                            Persona Obj = OAS.Servicio.Proxi.Persona_GetByCodigoIncludeDireccionesCuentas(excelLin.Codigo);

                            if (Obj == null)
                            {
                                // A new person gets the current date as both creation and
                                // modification date and status code 0, with that status's
                                // description taken from colEstadoPersona.
                                Obj = new Persona();
                                Obj.Codigo = excelLin.Codigo;
                                Obj.Fecha_alta = DateTime.Now;
                                Obj.Fecha_modificacion = Obj.Fecha_alta;
                                Obj.Estado_codigo = 0;
                                Obj.Estado_descripcion = EnumColecciones.colEstadoPersona.Where(x => (int?)x.byteCodigo == (int?)Obj.Estado_codigo).FirstOrDefault()?.Descripcion;
                                Obj.Estado_tpv = 0;

                            }
                            else
                            {
                                Obj.Fecha_modificacion = DateTime.Now;
                            }
                            // The external code mirrors the Excel code, and Razon_social takes the
                            // name.
                            Obj.Codigo_externo = excelLin.Codigo;
                            Obj.Razon_social = excelLin.Nombre;

                            Obj.Divisa = this.Divisa;

                            // Each ColXxxPersona property acts as a switch. When it is non-null
                            // the field is copied from the row, and when it is null an existing
                            // person's stored value is left as it was.
                            if (this.ColDNIPersona != null)
                            {
                                Obj.Tipo_identificacion = "NIF";
                                Obj.Identificacion = excelLin.DNI;
                            }
                            // The text values are passed through Left with 100 for e-mails and 20
                            // for phone numbers before they are stored.
                            if (this.ColMail1Persona != null)
                            {
                                Obj.Email1 = excelLin.Mail1.Left(100);
                            }

                            if (this.ColMail2Persona != null)
                            {
                                Obj.Email2 = excelLin.Mail2.Left(100);
                            }

                            if (this.ColMovilPersona != null)
                            {
                                Obj.Movil = excelLin.Movil.Left(20);
                            }

                            if (this.ColTelefono1Persona != null)
                            {
                                Obj.Telefono_particular = excelLin.Telefono1.Left(20);
                            }

                            if (this.ColTelefono2Persona != null)
                            {
                                Obj.Telefono_trabajo = excelLin.Telefono2.Left(20);
                            }

                            if (this.ColRepresentantePersona != null)
                            {
                                Obj.Fk_representante1 = excelLin.Representante;
                            }

                            // The role flags come from the options on the form and overwrite the
                            // flags of both new and existing persons.
                            Obj.Socio = Socio.ToBool();
                            Obj.Cliente = Cliente.ToBool();
                            Obj.Proveedor = Proveedor.ToBool();
                            Obj.Es_acreedor = this.Es_acreedor.ToBool();
                            Obj.Transportista = this.Transportista.ToBool();
                            Obj.Representante = this.Representante.ToBool();
                            Obj.Cliente_seccion_credito = this.Cliente_seccion_credito.ToBool();
                            Obj.Tercero = this.Tercero.ToBool();
                            Obj.Entidad = this.Entidad.ToBool();
                            Obj.Cliente_generico_tpv = this.Cliente_generico_tpv.ToBool();

                            if (!excelLin.IBAN.IsNullOrEmptyOrWhiteSpace())
                            {
                                // The IBAN is compared with spaces removed. A matching stored
                                // account is updated; otherwise a new account is added to the
                                // person.
                                Personas_cuentas pc = Obj.Personas_cuentas.Where(x => x.Iban == excelLin.IBAN.Replace(" ", "")).FirstOrDefault();

                                if (pc == null)
                                {
                                    pc = new Personas_cuentas();
                                    pc.Codigo_persona = Obj.Codigo;
                                    pc.Iban = excelLin.IBAN.Replace(" ", "");

                                    // A 24-character IBAN, the Spanish length, is split by
                                    // position. For example, "ES0012345678901234567890" gives
                                    // entity "1234", office "5678", DC "90" and account
                                    // "1234567890", and the BIC is then looked up by the entity
                                    // code. Other lengths keep only the IBAN.
                                    if (pc.Iban.Length == 24)
                                    {
                                        pc.Entidad = pc.Iban.Substring(4, 4);
                                        pc.Oficina = pc.Iban.Substring(8, 4);
                                        pc.Dc = pc.Iban.Substring(12, 2);
                                        pc.Cuenta = pc.Iban.Substring(14, 10);
                                        pc.Bic = OAS.colEntidades.Where(x => x.Codigo == pc.Entidad).FirstOrDefault()?.Bic;
                                    }
                                    // The imported account is marked as the default one.
                                    pc.Predeterminada = true;
                                    Obj.Personas_cuentas.Add(pc);
                                }
                                else
                                {
                                    pc.Iban = excelLin.IBAN.Replace(" ", "");
                                    if (pc.Iban.Length == 24)
                                    {
                                        pc.Entidad = pc.Iban.Substring(4, 4);
                                        pc.Oficina = pc.Iban.Substring(8, 4);
                                        pc.Dc = pc.Iban.Substring(12, 2);
                                        pc.Cuenta = pc.Iban.Substring(14, 10);
                                        pc.Bic = OAS.colEntidades.Where(x => x.Codigo == pc.Entidad).FirstOrDefault()?.Bic;
                                    }
                                    // An existing matching account is recalculated the same way
                                    // and also marked as the default.
                                    pc.Predeterminada = true;
                                }
                            }

                            #region Creación o modificación de los datos de contabilidad para esta persona

                            // The accounting accounts are handled by the explicit calls below,
                            // each gated by its column property.
                            Obj.Aux_Generar_Cuentas_contables = false;

                            // Each configured account must be created or updated through
                            // CreateUpdateCuentaContable before its code is assigned. A false
                            // return breaks out of the whole foreach, so neither this person nor
                            // any later one is saved, though the summary and message still appear.
                            if (ColCCCliente != null)
                            {
                                if (CreateUpdateCuentaContable(excelLin.CCCliente, excelLin.Nombre))
                                {
                                    Obj.Cuenta_contable_cliente = excelLin.CCCliente;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            if (ColCCClienteTPV != null)
                            {
                                if (CreateUpdateCuentaContable(excelLin.CCClienteTPV, excelLin.Nombre))
                                {
                                    Obj.Fk_c_contable_cliente_tpv = excelLin.CCClienteTPV;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            if (ColCCEfectosPendientesCliente != null)
                            {
                                if (CreateUpdateCuentaContable(excelLin.CCEfectosPendientesCliente, excelLin.Nombre))
                                {
                                    Obj.Fk_cc_efectos_pendientes_cliente = excelLin.CCEfectosPendientesCliente;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            if (ColCCRetDespImpuestos != null)
                            {
                                if (CreateUpdateCuentaContable(excelLin.CCRetDespImpuestos, excelLin.Nombre))
                                {
                                    Obj.Fk_cc_retencion_desp_imp = excelLin.CCRetDespImpuestos;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            if (ColCCProveedor != null)
                            {
                                if (CreateUpdateCuentaContable(excelLin.CCProveedor, excelLin.Nombre))
                                {
                                    Obj.Cuenta_contable_proveedor = excelLin.CCProveedor;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            if (ColCCEfectosPendientesProveedor != null)
                            {
                                if (CreateUpdateCuentaContable(excelLin.CCEfectosPendientesProveedor, excelLin.Nombre))
                                {
                                    Obj.Fk_cc_efectos_pendientes_proveedor = excelLin.CCEfectosPendientesProveedor;
                                }
                                else
                                {
                                    break;
                                }
                            }

                            #endregion

                            // Creación de domicilios.
                            if (this.ColDireccionPersona != null && !excelLin.Direccion.IsNullOrEmptyOrWhiteSpace())
                            {
                                // An address is matched by its description equal to the raw Excel
                                // address text. A changed address text therefore adds a new
                                // address rather than updating the old one.
                                Personas_direcciones direccion = Obj.Personas_direcciones.Where(x => x.Descripcion == excelLin.Direccion).FirstOrDefault();

                                if (direccion == null)
                                {
                                    direccion = new Personas_direcciones();
                                    // New addresses get a fresh Guid as their key.
                                    direccion.Codigo = Guid.NewGuid();
                                    direccion.Codigo_persona = Obj.Codigo;

                                    direccion.Descripcion = excelLin.Direccion;
                                    direccion.Direccion = excelLin.Direccion;

                                    if (this.ColProvinciaPersona != null)
                                    {
                                        direccion.Provincia = excelLin.Provincia;
                                    }

                                    // The postal code is left-padded to five digits, so a value
                                    // read as "8001" becomes "08001".
                                    if (excelLin.CodigoPostal != null)
                                    {
                                        direccion.Codigo_postal = excelLin.CodigoPostal?.PadLeft(5, '0');
                                    }

                                    if (this.ColMunicipioPersona != null && excelLin.Municipio.HasValue())
                                    {
                                        // The municipality is looked up by name through the
                                        // service. On success the municipality, comarca, province
                                        // and country keys are filled, and the comarca name comes
                                        // from OAS.colComarcas; otherwise only the name text is
                                        // stored.
                                        ObjGlobal resProv = S.ProxiOperacionesEspeciales(OperacionEspecial.GetMunicipioByNombre, new ObjGlobal(excelLin.Municipio));
                                        if (resProv.Estado)
                                        {
                                            Municipio mun = resProv.DeSerializa<Municipio>();
                                            direccion.fk_municipio = mun.Id;
                                            direccion.Municipio = mun.Descripcion;
                                            direccion.Comarca = OAS.colComarcas.Where(x => x.Codigo == mun.Fk_comarca)?.FirstOrDefault()?.Descripcion;
                                            direccion.fk_comarca = mun.Fk_comarca;
                                            direccion.fk_provincia = mun.Codigo_provincia;
                                            direccion.fk_pais = mun.Codigo_pais;
                                        }
                                        else
                                        {
                                            direccion.Municipio = excelLin.Municipio;
                                        }
                                    }

                                    // The imported address is marked as both the usual fiscal
                                    // address and the usual shipping address.
                                    direccion.Fiscal_habitual = true;
                                    direccion.Envio_habitual = true;

                                    Obj.Personas_direcciones.Add(direccion);
                                }
                                else
                                {
                                    // Updating an address found by its description rewrites the
                                    // same fields. In this branch the postal code is copied only
                                    // when ColCodigoPostalPersona is set.
                                    direccion.Descripcion = excelLin.Direccion;
                                    direccion.Direccion = excelLin.Direccion;

                                    if (this.ColProvinciaPersona != null)
                                    {
                                        direccion.Provincia = excelLin.Provincia;
                                    }

                                    if (this.ColCodigoPostalPersona != null)
                                    {
                                        direccion.Codigo_postal = excelLin.CodigoPostal?.PadLeft(5, '0');
                                    }

                                    if (this.ColMunicipioPersona != null && excelLin.Municipio.HasValue())
                                    {
                                        ObjGlobal resProv = S.ProxiOperacionesEspeciales(OperacionEspecial.GetMunicipioByNombre, new ObjGlobal(excelLin.Municipio));
                                        if (resProv.Estado)
                                        {
                                            Municipio mun = resProv.DeSerializa<Municipio>();
                                            direccion.fk_municipio = mun.Id;
                                            direccion.Municipio = mun.Descripcion;
                                            direccion.Comarca = OAS.colComarcas.Where(x => x.Codigo == mun.Fk_comarca)?.FirstOrDefault()?.Descripcion;
                                            direccion.fk_comarca = mun.Fk_comarca;
                                            direccion.fk_provincia = mun.Codigo_provincia;
                                            direccion.fk_pais = mun.Codigo_pais;
                                        }
                                        else
                                        {
                                            direccion.Municipio = excelLin.Municipio;
                                        }
                                    }

                                    direccion.Fiscal_habitual = true;
                                    direccion.Envio_habitual = true;
                                }
                            }

                            Funciones.DoEvents();
                            // The whole person, including its accounts and addresses, is sent in
                            // one save call through the service.
                            ObjGlobal O = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Persona, new ObjGlobal(Obj));
                            if (!O.Estado)
                            {
                                // A failed save records the person's code, its name, the service
                                // message and any inner exception message, and then breaks out of
                                // the loop, leaving the remaining persons unsaved.
                                string res = $"Persona {Obj.Codigo} - {Obj.Nombre}.";
                                res += O.Mensaje;
                                if (O.excepcion != null)
                                {
                                    res += ((O.excepcion.InnerException != null && O.excepcion.InnerException.Message != null) ? ("\r" + O.excepcion.InnerException.Message) : string.Empty);
                                }

                                Errores.Add(res.ToString());
                                break;
                            }
                            // Only successful saves are counted, so the summary below reports
                            // persons actually saved.
                            nLineasImportadasTotal++;
                            Estados.Add($"Persona {excelLin.Codigo}-{excelLin.Nombre} guardada.");
                        }
                    }
                    // The summary and the message box are also reached when the loop was stopped
                    // early by a break.
                    Estados.Add($"{nLineasImportadasTotal} generados correctamente.");

                    // The Windows Forms MessageBox is named in full because System.Windows, which
                    // is also imported, has its own MessageBox.
                    System.Windows.Forms.MessageBox.Show("Proceso finalizado");

                }
            }

            // This line re-enables the button whether the saving phase ran, was skipped because of
            // read errors, or stopped early.
            this.ButtonIsEnabled = true;
        }
    }
}
