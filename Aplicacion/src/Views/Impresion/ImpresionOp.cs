using Aplicacion.Extensions;
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Impresión de las órdenes de producción según su estado: la propuesta (componentes y lotes
    /// propuestos), el lanzamiento, la orden cerrada (cierres y lotes reales) y la orden de Sat.
    /// Cada informe recibe la cabecera y, como subinformes por posición, componentes, lotes propuestos,
    /// lotes reales, cierres y operaciones de la orden.
    /// </summary>
    public class ImpresionOp
    {
        public const string INFORME_OP_PROPUESTA = "OpPropuesta.rpt";
        public const string INFORME_OP_LANZADA = "OpLanzada.rpt";
        public const string INFORME_OP_CERRADA = "OpCerrada.rpt";
        public const string INFORME_OP_SAT = "OpSat.rpt";

        /// <summary>Pantalla que imprime: guarda la configuración de impresora del informe.</summary>
        private readonly string _formRegistryKey;

        public ImpresionOp(string formRegistryKey)
        {
            _formRegistryKey = formRegistryKey;
        }

        public void ImprimirOpPropuesta(string serie, long numero) => Imprimir(INFORME_OP_PROPUESTA, OAS.Uow.Op.GetFull(serie, numero), serie, numero);

        public void ImprimirOpLanzada(string serie, long numero) => Imprimir(INFORME_OP_LANZADA, OAS.Uow.Op.GetFull(serie, numero), serie, numero);

        public void ImprimirOpCerrada(string serie, long numero) => Imprimir(INFORME_OP_CERRADA, OAS.Uow.Op.GetFull(serie, numero), serie, numero);

        public void ImprimirOpSat(string serie, long numero) => Imprimir(INFORME_OP_SAT, OAS.Uow.Op.GetFull(serie, numero), serie, numero);

        /// <summary>Imprime la propuesta de cada orden de la lista, una tras otra.</summary>
        public void ImprimirOpsPropuestas(List<Guid> ids) => ImprimirVarias(INFORME_OP_PROPUESTA, ids);

        /// <summary>Imprime el lanzamiento de cada orden de la lista, una tras otra.</summary>
        public void ImprimirOpsLanzadas(List<Guid> ids) => ImprimirVarias(INFORME_OP_LANZADA, ids);

        /// <summary>
        /// Exporta a PDF en el fichero el informe del estado de la orden: propuesta si está creada,
        /// lanzamiento si está lanzada, y el de cierre si está cerrada (parcial o del todo).
        /// </summary>
        public void ExportarOp(string serie, long numero, string fichero)
        {
            var op = OAS.Uow.Op.GetFull(serie, numero);
            string informe;
            switch ((EstadoOpEnum?)op?.Estado)
            {
                case EstadoOpEnum.Lanzada: informe = INFORME_OP_LANZADA; break;
                case EstadoOpEnum.CerradaParcial:
                case EstadoOpEnum.Cerrada: informe = INFORME_OP_CERRADA; break;
                default: informe = INFORME_OP_PROPUESTA; break;
            }
            Imprimir(informe, op, serie, numero, fichero);
        }

        private void ImprimirVarias(string informe, List<Guid> ids)
        {
            foreach (var id in ids ?? new List<Guid>())
            {
                var op = OAS.Uow.Op.GetFull(id);
                Imprimir(informe, op, op?.Fk_serie, op?.Numero ?? 0);
            }
        }

        /// <summary>
        /// Abre el informe con los datos de la orden, o lo exporta a PDF en el fichero de salida. Una orden que no existe se anota como error
        /// (LiteralManager) y no se imprime.
        /// </summary>
        private void Imprimir(string informe, OpDoc op, string serie, long numero, string ficheroSalida = null)
        {
            if (op == null)
            {
                LiteralManager.LiteralList.AddError("No existe la orden de producción " + serie + "/" + numero + ".");
                return;
            }
            var loader = _formRegistryKey.HasValue() ? new ReportLoader(_formRegistryKey) : new ReportLoader();
            if (!loader.OpenReport(Funciones.PathAplicacion() + @"Listados\" + informe)) return;
            loader.SetDataSource(new List<OpDto> { op }, 0);
            loader.SetDataSource(op.Op_Componentes?.ToList() ?? new List<Op_ComponentesDto>(), 1);
            loader.SetDataSource(op.Op_componentes_lotes?.ToList() ?? new List<Op_componentes_lotesDto>(), 2);
            loader.SetDataSource(op.Op_componentes_lotes_real?.ToList() ?? new List<Op_componentes_lotes_realDto>(), 3);
            loader.SetDataSource(op.Op_cierres?.ToList() ?? new List<Op_cierresDto>(), 4);
            loader.SetDataSource(op.Op_operaciones?.ToList() ?? new List<Op_operacionesDto>(), 5);
            loader.CargaParametrosYFormulasGenericas();
            loader.NombrePdfEmail = "OP_" + op.Fk_serie + "-" + op.Numero;
            loader.AsuntoEmail = "Orden de producción nº " + op.Fk_serie + "-" + op.Numero;
            if (ficheroSalida.HasValue()) loader.ExtractTo(ficheroSalida);
            else loader.Imprimir();
        }
    }
}
