using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Proveedor de datos para el cálculo de documentos:
    /// artículos, impuestos, repartos, divisa y grupos de IVA.
    /// </summary>
    public interface IDocDatos
    {
        /// <summary>
        /// Single-item reads; the plural forms below take a whole set of codes at once and return a
        /// dictionary keyed by code.
        /// </summary>
        ArticuloDocDto GetArticulo(string codigo);
        IReadOnlyList<ArticuloImpuestoDocDto> GetImpuestosArticulo(string codigo);
        IDictionary<string, ArticuloDocDto> GetArticulos(IReadOnlyCollection<string> codigos);
        IDictionary<string, IReadOnlyList<ArticuloImpuestoDocDto>> GetImpuestosArticulos(IReadOnlyCollection<string> codigos);
        ImpuestoDocDto GetImpuesto(Int16 codigo);
        IDictionary<Int16, RepartoDocDto> GetRepartos(IReadOnlyCollection<Int16> codigos);
        /// <summary>
        /// The currency code is nullable, so callers may ask without one.
        /// </summary>
        DivisasDto GetDivisa(short? codigo);
        /// <summary>
        /// Returns null when the person has no VAT group; the flag picks the purchase or sales
        /// side.
        /// </summary>
        short? GetGrupoIvaPersona(string codigoPersona, bool compra);
        /// <summary>
        /// The rate comes from the person group crossed with the item group.
        /// </summary>
        IvasDto GetIvaByGrupos(Int16 grupoPersona, Int16 grupoArticulo);
        IvasDto GetIva(Int16 codigo);
    }

    /// <summary>
    /// Extensión de IDocDatos con consultas de tarifas, descuentos, IVA por persona,
    /// cuentas forzadas, proveedor habitual y plantillas de repartos.
    /// </summary>
    public interface IDocDatosSucesos : IDocDatos
    {
        PrecioTarifa GetPrecioTarifa(GetPrecioArticuloClienteTarifaDto peticion);
        DescuentosDTO GetDescuentoArticuloPersona(string serieTipoDocOrigen, string articulo, string persona, DateTime fecha, TipoTarifaEnum tipoTarifa);
        IvasDto GetIvaPersonaArticulo(string persona, string articulo, bool compra);
        string GetCuentaForzadaSerieFacVenta(string serie);
        /// <summary>
        /// Whether purchase or sales tariffs go by quantity, chosen by the flag.
        /// </summary>
        bool TarifasPorCantidad(bool compra);
        string GetProveedorHabitual(string articulo);
        /// <summary>
        /// The split template depends on the line, the optional centre and the document date.
        /// </summary>
        IReadOnlyList<Doc_repartosDto> GetPlantillaRepartos(Doc_lineasDto linea, int? fkCentro, DateTime fechaDoc);
    }
}
