/*
 * Defines a request listing articles, each with a technical sheet, centre, quantity, Tipo_op byte
 * and optional date, plus a MultiNivel flag; the list itself is nullable and has no default.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class NecesidadesFichaTecnicaRequest
    {
        public List<NecesidadesFichaTecnicaInputItem>? Articulos { get; set; }
        public bool MultiNivel { get; set; }
    }

    public class NecesidadesFichaTecnicaInputItem
    {
        public string? Fk_articulo { get; set; }
        public string? FichaTecnica { get; set; }
        public int Fk_centro { get; set; }
        public decimal Cantidad { get; set; }
        public byte Tipo_op { get; set; }
        public DateTime? Fecha_fabricacion { get; set; }
    }
}
