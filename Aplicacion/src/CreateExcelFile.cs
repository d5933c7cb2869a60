using ClosedXML.Excel;
using System.Data;

namespace Globales
{
    /// <summary>
    /// Guarda un DataSet como libro de Excel: una hoja por tabla, con el nombre de la tabla.
    /// </summary>
    public static class CreateExcelFile
    {
        public static bool CreateExcelDocument(DataSet ds, string excelFilename)
        {
            using (var libro = new XLWorkbook())
            {
                foreach (DataTable tabla in ds.Tables)
                    libro.Worksheets.Add(tabla);
                libro.SaveAs(excelFilename);
            }
            return true;
        }
    }
}
