/*
 * Edits Series_hojas_carga records keyed by Serie, holding the current record in Entitat and the
 * listed ones in ColDatos. Guardar and BorrarDato both send Entitat through the same update call;
 * a delete is signalled only by calling MarkAsDeleted on Entitat beforehand. On success they
 * report the message, ask OAS to reload its Series_hojas_carga collection and update ColDatos; on
 * failure they only report the error. OnClose sets both fields to null, so no other member can be
 * used afterwards.
 */
namespace Aplicacion.Model
{
    using BelteFen;
    using System.Collections.ObjectModel;
    using System.Linq;
    using CalreNix;
    using Globales;
    using Aplicacion.Extensions;

    internal class SeriesHojasCargaModel : BaseModel<Series_hojas_carga, Series_hojas_carga>
    {
        private Series_hojas_carga _Entitat;

        public override Series_hojas_carga Entitat
        {
            get { return _Entitat; }
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Series_hojas_carga; }
        }

        public override ObservableCollection<Series_hojas_carga> ColDatos
        {
            get { return _colDatos; }
        }

        private ObservableCollection<Series_hojas_carga> _colDatos = new ObservableCollection<Series_hojas_carga>();

        public SeriesHojasCargaModel() {
            _Entitat = new Series_hojas_carga();
        }

        public void Guardar() {
            ObjGlobal datos = new ObjGlobal(Entitat);
            ObjGlobal oRes = fhw.ProxiUpdateObjetoGlobal(Tipo, datos);
            if (oRes.Estado) {
                LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Information);

                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_hojas_carga, flagForzarCarga: true);

                // A new Serie adds Entitat itself, so the list and Entitat share one object until
                // NuevoDato replaces Entitat. An existing Serie gets Entitat's values copied in,
                // with tracking stopped during the copy.
                Series_hojas_carga aux = this.ColDatos.Where(p => p.Serie == this.Entitat.Serie).FirstOrDefault();
                if (aux == null) {
                    this.ColDatos.Add(this.Entitat);
                }
                else {
                    aux.StopTracking();
                    Globales.Funciones.CopiaObj(this.Entitat, aux);
                    aux.StartTracking();
                }
            } else {
                LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Error);
            }
        }

        public void NuevoDato() {
            // Tracking is stopped on the outgoing record and started on the new blank one, whose
            // Serie is left at its default.
            this.Entitat.StopTracking();

            _Entitat = new Series_hojas_carga();
            
            this.Entitat.StartTracking();
        }

        public void BorrarDato()
        {
            // Primero eliminamos
            Entitat.MarkAsDeleted();
            ObjGlobal oGlob = new ObjGlobal(Entitat);
            ObjGlobal oRes = fhw.ProxiUpdateObjetoGlobal(Tipo, oGlob);
            if (oRes.Estado)
            {
                LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Information);
                // Quitamos elemento de la colección
                Series_hojas_carga itemEliminar = this.ColDatos.Where(obj => obj.Serie == Entitat.Serie).First();
                this.ColDatos.Remove(itemEliminar);

                // Se llama a recargar en caso de que se este usando el TPaginador
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_hojas_carga, true);
            }
            else
            {
                LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Error);
            }
        }

        public override void OnClose() {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
