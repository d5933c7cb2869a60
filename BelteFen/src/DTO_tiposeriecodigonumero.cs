/*
 * Two flat types that identify a document by series type, series and number. One adds a
 * document-to-sign key and a person code; the other records who invalidated the document and when.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// DTO para la exportación de ventas
    /// </summary>
    /// 
    
    public class DTO_TipoDocSerieNumero
    {
        public string TipoSerie { get; set; }
        public string Serie { get; set; }        
        public Nullable<Int64> Numero { get; set; }
        public string Identificacion { get; set; }
        public Nullable<Guid> Fk_doc_firmar { get; set; }
        public string Fk_persona { get; set; }
    }

    /// <summary>
    /// Has the same identity fields as DTO_TipoDocSerieNumero, but carries the invalidation user
    /// and date instead of signing data.
    /// </summary>
    public class DTO_TipoDocSerieNumeroDEL
    {
        public string TipoSerie { get; set; }
        public string Serie { get; set; }        
        public Nullable<Int64> Numero { get; set; }
        public string Identificacion { get; set; }
        public string Usuario_invalidacion { get; set; }
        public Nullable<DateTime> Fecha_invalidacion { get; set; }

    }
}
