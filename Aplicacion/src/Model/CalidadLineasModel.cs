/*
 * Edits a quality record (Calidad) and lists its rows (V_CalidadLineas). Save, delete, lookup and
 * validation all go through the gnu proxy with TipoObjeto.Analisis, while Tipo names the list
 * view. Outcomes are shown as LiteralManager messages. Entitat is set only by NuevoDato and the
 * two RefreshEntitat methods, and it must be loaded before Guardar, BorrarDato, DeleteObjecto,
 * GetNumeroLibreSeries or ValidaObjeto is called.
 */
using Globales;
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    class CalidadLineasModel : BaseModel<Calidad, V_CalidadLineas>
    {
        private ObservableCollection<V_CalidadLineas> _colDatos = new ObservableCollection<V_CalidadLineas>();

        private Calidad _Entitat;
        public override Calidad Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        public CalidadLineasModel() : base()
        {

        }

        public override TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.V_CalidadLineas;
            }
        }

        public override ObservableCollection<V_CalidadLineas> ColDatos
        {
            get { return _colDatos; }
        }

        /// <summary>
        /// Fecha previa de hoy que servirá como filtro en la cabecera.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha_hora);
        }

        public string _busqueda { get; set; }
        public ushort _nPag;
        public string sqlAnd { get; set; }

        #region Métodos

        public void Guardar()
        {
            // The record is sent only when LiteralManager holds no pending errors; otherwise
            // nothing is sent and no message is added.
            if (validateEntitat())
            {
                ObjGlobal ObjG = new ObjGlobal(Entitat);

                ObjGlobal Return = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Analisis, ObjG);

                if (Return.Estado)
                {
                    LiteralManager.LiteralList.Add(Return.Mensaje, TypeLiteralEnum.Information);
                }
                else
                {
                    LiteralManager.LiteralList.Add(Return.Mensaje, TypeLiteralEnum.Error);
                }
            }
        }

        public void NuevoDato()
        {
            // The record gets a client-generated Guid and the current local time as its date.
            _Entitat = new Calidad()
            {
                Id = Guid.NewGuid(),
                Fecha_hora = DateTime.Now
            };
        }

        public void BorrarDato()
        {
            ObjGlobal ObjG = new ObjGlobal(Entitat);
            ObjGlobal Return = gnu.ProxiDeleteObjetoGlobal(TipoObjeto.Analisis, ObjG);

            if (Return.Estado)
            {
                LiteralManager.LiteralList.Add(Return.Mensaje, TypeLiteralEnum.Information);
            }
            else
            {
                LiteralManager.LiteralList.Add(Return.Mensaje, TypeLiteralEnum.Error);
            }
        }

        private bool validateEntitat()
        {
            // Passes when no error message is queued in LiteralManager, whichever code added it.
            return !LiteralManager.HasErrors();
        }

        public bool ValidaLinea(Calidad_lineas lin)
        {
            return !LiteralManager.HasErrors();
        }

        public void OnClose()
        {
            // The shared proxy is closed only when its channel is open. Closing a faulted or
            // already closed channel is skipped.
            if (gnu.Proxi.State == System.ServiceModel.CommunicationState.Opened)
            {
                gnu.Close();
            }
            _Entitat = null;
        }

        public bool ExisteCalidad(string serie, int numero)
        {
            return true;
        }

        public void RefreshEntitatById(Guid id)
        {
            // A partial record carrying only the Id is sent as the lookup key, and the server
            // returns the full record with its related data.
            Calidad item = new Calidad { Id = id };
            ObjGlobal ObjG = gnu.ProxiGetByIdIncludesPersonalizadoGlobal(TipoObjeto.Analisis, new ObjGlobal(item));
            _Entitat = ObjG.DeSerializa<Calidad>();
            item = null;
        }

        public void RefreshEntitatBySerieNumero(string serie, long numero)
        {
            //Build a shallow item
            Calidad item = new Calidad { Fk_serie = serie, Numero = numero };
            ObjGlobal ObjG = gnu.ProxiGetByIdIncludesPersonalizadoGlobal(TipoObjeto.Analisis, new ObjGlobal(item));
            _Entitat = ObjG.DeSerializa<Calidad>();

            item = null;
        }

        public void DeleteObjecto()
        {
            try
            {
                // The deletion is carried by the entity's Deleted state through the update call,
                // unlike BorrarDato, which uses the delete call.
                Entitat.MarkAsDeleted();
                ObjGlobal ObjG = new ObjGlobal(Entitat);
                ObjGlobal Return = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Analisis, ObjG);

                if (Return.Estado)
                {
                    LiteralManager.LiteralList.Add(new Literal(Return.Mensaje, TypeLiteralEnum.Information));
                }
                else
                {
                    LiteralManager.LiteralList.Add(new Literal(Return.Mensaje, TypeLiteralEnum.Error));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void GetNumeroLibreSeries(string serie, TipoSerie tipoSerie)
        {
            // Asks the server for the next free number of the series and writes it straight onto
            // the loaded record.
            Entitat.Numero = gnu.ProxiGetNumeroLibreSeries(serie, tipoSerie);
        }

        public ObjGlobal ValidaObjeto()
        {
            // Valida el objeto
            this.Entitat.StopTracking();

            foreach (var item in Entitat.Calidad_lineas)
            {
                int? old = item.Fk_parametro;
                // The related parameter object is removed from each line before sending, and the
                // saved key is written back so each line still refers to its parameter by
                // Fk_parametro.
                item.Parametros_analisis = null;
                item.Fk_parametro = old;
            }

            // Validation only: the server checks the record and returns the result, and tracking
            // resumes afterwards whatever the outcome.
            ObjGlobal ObjG = gnu.ProxiValidaObjetoGlobal(TipoObjeto.Analisis, new ObjGlobal(this.Entitat));
            this.Entitat.StartTracking();
            return ObjG;
            // No grabamos nada aquí en la BBDD
        }

        public string GetLoteEtiquetaLotExistente(int centro, string almacen, string articulo, string lote)
        {
            // Any failure, including a lot that cannot be found or read, yields null instead of an
            // exception.
            try
            {
                ArticuloLoteCantidadDTO dto = new ArticuloLoteCantidadDTO();
                dto.Centro = centro;
                dto.Almacen = almacen;
                dto.Articulo = articulo;
                dto.Lote = lote;

                ObjGlobal ObjG = gnu.ProxiOperacionesEspeciales(OperacionEspecial.GET_LOTE_ETIQUETA_DE_LOTE_EXISTENTE, new ObjGlobal(dto));
                return ObjG.DeSerializa<Lote>().Lote_etiqueta; //si el lote existe, devuelve su documento/serie/num (i.e. "PR-000066")
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
    #endregion métodos
}
