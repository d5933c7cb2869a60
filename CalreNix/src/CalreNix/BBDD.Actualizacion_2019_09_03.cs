/*
 * Adds the nullable smallint column Fk_tipo_doc_secundario to Documentacion, then a checked
 * foreign key from it to Documentacion_tipos.Codigo. The column command must run first.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("03/09/2019")]
        public void Actualizacion03_09_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Documentacion ADD Fk_tipo_doc_secundario smallint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE[dbo].[Documentacion] WITH CHECK ADD CONSTRAINT[FK_Documentos_Doc_Tipo_secundario] FOREIGN KEY(Fk_tipo_doc_secundario) REFERENCES[dbo].[Documentacion_tipos]([Codigo])");
        }
    }
}
