// Stands in for AxAcroPDFLib.AxAcroPDF, the Windows Forms host of the Acrobat PDF ActiveX control,
// with the members the PDF viewer of the program uses. The PDF is shown by a WebView2 control that
// fills this one; the ActiveX state (OcxState) is kept but nothing reads it.

using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;

namespace AxAcroPDFLib
{
    public class AxAcroPDF : Control, ISupportInitialize
    {
        private readonly WebView2 _visor = new WebView2 { Dock = DockStyle.Fill };

        public AxAcroPDF()
        {
            Controls.Add(_visor);
        }

        /// <summary>El estado guardado del control ActiveX; aquí solo se conserva.</summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Muestra el PDF del fichero. Falso, sin mostrar nada, si el fichero no existe.
        /// </summary>
        public bool LoadFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                return false;
            }
            _visor.Source = new Uri(Path.GetFullPath(fileName));
            return true;
        }
    }
}
