/*
 * Keeps one pallet as the screen's current record and moves it between the screen and the remote
 * service through gnu. RefreshEntitatById loads a pallet by SSCC and NuevoDato starts an empty
 * one. Guardar, BorrarDato and DeleteObjecto send the pallet back and pass the service's message
 * to LiteralManager. Entitat is the state that the save, delete and validate calls all read, so a
 * pallet must be loaded or created before any of them runs. RefrescaSSCC and
 * GetLoteEtiquetaLotExistente are separate service lookups. OnClose closes the connection and
 * drops the pallet.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Linq;

namespace Aplicacion.Model
{
    /// <summary>
    /// Screen model for pallets. A pallet is looked up by its SSCC.
    /// </summary>
    class PaletsModel : BaseModel<Palet, V_Palets>
    {
        private Palet _Entitat;
        public override Palet Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        public ushort _nPag;

        public override Globales.TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.PaletizacionPalets;
            }
        }

        private System.Collections.ObjectModel.ObservableCollection<V_Palets> _colDatos = new System.Collections.ObjectModel.ObservableCollection<V_Palets>();
        /// <summary>
        /// La coleccion con la que se trabaja en una ventana para dar un acceso directo
        /// </summary>
        public override System.Collections.ObjectModel.ObservableCollection<V_Palets> ColDatos
        {
            get { return _colDatos; }
        }
        public string _busqueda { get; set; }
        public string sqlAnd { get; set; }
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            // Gives the earliest Fecha_hora among the pallet rows loaded into the collection.
            return _colDatos.Min(x => x.Fecha_hora);
        }
        public void RefrescaSSCC()
        {
            // The pallet's Fk_centro should already be set, because it is the only value sent to
            // the service.
            if (_Entitat != null)
            {
                // The service generates a unique number for the pallet's centre. The call does
                // nothing when there is no pallet loaded.
                _Entitat.SSCC = gnu.ProxiOperacionesEspeciales(OperacionEspecial.GeneraNumeroUnico, new ObjGlobal(_Entitat.Fk_centro)).DeSerializa<string>();
            }
        }

        public void Guardar()
        {
            // The pallet is sent only if LiteralManager holds no errors.
            if (validateEntitat())
            {
                ObjGlobal oG = new ObjGlobal(Entitat);
                ObjGlobal oGRet = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Palet, oG);
                if (oGRet.Estado)
                {
                    LiteralManager.LiteralList.Add(oGRet.Mensaje, TypeLiteralEnum.Information);
                }
                else
                {
                    LiteralManager.LiteralList.Add(oGRet.Mensaje, TypeLiteralEnum.Error);
                }
            }
        }
        public void NuevoDato()
        {
            // The new pallet carries no change-tracking mark and no SSCC.
            _Entitat = new Palet();
        }

        public void BorrarDato()
        {
            ObjGlobal oG = new ObjGlobal(Entitat);
            // The pallet is sent as it is to the delete call. On success the local pallet is not
            // cleared, so Entitat still holds the deleted record.
            ObjGlobal oGRet = gnu.ProxiDeleteObjetoGlobal(TipoObjeto.Palet, oG);

            if (oGRet.Estado)
            {
                LiteralManager.LiteralList.Add(oGRet.Mensaje, TypeLiteralEnum.Information);
            }
            else
            {
                LiteralManager.LiteralList.Add(oGRet.Mensaje, TypeLiteralEnum.Error);
            }
        }
        private bool validateEntitat()
        {
            // Checks only the errors already in LiteralManager, not the pallet's fields.
            return !LiteralManager.HasErrors();
        }
        public bool ValidaLinea(Palets_lineas lin)
        {
            return !LiteralManager.HasErrors();
        }
        public void OnClose()
        {
            // The connection is closed only when it is still open. Unlike in Guardar and
            // BorrarDato, it is closed here.
            if (gnu.Proxi.State == System.ServiceModel.CommunicationState.Opened)
            {
                gnu.Close();
            }
            // After this call Entitat is null, so any further save, delete or validation needs a
            // new load first. The collection is left untouched.
            _Entitat = null;
        }

        public bool ExistePalet(string id)
        {
            return true;
        }
        public void RefreshEntitatById(string id)
        {
            // The SSCC is the lookup key.
            Palet palet = new Palet { SSCC = id };
            ObjGlobal oGRet = gnu.ProxiGetByIdIncludesPersonalizadoGlobal(TipoObjeto.Palet, new ObjGlobal(palet));
            _Entitat = oGRet.DeSerializa<Palet>();
            palet = null;
        }
        public void DeleteObjecto()
        {
            try
            {
                // The pallet is marked deleted and sent through the update call, so the deletion
                // goes as a tracked change.
                _Entitat.MarkAsDeleted();

                ObjGlobal oG = new ObjGlobal(Entitat);
                ObjGlobal oGRet = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Palet, oG);

                // A failed update leaves the local pallet marked as deleted.
                if (oGRet.Estado)
                {
                    LiteralManager.LiteralList.Add(new Literal(oGRet.Mensaje, TypeLiteralEnum.Information));
                }
                else
                {
                    LiteralManager.LiteralList.Add(new Literal(oGRet.Mensaje, TypeLiteralEnum.Error));
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        public ObjGlobal ValidaObjeto()
        {
            // Validation is done by the service on the whole pallet. The result is returned to the
            // caller, not added to LiteralManager.
            return gnu.ProxiValidaObjetoGlobal(TipoObjeto.Palet, new ObjGlobal(Entitat));
        }

        public string GetLoteEtiquetaLotExistente(int centro, string almacen, string articulo, string lote)
        {
            try
            {
                // The lot is identified by four values together: centre, warehouse, article and
                // lot code.
                ArticuloLoteCantidadDTO datDTO = new ArticuloLoteCantidadDTO();
                datDTO.Centro = centro;
                datDTO.Almacen = almacen;
                datDTO.Articulo = articulo;
                datDTO.Lote = lote;
                ObjGlobal oGRet = gnu.ProxiOperacionesEspeciales(OperacionEspecial.GetLoteByArticuloLoteAlmacenCentro, new ObjGlobal(datDTO));
                Lote dat = oGRet.DeSerializa<Lote>();
                // Only the lot's label is returned. The rest of the lot record is discarded.
                return dat.Lote_etiqueta;
            }
            catch (Exception)
            {
                // Any failure returns null instead of an exception. This includes the case where
                // the service returns no lot, because reading that lot's label then throws.
                return null;
            }
        }


    }
}
