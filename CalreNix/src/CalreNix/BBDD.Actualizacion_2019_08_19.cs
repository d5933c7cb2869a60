/*
 * Adds Bascula_Acumular (bit) and Opciones_trama (tinyint, 0 to 255) to Maquinas, both nullable,
 * and the embedded tab is only whitespace.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("19/08/2019")]
        public void Actualizacion19_08_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Maquinas ADD Bascula_Acumular bit NULL,\tOpciones_trama tinyint NULL");
        }
    }
}
