/*
 * Reads a bank statement file through a FileN43Importer and turns each parsed Registro11 header
 * that has at least one Registro22 movement into a Control_importaciones_N43 record holding its
 * Movimientos_N43 children. It then saves them all in a single Control_importaciones_N43_UpdateAll
 * call. ImportData is the entry point: it reloads the company bank accounts, clears pending
 * imports and errors, parses the file, and writes only when the importer reports no errors. Header
 * codes start from a free number taken once per import and go up by one per stored header. Errors
 * from parsing, saving or exceptions end up in listErrores, which GetErrorsImportacio returns.
 */
using AgrocoopController;
using BelteFen;
using CalreNix;
using MilaRo.RepositoryV2;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Model
{
    internal class ImportacionN43Model : BaseModel
    {
        /// <summary>
        /// Next header code to assign: set from the free-number service at the start of
        /// ImportDataToBBDD and increased after each header that is converted.
        /// </summary>
        private long codigoCabecera = 0;
        private List<String> listErrores = new List<String>();
        private List<Control_importaciones_N43> listImportaciones = new List<Control_importaciones_N43>();
        private List<Cuentas_banco_empresa> listCuentasBancoEmpresa = new List<Cuentas_banco_empresa>();

        private FileN43Importer _FileImporter;
        /// <summary>
        /// Built on first use and then reused across ImportData calls, which is why FilePath is
        /// reassigned before every GetData.
        /// </summary>
        protected FileN43Importer Importer
        {
            get
            {
                if (_FileImporter == null) _FileImporter = new FileN43Importer();
                return _FileImporter;
            }
        }

        public Boolean ImportData(String fileName)
        {
            try
            {
                listCuentasBancoEmpresa.Clear();
                // Reloaded on every import so that getDatosMovimiento matches movements against
                // the current company accounts.
                listCuentasBancoEmpresa = OAS.Uow.CuentasBancoEmpresa.GetAll(null).Select(x => x.Adapt<Cuentas_banco_empresa>()).ToList();

                listImportaciones.Clear();
                listErrores.Clear();

                Importer.FilePath = fileName;
                Importer.GetData();

                // On parse errors nothing is written, and listErrores is replaced by the
                // importer's own error list.
                if (!Importer.HasErrors())
                {
                    ImportDataToBBDD(Importer.ListReg11);
                    // True only when saving added no message to listErrores.
                    return (listErrores.Count > 0) ? false : true;
                }
                listErrores = Importer.GetErrors();
                return false;
            }
            catch (Exception ex)
            {
                listErrores.Add(ex.Message);
                return false;
            }
        }

        public void ImportDataToBBDD(List<Registro11> listReg11)
        {
            // Example: free number 100 and three headers with movements give codes 100, 101 and
            // 102; a skipped header does not use up a code, because the increment only follows a
            // conversion.
            codigoCabecera = (long)OAS.Servicio.ProxiGetNumeroLibre(TipoObjeto.Control_importaciones_N43);

            foreach (Registro11 r11 in listReg11)
            {
                //si no tiene registros de movimientos no lo agregamos.
                if (r11.List22.Count == 0) continue;

                ConvertDataReg11(r11);
                codigoCabecera++;
            }

            // All headers and their movements go in one call; a failed state adds a single message
            // carrying the service's text.
            ClsEstado<Control_importaciones_N43> importaciones = OAS.Servicio.Proxi.Control_importaciones_N43_UpdateAll(listImportaciones);
            if (!importaciones.Estado) listErrores.Add("Ha habido errores al importar el fichero: " + importaciones.Mensaje);
        }

        private void ConvertDataReg11(Registro11 r11)
        {
            Control_importaciones_N43 ctrImp = new Control_importaciones_N43();
            // The record is marked as added and given its code before tracking starts.
            ctrImp.MarkAsAdded();
            ctrImp.Codigo = codigoCabecera;
            ctrImp.StartTracking();

            // Values that are not numeric or not positive leave the property at its default; for
            // example "000" parses to 0 and is not assigned.
            decimal clase1 = 0; decimal.TryParse(r11.Clase_divisa, out clase1);
            decimal codCli = 0; decimal.TryParse(r11.Codigo_cliente, out codCli);
            decimal codMode = 0; decimal.TryParse(r11.Codigo_modalidad, out codMode);
            if (clase1 > 0) ctrImp.Clase_divisa = clase1;
            if (codCli > 0) ctrImp.Codigo_cliente = codCli;
            if (codMode > 0) ctrImp.Codigo_modalidad = codMode;

            ctrImp.Debe_haber = r11.Debe_haber;
            ctrImp.Entidad = r11.Entidad;
            ctrImp.Fecha_final_periodo = r11.Fecha_final;
            ctrImp.Fecha_inicial_periodo = r11.Fecha_inicial;
            ctrImp.Importe_inicial = r11.Importe_Inicial;
            ctrImp.Nombre_abreviado = r11.Nombre_abreviado;
            ctrImp.Numero_cuenta = r11.Num_Cuenta;
            ctrImp.Oficina = r11.Oficina;

            foreach (Registro22 reg22 in r11.List22)
            {
                // Each movement carries the header's code as its foreign key.
                Movimientos_N43 mov = new Movimientos_N43() { fk_control_importacion = ctrImp.Codigo };
                mov.MarkAsAdded();
                mov.StartTracking();
                getDatosMovimiento(mov, reg22);
                ctrImp.Movimientos_N43.Add(mov);
                mov.StopTracking();
            }

            ctrImp.StopTracking();
            listImportaciones.Add(ctrImp);
        }

        private void getDatosMovimiento(Movimientos_N43 m, Registro22 reg22)
        {
            m.Clave_oficina_origen = reg22.Clave_oficina_origen;
            m.Concepto_comun = reg22.Concepto_comun;
            m.Concepto_propio = reg22.Concepto_propio;
            m.Debe_haber = reg22.Debe_haber;
            m.Entidad = reg22.Entidad;
            m.Fecha_operacion = reg22.Fecha_operacion;
            m.Fecha_valor = reg22.Fecha_valor;
            m.Importe = reg22.Importe;
            m.Num_documento = reg22.Num_documento;
            m.Numero_cuenta = reg22.Num_Cuenta;
            m.Oficina = reg22.Oficina;
            // Every imported movement starts out pending settlement.
            m.Pendiente_saldar = true;
            m.Referencia1 = reg22.Referencia1;
            m.Referencia2 = reg22.Referencia2;

            // Fk_cuenta_contable takes the code of the first company account whose Entidad,
            // Oficina and Cuenta all equal the movement's; without a match it stays unset.
            if (listCuentasBancoEmpresa.Where(x => x.Entidad == m.Entidad && x.Oficina == m.Oficina && x.Cuenta == m.Numero_cuenta).Count() > 0)  //Por defecto la interfaz pone el primer registro de la tabla allí insertado
                m.Fk_cuenta_contable = listCuentasBancoEmpresa.Where(x => x.Entidad == m.Entidad && x.Oficina == m.Oficina && x.Cuenta == m.Numero_cuenta).FirstOrDefault().Codigo;
            // Only the first five Registro23 entries are copied into the numbered concept pairs;
            // for example two entries fill _1 and _2, and a sixth is ignored.
            if(reg22.List23.Count >0)
            {
                m.Concepto1_1 = reg22.List23[0].Concepto1;
                m.Concepto2_1 = reg22.List23[0].Concepto2;
            }
            if (reg22.List23.Count > 1)
            {
                m.Concepto1_2 = reg22.List23[1].Concepto1;
                m.Concepto2_2 = reg22.List23[1].Concepto2;
            }
            if (reg22.List23.Count > 2)
            {
                m.Concepto1_3 = reg22.List23[2].Concepto1;
                m.Concepto2_3 = reg22.List23[2].Concepto2;
            }
            if (reg22.List23.Count > 3)
            {
                m.Concepto1_4 = reg22.List23[3].Concepto1;
                m.Concepto2_4 = reg22.List23[3].Concepto2;
            }
            if (reg22.List23.Count > 4)
            {
                m.Concepto1_5 = reg22.List23[4].Concepto1;
                m.Concepto2_5 = reg22.List23[4].Concepto2;
            }
        }

        public List<String> GetErrorsImportacio() { return listErrores; }
    }
}
