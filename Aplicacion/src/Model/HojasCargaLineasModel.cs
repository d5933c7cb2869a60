/*
 * Specializes the base model for load-sheet lines, holding view rows in one observable collection
 * and reporting the earliest row timestamp to the base filter logic.
 */
using CalreNix;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    internal class HojasCargaLineasModel : BaseModel<Hoja_carga_linea, V_HojasCargaLinea>
    {


        public HojasCargaLineasModel() : base() { }

        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            // Earliest Fecha_hora among loaded rows; the nullable Min yields null when the
            // collection is empty or every value is null.
            return _colDatos.Min(x => x.Fecha_hora);
        }

        private Hoja_carga_linea _Entitat;
        public override Hoja_carga_linea Entitat
        {
            get
            {
                return _Entitat;
            }
        }
                

        /// <summary>
        /// Created once; ColDatos hands out this same instance, so callers' changes go straight
        /// into it.
        /// </summary>
        private ObservableCollection<V_HojasCargaLinea> _colDatos = new ObservableCollection<V_HojasCargaLinea>();
        public override ObservableCollection<V_HojasCargaLinea> ColDatos
        {
            get
            {
                return this._colDatos;
            }
        }

        public override TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.Hoja_carga;
            }
        }
    }    
}
