/*
 * Pairs one article code with its list of Escandallo_lineaDto lines; the list starts empty, so
 * adding lines needs no null check.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Escandallo procesado
    /// </summary>
    [Serializable]
    public class EscandalloProcesadoDto
    {
        public string Fk_articulo { get; set; }

        public List<Escandallo_lineaDto> Escandallo_linea { get; set; } = new List<Escandallo_lineaDto>();
    }
}
