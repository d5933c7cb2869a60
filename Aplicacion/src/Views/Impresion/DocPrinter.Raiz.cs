using System;
using System.Data;
using System.IO;
using Globales;

namespace Aplicacion.Views.Impresion
{
    public static partial class DocPrinter
    {
        /// <summary>
        /// La imagen elegida de una ficha técnica (la de los controles de imágenes), impresa con el
        /// informe <paramref name="nombreListado"/>: una fila (Id_foto, Ruta, Imagen con los bytes
        /// del fichero) en la tabla Imagen.
        /// </summary>
        public static void ImagenFichaTecnica(string nombreListado, ImageClass imagen)
        {
            if (imagen == null || !File.Exists(imagen.ImagePath))
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Seleccione una imagen que imprimir.");
                MyAppCommands.ShowAllMessages();
                return;
            }
            var tabla = new DataTable("Imagen");
            tabla.Columns.Add("Id_foto", typeof(Guid));
            tabla.Columns.Add("Ruta", typeof(string));
            tabla.Columns.Add("Imagen", typeof(byte[]));
            tabla.Rows.Add(imagen.Id_Foto, imagen.ImagePath, File.ReadAllBytes(imagen.ImagePath));
            var ds = new DataSet();
            ds.Tables.Add(tabla);
            var loader = new ReportLoader();
            if (!loader.OpenReport(Listado(nombreListado))) return;
            loader.SetDataSource(ds);
            loader.CargaParametrosYFormulasGenericas();
            loader.NombrePdfEmail = Path.GetFileNameWithoutExtension(imagen.ImagePath);
            loader.Imprimir();
        }
    }
}
