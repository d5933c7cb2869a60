// Stands in for the viewers of the Crystal Reports runtime: CrystalDecisions.Windows.Forms
// (CrystalReportViewer, the Windows Forms viewer) and SAPBusinessObjects.WPF.Viewer
// (CrystalReportsViewer, the WPF viewer). There is no renderer: a viewer shows the lines the report
// writes (what it was given) as text, at the zoom chosen.

using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType
    {
        None = 0,
        GroupTree = 1,
        ParameterPanel = 2
    }

    public class ZoomEventArgs : EventArgs
    {
        public ZoomEventArgs(int newZoomFactor) { NewZoomFactor = newZoomFactor; }
        public int NewZoomFactor { get; }
    }

    public delegate void ZoomEventHandler(object source, ZoomEventArgs e);

    /// <summary>
    /// Visor de Windows Forms. Como el del motor, su primer control guarda las pestañas de páginas
    /// (un TabControl cuya primera pestaña muestra el informe).
    /// </summary>
    public class CrystalReportViewer : UserControl
    {
        readonly TabControl pestañas = new TabControl { Dock = DockStyle.Fill };
        readonly TextBox pagina = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
        object reportSource;
        int zoom = 100;

        public CrystalReportViewer()
        {
            var contenedor = new Panel { Dock = DockStyle.Fill };
            var pestaña = new TabPage("Informe");
            pestaña.Controls.Add(pagina);
            pestañas.TabPages.Add(pestaña);
            contenedor.Controls.Add(pestañas);
            Controls.Add(contenedor);
        }

        public bool ShowLogo { get; set; } = true;
        public bool ShowParameterPanelButton { get; set; } = true;
        public bool ShowGroupTreeButton { get; set; } = true;
        public ToolPanelViewType ToolPanelView { get; set; } = ToolPanelViewType.GroupTree;
        public ParameterFields ParameterFieldInfo { get; set; } = new ParameterFields();

        public event ZoomEventHandler ViewZoom;

        public object ReportSource
        {
            get => reportSource;
            set
            {
                reportSource = value;
                var rep = value as ReportDocument;
                pagina.Lines = rep == null ? new string[0] : new System.Collections.Generic.List<string>(rep.Contenido()).ToArray();
                ParameterFieldInfo = rep?.ParameterFields ?? new ParameterFields();
            }
        }

        /// <summary>1 ajusta a la anchura de la página, 2 a la página entera; otro valor es un porcentaje.</summary>
        public void Zoom(int zoomLevel)
        {
            zoom = zoomLevel == 1 || zoomLevel == 2 ? 100 : Math.Max(1, zoomLevel);
            pagina.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9f * zoom / 100f);
            ViewZoom?.Invoke(this, new ZoomEventArgs(zoomLevel));
        }

        public void PrintReport() => (reportSource as ReportDocument)?.PrintToPrinter(1, false, 0, 0);
    }
}

namespace CrystalDecisions.Windows.Forms.HistoryMgr
{
    /// <summary>Historial de navegación del visor: el de la sustitución no navega.</summary>
    public class HistoryManager
    {
    }
}

namespace SAPBusinessObjects.WPF.Viewer
{
    using System.Windows.Controls;

    /// <summary>Núcleo del visor WPF: muestra el informe que se le da.</summary>
    public class ViewerCore : ContentControl, IDisposable
    {
        object reportSource;

        public object ReportSource
        {
            get => reportSource;
            set
            {
                reportSource = value;
                var rep = value as ReportDocument;
                ParameterFieldInfo = rep?.ParameterFields ?? new ParameterFields();
                Content = new TextBox
                {
                    IsReadOnly = true,
                    FontFamily = new System.Windows.Media.FontFamily("Consolas"),
                    HorizontalScrollBarVisibility = ScrollBarVisibility.Auto,
                    VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
                    Text = rep == null ? "" : string.Join(Environment.NewLine, rep.Contenido())
                };
            }
        }

        public ParameterFields ParameterFieldInfo { get; set; } = new ParameterFields();

        public void Dispose()
        {
            reportSource = null;
            Content = null;
        }
    }

    public class CrystalReportsViewer : UserControl
    {
        public CrystalReportsViewer()
        {
            ViewerCore = new ViewerCore();
            Content = ViewerCore;
        }

        public ViewerCore ViewerCore { get; }
        public bool ShowOpenFileButton { get; set; } = true;
        public System.Windows.Window Owner { get; set; }
    }
}
