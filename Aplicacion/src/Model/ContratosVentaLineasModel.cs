/*
 * Model for contract sale lines: it holds an observable collection of ContratosVentaLinea items
 * under the Contratos_venta object type and gives the base class the earliest line date.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    class ContratosVentaLineasModel : BaseModel<Contratos_venta, ContratosVentaLinea>
    {
        private Contratos_venta _Entitat;
        public override Contratos_venta Entitat
        {
            get { return _Entitat; }
        }

        private ObservableCollection<ContratosVentaLinea> _colDatos = new ObservableCollection<ContratosVentaLinea>();
        public override ObservableCollection<ContratosVentaLinea> ColDatos
        {
            get { return _colDatos; }
        }

        public override TipoObjeto Tipo { get { return TipoObjeto.Contratos_venta; } }

        #region Constructores
        public ContratosVentaLineasModel()
            : base()
        {
             
        }
        #endregion Constructores

        #region Metodos de Datos

        protected override Nullable<DateTime> DoGetFechaBeforeFiltro()
        {
            // Enumerable.Min over nullable dates skips nulls and returns null for an empty
            // collection, so with no lines loaded the base gets no date rather than an exception.
            return _colDatos.Min(x => x.Fecha); ;
        }

        #endregion Metodos de Datos
    }
}
