using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using Aplicacion.Controls;
using Aplicacion.Mensajes;
using BelteFen;
using Globales;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Datos del control de documentación (ctlControlDocumentacion): la entidad a la que se adjuntan
    /// los documentos (tipo de documentación y sus claves), la lista de los que tiene en el servidor
    /// y las acciones sobre ellos (subir, abrir, guardar una copia, eliminar, cambiar sus datos).
    /// Con la carga diferida, la lista se lee cuando el control se ve.
    /// </summary>
    public class ControlDocumentacionViewModel : INotifyPropertyChanged
    {
        private TipoDocumentacionEnum _tipoDocumentacion;
        private string _codigoSerie = string.Empty;
        private long _codigoNumero;
        private Guid _codigoUnique;
        private string _codigoString = string.Empty;
        private string _fkCliente = string.Empty;
        private string _fkArticulo = string.Empty;
        private string _lote = string.Empty;
        private string _serieTipoDoc = string.Empty;
        private List<V_DocumentacionDto> _listDocumentacion = new List<V_DocumentacionDto>();
        private bool _ocupado;
        private bool _pendiente;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Número de documentos de la entidad cada vez que se vuelve a leer la lista.</summary>
        public event EventHandler<int> NumeroDocumentosCambiado;

        public TipoDocumentacionEnum TipoDocumentacion { get => _tipoDocumentacion; set => CambiaClave(ref _tipoDocumentacion, value); }
        public string Codigo_serie { get => _codigoSerie; set => CambiaClave(ref _codigoSerie, value); }
        public long Codigo_numero { get => _codigoNumero; set => CambiaClave(ref _codigoNumero, value); }
        public Guid Codigo_unique { get => _codigoUnique; set => CambiaClave(ref _codigoUnique, value); }
        public string Codigo_string { get => _codigoString; set => CambiaClave(ref _codigoString, value); }
        public string Fk_cliente { get => _fkCliente; set => CambiaClave(ref _fkCliente, value); }
        public string Fk_articulo { get => _fkArticulo; set => CambiaClave(ref _fkArticulo, value); }
        public string Lote { get => _lote; set => CambiaClave(ref _lote, value); }
        public string SerieTipoDoc { get => _serieTipoDoc; set => CambiaClave(ref _serieTipoDoc, value); }

        /// <summary>La lista se lee solo cuando el control está a la vista.</summary>
        public bool CargaDiferida { get; set; }

        /// <summary>El control está a la vista.</summary>
        public bool Visible { get; set; }

        /// <summary>Hay una entidad (guardada) a la que adjuntar documentos: alguna de sus claves tiene valor.</summary>
        public bool HayEntidad =>
            !string.IsNullOrWhiteSpace(Codigo_serie) && Codigo_numero > 0
            || Codigo_unique != Guid.Empty
            || !string.IsNullOrWhiteSpace(Codigo_string)
            || !string.IsNullOrWhiteSpace(Fk_cliente)
            || !string.IsNullOrWhiteSpace(Fk_articulo)
            || !string.IsNullOrWhiteSpace(Lote);

        public List<V_DocumentacionDto> ListDocumentacion
        {
            get => _listDocumentacion;
            private set { _listDocumentacion = value; Notifica(); }
        }

        /// <summary>Hay una operación con el servidor en curso.</summary>
        public bool Ocupado
        {
            get => _ocupado;
            private set { _ocupado = value; Notifica(); }
        }

        /// <summary>Lee la lista si quedó pendiente mientras el control no se veía.</summary>
        public void CargarSiPendiente()
        {
            if (_pendiente)
            {
                Cargar();
            }
        }

        /// <summary>Vuelve a leer del servidor los documentos de la entidad.</summary>
        public void Cargar()
        {
            if (CargaDiferida && !Visible)
            {
                _pendiente = true;
                return;
            }
            _pendiente = false;
            Notifica(nameof(HayEntidad));
            if (!HayEntidad)
            {
                ListDocumentacion = new List<V_DocumentacionDto>();
            }
            else
            {
                Ejecuta(() => ListDocumentacion = OAS.Uow.Documentacion.Buscar(Filtro()) ?? new List<V_DocumentacionDto>(), "Documentación");
            }
            NumeroDocumentosCambiado?.Invoke(this, ListDocumentacion.Count);
        }

        /// <summary>Sube los ficheros a la documentación de la entidad y vuelve a leer la lista.</summary>
        public void PonRutas(IEnumerable<string> rutas)
        {
            if (!HayEntidad && TipoDocumentacion != TipoDocumentacionEnum.General)
            {
                Dialogos.Aviso("Guarde primero el registro para poder adjuntar documentación.", "Adjuntar documentación");
                return;
            }
            Ejecuta(() =>
            {
                foreach (string ruta in rutas.Where(File.Exists))
                {
                    var datos = new DocumentacionDto
                    {
                        Fk_tipo_documento = (short)TipoDocumentacion,
                        Nombre = Path.GetFileName(ruta),
                        Fecha_subida = DateTime.Now,
                        Fk_cliente = NuloSiVacio(Fk_cliente),
                        Fk_articulo = NuloSiVacio(Fk_articulo),
                        Lote = NuloSiVacio(Lote),
                        Codigo_serie = NuloSiVacio(Codigo_serie),
                        Codigo_numero = Codigo_numero > 0 ? Codigo_numero : (long?)null,
                        Codigo_unique = Codigo_unique != Guid.Empty ? Codigo_unique : (Guid?)null,
                        Codigo_string = NuloSiVacio(Codigo_string),
                        SerieTipoDoc = NuloSiVacio(SerieTipoDoc),
                    };
                    OAS.Uow.Documentacion.Subir((short)TipoDocumentacion, ruta, datos, OAS.Usuari?.Id_usuario);
                }
            }, "Adjuntar documentación");
            Cargar();
        }

        /// <summary>Descarga el documento a la carpeta temporal y lo abre con su programa.</summary>
        public void AbrirDocumento(V_DocumentacionDto doc)
        {
            if (doc != null)
            {
                Ejecuta(() => DocumentacionLocal.DescargarYAbrir(doc.Codigo, doc.Nombre), "Abrir documento");
            }
        }

        /// <summary>Guarda una copia del documento en la ruta elegida.</summary>
        public void GuardarComo(V_DocumentacionDto doc, string ruta)
        {
            Ejecuta(() => OAS.Uow.Documentacion.Descargar(doc.Codigo, ruta, OAS.Usuari?.Id_usuario, Dns.GetHostName()), "Guardar documento");
        }

        /// <summary>Elimina los documentos (y sus ficheros) y vuelve a leer la lista; los avisos del servidor se muestran juntos.</summary>
        public void EliminarDocumentos(List<V_DocumentacionDto> docs)
        {
            var avisos = new List<string>();
            Ejecuta(() =>
            {
                foreach (V_DocumentacionDto doc in docs.Where(d => d != null))
                {
                    string aviso = OAS.Uow.Documentacion.EliminarConFichero(doc.Codigo);
                    if (!string.IsNullOrWhiteSpace(aviso)) avisos.Add(aviso);
                }
            }, "Eliminar documentación");
            if (avisos.Any())
            {
                Dialogos.Aviso(string.Join(Environment.NewLine, avisos), "Eliminar documentación");
            }
            Cargar();
        }

        /// <summary>Guarda en el servidor el campo cambiado en la fila del documento.</summary>
        public void GuardarDato(V_DocumentacionDto doc, string campo)
        {
            object valor = typeof(V_DocumentacionDto).GetProperty(campo)?.GetValue(doc);
            Ejecuta(() => OAS.Uow.Documentacion.ParchearMetadatos(doc.Codigo, new Dictionary<string, object> { { campo, valor } }), "Documentación");
        }

        private DocumentacionBusquedaDto Filtro()
        {
            return new DocumentacionBusquedaDto
            {
                Fk_tipo_documento = TipoDocumentacion == TipoDocumentacionEnum.NoneType ? (short?)null : (short)TipoDocumentacion,
                SerieTipoDoc = NuloSiVacio(SerieTipoDoc),
                Serie = NuloSiVacio(Codigo_serie),
                Numero = Codigo_numero > 0 ? Codigo_numero : (long?)null,
                Codigo_unique = Codigo_unique != Guid.Empty ? Codigo_unique : (Guid?)null,
                Fk_cliente = NuloSiVacio(Fk_cliente),
                Fk_articulo = NuloSiVacio(Fk_articulo),
                Lote = NuloSiVacio(Lote),
                Codigo_string = NuloSiVacio(Codigo_string),
            };
        }

        private void Ejecuta(Action accion, string titulo)
        {
            Ocupado = true;
            try { accion(); }
            catch (Exception ex) { Dialogos.Error(ex, titulo); }
            finally { Ocupado = false; }
        }

        private static string NuloSiVacio(string texto) => string.IsNullOrWhiteSpace(texto) ? null : texto;

        /// <summary>Al cambiar una clave de la entidad se vuelve a leer su documentación.</summary>
        private void CambiaClave<T>(ref T campo, T valor, [CallerMemberName] string nombre = null)
        {
            if (EqualityComparer<T>.Default.Equals(campo, valor)) return;
            campo = valor;
            Notifica(nombre);
            Cargar();
        }

        private void Notifica([CallerMemberName] string nombre = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nombre));
        }
    }
}
