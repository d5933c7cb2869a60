using System;
using System.Linq;
using BelteFen;
using CalreNix;
using Globales;

namespace Aplicacion
{
    public static partial class OAS
    {
        /// <summary>
        /// La persona como entidad, para los documentos que la guardan así (Ped_venta.Persona,
        /// Ped_compra.Persona); null si no existe.
        /// </summary>
        public static Persona GetPersonaEntidad(string codigo)
        {
            PersonasDto dto = GetPersonaEntity(codigo);
            return dto == null ? null : Mapster.TypeAdapter.Adapt<Persona>(dto, MapsterConfigClass.MC_Docs);
        }

        /// <summary>
        /// Tras convertir un documento en albarán de venta, cada línea de artículo toma el IVA que
        /// corresponde al cliente y al artículo, y se recalculan sus importes (como en la factura).
        /// </summary>
        public static void RevisaIvasDeAlbaranConvertido(Alb_venta albaran)
        {
            if (albaran == null || string.IsNullOrEmpty(albaran.Codigo_cliente)) return;
            foreach (Alb_venta_lineas lin in albaran.Alb_venta_lineas.Where(x => !x.EsTexto && !string.IsNullOrEmpty(x.Fk_articulo)))
            {
                IvasDto iva = Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(albaran.Codigo_cliente, lin.Fk_articulo);
                if (iva == null) continue;
                lin.Codigo_iva = iva.Codigo;
                lin.Valor_iva = iva.Pc_iva;
                lin.Aplicacion_irpf = iva.Aplicacion_irpf;
                lin.Valor_irpf = iva.Pc_irpf;
                lin.Valor_recargo = iva.Pc_re;
                lin.ActualizaImportes(albaran.Dto_pp, albaran.Dto_esp, albaran.Divisa1);
            }
        }

        /// <summary>
        /// Lotes de una línea de albarán de compra que no trae ninguno: los que propone el servicio
        /// para su artículo, cantidad y centro. Las líneas de texto, sin artículo o sin cantidad, y los
        /// artículos con sello se quedan como están.
        /// </summary>
        public static void BuscaLotesAutomaticosCompras(Alb_compra albaran, Alb_compra_lineas linea)
        {
            if (linea.EsTexto || string.IsNullOrEmpty(linea.Fk_articulo) || linea.Cantidad.GetValueOrDefault() == 0 || linea.Alb_compra_lineas_lotes.Any()) return;
            if (linea.Articulo == null || linea.Articulo.Art_sello_do) return;

            LineaLoteGenerica lineaBase = new LineaLoteGenerica
            {
                Articulo = linea.Fk_articulo,
                Cantidad = linea.Cantidad.GetValueOrDefault(),
                Centro = albaran.Fk_centro
            };
            ClsEstado<System.Collections.Generic.List<LineaLoteGenerica>> estado =
                Servicio.Proxi.BuscaLotes(TipoSerie.SERIE_ALBARAN_COMPRA, Usuari?.Id_usuario, BuscarLotesEnum.Normal, lineaBase);
            Servicio.Close();
            if (estado?.Tag == null) return;
            foreach (LineaLoteGenerica lote in estado.Tag.Where(x => !string.IsNullOrEmpty(x.Lote)))
            {
                Alb_compra_lineas_lotes l = new Alb_compra_lineas_lotes
                {
                    Id = Guid.NewGuid(),
                    fk_Id_linea = linea.Id,
                    Almacen = lote.Almacen,
                    Lote = lote.Lote,
                    Lote_etiqueta = lote.Lote_etiqueta,
                    Cantidad = lote.Cantidad,
                    Fecha_lote = albaran.Fecha_hora
                };
                l.MarkAsAdded();
                linea.Alb_compra_lineas_lotes.Add(l);
            }
        }
    }
}
