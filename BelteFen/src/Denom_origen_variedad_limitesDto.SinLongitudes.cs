/*
 * Carries one limits record as unchecked auto-properties; every member except Id and
 * Fk_denom_origen is nullable or a string, so readers must test for null before use.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class Denom_origen_variedad_limitesDto
    {

        public System.Guid Id { get; set; }
        public System.Int16 Fk_denom_origen { get; set; }
        /// <summary>
        /// A String key, while Fk_denom_origen above it is an Int16.
        /// </summary>
        public String Fk_denom_origen_variedad { get; set; }
        public Nullable<decimal> Quilos_hectarea { get; set; }
        public Nullable<System.Int32> Fk_campanya { get; set; }
        public Nullable<System.Decimal> Grado_minimo { get; set; }
        public Nullable<System.Decimal> Factor_correcion { get; set; }
    }
}
