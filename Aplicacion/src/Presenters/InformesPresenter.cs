/*
 * Forwards Excel report requests from the view to an InformesModel created in the constructor.
 * Besides generating the file, it reads the model's Excel error list and asks the model to open a
 * new file.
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

namespace Aplicacion.Presenters
{
    internal class InformesPresenter : BasePresenter<IInformes>
    {
        #region Variables privadas
        private InformesModel _model;
        #endregion Variables privadas

        #region Constructores
        public InformesPresenter(IInformes view)
            : base(view)
        {
            _model = new InformesModel();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Passes the target file, the start and end cells and three date ranges, each as a
        /// nullable start and end pair, and returns the model's boolean result unchanged.
        /// </summary>
        public bool GenerateExcel(string fileName, string cellStart, string cellFinish, DateTime? dataIniP1, DateTime? dataFiP1, DateTime? dataIniP2, DateTime? dataFiP2, DateTime? dataIniP3, DateTime? dataFiP3)
        {
            return _model.GenerateExcel(fileName, cellStart, cellFinish, dataIniP1, dataFiP1, dataIniP2, dataFiP2, dataIniP3, dataFiP3);
        }

        public List<string> GetErrorsExcel()
        {
            return this._model.GetErrorsExcel();
        }

        public void OpenNewFile() 
        {
            this._model.OpenNewFile();
        }
        #endregion
    }
}
