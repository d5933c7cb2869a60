using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Fk_articulo defaults to "", so it is never null on a fresh instance.
    /// </summary>
    public class EtiquetasPaletsPropuestaDto
    {
        public string Fk_articulo { get; set; } = "";
        public string? Articulo_descripcion { get; set; }
        public int? UnidadesPorBulto { get; set; }
        public int? BultosPorPalet { get; set; }
        public string? Rpt_etiqueta_palet { get; set; }

        /// <summary>
        /// Número de palets que se pidieron explicítamente
        /// El servidor puede añadir palets si hubiera lotes que no entran en esa cantidad
        /// </summary>
        public int? NumeroPalets { get; set;}

        /// <summary>
        /// Cantidad de palets creados en esta emisión
        /// </summary>
        public int PaletsGenerados { get; set; }

        /// <summary>
        /// PaletsGenerados can exceed NumeroPalets, because the server may add pallets for lots
        /// that do not fit the requested count.
        /// </summary>
        public List<EtiquetasPaletsLoteDto> Lotes { get; set; } = new List<EtiquetasPaletsLoteDto>();

        /// <summary>
        /// Lista de palets, ya con número correlativo. 
        /// Puede contener controles vacíos para diálogos "producto mezclado, ¿vaciar palets sobrantes?"
        /// </summary>
        public List<EtiquetasPaletsGeneradoDto> Palets { get; set; } = new List<EtiquetasPaletsGeneradoDto>();
    }

    /// <summary>
    /// EnLinea starts as true, so a lot built without setting it counts as read from the transfer
    /// lines.
    /// </summary>
    public class EtiquetasPaletsLoteDto
    {
        public string Lote { get; set; } = "";
        public string? Almacen { get; set; }
        /// <summary>
        /// The quantity is a decimal, so lot amounts keep exact decimal fractions.
        /// </summary>
        public decimal Cantidad { get; set; }
        /// <summary>
        /// Indica cuántos palets se han creado por este lote
        /// </summary>
        public int PaletsGenerados { get; set; }

        /// <summary>
        /// Indica cuántos palets ha indicado el usuario.
        /// Si es >1, no se veirifica la cantidad de bultos y palets teórica.
        /// Si es >1, no se veirifica la cantidad de palets precisa
        /// </summary>
        public int? Palets { get; set; }

        /// <summary>
        /// Indica si el lote tiene palets que no cuadran con los otros del mismo proveedor
        /// </summary>
        public bool Desfasado { get; set; }

        /// <summary>
        /// Indica con true que el lote se lee de las líneas de traspaso
        /// </summary>
        public bool EnLinea { get; set; } = true;
    }

    /// <summary>
    /// Palet is initialised to a new PaletsDto, so it is never null by default. Salida may be null.
    /// </summary>
    public class EtiquetasPaletsGeneradoDto
    {
        public string? Salida
        { get; set; }

        public PaletsDto Palet { get; set; } = new PaletsDto();
    }

    /// <summary>
    /// Respuesta a la simulación del grabado de etiquetas.
    /// No incluye el documento de entrada
    /// </summary>
    public class EtiquetasPaletsResultadoDto
    {
        /// <summary>
        /// Nuevos and Reimpresos are separate counters. Palets starts as an empty list.
        /// </summary>
        public int Nuevos { get; set; }

        public int Reimpresos { get; set; }

        public List<PaletsDto> Palets { get; set; } = new List<PaletsDto>();
    }
}
