/*
 * Binds the generic base model to simplified-invoice lines, so the row being edited is a
 * Facturas_simpl_lineas entity while the listed rows come from the V_FacturasSimplLineas view
 * identified by Tipo.
 */
using CalreNix;
using Globales;
using System.Collections.ObjectModel;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo de la lista de líneas de factura simplificada (vista V_FacturasSimplLineas).
    /// </summary>
    public class FacturaSimplificadaLineasModel : BaseModel<Facturas_simpl_lineas, V_FacturasSimplLineas>
    {
        private Facturas_simpl_lineas _Entitat = new Facturas_simpl_lineas();
        /// <summary>
        /// Starts as an empty collection rather than null, so ColDatos can be read before any page
        /// of lines has been loaded.
        /// </summary>
        private ObservableCollection<V_FacturasSimplLineas> _colDatos = new ObservableCollection<V_FacturasSimplLineas>();

        public override Facturas_simpl_lineas Entitat
        {
            get { return _Entitat; }
        }

        public override ObservableCollection<V_FacturasSimplLineas> ColDatos
        {
            get { return _colDatos; }
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.V_FacturasSimplLineas; }
        }
    }
}
