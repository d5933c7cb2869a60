/*
 * Holds a department's Id, description, overtime margins and Enable_tiquets flag, plus two text
 * properties derived for display.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{


    public class DepartamentosDto
    {
        public string IdString
        {
            get
            {
                // Because Id is a string, a null Id yields string.Empty instead of throwing.
                if (Id!=null)
                    return Id.ToString();
                else
                    return string.Empty;
            }
            // The setter discards any assigned value, so the getter always derives the result from
            // Id.
            set
            {

            }
        }

        public string DisplayValue
        {
            get
            {
                // String concatenation treats null parts as empty. For example, Id "D1" and
                // Descripcion "Ventas" give "D1 - Ventas", and both null give " - ".
                return Id + " - " + Descripcion;
            }
            set { }
        }
      

        [StringLength(10)]
        public string Id { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        public Int32? Margen_superior_horas_extras { get; set; }
        public Int32? Margen_inferior_horas_extras { get; set; }
        public Boolean? Enable_tiquets { get; set; }
        
    }
}
