/*
 * Gives Articulos a nullable column, Fk_art_agrup_calc_primas, that points at another Articulos
 * row. It then creates Primas_articulo_maquina, keyed by a uniqueidentifier Id and tied by foreign
 * keys to Articulos and Maquinas. The Articulos column and its constraint run as separate
 * commands, while the new table is built in one semicolon-separated batch.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("11/09/2019")]
        public void Actualizacion_2019_09_11()
        {
            string sql = @"ALTER TABLE dbo.Articulos ADD
	        Fk_art_agrup_calc_primas nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);
            // This is a self-reference, so a non-NULL value must be an existing Articulos.Codigo,
            // and NO ACTION prevents deleting an article that another article still names.
            sql = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
	        FK_Articulos_Fk_art_agrup_calc_primas FOREIGN KEY
	        (
	        Fk_art_agrup_calc_primas
	        ) REFERENCES dbo.Articulos
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

            // The batch runs the CREATE, the primary key and both foreign keys in that order,
            // because each constraint needs the table. decimal(15,2) columns keep two decimals, so
            // a PPH of 12.345 is stored rounded to 12.35.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Primas_articulo_maquina
	            (
	            Id uniqueidentifier NOT NULL,
	            Fk_articulo nvarchar(15) NULL,
	            Fk_maquina nvarchar(10) NULL,
	            Fecha_inicio datetime NULL,
	            Produccion_hora decimal(15, 2) NULL,
	            Personas_por_turno int NULL,
	            PPH decimal(15, 2) NULL,
	            Prima_prod_personal_directo decimal(15, 6) NULL,
	            Prima_prod_personal_indirecto decimal(15, 5) NULL
	            )  ON [PRIMARY]
            ;
            ALTER TABLE dbo.Primas_articulo_maquina ADD CONSTRAINT
	            PK_Primas_articulo_maquina PRIMARY KEY CLUSTERED 
	            (
	            Id
	            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ;
            ALTER TABLE dbo.Primas_articulo_maquina ADD CONSTRAINT
	            FK_Primas_articulo_maquina_Articulos FOREIGN KEY
	            (
	            Fk_articulo
	            ) REFERENCES dbo.Articulos
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION 
            ;
            ALTER TABLE dbo.Primas_articulo_maquina ADD CONSTRAINT
	            FK_Primas_articulo_maquina_Maquinas FOREIGN KEY
	            (
	            Fk_maquina
	            ) REFERENCES dbo.Maquinas
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ");
        }
    }
}
