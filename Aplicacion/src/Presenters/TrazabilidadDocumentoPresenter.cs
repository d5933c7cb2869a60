/*
 * Serves a traceability form by passing document, lot and due-date queries on to a
 * TrazabilidadDocumentoModel. Most queries hand back a List of lines directly. BuscarVencimientos
 * returns nothing; its results are read afterwards through ColDatosVencimientos, which exposes the
 * model's collection. The presenter holds no state besides the model, which OnClose closes and
 * clears.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Aplicacion.Model;
using BelteFen;
using Globales;

namespace Aplicacion.Presenters
{
    internal class TrazabilidadDocumentoPresenter : BasePresenter<IFormControl>
    {
        TrazabilidadDocumentoModel _model;

        public TrazabilidadDocumentoPresenter(IFormControl view) : base(view)
        {
            _model = new TrazabilidadDocumentoModel();
        }

        
        /// <summary>
        /// Reads the model's ColDatos on each access, so the view always gets whichever collection
        /// the model currently holds.
        /// </summary>
        public ObservableCollection<V_VencimientosDescripcionesDto> ColDatosVencimientos { get { return _model.ColDatos; } }

        public void OnClose()
        {
            _model.OnClose();
            _model = null;
        }
        public List<LineaDocumentoDTO> GetLineasDocumento(string serieTipoDoc, string serie, long numero) { return _model.GetLineasDocumento(serieTipoDoc, serie, numero); }
        public List<LineaDocumentoDTO> GetLineasDocumentosAsociados(string tipoDocumento, string serie, long numero) { return _model.GetLineasDocumentosAsociados(tipoDocumento, serie, numero); }
        public List<LineaDocumentoDTO> GetLineasDocumentosQueContienenLote(string lote) { return _model.GetLineasDocumentosQueContienenLote(lote); }
        public List<LineaDocumentoDTO> GetLineasDocumentosQueContienenLoteEtiqueta(string loteEtiqueta) { return _model.GetLineasDocumentosQueContienenLoteEtiqueta(loteEtiqueta); }
        public bool ExistsDocumento(string tipoDocumento, string serie, long numero) { return _model.ExistsDocumento(tipoDocumento, serie, numero); }

        public List<SerieNumeroRespDto> BuscarDocumentoPorSuReferencia(string serieTipoDoc, string suReferencia) { return _model.BuscarDocumentoPorSuReferencia(serieTipoDoc, suReferencia); }

        /// <summary>
        /// Returns nothing. Whatever the model loads is reached through ColDatosVencimientos, not
        /// through a return value.
        /// </summary>
        public void BuscarVencimientos(FiltroBusqueda filtro)
        {
            _model.BuscarVencimientos(filtro);
        }

        /// <summary>
        /// The two BuscarDocumentos overloads differ in argument count. This one takes a person
        /// code first; the next takes the document-type series first and the person last.
        /// </summary>
        public List<LineaDocumentoDTO> BuscarDocumentos(string personaCodigo, byte estado)
        {
            return _model.BuscarDocumentos(personaCodigo, estado);
        }

        public List<LineaDocumentoDTO> BuscarDocumentos(string serieTipoDoc, byte estado, string persona)
        {
            return _model.BuscarDocumentos(serieTipoDoc, estado, persona);
        }

    }
}
