using System;

namespace BelteFen
{
    public class DTO_PRECIO_ULTIMA_ENTRADA_POR_CENTRO

    {
        /// <summary>
        /// Propiedad que indica cuales son las líneas de artículos seleccionados en la grid
        /// IsChecked
        /// </summary>
        ///  <summary>
        /// Si está marcado
        /// </summary>
        public bool IsChecked { get; set; }

        public Nullable<int> Fk_centro { get; set; }

        public string Desc_centro { get; set; }

        public Nullable<DateTime> Fecha_hora { get; set; }

        public string Articulo { get; set; }

        public string Desc_articulo { get; set; }

        /// <summary>
        /// cliente, proveedor o socio
        /// </summary>
        public string Fk_persona { get; set; }

        public string NombreCompleto { get; set; }

        public Nullable<short> Grupo_iva_emitido { get; set; }

        public Nullable<decimal> Precio_ultima_compra { get; set; }

        /// <summary>
        /// A string, not a flag, so any value is accepted here.
        /// </summary>
        public string UltPrecioAlbaranOFactura { get; set; }
    }

    public class PreciosUltimaEntradaCentroRequestDto
    {
        /// <summary>
        /// Both bounds are nullable, so either end of the range may be left open.
        /// </summary>
        public Nullable<DateTime> FechaInicio { get; set; }
        public Nullable<DateTime> FechaFin { get; set; }
    }
}
