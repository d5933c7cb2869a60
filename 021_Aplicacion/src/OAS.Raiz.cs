using System;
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

        public static readonly ColeccionCache<Libros_tipos_movimientosDto> ColLibrosTiposMovimientos =
            new ColeccionCache<Libros_tipos_movimientosDto>(() => Uow.LibrosTiposMovimientos.GetAll());

        public static readonly ColeccionCache<Paises_gruposDto> ColPaisesGrupos =
            new ColeccionCache<Paises_gruposDto>(() => Uow.PaisesGrupos.GetAll());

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
    }
}
