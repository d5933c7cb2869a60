/*
 * Shows a Crystal Reports document in a WPF window through a hosted viewer control. The user can
 * zoom with Ctrl plus the mouse wheel, export the report to PDF, or attach that PDF to an e-mail.
 * A ReportLoader holds the report: callers open it with AbrirReport, feed data through
 * SetDataSource, then call Mostrar, which hands loader.reporte to the viewer and shows the window.
 * Both wheel handlers read and change the shared NumeroZoom field. Cerrar runs when the window is
 * unloaded; it disposes the report and the viewer, then forces a garbage collection.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;
using Aplicacion.Views.Impresion;
using Aplicacion.Views.Email;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Globales;
using Application = System.Windows.Application;
using Button = System.Windows.Controls.Button;
using MessageBox = System.Windows.MessageBox;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using TextBox = System.Windows.Controls.TextBox;
using Window = System.Windows.Window;
using Table = CrystalDecisions.CrystalReports.Engine.Table;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para Visor2.xaml
    /// </summary>
    public partial class Visor2 : Window
    {
        /// <summary>
        /// Holds the report being shown. Mostrar, both export buttons and Cerrar read its reporte
        /// field, and Cerrar sets this field to null at the end.
        /// </summary>
        ReportLoader loader = new ReportLoader();

        /// <summary>
        /// Zoom percentage driven by Ctrl+wheel. It is null until the first such wheel event, which
        /// sets it to 100 whichever way the wheel turned.
        /// </summary>
        int? NumeroZoom = null;

        /// <summary>
        /// Starts with a fresh loader and a bare viewer: no logo, no parameter or group tree
        /// buttons, no tool panel, and zoom 1.
        /// </summary>
        public Visor2()
        {
            loader = new ReportLoader();
            InitializeComponent();
            visor.ShowLogo = false;
            visor.ShowParameterPanelButton = false;
            visor.ToolPanelView = ToolPanelViewType.None;
            visor.ShowGroupTreeButton = false;
            visor.Zoom(1);
            Unloaded += Visor2_Unloaded;

            Title = OASView.principal.Title;
        }

        
        /// <summary>
        /// Uses a loader prepared by the caller and opens the viewer on its parameter panel;
        /// Mostrar hides that panel again.
        /// </summary>
        public Visor2(ReportLoader _loader)
        {
             loader = _loader;
             InitializeComponent();
             visor.ShowParameterPanelButton = true;
             visor.ToolPanelView = ToolPanelViewType.ParameterPanel;
             Unloaded += Visor2_Unloaded;
             

            Title = OASView.principal.Title;
        }

        
        /// <summary>
        /// Unsubscribes before cleaning up, so this handler runs Cerrar for a single Unloaded
        /// event.
        /// </summary>
        private void Visor2_Unloaded(object sender, RoutedEventArgs e)
        {
            Unloaded -= Visor2_Unloaded;
            Cerrar();
        }

        public void Mostrar()
        {
            // The report must already be loaded into loader.reporte by AbrirReport; GetFormulas
            // runs before the report reaches the viewer.
            loader.GetFormulas();
            visor.ReportSource = loader.reporte;
            visor.ViewZoom += VisorOnViewZoom;
            visor.ToolPanelView = ToolPanelViewType.None;

            // The wheel handler is attached both to the viewer and to the first tab page of the
            // TabControl found as its first child's first child, and the cast relies on that
            // layout. Cerrar detaches both.
            visor.MouseWheel += visor_MouseWheel;
            (visor.Controls[0].Controls[0] as System.Windows.Forms.TabControl).TabPages[0].MouseWheel += visor_MouseWheel;
            visor.Zoom(100);
            visor.ShowParameterPanelButton = true;
            visor.ShowGroupTreeButton = false;
            // Show is non-modal, so Mostrar returns while the window stays open.
            Show();
        }

        private void VisorOnViewZoom(object source, ZoomEventArgs zoomEventArgs)
        {
        }

        /// <summary>
        /// This and the two SetDataSource overloads pass straight through to the loader and return
        /// its result, so they take effect only if called before Mostrar.
        /// </summary>
        public bool AbrirReport(string path)
        {
            return loader.OpenReport(path);
        }

        public bool SetDataSource(object source)
        {
            return loader.SetDataSource(source);
        }

        public bool SetDataSource(IEnumerable source, int TableNumber)
        {
            return loader.SetDataSource(source,TableNumber);
        }

        public void Cerrar()
        {
            try
            {
                // The viewer's source is cast to ReportDocument, and its tables, rows and database
                // are disposed before the document itself. Any exception is caught and discarded
                // so the later steps still run.
                ReportDocument documento = (ReportDocument)visor.ReportSource;
                foreach (Table tbl in documento.Database.Tables)
                {
                    tbl.Dispose();
                }
                documento.Rows.Dispose();
                documento.Database.Dispose();
                documento.Close();
                documento.Dispose();
            }
            catch (Exception ex)
            {
            }
            try
            {
                // The loader's report is closed in a separate try, so a failure in the block above
                // does not skip this step.
                loader.reporte.Close();
                loader.reporte.Dispose();
            }
            catch (Exception e)
            {
            }
            if (visor != null)
            {
                // After a first run of Cerrar, visor is null, and these checks keep a second run
                // from touching the disposed viewer.
                if (visor != null && visor.ParameterFieldInfo != null) visor.ParameterFieldInfo.Clear();
                if (visor != null)
                {
                    (visor.Controls[0].Controls[0] as System.Windows.Forms.TabControl).TabPages[0].MouseWheel -= visor_MouseWheel;
                    visor.MouseWheel -= visor_MouseWheel;
                }

                // The viewer is detached from its parent before Dispose, and Content is then
                // cleared, so the window no longer refers to it.
                visor.Parent = null;
                visor.Dispose();
                visor = null;
            }
            this.Content = null;
            // A last close of the report if the loader still holds one. Afterwards reporte and
            // loader are both null, so Mostrar and the buttons cannot be used on this window
            // again.
            if (loader != null && loader.reporte != null)
            {
                loader.reporte.Close();
                loader.reporte.Dispose();
                loader.reporte = null;
                loader = null;
            }


            // Collects and waits for finalizers so the report's resources are released now rather
            // than at some later collection.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private async void btnEmail_Click(object sender, RoutedEventArgs e)
        {
            // The PDF name comes from the text box, or "reporte" when the box is empty, and the
            // file is built in the user's temp folder through the shared path helper.
            var nombreReporte = txtNombrePdfEmail.Text.HasValue() ? txtNombrePdfEmail.Text : "reporte";

            var pathCompleto = Globales.Funciones.getPathCompletoPdfString(System.IO.Path.GetTempPath(), nombreReporte);

            // Any earlier file with the same path is deleted first, so ExportToDisk writes a fresh
            // file.
            if (System.IO.File.Exists(pathCompleto))
            {
                System.IO.File.Delete(pathCompleto);
            }

            loader.reporte.ExportToDisk(ExportFormatType.PortableDocFormat, pathCompleto);

            // A per-PC setting picks the route. With Graph on, the helper is awaited with the
            // report name, an empty string and the PDF path. Otherwise an EnviarMail popup gets
            // the same attachment, and the MAPI setting chooses its mode.
            if (OAS.ParametrosGeneralesPorPC.Utilizar_ms_graph_api.ToBool() == true)
            {
                await GraphApiDraftHelper.CrearBorradorYAbrirAsync(loader.reporte.Name, "", new List<string> { pathCompleto });
            }
            else
            {
                var Mail = new Globales.Helpers.EnviarMail();
                Mail.AddAttachment(pathCompleto);
                Mail.EnviarPopup(OAS.ParametrosGeneralesPorPC.Utilizar_mapi.ToBool(), loader.reporte.Name, "");
            }
           
        }

        /// <summary>
        /// Ctrl+wheel over the viewer steps the zoom by 10 between 10 and 300. Starting from null,
        /// either direction gives 100. Going up runs 110, 120 … 300 and stops at 300; going down
        /// from 20 gives 10 and stops there.
        /// </summary>
        private void visor_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Control)
            {
                if (e.Delta > 0)
                {
                    if (NumeroZoom == null)
                    {
                        NumeroZoom = 100;
                    }
                    else
                    {
                        if (NumeroZoom < 300)
                        {
                            NumeroZoom += 10;
                        }
                    }


                }
                if (e.Delta < 0)
                {
                    if (NumeroZoom == null)
                    {
                        NumeroZoom = 100;
                    }
                    else
                    {
                        if (NumeroZoom > 10)
                        {
                            NumeroZoom -= 10;
                        }
                    }
                }

                // The zoom is applied on every Ctrl+wheel event, even when it is already at its
                // limit.
                visor.Zoom(NumeroZoom.ToInt());
            }
        }

        /// <summary>
        /// Works like the viewer handler but steps by 25, with 25 as the lower limit: from 100,
        /// going down gives 75, 50, 25 and then stops. Because NumeroZoom is shared, a value left
        /// by the 10-step handler carries over; for example, 110 going up gives 135.
        /// </summary>
        private void Window_MouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e)
        {
            if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Control)
            {
           
                if (e.Delta > 0)
                {
                    if (NumeroZoom == null)
                    {
                        NumeroZoom = 100;
                    }
                    else
                    {
                        if (NumeroZoom < 300)
                        {
                            NumeroZoom += 25;
                        }
                    }
                   
                   
                }
                if (e.Delta < 0)
                {
                    if (NumeroZoom == null)
                    {
                        NumeroZoom = 100;
                    }
                    else
                    {
                        if (NumeroZoom > 25)
                        {
                            NumeroZoom -= 25;
                        }
                    }
                }

                visor.Zoom(NumeroZoom.ToInt());
            }
        }

      

        private void btnExportarPDF_Click(object sender, RoutedEventArgs e)
        {
            // The default file name comes from the text box, or "reporte.pdf" when the box is
            // empty; the filter offers only PDF files.
            var _saveFileDialog = new Microsoft.Win32.SaveFileDialog { Filter = "Fitxer PDF|*.pdf", FileName = txtNombrePdfEmail.Text.HasValue() ? txtNombrePdfEmail.Text : "reporte.pdf" };
            
            // ShowDialog returns false on cancel, and then nothing is written. Export errors are
            // shown in a message box instead of being thrown.
            if ((bool)_saveFileDialog.ShowDialog())
            {
                try
                {
                    loader.reporte.ExportToDisk(ExportFormatType.PortableDocFormat, _saveFileDialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error a l'exportar: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);

                }

            }
        }
    }
}
