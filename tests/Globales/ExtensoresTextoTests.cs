/*
 * ParseSqlError puts a Spanish explanation and a newline before two kinds of SQL Server message, a
 * REFERENCE constraint conflict and a NULL insert into a column. Any other text comes back
 * unchanged.
 */
using System;
using Xunit;
using Globales;

namespace Tests.Globales
{
    // Errores de SQL Server convertidos en mensajes para el usuario.
    public class ExtensoresTextoTests
    {
        [Fact]
        public void ParseSqlErrorExplicaLosErroresConocidosYDejaLosDemas()
        {
            string fk = "The DELETE statement conflicted with the REFERENCE constraint \"FK_Alb_venta_Personas\".";
            Assert.Equal("El registro está relacionado con otros datos: no se puede borrar ni modificar." + Environment.NewLine + fk, fk.ParseSqlError());
            // The column name is taken from the quotes in the message and placed into the
            // explanation; the table name is not used.
            Assert.Equal("Falta el valor del campo obligatorio Fk_cliente." + Environment.NewLine + "Cannot insert the value NULL into column 'Fk_cliente', table 'Alb_venta'",
                "Cannot insert the value NULL into column 'Fk_cliente', table 'Alb_venta'".ParseSqlError());
            Assert.Equal("Error de red", "Error de red".ParseSqlError());
        }
    }
}
