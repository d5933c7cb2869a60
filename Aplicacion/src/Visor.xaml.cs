/*
 * Shows a Crystal Reports document in the WPF report viewer, exports it to a PDF for email, and
 * releases the report and viewer when the window unloads. Mostrar puts the report into the viewer
 * and shows the window. The email button reads the report back from the viewer, so it works only
 * after Mostrar and before Cerrar. Cerrar runs from the Unloaded handler: it disposes the report's
 * tables, rows and database objects, then detaches and disposes the viewer.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Globales;
using Globales.Helpers;
using SAPBusinessObjects.WPF.Viewer;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion
{
    /// <summary>
    /// Visor de reportes para obtener el informe PDF visualizado en pantalla de cualquier consulta.
    /// </summary>
    public partial class Visor3 : Window
    {
        public Visor3()
        {
            InitializeComponent();
            visor.ShowOpenFileButton = false;

            // Cerrar sets the viewer's owner back to null before disposing it, so this link lasts
            // only while the window is open.
            visor.Owner = this;

            // The title is copied once at construction, so later changes to the main window's
            // title are not followed.
            this.Title = OASView.principal.Title;

            this.Unloaded += Visor_Unloaded;
        }

        private void Visor_Unloaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing first means a later Unloaded event does not run Cerrar again on a
            // viewer that is already null.
            this.Unloaded -= Visor_Unloaded;
            Cerrar();
        }

        public void Mostrar(ReportDocument rep)
        {
            visor.ViewerCore.ReportSource = rep;
            this.Show();
        }

        public void Cerrar()
        {
            try
            {
                // If no report was assigned, oDoc is null and the Database access throws; the
                // catch lets the viewer teardown below still run.
                ReportDocument oDoc = (ReportDocument)visor.ViewerCore.ReportSource;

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
                if (this.visor.ViewerCore != null && this.visor.ViewerCore.ParameterFieldInfo != null) this.visor.ViewerCore.ParameterFieldInfo.Clear();
                if (this.visor.ViewerCore != null) { this.visor.ViewerCore.Content = null; this.visor.ViewerCore.DataContext = null; }
                this.visor.Owner = null;
                this.visor.ViewerCore.Dispose();
                this.visor.Content = null; this.visor.DataContext = null;
                this.visor = null;

            }

            this.Content = null;

            System.GC.Collect();


        }

        private async void btnEmail_Click(object sender, RoutedEventArgs e)
        {
            // An empty name box falls back to "reporte". An existing PDF at that temp path is
            // deleted so the export writes a fresh file under the same name.
            string nombreReporte = txtNombrePdfEmail.Text.HasValue() ? txtNombrePdfEmail.Text : "reporte";
            string pathCompleto = Funciones.getPathCompletoPdfString(System.IO.Path.GetTempPath(), nombreReporte);
            if (File.Exists(pathCompleto))
            {
                File.Delete(pathCompleto);
            }
            var rep = visor.ViewerCore.ReportSource as ReportDocument;
            rep.ExportToDisk(ExportFormatType.PortableDocFormat, pathCompleto);

            // A per-PC setting picks the route: a Microsoft Graph draft with the PDF attached, or
            // the EnviarMail popup, which also gets the per-PC MAPI flag.
            if (OAS.ParametrosGeneralesPorPC.Utilizar_ms_graph_api.ToBool())
            {
                await Aplicacion.Views.Email.GraphApiDraftHelper.CrearBorradorYAbrirAsync(rep.Name, "", new List<string> { pathCompleto }, null);
            }
            else
            {
                var mail = new EnviarMail();
                mail.AddAttachment(pathCompleto);
                mail.EnviarPopup(OAS.ParametrosGeneralesPorPC.Utilizar_mapi.ToBool(), rep.Name, "");
            }
        }

        private void visor_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
