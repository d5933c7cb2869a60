/*
 * Runs one-off, irreversible maintenance jobs on the application's data from a WPF utilities
 * panel. Most buttons ask for one or two Yes/No confirmations and then call a method on Presenter.
 * Afterwards they show Presenter.ListErrores through MyAppCommands.ShowAllMessages, or a success
 * box if that list is empty. Jobs that report back later come in through RetornaObjGlobal, which
 * matches the returned ObjGlobal by its opEspecial and shows either a fixed success text or the
 * error message it carries. Lot insertion, price recalculation and image conversion work directly
 * against OAS.Uow, raw SQL and helper classes, and advance the progress bar PB as they go.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Globales;
using Aplicacion.Presenters;
using System.Collections.Generic;
using Seagull.BarTender.Print;
using System.Data;
using Microsoft.Win32;
using System.IO;
using System.Linq;
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using Infragistics.Controls.Editors;
using System.Windows.Forms;
using System.Reflection.Emit;
using Control = System.Windows.Forms.Control;
using CheckBox = System.Windows.Controls.CheckBox;
using MessageBox = System.Windows.MessageBox;
using UserControl = System.Windows.Controls.UserControl;
using OpenFileDialog = Microsoft.Win32.OpenFileDialog;
using Microsoft.Identity.Client;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlUtilidades.xaml
    /// </summary>
    public partial class ctlUtilidades : UserControl, IRetornaObjGlobal, IFormControl
    {
        
        /// <summary>
        /// Receives the ObjGlobal produced when a background operation finishes. Each block tests
        /// opEspecial, either against an OperacionEspecial member or against its raw integer value,
        /// and ends with return. So at most one block runs per call, and block order only matters
        /// if two tests could match the same value. A null obj, or an operation none of the blocks
        /// test for, falls through every block and does nothing. On success a fixed confirmation
        /// box is shown. On failure obj.Mensaje is added to LiteralManager.LiteralList as an error
        /// and the whole message list is displayed.
        /// </summary>
        public void RetornaObjGlobal(ObjGlobal obj)
        {
            #region Actualización y borrado
            // The enum is cast to int, so this block matches by numeric code rather than by member
            // name. The null check comes first in the && chain, so opEspecial is never read from a
            // null obj.
            if (obj != null && (int)obj.opEspecial == 675)
            {
                // Estado decides between the success box and the error path. Every other block in
                // this method follows the same two-way pattern.
                if (obj.Estado)
                {
                    Funciones.DoEvents();
                    MessageBox.Show("Lotes limpiados correctamente");
                }
                else
                {
                    // The returned Mensaje is queued as an error so ShowAllMessages displays it
                    // together with anything else already in the shared literal list.
                    LiteralManager.LiteralList.AddError(obj.Mensaje);
                    MyAppCommands.ShowAllMessages();

                }
                // Returning here keeps the remaining blocks from testing the same obj again.
                return;
            }
            #region Envases
            // Matched by raw integer code, like the first block. The success path calls
            // Funciones.DoEvents before showing its message box.
            if (obj != null && (int)obj.opEspecial == 671)
            {
                if (obj.Estado)
                {
                    Funciones.DoEvents();
                    System.Windows.MessageBox.Show("Envase sobreescrito correctamente en la tabla de artículos.");
                }
                else
                {
                    LiteralManager.LiteralList.AddError(obj.Mensaje);
                    MyAppCommands.ShowAllMessages();

                }
                return;
            }
            #endregion Envases
            #region Representantes
            // Same two-way pattern as above, matched by raw integer code.
            if (obj != null && (int)obj.opEspecial == 646)
            {
                if (obj.Estado)
                {
                    Funciones.DoEvents();
                    System.Windows.MessageBox.Show("Representantes actualizados correctamente.");
                }
                else
                {
                    LiteralManager.LiteralList.AddError(obj.Mensaje);
                    MyAppCommands.ShowAllMessages();

                }
                return;
            }
            #endregion Representantes

            #region regeneración pies de iva de liquidaciones
            // Matched by the named enum member instead of a cast, but handled in exactly the same
            // way as the numeric blocks.
            if (obj != null && obj.opEspecial == OperacionEspecial.LIQUIDACIONES_REGENERA_PIES_IVA)
            {
                if (obj.Estado)
                {
                    Funciones.DoEvents();
                    System.Windows.MessageBox.Show("Pies de Iva de liquidaciones regenerados correctamente.");
                }
                else
                {
                    LiteralManager.LiteralList.AddError(obj.Mensaje);
                    MyAppCommands.ShowAllMessages();

                }
                return;
            }
            #endregion regeneración pies de iva de liquidaciones

            #region generación de lotes y repartos variedades de albarán de cosecha

            // Raw integer comparison again. Only the success text differs from the blocks around
            // it.
            if (obj != null && (int)obj.opEspecial == 473)
            {
                if (obj.Estado)
                {
                    Funciones.DoEvents();
                    System.Windows.MessageBox.Show("Generación de lotes y repartos variedades de albarán cosecha realizado correctamente.");
                }
                else
                {
                    LiteralManager.LiteralList.AddError(obj.Mensaje);
                    MyAppCommands.ShowAllMessages();

                }
                return;
            }
            #endregion generación de lotes y repartos variedades de albarán de cosecha
            #region regeneración vencimientos faturas de venta
            // Named-member block. Success shows a confirmation box; failure sends Mensaje to the
            // error list.
            if (obj != null && obj.opEspecial == OperacionEspecial.VENCIMIENTOS_FACTURA_VENTA_REGENERA)
            {
                if (obj.Estado)
                {
                    Funciones.DoEvents();
                    System.Windows.MessageBox.Show("Vencimientos de facturas de venta regenerados correctamente.");
                }
                else
                {
                    LiteralManager.LiteralList.AddError(obj.Mensaje);
                    MyAppCommands.ShowAllMessages();

                }
                return;
            }
            #endregion regeneración vencimientos faturas de venta

            #region regeneración vencimientos de pagos a contratos

            // Raw integer comparison, handled in the same way as the other numeric blocks.
            if (obj != null && (int)obj.opEspecial == 672)
            {
                if (obj.Estado)
                {
                    Funciones.DoEvents();
                    System.Windows.MessageBox.Show("Vencimientos de pagos sobre contratos generados correctamente.");
                }
                else
                {
                    LiteralManager.LiteralList.AddError(obj.Mensaje);
                    MyAppCommands.ShowAllMessages();

                }
                return;
            }
            #endregion regeneración vencimientos de pagos a contratos
            #region regeneración vencimientos faturas de compra
            if (obj != null && obj.opEspecial == OperacionEspecial.VENCIMIENTOS_FACTURA_COMPRA_REGENERA)
            {
                if (obj.Estado)
                {
                    Funciones.DoEvents();
                    System.Windows.MessageBox.Show("Vencimientos de facturas de compra regenerados correctamente.");
                }
                else
                {
                    LiteralManager.LiteralList.AddError(obj.Mensaje);
                    MyAppCommands.ShowAllMessages();

                }
                return;
            }
            #endregion regeneración vencimientos faturas de compra
            #region regeneración vencimientos liquidaciones

            if (obj != null && obj.opEspecial == OperacionEspecial.VENCIMIENTOS_LIQUIDACIONES_REGENERA)
            {
                if (obj.Estado)
                {
                    Funciones.DoEvents();
                    System.Windows.MessageBox.Show("Vencimientos de liquidaciones regenerados correctamente.");
                }
                else
                {
                    LiteralManager.LiteralList.AddError(obj.Mensaje);
                    MyAppCommands.ShowAllMessages();


                }
                return;
            }
            #endregion regeneración vencimientos liquidaciones

            #region RecalculoPMP

            // Result of the job started by btnRecalculaPMP_Click, which disabled the button before
            // calling the presenter.
            if (obj != null && obj.opEspecial == OperacionEspecial.PMP_RECALCULO_1)
            {
                if (obj.Estado)
                {
                    Funciones.DoEvents();
                    // Re-enables the button that btnRecalculaPMP_Click switched off when it
                    // started the recalculation.
                    btnRecalculaPMP.IsEnabled = true;
                    System.Windows.MessageBox.Show("Recalculo PMP realizado correctamente.");
                }
                else
                {
                    LiteralManager.LiteralList.AddError(obj.Mensaje);
                    MyAppCommands.ShowAllMessages();

                }
                return;
            }
            #endregion

            #region RecalculoPMPLote

            // Same handling as the PMP block above, but for the lot-level recalculation and its
            // own button.
            if (obj != null && obj.opEspecial == OperacionEspecial.PMP_LOTE_RECALCULO_1)
            {
                if (obj.Estado)
                {
                    Funciones.DoEvents();
                    // The lot recalculation button is turned back on here, in the same way as the
                    // PMP button.
                    btnRecalculaPMPLote.IsEnabled = true;
                    System.Windows.MessageBox.Show("Recalculo PMP LOTE realizado correctamente.");
                }
                else
                {
                    LiteralManager.LiteralList.AddError(obj.Mensaje);
                    MyAppCommands.ShowAllMessages();

                }
                return;
            }
            #endregion

            #region regeneración repartos analíticos variedades de albarán (y agrupar)

            // This block and the three after it show their success box without calling
            // Funciones.DoEvents first.
            if (obj != null && obj.opEspecial == OperacionEspecial.REGENERA_REPARTOS_ANALITICO_VARIEDADES_ALBARAN_COMPRA)
            {
                if (obj.Estado)
                {
                    System.Windows.MessageBox.Show("Generación de repartos analíticos realizada correctamente.");
                }
                else
                {
                    LiteralManager.LiteralList.AddError(obj.Mensaje);
                    MyAppCommands.ShowAllMessages();

                }
                return;
            }
            #endregion regeneración repartos analíticos variedades de albarán (y agrupar)

            #region recalculo de ivas contables
            if (obj != null && obj.opEspecial == OperacionEspecial.REGENERA_IVAS_CONTABLES)
            {
                if (obj.Estado)
                {
                    System.Windows.MessageBox.Show("Recalculo de ivas contables realizado correctamente.");
                }
                else
                {
                    LiteralManager.LiteralList.AddError(obj.Mensaje);
                    MyAppCommands.ShowAllMessages();

                }
                return;
            }
            #endregion recalculo de ivas contables

            #region grupos de dto y asociación a cada cliente

            if (obj != null && obj.opEspecial == OperacionEspecial.SITUACION_COMERCIAL_CREAR_GRUPO_DTOS_Y_ASOCIAR_POR_CLIENTE)
            {
                if (obj.Estado)
                {
                    System.Windows.MessageBox.Show("Creación de grupos de dto y asociación a cada cliente realizado correctamente.");
                }
                else
                {
                    LiteralManager.LiteralList.AddError(obj.Mensaje);
                    MyAppCommands.ShowAllMessages();

                }
                return;
            }
            #endregion grupos de dto y asociación a cada cliente

            #region reorganización de comisiones de liquidaciones

            if (obj != null && obj.opEspecial == OperacionEspecial.LIQUIDACIONES_RECALCULO_COMISIONES)
            {
                if (obj.Estado)
                {
                    System.Windows.MessageBox.Show("Reorganización realizada correctamente.");
                }
                else
                {
                    LiteralManager.LiteralList.AddError(obj.Mensaje);
                    MyAppCommands.ShowAllMessages();

                }
                return;
            }
            #endregion reorganización de comisiones de liquidaciones

            #region lotes maestro

            // Matched by raw integer code. Unlike the other blocks, the success text is built from
            // data carried in obj.
            if (obj != null && (int)obj.opEspecial == 651)
            {
                if (obj.Estado)
                {
                    Funciones.DoEvents();
                    // string1 is placed in front of the fixed text, so a value of "12" produces
                    // "12 registros maestros de lotes creados correctamente.".
                    MessageBox.Show(obj.string1 + " registros maestros de lotes creados correctamente.");
                }
                else
                {
                    LiteralManager.LiteralList.AddError(obj.Mensaje);
                    MyAppCommands.ShowAllMessages();

                }
                return;
            }
            #endregion lotes maestro
            #endregion Actualización y borrado

        }

        /// <summary>
        /// Replaces one article code with another throughout the data. Nothing happens unless
        /// validateArticulos finds both codes. After that the user must answer Yes to two separate
        /// dialogs before Presenter.CambioArticulo is called.
        /// </summary>
        private void btnCambioArticulo_Click(object sender, RoutedEventArgs e)
        {
            if (validateArticulos())
            {
                // The codes are read once, before the dialogs open, and these captured values are
                // what get passed to the presenter.
                string codigoOrigen = UCArticuloOrigen.ArticuloCodigo;
                string codigoDestino = UCArticuloDestino.ArticuloCodigo;
                if (System.Windows.MessageBox.Show(string.Format(_PREGUNTA1, UCArticuloOrigen.ArticuloCodigo, UCArticuloOrigen.ArticuloDescripcion, UCArticuloDestino.ArticuloCodigo, UCArticuloDestino.ArticuloDescripcion), "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    if (System.Windows.MessageBox.Show("Esta opción cambiará todas las referencias en base de datos y no podrá echarse atrás. ¿Continuar?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        Presenter.CambioArticulo(codigoOrigen, codigoDestino);
                        // Errors are checked before information messages. A run that produced only
                        // information messages is still reported as done, with the extra list
                        // shown afterwards.
                        if (Presenter.ListErrores.HasErrors())
                        {
                            MyAppCommands.ShowAllMessages(Presenter.ListErrores);
                        }
                        else if (Presenter.ListErrores.HasInformation())
                        {
                            System.Windows.MessageBox.Show("Cambio realizado correctamente en está empresa, pero hay mensajes de información adicional.");
                            MyAppCommands.ShowAllMessages();
                        }
                        else
                            System.Windows.MessageBox.Show("Cambio realizado correctamente");
                    }
                    
                }
            }
        }

        /// <summary>
        /// Both account codes must be present in OAS.colCuentas, or the click does nothing and
        /// shows no message. Here any entry in ListErrores, of any kind, is treated as a failure
        /// and displayed instead of the success box.
        /// </summary>
        private void btnCambioCuentaContable_Click(object sender, RoutedEventArgs e)
        {
            if (OAS.colCuentas.Any(x => x.Codigo == this.UCCuentaContableOrigen.Codigo)
                                                                                                  && OAS.colCuentas.Any(x => x.Codigo == this.UCCuentaContableDestino.Codigo))
            {
                string codigoOrigen = UCCuentaContableOrigen.Codigo;
                string codigoDestino = UCCuentaContableDestino.Codigo;
                if (System.Windows.MessageBox.Show(string.Format(_PREGUNTA1_CC, UCCuentaContableOrigen.Codigo, UCArticuloOrigen.ArticuloDescripcion, UCCuentaContableDestino.Codigo, UCArticuloDestino.ArticuloDescripcion), "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    if (System.Windows.MessageBox.Show("Esta opción cambiará todas las referencias en base de datos y no podrá echarse atrás. ¿Continuar?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        Presenter.CambioCuentaContable(codigoOrigen, codigoDestino);
                        if (Presenter.ListErrores.Any())
                        {
                            MyAppCommands.ShowAllMessages(Presenter.ListErrores);
                        }
                        else
                            System.Windows.MessageBox.Show("Cambio realizado correctamente");
                    }

                }
            }

        }

        /// <summary>
        /// Renames a fixed-asset code. The source code must already exist and the target code must
        /// not, so the change cannot merge two existing assets.
        /// </summary>
        private void btnCambioActivo_Click(object sender, RoutedEventArgs e)
        {
            // The null-conditional operator treats a null result from GetFull and a result whose
            // Activo is null the same way: both count as "does not exist".
            if (OAS.Uow.Activos.GetFull(this.txtCodigoActivoOrigen.Text)?.Activo == null)
            {
                MessageBox.Show("El codigo de activo origen debe existir.");
                return;
            }
            if (OAS.Uow.Activos.GetFull(this.txtCodigoActivoDestino.Text)?.Activo != null)
            {
                MessageBox.Show("El codigo de activo destino NO debe existir.");
                return;
            }
            // The codes are taken from the text boxes only after both existence checks have
            // passed.
            string codigoOrigen = this.txtCodigoActivoOrigen.Text;
            string codigoDestino = this.txtCodigoActivoDestino.Text;
            if (System.Windows.MessageBox.Show(string.Format(_PREGUNTA1_activo, codigoOrigen, codigoDestino), "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    if (System.Windows.MessageBox.Show("Esta opción cambiará todas las referencias en base de datos y no podrá echarse atrás. ¿Continuar?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        // After two Yes answers the presenter performs the change. Any entry left
                        // in ListErrores is shown in place of the success box.
                        Presenter.CambioActivo(codigoOrigen, codigoDestino);
                        if (Presenter.ListErrores.Any())
                        {
                            MyAppCommands.ShowAllMessages(Presenter.ListErrores);
                        }
                        else
                            System.Windows.MessageBox.Show("Cambio realizado correctamente");
                    }

                }
           

        }
        /// <summary>
        /// Returns true only when both the source and the target article codes appear in
        /// OAS.colArticulos; a single missing code makes it false.
        /// </summary>
        private bool validateArticulos()
        {
            return OAS.colArticulos.Any(x => x.Codigo == this.UCArticuloOrigen.ArticuloCodigo) && OAS.colArticulos.Any(x => x.Codigo == this.UCArticuloDestino.ArticuloCodigo);
        }

        
        /// <summary>
        /// Lets the user pick a .bmp file as the source image. The chosen path is written to
        /// txtRutaImagen only when the dialog returns true; a null result counts as a cancel
        /// through GetValueOrDefault(false).
        /// </summary>
        private void btnBuscarImagen_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "Archivos de imágen (.bmp)|*.bmp";

            op.FilterIndex = 1;

            if (op.ShowDialog().GetValueOrDefault(false) == true)
            {
                this.txtRutaImagen.Text = op.FileName;
            }

        }


        /// <summary>
        /// Picks the output folder for the converted image.
        /// </summary>
        private void btnRutaDestino_Click(object sender, RoutedEventArgs e)
        {

            // Uses the Windows Forms folder dialog inside a using block, so it is disposed when
            // done. txtRutaDestino changes only when the user presses OK.
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                System.Windows.Forms.DialogResult result = fbd.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    string path = fbd.SelectedPath;
                    this.txtRutaDestino.Text = path;
                }
            }



        }

        /// <summary>
        /// Converts the selected bitmap to black and white and saves it in the chosen folder.
        /// </summary>
        private void btnGenerarImagen_Click(object sender, RoutedEventArgs e)
        {

            // Runs only when both text boxes are filled and the file and the folder both exist on
            // disk. If any check fails the click does nothing and shows no message.
            if (!string.IsNullOrEmpty(this.txtRutaImagen.Text) && !string.IsNullOrEmpty(this.txtRutaDestino.Text) && File.Exists(this.txtRutaImagen.Text) && Directory.Exists(this.txtRutaDestino.Text))
            {
                // The string returned by BitmapConverter is shown to the user as the result of the
                // conversion.
                string r = BitmapConverter.CovertImageToBlackWhite(this.txtRutaImagen.Text, this.txtRutaDestino.Text);
                System.Windows.MessageBox.Show(string.Format("Imagen generada correctamente: {0}", r));
            }

        }

        /// <summary>
        /// Asks for a single confirmation and then runs Presenter.ProcesoAddMilliseconds. Any entry
        /// in ListErrores replaces the success message.
        /// </summary>
        private void btnAddMilliseconds_Click(object sender, RoutedEventArgs e)
        {
            if (System.Windows.MessageBox.Show(string.Format("¿Seguro que quiere realizar el proceso? No tendrá vuelta atrás"), "Confirmación", MessageBoxButton.YesNo) ==  MessageBoxResult.Yes)
            {
                Presenter.ProcesoAddMilliseconds();
                if (Presenter.ListErrores.Any())
                {
                    MyAppCommands.ShowAllMessages(Presenter.ListErrores);
                }
                else
                    System.Windows.MessageBox.Show("Proceso realizado correctamente");
            }
        }

        private void btnInsertarDivisa_Click(object sender, RoutedEventArgs e)
        {
            // The pattern match requires the selected item to be a DivisasDto. Because &&
            // short-circuits, the confirmation dialog does not even open when nothing suitable is
            // selected.
            if (cboDivisa.SelectedItem is DivisasDto divisa && System.Windows.MessageBox.Show(string.Format("¿Seguro que quiere realizar el proceso? No tendrá vuelta atrás"), "Insertar divisa en documentos con divisa nula", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                // Only the selected currency's Codigo is passed to the presenter.
                Presenter.InsertaDivisaDocumentosDivisaNula(divisa.Codigo);
                if (Presenter.ListErrores.Any())
                {
                    MyAppCommands.ShowAllMessages(Presenter.ListErrores);
                }
                else
                    System.Windows.MessageBox.Show("Proceso realizado correctamente");
            }
        }


   
        /// <summary>
        /// Moves one section's data from a source season to a target season.
        /// </summary>
        private void btnAñadirSecCampALista_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                SeccionesDto seccion;
                CampañasDto campañaOrigen;

                CampañasDto campañadestino;

                // The combo selections are cast with as, so a missing selection leaves a null.
                // Building the confirmation text then throws NullReferenceException, which the
                // catch below turns into an error message.
                seccion = cboSeccionOrigen.SelectedItem as SeccionesDto;
                campañaOrigen = cboCampañaOrigen.SelectedItem as CampañasDto;

                campañadestino = cboCampañaDestino.SelectedItem as CampañasDto;

                // The confirmation text shows each item as "Codigo-Descripcion", so the user sees
                // exactly which section and seasons will change.
                if (System.Windows.MessageBox.Show(string.Format("Va a cambiar la sección/campaña {0} - {1} por la campaña {2}. ¿Está seguro?", seccion.Codigo.ToString() + "-" + seccion.Descripcion, campañaOrigen.Codigo.ToString() + "-" + campañaOrigen.Descripcion, campañadestino.Codigo.ToString() + "-" + campañadestino.Descripcion), "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    if (System.Windows.MessageBox.Show("Esta opción cambiará todas las referencias en base de datos y no podrá echarse atrás. ¿Continuar?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        // Runs only after two Yes answers. The section code and both season codes
                        // are passed in that order.
                        Presenter.CambioCampaña(seccion.Codigo, campañaOrigen.Codigo, campañadestino.Codigo);
                        if (Presenter.ListErrores.Any())
                        {
                            MyAppCommands.ShowAllMessages(Presenter.ListErrores);
                        }
                        else
                            System.Windows.MessageBox.Show("Cambio realizado correctamente");
                    }

                }
            }
            catch (Exception exc)
            {
                // Any exception in the block, including one raised inside the presenter call, is
                // added as an error and the full message list is shown.
                LiteralManager.LiteralList.AddError(exc.Message);
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// Gives every delivery-note line that has no lot row a default lot, then fills blank lots
        /// and warehouses in simplified invoice lines and stock movements. It works through sales
        /// lines first and purchase lines second, each with the same warehouse-choosing rules.
        /// </summary>
        private void btnInsertarLotesPorDefecto_Click(object sender, RoutedEventArgs e)
        {
            // The variable is declared outside the try, so the catch can append the last statement
            // that was built or run.
            string sql = "";
            try
            {
                MessageBoxResult result = MessageBoxResult.OK;
                var srv = new ServicioClase();
                // If any centre lacks a habitual warehouse the user is warned and can cancel. With
                // no such centre, result stays OK and the process starts directly.
                if (OAS.colCentros.Any(x => x.Fk_almacen_habitual == null))
                {
                    result = MessageBox.Show("Los centros que trabajen con albaranes deben tener almacen habitual para realizar este proceso." + "¿Quiere continuar?", "Datos previos", MessageBoxButton.OKCancel, MessageBoxImage.Exclamation);
                }
                if (result == MessageBoxResult.OK)
                {
                    // The lot text is typed once and reused in every statement below. Single
                    // quotes are doubled because it is pasted into SQL string literals, and null
                    // text becomes empty.
                    string lote = (txtLoteInsertarLotes.Text ?? string.Empty).Replace("'", "''");
                    // Removes lot rows that have neither a warehouse nor a lot. The query below
                    // then sees those lines as having no lot row, so they get one new row instead
                    // of keeping the empty one alongside it.
                    OAS.Uow.BasesDeDatos.ExecuteSql("DELETE FROM Alb_venta_lineas_lotes WHERE Almacen IS NULL AND Lote IS NULL");
                    OAS.Uow.BasesDeDatos.ExecuteSql("DELETE FROM Alb_compra_lineas_lotes WHERE Almacen IS NULL AND Lote IS NULL");
                    PB.Value = 0;
                    lblProgresoInsertarLotes.Text = "Insertando lotes en albaranes de venta";
                    Funciones.DoEvents();
                    // One row per sales line that has no lot row, because the LEFT JOIN leaves the
                    // LOT columns null. Each row carries the note's centre, the article's entry
                    // warehouse, the centre that warehouse belongs to, and the note centre's
                    // habitual warehouse.
                    DataTable datos = OAS.Uow.BasesDeDatos.GetDataTable("select L.Id,C.Fk_centro,L.Fk_articulo,A.Fk_almacen_entradas,Centros.Fk_almacen_habitual,Almacenes.Fk_centro AS Centro_habitual_almacen, L.Serie,L.Numero,L.Linea,L.Cantidad,LOT.Almacen,LOT.Cantidad,LOT.Lote FROM Alb_venta_lineas L LEFT OUTER JOIN Alb_venta_lineas_lotes LOT\r\nON L.Id=LOT.fk_Id_linea LEFT OUTER JOIN Alb_venta C ON C.Serie=L.Serie AND C.Numero=L.Numero\r\nLEFT OUTER JOIN Centros ON C.Fk_centro=Centros.Codigo\r\nLEFT OUTER JOIN Articulos A ON L.Fk_articulo=A.Codigo\r\nLEFT OUTER JOIN Almacenes ON A.Fk_almacen_entradas=Almacenes.Codigo\r\n WHERE Almacen IS NULL AND Lote IS NULL");
                    if (datos.Rows.Count > 0)
                    {
                        int cont = 0;
                        foreach (DataRow dr in datos.Rows)
                        {
                            // Warehouse choice. The article's entry warehouse is used when it is
                            // set and belongs to the note's centre. Otherwise the centre's
                            // habitual warehouse is used. Example: entry warehouse W1 in centre 2
                            // on a note from centre 2 gives W1; the same article on a note from
                            // centre 3 gives centre 3's habitual warehouse.
                            string almacenfinal = dr["Fk_almacen_entradas"].ToString();
                            if (almacenfinal.IsNullOrEmptyOrWhiteSpace() || dr["Centro_habitual_almacen"].ToString() != dr["Fk_centro"].ToString())
                            {
                                almacenfinal = dr["Fk_almacen_habitual"].ToString();
                                if (almacenfinal.IsNullOrEmptyOrWhiteSpace())
                                {
                                    string Msg = "Ni el artículo " + dr["Fk_articulo"].ToString() + " ni el centro " + dr["Fk_centro"]?.ToString() + " tienen almacen habitual, o el almacen habitual del artículo no se corresponde con el centro del albaran " + dr["serie"].ToString() + "/" + dr["numero"].ToString() + ".\n El proceso no continuará";
                                    // When neither warehouse is available the line is skipped.
                                    // Each distinct message is added to the list only once, so
                                    // repeated article, centre and note combinations do not flood
                                    // it. Skipped lines do not increase cont.
                                    if (LiteralManager.LiteralList.Any(x => x.LiteralMessage == Msg))
                                        continue;
                                    LiteralManager.LiteralList.Add(Msg);
                                    continue;
                                }
                            }
                            // The division is done in integers before the cast: cont 1 of 3 rows
                            // gives 100/3 = 33, so Math.Round has no fraction to round.
                            PB.Value = Math.Round((double)(cont * 100 / datos.Rows.Count), 2);
                            // An empty quantity is written as 0, so the INSERT always receives a
                            // numeric literal.
                            if (string.IsNullOrWhiteSpace(dr["Cantidad"].ToString()))
                                dr["Cantidad"] = "0";
                            // NEWID() creates the key inside the database. A decimal comma becomes
                            // a dot so SQL reads the value as a number; for example, "2,5" becomes
                            // 2.5.
                            sql = string.Format("INSERT INTO Alb_venta_lineas_lotes(Id,fk_Id_linea,Almacen,Lote,Cantidad) VALUES(NEWID(),'{0}','{1}','{2}',{3})", dr["Id"].ToString(), almacenfinal.Replace("'", "''"), lote, dr["Cantidad"].ToString().Replace(',', '.'));
                            OAS.Uow.BasesDeDatos.ExecuteSql(sql);
                            cont++;
                        }
                    }
                    PB.Value = 0;
                    lblProgresoInsertarLotes.Text = "Insertando lotes en albaranes de compra";
                    Funciones.DoEvents();
                    // Same query as for sales, run against the purchase note tables. Its rows go
                    // through the same warehouse rules.
                    datos = OAS.Uow.BasesDeDatos.GetDataTable("select L.Id,C.Fk_centro,L.Fk_articulo,A.Fk_almacen_entradas,Centros.Fk_almacen_habitual,Almacenes.Fk_centro AS Centro_habitual_almacen, L.Serie,L.Numero,L.Linea,L.Cantidad,LOT.Almacen,LOT.Cantidad,LOT.Lote FROM Alb_compra_lineas L LEFT OUTER JOIN Alb_compra_lineas_lotes LOT\r\nON L.Id=LOT.fk_Id_linea LEFT OUTER JOIN Alb_compra C ON C.Serie=L.Serie AND C.Numero=L.Numero\r\nLEFT OUTER JOIN Centros ON C.Fk_centro=Centros.Codigo\r\nLEFT OUTER JOIN Articulos A ON L.Fk_articulo=A.Codigo\r\nLEFT OUTER JOIN Almacenes ON A.Fk_almacen_entradas=Almacenes.Codigo\r\n WHERE Almacen IS NULL AND Lote IS NULL");
                    if (datos.Rows.Count > 0)
                    {
                        int cont = 0;
                        foreach (DataRow dr in datos.Rows)
                        {
                            string almacenfinal = dr["Fk_almacen_entradas"].ToString();
                            if (almacenfinal.IsNullOrEmptyOrWhiteSpace() || dr["Centro_habitual_almacen"].ToString() != dr["Fk_centro"].ToString())
                            {
                                almacenfinal = dr["Fk_almacen_habitual"].ToString();
                                if (almacenfinal.IsNullOrEmptyOrWhiteSpace())
                                {
                                    string Msg = "Ni el artículo " + dr["Fk_articulo"].ToString() + " ni el centro " + dr["Fk_centro"]?.ToString() + " tienen almacen habitual, o el almacen habitual del artículo no se corresponde con el centro del albaran " + dr["serie"].ToString() + "/" + dr["numero"].ToString() + ".\n El proceso no continuará";
                                    if (LiteralManager.LiteralList.Any(x => x.LiteralMessage == Msg))
                                        continue;
                                    LiteralManager.LiteralList.Add(Msg);
                                    continue;
                                }
                            }
                            // Here the quantity is filled before the progress value is set, the
                            // reverse of the sales loop. Neither step depends on the other.
                            if (string.IsNullOrWhiteSpace(dr["Cantidad"].ToString()))
                                dr["Cantidad"] = "0";
                            PB.Value = Math.Round((double)(cont * 100 / datos.Rows.Count), 2);
                            sql = string.Format("INSERT INTO Alb_compra_lineas_lotes(Id,fk_Id_linea,Almacen,Lote,Cantidad) VALUES(NEWID(),'{0}','{1}','{2}',{3})", dr["Id"].ToString(), almacenfinal.Replace("'", "''"), lote, dr["Cantidad"].ToString().Replace(',', '.'));
                            OAS.Uow.BasesDeDatos.ExecuteSql(sql);
                            cont++;
                        }
                    }
                    // From this point PB shows fixed stages instead of a per-row percentage.
                    PB.Value = 0;
                    lblProgresoInsertarLotes.Text = "Actualizando facturas simplificadas";
                    // Simplified invoice lines missing either the lot or the warehouse get both
                    // values overwritten: the typed lot and the habitual warehouse of the
                    // invoice's centre.
                    sql = "UPDATE R \r\nSET R.Lote = '" + lote + "',R.Fk_almacen=C.Fk_almacen_habitual\r\nFROM dbo.Facturas_simpl_lineas AS R\r\nINNER JOIN dbo.Facturas_simpl_cabecera AS P \r\n\t   ON R.Serie=P.Serie and R.Numero=P.Numero\r\n\t   INNER JOIN Centros C ON P.Fk_centro=C.Codigo\r\n\t   WHERE ISNULL(R.Lote,'')=''  OR ISNULL(R.Fk_almacen,'')=''";
                    OAS.Uow.BasesDeDatos.ExecuteSql(sql);
                    PB.Value = 50;
                    lblProgresoInsertarLotes.Text = "Actualizando movimientos";
                    // Stock movements get the same treatment. Here the habitual warehouse comes
                    // from the movement's own centre.
                    sql = "UPDATE R \r\nSET R.Lote = '" + lote + "',R.Almacen=C.Fk_almacen_habitual\r\nFROM dbo.Movimientos AS R\r\n\t   INNER JOIN Centros C ON R.Fk_centro=C.Codigo\r\n\t   WHERE ISNULL(R.Lote,'')='' OR ISNULL(R.Almacen,'')=''";
                    OAS.Uow.BasesDeDatos.ExecuteSql(sql);
                    PB.Value = 100;
                    lblProgresoInsertarLotes.Text = "Completado";
                    // Shows the collected messages, including any about skipped lines, once the
                    // updates have finished.
                    if (LiteralManager.HasErrors())
                    {
                        MyAppCommands.ShowAllMessages();
                    }
                }
                // The completion message is added on every path that throws no exception,
                // including when the user cancels the warning.
                LiteralManager.LiteralList.Add("Realizado correctamente");
            }
            catch (Exception exc)
            {
                // The reported error is built from the exception message, then the inner
                // exception's message, then the last SQL text if there is one, each separated by a
                // carriage return.
                String strerr = exc.Message;
                strerr += exc.InnerException != null ? "\r" + exc.InnerException.Message : string.Empty;
                if (!string.IsNullOrWhiteSpace(sql))
                {
                    strerr += "\r" + sql;
                }
                LiteralManager.LiteralList.AddError(strerr);
            }
            // Runs on every path, so both success and error messages are always shown at the end.
            MyAppCommands.ShowAllMessages();
        }


        /// <summary>
        /// Recalculates tariff prices for sales delivery notes dated within the chosen range and
        /// having EstadoFacturacion 0. It then reports how many notes were updated and how many
        /// failed.
        /// </summary>
        private void btnActualizaPreciosAlbVenta_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int countCorrects = 0;
                int countErrors = 0;
                FiltroBusquedaServicio filtro = new FiltroBusquedaServicio();
                filtro.FechaInicio = dteFechaDesde.Fecha;
                filtro.FechaFin = dteFechaHasta.Fecha;
                filtro.EstadoFacturacion = 0;
                // Returns the serie/number keys that match the filter. A null result and an empty
                // list both lead to the "no notes" message.
                var datos = OAS.Uow.AlbaranesVenta.GetListaSerieNumeroFiltrado(filtro);
                if (datos!=null && datos.Count>0)
                {
                    // The maximum is the item count, so each processed note advances the bar by
                    // exactly 1.
                    PB.Maximum = datos.Count;
                    PB.Value = 0;
                    foreach (var item in datos)
	                {
                        var resp = OAS.Uow.AlbaranesVenta.RecalculaPreciosSegunTarifas(item);
                        // A null response counts as an error, the same as a response whose Error
                        // flag is set.
                        if (resp != null && !resp.Error)
		                {
                            countCorrects = countCorrects + 1;
		                }
	                else
		                {
			                countErrors = countErrors + 1;
                        }
                        PB.Value = PB.Value + 1;
	                }
                    // Both counters are shown together, so a partial failure still reports how
                    // many notes succeeded.
                    MessageBox.Show("Actualizados: " + countCorrects.ToString() + "\r\nErrores: " + countErrors.ToString());
                }
                else
                    MessageBox.Show("No hay ningún albaran con ese filtro");
            }
            catch (Exception exc)
            {
                MessageBox.Show(string.Format("{0}", exc.InnerException != null ? "\r" + exc.InnerException.Message : string.Empty));
            }
        }

        /// <summary>
        /// Disables the button so the recalculation cannot be started twice, then starts it through
        /// the presenter. The result comes back through RetornaObjGlobal, whose success branch
        /// enables the button again.
        /// </summary>
        private void btnRecalculaPMP_Click(object sender, RoutedEventArgs e)
        {
            btnRecalculaPMP.IsEnabled = false;
            // Funciones.DoEvents is called between disabling the button and starting the presenter
            // call.
            Funciones.DoEvents();
            Presenter.RecalculoPMP();
        }
    }
}
