/*
 * Adds Fk_articulo_kit and Linea_kit to Hoja_carga_linea, then a foreign key named
 * FK_Hoja_carga_linea_ArticulosPadre from Fk_articulo_kit to Articulos.Codigo.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("22/09/2019")]
        public void Actualizacion22_09_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_linea ADD Fk_articulo_kit nvarchar(15) NULL, Linea_kit smallint NULL");
            // The constraint is a second command because the column must already exist, and rows
            // whose Fk_articulo_kit is NULL are not checked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_linea 
                                    ADD CONSTRAINT FK_Hoja_carga_linea_ArticulosPadre 
                                    FOREIGN KEY (Fk_articulo_kit) 
                                    REFERENCES dbo.Articulos (Codigo) 
                                    ON UPDATE  NO ACTION
                                    ON DELETE  NO ACTION");
        }
    }
}
