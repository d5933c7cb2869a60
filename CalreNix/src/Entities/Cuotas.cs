/*
 * Holds one Cuota amount with its Fecha, plus the Fk_copage key and a Copage reference named
 * Copages.
 */
namespace Entities
{
    using System;
    
    public partial class Cuotas : Entity
    {
        public int Id { get; set; }
        public int Fk_copage { get; set; }
        public decimal Cuota { get; set; }
        public System.DateTime Fecha { get; set; }
    
        public virtual Copage Copages { get; set; }
    }
}
