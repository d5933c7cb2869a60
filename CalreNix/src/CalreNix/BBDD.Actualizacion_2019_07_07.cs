/*
 * Adds Eti_plantilla_num_copias and Ticket_num_copias to Secciones as nullable int columns, and
 * existing rows hold NULL in both.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("07/07/2019")]
        public void Actualizacion07_07_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Secciones ADD
	                                Eti_plantilla_num_copias int NULL,
	                                Ticket_num_copias int NULL");
        }
    }
}
