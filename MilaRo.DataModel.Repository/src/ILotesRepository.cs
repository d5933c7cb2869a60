using System;
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Lots are addressed both by Guid id and by the pair (article, lot).
    /// </summary>
    public interface ILotesRepository : IRepository<LotesDto>
    {
        /// <summary>
        /// A lot code alone is not a key; it must be paired with the article.
        /// </summary>
        LotesDto GetByArticuloLote(string articulo, string lote);

        LotesFullDto GetFull(Guid id);
        LotesFullDto GetFullByArticuloLote(string articulo, string lote);
        /// <summary>
        /// The "Full" variants carry the extended DTO; Create/Update from IRepository work on the
        /// plain LotesDto.
        /// </summary>
        LotesFullDto CreateFull(LotesFullDto dto);
        /// <summary>
        /// Returns bool rather than the DTO, so callers must reload with GetFull to see values set
        /// on the server.
        /// </summary>
        bool UpdateFull(Guid id, LotesFullDto dto);

        /// <summary>Datos detallados de cada artículo+lote de la lista.</summary>
        List<LoteDatosDto> GetDatosByListLotes(List<ArticuloLoteCantidadDTO> lista);

        #region BuscarLotes

        /// <summary>
        /// Búsqueda de lotes para la operación indicada en los parámetros.
        /// </summary>
        List<LineaLoteGenerica> BuscarLotes(BuscarLotesParams p);

        /// <summary>
        /// Sobrecarga para usar desde el cliente sin tener que construir un <see cref="BuscarLotesParams"/>.
        /// </summary>
        List<LineaLoteGenerica> BuscarLotes(string usuario, BuscarLotesEnum tipo, LineaLoteGenerica linea, DateTime? fechaHasta = null, bool tenerEnCuentaCantidadReservada = false);

        #endregion

        #region Números de sello

        /// <summary>
        /// Siguiente número de lote/sello libre para el artículo y la serie indicados.
        /// </summary>
        /// <param name="articulo">Artículo.</param>
        /// <param name="serie">Serie.</param>
        int SiguienteNumeroSello(string articulo, string serie);

        #endregion

        #region Traspasos

        /// <summary>
        /// Artículos de un lote de etiqueta junto con su cantidad.
        /// </summary>
        List<ArticuloLoteCantidadDTO> GetByLoteEtiqueta(string loteEtiqueta);

        #endregion
    }
}
