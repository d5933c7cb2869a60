using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// El filtro de la facturación de albaranes: las series de albarán, los números y fechas de los
    /// albaranes, la fecha de las facturas, sus descuentos, forma de pago, numeración y campaña.
    /// </summary>
    public class DTO_Filtro_Facturacion_Albaranes
    {
        private List<string> _series;
        public List<string> Series
        {
            get { return _series ?? (_series = new List<string>()); }
            set { _series = value; }
        }

        public decimal? DtoEsp { get; set; }
        public decimal? DtoPP { get; set; }
        public NumeracionFacturacionEnum NumeracionFacturacion { get; set; }
        public long? NumeroInicio { get; set; }
        public long? NumeroFin { get; set; }
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public DateTime? FechaFacura { get; set; }
        public int? FormaPago { get; set; }
        public int? Campaña { get; set; }
    }
}
