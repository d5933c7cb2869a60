/*
 * Declares plain data holders with no behaviour of their own: contextual details of an exception
 * (date, machine, version, company, terminal, user, database, screen), the type, message and stack
 * trace of an inner exception, and an attachment's full path, file name, temporary flag and
 * thumbnail.
 */
using System;
using System.Windows.Media.Imaging;

namespace Aplicacion
{
    // Clases auxiliares para información contextual
    public class InfoContextualExcepcion
    {
        public string Fecha { get; set; }
        public string Equipo { get; set; }
        public string Version { get; set; }
        public string Empresa { get; set; }
        public string Terminal { get; set; }
        public string Usuario { get; set; }
        public string BaseDatos { get; set; }
        public string Pantalla { get; set; }
    }

    public class InnerExceptionInfo
    {
        public string Tipo { get; set; }
        public string Mensaje { get; set; }
        public string StackTrace { get; set; }
    }


    // Clases necesarias para adjuntar

    public class AdjuntoInfo
    {
        public string RutaCompleta { get; set; }
        public string NombreArchivo { get; set; }
        public bool EsTemporal { get; set; }
        /// <summary>
        /// The thumbnail is a WPF BitmapSource and stays null unless a caller sets it.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource Miniatura { get; set; }
    }
}
