/*
 * Person report sort order: code, description, or first representative's code or description.
 */
namespace BelteFen
{
	public enum TipoOrdenInformePesonas
	{
		CodigoPersona = 0,
        DescripcionPersona = 1,
        CodigoRepresentante1 = 2,
        DescripcionRepresentante1 = 3,
    }

}
