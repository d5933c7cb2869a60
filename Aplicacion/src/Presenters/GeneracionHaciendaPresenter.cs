using CalreNix;
using Aplicacion.SolrelorService;
using Aplicacion.Interfaces;
using Aplicacion.Model;

namespace Aplicacion.Presenters
{
    /// <summary>
    /// Presenter for tax report generation. It only creates its model and exposes no actions.
    /// </summary>
    class GeneracionHaciendaPresenter : BasePresenter<IFormControl>
    {
        GeneracionHaciendaModel _model;
          
        public GeneracionHaciendaPresenter(IFormControl view) : base(view)
        {
            _model = new GeneracionHaciendaModel();
        }

    }

}
