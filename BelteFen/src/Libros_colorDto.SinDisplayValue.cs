/*
 * A colour keyed by code, with a description, an optional byte n_col_ventas_emcs and an
 * Inactivo_expedientes string.
 */
using System;


namespace BelteFen
{
    public class Libros_colorDto
    {

        public string Codigo { get; set; }

        public string Descripcion { get; set; }
        public Nullable<byte> n_col_ventas_emcs { get; set; }
        public string Inactivo_expedientes { get; set; }


    }
}
