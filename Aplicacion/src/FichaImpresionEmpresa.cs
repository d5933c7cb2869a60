/*
 * Holds an integer code plus name, tax number, phone, email, fax and address strings for one
 * record; every property is publicly settable and nothing is checked.
 */
namespace Aplicacion
{
    public class FichaImpresionEmpresa
    {
        public int Codigo { get; set; }
        public string Nombre { get; set; }
        public string Nif { get; set; }
        public string Telefono { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string Direccion { get; set; }
        public string CodigoPostal { get; set; }
        public string Provincia { get; set; }
        public string Municipio { get; set; }
        public FichaImpresionEmpresa() { }
    }
}
