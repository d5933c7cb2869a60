// Stands in for Google.Apis.Gmail.v1 (the Gmail API client): the service, the send scope and
// users.messages.send, which the program uses to send a MIME message through Gmail. The request
// goes through Google.Apis' own request machinery, so the credential given in the initializer
// authorizes it.
using System.Collections.Generic;
using Google.Apis.Discovery;
using Google.Apis.Requests;
using Google.Apis.Services;
using Google.Apis.Util;

namespace Google.Apis.Gmail.v1
{
    /// <summary>El servicio de la API de Gmail (https://gmail.googleapis.com/).</summary>
    public class GmailService : BaseClientService
    {
        public GmailService(Initializer initializer) : base(initializer)
        {
            Users = new UsersResource(this);
        }

        public override string Name => "gmail";

        public override string BaseUri => "https://gmail.googleapis.com/";

        public override string BasePath => "";

        public override IList<string> Features => new string[0];

        public virtual UsersResource Users { get; }

        /// <summary>Los permisos OAuth2 que pide la aplicación.</summary>
        public class Scope
        {
            /// <summary>Enviar correo en nombre del usuario.</summary>
            public static string GmailSend = "https://www.googleapis.com/auth/gmail.send";
        }
    }

    /// <summary>El recurso users de la API.</summary>
    public class UsersResource
    {
        public UsersResource(IClientService service)
        {
            Messages = new MessagesResource(service);
        }

        public virtual MessagesResource Messages { get; }

        /// <summary>El recurso users.messages.</summary>
        public class MessagesResource
        {
            private readonly IClientService _service;

            public MessagesResource(IClientService service)
            {
                _service = service;
            }

            /// <summary>Envía el mensaje (con Raw, el MIME en base64url) a sus destinatarios.</summary>
            public virtual SendRequest Send(Data.Message body, string userId)
            {
                return new SendRequest(_service, body, userId);
            }

            /// <summary>POST gmail/v1/users/{userId}/messages/send.</summary>
            public class SendRequest : ClientServiceRequest<Data.Message>
            {
                private readonly Data.Message _body;

                public SendRequest(IClientService service, Data.Message body, string userId) : base(service)
                {
                    UserId = userId;
                    _body = body;
                    InitParameters();
                }

                /// <summary>El usuario que envía; "me" es el de la credencial.</summary>
                [RequestParameter("userId", RequestParameterType.Path)]
                public virtual string UserId { get; private set; }

                public override string MethodName => "send";

                public override string HttpMethod => "POST";

                public override string RestPath => "gmail/v1/users/{userId}/messages/send";

                protected override object GetBody() => _body;

                protected override void InitParameters()
                {
                    base.InitParameters();
                    RequestParameters.Add("userId", new Parameter
                    {
                        Name = "userId",
                        IsRequired = true,
                        ParameterType = "path"
                    });
                }
            }
        }
    }
}

namespace Google.Apis.Gmail.v1.Data
{
    /// <summary>Un mensaje de Gmail.</summary>
    public class Message : Google.Apis.Requests.IDirectResponseSchema
    {
        /// <summary>El mensaje MIME entero en base64url.</summary>
        [Newtonsoft.Json.JsonProperty("raw")]
        public virtual string Raw { get; set; }

        [Newtonsoft.Json.JsonProperty("id")]
        public virtual string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("threadId")]
        public virtual string ThreadId { get; set; }

        public virtual string ETag { get; set; }
    }
}
