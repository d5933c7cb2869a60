/*
 * Shows a Crystal Reports document in a Windows Forms ReportViewer hosted in a WPF window, adds
 * Ctrl+mouse-wheel zoom, and exports the report to PDF for email. Mostrar sets the report,
 * subscribes the wheel handler on the viewer and on an inner tab page, and shows the window.
 * Cerrar, run once on Unloaded, removes those subscriptions before disposing the report and the
 * viewer. Both wheel handlers share the NumeroZoom percentage: the viewer handler steps by 10 and
 * the window handler steps by 25, so one can continue from a value the other set.
 */
using Aplicacion.Views.Email;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Globales;
using Globales.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using WinForms = System.Windows.Forms;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para VisorWinForms.xaml
    /// </summary>
    public partial class VisorWinForms : Window
    {
        /// <summary>
        /// Null until the first Ctrl+wheel. That first turn sets 100 in either direction, which
        /// matches the Zoom(100) in Mostrar. The bounds are checked before each step, so with mixed
        /// steps 290 + 25 gives 315.
        /// </summary>
        private int? NumeroZoom = null;
        public VisorWinForms()
        {
            InitializeComponent();
            visor.ShowLogo = false;
            // The constructor hides the parameter panel button. Mostrar shows it again once a
            // report is set.
            visor.ShowParameterPanelButton = false;
            visor.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            visor.ShowGroupTreeButton = false;
            visor.Zoom(1);
            this.Unloaded += Visor2_Unloaded;

        }

        private void Visor2_Unloaded(object sender, RoutedEventArgs e)
        {
            this.Unloaded -= Visor2_Unloaded;
            Cerrar();
        }

        public void Mostrar(ReportDocument rep)
        {
            visor.ReportSource = rep;
            visor.ViewZoom += VisorOnViewZoom;

            visor.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

            // The wheel handler goes on both the viewer and the first tab page of the viewer's
            // inner TabControl. Cerrar detaches both before disposing the viewer.
            visor.MouseWheel += visor_MouseWheel;
            (visor.Controls[0].Controls[0] as System.Windows.Forms.TabControl).TabPages[0].MouseWheel += visor_MouseWheel;

            visor.Zoom(100);
            visor.ShowParameterPanelButton = true;
            visor.ShowGroupTreeButton = false;

            this.Show();
            
        }

        private void VisorOnViewZoom(object source, CrystalDecisions.Windows.Forms.ZoomEventArgs zoomEventArgs)
        {
        }

        public void Cerrar()
        {
            try
            {
                // With no report assigned, the cast gives null and the next line throws. The catch
                // skips only the report cleanup, and the viewer is still disposed below.
                ReportDocument oDoc = (ReportDocument)visor.ReportSource;

                foreach (CrystalDecisions.CrystalReports.Engine.Table CrTable in oDoc.Database.Tables)
                {
                    CrTable.Dispose();
                }

                oDoc.Rows.Dispose();
                oDoc.Database.Dispose();
                oDoc.Close();
                oDoc.Dispose();
            }
            catch (Exception)
            {

            }

            if (this.visor != null)
            {
                if (this.visor != null && this.visor.ParameterFieldInfo != null) this.visor.ParameterFieldInfo.Clear();
                // The handlers must be removed while the viewer and its child controls still
                // exist, because the TabControl path cannot be reached after Dispose.
                if (this.visor != null)
                {
                    (visor.Controls[0].Controls[0] as System.Windows.Forms.TabControl).TabPages[0].MouseWheel -= visor_MouseWheel;
                    visor.MouseWheel -= visor_MouseWheel;
                }
                this.visor.Dispose();
                this.visor = null;
            }

            this.Content = null;

            System.GC.Collect();
        }

        private async void btnEmail_Click(object sender, RoutedEventArgs e)
        {
            // An empty name box falls back to "reporte". Any older file at the temp path is
            // deleted first, so the exported PDF is always the current report.
            string nombreReporte = txtNombrePdfEmail.Text.HasValue() ? txtNombrePdfEmail.Text : "reporte";
            string pathCompleto = Funciones.getPathCompletoPdfString(System.IO.Path.GetTempPath(), nombreReporte);
            if (File.Exists(pathCompleto))
            {
                File.Delete(pathCompleto);
            }
            var rep = visor.ReportSource as ReportDocument;
            rep.ExportToDisk(ExportFormatType.PortableDocFormat, pathCompleto);

            // The per-PC Graph setting chooses a Graph draft with the PDF attached; otherwise the
            // EnviarMail popup is used, and it gets the MAPI flag.
            if (OAS.ParametrosGeneralesPorPC.Utilizar_ms_graph_api.ToBool())
            {
                await GraphApiDraftHelper.CrearBorradorYAbrirAsync(rep.Name, "", new List<string> { pathCompleto }, null);
            }
            else
            {
                var mail = new EnviarMail();
                mail.AddAttachment(pathCompleto);
                mail.EnviarPopup(OAS.ParametrosGeneralesPorPC.Utilizar_mapi.ToBool(), rep.Name, "");
            }
        }


        private void visor_MouseWheel(object sender, WinForms.MouseEventArgs e)
        {
            // Equality with Keys.Control means the zoom happens only when Ctrl is held on its own;
            // Ctrl+Shift and a plain wheel turn leave the viewer to scroll.
            if (WinForms.Control.ModifierKeys == Keys.Control)
            {
                if (e.Delta > 0)//la rueda se esta desplazando hacia delante.
                {
                    if (NumeroZoom == null)
                        NumeroZoom = 100;
                    else
                    {
                        // Steps of 10 between 10 and 300: from 100, twenty forward turns reach 300
                        // and nine backward turns reach 10.
                        if (NumeroZoom < 300)
                            NumeroZoom = NumeroZoom + 10;
                    }
                }
                if (e.Delta < 0)//la rueda se esta desplazando hacia atrás.
                {
                    if (NumeroZoom == null)
                        NumeroZoom = 100;
                    else
                    {
                        if (NumeroZoom > 10)
                            NumeroZoom = NumeroZoom - 10;
                    }
                }

                visor.Zoom((int)NumeroZoom);
            }
        }
        /// <summary>
        /// Same zoom rule as the viewer handler, but for wheel events on the WPF window, with steps
        /// of 25: 100 goes to 125 on a forward turn and 75 on a backward one, and stops after a
        /// step taken below 300 or above 25.
        /// </summary>
        private void Window_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (WinForms.Control.ModifierKeys == Keys.Control)
            {
                if (e.Delta > 0)//la rueda se esta desplazando hacia delante.
                {
                    if (NumeroZoom == null)
                        NumeroZoom = 100;
                    else
                    {
                        if (NumeroZoom < 300)
                            NumeroZoom = NumeroZoom + 25;
                    }
                }
                if (e.Delta < 0)//la rueda se esta desplazando hacia atrás.
                {
                    if (NumeroZoom == null)
                        NumeroZoom = 100;
                    else
                    {
                        if (NumeroZoom > 25)
                            NumeroZoom = NumeroZoom - 25;
                    }
                }

                visor.Zoom((int)NumeroZoom);
            }
        }
    }
}
