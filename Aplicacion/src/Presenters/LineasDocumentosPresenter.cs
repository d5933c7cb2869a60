/*
 * Runs the model's GetLineasPrecioCeroPromocion query and reports completion to the view. The
 * constructor subscribes to the model's finished event, whose handler calls View.Finish. OnClose
 * unsubscribes before closing and releasing the model.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using Globales;
using System.Windows.Threading;
using System.Windows.Controls;
using Infragistics.Windows.Controls.MessageBox;

namespace Aplicacion.Presenters
{
    internal class LineasDocumentosPresenter : BasePresenter<ILineasDocumentos >
    {
        #region Variables privadas
        private LineasDocumentosModel _model;
        #endregion Variables privadas

        #region propiedades publicas

        public List<LineaDocumentoDTO> ListLineasDocumentos
        {
            get
            {
                return this._model.ListLineasDocumentos;
            }
        }
        
        #endregion

        #region Constructores

        public LineasDocumentosPresenter(ILineasDocumentos view)
            : base(view)
        {
            _model = new LineasDocumentosModel();
            // Subscribed once for the presenter's lifetime and paired with the -= in OnClose.
            _model.GetLineasPrecioCeroPromocionFinished += _model_GetLineasPrecioCeroPromocionFinished;
        }

        private void _model_GetLineasPrecioCeroPromocionFinished(object sender, EventArgs e)
        {
            View.Finish();
        }

        #endregion

        #region Methods

        public void OnClose()
        {
            // After this, the model no longer holds a reference to this presenter. Once _model is
            // null, any later call throws NullReferenceException.
            _model.GetLineasPrecioCeroPromocionFinished -= _model_GetLineasPrecioCeroPromocionFinished;
            _model.OnClose();
            _model = null;
        }

        /// <summary>
        /// The method returns nothing. The view learns that the query has ended only through the
        /// model's finished event.
        /// </summary>
        public void GetLineasPrecioCeroPromocion(DateTime fechaDesde, DateTime fechaHasta, string serieTipoDoc)
        {
            _model.GetLineasPrecioCeroPromocion(fechaDesde, fechaHasta, serieTipoDoc);
        }

        #endregion
    }
}
