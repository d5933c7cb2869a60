using System;
using System.Linq;
using System.Windows.Input;
using Aplicacion.Model;
using BelteFen;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion
{
    /// <summary>
    /// Lo que leen las pantallas de la raíz (series, países, libros, IVA) y sus utilidades comunes
    /// de rejilla y auditoría.
    /// </summary>
    public static partial class OAS
    {
        #region Listas maestras de las pantallas de la raíz

        public static readonly ColeccionCache<Series_carga_descargaDto> colSeriesCargaDescarga =
            new ColeccionCache<Series_carga_descargaDto>(() => Uow.SeriesCargaDescarga.GetAll());

        public static readonly ColeccionCache<Series_safataDto> colSeriesSafata =
            new ColeccionCache<Series_safataDto>(() => Uow.SeriesSafata.GetAll());

        public static readonly ColeccionCache<Series_traspasosDto> colSeriesTraspaso =
            new ColeccionCache<Series_traspasosDto>(() => Uow.SeriesTraspasos.GetAll());

        public static readonly ColeccionCache<LibrosDto> ColLibros =
            new ColeccionCache<LibrosDto>(() => Uow.Libros.GetAll());

        public static readonly ColeccionCache<Paises_gruposDto> ColPaisesGrupos =
            new ColeccionCache<Paises_gruposDto>(() => Uow.PaisesGrupos.GetAll());

        public static readonly ColeccionCache<Ivas_grupos_articulosDto> colIvasGruposArticulos =
            new ColeccionCache<Ivas_grupos_articulosDto>(() => Uow.IvasGruposArticulos.GetAll());

        public static readonly ColeccionCache<Tipos_movimientosDto> colTiposMovimientos =
            new ColeccionCache<Tipos_movimientosDto>(() => Uow.TiposMovimientos.GetAll());

        #endregion

        #region Rejillas

        /// <summary>
        /// Intro en una rejilla editable hace lo que el tabulador: acepta el valor de la celda y
        /// pasa a la celda siguiente (o a la primera del registro siguiente).
        /// </summary>
        public static void IntroEnDataGrid(XamDataGrid grid, KeyEventArgs e)
        {
            if (grid == null || e == null) return;
            if (e.Key != Key.Enter && e.Key != Key.Return) return;

            grid.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            grid.ExecuteCommand(DataPresenterCommands.CellNextByTab);
            e.Handled = true;
        }

        #endregion

        #region Auditoría

        /// <summary>
        /// Deja un registro de auditoría en el servicio. El propósito va en las observaciones; un
        /// proceso sin éxito se marca en la descripción. Devuelve falso si el servicio no lo
        /// guarda.
        /// </summary>
        public static bool Auditoria_insertar(DateTime fechaHora, string usuario, AuditoriaTipoProcesoEnum tipoProceso,
            string tipoObjeto, AuditoriaTipoAccion tipoAccion, string descripcion, string proposito, bool exito,
            string persona, string serie, long? numero, string objetoJson)
        {
            try
            {
                var auditoria = new AuditoriaDto
                {
                    Fecha_hora = fechaHora,
                    Usuario = usuario,
                    Tipo_proceso = (byte)tipoProceso,
                    Tipo_objeto = tipoObjeto,
                    Tipo_accion = (byte)tipoAccion,
                    Descripcion = exito ? descripcion : "ERROR: " + descripcion,
                    Observaciones = proposito,
                    ObjetoJson = objetoJson,
                    Programa = "Agrocoop",
                    Persona = persona,
                    Serie = serie,
                    Numero = numero
                };
                return Uow.Auditorias.PostAuditoria(auditoria) != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Documentos firmados digitalmente

        /// <summary>
        /// Abre el PDF firmado digitalmente del documento (tipo de serie, serie y número; la
        /// identificación, el documento a firmar y la persona lo precisan cuando el documento tiene
        /// varias firmas). Lo pide al servicio, lo deja en la carpeta temporal y lo abre con el
        /// visor del sistema. Falso si el documento no tiene firma digital o no se pudo leer.
        /// </summary>
        public static bool LanzaDocFirmadoDigitalmente(string serieTipoDoc, string serie, long numero, string identificacion = null,
            Guid? fkDocFirmar = null, string fkPersona = null)
        {
            var firma = LeeDocFirmadoDigitalmente(serieTipoDoc, serie, numero, identificacion, fkDocFirmar, fkPersona);
            if (firma == null) return false;
            var fichero = System.IO.Path.Combine(System.IO.Path.GetTempPath(), NombrePdfFirmado(firma));
            System.IO.File.WriteAllBytes(fichero, firma.pdf);
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(fichero) { UseShellExecute = true });
            return true;
        }

        /// <summary>
        /// La firma digital del documento con su PDF, o null si no la tiene, el servicio da error o
        /// la firma no trae PDF.
        /// </summary>
        public static Firmas_digitales_docsDto LeeDocFirmadoDigitalmente(string serieTipoDoc, string serie, long numero, string identificacion,
            Guid? fkDocFirmar, string fkPersona)
        {
            var respuesta = Uow.OperacionesEspeciales.GetFirmaDigital(new DTO_TipoDocSerieNumero
            {
                TipoSerie = serieTipoDoc,
                Serie = serie,
                Numero = numero,
                Identificacion = identificacion,
                Fk_doc_firmar = fkDocFirmar,
                Fk_persona = fkPersona
            });
            if (respuesta == null || respuesta.Error || respuesta.Value?.pdf == null || respuesta.Value.pdf.Length == 0) return null;
            return respuesta.Value;
        }

        /// <summary>El nombre del fichero del PDF firmado: tipo de serie, serie, número e identificación.</summary>
        public static string NombrePdfFirmado(Firmas_digitales_docsDto firma)
        {
            var nombre = string.Join("_", new[] { firma.SerieTipoDoc, firma.Serie, firma.Numero?.ToString(), firma.Identificacion }
                .Where(x => !string.IsNullOrWhiteSpace(x)));
            foreach (var invalido in System.IO.Path.GetInvalidFileNameChars()) nombre = nombre.Replace(invalido, '_');
            return nombre + ".pdf";
        }

        #endregion

        #region Confirmaciones

        /// <summary>
        /// Pide confirmación antes de borrar el registro que se describe; devuelve si se ha
        /// contestado "Sí".
        /// </summary>
        public static bool PreguntaBorrar(string descripcion)
        {
            string texto = string.IsNullOrWhiteSpace(descripcion)
                ? "¿Desea borrar el registro?"
                : "¿Desea borrar el registro?\n" + descripcion;
            return Mensajes.Dialogos.Pregunta(texto, "Borrar");
        }

        #endregion
    }
}
