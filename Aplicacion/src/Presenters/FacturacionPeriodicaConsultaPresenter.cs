/*
 * Lists PatronConLineasDto records page by page in a synchronous loop on the calling thread, and
 * deletes one pattern on request. FacturacionPeriodicaConsultaModel does the fetching and
 * deletion, and the view's progress bar tracks the pages loaded.
 */
using BelteFen;
using CalreNix;
using Aplicacion.SolrelorService;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Aplicacion.Presenters
{
    internal class FacturacionPeriodicaConsultaPresenter : BaseControlPresenter<IMantenimientos>
    {
        private FacturacionPeriodicaConsultaModel _model;
        public ObservableCollection<PatronConLineasDto> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public FacturacionPeriodicaConsultaPresenter(IMantenimientos view) : base(view)
        {
            _model = new FacturacionPeriodicaConsultaModel();
        }
        public void BusquedaTotal(string busqueda)
        {
            // The page count only sizes the bar; the loop stops at the first page that is null or
            // empty, not at _nPags. For example, with three non-empty pages GetPagina is called
            // for pages 0, 1, 2 and 3, and the bar shows 1, 2 and 3. The fourth call ends the
            // loop, and the bar then returns to 0. Funciones.DoEvents runs after each added page.
            _busqueda = busqueda;
            ColDatos.Clear();
            _nPag = 0;
            _nPags = _model.GetNumPaginas(_busqueda);
            View.SetVisibilityBB(_nPags, _nPag);
            while (true)
            {
                var result = _model.GetPagina(_nPag, _busqueda);
                if (result != null && result.Any())
                {
                    foreach (var item in result)
                    {
                        _model.ColDatos.Add(item);
                    }
                    _nPag++;
                    View.SetBBValue(_nPag);
                    Funciones.DoEvents();
                }
                else
                {
                    break;
                }
            }
            View.SetBBValue(0);
        }

        public void DeletePatron(PatronConLineasDto patron)
        {
            // Forwards to the model's Borrar; ColDatos is not touched here.
            _model.Borrar(patron);
        }
        public void OnClose()
        {
            _model.OnClose();
            _model = null;
        }
    }
}
