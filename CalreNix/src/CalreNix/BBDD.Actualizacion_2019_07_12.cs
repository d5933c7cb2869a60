/*
 * Adds Texto_peticion_peso_parcial (nvarchar(100)), Timer_peticion_peso_ms (int) and
 * Valor_en_hexadecimal (bit) to Maquinas in one ALTER statement, all three nullable.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("12/07/2019")]
        public void Actualizacion12_07_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD
                                Texto_peticion_peso_parcial nvarchar(100) NULL,
	                            Timer_peticion_peso_ms int NULL,
                                Valor_en_hexadecimal bit NULL");
        }
    }
}
