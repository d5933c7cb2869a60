using System;
using System.Collections.Generic;
using System.Linq;
using BelteFen;
using Globales.ViewModel;

namespace Aplicacion.ViewModel
{
    /// <summary>ViewModel de un documento pendiente con sus líneas, para crear un documento trayendo líneas.</summary>
    public class DocPendienteVm : ViewModelBase
    {
        /// <summary>DTO del documento del que viene (el del servidor, con sus líneas).</summary>
        public DocPendienteDto Dto { get; }

        /// <summary>Líneas del documento.</summary>
        public List<DocPendienteLineaVm> Lineas { get; }

        public DocPendienteVm(DocPendienteDto dto, IDictionary<Guid, decimal> yaEnlazado)
        {
            Dto = dto;
            // Each line computes its own Pendiente from yaEnlazado in its constructor, so the
            // filtering below must run after the Select has been materialized.
            Lineas = dto.Lineas.Select(l => new DocPendienteLineaVm(this, l, yaEnlazado)).ToList();
            // Las líneas ya traídas enteramente a otro documento no se muestran, y, si ya no queda
            // nada que traer del documento, ni siquiera las de texto (una nota pegada a una línea ya traída).
            Lineas.RemoveAll(l => !l.EsTexto && l.Pendiente == 0);
            // A document left with only text lines has nothing to bring, so those notes are
            // dropped too and LineasPendientes becomes zero.
            if (!Lineas.Any(l => !l.EsTexto))
            {
                Lineas.Clear();
            }
        }

        public TipoDoc Tipo => Dto.Tipo;
        public string TipoDescripcion => DescripcionTipo(Dto.Tipo);
        public string Serie => Dto.Serie;
        public long Numero => Dto.Numero;
        public DateTime? Fecha => Dto.Fecha;
        public string Su_referencia => Dto.Su_referencia;
        public decimal? Total_documento => Dto.Total_documento;

        /// <summary>Número de líneas con cantidad pendiente (sin contar las de texto).</summary>
        public int LineasPendientes => Lineas.Count(l => !l.EsTexto);

        /// <summary>Marca general: todas, ninguna o algunas de sus líneas.</summary>
        public bool? Marcado
        {
            get
            {
                // Text lines never count toward the mark; with no non-text lines, All returns true
                // on the empty list.
                var lineas = Lineas.Where(l => !l.EsTexto).ToList();
                if (lineas.All(l => l.Marcado)) { return true; }
                if (lineas.Any(l => l.Marcado)) { return null; }
                return false;
            }
            set
            {
                // Si estaba a medias, al desmarcar se marcan todas
                bool valor = value == true || (value == false && Marcado == null);
                foreach (var l in Lineas)
                {
                    // Marks every line, text lines included, without per-line notifications, so
                    // MarcaCambiada fires once instead of once per line.
                    l.MarcaSinAvisar(valor);
                }
                AvisaCambioMarca();
            }
        }

        internal void AvisaCambioMarca()
        {
            OnPropertyChanged(nameof(Marcado));
            // Raised on mark changes and also when a line's CantidadATraer changes, so listeners
            // can recompute totals.
            MarcaCambiada?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Se lanza cuando cambia la marca de alguna línea.</summary>
        public event EventHandler MarcaCambiada;

        public static string DescripcionTipo(TipoDoc tipo)
        {
            switch (tipo)
            {
                case TipoDoc.Presupuestos_venta: return "Presupuesto venta";
                case TipoDoc.ContratosVenta: return "Contrato venta";
                case TipoDoc.Pedidos_venta: return "Pedido venta";
                case TipoDoc.Albaranes_venta: return "Albarán venta";
                case TipoDoc.ContratosCompra: return "Contrato compra";
                case TipoDoc.Pedidos_compra: return "Pedido compra";
                case TipoDoc.Albaranes_compra: return "Albarán compra";
                // Types without a description fall back to the enum name.
                default: return tipo.ToString();
            }
        }
    }
}
