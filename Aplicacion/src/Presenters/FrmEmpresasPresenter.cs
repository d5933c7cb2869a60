/*
 * Forwards database update checks and runs to FrmEmpresasModel for an IBase view. It reads and
 * updates a BloqueoActualizacionBDDto, selects a database by name and starts two update routines.
 * Outcomes come back wrapped in ClsEstado, and no state is held here besides the model.
 */
using Aplicacion.Model;
using Aplicacion.Interfaces;
using BelteFen;
using Globales;

namespace Aplicacion.Presenters
{
    internal class FrmEmpresasPresenter : BasePresenter<IBase>
    {
        private FrmEmpresasModel _model;

        public FrmEmpresasPresenter(IBase view) : base(view)
        {
            _model = new FrmEmpresasModel();
        }

        public BloqueoActualizacionBDDto GetLastActualizacion()
        {
            return _model.GetLastActualizacion();
        }
        public ClsEstado<BloqueoActualizacionBDDto> UpdateActualizacion(BloqueoActualizacionBDDto obj)
        {
            return _model.UpdateActualizacion(obj);
        }

        public void SetDatabase(string nom)
        {
            _model.SetDatabase(nom);
        }

        public ClsEstado<bool> ActualizaBBDD()
        {
            return _model.ActualizaBBDD();
        }
        public ClsEstado<bool> ActualizaBBDDMelnolix()
        {
            return _model.ActualizaBBDDMelnolix();
        }
    }
}
