/*
 * Adds four nullable columns to Secciones (one nvarchar(200) and three bit) and one nullable
 * column to Articulos, as two raw SQL commands run in order through db.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("06/07/2019")]
        public void Actualizacion06_07_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Secciones ADD
	                                Eti_plantilla_path nvarchar(200) NULL,
	                                Eti_plantilla_imp_antes_de_tarar bit NULL,
	                                Ticket_imprimir bit NULL,
	                                Ticket_imprimir_antes_de_tarar bit NULL");
            // nvarchar(15) holds at most 15 characters, so a longer code is rejected when written.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
	                                    Codigo_muestra_bascula nvarchar(15) NULL");
        }
    }
}
