/*
 * Connects a form view to a PublishFacebookModel. It passes an access token and message content to
 * that model, either with a local file path or with image and link URLs plus title and
 * description.
 */
using CalreNix;
using Aplicacion.Interfaces;
using Aplicacion.Model;

namespace Aplicacion.Presenters
{
    class PublishFacebookPresenter : BasePresenter<IFormControl>
    {
        PublishFacebookModel _model;

        public PublishFacebookPresenter(IFormControl view) : base(view)
        {
            _model = new PublishFacebookModel();
        }
        /// <summary>
        /// Passes every argument through unchanged.
        /// </summary>
        public void PublicarMensaje(string accessToken, string mensaje, string filePath)
        {
             _model.PublicarMensaje(accessToken,mensaje,filePath);
        }
        public void UploadPictureFromUrl(string accessToken, string urlImage,string urlLink,string title,string description,string message)
        {
             _model.UploadPictureFromUrl(accessToken, urlImage, urlLink, title, description, message);
        }
    }
}
