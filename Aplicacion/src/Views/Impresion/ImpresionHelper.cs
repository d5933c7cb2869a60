/*
 * Reports, at each read, whether the Shift key is held at that moment, by polling the Win32 key
 * state directly rather than through any WPF keyboard event.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;


using CalreNix;

using BelteFen;

using ug = Infragistics.Windows;
using ugReport = Infragistics.Windows.Reporting;

using Seagull.BarTender.Print;
using Aplicacion.Views;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using Globales;

namespace Aplicacion.Views.Impresion
{
    public static class ImpresionHelper
    {

        #region Supresión del corte de dígitos por teclado

        private const int VK_SHIFT = 0x10;

        [DllImport("user32.dll")]
        private static extern short GetAsyncKeyState(int vKey);

        /// <summary>True mientras está pulsada la tecla Mayúsculas.</summary>
        public static bool NoRecortarDigitosPorTeclado
        {
            // Only the high bit 0x8000 marks the key as down now; the mask ignores the low bit,
            // which flags a press since the previous call.
            get { return (GetAsyncKeyState(VK_SHIFT) & 0x8000) != 0; }
        }

        #endregion
    }
}
