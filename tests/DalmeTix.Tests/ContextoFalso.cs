/*
 * Gives tests an HttpContextBase whose Request, Response and Server are small nested fakes. Para
 * must be called before a result is executed. It installs a fresh ControllerContext with empty
 * route data on the controller, so the result writes into this object's RespuestaFalsa, which the
 * test reads through Respuesta. Members not overridden keep HttpContextBase's behaviour and throw
 * NotImplementedException.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace DalmeTix.Tests
{
    /// <summary>
    /// A small HTTP context for running an action's result outside a web server: it records the
    /// headers and the bytes written, and maps "~/" to the site's folder.
    /// </summary>
    class ContextoFalso : HttpContextBase
    {
        /// <summary>
        /// The path goes five folders up from the test's base directory and then into DalmeTix. A
        /// build output at a different depth points MapPath elsewhere.
        /// </summary>
        public static readonly string RaizSitio = Path.GetFullPath(Path.Combine(
            AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "DalmeTix"));

        readonly PeticionFalsa peticion;
        readonly RespuestaFalsa respuesta = new RespuestaFalsa();
        readonly ServidorFalso servidor = new ServidorFalso();

        public ContextoFalso(string metodo = "GET")
        {
            peticion = new PeticionFalsa(metodo);
        }

        public override HttpRequestBase Request { get { return peticion; } }
        public override HttpResponseBase Response { get { return respuesta; } }
        public override HttpServerUtilityBase Server { get { return servidor; } }
        public RespuestaFalsa Respuesta { get { return respuesta; } }

        public ControllerContext Para(Controller controlador)
        {
            // Each call replaces the controller's context, so a later Para with another
            // ContextoFalso sends later results to the new response.
            controlador.ControllerContext = new ControllerContext(this, new RouteData(), controlador);
            return controlador.ControllerContext;
        }

        public class PeticionFalsa : HttpRequestBase
        {
            readonly string metodo;
            public PeticionFalsa(string metodo) { this.metodo = metodo; }
            public override string HttpMethod { get { return metodo; } }
        }

        public class RespuestaFalsa : HttpResponseBase
        {
            /// <summary>
            /// A default NameValueCollection ignores key case, so "content-disposition" also finds
            /// a header added as "Content-Disposition".
            /// </summary>
            public readonly NameValueCollection Cabeceras = new NameValueCollection();
            readonly MemoryStream salida = new MemoryStream();
            public override bool Buffer { get; set; }
            public override string ContentType { get; set; }
            public override Encoding ContentEncoding { get; set; }
            public override Stream OutputStream { get { return salida; } }
            /// <summary>
            /// Clear empties the buffer, so anything written before it is dropped from Texto.
            /// </summary>
            public override void Clear() { salida.SetLength(0); }
            /// <summary>
            /// Setting through the indexer replaces any earlier value for the same name, so only
            /// the last one is kept.
            /// </summary>
            public override void AddHeader(string name, string value) { Cabeceras[name] = value; }
            /// <summary>
            /// Write always encodes as UTF-8, ignoring ContentEncoding, and Texto decodes as UTF-8,
            /// so accented names such as "Dajabón" round-trip.
            /// </summary>
            public override void Write(string s) { byte[] b = Encoding.UTF8.GetBytes(s); salida.Write(b, 0, b.Length); }
            /// <summary>
            /// The file's bytes are copied unchanged, so Texto reads them correctly only if the
            /// file is UTF-8.
            /// </summary>
            public override void WriteFile(string filename) { byte[] b = File.ReadAllBytes(filename); salida.Write(b, 0, b.Length); }
            public string Texto { get { return Encoding.UTF8.GetString(salida.ToArray()); } }
        }

        class ServidorFalso : HttpServerUtilityBase
        {
            public override string MapPath(string path)
            {
                // Leading tildes and slashes are stripped first: "~/Content/a.xls" becomes
                // "Content/a.xls" under RaizSitio. Left as "/Content/a.xls", the second argument
                // would be rooted and Path.Combine would return it alone.
                return Path.Combine(RaizSitio, path.TrimStart('~', '/'));
            }
        }
    }
}
