/*
 * Generates an audit document from a spreadsheet, either in the background or on the caller's
 * thread. GenerateDocumento stores the settings DTO and starts a BackgroundWorker. The worker runs
 * ImportData, which fetches the expedient, its brands and the client addresses, fills an
 * ExpedienteAnalisisExcelGenerator and collects any failure as an error string. When the worker
 * finishes, the result replaces Resultado, errors logged earlier are carried over, and
 * ProgressFinished is raised, after which GetResultado returns the outcome. CopyDatosCliente is a
 * separate synchronous path that only loads the expedient before delegating.
 */
namespace Aplicacion.Model
{
    using BelteFen;
    using CalreNix;
    using Globales;
    using Globales.ClasesGlobales.Expedientes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows;

    internal class ExpedienteAnalisisExcelModel : Aplicacion.Model.BaseModel
    {
        public event ProgressChangedEventHandler ProgressChanged;
        /// <summary>
        /// Forwards the worker's progress reports to subscribers, passing the worker as sender.
        /// </summary>
        private void _worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressChangedEventHandler progressChanged = this.ProgressChanged;
            if (progressChanged != null)
            {
                progressChanged(sender, e);
            }
        }

        public event EventHandler ProgressFinished;

        /// <summary>
        /// The generator's errors come first, followed by any added to Resultado before completion,
        /// such as a failed start caught in GenerateDocumento.
        /// </summary>
        private void _worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result is ExpedienteAnalisisResultadoDTO)
            {
                ExpedienteAnalisisResultadoDTO resultado = (ExpedienteAnalisisResultadoDTO) e.Result;
                resultado.ListErrores.AddRange(this.Resultado.ListErrores);
                this.Resultado = resultado;
            }
            // Raised without a null check, so a handler must be attached before GenerateDocumento
            // is called.
            this.ProgressFinished(sender, new EventArgs());
        }

        /// <summary>
        /// Runs synchronously on the caller's thread. It also stores dto in this.DTO, so a later
        /// ImportData uses these settings. Unlike ImportData, it loads only the expedient and not
        /// the brands or addresses.
        /// </summary>
        public void CopyDatosCliente(ExpedienteAnalisisDTO dto)
        {
            ExpedienteAnalisisExcelGenerator generator = new ExpedienteAnalisisExcelGenerator();
            this.DTO = dto;
            generator.DTO = dto;
            if (dto.IdExpediente != Guid.Empty)
            {
                ObjGlobal objGlobal = this.gnu.ProxiOperacionesEspeciales(OperacionEspecial.GetExpediente, new ObjGlobal(dto.IdExpediente));
                generator.Expediente = objGlobal.DeSerializa<V_Expedientes>();
            }
            generator.CopyDatosCliente();
        }

        public ExpedienteAnalisisResultadoDTO GetResultado() => 
            this.Resultado;

        /// <summary>
        /// Called on the worker thread through _worker_DoWork, and it can also be called directly.
        /// Failures are never thrown to the caller; they end up as strings in the returned
        /// ListErrores.
        /// </summary>
        public ExpedienteAnalisisResultadoDTO ImportData()
        {
            ExpedienteAnalisisResultadoDTO resultadoDTO = new ExpedienteAnalisisResultadoDTO();
            if ((this.DTO.TipoDocumento == TipoDocumentoAuditoriaEnum.Registro_de_empresa) || File.Exists(this.DTO.RutaPlantilla))
            {
                try
                {
                    ExpedienteAnalisisExcelGenerator generator = new ExpedienteAnalisisExcelGenerator {
                        DTO = this.DTO
                    };
                    if (this.DTO.IdExpediente != Guid.Empty)
                    {
                        ObjGlobal objGlobal = this.gnu.ProxiOperacionesEspeciales(OperacionEspecial.GetExpediente, new ObjGlobal(this.DTO.IdExpediente));
                        V_Expedientes expediente = objGlobal.DeSerializa<V_Expedientes>();
                        generator.Expediente = expediente;
                        // The brands are handed to the generator twice: as the list and as the
                        // text that getStringMarcas builds from it.
                        List<MarcaShortDTO> marcas = this.gnu.ProxiOperacionesEspeciales(OperacionEspecial.GetMarcasExpediente, new ObjGlobal(this.DTO.IdExpediente)).DeSerializa<List<MarcaShortDTO>>();
                        string marcasString = this.getStringMarcas(marcas);
                        generator.MarcasString = marcasString;
                        generator.Marcas = marcas;
                        List<Personas_direccionesDto> direccionesPersonaDto = OAS.GetDireccionesPersonaDto(expediente.Fk_persona, true);
                        generator.Direcciones = direccionesPersonaDto;
                    }
                    generator.Resultado = resultadoDTO;
                    generator.Generate();
                }
                catch (Exception exception)
                {
                    // Only one level of inner exception is read. For example, an outer message "X"
                    // with inner "Y" is logged as "Error: X - Y".
                    string item = (exception.InnerException != null) ? (exception.Message + " - " + exception.InnerException.Message) : exception.Message;
                    resultadoDTO.ListErrores.Add("Error: " + item);
                }
                finally
                {
                    // Forces a full collection and runs pending finalizers after every attempt,
                    // whether it succeeded or failed.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
            else
            {
                resultadoDTO.ListErrores.Add("El fichero no existe");
            }
            ExpedienteAnalisisResultadoDTO resultadoDTO2 = resultadoDTO;
            return resultadoDTO2;
        }

        /// <summary>
        /// A new Resultado and DTO are set only while the worker is idle, so a running job never
        /// has its settings or results swapped under it.
        /// </summary>
        public void GenerateDocumento(ExpedienteAnalisisDTO dto)
        {
            try
            {
                if (!this.worker.IsBusy)
                {
                    this.Resultado = new ExpedienteAnalisisResultadoDTO();
                    this.DTO = dto;
                }
                // RunWorkerAsync throws while a previous run is still busy. That message is then
                // recorded in the current Resultado and kept when that run completes.
                this.worker.RunWorkerAsync();
            }
            catch (Exception exception)
            {
                this.Resultado.ListErrores.Add(exception.Message);
            }
        }

        /// <summary>
        /// Groups brands by Descripcion in first-appearance order. Each group is written as " Key
        /// (entries);", with the entries separated by ", ". Each entry is Fk_color followed by
        /// Variedad and Envejecimiento when present. For example, Alfa with (Blanc, X) and (Negre,
        /// no variety) gives " Alfa (Blanc X, Negre);". The text starts with a space, and an empty
        /// list gives an empty string.
        /// </summary>
        private string getStringMarcas(List<MarcaShortDTO> marcas)
        {
            if (!marcas.Any<MarcaShortDTO>())
            {
                return string.Empty;
            }
            IEnumerable<IGrouping<string, MarcaShortDTO>> enumerable = from x in marcas
                group x by x.Descripcion;
            StringBuilder builder = new StringBuilder();
            foreach (IGrouping<string, MarcaShortDTO> current in enumerable)
            {
                builder.Append(" ");
                builder.Append(current.Key);
                builder.Append(" (");
                // num is the index of the last entry, so it is the only entry without a trailing
                // comma.
                int num = current.Count<MarcaShortDTO>() - 1;
                for (int i = 0; i <= num; i++)
                {
                    MarcaShortDTO dto = current.ElementAt(i);
                    string str = dto.Fk_color;
                    string str2 = dto.Variedad;
                    string str3 = dto.Envejecimiento;
                    if (i > 0)
                    {
                        builder.Append(" ");
                    }
                    builder.Append(str);
                    if (!string.IsNullOrEmpty(str2))
                    {
                        builder.Append(" ");
                        builder.Append(str2);
                    }
                    if (!string.IsNullOrEmpty(str3))
                    {
                        builder.Append(" ");
                        builder.Append(str3);
                    }
                    if (i < num)
                    {
                        builder.Append(",");
                    }
                }
                builder.Append(");");
            }
            return builder.ToString();
        }

        private void _worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The value stored in e.Result is what _worker_RunWorkerCompleted receives as its
            // result.
            e.Result = this.ImportData();
        }

        /// <summary>
        /// Written on the caller's thread before the worker starts and read on the worker thread by
        /// ImportData.
        /// </summary>
        private ExpedienteAnalisisDTO DTO;

        public string FilePath;

        private BackgroundWorker _worker;
        /// <summary>
        /// Created on first use, so the three handlers are attached exactly once, whatever the
        /// number of runs.
        /// </summary>
        protected BackgroundWorker worker
        {
            get
            {
                if (this._worker == null)
                {
                    this._worker = new BackgroundWorker();
                    this._worker.WorkerReportsProgress = true;
                    this._worker.DoWork += new DoWorkEventHandler(this._worker_DoWork);
                    this._worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this._worker_RunWorkerCompleted);
                    this._worker.ProgressChanged += new ProgressChangedEventHandler(this._worker_ProgressChanged);
                }
                return this._worker;
            }
        }

        /// <summary>
        /// Starts empty. Errors added to it before a run completes are copied into the worker's
        /// result, which then replaces it.
        /// </summary>
        private ExpedienteAnalisisResultadoDTO Resultado = new ExpedienteAnalisisResultadoDTO();
    }
}
