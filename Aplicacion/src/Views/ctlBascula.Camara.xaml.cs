/*
 * Handles the camera, tare and lookup side of the weighing control. Photo buttons check that
 * Serie, Numero, Fk_seccion and Fk_campaña are all set, build a file name with Model.FotoFileName,
 * and then check, delete, capture or show that file through WebCamVM. Size and visibility changes
 * on WebCamVM drive the preview scaling and a fading "photo saved" label, and each camera choice
 * is saved with Funciones.SaveSetting under "Solrelor" and this.ToString(). WebCamVM is disposed
 * both when the control unloads and when the dispatcher starts shutting down.
 */
using Aplicacion.Model;
using Aplicacion.ViewModel;
using BelteFen;
using Globales;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Aplicacion.Views
{
    public partial class ctlBascula : UserControl
    {
        /// <summary>
        /// Copies the scale's current weight into the tare field when it gets focus. This happens
        /// only when a machine is set and its Sistema_inicio_y_fin flag is false, the field really
        /// holds focus, the record is NUEVO and the field is still empty, so a typed tare is never
        /// overwritten. Any exception is swallowed, and the field then stays as it was.
        /// </summary>
        private void DblCantidadTara_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                if (Model.basculaManager.Maquina != null && !Model.basculaManager.Maquina.Sistema_inicio_y_fin.ToBool())
                {
                    if (dblCantidadTara.IsKeyboardFocusWithin && this.ESTADO.Flag == EnumFlagsEstadoMantenimiento.NUEVO)
                    {
                        if (this.dblCantidadTara.Value == null)
                        {
                            this.dblCantidadTara.Value = Model.basculaManager.Peso;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Unload and dispatcher shutdown both dispose WebCamVM, so the camera is released on
        /// either path.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            WebCamVM.Dispose();
        }

        private void DispatcherShutdownStarted(object sender, EventArgs e)
        {
            WebCamVM.Dispose();
        }


        /// <summary>
        /// Takes a photo only when all four key fields are filled. For an existing file the dialog
        /// defaults to Cancel. Cancel returns, Yes deletes the old file and then captures a new
        /// one, and No closes the dialog without taking a photo.
        /// </summary>
        private void Foto_Click(object sender, RoutedEventArgs e)
        {
            if (!Model.Entitat.Serie.IsNullOrEmptyOrWhiteSpace() &&
                Model.Entitat.Numero.HasValue &&
                Model.Entitat.Fk_seccion.HasValue &&
                Model.Entitat.Fk_campaña.HasValue)
            {
                string filename = Model.FotoFileName(Model.Entitat.Serie, this.Model.Entitat.Numero.ToLong(), Model.Entitat.Fk_seccion.ToInt(), Model.Entitat.Fk_campaña.ToInt());

                if (WebCamVM.FileExists(filename))
                {
                    MessageBoxResult resOverwrite = MessageBox.Show("Fotografía existente para este albarán. ¿Quiere sobreescribirla?", "Atención", MessageBoxButton.YesNoCancel, MessageBoxImage.Question, MessageBoxResult.Cancel);
                    if (resOverwrite == MessageBoxResult.Cancel) return;
                    if (resOverwrite == MessageBoxResult.Yes)
                    {
                        // The old file is removed before SimulateTrigger is asked to write a photo
                        // under the same name.
                        WebCamVM.DeleteFile(filename);

                        WebCamVM.SimulateTrigger(filename);
                    }
                }
                else
                {
                    WebCamVM.SimulateTrigger(filename);
                }
            }
            else
            {
                MessageBox.Show("Debe entrar la Serie, Número, Sección y Campaña para poder hacer la foto del albarán", "Atención", MessageBoxButton.OK, MessageBoxImage.Asterisk);

            }
        }

        /// <summary>
        /// A change to the preview width or height rescales the host and stops there. Only a change
        /// of PhotoSavedVisibility to Visible starts the fade.
        /// </summary>
        private void WebCamVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(WebCamVM.VideoPreviewWidth) || e.PropertyName == nameof(WebCamVM.VideoPreviewHeight))
            {
                AdjustVideoPreviewSize();
                return;
            }

            if (e.PropertyName == nameof(WebCamVM.PhotoSavedVisibility) && WebCamVM.PhotoSavedVisibility == Visibility.Visible)
            {
                AnimatePhotoSavedFadeOut();
            }
        }

        private void AnimatePhotoSavedFadeOut()
        {
            // Clearing the running animation first is needed because an active or held WPF
            // animation overrides a local value. Without it, setting Opacity to 1 would not show
            // the label again after an earlier fade.
            txtPhotoSaved.BeginAnimation(UIElement.OpacityProperty, null);
            txtPhotoSaved.Opacity = 1;

            // The label stays fully opaque for 2 seconds and then fades to 0 over the next 2
            // seconds. HoldEnd keeps it transparent but still Visible until the next save restarts
            // the animation.
            var fadeAnimation = new DoubleAnimation
            {
                From = 1,
                To = 0,
                BeginTime = TimeSpan.FromSeconds(2),
                Duration = new Duration(TimeSpan.FromSeconds(2)),
                FillBehavior = FillBehavior.HoldEnd
            };

            txtPhotoSaved.BeginAnimation(UIElement.OpacityProperty, fadeAnimation);
        }

        private void VideoPreviewContainer_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            AdjustVideoPreviewSize();
        }

        private void AdjustVideoPreviewSize()
        {
            // Returns while the video size is unknown or the container has no layout size yet, so
            // the division below never uses zero.
            if (WebCamVM == null || WebCamVM.VideoPreviewWidth <= 0 || WebCamVM.VideoPreviewHeight <= 0)
            {
                return;
            }

            double containerWidth = VideoPreviewContainer.ActualWidth;
            double containerHeight = VideoPreviewContainer.ActualHeight;

            if (containerWidth <= 0 || containerHeight <= 0)
            {
                return;
            }

            // Fits the video inside the container and keeps its aspect ratio. For example, a
            // 1280x720 video in an 800x600 container gives min(0.625, 0.833) = 0.625, so the host
            // becomes 800x450. A 640x480 video in a 1920x1080 container gives min(3, 2.25), which
            // is capped at 1, so it stays 640x480.
            double scale = Math.Min(
                containerWidth / WebCamVM.VideoPreviewWidth,
                containerHeight / WebCamVM.VideoPreviewHeight);

            // Evita escalar por encima del tamaño natural de la imagen para no perder calidad visual innecesariamente.
            if (scale > 1)
            {
                scale = 1;
            }

            VideoSourceWindowsFormsHost.Width = WebCamVM.VideoPreviewWidth * scale;
            VideoSourceWindowsFormsHost.Height = WebCamVM.VideoPreviewHeight * scale;
        }


        /// <summary>
        /// Each selection change writes the chosen display name at once, so the last choice is the
        /// one stored.
        /// </summary>
        private void CboMediaDevice_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Funciones.SaveSetting("Solrelor", this.ToString(), "MediaDeviceName", WebCamVM.SelectedVideoDevice.DisplayName);
        }

        private void CboVideoResolution_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Funciones.SaveSetting("Solrelor", this.ToString(), "VideoResolution", WebCamVM.SelectedvideoResolution.DisplayName);
        }

        private void CboSnapshotResolution_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Funciones.SaveSetting("Solrelor", this.ToString(), "SnapshotResolution", WebCamVM.SelectedSnapshotResolution.DisplayName);
        }

        private void XamTextEditor_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            // Saves the camera address after every text change, not only when editing ends.
            Funciones.SaveSetting("Solrelor", this.ToString(), "DirCamaraIP", WebCamVM.DirCamaraIP.ToString());
        }

        /// <summary>
        /// Uses the same four-field check and file name as the photo button, so it finds exactly
        /// the file that the capture wrote.
        /// </summary>
        private void VerFoto_Click(object sender, RoutedEventArgs e)
        {
            if (!Model.Entitat.Serie.IsNullOrEmptyOrWhiteSpace() &&
                Model.Entitat.Numero.HasValue &&
                Model.Entitat.Fk_seccion.HasValue &&
                Model.Entitat.Fk_campaña.HasValue)
            {
                string filename = Model.FotoFileName(Model.Entitat.Serie, this.Model.Entitat.Numero.ToLong(), Model.Entitat.Fk_seccion.ToInt(), Model.Entitat.Fk_campaña.ToInt());

                if (WebCamVM.FileExists(filename))
                {
                    WebCamVM.VeureFoto(filename);
                }
                else
                {
                    MessageBox.Show("No hay ninguna foto para este albarán.", "Atención", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }


            }
            else
            {
                MessageBox.Show("Debe entrar la Serie, Número, Sección y Campaña para poder ver la foto del albarán", "Atención", MessageBoxButton.OK, MessageBoxImage.Asterisk);

            }

        }


        /// <summary>
        /// Shows the RVC balance for a grid row. The checks run in order: date, article, the
        /// article's variety code, the row's person, and that person's identification. The first
        /// check that fails shows a message and stops, and the first three also move focus to the
        /// related input.
        /// </summary>
        private void RvcButton_Click(object sender, RoutedEventArgs e)
        {
            if (!Funciones.IsDate(Model.Entitat.Fecha))
            {
                MessageBox.Show("Ponga una fecha.", "RVC", MessageBoxButton.OK, MessageBoxImage.Information);
                ucFecha.Focus();
                return;
            }

            // The button sits inside a grid row, so its DataContext is the row's DataRecord. If it
            // is not a DataRecord, nothing happens after the date check.
            DataRecord datarecord = ((FrameworkElement)sender).DataContext as DataRecord;
            if (datarecord != null)
            {
                LineaParticion linea = datarecord.DataItem as LineaParticion;

                ArticulosDto articulos = Model.Entitat.Fk_articulo.IsNullOrEmptyOrWhiteSpace() ? null : OAS.Uow.Articulos.Get(Model.Entitat.Fk_articulo);
                if (articulos == null)
                {
                    MessageBox.Show("Seleccione una variedad.", "RVC", MessageBoxButton.OK, MessageBoxImage.Information);
                    ucArticulo.Foco();
                    return;
                }

                if (articulos.Fk_denom_origen_variedad.IsNullOrEmptyOrWhiteSpace())
                {
                    MessageBox.Show("La variedad no tiene código RVC.", "RVC", MessageBoxButton.OK, MessageBoxImage.Information);
                    ucArticulo.Foco();
                    return;
                }

                PersonasDto personas = linea.Persona.IsNullOrEmptyOrWhiteSpace() ? null : OAS.Uow.Personas.Get(linea.Persona);
                if (personas == null)
                {
                    MessageBox.Show("Persona no encontrada.", "RVC", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                if (personas.Identificacion.IsNullOrEmptyOrWhiteSpace())
                {
                    MessageBox.Show("Identificación de la persona incorrecta.", "RVC", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                // Takes the first entry of each of the four parcel collections, in order, and
                // skips empty ones. The list therefore holds between zero and four codes.
                List<string> parcela = new List<string>();


                DTO_parcela_combo colparcela = Model.colParcelasLiq.FirstOrDefault();
                if (colparcela != null)
                {
                    parcela.Add(colparcela.Codigo_pv_rvc);
                }

                colparcela = Model.colParcelasLiq2.FirstOrDefault();
                if (colparcela != null)
                {
                    parcela.Add(colparcela.Codigo_pv_rvc);
                }

                colparcela = Model.colParcelasLiq3.FirstOrDefault();
                if (colparcela != null)
                {
                    parcela.Add(colparcela.Codigo_pv_rvc);
                }

                colparcela = Model.colParcelasLiq4.FirstOrDefault();
                if (colparcela != null)
                {
                    parcela.Add(colparcela.Codigo_pv_rvc);
                }

                // The person's identification is sent as a one-item list, and the returned text is
                // shown as it is.
                var saldo = RVC.ObtenerSaldo2023(Model.Entitat.Fk_centro.ToInt(), new List<string> { personas.Identificacion }, parcela, articulos.Fk_denom_origen_variedad);

                MessageBox.Show(saldo, "RVC", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }


        /// <summary>
        /// Looks up the machine by basculaManager.CodigoMaquina, not by the event arguments.
        /// Machines with Sistema_inicio_y_fin hide the pending-tare pane and the tare grid, and an
        /// unknown machine leaves both visible.
        /// </summary>
        private void CboMaquina_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (Model != null && Model.basculaManager != null)
            {
                var maquina = OAS.colMaquinas.FirstOrDefault(x => x.Codigo == Model.basculaManager.CodigoMaquina);

                if (maquina != null && maquina.Sistema_inicio_y_fin.ToBool())
                {
                    panePendientesTarar.Visibility = Visibility.Collapsed;
                    gridCantidadesTara.Visibility = Visibility.Collapsed;
                }
                else
                {
                    panePendientesTarar.Visibility = Visibility.Visible;
                    gridCantidadesTara.Visibility = Visibility.Visible;
                }
            }

        }

        private void CboDo3_KeyDown(object sender, KeyEventArgs e)
        {
            // Any Tab whose modifiers are not exactly Shift is handled here. Marking it handled
            // stops WPF's normal focus move, so SaltosEntrePaneles decides where focus goes next.
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(paneLineaPrincipal.Name.ToString(), false);
            }
        }


        /// <summary>
        /// A double-click opens the active pending document only when OAS.EsDataRecord accepts the
        /// active record. The record is loaded through EditarObjeto, and only after that, when the
        /// gluconic API is open, is the same Numero read from it.
        /// </summary>
        private void DataGridPendientesTarar_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (DataGridPendientesTarar.ActiveRecord != null)
            {
                if (OAS.EsDataRecord(DataGridPendientesTarar.ActiveRecord))
                {
                    var row = (DocsPendientesTararDto)((DataRecord)DataGridPendientesTarar.ActiveRecord).DataItem;

                    SerieNumero serienum = new SerieNumero
                    {
                        SerieTipoDoc = row.SerieTipoDoc,
                        Serie = row.Serie,
                        Numero = row.Numero,
                    };

                    this.EditarObjeto(serienum);

                    if (Model.gluconicoManager.ApiOpened)
                    {
                        Model.gluconicoManager.ReadFromApi(row.Numero, false);
                    }
                }
            }
        }
    }
}
