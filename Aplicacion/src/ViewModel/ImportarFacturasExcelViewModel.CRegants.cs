/*
 * Builds sales invoices in memory from a fixed-layout Excel workbook, and creates any missing
 * clients on the way. GeneraFacturas_CRegants_tipo_1 works in three phases. First it validates the
 * user's inputs and stops before touching Excel if any check fails. Then it reads every sheet into
 * FactExcelAux rows and releases the Excel COM objects in a finally block. Only when no row failed
 * does it turn each row into a Facturas_venta with up to two lines and add it to ListFacturas.
 * Progress goes to Estados, PBMaximo and PBValue, and problems go to Errores.
 */
using Aplicacion.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Globales;
using Globales.ViewModel;
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Mapster;
using Microsoft.Office.Interop.Excel;

namespace Aplicacion.ViewModel
{
    public partial class ImportarFacturasExcelViewModel : ViewModelBase
    {
        #region Métodos Públicos

        /// <summary>
        /// Returns true only when ListFacturas ends with at least one invoice. It returns false on
        /// validation errors, on any row read error, when no rows are found, or when every invoice
        /// is skipped. It also returns false straight away when a new client cannot be saved or its
        /// bank check digits fail. In that early case, invoices already prepared stay in
        /// ListFacturas.
        /// </summary>
        public bool GeneraFacturas_CRegants_tipo_1()
        {
            #region Comprueba validaciones

            // Every check below runs even after an earlier one fails, so all validation messages
            // are collected in LiteralManager and shown together.
            if (!File.Exists(RutaFichero))
            {
                LiteralManager.LiteralList.AddError("Archivo excel inexistente.");
            }

            

            if (!FechaFactura.EsFechaValida())
            {
                LiteralManager.LiteralList.AddError("Inque una fecha de factura válida");
            }

            if (!SerieFactura.HasValue())
            {
                LiteralManager.LiteralList.AddError("Indique una serie de factura.");
            }
            else
            {
                // Each series must map to a company. The same lookup later fills Fk_empresa on
                // every invoice.
                int? CEmpresa = ControlEmpresaSeries.EmpresaSerieFacturaVenta(SerieFactura);
                if (CEmpresa == null)
                {
                    LiteralManager.LiteralList.AddError("La serie " + SerieFactura + " no tiene empresa habitual asignada. Asigne la empresa habitual a la serie antes de importar.");
                }
            }

            

            if (NumeroFactura == null)
            {
                LiteralManager.LiteralList.AddError("Indique un número factura.");
            }

            if (!PrimerCodigoClienteNuevo.HasValue())
            {
                LiteralManager.LiteralList.AddError("Indique un primer código de cliente nuevo.");
            }

            if (FormaPagoClienteNuevo == null)
            {
                LiteralManager.LiteralList.AddError("Indique una forma de pago para el cliente nuevo.");
            }

            if (GrupoIvaVentaClienteNuevo == null)
            {
                LiteralManager.LiteralList.AddError("Indique un grupo de iva para el cliente nuevo.");
            }

            if (Centro == null)
            {
                LiteralManager.LiteralList.AddError("Indique un centro para las facturas.");
            }

            if (!Periodo1.HasValue())
            {
                LiteralManager.LiteralList.AddError("Indique un texto para el periodo 1.");
            }

            if (!Periodo2.HasValue())
            {
                LiteralManager.LiteralList.AddError("Indique un texto para el periodo 2.");
            }

            // The article code must exist in OAS.colArticulos. ArticuloD relies on this later,
            // when it reads Descripcion and Fk_cuenta_ventas.
            if (!CodigoArticulo.HasValue() || !OAS.colArticulos.Any(x => x.Codigo == CodigoArticulo))
            {
                LiteralManager.LiteralList.AddError("Indique un artículo correcto.");
            }

            if (!CodigoArticuloDos.HasValue() || !OAS.colArticulos.Any(x => x.Codigo == CodigoArticuloDos))
            {
                LiteralManager.LiteralList.AddError("Indique un artículo para la linea 2 correcto.");
            }

            // Ends here with nothing imported and no Excel instance started.
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return false;
            }
            #endregion

            // Clears the output of any previous run, so that Errores, Estados and ListFacturas
            // describe only this import.
            Errores.Clear();
            Estados.Clear();
            ListFacturas.Clear();
            EsNumeracionCorrelativa = true;

            #region Importación datos del excel

