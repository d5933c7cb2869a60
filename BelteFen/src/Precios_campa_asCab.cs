/*
 * A price line and its header: each line carries a Guid key to a header and may also hold the
 * header object itself, and the header carries an optional date range and a deactivation flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Precios_campañas_lineasDto
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Holds the header key alone; the header reference below is a separate property and
        /// nothing here keeps the two in step.
        /// </summary>
        public Guid Fk_Id { get; set; }
        public string Fk_articulo { get; set; }
        public string Fk_calibre { get; set; }
        public Nullable<decimal> Precio { get; set; }
        public Nullable<decimal> Precio_autoconsumo { get; set; }
        public Nullable<decimal> Rendimiento_medio { get; set; }
        /// <summary>
        /// May be null even when Fk_Id is set, so code reading header fields through a line must
        /// check it.
        /// </summary>
        public Precios_campañasCabDto Precios_campañas { get; set; }
    }

    public class Precios_campañasCabDto
    {
        public Guid Id { get; set; }
        public string Descripcion { get; set; }
        public Nullable<int> Fk_seccion { get; set; }
        public Nullable<int> Fk_campaña { get; set; }
        public Nullable<short> Tipo_liq { get; set; }
        public Nullable<byte> Tipo_prov_def { get; set; }
        /// <summary>
        /// Both range ends are nullable, so a header may leave either side open.
        /// </summary>
        public Nullable<System.DateTime> Fecha_desde { get; set; }
        public Nullable<System.DateTime> Fecha_hasta { get; set; }
        public Nullable<bool> Desactivado { get; set; }
    }
}
