/*
 * Sends a byte array straight to a named Windows printer through the spooler, using the winspool
 * functions declared here and the document-info structure they take. SendBytesToPrinter opens the
 * printer, starts a RAW document and a page, writes the bytes, ends the page and the document, and
 * closes the handle; it succeeds only when the spooler reports every byte written.
 */
using System;
using System.Runtime.InteropServices;

namespace Aplicacion
{
    /// <summary>
    /// Envía bytes tal cual a una impresora de Windows (spooler en modo RAW), por ejemplo la orden
    /// de apertura del cajón a la impresora de tiquets.
    /// </summary>
    public static class RawPrinterHelper
    {
        /// <summary>
        /// Sequential layout with Unicode strings, so the three fields marshal as the
        /// wide-character pointers the W entry points expect.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class DOCINFO
        {
            [MarshalAs(UnmanagedType.LPWStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPWStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPWStr)] public string pDataType;
        }

        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterW", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool OpenPrinter(string szPrinter, out IntPtr hPrinter, IntPtr pd);

        [DllImport("winspool.Drv", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterW", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFO di);

        [DllImport("winspool.Drv", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        /// <summary>
        /// Manda los bytes a la impresora como un documento RAW. Devuelve si se escribieron todos.
        /// </summary>
        public static bool SendBytesToPrinter(string nombreImpresora, byte[] bytes)
        {
            if (!OpenPrinter(nombreImpresora, out IntPtr hPrinter, IntPtr.Zero))
                return false;
            // Stays 0 if the page never starts, so the result is then false for any non-empty
            // input.
            int escritos = 0;
            try
            {
                // Level 1 reads these fields as name, output file (left null) and data type; "RAW"
                // tells the spooler to pass the bytes through unprocessed.
                if (!StartDocPrinter(hPrinter, 1, new DOCINFO { pDocName = "Aplicacion RAW", pDataType = "RAW" }))
                    return false;
                if (StartPagePrinter(hPrinter))
                {
                    WritePrinter(hPrinter, bytes, bytes.Length, out escritos);
                    EndPagePrinter(hPrinter);
                }
                // Ends the started document even when the page could not be started.
                EndDocPrinter(hPrinter);
            }
            finally
            {
                // Runs on every exit, including the early return above, so the opened handle is
                // always released.
                ClosePrinter(hPrinter);
            }
            // For example, 5 bytes sent with 5 reported written gives true; 3 written gives false.
            return escritos == bytes.Length;
        }
    }
}
