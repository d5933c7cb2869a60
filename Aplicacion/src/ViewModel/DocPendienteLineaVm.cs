using System;
using System.Collections.Generic;
using BelteFen;
using Globales.ViewModel;

namespace Aplicacion.ViewModel
{
    /// <summary>ViewModel de una línea pendiente de traer a otro documento.</summary>
    public class DocPendienteLineaVm : ViewModelBase
    {
        private readonly DocPendienteVm _documento;

        /// <summary>DTO de la línea en el documento de origen.</summary>
        public DocPendienteLineaDto Dto { get; }

        public DocPendienteLineaVm(DocPendienteVm documento, DocPendienteLineaDto dto, IDictionary<Guid, decimal> yaEnlazado)
        {
            _documento = documento;
            Dto = dto;
            if (!EsTexto)
            {
                // A null pending quantity counts as zero, so such a line is removed by the owning
                // document.
                decimal pendiente = dto.Cantidad_pendiente ?? 0;
                // Descontando lo ya traído a este documento (varias traídas de un mismo documento)
                if (yaEnlazado != null && yaEnlazado.TryGetValue(dto.Id, out decimal yaTraida) && yaTraida != 0)
                {
                    pendiente -= yaTraida;
                    // If subtracting what was already brought crosses zero (for example pending 5,
                    // brought 7 gives -2), nothing is left to bring, so it is clamped to zero;
                    // negative pendings (returns) follow the same rule mirrored.
                    if (Math.Sign(pendiente) != Math.Sign(dto.Cantidad_pendiente ?? 0))
                    {
                        pendiente = 0;
                    }
                }
                Pendiente = pendiente;
                // The quantity to bring starts as the whole pending amount.
                _cantidadATraer = pendiente;
            }
        }

        public DocPendienteVm Documento => _documento;

        /// <summary>
        /// Tipo_linea 1 marks a text line: it has no quantities, and its nullable views return
        /// null.
        /// </summary>
        public bool EsTexto => Dto.Tipo_linea == 1;
        public Guid Id => Dto.Id;
        public short Linea => Dto.Linea;
        public string Fk_articulo => Dto.Fk_articulo;
        public string Articulo_descripcion => Dto.Articulo_descripcion;
        public decimal? Cantidad => EsTexto ? null : Dto.Cantidad;
        public decimal? Cantidad_asociada => EsTexto ? null : Dto.Cantidad_asociada;
        public decimal? Cantidad_anulada => EsTexto ? null : Dto.Cantidad_anulada;
        public decimal? Precio_bruto => EsTexto ? null : Dto.Precio_bruto;

        /// <summary>Cantidad pendiente de la línea, descontando lo ya traído a este documento.</summary>
        public decimal Pendiente { get; }

        public decimal? PendienteVisible => EsTexto ? (decimal?)null : Pendiente;

        private bool _marcado;

        /// <summary>Si se trae la línea.</summary>
        public bool Marcado
        {
            get => _marcado;
            set
            {
                if (value == _marcado) { return; }
                _marcado = value;
                OnPropertyChanged(nameof(Marcado));
                // Every line change is reported to the owning document so its three-state mark and
                // event stay current.
                _documento.AvisaCambioMarca();
            }
        }

        /// <summary>Marca/desmarca sin avisar al documento (para avisar una sola vez al marcar todas).</summary>
        internal void MarcaSinAvisar(bool valor)
        {
            if (valor == _marcado) { return; }
            _marcado = valor;
            OnPropertyChanged(nameof(Marcado));
        }

        private decimal _cantidadATraer;

        /// <summary>Cantidad que se traerá: por defecto la pendiente.</summary>
        public decimal? CantidadATraer
        {
            get => EsTexto ? (decimal?)null : _cantidadATraer;
            set
            {
                // Rejected values still raise PropertyChanged so the bound cell reverts to the
                // stored quantity instead of showing the rejected input.
                if (EsTexto || value == null || MotivoCantidadNoValida(value.Value) != null)
                {
                    OnPropertyChanged(nameof(CantidadATraer));
                    return;
                }
                _cantidadATraer = value.Value;
                OnPropertyChanged(nameof(CantidadATraer));
                OnPropertyChanged(nameof(ImporteATraer));
                // Reuses the document's mark notification so totals depending on the amount are
                // refreshed.
                _documento.AvisaCambioMarca();
            }
        }

        /// <summary>Qué impide poner esa cantidad (no puede ser cero, cambiar de signo ni superar
        /// la pendiente, en valor absoluto), o null si vale. Lo tiene que comprobar la interfaz
        /// para no dejar entrar valores que la propiedad ignorará: si descarta el valor sin más,
        /// la celda vuelve a su sitio sola y no se entera de por qué.</summary>
        public string MotivoCantidadNoValida(decimal cantidad)
        {
            if (cantidad == 0)
            {
                return "La cantidad a traer no puede ser cero: desmarque la línea si no quiere traerla.";
            }
            // With Pendiente zero, every nonzero quantity fails here, so such a line accepts no
            // quantity.
            if (Math.Sign(cantidad) != Math.Sign(Pendiente))
            {
                return "La cantidad a traer tiene que tener el mismo signo que la pendiente.";
            }
            if (Math.Abs(cantidad) > Math.Abs(Pendiente))
            {
                return $"La cantidad a traer no puede superar la pendiente ({Pendiente:0.####}).";
            }
            return null;
        }

        /// <summary>Importe de la línea prorrateado a la cantidad a traer.</summary>
        public decimal ImporteATraer
        {
            get
            {
                // Avoids division by zero when the source line has no quantity.
                if (EsTexto || (Dto.Cantidad ?? 0) == 0)
                {
                    return 0;
                }
                // Proportional share of the line total, rounded to two decimals: total 100.00,
                // quantity 3, bringing 1 gives 33.33.
                return Math.Round((Dto.Importe_total_linea ?? 0) * _cantidadATraer / Dto.Cantidad.Value, 2);
            }
        }
    }
}
