// Stand-in for the laser system's back end server: serves one Thrift processor over HTTP on 127.0.0.1.
using System;
using System.IO;
using System.Net;
using System.Threading;
using Thrift.Protocol;
using Thrift.Transport;

namespace LaserBackEnd
{
    public sealed class HttpHost : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Func<TProtocol, TProtocol, bool> process;
        private volatile bool disposed;

        public HttpHost(int port, Func<TProtocol, TProtocol, bool> process)
        {
            this.process = process;
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception) when (disposed)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        // Each HTTP request body holds one call; the reply is the response body.
        private void Answer(HttpListenerContext context)
        {
            try
            {
                // The reply is sent whole with its length: a chunked reply waits on the network for its last chunk.
                var reply = new MemoryStream();
                var protocol = new TJSONProtocol(new TStreamTransport(context.Request.InputStream, reply));
                process(protocol, protocol);
                context.Response.ContentType = "application/x-thrift";
                context.Response.ContentLength64 = reply.Length;
                context.Response.OutputStream.Write(reply.GetBuffer(), 0, (int)reply.Length);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                context.Response.StatusCode = 500;
            }
            finally
            {
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            // Close fails the waiting GetContext before IsListening turns false, hence the flag.
            disposed = true;
            listener.Close();
        }
    }
}
