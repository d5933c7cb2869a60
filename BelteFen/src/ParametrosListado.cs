/*
 * Groups listing print options as nullable values, where null means unset. TipoOrigenStake is a
 * public field, which System.Text.Json ignores unless field serialization is enabled.
 */
using System;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
namespace BelteFen
{ 
    [Serializable]
    public class ParametrosListado
    {
        public TipoOrigenStakeHolders TipoOrigenStake;
        
        public bool? SaltoHoja { get; set; }
        public bool? ImprimirUsuario { get; set; }
        public bool? ImprimirFecha { get; set; }
        public bool? DetalleLineas { get; set; }

        public string TituloListado { get; set; }
        public byte? TipoAgrupacion { get; set; }

    }
}
