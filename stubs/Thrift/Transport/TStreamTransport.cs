// Stand-in for the Thrift runtime (the old synchronous C# library): a transport over an input and an
// output stream, such as the request and response streams of an HTTP server.
using System.IO;

namespace Thrift.Transport
{
  public class TStreamTransport : TTransport
  {
    private readonly Stream inputStream;
    private readonly Stream outputStream;

    public TStreamTransport(Stream input, Stream output)
    {
      inputStream = new BufferedStream(input);
      outputStream = output;
    }

    public override int Read(byte[] buf, int off, int len)
    {
      return inputStream.Read(buf, off, len);
    }

    public override void Write(byte[] buf, int off, int len)
    {
      outputStream.Write(buf, off, len);
    }

    public override void Flush()
    {
      outputStream.Flush();
    }

    protected override void Dispose(bool disposing)
    {
      inputStream?.Dispose();
      outputStream?.Dispose();
    }
  }
}