            Microsoft.Office.Interop.Excel.Application oXL = null;
            Workbooks oWBs = null;
            Microsoft.Office.Interop.Excel.Workbook oWB = null;
            Microsoft.Office.Interop.Excel.Sheets oSheets = null;

            
            // LineasActualizadas and ErrorLinea are reset for each sheet. LineasImportadas and
            // ErroresHojas add up across all sheets.
            int LineasImportadas = 0;
            int LineasActualizadas = 0;
            int ErrorLinea = 0;
            int ErroresHojas = 0;

            // Each sheet column is found by looking up its letter in OAS.ColComboLetrasExcel, so
            // the workbook layout is fixed by these letters. The quantity and amount columns are
            // converted to int with ToInt.
            int? ColCliente = OAS.ColComboLetrasExcel.FirstOrDefault(x => x.Descripcion == "C").intCodigo;
            int? ColDomicilio = OAS.ColComboLetrasExcel.FirstOrDefault(x => x.Descripcion == "D").intCodigo;
            int? ColPostal = OAS.ColComboLetrasExcel.FirstOrDefault(x => x.Descripcion == "E").intCodigo;
            int? ColPoblacion = OAS.ColComboLetrasExcel.FirstOrDefault(x => x.Descripcion == "F").intCodigo;
            int? ColNIF = OAS.ColComboLetrasExcel.FirstOrDefault(x => x.Descripcion == "G").intCodigo;
            int? ColTel = OAS.ColComboLetrasExcel.FirstOrDefault(x => x.Descripcion == "H").intCodigo;
            int? ColEntidad = OAS.ColComboLetrasExcel.FirstOrDefault(x => x.Descripcion == "I").intCodigo;
            int? ColOficina = OAS.ColComboLetrasExcel.FirstOrDefault(x => x.Descripcion == "J").intCodigo;
            int? ColDC = OAS.ColComboLetrasExcel.FirstOrDefault(x => x.Descripcion == "K").intCodigo;
            int? ColCuentaCorriente = OAS.ColComboLetrasExcel.FirstOrDefault(x => x.Descripcion == "L").intCodigo;
            int? ColHidrant = OAS.ColComboLetrasExcel.FirstOrDefault(x => x.Descripcion == "N").intCodigo;
            int? ColToma = OAS.ColComboLetrasExcel.FirstOrDefault(x => x.Descripcion == "O").intCodigo;
            int? ColFinca = OAS.ColComboLetrasExcel.FirstOrDefault(x => x.Descripcion == "P").intCodigo;
            int ColM3Periodo1 = OAS.ColComboLetrasExcel.FirstOrDefault(x => x.Descripcion == "Q").intCodigo.ToInt();
            int ColImporteM3Periodo1 = OAS.ColComboLetrasExcel.FirstOrDefault(x => x.Descripcion == "X").intCodigo.ToInt();
            int ColCantidadHa = OAS.ColComboLetrasExcel.FirstOrDefault(x => x.Descripcion == "V").intCodigo.ToInt();
            int ColImporteHa = OAS.ColComboLetrasExcel.FirstOrDefault(x => x.Descripcion == "Y").intCodigo.ToInt();
            int ColM3Periodo2 = OAS.ColComboLetrasExcel.FirstOrDefault(x => x.Descripcion == "T").intCodigo.ToInt();
            int ColImporteM3Periodo2 = OAS.ColComboLetrasExcel.FirstOrDefault(x => x.Descripcion == "U").intCodigo.ToInt();
            Globales.Funciones.DoEvents();


            DivisasDto Div = OAS.colDivisas.FirstOrDefault(x => x.Codigo == OAS.ParametrosGenerales.Divisa);
            if (Div != null && Div.Decimales_precio != null)
            {
                ((int)Div.Decimales_precio).ToInt();
            }

            // Holds the rows that were read, one invoice per row. Nothing is built from them until
            // every sheet has been read without error.
            var ListFacturasExcel = new List<FactExcelAux>();

            // Numbers are given one per row, counting up from NumeroFactura across all sheets. For
            // example, with NumeroFactura 100, three rows on sheet one and two on sheet two, the
            // invoices get 100 to 104.
            long NumFactura = NumeroFactura.ToLong();

