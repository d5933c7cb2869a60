/*
 * Carries the data of one person for a document: a code, the person record, the company bank
 * account, an optional DescuentoPp, and lists of addresses, ContactosRopo entries and
 * FacturasCobroAnticipado invoices.
 */
using CalreNix;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BelteFen
{
    public sealed class DatosPersonaDoc
    {
        public string Codigo
        {
            get;
            set;
        }

        public PersonasDto Persona
        {
            get;
            set;
        }

        public GetCuentaBancoDocVentaResponseDto CuentaBancoEmpresa
        {
            get;
            set;
        }

        public decimal? DescuentoPp
        {
            get;
            set;
        }

        /// <summary>
        /// The three lists start empty, so code that only reads them gets an empty list, not null,
        /// unless null is assigned.
        /// </summary>
        public List<Personas_direccionesDto> Direcciones { get; set; } = new List<Personas_direccionesDto>();

        public List<V_ContactosDto> ContactosRopo { get; set; } = new List<V_ContactosDto>();

        public List<FacturaMinificadaDTO> FacturasCobroAnticipado { get; set; } = new List<FacturaMinificadaDTO>();

    }


}
