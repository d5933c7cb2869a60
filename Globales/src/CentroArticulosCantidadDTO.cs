/*
 * Serializable group of article-quantity lines under one centre number.
 */
using System.Collections.Generic;

namespace Globales
{
    [System.Serializable]
    public class CentroArticulosCantidadDTO
    {
        /// <summary>Centro</summary>
        public int Centro { get; set; }

        private List<BelteFen.ArticuloCantidadDTO> _Lineas = null;
        /// <summary>Lineas para añadir a las columnas</summary>
        public List<BelteFen.ArticuloCantidadDTO> Lineas
        {
            // Creates an empty list on first read, even after Lineas was set to null, so callers
            // can add lines without a null check.
            get { return _Lineas ?? (_Lineas = new List<BelteFen.ArticuloCantidadDTO>()); }
            set { _Lineas = value; }
        }
    }

}
