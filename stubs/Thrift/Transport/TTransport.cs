// Stand-in for the Thrift runtime (the old synchronous C# library): the byte channel under a protocol.
using System;
using System.Threading.Tasks;

namespace Thrift.Transport
{
  public abstract class TTransport : IDisposable
  {
    // Reads up to len bytes; 0 means the input has ended.
    public abstract int Read(byte[] buf, int off, int len);

    public abstract void Write(byte[] buf, int off, int len);

    public void Write(byte[] buf)
    {
      Write(buf, 0, buf.Length);
    }

    public abstract void Flush();

    // Flushes on a pool thread; the callback gets the finished IAsyncResult, and EndFlush rethrows what
    // Flush threw.
    public IAsyncResult BeginFlush(AsyncCallback callback, object state)
    {
      Task task = Task.Factory.StartNew(s => Flush(), state);
      if (callback != null)
      {
        task.ContinueWith(t => callback(t));
      }
      return task;
    }

    public void EndFlush(IAsyncResult asyncResult)
    {
      ((Task)asyncResult).GetAwaiter().GetResult();
    }

    public void Dispose()
    {
      Dispose(true);
    }

    protected abstract void Dispose(bool disposing);
  }
}
