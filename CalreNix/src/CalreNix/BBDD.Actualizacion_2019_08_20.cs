/*
 * Adds CodigoNewsletter to Personas as a nullable VARCHAR(15), which is non-Unicode, unlike most
 * text columns here.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("20/08/2019")]
        public void Actualizacion20_08_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD CodigoNewsletter VARCHAR(15) NULL");
        }
    }
}
