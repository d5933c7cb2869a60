/*
 * Adds a nullable DATETIME column named Fecha_validar_integracion to Facturas_venta, Fac_compra,
 * Liquidaciones and Asientos_cabecera, using one command per table.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("18/07/2019")]
        public void Actualizacion18_07_2019()
        {
            // Each table is altered in its own call, so an exception here stops the method before
            // the remaining tables are changed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta ADD Fecha_validar_integracion DATETIME NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra ADD Fecha_validar_integracion DATETIME NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD Fecha_validar_integracion DATETIME NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Asientos_cabecera ADD Fecha_validar_integracion DATETIME NULL");
        }
    }
}
