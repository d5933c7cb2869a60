namespace Aplicacion.Model
{
    /// <summary>
    /// Una fila del informe de visitas de los representantes a sus clientes: las visitas
    /// programadas y las realizadas en el periodo. Se copia, campo a campo, de la fila que da el
    /// servicio (Globales.RepresentanteVisitasClienteService).
    /// </summary>
    public class RepresentanteVisitasCliente
    {
        public string Ruta { get; set; }
        public string CodigoRepresentante { get; set; }
        public string NombreRepresentante { get; set; }
        public string CodigoCliente { get; set; }
        public string NombreCliente { get; set; }
        public int VisitasProgramadasNumero { get; set; }
        public string VisitasProgramadasDias { get; set; }
        public int VisitasRealizadasNumero { get; set; }
        public string VisitasRealizadasDias { get; set; }
    }
}
