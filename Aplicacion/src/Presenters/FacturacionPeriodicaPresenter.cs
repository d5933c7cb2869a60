/*
 * Hands invoice generation to FacturacionPeriodicaModel and exposes its list of generated
 * invoices; OnClose closes and drops the model.
 */
using CalreNix;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using Seagull.BarTender.Print;
using System.Collections.Generic;
using System.Windows;
using BelteFen;

namespace Aplicacion.Presenters
{
    public class FacturacionPeriodicaPresenter : BasePresenter<IFormControl>
    {
        private FacturacionPeriodicaModel _model;

        public List<FacturaPeriodicaGenerada> ListFacturas
        {
            get { return _model.ListFacturas; }
        }

        public FacturacionPeriodicaPresenter(IFormControl view) : base(view)
        {
            _model = new FacturacionPeriodicaModel();
        }

        public void OnClose()
        {
            _model.OnClose();
            _model = null;
        }
        /// <summary>
        /// The WPF ProgressBar and Label are passed to the model as they are, so the model drives
        /// these controls itself instead of raising progress events; the bool result is the
        /// model's.
        /// </summary>
        public bool GeneraFacturas(FacturacionPeriodicaDatos filtro, System.Windows.Controls.ProgressBar PB, System.Windows.Controls.Label lblPB)
        {
            return _model.GeneraFacturas(filtro, PB, lblPB);
        }
    }
}
