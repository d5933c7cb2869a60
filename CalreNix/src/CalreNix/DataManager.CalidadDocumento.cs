/*
 * Checks and fills in the quality record attached to a document. ValidaCalidadDocumento only
 * reports problems: it adds an error to est's literal list when the parameters have no quality
 * series, or when a mandatory line has a blank value. UpdataCamposCalidad changes the record in
 * place. It gives a numbered record its series and number only once, then stamps the document and
 * movement references, user, time and centre.
 */
using BelteFen;
using System;
using System.Linq;
using Globales;
using System.Data.SqlClient;


namespace CalreNix
{
    public partial class DataManager
    {
        public void ValidaCalidadDocumento(ObjGlobal est, Calidad calidad)
        {
            if (calidad != null && calidad.Calidad_lineas.Count > 0)
            {
                // Reads the series from the first Parametros row; the check runs only when the
                // record has at least one line.
                if (db.Parametros.FirstOrDefault().Serie_calidad.IsNullOrEmptyOrWhiteSpace())
                {
                    est.LiteralList.AddError("Falta entrar en parámetros una serie habitual de calidad");
                }
                foreach (var par in calidad.Calidad_lineas)
                {
                    if (par.Obligatorio.ToBool() && par.Valor.IsNullOrEmptyOrWhiteSpace())
                    {
                        est.LiteralList.AddError(string.Format("El parámetro '{0}-{1}' es obligatorio", par.Parametros_analisis.Codigo, par.Parametros_analisis.Descripcion));
                    }
                    var plant = db.Plantillas_calidad_lineas.Include("Parametros_analisis").Where(x => x.Id == par.Fk_id_plantilla_calidad_lineas).FirstOrDefault();
                }
            }
        }


        public void UpdataCamposCalidad(string SerieTipoDoc, Calidad calidad, DateTime? Fecha_hora, string SerieTipoMov, long NumeroMov, int centro)
        {
            if (calidad != null)
            {

                // Numbering runs only while Fk_serie is still null, so a record that already has a
                // series keeps its number on later calls.
                if (calidad.Calidad_lineas.Count > 0 && calidad.Fk_serie == null)  //Con mirar el tamaño de la lista es mas barato.
                {

                    //Fk_serie
                    calidad.Fk_serie = db.Parametros.FirstOrDefault().Serie_calidad;
                    if (calidad.Fk_serie.IsNullOrEmptyOrWhiteSpace())
                    {
                        throw new Exception("Falta entrar en parámetros una serie habitual de calidad");
                    }
                    //Numero
                    calidad.Numero = GetNumeroLibreSeries(calidad.Fk_serie, TipoSerie.SERIE_CALIDAD, null);
                    // Steps past numbers already used in this series; if the free number is 10 and
                    // 10 and 11 exist, the record gets 12.
                    while (db.Calidad.Any(x => x.Fk_serie == calidad.Fk_serie && x.Numero == calidad.Numero))
                    {
                        calidad.Numero += 1;
                    }
                }
                // These stamps are overwritten on every call, even when the record has no lines.
                calidad.Fecha_hora = Fecha_hora;
                calidad.SerieTipoDoc = SerieTipoDoc;
                calidad.SerieTipoMov = SerieTipoMov;
                calidad.NumeroMov = NumeroMov;
                calidad.Usuario = Variables.UsuarioApp;
                calidad.Fecha_modif = DateTime.Now;
                calidad.Fk_centro = centro;
            }
        }
    }
}
