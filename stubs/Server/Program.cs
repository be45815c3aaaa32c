// Stand-in for the back-end server of the module: serves the ASMX services of this folder on
// http://127.0.0.1:<port>/ and does their work in PostgreSQL.
// Usage: RZZLServer.exe <port> "<Npgsql connection string>"
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace RZZLServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Environment.SetEnvironmentVariable("RZZL_DB", args[1]);
            string root = AppDomain.CurrentDomain.BaseDirectory;
            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", root);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("listening on " + args[0]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(delegate { Serve(host, context); });
            }
        }

        private static void Serve(Host host, HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            int status;
            string type;
            byte[] answer = host.Process(request.HttpMethod, request.Url.AbsolutePath.TrimStart('/'),
                request.Url.Query.TrimStart('?'), request.ContentType, request.Headers["SOAPAction"], body, out status, out type);
            context.Response.StatusCode = status;
            if (type != null)
                context.Response.ContentType = type;
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        }
    }

    /// <summary>Runs inside the ASP.NET application domain and hands each request to HttpRuntime.</summary>
    public class Host : MarshalByRefObject
    {
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public byte[] Process(string verb, string page, string query, string contentType, string soapAction, byte[] body, out int status, out string type)
        {
            Request request = new Request(verb, page, query, contentType, soapAction, body);
            HttpRuntime.ProcessRequest(request);
            request.Done.WaitOne();
            status = request.Status;
            type = request.ResponseType;
            return request.Output.ToArray();
        }
    }

    internal class Request : SimpleWorkerRequest
    {
        private readonly string verb, contentType, soapAction;
        private readonly byte[] body;
        public readonly MemoryStream Output = new MemoryStream();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);
        public int Status = 200;
        public string ResponseType;

        public Request(string verb, string page, string query, string contentType, string soapAction, byte[] body)
            : base(page, query, TextWriter.Null)
        {
            this.verb = verb;
            this.contentType = contentType;
            this.soapAction = soapAction;
            this.body = body;
        }

        public override string GetHttpVerbName() { return verb; }
        public override byte[] GetPreloadedEntityBody() { return body; }
        public override int GetPreloadedEntityBodyLength() { return body.Length; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; }
        public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(data, 0, length); }
        public override void EndOfRequest() { Done.Set(); }

        public override string GetKnownRequestHeader(int index)
        {
            if (index == HeaderContentType) return contentType;
            if (index == HeaderContentLength) return body.Length.ToString();
            return base.GetKnownRequestHeader(index);
        }

        public override string GetUnknownRequestHeader(string name)
        {
            return name == "SOAPAction" ? soapAction : base.GetUnknownRequestHeader(name);
        }

        /// <summary>
        /// Only the Content-Type response header is kept; every other header that ASP.NET sends,
        /// such as cookies or caching, is dropped, so the client gets just the status, this type
        /// and the body.
        /// </summary>
        public override void SendKnownResponseHeader(int index, string value)
        {
            if (index == HeaderContentType) ResponseType = value;
        }
    }
}
