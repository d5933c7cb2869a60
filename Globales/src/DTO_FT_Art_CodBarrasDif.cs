/*
 * Carries one record's codes, description and two pairs of barcode strings as plain properties,
 * with no logic.
 */
using System;
using System.Data.Common;


namespace Globales
{
    public class DTO_FT_Art_CodBarrasDif
    {
        
        public String Codigo_FT { get; set; }
        public String Descripcion { get; set; }
        public String Fk_articulo { get; set; }
        /// <summary>
        /// Status is the only nullable value type here, so an unset status is null rather than 0.
        /// </summary>
        public Byte? Status { get; set; }
        public String Fk_GTIN13 { get; set; }
        public String CodiBarresArt13 { get; set; }
        public String Fk_GTIN14 { get; set; }
        public String CodiBarresArt14 { get; set; }
    }
}
