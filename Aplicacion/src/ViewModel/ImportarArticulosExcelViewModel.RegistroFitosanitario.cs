/*
 * Reads an Excel sheet of phytosanitary registrations and copies its cancellation date, storage
 * and sale deadlines, cancellation reason, official name, formulation and holder onto every loaded
 * article with the same registration number. Input is validated first, then the rows come from
 * LeerExcel and are matched against OAS.colArticulos. Each matched article is snapshotted, edited,
 * logged through RegistrarCambios and, unless simulating, sent to the central service. Progress,
 * status lines and errors go to PBValue, Estados and Errores, and the cancel and simulate flags
 * are checked as it runs.
 */
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Aplicacion.ViewModel
{
    public partial class ImportarArticulosExcelViewModel : Globales.ViewModel.ViewModelBase
    {
        /// <summary>
        /// Leer un excel de Fitosanitarios y actualizar los campos de fecha_cancelación, motivo cancelación y caducidad
        /// </summary>
        private void ImportarArticulosPorRegistroFitoSanitario()
        {
            ServicioClase serv = new ServicioClase();
            // Both checks run before reporting, so a missing file and a missing column are shown
            // together.
            if (!File.Exists(RutaFichero))
                LiteralManager.LiteralList.AddError("Archivo excel inexistente.");
            if (!ColRegistroFito.HasValue)
                LiteralManager.LiteralList.AddError("Indique una columna para el registro fitosanitario.");
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }
            var res = LeerExcel();
            int count = 0;
            if (res.Estado)
            {
                count = 0;
                var listaEx = res.DeSerializa<List<ArticuloExcelAux>>();
                if (listaEx.Any())
                {
                    Estados.Add($"Preparando para actualizar articulos de las {listaEx.Count} lineas excel.");
                    PBMaximo = (decimal)listaEx.Count();
                    PBValue = (decimal)0.00;
                    foreach (var excelLin in listaEx)
                    {
                        // Rows without a registration number are skipped before the progress bar
                        // moves, so the bar may stop short of PBMaximo.
                        if (excelLin.RegistroFito.IsNullOrEmptyOrWhiteSpace()) continue;
                        Estados.Add($"Actualizando Articulos con fito {excelLin.RegistroFito}-{excelLin.Nombre_oficial}");

                        PBValue++;
                        // Cancellation is checked once per Excel row, after that row has been
                        // counted on the progress bar.
                        if (this.CancelacionSolicitada) break;

                        // Both sides are trimmed and compared exactly. ToList takes a snapshot of
                        // the matching articles before any entity is edited.
                        foreach (var artDto in OAS.colArticulos.Where(a => a.Fito_registro.Trim() == excelLin.RegistroFito.Trim()).ToList())
                        {
                            CalreNix.Articulo art = OAS.GetArticuloEntity(artDto.Codigo);
                            // The snapshot is taken before any edit so RegistrarCambios can
                            // compare old and new values.
                            var foto = FotoEscalares(art);
                            // Each field is overwritten only when the cell holds a valid date or a
                            // value; empty cells keep the article's current data.
                            if (excelLin.Fecha_cancelacion.EsFechaValida())
                                art.Reto_fecha_cancelacion = excelLin.Fecha_cancelacion.ToDateTime();
                            if (excelLin.Fecha_limite_almacenamiento.EsFechaValida())
                                art.Reto_fecha_limite_almacenamiento =
                                    excelLin.Fecha_limite_almacenamiento.ToDateTime();
                            if (excelLin.Fecha_limite_venta.EsFechaValida())
                                art.Reto_fecha_limite_venta = excelLin.Fecha_limite_venta.ToDateTime();
                            // The reason is appended, not replaced, so importing the same sheet
                            // twice adds it to Notas twice.
                            if (excelLin.MotivoCancelacion.HasValue())
                                art.Notas += $" Fito motivo cancelación: {excelLin.MotivoCancelacion}";
                            if (excelLin.Nombre_oficial.HasValue())
                                art.Reto_nombre_oficial = excelLin.Nombre_oficial;
                            if (excelLin.Formulado.HasValue())
                                art.Reto_formulado = excelLin.Formulado;
                            if (excelLin.Titular.HasValue())
                                art.Reto_titular = excelLin.Titular;
                            // This check gates only the change log. The update below still runs
                            // for every matched article unless simulating.
                            if (ArticuloTieneCambios(art)) // no guarda nada si los datos son idénticos
                                RegistrarCambios(art, esAlta: false, foto);

                            Globales.Funciones.DoEvents();
                            // In simulation every matched article is counted, including those with
                            // no changes.
                            if (this.SoloSimular)
                            {
                                count++;
                                continue;
                            }
                            ObjGlobal ogCentroGestor = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Articulo,
                                new ObjGlobal(art));
                            // On failure the message holds the registration, code, description,
                            // service message and, if present, the inner exception text. The break
                            // skips the remaining articles of this row only; the next Excel row is
                            // still processed.
                            if (ogCentroGestor.Estado == false)
                            {
                                string error = $@"Registro fito {art.Fito_registro}. Articulo {art.Codigo} - {art.Descripcion}: ";
                                error += ogCentroGestor.Mensaje;
                                if (ogCentroGestor.excepcion != null)
                                    error += ogCentroGestor.excepcion.InnerException != null &&
                                             ogCentroGestor.excepcion.InnerException.Message != null
                                        ? "\r" + ogCentroGestor.excepcion.InnerException.Message
                                        : string.Empty;
                                Errores.Add($"{error.ToString()}");
                                break;
                            }
                            else count++;
                            Estados.Add($"Articulo {art.Codigo}-{art.Descripcion} actualizado.");
                        }
                    }

                    // count is the number of articles handled before the loop stopped.
                    if (this.CancelacionSolicitada)
                    {
                        Estados.Add($"PROCESO CANCELADO por el usuario tras tratar {count} articulos.");
                    }
                   

                    if (this.SoloSimular)
                        Estados.Add($"SIMULACION (no se ha guardado nada). {count} articulos se actualizarian.");
                    else
                        Estados.Add($"{count} actualizados correctamente.");
                    PestanaResultado = 0;
                    // Mensaje visual de finalización
                    string mensajeFinalizacion = SoloSimular
                        ? "Simulación finalizada. No se ha guardado nada."
                        : "Proceso finalizado";
                    // A modal box blocks until the user closes it.
                    System.Windows.Forms.MessageBox.Show(mensajeFinalizacion);
                }
            }
            // The button is re-enabled on every path except the early return after the validation
            // errors.
            ButtonIsEnabled = true;
            return;
        }
    }
}
