using System;
using System.Collections.ObjectModel;
using System.Linq;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Las safatas (ctlSafata): la búsqueda filtrada pagina la vista V_Safata por fechas, de la más
    /// reciente hacia atrás; Entitat es la safata en curso.
    /// </summary>
    public class SafataModel : BaseModelDto<Safata, V_Safata>
    {
        private Safata _Entitat = new Safata();
        private readonly ObservableCollection<V_Safata> _colDatos = new ObservableCollection<V_Safata>();

        public Safata Entitat
        {
            get { return _Entitat; }
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.V_Safata; }
        }

        public override ObservableCollection<V_Safata> ColDatos
        {
            get { return _colDatos; }
        }

        /// <summary>
        /// La página siguiente empieza antes de la safata más antigua ya cargada.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha);
        }
    }
}
