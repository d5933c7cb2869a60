/*
 * Answers the catalogue lookups that document events need, reading most of them from lists already
 * held in memory by OAS and going to the server through OAS.Uow only for articles, their taxes and
 * a few price, discount and VAT reads. Articles and their taxes are fetched in batches by
 * PideLoQueFalte and kept in two case-insensitive dictionaries that share one fill step, so the
 * single-code getters just wrap the batch ones. Distribution codes get their own cache, built from
 * the in-memory lists. Nothing in the class clears these caches, so each instance keeps what it
 * has read for as long as it lives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelteFen;
using Mapster;

namespace Aplicacion.Model
{
    /// <summary>
    /// Implementación de <see cref="IDocDatos"/> para los módulos WPF.
    ///
    /// La propia app ya cachea la mayoría de catálogos como propiedades de
    /// <see cref="OAS"/> (impuestos, ivas, divisas, repartos...), así
    /// que esta clase simplemente las recorre en memoria. Solo los artículos y
    /// sus impuestos se piden bajo demanda al servidor (el catálogo completo no
    /// se cachea).
    ///
    /// Devuelve DTOs intermedios.
    /// </summary>
    public class DocDatosCliente : IDocDatosSucesos
    {
        // Caches por sesión: mientras no se limpien, no se vuelven a consultar.
        private readonly Dictionary<string, ArticuloDocDto> _articulos =
            new Dictionary<string, ArticuloDocDto>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Filled in the same pass as _articulos. A code the server knew nothing about still gets
        /// an entry here, holding an empty list.
        /// </summary>
        private readonly Dictionary<string, IReadOnlyList<ArticuloImpuestoDocDto>> _impuestosArticulo =
            new Dictionary<string, IReadOnlyList<ArticuloImpuestoDocDto>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// A null value marks a code already looked up and not found, so GetRepartos does not
        /// search for it again.
        /// </summary>
        private readonly Dictionary<short, RepartoDocDto> _repartos =
            new Dictionary<short, RepartoDocDto>();

        // ---------------------------------------------------------------- artículos

        public ArticuloDocDto GetArticulo(string codigo)
        {
            // A code cached as unknown yields null here, the same as one that is absent.
            if (!GetArticulos(new[] { codigo }).TryGetValue(codigo, out var a)) return null;
            return a;
        }

        /// <summary>
        /// Codes cached as unknown are kept in the result with a null value, because the filter
        /// checks for the key and not for a non-null article.
        /// </summary>
        public IDictionary<string, ArticuloDocDto> GetArticulos(IReadOnlyCollection<string> codigos)
        {
            PideLoQueFalte(codigos);
            // Distinct uses the same case-insensitive comparer as ToDictionary, so "a1" and "A1"
            // in one request become one key instead of throwing a duplicate-key error.
            return codigos
                .Where(c => !string.IsNullOrEmpty(c) && _articulos.ContainsKey(c))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToDictionary(c => c, c => _articulos[c], StringComparer.OrdinalIgnoreCase);
        }

        public IReadOnlyList<ArticuloImpuestoDocDto> GetImpuestosArticulo(string codigo)
        {
            // A code with no cached tax list gives a new empty list instead of null.
            if (!GetImpuestosArticulos(new[] { codigo }).TryGetValue(codigo, out var imps))
                return new List<ArticuloImpuestoDocDto>();
            return imps;
        }

        public IDictionary<string, IReadOnlyList<ArticuloImpuestoDocDto>> GetImpuestosArticulos(IReadOnlyCollection<string> codigos)
        {
            // Fetching is driven by _articulos alone. This works because PideLoQueFalte fills both
            // caches for every code it requests.
            PideLoQueFalte(codigos);
            return codigos
                .Where(c => !string.IsNullOrEmpty(c) && _impuestosArticulo.ContainsKey(c))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToDictionary(c => c, c => _impuestosArticulo[c], StringComparer.OrdinalIgnoreCase);
        }

        private void PideLoQueFalte(IReadOnlyCollection<string> codigos)
        {
            // Empty codes are skipped and case variants are merged, so one server call covers each
            // missing code once.
            var faltan = codigos
                .Where(c => !string.IsNullOrEmpty(c) && !_articulos.ContainsKey(c))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToList();
            if (faltan.Count == 0) return;

            // A single round trip returns both the articles and all of their taxes.
            var resp = OAS.Uow.Articulos.GetDatosParaDocumento(faltan);
            foreach (var a in resp.Articulos)
                _articulos[a.Codigo] = a;
            foreach (var c in faltan)
            {
                // Each requested code gets its own subset of the returned taxes, matched ignoring
                // case.
                _impuestosArticulo[c] = resp.Impuestos
                    .Where(x => string.Equals(x.Codigo_articulo, c, StringComparison.OrdinalIgnoreCase))
                    .ToList();
                // Codes the server did not return are stored as null, so later calls treat them as
                // known and do not ask for them again.
                if (!_articulos.ContainsKey(c)) _articulos[c] = null;
            }
        }

        // ------------------------------------------------------------ impuestos

        public ImpuestoDocDto GetImpuesto(short codigo)
        {
            // Returns null when the code is not in the in-memory list. Otherwise it maps the
            // entity to the document DTO using the MC_Docs Mapster configuration.
            var i = OAS.colImpuestos.FirstOrDefault(x => x.Codigo == codigo);
            if (i == null) return null;
            return TypeAdapter.Adapt<ImpuestoDocDto>(i, MapsterConfigClass.MC_Docs);
        }

        public short? GetGrupoIvaPersona(string codigoPersona, bool compra)
        {
            // Checks the cached person list first and asks the server only when the person is not
            // in it. compra picks the received VAT group and a sale picks the issued one.
            var p = OAS.colPersonasNombre?.FirstOrDefault(x => x.Codigo == codigoPersona);
            if (p != null) return compra ? p.Grupo_iva_recibido : p.Grupo_iva_emitido;
            var per = OAS.Uow.Personas.Get(codigoPersona);
            if (per == null) return null;
            return compra ? per.Grupo_iva_recibido : per.Grupo_iva_emitido;
        }

        public IvasDto GetIvaByGrupos(short grupoPersona, short grupoArticulo)
        {
            // Two steps: the person and article group pair gives a VAT code, and that code is then
            // looked up in the VAT entity list.
            var codigoIva = OAS.colIvasPersonasArticulos
                .FirstOrDefault(x => x.Grupo_persona == grupoPersona && x.Grupo_articulo == grupoArticulo)?.Codigo_iva;
            if (codigoIva == null) return null;
            return OAS.colIvasEntidad.FirstOrDefault(x => x.Codigo == codigoIva);
        }

        public IvasDto GetIva(short codigo) => OAS.colIvasEntidad?.FirstOrDefault(x => x.Codigo == codigo);

        public IDictionary<short, RepartoDocDto> GetRepartos(IReadOnlyCollection<short> codigos)
        {
            var r = new Dictionary<short, RepartoDocDto>();
            // Example: for codes {5, 5, 9} where 9 does not exist, the result holds only 5, while
            // the cache records 5 mapped to its DTO and 9 mapped to null.
            foreach (var codigo in codigos.Distinct())
            {
                if (_repartos.TryGetValue(codigo, out var cache))
                {
                    if (cache != null) r[codigo] = cache;
                    continue;
                }
                var rep = OAS.colCodigosReparto?.FirstOrDefault(x => x.codigo == codigo);
                RepartoDocDto dto = null;
                if (rep != null)
                {
                    // The distribution type description is copied in from a second in-memory list,
                    // and it stays null when that type is not found.
                    dto = new RepartoDocDto
                    {
                        Codigo = rep.codigo,
                        Descripcion = rep.descripcion,
                        Fk_tipo_reparto = rep.fk_tipo_reparto,
                        Descripcion_tipo_reparto = OAS.colTiposReparto?.FirstOrDefault(t => t.codigo == rep.fk_tipo_reparto)?.descripcion,
                        Fk_seccion = rep.Fk_seccion,
                        Fk_campaña = rep.Fk_campaña,
                        Codigo_alralia = rep.Codigo_alralia,
                        Activo = rep.Activo,
                    };
                    r[codigo] = dto;
                }
                _repartos[codigo] = dto;
            }
            return r;
        }

        public DivisasDto GetDivisa(short? codigo)
            => codigo == null ? null : OAS.colDivisas.FirstOrDefault(x => x.Codigo == codigo);

        // Lecturas que necesitan los sucesos del documento (DocDto.AplicarSuceso): precios, descuentos e IVA de artículo
        // y persona, cuenta forzada de la serie, tarifas por cantidad, proveedor habitual y plantilla de repartos.

        public PrecioTarifa GetPrecioTarifa(GetPrecioArticuloClienteTarifaDto peticion) => OAS.Uow.Articulos.GetPrecioArticuloClienteTarifa(peticion);

        public DescuentosDTO GetDescuentoArticuloPersona(string serieTipoDocOrigen, string articulo, string persona, DateTime fecha, TipoTarifaEnum tipoTarifa)
            => OAS.Uow.Articulos.GetDescuentoArticuloCliente(serieTipoDocOrigen, articulo, persona, fecha, tipoTarifa);

        public IvasDto GetIvaPersonaArticulo(string persona, string articulo, bool compra)
            => compra ? OAS.Uow.Ivas.GetByGrupoIvaComprasPersonaArticulo(persona, articulo)
                      : OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(persona, articulo);

        public string GetCuentaForzadaSerieFacVenta(string serie) => OAS.GetCuentaContableForzadaBySerieFacVenta(serie);

        /// <summary>
        /// Comparing with true turns missing general parameters, or a null flag, into false.
        /// </summary>
        public bool TarifasPorCantidad(bool compra)
            => (compra ? OAS.ParametrosGenerales?.Tarifas_cantidad_compras : OAS.ParametrosGenerales?.Tarifas_cantidad_ventas) == true;

        /// <summary>
        /// Falls back to the server both when the article is not in the in-memory list and when its
        /// usual supplier there is null.
        /// </summary>
        public string GetProveedorHabitual(string articulo)
            => OAS.colArticulos.FirstOrDefault(x => x.Codigo == articulo)?.Fk_proveedor_habitual ?? OAS.Uow.Articulos.Get(articulo)?.Fk_proveedor_habitual;

        public IReadOnlyList<Doc_repartosDto> GetPlantillaRepartos(Doc_lineasDto linea, int? fkCentro, DateTime fechaDoc)
            => DocModel.CompruebaPlantillaRepartos(linea, fkCentro, fechaDoc);
    }
}
