/*
 * Extends the simplified-invoice header entity with a pending flag and a nested header reference.
 */
using BelteFen;
using Globales;
using System.Data.Objects;

namespace CalreNix
{
    public class FactSimplDto : Facturas_simpl_cabecera
    {
        public bool Pendiente { get; set; }
        public Facturas_simpl_cabecera Fact_simpl { get; set; }
    }
}
