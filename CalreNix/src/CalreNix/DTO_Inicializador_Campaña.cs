using System;

namespace CalreNix
{
    /// <summary>
    /// Opciones para inicializar una campaña copiando datos de otra
    /// </summary>
    [Serializable]
    public class DTO_Inicializador_Campaña
    {
        public int? CampañaOrigen { get; set; }
        public int? CampañaDestino { get; set; }
        public bool? CopiarPlantillasLiquidaciones { get; set; }
        public bool? CopiarPlantillasRetenciones { get; set; }
    }
}
