/*
 * Exposes the V_FincasCultivos view rows as a bindable collection for BaseModel, keyed to
 * TipoObjeto.V_FincasCultivos, with Finca as the entity type.
 */
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System.Collections.ObjectModel;

namespace Aplicacion.Model
{
    class FincasCultivosModel : BaseModel<Finca, V_FincasCultivos>
    {
        public int nPags;
        public ushort nPag;

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.V_FincasCultivos; }
        }

        public override ObservableCollection<V_FincasCultivos> ColDatos
        {
            get { return _colDatos; }
        }


        /// <summary>
        /// Created with the model, so ColDatos starts as an empty collection, never null.
        /// </summary>
        private ObservableCollection<V_FincasCultivos> _colDatos = new ObservableCollection<V_FincasCultivos>();

        private Finca _entitat;

        public override Finca Entitat
        {
            get
            {
                return _entitat;
            }
        }
    }
}
