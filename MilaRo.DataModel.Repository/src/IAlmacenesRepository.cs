/*
 * Declares the almacenes contract over IRepositoryV2<AlmacenesDto>, adding a lookup by codigo,
 * active and short listings, quantities for a batch of codes, and descuadres between two optional
 * dates.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    //Primero hacemos un interfaz que habla de las funcionalidades
    public interface IAlmacenesRepository: IRepositoryV2<AlmacenesDto>
    {
        AlmacenesDto Get(string codigo);
        IEnumerable<AlmacenesDto> AlmacenesActivosGetAll();
        IEnumerable<AlmacenesShortDto> GetAlmacenesShort();
        /// <summary>
        /// Answers with a string rather than a bool, given the almacen codigo and the proposed
        /// centro.
        /// </summary>
        string ValidateCentroChange(string codigo, int newCentro);
        List<AlmacenCantidadesDto> GetCantidadesByCodigos(List<string> codigosAlmacen);
        List<AlmacenDescuadreCentroDto> DescuadresCentro(System.DateTime? desde, System.DateTime? hasta);
    }
}
