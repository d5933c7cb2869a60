/*
 * Thin presenter that asks GeneradorDocumentacionModel to build a LiteralList from files for an
 * optional date.
 */
using System;
using Globales;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System.Windows;

namespace Aplicacion.Presenters
{
    public class GeneradorDocumentacionPresenter : Aplicacion.Presenters.BasePresenter<IFormControl>
    {
        private GeneradorDocumentacionModel _model;
        public GeneradorDocumentacionPresenter(IFormControl view) : base(view)
        {
            _model = new GeneradorDocumentacionModel();
        }

        public LiteralList GenerateDocumentacionFromFiles(DateTime? date)
        {
            // A null date is passed to the model unchanged.
            return _model.GenerateDocumentacionFromFiles(date);
        }
    }
}
