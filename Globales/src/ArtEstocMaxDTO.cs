using System;

namespace Globales
{
    /// <summary>
    /// Datos DTO para la utilidad de recalculo de estoc max
    /// </summary>
    [Serializable]
    public class ArtEstocMaxDTO
    {
        /// <summary>
        /// Código artículo
        /// </summary>
        public string Codigo_articulo { get; set; }

        /// <summary>
        /// Descripción del artículo
        /// </summary>
        public string Descripcion { get; set; }

        /// <summary>
        /// Acumulado al día seleccionado de unidades de salida
        /// </summary>
        public decimal Cantidad { get; set; }

        /// <summary>
        /// Días de cobertura del estoc máx
        /// </summary>
        public int Dias_cobertura_estoc_max { get; set; }

        /// <summary>
        /// Estoc máx actual
        /// </summary>
        public decimal EstocMaxActual { get; set; }

        /// <summary>
        /// Estoc máx nuevo calculado
        /// </summary>
        public decimal EstocMaxNuevo { get; set; }
        
        /// <summary>
        /// Cuando se ha aplicado el cambio del estoc max
        /// </summary>
        public bool Actualizado { get; set; }
    }
}
