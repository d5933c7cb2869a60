/*
 * One row of cost configuration keyed by center, start date and article. It carries optional
 * costs, an alert percentage, two template codes and a list of group codes that starts empty.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class ImportarCostesConfFilaDto
    {
        public int Fk_centro { get; set; }
        public DateTime Fecha_desde { get; set; }
        public string Fk_articulo { get; set; }
        public double? Coste_estandard { get; set; }
        public double? Coste_optimo { get; set; }
        public double? Pc_desviacion_alerta { get; set; }
        public short? Fk_plantilla_reparto_1 { get; set; }
        public short? Fk_plantilla_reparto_2 { get; set; }
        public List<int> Grupos { get; set; } = new List<int>();
    }
}
