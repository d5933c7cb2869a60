/*
 * Holds inventory report options as auto-properties and has no logic of its own. Unset values keep
 * their type defaults: false, zero or null.
 */
using BelteFen;
using System;
using System.Collections.Generic;

namespace Aplicacion.Views.Impresion
{
    public class InventarioParametros
    {
        public InventarioParametros() { }
        public Byte TipoGrupo { get; set; }

        public bool SaltoHoja { get; set; }

        public string Titulo { get; set; }

        public bool ImprimirFecha { get; set; }

        public bool ImprimirUsuario { get; set; }

        public bool IncluirLotes { get; set; }

        public string FechaInicioString { get; set; }

        public string FechaFinString { get; set; }

        public decimal SaldoInicial { get; set; }

        public Globales.TipoInformeInventarioEnum TipoInforme { get; set; }

        /// <summary>
        /// As a nullable byte, this stays null when unset rather than becoming zero like the other
        /// numeric settings.
        /// </summary>
        public Byte? InventarioValoracion { get; set; }

        public bool MostrarNivel1 { get; set; }

        public bool MostrarNivel2 { get; set; }

        public bool MostrarNivel3 { get; set; }

        public bool MostrarNivel4 { get; set; }

        public bool MostrarNivel5 { get; set; }

        public bool MostrarNivelFinal { get; set; }

        /// <summary>
        /// Niveles is not created on construction and stays null until assigned.
        /// </summary>
        public List<Byte> Niveles { get; set; }

        public bool MensajeAlerta { get; set; }

        /// <summary>
        /// The three decimal-count settings default to zero when unset.
        /// </summary>
        public int NumeroDecimalesImporte { get; set; }

        public int NumeroDecimalesPrecio { get; set; }

        public int NumeroDecimalesCantidad { get; set; }
    }
}
