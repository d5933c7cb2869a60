/*
 * Publishes to the Facebook account behind an access token through the SDK client: text goes to
 * the user's feed, a local file is uploaded as a photo with the message as its caption, and a link
 * post uses an image URL or, when none is given, the user's profile picture. Results are reported
 * through LiteralManager.LiteralList, not returned. The validators add errors to that list and
 * then return !LiteralManager.HasErrors(), so their answer rests on that shared state.
 * TratarExcepcion turns OAuth failures into user messages and can clear the stored OAuth result.
 */
using Facebook;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Aplicacion.Extensions;
using Globales;

namespace Aplicacion.Model
{
    public class PublishFacebookModel : BaseModel
    {
        #region Métodos

        /// <summary>
        /// A non-empty filePath sends the file as a photo; otherwise mensaje goes out as plain
        /// text. Exceptions from either helper, including file read errors, are caught here and
        /// become list entries, so callers never see an exception.
        /// </summary>
        public void PublicarMensaje(string accessToken, string mensaje, string filePath)
        {
            if (validatePublicar(mensaje, filePath))
            {
                try
                {
                    if (!string.IsNullOrEmpty(filePath))
                    {
                        UploadPictureToWall(accessToken, filePath, mensaje);
                    }
                    else
                    {
                        PostToMyWall(accessToken, mensaje);
                    }
                }
                catch (FacebookOAuthException ex)
                {
                    LiteralManager.LiteralList.AddError(TratarExcepcion(ex));
                }
                catch (Exception ex)
                {
                    LiteralManager.LiteralList.AddError("Ha habido un error inesperado al añadir el enlace en Facebook: " + ex.Message);
                }
            }
        }

        private bool validatePublicar(string mensaje, string filepath)
        {
            // Only the case where both are empty is rejected, so a message alone, an image alone
            // or both pass.
            if (string.IsNullOrEmpty(mensaje) && string.IsNullOrEmpty(filepath))
            {
                LiteralManager.LiteralList.AddError("Inserte un mensaje y/o una imagen para publicar");
            }

            return !LiteralManager.HasErrors();
        }

        private bool IsUrlValid(string url)
        {
            var pattern = @"(http|https)://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?";

            return Regex.IsMatch(url, pattern);
        }

        private void UploadPictureToWall(string accessToken, string filePath, string message)
        {
            var fb = new FacebookClient(accessToken);

            // The content type is fixed as JPEG whatever the file's extension, and the whole file
            // is read into memory.
            var media = new FacebookMediaObject
            {
                FileName = Path.GetFileName(filePath),
                ContentType = "image/jpeg"
            };

            media.SetValue(File.ReadAllBytes(filePath));

            var args = new Dictionary<string, object>
            {
                {"source", media},
                { "message",message }
            };

            try
            {
                // A null or empty "id" in the reply counts as failure and is reported, not thrown.
                dynamic fbResult = (IDictionary<string, object>)fb.Post("me/photos", args);

                if (string.IsNullOrEmpty((string)fbResult["id"]))
                {
                    LiteralManager.LiteralList.AddError("Ha habido un error al añadir la imagen en Facebook");
                }
                else
                {
                    LiteralManager.LiteralList.Add("Imagen publicada correctamente");
                }
            }
            catch (FacebookApiException)
            {
                // API errors are rethrown unchanged, so the handlers in PublicarMensaje report
                // them.
                throw;
            }
        }

        private void PostToMyWall(string accessToken, string message)
        {
            var fb = new FacebookClient(accessToken);

            var args = new Dictionary<string, object>
            {
                {"message", message },

            };

            try
            {
                dynamic fbResult = (IDictionary<string, object>)fb.Post("/me/feed", args);

                if (string.IsNullOrEmpty((string)fbResult["id"]))
                {
                    LiteralManager.LiteralList.AddError("Ha habido un error al añadir el mensaje en Facebook");
                }
                else 
                {
                    LiteralManager.LiteralList.Add("Mensaje publicado correctamente");
                }
            }
            catch(FacebookApiException)
            {
                throw;
            }
        }