            try
            {
            oXL = new Microsoft.Office.Interop.Excel.Application();
            oWBs = oXL.Workbooks;
            // Opens the workbook read-only (the third argument of Open), so the file on disk is
            // not changed.
            oWB = oWBs.Open(RutaFichero, null, true);
            oSheets = oWB.Sheets;

            foreach (Microsoft.Office.Interop.Excel.Worksheet ws in oSheets)
            {
                Estados.Add("Importando Hoja " + ws.Name);
                LineasActualizadas = 0;
                ErrorLinea = 0;
                // Rows 1 to 3 are treated as headers and skipped, but the progress bar still
                // counts them.
                PrimeraFilaDatos = 4;
                var xlRange = ws.UsedRange;

                // UsedRange may start below row 1, so its first row is added to its row count. For
                // example, a range that starts at row 2 with 10 rows ends at row 11.
                int FilaMaxima = xlRange.Row + xlRange.Rows.Count - 1;
                
                PBMaximo = FilaMaxima;
                PBValue = 0;

                for (int Fila = 1; Fila <= FilaMaxima; Fila++)
                {
                    Globales.Funciones.DoEvents();
                    PBValue = PBValue + 1;
                    if (Fila >= PrimeraFilaDatos)
                    {
                        var LinExcel = new FactExcelAux();
                        try
                        {
                            // Only rows with a value in the NIF column become invoices, so blank
                            // or trailing rows are ignored without an error.
                            if (ws.Cells[Fila, ColNIF].Value2 != null)
                            {
                                LinExcel.Nif = ws.Cells[Fila, ColNIF].Value2?.ToString();
                                // Name, Finca and Hidrant call ToString without a null check. An
                                // empty cell in one of them throws, and the catch below records
                                // that row as an error.
                                LinExcel.Nombre = ws.Cells[Fila, ColCliente].Value2.ToString();

                                if (ws.Cells[Fila, ColTel].Value2 != null)
                                {
                                    LinExcel.Telefono = ws.Cells[Fila, ColTel].Value2?.ToString();
                                }

                                if (ws.Cells[Fila, ColDomicilio].Value2 != null)
                                {
                                    LinExcel.Direccion = ws.Cells[Fila, ColDomicilio].Value2?.ToString();
                                }

                                if (ws.Cells[Fila, ColPostal].Value2 != null)
                                {
                                    LinExcel.CPostal = ws.Cells[Fila, ColPostal].Value2?.ToString();
                                }

                                if (ws.Cells[Fila, ColPoblacion].Value2 != null)
                                {
                                    LinExcel.Poblacion = ws.Cells[Fila, ColPoblacion].Value2?.ToString();
                                }

                                if (ws.Cells[Fila, ColEntidad].Value2 != null)
                                {
                                    LinExcel.Entidad = ws.Cells[Fila, ColEntidad].Value2?.ToString();
                                }

                                if (ws.Cells[Fila, ColOficina].Value2 != null)
                                {
                                    LinExcel.Oficina = ws.Cells[Fila, ColOficina].Value2?.ToString();
                                }

                                if (ws.Cells[Fila, ColDC].Value2 != null)
                                {
                                    LinExcel.Dc = ws.Cells[Fila, ColDC].Value2?.ToString();
                                }

                                if (ws.Cells[Fila, ColCuentaCorriente].Value2 != null)
                                {
                                    LinExcel.Cuenta = ws.Cells[Fila, ColCuentaCorriente].Value2?.ToString();
                                }

                                LinExcel.Finca = ws.Cells[Fila, ColFinca].Value2.ToString();

                                LinExcel.Hidrant = ws.Cells[Fila, ColHidrant].Value2.ToString();

                                if (ws.Cells[Fila, ColToma].Value2 != null)
                                {
                                    LinExcel.Toma = ws.Cells[Fila, ColToma].Value2?.ToString();
                                }
                                
                                // The number is used only after every read above has succeeded, so
                                // a row that fails does not use up an invoice number.
                                LinExcel.Serie = this.SerieFactura;
                                LinExcel.Numero = NumFactura;
                                NumFactura++;

                                // Cantidad and Importe come from columns Q and X. Cantidad2 and
                                // Importe2 come from columns V and Y. Lectura1 and Lectura2 come
                                // from columns T and U.
                                LinExcel.Cantidad = GetDecimalDeCelda(ws,Fila,ColM3Periodo1);
                                LinExcel.Importe = GetDecimalDeCelda(ws, Fila, ColImporteM3Periodo1);
                                LinExcel.Lectura1 = GetDecimalDeCelda(ws, Fila, ColM3Periodo2);

                                LinExcel.Cantidad2 = GetDecimalDeCelda(ws, Fila, ColCantidadHa);
                                LinExcel.Importe2 = GetDecimalDeCelda(ws, Fila, ColImporteHa);
                                LinExcel.Lectura2 = GetDecimalDeCelda(ws, Fila, ColImporteM3Periodo2);

                                ListFacturasExcel.Add(LinExcel);
                                LineasActualizadas++;
                                LineasImportadas++;

                            }
                        }
                        catch (Exception ex)
                        {
                            // The row is not added. Because ErroresHojas is now non-zero, no
                            // invoice will be created from any sheet.
                            Errores.Add("Error " + ex.Message);
                            ErrorLinea++;
                            ErroresHojas++;
                        }
                    }
                }
                // Reports per sheet how many rows were read and, where there were any, how many
                // failed.
                Estados.Add(String.Format("Hoja {0} ({1} actualizados)", ws.Name, LineasActualizadas));
                if (ErrorLinea != 0)
                {
                    Estados.Add(String.Format("Hoja {0} (ERRORES POR HOJA {1})", ws.Name, ErrorLinea));
                }


            }
            }
            finally
            {
            #region Libera objetos del excel
            // The workbook is closed, the application is quit and the COM objects are released
            // so the Excel process can exit, also when the loop throws.
            if (oSheets != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(oSheets);
            }

            if (oWB != null)
            {
                oWB.Close(false);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(oWB);
            }

            if (oWBs != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(oWBs);
            }

            if (oXL != null)
            {
                oXL.Quit();
                System.Runtime.InteropServices.Marshal.ReleaseComObject(oXL);
            }
            #endregion
            }

