/*
 * Runs a batch of documents through an IGeneradorDocumentos strategy, which lists the items,
 * writes one file per item and links the source row back. The constructor makes sure the
 * strategy's type code exists in buzon_tipo_documento and caches its id. ObtenerDocumentos or
 * ObtenerDocumentosEXP fill the shared _listaDocumentos and then call GenerarDocumentos. With
 * TipoProcesoGeneracion 0 each file's bytes are stored as a mailbox document record; with 1 the
 * file is sent for signing together with the person's signing data. Progress is reported through
 * events, results collect in Estados and Errores, and Detener sets a flag that is checked before
 * each item.
 */
using BelteFen;
using CalreNix;
using MilaRo.RepositoryV2;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace Aplicacion.Clases
{
    public class GeneradorDocumentos
    {
        /// <summary>
        /// Strategy that supplies the type code, the item list, the file generation and the
        /// back-link of each saved document.
        /// </summary>
        private IGeneradorDocumentos docGenerator;
        /// <summary>
        /// Null after construction; GenerarDocumentos indexes it, so one of the two Obtener methods
        /// must run before a direct call to GenerarDocumentos.
        /// </summary>
        protected List<SerieNumeroRespDto> _listaDocumentos;

        /// <summary>
        /// Date range kept from ObtenerDocumentos and read only in the "CR" branch;
        /// ObtenerDocumentosEXP does not reset it.
        /// </summary>
        private DateTime? FechaInicioAux;
        private DateTime? FechaFinAux;
        bool _CANCELAR = false;

        /// <summary>
        /// ProgressEvent receives the 1-based position of the item being processed, and 0 at the
        /// start of a run, while TotalEvent receives the item count.
        /// </summary>
        public event ProgressDel ProgressEvent;
        public event ProgressDel TotalEvent;
        public event ProgressEnd EndEvent;
        /// <summary>
        /// Recomputed on each read as the distinct person codes of the current list.
        /// </summary>
        public List<string> ListPersonas { get { return _listaDocumentos.Select(x => x.CodigoPersona).Distinct().ToList(); } }

        public int IdTipo { get; set; }
        /// <summary>
        /// 0 stores documents internally and 1 sends them for signing; any other value reaches
        /// neither branch.
        /// </summary>
        public int TipoProcesoGeneracion { get; set; }
        /// <summary>
        /// Appended to the document name only when the strategy does not implement
        /// IWebDocumentName.
        /// </summary>
        public string TextoAdicionalNombre { get; set; }

        /// <summary>
        /// Errores and Estados are cleared at the start of each GenerarDocumentos run.
        /// </summary>
        ObservableCollection<string> _Errores = new ObservableCollection<string>();
        public ObservableCollection<string> Errores { get => _Errores; set => _Errores = value; }

        ObservableCollection<string> _Estados = new ObservableCollection<string>();
        public ObservableCollection<string> Estados { get => _Estados; set => _Estados = value; }
        public bool CANCELAR { get => _CANCELAR; set => _CANCELAR = value; }

        private FirmafyClass firmafy = new FirmafyClass();

        public GeneradorDocumentos(IGeneradorDocumentos docGenerator)
        {
            this.docGenerator = docGenerator;
            _listaDocumentos = null;

            var listaDescripciones = OAS.Uow.buzon_tipo_documento.GetAll();
            // If no row has the strategy's code, one is created with its description and the list
            // is reloaded so the new id can be read.
            if (listaDescripciones.All(x => x.codigo != docGenerator.CodigoTipo))
            {
                OAS.Uow.buzon_tipo_documento.Create(new buzon_tipo_documentoDto { codigo = docGenerator.CodigoTipo, descripcion = docGenerator.DescripcionTipo });
                listaDescripciones = OAS.Uow.buzon_tipo_documento.GetAll();
            }
            // The cached id becomes fk_tipo_documento of every stored document.
            this.IdTipo = listaDescripciones.FirstOrDefault(x => x.codigo == docGenerator.CodigoTipo).id;

        }


        public void ObtenerDocumentos(string[] Series, DateTime? FechaDesde = null, DateTime? FechaHasta = null, int? NumDesde = null, int? NumHasta = null, List<string> personas = null, bool Sobreescribir = false, bool IncluirBasesConIrpfCero = false)
        {
            // Every filter is forwarded unchanged, together with the current
            // TipoProcesoGeneracion.
            _listaDocumentos = docGenerator.ObtenerDocumentos(TipoProcesoGeneracion, Series, FechaDesde, FechaHasta, NumDesde, NumHasta, personas, Sobreescribir, IncluirBasesConIrpfCero);
            // The total is raised before generation starts, so a listener can size its progress
            // display first.
            TotalEvent?.Invoke(_listaDocumentos.Count());
            FechaInicioAux = FechaDesde;
            FechaFinAux = FechaHasta;
            GenerarDocumentos();
        }

        public void ObtenerDocumentosEXP(List<Aplicacion.Extensions.ExpedienteDuplicar> Ids, DateTime fechaDoc, string NotaPiePagina)
        {
            // Each expediente becomes one item: all items share fechaDoc, and Identificacion goes
            // into Auxiliar, which later becomes the stored record's Identificacion.
            _listaDocumentos = new System.Collections.Generic.List<SerieNumeroRespDto>();
            _listaDocumentos.Clear();
            foreach (var Id in Ids)
            {
                _listaDocumentos.Add(new SerieNumeroRespDto
                {
                    Id = Id.Id,
                    Serie = Id.Serie,
                    Numero = Id.Numero,
                    Fecha = fechaDoc,
                    Auxiliar = Id.Identificacion,
                    CodigoPersona = Id.Fk_persona
                });
            }

            TotalEvent?.Invoke(_listaDocumentos.Count());
            GenerarDocumentos();
        }

        public void AsignaParametrosInforme(object aux)
        {
            // Forwarded as is; the parameter's meaning depends entirely on the strategy.
            docGenerator.AsignaParametrosInforme(aux);
        }
        private void ReportProgress(int ProgressPercentage)
        {
            ProgressEvent?.Invoke(ProgressPercentage);
        }

        public void GenerarDocumentos()
        {
            try
            {
                // Resetting the flag keeps an earlier Detener call from stopping this run.
                CANCELAR = false;
                Errores.Clear();
                Estados.Clear();
                ReportProgress(0);

                for (int i = 0; i < _listaDocumentos.Count(); i++)
                {
                    // Cancelling leaves the remaining items untouched, but EndEvent still fires
                    // from the finally block.
                    if (CANCELAR) break;
                    ReportProgress(i + 1);

                    string path; 
                    // "CR" documents are generated per person over the stored date range, and the
                    // item is then rewritten so the stored record carries the period's end year as
                    // Numero, the end date as Fecha and the Serie as Auxiliar.
                    if (docGenerator.CodigoTipo == "CR")
                    {
                        path = docGenerator.GenerarFicherodoc(_listaDocumentos[i].CodigoPersona, FechaInicioAux.ToDateTime(), FechaFinAux.ToDateTime());
                        _listaDocumentos[i].Numero =  FechaFinAux.ToDateTime().Year;
                        _listaDocumentos[i].Fecha = FechaFinAux.ToDateTime();
                        _listaDocumentos[i].Auxiliar = _listaDocumentos[i].Serie;
                    }
                    else
                        path = docGenerator.GenerarFicherodoc(_listaDocumentos[i]);

                    // A null or empty path means nothing was produced, so the item is skipped
                    // without any message.
                    if (path != null && path != "")
                    {
                        if (this.TipoProcesoGeneracion == 0)           //Interna
                        {
                            var documento = this.CrearDocumento(_listaDocumentos[i]);
                            // The whole file is read into the record before Create, because the
                            // file is deleted right after.
                            documento.Doc_buzon_documento_contenido = new buzon_documento_contenidoDto { contenido = getFileData(path) };
                            var doc = OAS.Uow.Doc_buzon_documento.Create(documento);
                            // The source row is linked back only when Create returns a record.
                            if (doc!=null)
                            {
                                ActualizarDocumentoGuardado(_listaDocumentos[i],doc.id);
                            }                              
                            File.Delete(path);
                            Estados.Add(string.Format("Documento {0} / {1}-{2} de la persona {3}, guardado correctamente", _listaDocumentos[i].SerieTipoDoc, _listaDocumentos[i].Serie, _listaDocumentos[i].Numero, _listaDocumentos[i].CodigoPersona));

                        }
                        else if (this.TipoProcesoGeneracion == 1)      //Para Firmar
                        {
                            SerieNumeroRespDto documento = _listaDocumentos[i]; 
                            string strAux = string.Format("Persona: {0}-{1}  Doc: {2}-{3} -->", documento.CodigoPersona, OAS.GetNombrePersona(documento.CodigoPersona), documento.Serie, documento.Numero);
                            var firma = CrearFirmaDocumento(documento);
                            // Mobile, email, NIF, name and notification type are all required, and
                            // a missing one records an error instead of sending.
                            if (firma.Firmafy_movil.IsNullOrEmptyOrWhiteSpace() || firma.Firmafy_email.IsNullOrEmptyOrWhiteSpace() || firma.Firmafy_nif.IsNullOrEmptyOrWhiteSpace() || firma.Firmafy_nombre.IsNullOrEmptyOrWhiteSpace() || firma.Tipo_notificacion == null)
                            {
                                Errores.Add(documento.CodigoPersona + "-" + OAS.GetNombrePersona(documento.CodigoPersona) + " --> Faltan datos para la firma del documento");
                            }
                            else
                            {
                                try
                                {
                                    // The document is referenced as SerieTipoDoc-Serie-Numero, for
                                    // example FV-A-15.
                                    ObjGlobal bag = firmafy.FirmarDocumento(path, firma.SerieTipoDoc + "-" + firma.Serie + "-" + firma.Numero.ToString(), _listaDocumentos[i].CodigoPersona);
                                if (bag.Estado) 
                                {

                                        Estados.Add(strAux + "Documento enviado a Firmafy correctamente");
                                        ServicioClase service = new ServicioClase();
                                        // After a successful send, the signature record is saved
                                        // through the service.
                                        bag = service.Proxi.UpdateObjetoGlobal(TipoObjeto.Firmas_documentos, new ObjGlobal(firma));
                                        service.Close(); 

                                    }
                                else
                                    Errores.Add(strAux + bag.Mensaje);

                                }
                                
                                catch (Exception e)
                                {
                                    // Catching per document keeps one failed send from stopping
                                    // the rest of the batch.
                                    Errores.Add(strAux + e.Message);
                                }
                            }
                            // The temporary file is removed whether or not it was sent.
                            File.Delete(path);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception outside the inner try ends the whole run at that item.
                Errores.Add("Error en la generación de documentos: " + ex.Message);
            }
            finally
            {
                EndEvent?.Invoke();
            }
        }

        private Doc_buzon_documentoDto CrearDocumento(SerieNumeroRespDto doc)
        {
            string nombreDoc;
            var webDocumentName = docGenerator as IWebDocumentName;
            if (webDocumentName != null)
                nombreDoc = webDocumentName.GetDocumentName(doc);
            else
                nombreDoc = string.IsNullOrEmpty(TextoAdicionalNombre) ? string.Format("{0}-{1}", doc.Serie, doc.Numero) : string.Format("{0}-{1} {2}", doc.Serie, doc.Numero, TextoAdicionalNombre);
            // One timestamp is taken so that the import and creation times are identical.
            var ahora = DateTime.Now;
            return new Doc_buzon_documentoDto
            {
                fk_tipo_documento = IdTipo,
                nombre = nombreDoc,
                extension = "pdf",
                fk_persona = doc.CodigoPersona,
                fecha = doc.Fecha.ToDateTime(),
                Identificacion = doc.Auxiliar,
                Fecha_importacion = ahora,
                Fecha_creacion = ahora,
            };
        }

        public Firmas_documentos CrearFirmaDocumento(SerieNumeroRespDto doc)
        {
            var servicio = new ServicioClase();
            // The service is closed before the DTO is built, since only the fetched person's
            // values are needed.
            var persona = servicio.Proxi.Persona_GetByCodigoIncludeDireccionesCuentas(doc.CodigoPersona);
            servicio.Close();
            return new Firmas_documentos
            {
                Id = Guid.NewGuid(),
                SerieTipoDoc = doc.SerieTipoDoc,
                Serie = doc.Serie,
                Numero = doc.Numero.ToLong(),
                Tipo_notificacion = persona.Firmafy_tipo_notificacion?.ToString(),
                Usuario = OAS.Usuario,
                Fecha_hora = DateTime.Now,
                Firmafy_email = persona.Firmafy_email,
                Firmafy_movil = persona.Firmafy_telefono,
                Firmafy_nombre = persona.Firmafy_nombre,
                Firmafy_nif = persona.Firmafy_nif,
            };

        }


        private byte[] getFileData(string varFilePath)
        {
            byte[] fileData;
            using (var fs = new FileStream(varFilePath, FileMode.Open, FileAccess.Read))
            {
                using (var binaryReader = new BinaryReader(fs))
                {
                    // The length is cast to int, so the whole file must fit in a single array.
                    fileData = binaryReader.ReadBytes((int)fs.Length);
                }
            }
            return fileData;
        }

        private void ActualizarDocumentoGuardado(SerieNumeroRespDto Documento, int Id)
        {   
            string errorActualizar = docGenerator.ActualizarFicheroDoc(Documento, Id);
            // The strategy returns an empty string on success and a message otherwise.
            if (errorActualizar != "")
            {
                Errores.Add(errorActualizar);
            }
            // When AuxiliarInt is set, it identifies an earlier mailbox document, which is
            // removed: first its content rows, which point to it through fk_documento, then the
            // document row.
            if (Documento.AuxiliarInt.HasValue)
            {
                OAS.Uow.BasesDeDatos.ExecuteSql(string.Format("DELETE FROM buzon_documento_contenido WHERE fk_documento = {0}", Documento.AuxiliarInt));
                OAS.Uow.BasesDeDatos.ExecuteSql(string.Format("DELETE FROM buzon_documento WHERE id = {0}", Documento.AuxiliarInt));
            }
        }

        public void Detener()
        {
            // Only sets the flag; GenerarDocumentos stops before its next item.
            CANCELAR = true;
        }
    }

}
