/*
 * Holds an Archivo string with its Fk_sepa_cabecera key and a Sepa_cabecera reference.
 */
namespace Entities
{
    public partial class Sepa_archivo_csb : Entity
    {
        public int Fk_sepa_cabecera { get; set; }
        public string Archivo { get; set; }
    
        public virtual Sepa_cabecera Sepa_cabecera { get; set; }
    }
}
