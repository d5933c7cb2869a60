/*
 * Runs a small HttpListener server on loopback for the tests. A background thread takes one
 * request at a time, records it as a PeticionRecibida in a concurrent queue, and replies with
 * whatever the test's Responder function returns. Tests set Responder before calling the code
 * under test and then inspect Recibidas. Dispose stops the listener, which ends the loop.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Tests.MilaRo
{
    /// <summary>Petición tal como llegó al servidor de prueba.</summary>
    internal sealed class PeticionRecibida
    {
        public string Metodo;
        public string Ruta;
        public NameValueCollection Query;
        public NameValueCollection Cabeceras;
        public string Cuerpo;
    }

    /// <summary>
    /// Servidor HTTP en 127.0.0.1 (puerto libre) que contesta lo que el test fija en Responder
    /// y guarda cada petición recibida.
    /// </summary>
    internal sealed class ServidorPrueba : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Thread _hilo;
        public readonly ConcurrentQueue<PeticionRecibida> Peticiones = new ConcurrentQueue<PeticionRecibida>();
        public readonly string UrlBase;

        /// <summary>Devuelve (código, cuerpo JSON) para cada petición.</summary>
        public Func<PeticionRecibida, (int codigo, string cuerpo)> Responder = p => (404, "");

        public ServidorPrueba()
        {
            // Binding a TcpListener to port 0 makes the system pick a free port. It is stopped
            // straight away so HttpListener can take that port.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int puerto = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            // The prefix ends in /api/, and that part is removed from the path handed to
            // Responder, so routes look like "Login" or "Centros/view".
            UrlBase = $"http://127.0.0.1:{puerto}/api/";
            _listener.Prefixes.Add(UrlBase);
            _listener.Start();
            _hilo = new Thread(Atender) { IsBackground = true };
            _hilo.Start();
        }

        /// <summary>
        /// Returns a snapshot copy, so assertions can enumerate it while the listener thread keeps
        /// adding requests.
        /// </summary>
        public List<PeticionRecibida> Recibidas => new List<PeticionRecibida>(Peticiones);

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext throws once the listener is stopped or closed, and returning here
                // ends the thread.
                try { ctx = _listener.GetContext(); }
                catch (Exception) { return; }
                string cuerpo;
                using (var lector = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    cuerpo = lector.ReadToEnd();
                var peticion = new PeticionRecibida
                {
                    Metodo = ctx.Request.HttpMethod,
                    Ruta = ctx.Request.Url.AbsolutePath.Substring("/api/".Length),
                    Query = ctx.Request.QueryString,
                    Cabeceras = ctx.Request.Headers,
                    Cuerpo = cuerpo
                };
                Peticiones.Enqueue(peticion);
                // Responder is read for each request, so a test can swap it between calls. It runs
                // after the request is queued.
                var (codigo, respuesta) = Responder(peticion);
                // A null body from Responder, as in the (0, null) schema fallback, is sent as
                // empty.
                byte[] datos = Encoding.UTF8.GetBytes(respuesta ?? "");
                ctx.Response.StatusCode = codigo;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                // The length is set before writing, and closing the output stream completes the
                // response.
                ctx.Response.ContentLength64 = datos.Length;
                ctx.Response.OutputStream.Write(datos, 0, datos.Length);
                ctx.Response.OutputStream.Close();
            }
        }

        public void Dispose()
        {
            // Errors from Stop or Close are swallowed, so disposing twice, as the test that stops
            // the server early does, does not throw.
            try { _listener.Stop(); _listener.Close(); } catch (Exception) { }
        }
    }
}
