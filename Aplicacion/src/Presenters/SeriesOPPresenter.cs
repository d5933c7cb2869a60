/*
 * Backs an ISeries view editing Series_op records through a SeriesOpModel. Apart from a search
 * that resets paging and loads asynchronously, every method hands the call to the model.
 */
using Aplicacion.Model;
using CalreNix;
using Aplicacion.Interfaces;
using System.Collections.ObjectModel;
using Globales;
using Aplicacion.SolrelorService;

namespace Aplicacion.Presenters
{
	class SeriesOpPresenter : BaseControlPresenter<ISeries>
	{
		private SeriesOpModel _model;

		public Series_op Entitat
		{
			get { return this._model.Entitat; }
		}

		public ObservableCollection<Series_op> ColDatos
		{
			get { return this._model.ColDatos; }
		}

		public SeriesOpPresenter(ISeries view)
			: base(view)
		{

			this._model = new SeriesOpModel();
			this._model.GetWPagCompleted += _model_GetWPagCompleted;
		}

		void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
		{
			this.View.SetBBValue(this._model._nPag);
		}

		#region Metodos Base
		public void BusquedaTotal(string busqueda)
		{
			// Search text, page counter and extra filter are reset on the model before counting
			// pages, so the total reflects the new search.
			this._model._busqueda = busqueda;
			this.ColDatos.Clear();
			this._model._nPag = 0;
			this._model.sqlAnd = string.Empty;
			this._nPags = this._model.GetNumPages();
			this.View.SetVisibilityBB(_nPags, _nPag);
			this._model.GetWPagAsync();
		}

		public void NuevoDato()
		{
			this._model.NuevoDato();
		}
		/// <summary>
		/// Separate from NuevoDato: each calls its own model method, and which to use is the view's
		/// choice.
		/// </summary>
		public void NuevoDatoTotal()
		{
			this._model.NuevoDatoTotal();
		}

		public void Guardar()
		{
			this._model.Guardar();
		}


		public void BorrarDato()
		{
			this._model.BorrarDato();
		}

		public void OnClose()
		{
			// Unsubscribing before release keeps the model's event from holding a reference back
			// to this presenter.
			this._model.GetWPagCompleted -= _model_GetWPagCompleted;
			this._model.OnClose();
			this._model = null;
		}
		#endregion
	}
}
