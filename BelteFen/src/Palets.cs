using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Crear un palet de agrupación SSCC en blanco (sin líneas aún).
    /// </summary>
    public class CrearPaletAgrupacionPeticion
    {
        public System.Guid IdHoja { get; set; }
    }

    /// <summary>
    /// Añadir líneas a un palet de agrupación. Se valida un TROZO del SSCC (los 7 dígitos tras
    /// la parte GTIN) igual que en un picking normal y se consume el stock. El SSCC se guarda
    /// normalizado (16 → 18 añadiendo ceros al inicio).
    /// </summary>
    public class AnadirLineasPaletPeticion
    {
        public System.Guid IdLinea { get; set; }
        /// <summary>
        /// Per the class summary, a 16-digit SSCC is padded with leading zeros to 18 digits before
        /// saving.
        /// </summary>
        public string Sscc { get; set; } = "";
        public System.Collections.Generic.List<TramoCargaHojaCargaDto> Tramos { get; set; } = new System.Collections.Generic.List<TramoCargaHojaCargaDto>();
    }
}
