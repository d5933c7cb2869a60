/*
 * Compares the active article's current sale tariffs 1–20 and purchase tariffs 1–2 with
 * caller-supplied original values, reading each current value by reflection from its property
 * name. Each difference becomes one change record, and any non-empty list is posted to the audit
 * service in a single request.
 */
using CalreNix;
using GlobalesClientes;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Aplicacion.Interfaces;
using BelteFen;
using System.Data;
using MilaRo;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlArticulos.xaml
    /// </summary>
    public partial class ctlArticulos : UserControl, IFormDatos, IFormControlBarraPrincipal, IMantenimientos, IFormControlConMasivo, IActMasiva, IMenuAccesosDirectos
    {
        /// <summary>
        /// Both dictionaries are keyed by tariff number and must be captured before editing; a
        /// missing key counts as a null original.
        /// </summary>
        private void EnviarAuditoriaCambiosTarifaArticulo(Dictionary<byte, decimal?> tarifasOrigVenta, Dictionary<byte, decimal?> tarifasOrigCompra)
        {
            // Without an article code the records would have no article key, so nothing is
            // audited.
            if (_DatoActivo == null || string.IsNullOrEmpty(_DatoActivo.Codigo))
            {
                return;
            }

            List<CambioTarifaDto> cambios = new List<CambioTarifaDto>();

            for (byte i = 1; i <= 20; i++)
            {
                // If key i is absent, orig stays null, so a tariff that now has a value is logged
                // as a change from null.
                tarifasOrigVenta.TryGetValue(i, out decimal? orig);
                // For i = 3 this reads property "Tarifa3"; if no such property exists, the
                // null-conditional call makes the new value null.
                decimal? nueva = (decimal?)typeof(Articulo).GetProperty("Tarifa" + i.ToString())?.GetValue(_DatoActivo);
                // The lifted comparison treats null and null as equal, while null and 5 differ.
                if (orig != nueva)
                {
                    cambios.Add(new CambioTarifaDto
                    {
                        Fk_articulo = _DatoActivo.Codigo,
                        Descripcion_articulo = _DatoActivo.Descripcion,
                        Numero_tarifa = i,
                        Es_compra = false,
                        Valor_anterior = orig,
                        Valor_nuevo = nueva
                    });
                }
            }

            for (byte i = 1; i <= 2; i++)
            {
                tarifasOrigCompra.TryGetValue(i, out decimal? orig);
                // For i = 2 this reads "Tarifa2_compra".
                decimal? nueva = (decimal?)typeof(Articulo).GetProperty("Tarifa" + i.ToString() + "_compra")?.GetValue(_DatoActivo);
                if (orig != nueva)
                {
                    cambios.Add(new CambioTarifaDto
                    {
                        Fk_articulo = _DatoActivo.Codigo,
                        Descripcion_articulo = _DatoActivo.Descripcion,
                        Numero_tarifa = i,
                        Es_compra = true,
                        Valor_anterior = orig,
                        Valor_nuevo = nueva
                    });
                }
            }

            // No request is sent when nothing changed.
            if (cambios.Count == 0)
            {
                return;
            }

            OAS.Uow.Auditorias.PostCambiosTarifa(new AuditoriaCambiosTarifaRequestDto
            {
                Usuario = OAS.Usuario,
                Programa = "NordeLin",
                Observaciones = "Edicion manual de tarifas desde el mantenimiento de articulos",
                EsTarifaPersona = false,
                Cambios = cambios
            });
        }
    }
}
