/*
 * Adds two nullable columns to Personas and turns Fk_codigo_transportista_agrupado into a
 * self-referencing foreign key to Personas.Codigo.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("30/08/2019")]
        public void Actualizacion30_08_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE Personas ADD Fk_codigo_transportista_agrupado nvarchar(15) NULL,Precio_liquidacion_transportista decimal(15,6) NULL");
            // With NO ACTION, a person that another row still names in
            // Fk_codigo_transportista_agrupado cannot be deleted, and its Codigo cannot be
            // changed.
            string sql = @"ALTER TABLE dbo.Personas ADD CONSTRAINT
	                    FK_Personas_transportista_agrupado FOREIGN KEY
	                    (
	                        Fk_codigo_transportista_agrupado
	                    ) REFERENCES dbo.Personas
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }
    }
}
