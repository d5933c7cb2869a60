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
            // Los IVAs y los impuestos de línea llaman Valor_recar/Importe_recar al recargo, en las dos direcciones.
            MC_Docs.NewConfig<Patron_ivasDto, Doc_ivasDto>().TwoWays()
                .Map(d => d.Valor_recargo, s => s.Valor_recar)
                .Map(d => d.Importe_recargo, s => s.Importe_recar);
            MC_Docs.NewConfig<Patron_lineas_impuestosDto, Doc_lineas_impuestosDto>().TwoWays()
                .Map(d => d.Valor_recargo, s => s.Valor_recar)
                .Map(d => d.Importe_recargo, s => s.Importe_recar);

            // Al revés, un documento se guarda como patrón (DocModel.GuardarPatron) con los mismos nombres.
            MC_Docs.NewConfig<DocDto, PatronFacturarDto>()
                .Map(d => d.Codigo_cliente, s => s.Codigo_persona)
                .Map(d => d.Patron_lineas, s => s.Docs_lineas)
                .Map(d => d.Patron_ivas, s => s.Docs_ivas)
                .Map(d => d.Patron_impuestos, s => s.Docs_impuestos);
            MC_Docs.NewConfig<Doc_lineasDto, Patron_lineasFacturarDto>()
                .Map(d => d.Articulo, s => s.Fk_articulo)
                .Map(d => d.Articulo_kit, s => s.Fk_articulo_kit)
                .Map(d => d.Valor_recar, s => s.Valor_recargo)
                .Map(d => d.Importe_recar, s => s.Importe_recargo)
                .Map(d => d.Patron_lineas_impuestos, s => s.Docs_lineas_impuestos)
                .Map(d => d.Patron_lineas_lotes, s => s.Docs_lineas_lotes)
                .Map(d => d.Patron_repartos, s => s.Docs_repartos);
            MC_Docs.NewConfig<Doc_repartosDto, Patron_repartosDto>()
                .Map(d => d.fk_Codigo_reparto, s => s.fk_codigo_reparto);
        }
    }
}
