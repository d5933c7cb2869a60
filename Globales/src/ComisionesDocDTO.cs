/*
 * Groups five commission records for a document and exposes them through a one-based indexer. Each
 * slot starts with its own new ComisionDTO, so reading any of them before assignment returns an
 * object rather than null, though a property setter can still put null there.
 */
using System;

namespace Globales
{
    /// <summary>
    /// Datos DTO Comisiones de documents
    /// </summary>
    [Serializable]
    public class ComisionesDocDTO
    {
        /// <summary>
        /// Comision 1
        /// </summary>
        public ComisionDTO Comision1 { get; set; } = new ComisionDTO();

        /// <summary>
        /// Comision 2
        /// </summary>
        public ComisionDTO Comision2 { get; set; } = new ComisionDTO();

        /// <summary>
        /// Comision 3
        /// </summary>
        public ComisionDTO Comision3 { get; set; } = new ComisionDTO();

        /// <summary>
        /// Comision 4
        /// </summary>
        public ComisionDTO Comision4 { get; set; } = new ComisionDTO();

        /// <summary>
        /// Comision 5
        /// </summary>
        public ComisionDTO Comision5 { get; set; } = new ComisionDTO();

        /// <summary>
        /// Indice de las comisiones
        /// </summary>
        public ComisionDTO this[int index]
        {
            get
            {
                // Indexes are one-based: this[1] returns Comision1 and this[5] returns Comision5,
                // while 0 or 6 falls to default and throws, so loops must run from 1 to 5
                // inclusive.
                switch (index)
                {
                    case 1:
                        return Comision1;
                    case 2:
                        return Comision2;
                    case 3:
                        return Comision3;
                    case 4:
                        return Comision4;
                    case 5:
                        return Comision5;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(index), "Índice de comisión fuera de rango (1..5)");
                }
            }
        }
    }
}
