/*
 * Thin presenter for ExtractoAsientosModel. GetExtracto forwards a date range, a decimal range of
 * entry numbers and an EstadoIntegracionAlraliaEnum value to the model, and the view reads the
 * resulting lines through ColDatos. OnClose closes and drops the model, after which ColDatos and
 * GetExtracto throw.
 */
using Aplicacion.Views;
using BelteFen;
using CalreNix;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using Seagull.BarTender.Print;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Aplicacion.Presenters
{
    internal class ExtractoAsientosPresenter : Aplicacion.Presenters.BasePresenter<IFormControl>
    {
        private ExtractoAsientosModel _model;
        /// <summary>
        /// A plain List taken from the model, so it carries no change notification of its own.
        /// </summary>
        public List<LineaAsiento> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public ExtractoAsientosPresenter(IFormControl view) : base(view)
        {
            _model = new ExtractoAsientosModel();
        }

        public void GetExtracto(DateTime fechaInicio, DateTime fechaFin, decimal asientoInicio, decimal asientoFin, EstadoIntegracionAlraliaEnum tipo)
        {
            _model.GetExtracto(fechaInicio, fechaFin, asientoInicio, asientoFin, tipo);
        }
        public void OnClose()
        {
            _model.OnClose();
            _model = null;
        }
    }
}
