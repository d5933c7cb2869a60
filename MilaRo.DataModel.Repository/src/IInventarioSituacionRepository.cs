using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Report repository del informe «Existencias y valoración entre dos fechas».
    /// </summary>
    public interface IInventarioSituacionRepository
    {
        /// <summary>Filas por artículo+lote+centro en el rango.</summary>
        List<InventarioSituacionFilaDto> Resumen(InventarioSituacionParams p);

        /// <summary>Movimientos de los artículo+lote+centro en el rango.</summary>
        InventarioSituacionExtractoDto Extracto(InventarioSituacionExtractoParams p);
    }
}
