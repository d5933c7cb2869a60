using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Globales;
using Globales.ViewModel;
using System;
using System.Collections.Generic;
using System.IO;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Exportación de los PDF firmados digitalmente a una carpeta: uno por firma, con el nombre
    /// del documento (tipo de serie, serie, número e identificación). La carpeta elegida se guarda
    /// para la próxima vez.
    /// </summary>
    public class ExportarFirmasDigitalesDocsViewModel : ViewModelBase
    {
        private string _Path = Funciones.GetSetting("Agrocoop", "ExportarFirmasDigitalesDocs", "Path", "");
        public string Path
        {
            get { return _Path; }
            set
            {
                if (_Path != value)
                {
                    _Path = value;
                    Funciones.SaveSetting("Agrocoop", "ExportarFirmasDigitalesDocs", "Path", _Path);
                    OnPropertyChanged("Path");
                }
            }
        }

        /// <summary>
        /// Pide al servicio el PDF de cada firma y lo escribe en la carpeta. Al final dice cuántos
        /// se exportaron y cuáles no tenían PDF.
        /// </summary>
        public void ExportarFirmasDigitalesDocs(List<V_FirmasDigitalesDocs> firmas)
        {
            if (string.IsNullOrWhiteSpace(Path) || !Directory.Exists(Path))
            {
                LiteralManager.LiteralList.AddError("Seleccione una carpeta existente donde exportar los PDF.");
                MyAppCommands.ShowAllMessages();
                return;
            }
            var exportados = 0;
            foreach (var firma in firmas)
            {
                var doc = OAS.LeeDocFirmadoDigitalmente(firma.SerieTipoDoc, firma.Serie, firma.Numero, firma.Identificacion,
                    firma.Fk_doc_firmar, firma.Fk_persona);
                if (doc == null)
                {
                    LiteralManager.LiteralList.AddError(string.Format("El documento {0} {1}/{2} no tiene PDF firmado.", firma.SerieTipoDoc, firma.Serie, firma.Numero));
                    continue;
                }
                File.WriteAllBytes(System.IO.Path.Combine(Path, OAS.NombrePdfFirmado(doc)), doc.pdf);
                exportados++;
            }
            LiteralManager.LiteralList.Add(string.Format("Se han exportado {0} PDF de {1}.", exportados, firmas.Count), TypeLiteralEnum.Information);
            MyAppCommands.ShowAllMessages();
        }
    }
}