        /// <summary>
        /// Both URLs are validated first. The user's id is then fetched from /me so the profile
        /// picture can stand in for an empty urlImage. An empty urlLink passes validation, and
        /// caption is always sent empty.
        /// </summary>
        public void UploadPictureFromUrl(string accessToken, string urlImage, string urlLink, string title, string description, string message)
        {
            try
            {
                if (validateLink(urlLink, urlImage))
                {
                    var fb = new FacebookClient(accessToken);

                    dynamic facebookID = (IDictionary<string, object>)fb.Get("/me");

                    string id = (string)facebookID["id"];

                    var image = string.IsNullOrEmpty(urlImage) ? GetPictureUrl(id) : urlImage;

                    // This catches a failure inside GetPictureUrl, which records an error instead
                    // of throwing.
                    if (!LiteralManager.HasErrors())
                    {

                        dynamic args = new ExpandoObject();
                        args.message = message;
                        args.link = urlLink;
                        args.picture = image;
                        args.name = title;
                        args.caption = string.Empty;
                        args.description = description;

                        dynamic fbResult = fb.Post("me/feed", args);

                        if (string.IsNullOrEmpty((string)fbResult["id"]))
                        {
                            LiteralManager.LiteralList.AddError("Ha habido un error al añadir el enlace en Facebook");
                        }
                        else 
                        {
                            LiteralManager.LiteralList.Add("Enlace publicado correctamente");
                        }
                    }
                }

            }
            catch (FacebookOAuthException ex)
            {
                LiteralManager.LiteralList.AddError(TratarExcepcion(ex));
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError("Ha habido un error inesperado al añadir el enlace en Facebook: " + ex.Message);
            }
        }

        private bool validateLink(string urlLink, string urlImage)
        {
            if (!string.IsNullOrEmpty(urlLink) && !IsUrlValid(urlLink))
            {
                LiteralManager.LiteralList.AddError("El enlace no tiene una direccion correcta");
            }

            if (!string.IsNullOrEmpty(urlImage) && !IsUrlValid(urlImage))
            {
                LiteralManager.LiteralList.AddError("El enlace de la imagen no es correcto");
            }

            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// The error text is searched for "#100", meaning a bad image or link. It is also searched
        /// for "#200" or "not authorized", meaning permission was lost. In that case
        /// OAS.facebookOAuthResult is cleared so the user must authorize again. Any other error
        /// gets a generic message.
        /// </summary>
        private string TratarExcepcion(FacebookOAuthException ex)
        {
            //Obtenemos el número de la excepción
            int indexOf = ex.Message.IndexOf("#");
            string cod = indexOf > -1 ? ex.Message.Substring(indexOf + 1, 3) : string.Empty;

            if(ex.Message.Contains("#100"))
            {
                return "Error de Facebook: Enlace de imagen o link incorrecto";
            }
            else if(ex.Message.Contains("#200") || ex.Message.Contains("not authorized"))
            {
                OAS.facebookOAuthResult = null;

                return "Error de Facebook: Vuelva a autorizar la aplicación e inténtelo de nuevo";
            }

            return "Ha habido un error inesperado al subir el enlace, revise que todos los datos son correctos";
        }

        /// <summary>
        /// Returns the URI the response finally came from, which is where the picture request was
        /// redirected. On failure it records an error and returns an empty string.
        /// </summary>
        private string GetPictureUrl(string faceBookId)
        {
            WebResponse response = null;
            string pictureUrl = string.Empty; ;

            try
            {
                response = WebRequest.Create(string.Format("https://graph.facebook.com/{0}/picture", faceBookId)).GetResponse();
                pictureUrl = response.ResponseUri.ToString();
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError("Error al subir el link: " + ex.Message);
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
            }
            return pictureUrl;
        }

        #endregion
    }
}
