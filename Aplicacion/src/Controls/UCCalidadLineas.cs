using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using BelteFen;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Datos de calidad de un documento: la cabecera de calidad toma la identificación del documento
    /// (tipo de serie, serie, número, persona, centro y fecha) y se muestran sus líneas de parámetros
    /// para que el usuario informe valor, conformidad y observaciones.
    /// </summary>
    public class UCCalidadLineas : UserControl
    {
        private readonly DataGrid _grid = new DataGrid { AutoGenerateColumns = true, CanUserAddRows = false };

        public UCCalidadLineas()
        {
            Content = _grid;
        }

        /// <summary>Datos de calidad mostrados.</summary>
        public Doc_CalidadDto Calidad { get; private set; }

        /// <summary>
        /// Enlaza los datos de calidad del documento, con los artículos de sus líneas: un único artículo queda
        /// como artículo de la cabecera de calidad.
        /// </summary>
        public void RefrescaCalidad(Doc_CalidadDto calidad, string serieTipoDoc, List<string> articulos, string codigoPersona,
                                    string serie, long? numero, int? fkCentro, DateTime? fecha)
        {
            Calidad = calidad;
            if (calidad != null)
            {
                calidad.SerieTipoDoc = serieTipoDoc;
                calidad.Fk_persona = codigoPersona;
                calidad.Fk_serie = serie;
                calidad.Numero = numero;
                calidad.Fk_centro = fkCentro;
                calidad.Fecha_hora = fecha;
                if (articulos != null && articulos.Count == 1)
                    calidad.Fk_articulo = articulos[0];
            }
            _grid.ItemsSource = calidad?.Docs_Calidad_lineas?.OrderBy(l => l.Orden).ToList();
            IsEnabled = calidad != null;
        }

        /// <summary>Los datos de calidad con lo que el usuario ha informado en sus líneas.</summary>
        public Doc_CalidadDto GetCalidadAsDoc()
        {
            return Calidad;
        }
    }
}
