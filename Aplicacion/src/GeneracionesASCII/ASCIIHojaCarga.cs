using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Globales;
using Globales.GeneradorASCII;

namespace Aplicacion.GeneracionesASCII
{
    /// <summary>
    /// El fichero de expediciones de una hoja de carga para el transportista Aragonés: una línea por
    /// expedición con sus campos en el orden de LineaFicheroAragones, cada uno entre comillas y
    /// seguido de punto y coma (fechas dd/MM/yyyy, números con coma decimal).
    /// </summary>
    public class ASCIIHojaCargaAragones : ASCIIFileBehaviorBase
    {
        public ASCIIHojaCargaAragones(List<LineaFicheroAragones> lineas)
        {
            DataSource = lineas;
        }

        public override IEnumerable<string> GetFileLines()
        {
            var es = CultureInfo.GetCultureInfo("es-ES");
            return ((List<LineaFicheroAragones>)DataSource ?? new List<LineaFicheroAragones>()).Select(l => string.Concat(
                GetStringConComillasYPuntoYComa(l.Empresa),
                GetStringConComillasYPuntoYComa(l.FechaExpedicion?.ToString("dd/MM/yyyy")),
                GetStringConComillasYPuntoYComa(l.NumExpedicion),
                GetStringConComillasYPuntoYComa(l.TipoPortes),
                GetStringConComillasYPuntoYComa(l.CodigoRemitente),
                GetStringConComillasYPuntoYComa(l.NombreRemitente),
                GetStringConComillasYPuntoYComa(l.DireccionRemitente),
                GetStringConComillasYPuntoYComa(l.PaisRemitente),
                GetStringConComillasYPuntoYComa(l.CodigoPostalRemitente),
                GetStringConComillasYPuntoYComa(l.PoblacionRemitente),
                GetStringConComillasYPuntoYComa(l.NifRemitente),
                GetStringConComillasYPuntoYComa(l.TelefonoRemitente),
                GetStringConComillasYPuntoYComa(l.CodigoConsignatario),
                GetStringConComillasYPuntoYComa(l.NombreConsignatario),
                GetStringConComillasYPuntoYComa(l.DireccionConsignatario),
                GetStringConComillasYPuntoYComa(l.PaisConsignatario),
                GetStringConComillasYPuntoYComa(l.CodigoPostalConsignatario),
                GetStringConComillasYPuntoYComa(l.PoblacionConsignatario),
                GetStringConComillasYPuntoYComa(l.NifConsignatario),
                GetStringConComillasYPuntoYComa(l.TelefonoConsignatario),
                GetStringConComillasYPuntoYComa(l.Referencia),
                GetStringConComillasYPuntoYComa(l.Bultos?.ToString("0.##", es)),
                GetStringConComillasYPuntoYComa(l.Quilos.ToString("0.##", es)),
                GetStringConComillasYPuntoYComa(l.Volumen),
                GetStringConComillasYPuntoYComa(l.Observaciones))).ToList();
        }
    }

    /// <summary>
    /// El fichero de expediciones de una hoja de carga para el transportista Redur: una línea por
    /// expedición con sus campos (ya formateados como texto) en el orden de LineaFicheroRedur, cada
    /// uno entre comillas y seguido de punto y coma.
    /// </summary>
    public class ASCIIHojaCargaRedur : ASCIIFileBehaviorBase
    {
        public ASCIIHojaCargaRedur(List<LineaFicheroRedur> lineas)
        {
            DataSource = lineas;
        }

        public override IEnumerable<string> GetFileLines()
        {
            return ((List<LineaFicheroRedur>)DataSource ?? new List<LineaFicheroRedur>()).Select(l => string.Concat(
                new object[]
                {
                    l.Referencia, l.CodigoRemitente, l.CodigoConsignatario, l.NombreConsignatario, l.DireccionConsignatario,
                    l.PoblacionConsignatario, l.CodigoPostalConsignatario, l.ProvinciaConsignatario, l.PaisConsignatario,
                    l.LineaProducto, l.Bultos, l.Peso, l.Volumen, l.TipoPortes, l.ValorAsegurado, l.NumeroFactura,
                    l.FechaFactura, l.ImporteFactura, l.ImporteReembolso, l.Observaciones, l.Observaciones2, l.Observaciones3,
                    l.DevolverAlbaranFirmado, l.EmailConsignatario, l.TelefonoConsignatario, l.FechaEntregaConcertada,
                    l.NombreRemitente, l.DireccionRemitente, l.PoblacionRemitente, l.CodigoPostalRemitente, l.ProvinciaRemitente
                }.Select(GetStringConComillasYPuntoYComa))).ToList();
        }
    }
}
