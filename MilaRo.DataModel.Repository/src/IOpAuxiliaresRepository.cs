using BelteFen;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repositorio común del módulo OP (no atado a una tabla): funciones auxiliares.
    /// </summary>
    public interface IOpAuxiliaresRepository
    {
        /// <summary>Clave = artículo, Valor = true si el artículo es un sello.</summary>
        Dictionary<string, bool> EsSello(List<string> articulos);

        /// <summary>Valida los sellos de cada rango.</summary>
        List<SellosValidacionResultado> ValidarSellos(List<SellosRangoDto> rangos);

        /// <summary>Disponibilidad de los sellos indicados.</summary>
        List<SelloDisponibleDto> SellosDisponibles(List<SelloDisponibleDto> sellos);

        /// <summary>Lote de un artículo concreto (o null).</summary>
        LotesDto LoteDeArticulo(string articulo, string lote);

        /// <summary>Existe ya un lote (centro, lote).</summary>
        bool ExisteLote(int centro, string lote);

        /// <summary>Código de lote juliano para el centro y la fecha.</summary>
        string LoteJuliano(int centro, DateTime fecha);

        /// <summary>Líneas de componentes temporales por id.</summary>
        List<Op_componentes_temporalDto> ComponentesTemporal(List<Guid> componentes);

        /// <summary>Existencias por lote a fecha.</summary>
        List<VEstocLote> EstocAFecha(EstocLineasAFechaPeticion peticion);

        /// <summary>Centro usado habitualmente para un artículo y ficha técnica, o null.</summary>
        int? CentroHabitual(string articulo, string fichaTecnica);

        /// <summary>Datos de la etiqueta del artículo.</summary>
        ApiResp<DatosEtiquetaArticuloDto> DatosEtiqueta(string articulo, string fichaTecnica);

        /// <summary>Datos de la etiqueta de la caja.</summary>
        ApiResp<OpDatosEtiquetaCajaDto> DatosEtiquetaCaja(string articulo, string fichaTecnica);

        /// <summary>Fichas técnicas del artículo (opcionales centro y status de la ficha).</summary>
        List<FT_articulosDto> FichasTecnicas(string articulo, int? centro, byte? status);

        /// <summary>Ficha técnica por código.</summary>
        FichaTecnicaOpDto FichaTecnica(string codigo);

        /// <summary>Almacén de entradas del artículo.</summary>
        string AlmacenEntradas(string articulo);
    }
}
