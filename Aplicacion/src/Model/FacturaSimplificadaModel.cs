using CalreNix;
using Globales;
using System.Collections.ObjectModel;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo de la consulta de facturas simplificadas del TPV: llena por páginas la lista de
    /// cabeceras (vista V_FacturasSimplCabecera) según el filtro de la barra de búsqueda.
    /// </summary>
    public class FacturaSimplificadaModel : BaseModel<Facturas_simpl_cabecera, V_FacturasSimplCabecera>
    {
        private Facturas_simpl_cabecera _Entitat = new Facturas_simpl_cabecera();
        private ObservableCollection<V_FacturasSimplCabecera> _colDatos = new ObservableCollection<V_FacturasSimplCabecera>();

        public override Facturas_simpl_cabecera Entitat
        {
            get { return _Entitat; }
        }

        public override ObservableCollection<V_FacturasSimplCabecera> ColDatos
        {
            get { return _colDatos; }
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.V_FacturasSimplCabecera; }
        }
    }
}
