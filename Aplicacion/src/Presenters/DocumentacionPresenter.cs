using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BelteFen;
using CalreNix;
using Globales;
using Mapster;

namespace Aplicacion.Presenters
{
    /// <summary>
    /// Presenter de la documentación adjunta (ctlDocumentacion): busca los documentos (V_Documentacion)
    /// por texto libre o por tipo de documento, serie y número, los borra con su fichero y da el
    /// histórico de accesos de un documento. Los datos van por el repositorio REST de documentación.
    /// </summary>
    public class DocumentacionPresenter : BasePresenter<IFormControl>
    {
        public ObservableCollection<V_Documentacion> ColDatos { get; } = new ObservableCollection<V_Documentacion>();

        public ObservableCollection<Documentacion_hist_accesosDto> ListAccesos { get; } = new ObservableCollection<Documentacion_hist_accesosDto>();

        public DocumentacionPresenter(IFormControl view) : base(view)
        {
        }

        /// <summary>La pantalla empieza sin documentos ni accesos.</summary>
        public void IniciaDatos()
        {
            ColDatos.Clear();
            ListAccesos.Clear();
        }

        /// <summary>
        /// Todos los documentos que contienen el texto en alguno de sus campos de texto; sin texto,
        /// todos.
        /// </summary>
        public void BusquedaTotal(string texto)
        {
            Rellenar(FiltraTexto(Buscar(new DocumentacionBusquedaDto()), texto));
        }

        /// <summary>
        /// Los documentos de un documento de origen: tipo (AV, FV, EX...), serie y número. Un
        /// criterio vacío (o el número 0) no filtra.
        /// </summary>
        public void GetDocumentosByParametros(string serie, long numero, string tipoDoc)
        {
            var filtro = new DocumentacionBusquedaDto
            {
                SerieTipoDoc = string.IsNullOrEmpty(tipoDoc) ? null : tipoDoc,
                Serie = string.IsNullOrEmpty(serie) ? null : serie,
                Numero = numero == 0 ? (long?)null : numero
            };
            Rellenar(Buscar(filtro));
        }

        /// <summary>
        /// Borra el documento y su fichero. El aviso del servidor sobre el fichero, si lo hay, se
        /// muestra; un error también.
        /// </summary>
        public void DeleteDocumentacion(V_Documentacion documento)
        {
            LiteralList mensajes = new LiteralList();
            try
            {
                string aviso = OAS.Uow.Documentacion.EliminarConFichero(documento.Codigo);
                ColDatos.Remove(documento);
                if (!string.IsNullOrEmpty(aviso)) mensajes.Add(aviso, TypeLiteralEnum.Warning);
            }
            catch (Exception ex)
            {
                mensajes.AddError(ex.Message);
            }
            if (mensajes.Any()) MyAppCommands.ShowAllMessages(mensajes);
        }

        /// <summary>Los accesos al documento, del más reciente al más antiguo.</summary>
        public void BusquedaAccesosDocSeleccionado(long idDoc)
        {
            var filtres = OAS.Uow.Documentacion_hist_accesos.GetCreadorFiltres();
            filtres.NewParameter(nameof(Documentacion_hist_accesosDto.Fk_documentacion), idDoc.ToString());
            var accesos = OAS.Uow.Documentacion_hist_accesos.GetAll(filtres) ?? Enumerable.Empty<Documentacion_hist_accesosDto>();

            ListAccesos.Clear();
            foreach (var acceso in accesos.OrderByDescending(x => x.Fecha_hora))
                ListAccesos.Add(acceso);
        }

        public void OnClose()
        {
            ColDatos.Clear();
            ListAccesos.Clear();
        }

        /// <summary>
        /// Los documentos con el texto (sin distinguir mayúsculas) en su nombre, descripción, notas,
        /// referencia, lote, cliente, artículo, serie o tipo de documento.
        /// </summary>
        public static List<V_Documentacion> FiltraTexto(IEnumerable<V_Documentacion> documentos, string texto)
        {
            if (string.IsNullOrWhiteSpace(texto)) return documentos.ToList();
            string t = texto.Trim();
            return documentos.Where(d => new[]
                {
                    d.Nombre, d.Descripcion, d.Notas, d.Referencia, d.Lote, d.Fk_cliente, d.NombreCompleto,
                    d.Fk_articulo, d.Desc_articulo, d.Codigo_serie, d.SerieTipoDoc, d.TipoDocumentoDescripcion,
                    d.Codigo_string, d.Codigo.ToString()
                }.Any(c => c != null && c.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0))
                .ToList();
        }

        private static IEnumerable<V_Documentacion> Buscar(DocumentacionBusquedaDto filtro)
        {
            return (OAS.Uow.Documentacion.Buscar(filtro) ?? new List<V_DocumentacionDto>())
                .Select(x => x.Adapt<V_Documentacion>());
        }

        private void Rellenar(IEnumerable<V_Documentacion> documentos)
        {
            ColDatos.Clear();
            foreach (var d in documentos) ColDatos.Add(d);
        }
    }
}
