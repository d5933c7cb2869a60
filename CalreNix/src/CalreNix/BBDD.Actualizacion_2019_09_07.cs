/*
 * Adds the nullable column Fk_empresa to Personas, then a foreign key to Empresas.Codigo. After
 * that, each non-NULL value must match an existing Empresas row, and NO ACTION blocks deleting an
 * Empresas row that is still referenced.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("07/09/2019")]
        public void Actualizacion07_09_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Fk_empresa int NULL");
            string sql = @"ALTER TABLE dbo.Personas ADD CONSTRAINT
						FK_Personas_Empresas FOREIGN KEY
						(
						Fk_empresa
						) REFERENCES dbo.Empresas
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }
    }
}
