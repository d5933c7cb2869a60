using System;

namespace Globales
{
    /// <summary>
    /// Importes de un socio en una sección y campaña: liquidado, pagado a cuenta y lo que aún
    /// puede pagarse (liquidado menos pagado)
    /// </summary>
    [Serializable]
    public class DTO_Persona_Seccion_Campaña_Cantidades
    {
        public int? Fk_seccion { get; set; }
        public int? Fk_campaña { get; set; }
        public string Fk_persona { get; set; }
        public decimal? Importe_liquidaciones { get; set; }
        public decimal? Importe_pagos { get; set; }
        public decimal? Importe_limite { get; set; }
    }
}
