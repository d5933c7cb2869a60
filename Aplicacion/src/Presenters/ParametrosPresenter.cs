using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using Globales;

namespace Aplicacion.Presenters
{
    /// <summary>
    /// Presenter de la ficha de parámetros generales (IParametros): lee, valida y guarda los
    /// parámetros de la aplicación a través de ParametrosModel; los del equipo los da la vista.
    /// </summary>
    class ParametrosPresenter : BasePresenter<IParametros>
    {
        private ParametrosModel _model;

        /// <summary>Los parámetros generales que edita la vista.</summary>
        public ParametrosDto parametro => _model.Entitat;

        public ParametrosPresenter(IParametros view)
            : base(view)
        {
            _model = new ParametrosModel();
        }

        /// <summary>Empieza con unos parámetros nuevos, hasta que se recuperan los guardados.</summary>
        public void IniciaDatos() => _model.NuevoDato();

        public void RecuperaParametros() => _model.RecuperaParametros();

        public void RefrescaUltimoNumeroVale() => _model.RefrescaUltimoNumeroVale();

        /// <summary>Valida; si hay errores los muestra y devuelve false.</summary>
        public bool ValidaParametros(ParametrosPorPC parametrosPorPC)
        {
            bool correctos = _model.ValidaParametros(parametrosPorPC);
            if (!correctos)
            {
                MyAppCommands.ShowAllMessages();
            }
            return correctos;
        }

        public void Guardar(ParametrosPorPC parametrosPorPC)
        {
            _model.Guardar(parametrosPorPC);
            MyAppCommands.ShowAllMessages();
        }
    }
}
