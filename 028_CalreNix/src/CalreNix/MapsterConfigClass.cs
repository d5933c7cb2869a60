using BelteFen;
using Mapster;

namespace Aplicacion
{
    /// <summary>
    /// Configuraciones de Mapster con las que se copian entidades, DTO y modelos de línea entre sí.
    /// Cada grupo de copias usa la suya, para que lo que se registre para uno no cambie los demás.
    /// </summary>
    public static class MapsterConfigClass
    {
        /// <summary>Copias entre entidades con seguimiento propio y sus DTO de línea o de cálculo.</summary>
        public static readonly TypeAdapterConfig MC_Olds = new TypeAdapterConfig();

        /// <summary>Copias hacia los DTO nuevos (divisas, etc.).</summary>
        public static readonly TypeAdapterConfig MC_News = new TypeAdapterConfig();

        /// <summary>Copias de documentos completos y sus partes.</summary>
        public static readonly TypeAdapterConfig MC_Docs = new TypeAdapterConfig();

        /// <summary>Copias de un documento individual en otro (albarán a factura, etc.).</summary>
        public static readonly TypeAdapterConfig MC_Individuals = new TypeAdapterConfig();

        /// <summary>Se ejecuta tras crear las configuraciones y antes del primer uso: registra las copias con nombres distintos.</summary>
        static MapsterConfigClass()
        {
            // Un patrón de facturación se copia como documento: el cliente, las líneas, los IVAs y los impuestos llevan otros nombres.
            // Una lista que el patrón no trae (null) deja la lista vacía del documento.
            MC_Docs.NewConfig<PatronFacturarDto, DocDto>()
                .IgnoreNullValues(true)
                .Map(d => d.Codigo_persona, s => s.Codigo_cliente)
                .Map(d => d.Docs_lineas, s => s.Patron_lineas)
                .Map(d => d.Docs_ivas, s => s.Patron_ivas)
                .Map(d => d.Docs_impuestos, s => s.Patron_impuestos);
            MC_Docs.NewConfig<Patron_lineasFacturarDto, Doc_lineasDto>()
                .IgnoreNullValues(true)
                .Map(d => d.Fk_articulo, s => s.Articulo)
                .Map(d => d.Fk_articulo_kit, s => s.Articulo_kit)
                .Map(d => d.Valor_recargo, s => s.Valor_recar)
                .Map(d => d.Importe_recargo, s => s.Importe_recar)
                .Map(d => d.Docs_lineas_impuestos, s => s.Patron_lineas_impuestos)
                .Map(d => d.Docs_lineas_lotes, s => s.Patron_lineas_lotes)
                .Map(d => d.Docs_repartos, s => s.Patron_repartos);
            MC_Docs.NewConfig<Patron_repartosDto, Doc_repartosDto>()
                .Map(d => d.fk_codigo_reparto, s => s.fk_Codigo_reparto);
        }
    }
}
