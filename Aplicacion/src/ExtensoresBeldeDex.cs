using System;
using System.Windows;
using System.Windows.Controls;
using Globales;
using Infragistics.Windows.DataPresenter;
using GlobalesClientes;
using System.Net.Mime;

namespace Aplicacion
{
    /// <summary>
    /// Extensores
    /// </summary>
    public static class ExtensoresBeldeDex
    {
        /// <summary>
        /// Muestra formulario para escribir Notas.
        /// </summary>
        /// <param name="formulario">String de identificación del formulario</param>
        public static void EntrarNotas(string formulario)
        {
            // Opens a new non-modal window on every call; Show returns at once, so the caller
            // carries on and repeated calls open several note windows.
            frmNotas fn = new frmNotas(formulario);

            fn.Show();
        }
    }
}
