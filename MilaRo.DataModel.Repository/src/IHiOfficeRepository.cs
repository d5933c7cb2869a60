using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Intercambio de ficheros con Hi Office (SFTP).
    /// </summary>
    public interface IHiOfficeRepository
    {
        /// <summary>Lista las remesas disponibles en el SFTP.</summary>
        ApiResp ListarRemesas(HiOfficeConfigDto config);

        /// <summary>Importa la remesa indicada.</summary>
        ApiResp ImportarRemesa(HiOfficeConfigDto config, string remesa);

        /// <summary>
        /// Exports the named master file to the SFTP.
        /// </summary>
        ApiResp ExportarMaestro(HiOfficeConfigDto config, string maestro);
    }
}
