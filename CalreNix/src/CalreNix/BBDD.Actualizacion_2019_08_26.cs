/*
 * Adds a nullable BIT column, Autoconsumo, to Liquidaciones_lineas, and existing lines read NULL
 * rather than true or false.
 */
using Globales;
using System.Data.Entity;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("26/08/2019")]
        public void Actualizacion26_08_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Liquidaciones_lineas ADD  Autoconsumo BIT NULL");
        }
    }
}
