using Globales;
using System;
using Newtonsoft.Json;
using System.Linq;
namespace Globales
{
    /// <summary>
    /// DTO utilizado en la anulacion o agrupacion de Documentos de Transporte
    /// </summary>
    public class Dto_doc_transporte
    {
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public long? Fk_doc_transporte { get; set; }


        public string Envio_direccion_completa { get; set; }
        public string Envio_codigo_postal { get; set; }
        public string Envio_municipio { get; set; }

        public string Fk_persona { get; set; }
        public int? Fk_centro { get; set; }

        public string ClaveEnvio()
        {
            // Builds a key used to group documents by delivery address. Address and municipality
            // are trimmed and upper-cased, so case and surrounding spaces are ignored. The
            // postcode is only trimmed and kept as text, so leading zeros survive. For example "
            // calle 1 ", "08001", "bcn" gives "CALLE 1|08001|BCN". Null parts become empty text,
            // so the separators are always there.
            return string.Join("|", new[]
            {
        (Envio_direccion_completa ?? "").Trim().ToUpperInvariant(),
        (Envio_codigo_postal ?? "").Trim(),         // cuidado: mantener ceros a la izquierda
        (Envio_municipio ?? "").Trim().ToUpperInvariant()
    });
        }
    }
}
