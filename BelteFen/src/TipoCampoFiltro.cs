/*
 * Filter field types. Values 0 to 4 match OpMasivoTipoCampo, and 5 adds membership.
 */
namespace BelteFen
{
	public enum TipoCampoFiltro
	{
		Texto = 0,
		Numero = 1,
		Fecha = 2,
		SiNo = 3,
		Lista = 4,
        Pertenencia = 5,
    }

}
