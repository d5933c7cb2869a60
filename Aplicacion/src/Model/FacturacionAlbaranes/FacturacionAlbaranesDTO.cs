using System;
using System.Collections.Generic;
using Globales;
using BelteFen;

namespace Aplicacion.Model.FacturacionAlbaranes
{
    /// <summary>
    /// Settings for one invoicing run, handed to whichever behavior the factory returns.
    /// </summary>
    public  class FacturacionAlbaranesDTO
    {
        public int? Campaña { get; set; }
        public List<string> ListPersonas { get; set; }
        public int? FormaPago { get; set; }

        public decimal? DtoEsp { get; set; }
        public decimal? Dtopp { get; set; }
        public Dictionary<string, long> DictSeriesNumeros;
        public Dictionary<string, byte?> DictPersonasRegimenSS;
        /// <summary>
        /// Self-consumption invoicing stays off unless the caller turns it on.
        /// </summary>
        public bool AutoConsumos = false;
        public bool RebuscarDescuentos;
        public bool ReBuscarIvas;

        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public DateTime FechaFactura { get; set; }
        public string Serie { get; set; }
        public string SerieFacProv { get; set; }

        public bool Num_fac_igual_num_alb = false;//Para poner el mismo número de factura que de albarán.

        public bool UsarDocLinEstados { get; set; }// si true usa los estados que este en listEstados, si false, esta en todos los estados, esto nos ayuda a no filtrar y es muchisimo mas eficiente

        public List<V_DocLinEstadosDto> estados { get; set; }// estados por los que filtrar

        public V_PersonasNombreDto Persona { get; set; }


        /// <summary>
        /// These lists start empty rather than null, so the run can add self-consumption items and
        /// warnings without creating them first.
        /// </summary>
        public List<V_AutoConsumosDto> ListAutoConsumosEntradosCosecha = new List<V_AutoConsumosDto>();

        public bool AgruparFormasPagoGenerico = false;

        public List<String> AvisoList = new List<string>();
        public List<DTO_AutoConsumos> ListAutoConsumosFacturados = new List<DTO_AutoConsumos>();

        public decimal? ImporteBaseMinimo { get; set; }
    }
}
