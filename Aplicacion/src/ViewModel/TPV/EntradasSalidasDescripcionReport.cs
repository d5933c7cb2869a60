/*
 * Plain data row for a report: a description with decimal inflow and outflow amounts, cash and
 * opening-balance flags, and document series, number and account reference.
 */
namespace Aplicacion.ViewModel.TPV
{
    public class EntradasSalidasDescripcionReport
    {
        public string Descripcion { get; set; }
        public decimal Entradas { get; set; }
        public decimal Salidas { get; set; }
        public bool IsEfectivo { get; set; }
        public bool IsSaldoInicial { get; set; }
        public string Serie { get; set; }
        public string Numero { get; set; }
        public string Fk_cuenta_contable { get; set; }
    }
}
