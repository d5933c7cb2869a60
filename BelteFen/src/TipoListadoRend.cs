/*
 * Listing filter, marked serializable: all (0), Aceitunas (1), or Sansa (2).
 */
using System;

namespace BelteFen
{
	[Serializable]
	public enum TipoListadoRend
	{
        Todos = 0,
        Aceitunas = 1,
        Sansa = 2,
    }

}
