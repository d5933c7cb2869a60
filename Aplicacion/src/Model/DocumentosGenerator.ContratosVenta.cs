using AutoMapper;
using CalreNix;
using System.Linq;

namespace Aplicacion.Model
{
    partial class DocumentosGenerator
    {
        /// <summary>
        /// Copia la línea de contrato de venta sobre otra (la de la colección del contrato, o una
        /// nueva). Los lotes se casan por Id: los nuevos pasan al destino, los que ya no están se
        /// marcan borrados y los del mismo Id se quedan como están en el destino. Los impuestos, el
        /// artículo, el IVA, los centros analíticos, la ficha técnica y la cabecera del destino no se
        /// tocan.
        /// </summary>
        public static void CopyContratosVentaLinea(Contratos_venta_lineas src, Contratos_venta_lineas tgt)
        {
            var lotesAnterior = tgt.Contratos_venta_lineas_lotes.Select(x => x.Id).ToList();
            var lotesActual = src.Contratos_venta_lineas_lotes.Select(x => x.Id).ToList();
            var lotesNuevos = src.Contratos_venta_lineas_lotes.Where(x => !lotesAnterior.Contains(x.Id)).ToList();
            var lotesQuitados = lotesAnterior.Where(x => !lotesActual.Contains(x)).ToList();

            foreach (var item in lotesNuevos)
            {
                item.fk_Id_linea = tgt.Id;
                tgt.Contratos_venta_lineas_lotes.Add(item);
            }
            for (int i = tgt.Contratos_venta_lineas_lotes.Count - 1; i >= 0; i--)
            {
                var item = tgt.Contratos_venta_lineas_lotes[i];
                if (lotesQuitados.Contains(item.Id))
                {
                    item.MarkAsDeleted();
                    tgt.Contratos_venta_lineas_lotes.Remove(item);
                }
            }
            // Los lotes de la línea de origen ya están en el destino.
            src.Contratos_venta_lineas_lotes.Clear();

            Mapper.Reset();
            Mapper.CreateMap<Contratos_venta_lineas, Contratos_venta_lineas>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(x => x.Contratos_venta_lineas_impuestos, opt => opt.Ignore())
                .ForMember(x => x.Contratos_venta_lineas_lotes, opt => opt.Ignore())
                .ForMember(x => x.Articulo, opt => opt.Ignore())
                .ForMember(x => x.Articulo1, opt => opt.Ignore())
                .ForMember(x => x.Iva, opt => opt.Ignore())
                .ForMember(x => x.Centros_analiticos, opt => opt.Ignore())
                .ForMember(x => x.Centros_analiticos1, opt => opt.Ignore())
                .ForMember(x => x.FT_articulos, opt => opt.Ignore())
                .ForMember(x => x.Contratos_venta, opt => opt.Ignore());
            Mapper.Map(src, tgt);
        }

        /// <summary>
        /// Pasa una línea del contrato a la línea en edición: todo menos los impuestos, el artículo
        /// del kit, el IVA y la cabecera, que quedan como estaban en la línea en edición.
        /// </summary>
        public static void CopyContratosVentaLineaToLineaActiva(Contratos_venta_lineas src, Contratos_venta_lineas tgt)
        {
            Mapper.Reset();
            Mapper.CreateMap<Contratos_venta_lineas, Contratos_venta_lineas>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(x => x.Contratos_venta_lineas_impuestos, opt => opt.Ignore())
                .ForMember(x => x.Articulo1, opt => opt.Ignore())
                .ForMember(x => x.Iva, opt => opt.Ignore())
                .ForMember(x => x.Contratos_venta, opt => opt.Ignore());
            Mapper.Map(src, tgt);
            tgt.Importe_total_linea = src.Importe_total_linea;
        }
    }
}
