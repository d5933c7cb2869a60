using Aplicacion.Extensions;
using BelteFen;
using MilaRo.DataModel.Repository;
using Globales;
using System;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo de DAV (Documento Acompañamiento Vitivinícola).
    /// Gestiona el ciclo de vida completo: generación desde documentos origen, edición y persistencia.
    /// </summary>
    class DavModel
    {
        private DavDoc _Doc;
        public DavDoc Doc { get { return _Doc; } }

        /// <summary>Indica si el documento actual ha sido modificado y pendiente de guardar.</summary>
        public bool Modificado { get; set; }

        /// <summary>Indica si el documento actual es uno que no se ha guardado aún</summary>
        public bool EsNuevo { get; private set; }

        public void NuevoDato()
        {
            // The Id is set before saving so that lines can reference the header right away.
            _Doc = new DavDoc { Id = Guid.NewGuid() };
            EsNuevo = true;
            Modificado = false;
        }

        public void RefreshDocById(Guid id)
        {
            _Doc = OAS.Uow.Dav.GetByIdFull(id);
            // If no record matches, _Doc becomes null and EsNuevo true. ValidaObjeto then reports
            // that no DAV is on screen.
            EsNuevo = _Doc == null;
            Modificado = false;
        }

        public void RefreshDocBySerieNumero(string serie, long numeroReferencia)
        {
            _Doc = OAS.Uow.Dav.GetBySerieNumero(serie, numeroReferencia);
            EsNuevo = _Doc == null;
            Modificado = false;
        }

        /// <summary>Comprueba si existe un DAV con el GUID indicado en BD.</summary>
        public bool Existe(Guid id)
        {
            return OAS.Uow.Dav.GetByIdFull(id) != null;
        }

        /// <summary>Carga un DAV existente, genera nuevo GUID, resetea trazabilidad y marca como nuevo</summary>
        public void DuplicarDesde(Guid id)
        {
            var dav = OAS.Uow.Dav.GetByIdFull(id);
            // An unknown id leaves the document on screen untouched.
            if (dav == null) return;

            _Doc = dav;
            _Doc.Id = Guid.NewGuid();
            _Doc.Firma_nombre = null;
            _Doc.Firma_fecha = null;
            _Doc.Firma_localidad = null;
            _Doc.Autorizado_por = null;
            _Doc.Numero_autorizacion = null;
            _Doc.Usuario_creacion = null;
            _Doc.Fecha_creacion = null;
            _Doc.Usuario_modificacion = null;
            _Doc.Fecha_modificacion = null;
            _Doc.Numero_referencia = 0;

            // Each copied line gets a new Id and points to the new header Id. This way no line
            // keeps the id or header of the source DAV.
            foreach (var linea in _Doc.Lineas)
            {
                linea.Id = Guid.NewGuid();
                linea.Fk_cabecera = _Doc.Id;
            }

            EsNuevo = true;
            Modificado = true;
            // Must run after EsNuevo is set, because CambioFechaExpedicion does nothing on saved
            // documents. If the copied dispatch date is invalid, Numero_referencia stays 0.
            CambioFechaExpedicion();
        }

        public void Guardar()
        {
            try
            {
                var res = OAS.Uow.Dav.Save(_Doc);

                LiteralManager.LiteralList.AddList(res.LiteralList);

                // The returned document replaces the current one only on success. On error the
                // edits stay on screen and Modificado is not cleared.
                if (!res.Error && res.Value != null)
                {
                    _Doc = res.Value;
                    EsNuevo = false;
                    Modificado = false;
                }
            }
            catch (Exception e)
            {
                // Exceptions turn into error messages, and the current state is kept.
                LiteralManager.LiteralList.Add(e.Message, TypeLiteralEnum.Error);
            }
        }

        public void BorrarDato()
        {
            try
            {
                var res = OAS.Uow.Dav.Delete(_Doc.Id);
                LiteralManager.LiteralList.AddList(res.LiteralList);
                if (!res.Error)
                {
                    // After a successful delete the screen resets to a blank new DAV.
                    NuevoDato();
                }
            }
            catch (Exception e)
            {
                LiteralManager.LiteralList.Add(e.Message, TypeLiteralEnum.Error);
            }
        }

        public ApiResp ValidaObjeto()
        {
            if (_Doc == null)
            {
                var resApi = new ApiResp();
                resApi.AddError("No hay ningún DAV en pantalla.");
                return resApi;
            }
            return OAS.Uow.Dav.ValidaObjeto(_Doc);
        }

        public ApiResp ValidaObjetoBorrar()
        {
            var resApi = new ApiResp();

            // A DAV that was never saved has nothing in the database to delete.
            if (_Doc == null || this.EsNuevo)
            {
                resApi.AddError("Seleccione un Dav primero");
            }
            return resApi;
        }

        /// <summary>Valida que una línea tiene los campos obligatorios antes de añadirla al DAV.</summary>
        /// <param name="linea">La línea a validar.</param>
        /// <returns><c>true</c> si la línea es válida; <c>false</c> si hay errores en <see cref="LiteralManager.LiteralList"/>.</returns>
        public bool ValidaLineaParaAñadir(Dav_lineasDto linea)
        {
            if (linea.Fk_articulo.IsNullOrEmptyOrWhiteSpace() || !OAS.Uow.Articulos.Exist(linea.Fk_articulo))
            {
                LiteralManager.LiteralList.AddError("Debe especificar artículo");
            }

            if (string.IsNullOrWhiteSpace(linea.Lote))
            {
                LiteralManager.LiteralList.AddError("Debe especificar un lote");
            }

            // Cantidad is nullable. A missing value, zero or a negative value is rejected.
            if (!linea.Cantidad.HasValue || linea.Cantidad <= 0)
            {
                LiteralManager.LiteralList.AddError("Debe indicar una cantidad");
            }

            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Genera un DAV desde el documento indicado en la cabecera (Compra/Venta/Remision).
        /// Solo vuelca datos si la generación fue exitosa
        /// </summary>
        public void CargaDatosDocumentoAsociado()
        {
            if (_Doc == null) return;

            var res = OAS.Uow.Dav.GenerarDesdeDocumento(_Doc.SerieTipoDoc, _Doc.Serie_documento,
                _Doc.Numero_documento.ToLong(), false);

            if (res.Error)
            {
                LiteralManager.LiteralList.AddList(res.LiteralList);
                return;
            }

            var origen = res.Value;

            // With no source data, the DAV on screen stays unchanged.
            if (origen == null) return;

            VuelcaDatosDocumentoAsociado(origen);

            // si es un dav nuevo busca la serie y numero
            if (EsNuevo)
            {
                CambioFechaExpedicion();
            }
        }

        /// <summary>
        /// Busca el DAV asociado al documento origen. Si no existe, lo genera y vuelca los datos.
        /// Devuelve true si ya existía (mostrar mensaje "ya existe un DAV para ese documento").
        /// </summary>
        public bool CargaDesdeDocumentoAsociado(string serieTipoDoc, string serie, long numero)
        {
            var res = OAS.Uow.Dav.GenerarDesdeDocumento(serieTipoDoc, serie, numero, true);

            if (res.Error || res.Value == null)
            {
                LiteralManager.LiteralList.AddList(res.LiteralList);
                return false;
            }

            // The "EXISTENTE" marker in JsonObject means a DAV already exists for this source
            // document. That one is loaded as saved and unmodified, and not as a new one.
            var yaExistia = res.JsonObject == "EXISTENTE";

            _Doc = res.Value;
            EsNuevo = !yaExistia;
            Modificado = !yaExistia;

            if (yaExistia)
            {
                LiteralManager.LiteralList.AddList(res.LiteralList);
            }

            return yaExistia;
        }

        /// <summary>Vuelca los datos de cabecera del documento de origen al DAV actual, reemplazando líneas.</summary>
        private void VuelcaDatosDocumentoAsociado(DavDoc origen)
        {
            _Doc.Fk_empresa = origen.Fk_empresa;
            _Doc.Fk_centro_salida = origen.Fk_centro_salida;
            _Doc.Fecha_expedicion = origen.Fecha_expedicion;
            _Doc.Fk_destinatario = origen.Fk_destinatario;
            _Doc.Fk_transportista = origen.Fk_transportista;
            _Doc.Matricula = origen.Matricula;
            _Doc.Lugar_de_entrega = origen.Lugar_de_entrega;
            _Doc.Autorizado_por = origen.Autorizado_por;
            _Doc.Autoridad_competente_lugar_salida = origen.Autoridad_competente_lugar_salida;
            _Doc.Firma_nombre = origen.Firma_nombre;
            _Doc.Firma_localidad = origen.Firma_localidad;

            _Doc.Lineas.Clear();

            // The source lines are moved into this DAV, not copied. Each gets a new Id and points
            // to this header, so none shares an id with the source.
            foreach (var linea in origen.Lineas)
            {
                linea.Id = Guid.NewGuid();
                linea.Fk_cabecera = _Doc.Id;
                _Doc.Lineas.Add(linea);
            }

            Modificado = true;
        }

        public void CambioFechaExpedicion()
        {
            // Only unsaved documents get a series and number from the date. Saved ones keep the
            // ones they were stored with.
            if (_Doc == null || !EsNuevo) { return; }
            if (!_Doc.Fecha_expedicion.EsFechaValida()) { return; }

            var serieNumero = OAS.Uow.Dav.GetSerieYNumeroLibre(_Doc.Fecha_expedicion.ToDateTime());

            // If no free series comes back, the current Serie and Numero_referencia stay as they
            // are.
            if (serieNumero == null) { return; }

            _Doc.Serie = serieNumero.Serie;
            _Doc.Numero_referencia = serieNumero.Numero;
        }
        public void OnClose()
        {
            _Doc = null;
        }
    }
}
