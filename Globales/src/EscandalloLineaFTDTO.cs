/*
 * Serializable link between a line, held by its optional Guid Fk_escandallo_linea, and a
 * Fk_ficha_tecnica code with its description.
 */
using System;

namespace Globales
{
    [Serializable]
    public class EscandalloLineaFTDTO
    {
        public Guid Id { get; set; }
        public Guid? Fk_escandallo_linea { get; set; }
        public string Fk_ficha_tecnica { get; set; }
        public string Descripcion { get; set; }
    }
}
