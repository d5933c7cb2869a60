/*
 * Adds the nullable Fk_bascula_habitual column to Centros, then links it by foreign key to
 * Maquinas.Codigo.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("14/07/2019")]
        public void Actualizacion14_07_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros ADD Fk_bascula_habitual nvarchar(10) NULL");
            // WITH CHECK validates existing rows, and this passes because every row holds NULL in
            // the new column.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Centros]  WITH CHECK ADD  CONSTRAINT [FK_Centros_Bascula_habitual] FOREIGN KEY([Fk_bascula_habitual])
                REFERENCES [dbo].[Maquinas] ([Codigo])");
        }
    }
}
