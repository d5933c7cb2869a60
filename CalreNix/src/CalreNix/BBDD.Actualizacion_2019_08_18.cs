/*
 * Adds nullable ValidadoWeb bit columns to Inventario_cabecera and Inventario_linea. It then
 * creates the Parametros_web table of Token/Valor pairs and keys that table on Token.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("18/08/2019")]
        public void Actualizacion18_08_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Inventario_cabecera ADD ValidadoWeb bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Inventario_linea ADD ValidadoWeb bit NULL");

            // Token is NOT NULL because the primary key added next requires it, and varchar(25)
            // limits each token to 25 characters.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Parametros_web
	            (
	            Token varchar(25) NOT NULL,
	            Valor varchar(100) NULL
	            )  ON [PRIMARY]");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros_web ADD CONSTRAINT
	            PK_Parametros_web_token PRIMARY KEY CLUSTERED 
	            (
	            Token
	            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");

        }
    }
}
