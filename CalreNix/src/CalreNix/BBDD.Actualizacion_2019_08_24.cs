/*
 * Adds two nullable decimal(5,2) columns to Escandallo_Cabecera in separate commands. Each column
 * accepts -999.99 to 999.99, so 12.5 is stored as 12.50.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("24/08/2019")]
        public void Actualizacion24_08_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Escandallo_Cabecera ADD Pc_margen_desv_alerta_prod_hora decimal(5,2) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Escandallo_Cabecera ADD Pc_margen_desv_alerta_prod_hora_pers decimal(5,2) NULL");
        }
    }
}
