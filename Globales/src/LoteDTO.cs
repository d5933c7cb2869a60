using BelteFen;
using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// Datos DTO para la utilidad de la asignación de lotes
    /// </summary>
    [Serializable]
    public class LotesVariedadesDTO
    {
        /// <summary>
        /// Id del lote
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Fk del lote principal
        /// </summary>
        public Guid Fk_id_lote { get; set; }

        /// <summary>
        /// Fecha del lote
        /// </summary>
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Variedad
        /// </summary>
        public string Fk_articulo { get; set; }

        /// <summary>
        /// Proporción de la variedad
        /// </summary>
        public decimal? Proporcion { get; set; }

        /// <summary>
        /// Cantidad de las variedades
        /// </summary>
        public decimal Cantidad { get; set; }
    }

    /// <summary>
    /// Datos DTO para la utilidad de la asignación de lotes
    /// </summary>
    [Serializable]
    public class LotesAñadasDTO
    {
        /// <summary>
        /// Id del lote
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Fk del lote principal
        /// </summary>
        public Guid Fk_id_lote { get; set; }

        /// <summary>
        /// Fecha del lote
        /// </summary>
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Añadas
        /// </summary>
        public int? Añada { get; set; }

        /// <summary>
        /// Proporción de las añadas
        /// </summary>
        public decimal? Proporcion { get; set; }

        /// <summary>
        /// Cantidad de las añadas
        /// </summary>
        public decimal Cantidad { get; set; }
    }

    /// <summary>
    /// Datos DTO para la utilidad de la asignación de lotes
    /// </summary>
    [Serializable]
    public class LoteDTO
    {
        /// <summary>
        /// Id del lote
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Artículo del lote
        /// </summary>
        public string Fk_articulo { get; set; }

        /// <summary>
        /// Codigo del lote
        /// </summary>
        public string Lote { get; set; }

        /// <summary>
        /// Fecha del lote
        /// </summary>
        public DateTime? Fecha { get; set; }

        /// <summary>
        /// Descripción del lote
        /// </summary>
        public string Descripcion { get; set; }

        /// <summary>
        /// Cantidad del lote
        /// </summary>
        public decimal Cantidad { get; set; }

        /// <summary>
        /// Grado del lote
        /// </summary>
        public decimal? Grado { get; set; }

        /// <summary>
        /// Añada del lote
        /// </summary>
        public int? Añada { get; set; }

        /// <summary>
        /// Si tiene activado no hace el histórico de lote si se graba un documento de compra
        /// </summary>
        public bool NoHC { get; set; }

        /// <summary>
        /// Listado de las variedades del lote
        /// </summary>
        public List<LotesVariedadesDTO> LotesVariedades
        {
            // The list starts empty. The setter accepts null, so after an explicit null assignment
            // this getter returns null.
            get { return _LotesVariedades; }
            // This replaces the list reference and does not copy its items. The caller and this
            // lot then share the same list.
            set { _LotesVariedades = value; }
        }
        /// <summary>
        /// Variable inicialización impl
        /// </summary>
        private List<LotesVariedadesDTO> _LotesVariedades = new List<LotesVariedadesDTO>();

        /// <summary>
        /// Listado de las añadas del lote
        /// </summary>
        public List<LotesAñadasDTO> LotesAñadas
        {
            // The list starts empty, like the one for variedades. An explicit null assignment is
            // returned as it stands.
            get { return _LotesAñadas; }
            // This stores the caller's list reference, so later changes made by the caller are
            // visible through this lot.
            set { _LotesAñadas = value; }
        }

        /// <summary>
        /// Variable inicialización impl
        /// </summary>
        private List<LotesAñadasDTO> _LotesAñadas = new List<LotesAñadasDTO>();

        /// <summary>
        /// Serie y número del documento que genera el lote
        /// </summary>
        public SerieNumero SerieNumeroDoc { get; set; }

        /// <summary>
        /// Fecha caducidad
        /// </summary>
        public DateTime? Fecha_caducidad { get; set; }

        /// <summary>
        /// Fecha consumo preferente
        /// </summary>
        public DateTime? Fecha_consumo_preferente { get; set; }

        /// <summary>
        /// Cualificación
        /// </summary>
        public string Fk_do_cualificacion { get; set; }

        /// <summary>
        /// Rendimiento
        /// </summary>
        public decimal? Rendimiento { get; set; }
    }

    /// <summary>
    /// Datos DTO para la utilidad de la asignación de lotes
    /// </summary>
    [Serializable]
    public class LoteDocDTO
    {
        /// <summary>
        /// Serie TipoDoc
        /// </summary>
        public string SerieTipoDoc { get; set; }

        /// <summary>
        /// Serie Documento
        /// </summary>
        public string Serie { get; set; }

        /// <summary>
        /// Número documento
        /// </summary>
        public long Numero { get; set; }

        /// <summary>
        /// Artículo del lote
        /// </summary>
        public string Articulo { get; set; }

        /// <summary>
        /// Código lote
        /// </summary>
        public string Lote { get; set; }
    }
}
