using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repository de los movimientos de caja sobre Movimientos_cajaDto (sin Repository genérico de tabla).
    /// </summary>
    public interface IMovimientosCajaRepository
    {
        /// <summary>Caja abierta del terminal.</summary>
        MovimientosCajaAbiertaDto GetCajaAbierta(short terminal);

        /// <summary>Movimiento con id_caja = codigo.</summary>
        MovimientoCajaEstadoDto GetById(long codigo);

        /// <summary>Crea el movimiento.</summary>
        ApiResp<MovimientoCajaEstadoDto> Create(Movimientos_cajaDto movimiento);

        /// <summary>Guarda/cierra un movimiento existente.</summary>
        ApiResp<MovimientoCajaEstadoDto> Update(Movimientos_cajaDto movimiento);

        /// <summary>Borra el movimiento con id_caja = codigo.</summary>
        ApiResp Delete(long codigo);
    }
}
