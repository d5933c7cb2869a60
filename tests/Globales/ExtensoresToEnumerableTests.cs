/*
 * ToEnumerable turns each DataTable row into a new ArticuloLoteCantidadDTO by matching column
 * names to property names. The test expects the match to ignore case, so "articulo" fills
 * Articulo. It also expects values to be converted to the property's type: double to decimal, and
 * the text "2024" to a number. DBNull must become null.
 */
using System;
using System.Data;
using System.Linq;
using BelteFen;
using Globales;
using Xunit;

namespace Tests.Globales
{
    // Filas de la consulta de lotes temporales (tabla del SP) leídas como ArticuloLoteCantidadDTO.
    public class ExtensoresToEnumerableTests
    {
        [Fact]
        public void LeeCadaColumnaEnLaPropiedadDeSuNombreYConvierteSuTipo()
        {
            var dt = new DataTable();
            dt.Columns.Add("Centro", typeof(short));
            dt.Columns.Add("articulo", typeof(string));
            dt.Columns.Add("Cantidad", typeof(double));
            dt.Columns.Add("Añada", typeof(string));
            dt.Columns.Add("Fecha_caducidad", typeof(DateTime));
            // This column has no property of the same name, and the test expects it to be skipped
            // without stopping the row from being read.
            dt.Columns.Add("Columna_sin_propiedad", typeof(string));
            dt.Rows.Add((short)2, "ACE01", 12.5d, "2024", new DateTime(2026, 5, 1), "x");
            // The second row leaves the nullable columns as DBNull to check that they come out as
            // null rather than as default values.
            dt.Rows.Add((short)3, "ACE02", DBNull.Value, DBNull.Value, DBNull.Value, "y");

            var lotes = dt.ToEnumerable<ArticuloLoteCantidadDTO>().ToList();

            Assert.Equal(2, lotes.Count);
            Assert.Equal(2, lotes[0].Centro);
            Assert.Equal("ACE01", lotes[0].Articulo);
            Assert.Equal(12.5m, lotes[0].Cantidad);
            Assert.Equal(2024, lotes[0].Añada);
            Assert.Equal(new DateTime(2026, 5, 1), lotes[0].Fecha_caducidad);
            Assert.Null(lotes[1].Cantidad);
            Assert.Null(lotes[1].Añada);
            Assert.Null(lotes[1].Fecha_caducidad);
        }
    }
}
