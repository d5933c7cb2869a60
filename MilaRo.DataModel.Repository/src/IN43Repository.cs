using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Norma 43 bank statement import.
    /// </summary>
    public interface IN43Repository : IRepository<N43FilesDto>
    {
        /// <summary>¿Ya se importó un fichero con este SHA256?</summary>
        bool HashExistente(string sha256);

        /// <summary>
        /// Movimientos importados todavía no conciliados.
        /// </summary>
        N43NoConciliadosDto GetNoConciliados();

        /// <summary>
        /// Importa un fichero Norma 43 ya parseado en cliente y devuelve el resumen para el informe.
        /// </summary>
        N43ImportarResultadoDto ImportarArchivo(N43ArchivoImportarDto archivo);

        /// <summary>
        /// Partir un movimiento del extracto con el importe indicado.
        /// </summary>
        N43FilesRegs22Dto DuplicarReg22(long id, decimal importe);

        /// <summary>
        /// Juntar los movimientos indicados con el importe total.
        /// </summary>
        void JuntarReg22(System.Collections.Generic.List<long> ids, decimal importeTotal);
    }
}
