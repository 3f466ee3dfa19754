// Stand-in for the Thrift runtime (the old synchronous C# library): the client side of Thrift over HTTP.
// Writes are kept until Flush, which POSTs them as one request; the response body is what Read returns.
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Thrift.Transport
{
  public class THttpClient : TTransport
  {
    private readonly Uri uri;
    private readonly HttpClient client = new HttpClient();
    private MemoryStream outputStream = new MemoryStream();
    private Stream inputStream;

    public THttpClient(Uri u)
    {
      uri = u;
    }

    public override int Read(byte[] buf, int off, int len)
    {
      if (inputStream == null)
      {
        throw new TTransportException("No request has been sent");
      }
      return inputStream.Read(buf, off, len);
    }

    public override void Write(byte[] buf, int off, int len)
    {
      outputStream.Write(buf, off, len);
    }

    public override void Flush()
    {
      ByteArrayContent content = new ByteArrayContent(outputStream.ToArray());
      outputStream = new MemoryStream();
      content.Headers.ContentType = new MediaTypeHeaderValue("application/x-thrift");
      try
      {
        using (HttpResponseMessage response = client.PostAsync(uri, content).GetAwaiter().GetResult())
        {
          if (!response.IsSuccessStatusCode)
          {
            throw new TTransportException("HTTP " + (int)response.StatusCode + " " + response.ReasonPhrase + " from " + uri);
          }
          inputStream = new MemoryStream(response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult());
        }
      }
      catch (HttpRequestException ex)
      {
        throw new TTransportException(ex.Message + " (" + uri + ")");
      }
    }

    protected override void Dispose(bool disposing)
    {
      client.Dispose();
    }
  }
}
