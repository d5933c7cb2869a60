/*
 * Extends the generic IRepository over DocumentacionDto with lookups and file operations keyed by
 * document tipo, serie and numero. Several document kinds come as a pair: a bool existence check
 * and a getter returning a short DTO for the same serie and numero, so callers can test before
 * fetching. Batch reading is split between GetSkipBatch, which returns a Task, and
 * GetSizeListaDocumentacion, which gives a count to page against. File transfer members address
 * storage by a partial path plus a name. Record-level members such as Descargar, ParchearMetadatos
 * and EliminarConFichero are addressed by a long codigo.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IDocumentacionRepository : IRepository<DocumentacionDto>
    {
        List<Documentacion_tiposDto> getTiposDocumentacion();
        List<CentrosShortAppDto> getCentros();
        bool existAlbaranVenta(string serie, long numero);
        AlbaranesVentaShortAppDto GetAlbaranesVenta(string serie, long numero);
        bool existAlbaranCompra(string serie, long numero);
        AlbaranesCompraShortAppDto GetAlbaranesCompra(string serie, long numero);
        bool existOrdenProduccion(string serie, long numero);
        OrdenesProduccionShortAppDto GetOrdenProduccion(string serie, long numero);
        bool existLote(string eanArticle, string lote);
        LotesShortAppDto GetLotes(string eanArticle, string lote);

        ParametrosFTPDto GetParametrosFTP();
        string GetNombrePersona(string id);
        /// <summary>
        /// This is the only asynchronous member. skip and batch are plain ints, so paging through
        /// the total from GetSizeListaDocumentacion means advancing skip by batch on each call.
        /// </summary>
        System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<DocumentacionDto>> GetSkipBatch(int skip, int batch);
        int GetSizeListaDocumentacion();
        bool ExistHojaCargaCabecera(string serie, long numero);
        HojasCargaCabeceraShortAppDto GetHojaCargaCabecera(string serie, long numero);
        bool ExistPedVenta(string serie, long numero);
        PedVentaShortAppDto GetPedVenta(string serie, long numero);
        bool ExistPedCompra(string serie, long numero);
        PedCompraShortAppDto GetPedCompra(string serie, long numero);

        List<DocumentacionDto> ListarPorDocumento(short tipo, string serie, long numero);
        int ContarPorDocumento(short tipo, string serie, long numero);
        /// <summary>
        /// This overload keys on tipo, serie and numero, while the overload below keys on tipo
        /// alone. Both take the local file path, the metadata DTO and the user.
        /// </summary>
        DocumentacionDto Subir(short tipo, string serie, long numero, string rutaFichero, DocumentacionDto datos, string usuario);
        /// <summary>Sube un fichero adjunto a un tipo de documento generico (no backoffice). La clave minima es el codigo de tipo de documento.</summary>
        DocumentacionDto Subir(short tipo, string rutaFichero, DocumentacionDto datos, string usuario);
        List<V_DocumentacionDto> Buscar(DocumentacionBusquedaDto filtro);
        /// <summary>
        /// nombreFichero is optional and is null when omitted.
        /// </summary>
        void SubirFichero(string rutaFichero, string rutaParcial, string nombreFichero = null);
        void DescargarFichero(string rutaParcial, string nombre, string rutaDestino);
        void BorrarFichero(string rutaParcial, string nombre);
        void Descargar(long codigo, string rutaDestino, string usuario, string equipo);
        /// <summary>
        /// Takes fields as a name-to-value dictionary rather than a full DTO, so a caller can send
        /// only the fields it changes.
        /// </summary>
        void ParchearMetadatos(long codigo, System.Collections.Generic.IDictionary<string, object> campos);
        string EliminarConFichero(long codigo);
    }
}
