/*
 * Passes every property read and call from a form view straight to one FacturacionCuotasModel,
 * which the constructor creates. OnClose ends that link, so it must be the last call made.
 */
using System;
using System.Collections.Generic;
using CalreNix;
using Aplicacion.Model;
using System.Windows.Controls;

namespace Aplicacion.Presenters
{
    class FacturacionCuotasPresenter : BasePresenter<IFormControl>
    {
        private FacturacionCuotasModel _model;

        public List<Facturas_venta> ListFacturas { get { return _model.ListFacturas; } }

        public List<long> ListFacturasGeneradas { get { return _model.ListFacturasGeneradas; } }

        public string SerieDestino { get { return _model.SerieDestino; } }

        public DateTime FechaFactura { get { return _model.FechaFactura; } }

        public FacturacionCuotasPresenter(IFormControl view) : base(view)
        {
            _model = new FacturacionCuotasModel();
        }

        /// <summary>
        /// Hands the ProgressBar and Label controls to the model unchanged, along with the other
        /// arguments, and returns the model's Boolean result as is.
        /// </summary>
        public Boolean GeneraFacturas(DateTime fechaFactura, string serieDestino, int? centroDestino, int? empresaDestino, List<string> clientes, ProgressBar PB, Label lblPB)
        {
            return _model.GeneraFacturas(fechaFactura, serieDestino,  centroDestino,  empresaDestino,  clientes,  PB,  lblPB);
        }

        public void MarcarCuotasFacturadas(Guid facturaId)
        {
            _model.MarcarCuotasFacturadas(facturaId);
        }

        public void OnClose()
        {
            _model.OnClose();
            // After the reference is cleared, any later property read or method call on this
            // presenter throws NullReferenceException.
            _model = null;
        }
    }
}
