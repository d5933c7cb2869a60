/*
 * A plain data holder with only auto-properties and no logic: it carries one inventory line per
 * item, store and batch, with its descriptive fields and a set of decimal quantities for each kind
 * of movement.
 */
namespace CalreNix
{
    using System;

    public class LineasInventarioMovs {

        public int Centro { get; set; }

        public string CentroDescripcion { get; set; }

        public string CodigoArticulo { get; set; }

        public string Almacen { get; set; }

        public string AlmacenDescripcion { get; set; }

        public string Lote { get; set; }

        public string Lote_etiqueta { get; set; }

        public int Añada { get; set; }

        /// <summary>
        /// Each Cantidad property comes paired with a KgsLts counterpart. The class computes none
        /// of them, so any relation between the initial, movement and final values has to be kept
        /// by the code that fills it.
        /// </summary>
        public decimal CantidadInicial { get; set; }

        public decimal CantidadInicialKgsLts { get; set; }

        public decimal CantidadEntradas { get; set; }

        public decimal CantidadEntradasKgsLts { get; set; }

        public decimal CantidadEntradasProd { get; set; }

        public decimal CantidadEntradasProdKgsLts { get; set; }

        public decimal CantidadSalidas { get; set; }

        public decimal CantidadSalidasKgsLts { get; set; }

        public decimal CantidadSalidasProd { get; set; }

        public decimal CantidadSalidasProdKgsLts { get; set; }

        public decimal CantidadTraspasos { get; set; }

        public decimal CantidadTraspasosKgsLts { get; set; }

        public decimal CantidadAjustes { get; set; }

        public decimal CantidadAjustesKgsLts { get; set; }

        public decimal CantidadOtros { get; set; }

        public decimal CantidadOtrosKgsLts { get; set; }

        public decimal CantidadFinal { get; set; }

        public decimal CantidadFinalKgsLts { get; set; }

        public string NombreArticulo { get; set; }

        public string GruposArticulo { get; set; }

        public string NombresGruposArticulos { get; set; }

        /// <summary>
        /// This is nullable, so a missing usual group stays null instead of showing up as 0.
        /// </summary>
        public Nullable<int> Codigo_grupo_habitual { get; set; }

        public string Desc_grupo_habitual { get; set; }

        /// <summary>
        /// Estado and Estado_tpv are bytes, so they hold only values from 0 to 255.
        /// </summary>
        public byte Estado { get; set; }

        public byte Estado_tpv { get; set; }

        public string Desc_do { get; set; }

        public string Descripcion_abreviada { get; set; }
    }
}
