/*
 * Plain property bag with no logic: a DateTime, a long, a decimal and six strings, all settable
 * and unchecked here, so any of the strings may be null.
 */
using BelteFen;
using System;
using System.ComponentModel.DataAnnotations;

namespace CalreNix.Model.Repository
{
    public class MovsAnnexX
    {
        public DateTime Fecha { get; set; }
        public long Numero { get; set; }
        public decimal Cantidad { get; set; }
        public string Codigo_muestra_bascula { get; set; }
        public string Nombre_razon_social { get; set; }
        public string Fis_direccion { get; set; }
        public string Identificador_nif { get; set; }
        public string Serie { get; set; }
        public string Codigo_persona { get; set; }
    }
}
