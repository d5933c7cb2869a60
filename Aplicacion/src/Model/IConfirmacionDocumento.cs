/*
 * Contract that yields a sequence of question strings for a given DocDto.
 */
using BelteFen;
using System.Collections.Generic;

namespace Aplicacion.Model
{
	public interface IConfirmacionDocumento
	{
		IEnumerable<string> Preguntas(DocDto doc);
	}
}
