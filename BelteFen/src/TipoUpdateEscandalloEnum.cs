/*
 * Bill of materials update kinds: change, requantify, remove, or add components.
 */
namespace BelteFen
{
	public enum TipoUpdateEscandalloEnum
	{
        CambioComponentes = 0,  
        CambioCantidadesComponentes = 1,  
        BorreComponentes = 2,  
        AñadirComponentes = 3,  
    }

}
