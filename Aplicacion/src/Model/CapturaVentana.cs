/*
 * Captures a visible WPF window as PNG bytes and returns null when there is nothing to capture or
 * any step throws. CapturarPng gets the native handle, reads the window rectangle and the DWM
 * visible frame, and renders the whole window into a bitmap with PrintWindow. If PrintWindow fails
 * or EsVacia finds uniform pixels, it copies from the screen instead. The visible frame is then
 * cropped out and scaled down to at most AnchoMaximo pixels wide.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace Aplicacion.Model
{
    public static class CapturaVentana
    {
        /// <summary>
        /// Sequential layout matches the Win32 RECT, so the interop calls can fill it through out
        /// parameters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct RECT { public int Left, Top, Right, Bottom; }

        // PW_RENDERFULLCONTENT (0x2): renderiza también el contenido de las WPF/WebView2
        private const uint PW_RENDERFULLCONTENT = 2;
        private const int DWMWA_EXTENDED_FRAME_BOUNDS = 9;
        /// <summary>
        /// Only caps the output width; narrower crops keep their size and are never enlarged.
        /// </summary>
        private const int AnchoMaximo = 1920;

        [DllImport("user32.dll")]
        private static extern bool PrintWindow(IntPtr hwnd, IntPtr hdc, uint flags);

        [DllImport("user32.dll")]
        private static extern bool GetWindowRect(IntPtr hwnd, out RECT rect);

        [DllImport("dwmapi.dll")]
        private static extern int DwmGetWindowAttribute(IntPtr hwnd, int atributo,
                                                        out RECT valor, int tamano);

        /// <summary>
        /// Captura la ventana en PNG (máx. <see cref="AnchoMaximo"/> px de ancho).
        /// Devuelve null si no hay ventana visible.
        /// </summary>
        public static byte[] CapturarPng(Window ventana)
        {
            // Every interop or GDI+ exception becomes null, so callers only need a null check.
            try
            {
                if (ventana == null || !ventana.IsVisible ||
                    ventana.WindowState == WindowState.Minimized)
                    return null;

                // Handle is zero while the window has no native window yet.
                IntPtr hwnd = new WindowInteropHelper(ventana).Handle;
                if (hwnd == IntPtr.Zero || !GetWindowRect(hwnd, out RECT ventanaRect))
                    return null;

                int ancho = ventanaRect.Right - ventanaRect.Left;
                int alto  = ventanaRect.Bottom - ventanaRect.Top;
                if (ancho <= 0 || alto <= 0)
                    return null;

                // Borde visible sin sombra; si DWM falla, se usa el rectángulo de la ventana
                Rectangle borde;
                // A return of 0 (S_OK) alone is not enough; the bounds must also be non-empty
                // before they replace the window rectangle.
                if (DwmGetWindowAttribute(hwnd, DWMWA_EXTENDED_FRAME_BOUNDS, out RECT bordeDwm,
                                          Marshal.SizeOf(typeof(RECT))) == 0
                    && bordeDwm.Right > bordeDwm.Left && bordeDwm.Bottom > bordeDwm.Top)
                {
                    borde = Rectangle.FromLTRB(bordeDwm.Left, bordeDwm.Top, bordeDwm.Right, bordeDwm.Bottom);
                }
                else
                {
                    borde = Rectangle.FromLTRB(ventanaRect.Left, ventanaRect.Top, ventanaRect.Right, ventanaRect.Bottom);
                }

                // Recorte respecto al origen de la imagen capturada
                Rectangle recorte = Rectangle.Intersect(
                    new Rectangle(borde.Left - ventanaRect.Left, borde.Top - ventanaRect.Top, borde.Width, borde.Height),
                    new Rectangle(0, 0, ancho, alto));
                // An empty intersection falls back to the full bitmap, so the crop never has zero
                // size.
                if (recorte.Width <= 0 || recorte.Height <= 0)
                    recorte = new Rectangle(0, 0, ancho, alto);

                using (var completa = new Bitmap(ancho, alto, PixelFormat.Format32bppArgb))
                {
                    // 1) PrintWindow con renderizado de contenido completo (WPF + WebView2)
                    bool ok;
                    using (Graphics g = Graphics.FromImage(completa))
                    {
                        // The device context stays locked until ReleaseHdc, so the finally
                        // releases it before the bitmap is used again, even if PrintWindow throws.
                        IntPtr hdc = g.GetHdc();
                        try { ok = PrintWindow(hwnd, hdc, PW_RENDERFULLCONTENT); }
                        finally { g.ReleaseHdc(hdc); }
                    }

                    // 2) Si PrintWindow devuelve negro o falla, copiar desde pantalla
                    if (!ok || EsVacia(completa, recorte))
                    {
                        // Screen copy takes whatever is drawn at that position, including windows
                        // that overlap it.
                        using (Graphics g = Graphics.FromImage(completa))
                            g.CopyFromScreen(ventanaRect.Left, ventanaRect.Top, 0, 0,
                                             new System.Drawing.Size(ancho, alto));
                    }

                    // 3) Recortar al borde visible y escalar a ≤ 1920 px de ancho
                    int anchoFinal = Math.Min(recorte.Width, AnchoMaximo);
                    // Keeps the aspect ratio: a 2560x1440 crop becomes 1920 wide and
                    // round(1440*1920/2560) = 1080 high, while an 802x532 crop stays 802x532.
                    int altoFinal  = (int)Math.Round((double)recorte.Height * anchoFinal / recorte.Width);

                    using (var salida = new Bitmap(anchoFinal, altoFinal, PixelFormat.Format24bppRgb))
                    {
                        using (Graphics gSalida = Graphics.FromImage(salida))
                        {
                            gSalida.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                            // Only the recorte region of the source is drawn, stretched to the
                            // output size.
                            gSalida.DrawImage(completa, new Rectangle(0, 0, anchoFinal, altoFinal),
                                              recorte, GraphicsUnit.Pixel);
                        }

                        using (var ms = new MemoryStream())
                        {
                            salida.Save(ms, ImageFormat.Png);
                            return ms.ToArray();
                        }
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Detecta una captura uniforme (todo el mismo color, p. ej. negro total).</summary>
        private static bool EsVacia(Bitmap b, Rectangle zona)
        {
            // Samples a 12x12 grid at fractions i/13 of the zone, which stays off its edges. For a
            // zone 802 wide starting at 7, x runs from 7+61 to 7+740.
            Color? referencia = null;
            for (int i = 1; i <= 12; i++)
            {
                for (int j = 1; j <= 12; j++)
                {
                    int x = zona.Left + zona.Width * i / 13;
                    int y = zona.Top + zona.Height * j / 13;
                    Color c = b.GetPixel(x, y);
                    // The first sample becomes the reference, and the first pixel with a different
                    // ARGB value ends the check as not empty.
                    if (referencia == null) referencia = c;
                    else if (c.ToArgb() != referencia.Value.ToArgb()) return false;
                }
            }
            // All 144 samples matched, so the capture is treated as uniform.
            return true;
        }
    }
}
