using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Globales;

namespace Aplicacion
{
    /// <summary>
    /// Miembros de OAS que usan las pantallas de ventas (contratos de venta, facturación de albaranes de cosecha).
    /// </summary>
    public static partial class OAS
    {
        /// <summary>Las series de contratos de venta que no están cerradas.</summary>
        public static List<Series_contratos_ventaDto> colSeriesContratosVentaActivas =>
            colSeriesContratosVenta.Where(s => s.Cerrada != true).ToList();

        /// <summary>Las series de albaranes de liquidación (de cosecha) que no están cerradas.</summary>
        public static List<Series_albaranes_liqDto> colSeriesAlbLiqNoCerradas =>
            colSeriesAlbLiq.Where(s => s.Cerrada != true).ToList();

        /// <summary>
        /// Cierto si la pantalla puede empezar un registro nuevo: un usuario de visita no puede, y una
        /// pantalla que dice si se puede cerrar (cambios sin guardar) ha de poder cerrarse.
        /// </summary>
        public static bool PuedeNuevo(object pantalla)
        {
            if (Usuari != null && Usuari.Usuario_visita)
            {
                LiteralManager.LiteralList.AddError("Un usuario de visita no puede crear registros.");
                MyAppCommands.ShowMessages();
                return false;
            }
            return !(pantalla is IPuedeCerrarFormulario puede) || puede.PuedeCerrarFormulario();
        }

        /// <summary>
        /// Da de alta una dirección de la persona (frmPersonaDireccion); la nueva pasa a la lista de
        /// direcciones y queda elegida en el combo.
        /// </summary>
        public static void NuevaDireccionPersona(Controls.UGMultiColum combo, string codigoPersona, ObservableCollection<Personas_direcciones> direcciones)
        {
            if (string.IsNullOrEmpty(codigoPersona))
            {
                return;
            }
            if (new frmPersonaDireccion().NuevaDireccion(codigoPersona, out Personas_direcciones nueva) && nueva != null)
            {
                direcciones.Add(nueva);
                combo.SelectedItem = nueva;
            }
        }

        /// <summary>Los decimales del PVP del artículo; null si no tiene artículo o el artículo no los fija.</summary>
        public static byte? GetDecimalesPvpArticulo(string codigoArticulo)
        {
            return string.IsNullOrEmpty(codigoArticulo) ? null : GetArticuloDto(codigoArticulo)?.Decimales_pvp;
        }

        /// <summary>
        /// Pone en la línea la comisión de cada representante (1 a 5): la de la regla de comisiones
        /// vigente hoy (y de la empresa, si la regla la fija) del grupo de comisión del representante,
        /// del grupo del cliente (o del proveedor, en compras) y del grupo del artículo de ventas (o de
        /// compras). Sin representante o sin regla, la comisión queda a cero.
        /// </summary>
        public static void AplicarComisionesALinea(Contratos_venta_lineas linea, string persona, string articulo,
            string representante1, string representante2, string representante3, string representante4, string representante5,
            VentaCompraEnum ventaCompra, int? empresa)
        {
            var reglas = Uow.ComisionesGruposArticuloPersona.GetAll() ?? new List<Comisiones_grupos_articulo_personaDto>();
            Comisiones_grupos_articulo_personaDto[] aplicadas = ComisionesDeRepresentantes(reglas, GrupoComision(persona, ventaCompra),
                GrupoComisionArticulo(articulo, ventaCompra),
                new[] { representante1, representante2, representante3, representante4, representante5 }.Select(r => GrupoComision(r, ventaCompra)).ToArray(),
                empresa, DateTime.Today);

            linea.Tipo_calculo_comisiones = aplicadas[0]?.Tipo_calculo ?? (byte)TipoComisionEnum.Porcentaje;
            linea.Valor_comision1 = aplicadas[0]?.Valor_comision1 ?? 0;
            linea.Tipo_calculo_comision2 = aplicadas[1]?.Tipo_calculo ?? (byte)TipoComisionEnum.Porcentaje;
            linea.Valor_comision2 = aplicadas[1]?.Valor_comision1 ?? 0;
            linea.Tipo_calculo_comision3 = aplicadas[2]?.Tipo_calculo ?? (byte)TipoComisionEnum.Porcentaje;
            linea.Valor_comision3 = aplicadas[2]?.Valor_comision1 ?? 0;
            linea.Tipo_calculo_comision4 = aplicadas[3]?.Tipo_calculo ?? (byte)TipoComisionEnum.Porcentaje;
            linea.Valor_comision4 = aplicadas[3]?.Valor_comision1 ?? 0;
            linea.Tipo_calculo_comision5 = aplicadas[4]?.Tipo_calculo ?? (byte)TipoComisionEnum.Porcentaje;
            linea.Valor_comision5 = aplicadas[4]?.Valor_comision1 ?? 0;
        }

        /// <summary>
        /// La regla de comisiones de cada representante (por su grupo; null sin grupo o sin regla):
        /// la del grupo de la persona y del artículo, vigente en la fecha y de la empresa (o sin
        /// empresa); de varias, la más reciente.
        /// </summary>
        public static Comisiones_grupos_articulo_personaDto[] ComisionesDeRepresentantes(IEnumerable<Comisiones_grupos_articulo_personaDto> reglas,
            short? grupoPersona, short? grupoArticulo, short?[] gruposRepresentantes, int? empresa, DateTime fecha)
        {
            return gruposRepresentantes.Select(grupo => grupo == null || grupoPersona == null || grupoArticulo == null ? null : reglas
                .Where(r => r.Fk_grupo_comision_representante == grupo && r.Fk_grupo_comision_persona == grupoPersona && r.Fk_grupo_comision_articulo == grupoArticulo)
                .Where(r => (r.Fecha_desde == null || r.Fecha_desde.Value.Date <= fecha.Date) && (r.Fecha_hasta == null || r.Fecha_hasta.Value.Date >= fecha.Date))
                .Where(r => r.Fk_empresa == null || r.Fk_empresa == empresa)
                .OrderByDescending(r => r.Fk_empresa.HasValue).ThenByDescending(r => r.Fecha_desde ?? DateTime.MinValue)
                .FirstOrDefault()).ToArray();
        }

        private static short? GrupoComision(string persona, VentaCompraEnum ventaCompra)
        {
            if (string.IsNullOrEmpty(persona))
            {
                return null;
            }
            PersonasDto p = GetPersonaEntity(persona);
            return ventaCompra == VentaCompraEnum.VENTA ? p?.Fk_grupo_comision_cliente : p?.Fk_grupo_comision_proveedor;
        }

        private static short? GrupoComisionArticulo(string articulo, VentaCompraEnum ventaCompra)
        {
            ArticulosNombreDto a = colArticulos.FirstOrDefault(x => x.Codigo == articulo);
            return ventaCompra == VentaCompraEnum.VENTA ? a?.Fk_grupo_comisiones_ventas : a?.Fk_grupo_comisiones_compras;
        }
    }
}
