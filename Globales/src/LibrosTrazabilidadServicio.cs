/*
 * Serializable record of three public fields: an identifier, a level limit and a Lote string.
 */
using System;

namespace Globales
{
    [Serializable]
    public class LibrosTrazabilidadServicio
    {
        public Guid Id;
        public int MaxNiveles;
        public string Lote;
    }
}
