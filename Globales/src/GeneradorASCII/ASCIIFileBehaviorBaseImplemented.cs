using System.Collections.Generic;

namespace Globales.GeneradorASCII
{
	/// <summary>
	/// Implementación vacía de ASCIIFileBehaviorBase, útil cuando sólo se necesitan sus métodos auxiliares
	/// </summary>
	public class ASCIIFileBehaviorBaseImplemented : ASCIIFileBehaviorBase
    {
        /// <summary>
        /// No genera líneas
        /// </summary>
        public override IEnumerable<string> GetFileLines()
        {
            return null;
        }
    }
}
