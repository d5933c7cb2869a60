using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BelteFen
{

    /// <summary>
    /// Generic response with a payload; messages and the error flag come from ApiResp.
    /// </summary>
    public class ApiResp<T> : ApiResp
    {
        public T Value { get; set; }
    }

    public class ApiResp
    {
        /// <summary>
        /// Codigo defaults to empty, and the JSON fields are set to "" in the constructor so
        /// clients never receive null there.
        /// </summary>
        public string Codigo { get; set; } = "";
        /// <summary>
        /// Json para realizar comprobaciones en web referentes al response, no es para visualizar
        /// </summary>
        public string JsonObject { get; set; }

        /// <summary>
        /// Json para realizar comprobaciones en web referentes al response, no es para visualizar
        /// </summary>
        public string JsonObject2 { get; set; }

        /// <summary>
        /// Huella de la respuesta
        /// </summary>
        public string Huella { get; set; }

        public bool Error { get; set; }
        public List<Literal> LiteralList { get; set; }

        /// <summary>
        /// Constructor que inicializa el error a falso y creacion de la lista de literales
        /// </summary>
        public ApiResp()
        {
            Error = false;
            LiteralList = new List<Literal>();
            JsonObject = "";
            JsonObject2 = "";
        }

        /// <summary>
        /// Contructor que inicializa la clase con un literal (sea error o informacion)
        /// </summary>
        /// <param name="error">Indicador de que el mensaje es o no error de la API</param>
        /// <param name="message">Mensaje para que pinte el cliente</param>
        public ApiResp(bool error, string message) : this()
        {
            // The error flag is set only through AddError; AddInfo leaves Error false.
            if (error)
            {
                AddError(message);
            }
            else
            {
                AddInfo(message);
            }
        }

        /// <summary>
        /// Añade un mensaje informativo
        /// </summary>
        /// <param name="msg">mensaje a mostrar en el cliente</param>
        public void AddInfo(string msg)
        {
            Add(new Literal(msg, TypeLiteralEnum.Information));
        }

        /// <summary>
        /// Añade un mensaje informativo para ser interpretado en el cliente por el result.Forzar (valor solo informativo)
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="forzar"></param>
        public void AddInfo(string msg, bool forzar)
        {
            Add(new Literal(msg, TypeLiteralEnum.Information, forzar));
        }

        /// <summary>
        /// Añade un mensaje de aviso
        /// </summary>
        /// <param name="msg">Mensaje a mostrar en el cliente</param>
        public void AddWarning(string msg)
        {
            Add(new Literal(msg, TypeLiteralEnum.Warning));
        }

        /// <summary>
        /// Añade un mensaje de pregunta
        /// </summary>
        /// <param name="msg">mensaje a mostrar en el cliente</param>
        public void AddPregunta(string msg)
        {
            Add(new Literal(msg, TypeLiteralEnum.YesNo));
        }

        /// <summary>
        /// Añade un mensaje de error y pone a verdadero el flag de error
        /// </summary>
        /// <param name="msg">mensaje a mostrar en el cliente</param>
        public void AddError(string msg)
        {
            // Error is set even when the message is a duplicate and is not added again.
            Error = true;
            Add(new Literal(msg, TypeLiteralEnum.Error));
        }

        /// <summary>
        /// Añade una lista de literales en una sola llamada
        /// </summary>
        /// <param name="msgs">Lista de literales a añadir en la respuesta de la API</param>
        public void Add(List<Literal> msgs)
        {
            // Every entry goes through Add(Literal), so duplicates in the input are dropped. A
            // null list throws.
            msgs.ForEach(e => { Add(e); });
        }



        /// <summary>
        /// Añade un literal en la lista, nunca repite un mensaje, por lo tanto, puedes llamar muchas
        /// veces a este método, ya que se encarga de comprobar si existe o no ya en la lista de
        /// respuesta la literal en este caso
        /// </summary>
        /// <param name="msg">parámetro solo accesible en el propio método que crea el literal en sí</param>
        public void Add(Literal msg)
        {
            // Duplicates are detected by message text only, so the same text with a different type
            // or Forzar flag keeps the first one added.
            if (!LiteralList.Any(x => x.LiteralMessage == msg.LiteralMessage))
                LiteralList.Add(msg);
        }

        /// <summary>
        /// Indica si la lista de mensajes contiene algún error
        /// </summary>
        /// <returns></returns>
        public bool HasErrors()
        {
            // Checks the stored literals, not the Error flag; Error can stay true after
            // LiteralList is replaced.
            return LiteralList.Any(x => x.Type == TypeLiteralEnum.Error);
        }

        /// <summary>
        /// Indica si la lista de mensajes contiene algún mensaje informativo
        /// </summary>
        /// <returns></returns>
        public bool HasInformation()
        {
            return LiteralList.Any(x => x.Type == TypeLiteralEnum.Information);
        }

        /// <summary>
        /// Obtiene el mensaje del tipo de literal que llega como parametro
        /// </summary>
        /// <param name="tipus">Tipo de literal que seleccionar dentro de todos los literales</param>
        /// <returns></returns>
        public string ToString(TypeLiteralEnum tipus)
        {
            // One line per message of that type; returns an empty string when there is none.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            var listIterator = LiteralList.Where(x => x.Type == tipus).ToList();

            foreach (var item in listIterator)
            {
                sb.AppendLine(item.LiteralMessage);
            }

            return sb.ToString();
        }


        /// <summary>
        /// Obtiene la literal de todos los tipos
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            foreach (Literal item in LiteralList)
            {
                sb.AppendLine(item.LiteralMessage);
            }

            return sb.ToString();
        }
    }
}
