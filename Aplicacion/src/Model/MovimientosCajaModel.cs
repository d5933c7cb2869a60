using System;
using System.Collections.Generic;
using Aplicacion.Extensions;
using BelteFen;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Ficha de un movimiento de caja (entrada o salida manual de un terminal) contra el servicio
    /// REST de movimientos de caja: carga el movimiento con su estado (en cierre, contabilizado,
    /// campos bloqueados), crea, guarda y borra.
    /// </summary>
    internal class MovimientosCajaModel
    {
        private static readonly IReadOnlyCollection<string> SinBloqueos = new List<string>();

        public Movimientos_cajaDto Entitat { get; private set; }

        /// <summary>Estado del movimiento cargado; null en un movimiento nuevo.</summary>
        public MovimientoCajaEstadoDto EstadoFicha { get; private set; }

        /// <summary>Campos que el servidor no deja cambiar en el movimiento cargado.</summary>
        public IReadOnlyCollection<string> CamposBloqueados
        {
            get { return EstadoFicha?.CamposBloqueados ?? SinBloqueos; }
        }

        public MovimientosCajaModel()
        {
            NuevoDato();
        }

        public bool validateEntitat()
        {
            bool ok = true;
            if (Entitat.Terminal <= 0)
            {
                LiteralManager.LiteralList.AddError("Falta el terminal del movimiento");
                ok = false;
            }
            if (Entitat.E_S != "E" && Entitat.E_S != "S")
            {
                LiteralManager.LiteralList.AddError("Indique si el movimiento es una entrada o una salida");
                ok = false;
            }
            if (Entitat.Importe.GetValueOrDefault() == 0)
            {
                LiteralManager.LiteralList.AddError("Falta el importe del movimiento");
                ok = false;
            }
            if (!Entitat.Fk_forma_pago.HasValue)
            {
                LiteralManager.LiteralList.AddError("Falta la forma de pago del movimiento");
                ok = false;
            }
            return ok;
        }

        public void RefreshEntity(long codigo)
        {
            EstadoFicha = OAS.Uow.MovimientosCaja.GetById(codigo);
            Entitat = EstadoFicha?.Movimiento ?? MovimientoNuevo();
        }

        public void NuevoDato()
        {
            EstadoFicha = null;
            Entitat = MovimientoNuevo();
        }

        /// <summary>Movimiento nuevo del terminal y la fecha dados.</summary>
        public void NuevoDato(short terminal, DateTime fecha)
        {
            NuevoDato();
            Entitat.Terminal = terminal;
            Entitat.Fecha = fecha;
        }

        public void Guardar()
        {
            Entitat.Usuario = OAS.Usuari.Id_usuario;
            var resp = Entitat.EsNuevo ? OAS.Uow.MovimientosCaja.Create(Entitat) : OAS.Uow.MovimientosCaja.Update(Entitat);
            LiteralManager.LiteralList.AddList(resp.LiteralList);
            if (resp.Error)
                return;
            // Tras guardar, la ficha pasa a un movimiento nuevo del mismo terminal.
            NuevoDato(Entitat.Terminal, DateTime.Now);
        }

        public void Borrar()
        {
            var resp = OAS.Uow.MovimientosCaja.Delete(Entitat.Codigo);
            LiteralManager.LiteralList.AddList(resp.LiteralList);
            if (!resp.Error)
                NuevoDato(Entitat.Terminal, DateTime.Now);
        }

        private static Movimientos_cajaDto MovimientoNuevo()
        {
            return new Movimientos_cajaDto { EsNuevo = true, Fecha = DateTime.Now, E_S = "E" };
        }
    }
}