            // Runs after the finally block, so Excel has already been released when the totals are
            // reported.
            Estados.Add(String.Format("Se han leído {0} lineas excel.", LineasImportadas));
            if (ErroresHojas != 0)
            {
                Estados.Add(String.Format("ERRORES: {0}", ErroresHojas));
            } 
            #endregion

            #region Crear Facturas

            // Invoices are built only when every row of every sheet was read without error. A
            // single bad row blocks the whole import.
            if (ErroresHojas == 0)
            {
                LineasImportadas = 0;
                if (ListFacturasExcel.Any())
                {

                    Estados.Add(String.Format("Preparando para facturar las {0} lineas excel.", ListFacturasExcel.Count));
                    PBMaximo = ListFacturasExcel.Count;
                    PBValue = 0;

                    // The two articles are loaded once and shared by all invoices.
                    var ArticuloD = OAS.GetArticuloEntity(CodigoArticulo);
                    var ArticuloD2 = OAS.GetArticuloEntity(CodigoArticuloDos);

                    foreach (var linExcel in ListFacturasExcel)
                    {
                        Estados.Add(String.Format("Preparando factura {0}-{1}",linExcel.Serie,linExcel.Numero));
                        PBValue=PBValue + 1;

                        // Finds an existing client by NIF, ignoring case, among people whose
                        // Estado_codigo is 0. The first match is used.
                        linExcel.CodigoCliente = OAS.colPersonasNombre.FirstOrDefault(x => x.Identificacion?.ToUpper() == linExcel.Nif.ToUpper() && x.Estado_codigo == 0)?.Codigo;
                        PersonasDto persona;
                        if (linExcel.CodigoCliente.HasValue())
                        {
                            persona = OAS.Uow.Personas.Get(linExcel.CodigoCliente);
                        }
                        else
                        {
                            // A new client code is generated from the root in
                            // PrimerCodigoClienteNuevo. If no code can be generated, the whole
                            // method stops.
                            var codPersona = OAS.Uow.Personas.GetNuevoCodigoByRaizComodines(this.PrimerCodigoClienteNuevo);
                            if (codPersona.HasValue())
                            {
                                Persona PersonaNueva = new CalreNix.Persona();
                                PersonaNueva.Codigo = codPersona;
                                PersonaNueva.Razon_social = linExcel.Nombre;
                                PersonaNueva.Identificacion = linExcel.Nif;
                                PersonaNueva.Estado_codigo = 0;
                                // A new client takes its payment method and VAT group from the
                                // values entered by the user, not from the sheet.
                                PersonaNueva.Fecha_alta = DateTime.Now;

                                PersonaNueva.Cliente = true;
                                PersonaNueva.Fk_forma_pago_cliente = this.FormaPagoClienteNuevo;
                                PersonaNueva.Grupo_iva_emitido = this.GrupoIvaVentaClienteNuevo;

                                PersonaNueva.Telefono_particular = linExcel.Telefono;


                                // A bank account is attached only when the account number cell was
                                // filled. It becomes the client's default account.
                                if (linExcel.Cuenta.HasValue())
                                {
                                    var CuentaBanco = new Personas_cuentas();
                                    CuentaBanco.Entidad = linExcel.Entidad;
                                    CuentaBanco.Oficina = linExcel.Oficina;
                                    CuentaBanco.Dc = linExcel.Dc;
                                    CuentaBanco.Cuenta = linExcel.Cuenta;
                                    CuentaBanco.Predeterminada = true;
                                    // The BIC comes from the bank entity list by entity code, and
                                    // stays null when the entity is not listed.
                                    CuentaBanco.Bic = OAS.colEntidades.FirstOrDefault(x => x.Codigo == CuentaBanco.Entidad)?.Bic;
                                    // The control digits are recalculated from entity, branch and
                                    // account number. A mismatch with the sheet's DC aborts the
                                    // whole import, not just this row.
                                    string Cdc = Globales.Funciones.SBankControlDigit(CuentaBanco.Entidad, CuentaBanco.Oficina, CuentaBanco.Cuenta);

                                    if (Cdc != CuentaBanco.Dc)
                                    {
                                        Errores.Add("Cliente " + linExcel.Nombre + ":  Dígitos de control de la cuenta del banco incorrectos, tendrían que ser: " + Cdc);
                                        return false;
                                    }

                                    // The IBAN is computed from entity, branch, DC and account
                                    // joined in that order.
                                    CuentaBanco.Iban = Globales.Funciones.CalcularIban(CuentaBanco.Entidad + CuentaBanco.Oficina + CuentaBanco.Dc + CuentaBanco.Cuenta);

                                    PersonaNueva.Personas_cuentas.Add(CuentaBanco);
                                }

                                if (linExcel.Direccion.HasValue())
                                {
                                    var Direc = new Personas_direcciones();
                                    Direc.Codigo = Guid.NewGuid();
                                    Direc.Direccion = linExcel.Direccion.Trim();
                                    // Addresses longer than 100 characters are split into two
                                    // 100-character fields. For a 250-character address, Direccion
                                    // keeps characters 0 to 99, Direccion2 keeps 100 to 199, and
                                    // the last 50 are dropped.
                                    if (Direc.Direccion.Length > 100)
                                    {
                                        Direc.Direccion2 = Direc.Direccion.Substring(100, Direc.Direccion.Length - 100);
                                        Direc.Direccion = Direc.Direccion.Left(100);
                                        if (Direc.Direccion2.Length > 100)
                                        {
                                            Direc.Direccion2 = Direc.Direccion2.Left(100);
                                        }
                                    }
                                    Direc.Codigo_postal = linExcel.CPostal;
                                    Direc.Municipio = linExcel.Poblacion;
                                    // The single address is marked as both the fiscal and the
                                    // shipping address. CopiarFiscal and CopiarEnvio below look
                                    // for these flags.
                                    Direc.Fiscal_habitual = true;
                                    Direc.Envio_habitual = true;

                                    PersonaNueva.Personas_direcciones.Add(Direc);
                                }

                                // The new client is saved at once through the service. A failure
                                // aborts the whole method, and clients saved for earlier rows stay
                                // saved.
                                var objRes2 = OAS.Servicio.Proxi.UpdateObjetoGlobal(Globales.TipoObjeto.Persona, new ObjGlobal(PersonaNueva));
                                if (objRes2.Estado)
                                {
                                    Persona Pers = objRes2.DeSerializa<Persona>();
                                    // Adding the saved client to the cached name list lets later
                                    // rows with the same NIF find this client through the lookup
                                    // above, instead of creating a duplicate.
                                    if (!OAS.colPersonasNombre.Exists(x=>x.Codigo == Pers.Codigo))
                                    {
                                        var NombrePers = OAS.Uow.V_PersonasNombre.Get(Pers.Codigo);
                                        if (NombrePers != null)
                                        {
                                            OAS.colPersonasNombre.Add(NombrePers);
                                        }
                                    }
                                }
                                else
                                {
                                    Errores.Add("Persona " + PersonaNueva.Codigo + " - " + PersonaNueva.Nombre + ": " + objRes2.Mensaje);
                                    return false;
                                }

                                // The client is reloaded through Uow, so both branches give a
                                // PersonasDto read the same way.
                                persona = OAS.Uow.Personas.Get(PersonaNueva.Codigo);

                            }
                            else
                            {
                                Errores.Add("No se puede generar un nuevo codigo de persona");
                                return false;
                            }
                            
                        }

                        Facturas_venta Obj = new CalreNix.Facturas_venta();
                        Obj.Serie = linExcel.Serie;
                        Obj.Numero = linExcel.Numero;
                        Obj.Id = System.Guid.NewGuid();
                        // Uses the chosen invoice day with the current clock time. Running at
                        // 10:15 gives the chosen date at 10:15.
                        var FH = FechaFactura.ToDateTime().Date.Add(DateTime.Now.TimeOfDay);
                        Obj.Fecha_hora_real = FH;
                        Obj.Fecha_hora = FH;
                        Obj.Fk_centro = Centro.ToInt();

                        // The payment method, representatives and tariff are copied from the
                        // client record, whether that client already existed or was just created.
                        Obj.Codigo_cliente = persona.Codigo;
                        Obj.Forma_pago = persona.Fk_forma_pago_cliente;


                        Obj.Representante1 = persona.Fk_representante1;
                        Obj.Representante2 = persona.Fk_representante2;
                        Obj.Representante3 = persona.Fk_representante3;
                        Obj.Representante4 = persona.Fk_representante4;
                        Obj.Representante5 = persona.Fk_representante5;
                        Obj.Tarifa = persona.Tarifa_habitual;
                        // The notes show Finca, Hidrant, Toma and the row's Cantidad value under
                        // the label "Ha.".
                        var notas = new StringBuilder();
                        notas.AppendLine("Finca: " + linExcel.Finca);
                        notas.AppendLine("Hidrant: " + linExcel.Hidrant);
                        notas.AppendLine("Toma: " + linExcel.Toma);
                        notas.AppendLine(String.Format("Ha.: {0}", linExcel.Cantidad));
                        Obj.Notas_factura = notas.ToString();

                        Obj.Tarifa_iva_incluido = false;

                        // The client's addresses are loaded once and used for both the fiscal and
                        // the shipping copy.
                        var ListPersonasDirecciones = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(Obj.Codigo_cliente, true).ToList();

                        ProblemaDireccionFiscal Problema = DireccionesDocumentoWpf.CopiarFiscal(Obj, persona, ListPersonasDirecciones);

                        if (Problema != ProblemaDireccionFiscal.Ninguno)
                        {
                            // When the fiscal address has a problem, the invoice is skipped with a
                            // message. Clients flagged Cliente_generico_tpv are the exception and
                            // are invoiced anyway.
                            if (persona.Cliente_generico_tpv != true)
                            {
                                Errores.Add(String.Format("Factura {0}-{1}: {2}",
                                    linExcel.Serie, linExcel.Numero, DireccionesDocumento.Mensaje(Problema, persona.Codigo, persona.ToDatosFiscales().NombreCompleto)));
                                continue;
                            }
                        }

                        // Uses the first address marked Envio_habitual. For a new client with an
                        // address, that is the one created above.
                        DireccionesDocumentoWpf.CopiarEnvio(Obj, ListPersonasDirecciones.FirstOrDefault(x => x.Envio_habitual));

                        Obj.Dia_pago1 = persona.Dia_pago1;
                        Obj.Dia_pago2 = persona.Dia_pago2;
                        Obj.Dia_pago3 = persona.Dia_pago3;
                        Obj.Divisa = persona.Divisa;
                        // The currency falls back in order: the client's currency, then the
                        // general parameter currency, then an existing currency with code 1, and
                        // finally a new code-1 "EURO" with 6 price decimals and 2 for amounts and
                        // totals.
                        Obj.Divisa1 = OAS.GetDivisaEntity(Obj.Divisa.ToShort());

                        if (Obj.Divisa1 == null)
                        {
                            if (OAS.ParametrosGenerales.Divisa != null)
                            {
                                Obj.Divisa = OAS.ParametrosGenerales.Divisa;
                                Obj.Divisa1 = OAS.GetDivisaEntity(Obj.Divisa.ToShort());
                            }
                            else
                            {
                                var D = OAS.GetDivisaEntity(1);
                                if (D == null)
                                {
                                    var NuevaDiv = new BelteFen.DivisasDto();
                                    NuevaDiv.Codigo = 1;
                                    NuevaDiv.Descripcion = "EURO";
                                    NuevaDiv.Decimales_precio = 6;
                                    NuevaDiv.Decimales_importes = 2;
                                    NuevaDiv.Decimales_total_doc = 2;
                                    var MDiv = OAS.Uow.Divisas.Create(NuevaDiv);

                                    if (MDiv != null)
                                    {

                                        Obj.Divisa = MDiv.Codigo;
                                        // The currency row was just created through
                                        // Uow.Divisas.Create. The mapped entity is therefore
                                        // marked unchanged and not treated as new.
                                        Obj.Divisa1 = MDiv.Adapt<Divisa>(MapsterConfigClass.MC_News);
                                        Obj.Divisa1.MarkAsUnchanged();
                                    }

                                }
                                else
                                {
                                    Obj.Divisa = D.Codigo;
                                    Obj.Divisa1 = D;
                                }
                            }
                        }

                        // Line numbers run only over the lines actually added. If Cantidad is 0
                        // and Cantidad2 is not, the second article's line gets number 1.
                        short NumLinea = 0;

                        #region Linea Ha
                        // This line is added only for a non-zero Cantidad (column Q). That check
                        // also keeps the price division below from dividing by zero.
                        if (linExcel.Cantidad != 0)
                        {
                            NumLinea++;
                            var l = new CalreNix.Facturas_venta_lineas();
                            l.Id = Guid.NewGuid();
                            l.Serie = Obj.Serie;
                            l.Numero = Obj.Numero;
                            l.Linea = NumLinea;
                            l.Articulo = CodigoArticulo;
                            l.Articulo_descripcion = ArticuloD.Descripcion;
                            l.Cantidad = linExcel.Cantidad;
                            l.Fk_cuenta_contable = ArticuloD.Fk_cuenta_ventas;
                            // The unit price comes from the total. An Importe of 150 with a
                            // Cantidad of 30 gives a Precio_bruto of 5.
                            l.Precio_bruto = linExcel.Importe/linExcel.Cantidad;
                            l.Importe_bruto = linExcel.Importe;
                            l.Importe_neto = l.Importe_bruto;
                            l.Tipo_calculo_dto1 = 1;
                            l.Aplicacion_dto2 = 0;
                            l.Valor_dto1 = 0;
                            l.Valor_dto2 = 0;
                            l.Importe_dto1 = 0;

                            // The VAT record depends on the client's VAT group and the article, so
                            // it is looked up again for each line.
                            var ListIvas = OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(Obj.Codigo_cliente, l.Articulo);

                            var Iva = ListIvas;

                            if (Iva != null)
                            {
                                l.Codigo_iva = Iva.Codigo;
                                l.Valor_iva = Iva.Pc_iva;
                                l.Aplicacion_irpf = Iva.Aplicacion_irpf;
                                l.Valor_irpf = Iva.Pc_irpf;
                                l.Valor_recargo = Iva.Pc_re;

                                l.ActualizaImportes(Obj.Dto_pp, Obj.Dto_esp, Obj.Divisa1);
                                Obj.ActualizaImportesLineas();
                            }
                            else
                            {
                                // continue moves on to the next Excel row, so the whole invoice is
                                // dropped and ListFacturas does not get it, even if another line
                                // had already been built.
                                Errores.Add(OAS.MensajeIvaVentaNoEncontrado(Obj.Codigo_cliente, l.Articulo));
                                continue;
                            }

                            // Amounts are recalculated after CompruebaPlantillaRepartos and after
                            // No_inventariable is set, so the final line values include any
                            // changes made there.
                            DocumentosGenerator.CompruebaPlantillaRepartos(l, false, Obj.Fk_centro, Obj.Fecha_hora.ToDateTime());
                            l.No_inventariable = true;
                            l.ActualizaImportes(Obj.Dto_pp, Obj.Dto_esp, Obj.Divisa1);
                            l.Observaciones = "El Precio es por Ha y la cantidad son las Ha.";

                            Obj.Facturas_venta_lineas.Add(l);
                        }
                        #endregion

                        #region Linea M3

                        // This line uses the second article. It is added only for a non-zero
                        // Cantidad2 (column V), which guards the division below.
                        if (linExcel.Cantidad2 != 0)
                        {
                            NumLinea++;
                            var l = new CalreNix.Facturas_venta_lineas();
                            l.Id = Guid.NewGuid();
                            l.Serie = Obj.Serie;
                            l.Numero = Obj.Numero;
                            l.Linea = NumLinea;
                            l.Articulo = CodigoArticuloDos;
                            l.Articulo_descripcion = ArticuloD2.Descripcion;
                            l.Cantidad = linExcel.Cantidad2;
                            l.Fk_cuenta_contable = ArticuloD2.Fk_cuenta_ventas;
                            // For example, an Importe2 of 80 with a Cantidad2 of 4 gives a
                            // Precio_bruto of 20.
                            l.Precio_bruto = linExcel.Importe2 / linExcel.Cantidad2;
                            l.Importe_bruto = linExcel.Importe2;
                            l.Importe_neto = l.Importe_bruto;
                            l.Tipo_calculo_dto1 = 1;
                            l.Aplicacion_dto2 = 0;
                            l.Valor_dto1 = 0;
                            l.Valor_dto2 = 0;
                            l.Importe_dto1 = 0;

                            var ListIvas = OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(Obj.Codigo_cliente, l.Articulo);

                            var Iva = ListIvas;

                            if (Iva != null)
                            {
                                l.Codigo_iva = Iva.Codigo;
                                l.Valor_iva = Iva.Pc_iva;
                                l.Aplicacion_irpf = Iva.Aplicacion_irpf;
                                l.Valor_irpf = Iva.Pc_irpf;
                                l.Valor_recargo = Iva.Pc_re;

                                l.ActualizaImportes(Obj.Dto_pp, Obj.Dto_esp, Obj.Divisa1);
                                Obj.ActualizaImportesLineas();
                            }
                            else
                            {
                                Errores.Add(OAS.MensajeIvaVentaNoEncontrado(Obj.Codigo_cliente, l.Articulo));
                                // As with the first line, this continue drops the whole invoice,
                                // including a first line that was already added.
                                continue;
                            }

                            DocumentosGenerator.CompruebaPlantillaRepartos(l, false, Obj.Fk_centro, Obj.Fecha_hora.ToDateTime());
                            l.No_inventariable = true;
                            l.ActualizaImportes(Obj.Dto_pp, Obj.Dto_esp, Obj.Divisa1);
                            var Obs = new StringBuilder();
                            // Each period text is followed by its reading. A Periodo1 of "Enero"
                            // with a Lectura1 of 120 gives "Enero 120".
                            Obs.AppendLine(String.Format("{0} {1}",Periodo1,linExcel.Lectura1));
                            Obs.AppendLine(String.Format("{0} {1}", Periodo2, linExcel.Lectura2));
                            Obs.AppendLine("El Precio es por M3 y la cantidad son los M3.");
                            l.Observaciones = Obs.ToString();

                            Obj.Facturas_venta_lineas.Add(l);
                        #endregion


                        }
                        // Read from the cached name list. That list holds new clients as well,
                        // because they were added to it after saving.
                        var PersonaNombre = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == Obj.Codigo_cliente);

                        Obj.Formas_de_pago = OAS.GetFormaPagoEntity(Obj.Forma_pago);
                        // The company is taken from the series, which validation already required
                        // to have one.
                        var CEmpresa = ControlEmpresaSeries.EmpresaSerieFacturaVenta(Obj.Serie);
                        if (CEmpresa != null)
                        {
                            Obj.Fk_empresa = CEmpresa;
                        }
                        // Whether other taxes must be calculated depends on both the company and
                        // the client, so Fk_empresa has to be set before this call.
                        Obj.Aux_calcular_otros_impuestos = OAS.Uow.OperacionesEspeciales.OTROS_IMPUESTOS_DEBE_CALCULAR_POR_EMPRESA_PERSONA(Obj.Fk_empresa.ToInt(), Obj.Codigo_cliente);
                        // Totals and due dates are worked out only after all lines and the payment
                        // method are in place.
                        Obj.ActualizaSubTotalesTotalesYVencimientos(PersonaNombre);



                        // The invoice is kept in memory only. Nothing in this method saves
                        // invoices.
                        ListFacturas.Add(Obj);
                    }
                    // The count covers only the invoices that were not skipped, and it can be
                    // lower than the number of rows read.
                    Estados.Add(String.Format("{0} facturas preparadas. Revise la previsualización y pulse Finalizar.",ListFacturas.Count));
                }
                
            }

            #endregion

            // A run where every row was skipped, or where reading had errors, ends with an empty
            // list and returns false.
            if (ListFacturas.Any())
            {
                return true;
            }

            return false;
        }



        #endregion
    }
}
