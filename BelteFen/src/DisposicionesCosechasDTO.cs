/*
 * Carries one row per person and article, comparing CantidadContrato with CantidadAlbCosecha and
 * deriving a read-only completion percentage.
 */
using System;
using BelteFen;
using System.Data.Common;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class DisposicionesCosechasDTO
    {
        public string Codigo_persona{ get; set; }
        public string NombreCompleto{ get; set; }
        public string Fk_articulo{ get; set; }
        public string Descripcion{ get; set; }
        public decimal CantidadContrato{ get; set; }
        public decimal CantidadAlbCosecha{ get; set; }
        /// <summary>
        /// Set from outside and never computed from the other two quantities.
        /// </summary>
        public decimal CantidadDiferencia { get; set; }
        public decimal PorcentajeRealizacion { 
            get { 
                // A zero contract returns 0 rather than dividing by zero; otherwise 150 of 200
                // gives 75.00, rounded to two decimals.
                if (CantidadContrato == 0) 
                    return 0; 
                else 
                    return Math.Round((CantidadAlbCosecha / CantidadContrato) * 100, 2); 
            }
        }

    }

}
