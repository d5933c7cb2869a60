/*
 * Mail interface choice: 0 legacy client, 1 MAPI, 2 own window.
 */
namespace BelteFen
{
	public enum InterfazCorreoEnum
	{
        OutlookAntiguo = 0,
        Mapi = 1,
        VentanaPropia = 2
    }

}
