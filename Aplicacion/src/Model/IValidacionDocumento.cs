/*
 * Contract that yields a sequence of validation message strings for a given DocDto.
 */
using BelteFen;
using System.Collections.Generic;

namespace Aplicacion.Model
{
	public interface IValidacionDocumento
	{
		IEnumerable<string> Valida(DocDto doc);
	}
}
