using System.Collections.Generic;
using BelteFen;
using Globales.ViewModel;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// La ventana que valida el envío de la facturación electrónica por correo
    /// (FrmValidateEmailsFacturacion): guarda la lista de documentos, el asunto y el texto del
    /// mensaje, que quien abre la ventana lee al cerrarse. RequestClose (de ViewModelBase)
    /// cierra la ventana.
    /// </summary>
    public class ValidateEmailsFacturacionViewModel : ViewModelBase
    {
        private List<DocumentacionElectronicaInfo> _listFacturacionInfo;
        public List<DocumentacionElectronicaInfo> ListFacturacionInfo
        {
            get { return _listFacturacionInfo; }
            set { SetField(ref _listFacturacionInfo, value); }
        }

        private string _asunto;
        public string Asunto
        {
            get { return _asunto; }
            set { SetField(ref _asunto, value); }
        }

        private string _mensaje;
        public string Mensaje
        {
            get { return _mensaje; }
            set { SetField(ref _mensaje, value); }
        }
    }
}
