/*
 * Web log origin, numbered from 1; no member has value 0.
 */
namespace BelteFen
{
	public enum TipoOrigenPortal_WebLog
	{
        Solrelor = 1,
        PortalMVC = 2,
		UGApp = 3,
		AppSeltevel = 4,
    }

}
