/*
 * Declares database maintenance operations: create, back up, restore, delete and duplicate a
 * database by name, run update and parameter checks, and list or delete backup files. Every
 * operation except the backup listing returns a MantenimientoBDResultDto instead of a plain value.
 */
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public interface IMantenimientoBDRepository
    {
        #region Mantenimiento de la BD
        MantenimientoBDResultDto CrearBaseDatos(string nombre, string titulo, string subtitulo);
        MantenimientoBDResultDto BackupBaseDatos(string nombre, string nombreFichero, string subPath = "");
        /// <summary>
        /// Restore takes a backup path, whereas backup and backup deletion take a file name plus an
        /// optional subPath.
        /// </summary>
        MantenimientoBDResultDto RestaurarBaseDatos(string nombre, string rutaBackup);
        MantenimientoBDResultDto BorrarBaseDatos(string nombre);
        MantenimientoBDResultDto DuplicarBaseDatos(string origen, string destino, string titulo, string subtitulo);

        MantenimientoBDResultDto ActualizarBDMelnolix();
        MantenimientoBDResultDto ActualizarEmpresa();
        MantenimientoBDResultDto ComprobarParametrosAnalisisFijos();

        List<BackupInfoDto> ListarBackups(string subPath = "");
        MantenimientoBDResultDto BorrarBackup(string nombreFichero, string subPath = "");


        #endregion
    }
}
