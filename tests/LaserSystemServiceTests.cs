/*
 * Drives every LaserSystem.ISync method end to end. A LaserSystem.Client sends JSON over HTTP to
 * an HttpHost, which passes each request to whichever of Processor or AsyncProcessor the process
 * variable holds. Both processors wrap the same DispatchProxy Recorder. The Recorder keeps the
 * last method name and arguments and throws whatever Throw holds, so the test sets Throw before
 * each call and reads Called and Arguments after it. Arguments and return values come from the
 * shared Sample and are compared with Same.
 */
using System;
using System.Collections;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using PELVEBEX.LaserSystem;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
using Xunit;
using static Backend.Tests.LaserSystemArgsResultTests;

namespace Backend.Tests
{
    public class LaserSystemServiceTests
    {
        // Every method through Client, JSON over HTTP and the Processor, then the AsyncProcessor, to a recording handler:
        // the arguments arrive, the return value comes back, each declared exception comes back as itself and an
        // undeclared one as InternalError.
        [Fact]
        public void EveryMethodGoesThroughProcessorAndAsyncProcessor()
        {
            var handler = DispatchProxy.Create<LaserSystem.Iface, Recorder>();
            // The proxy's static type is the interface, so reaching the Recorder fields takes a
            // cast through object.
            var recorder = (Recorder)(object)handler;
            var processor = new LaserSystem.Processor(handler);
            var asyncProcessor = new LaserSystem.AsyncProcessor(handler);
            Func<TProtocol, TProtocol, bool> process = null;
            int port = FreePort();
            // The lambda reads process on every request, so reassigning it in the loop switches
            // processors without restarting the host.
            using (new LaserBackEnd.HttpHost(port, (i, o) => process(i, o)))
            using (var client = new LaserSystem.Client(new TJSONProtocol(new THttpClient(new Uri($"http://127.0.0.1:{port}/")))))
            {
                // AsyncProcessor is blocked on so that it fits the same synchronous delegate shape
                // as Processor.Process.
                foreach (var through in new Func<TProtocol, TProtocol, bool>[]
                    { processor.Process, (i, o) => asyncProcessor.ProcessAsync(i, o).GetAwaiter().GetResult() })
                {
                    process = through;
                    foreach (MethodInfo method in typeof(LaserSystem.ISync).GetMethods())
                    {
                        object[] args = method.GetParameters().Select(p => Sample(p.ParameterType)).ToArray();
                        // Throw is cleared because the previous method's last case left an
                        // InvalidOperationException in it.
                        recorder.Throw = null;
                        object returned = method.Invoke(client, args);
                        Assert.Equal(method.Name, recorder.Called);
                        Assert.True(Same(args, recorder.Arguments), method.Name + ": arguments");
                        if (method.ReturnType != typeof(void))
                            Assert.True(Same(Sample(method.ReturnType), returned), method.Name + ": return value");

                        // Declared exceptions are read off the method's _result class: every
                        // property whose type derives from Exception.
                        var declared = typeof(LaserSystem).GetNestedType(method.Name + "_result").GetProperties()
                            .Select(p => p.PropertyType).Where(t => typeof(Exception).IsAssignableFrom(t));
                        foreach (Type exception in declared)
                        {
                            recorder.Throw = (Exception)Activator.CreateInstance(exception);
                            // method.Invoke wraps whatever the client throws in
                            // TargetInvocationException, so the check is made on the inner
                            // exception.
                            Assert.IsType(exception, Assert.Throws<TargetInvocationException>(() => method.Invoke(client, args)).InnerException);
                        }
                        recorder.Throw = new InvalidOperationException();
                        var error = Assert.Throws<TargetInvocationException>(() => method.Invoke(client, args)).InnerException;
                        Assert.Equal(TApplicationException.ExceptionType.InternalError, Assert.IsType<TApplicationException>(error).Type);
                    }
                }
            }
        }

        // Values compare equal; structs (no members the code uses) by type; collections element by element.
        private static bool Same(object expected, object actual)
        {
            if (expected is TBase) return actual != null && actual.GetType() == expected.GetType();
            if (expected is IEnumerable a && !(expected is string))
            {
                var b = (actual as IEnumerable)?.Cast<object>().ToList();
                var e = a.Cast<object>().ToList();
                // Zip compares elements in enumeration order. Sample collections hold one element,
                // so ordering cannot matter for sets and maps.
                return b != null && b.Count == e.Count && e.Zip(b, Same).All(x => x);
            }
            return Equals(expected, actual);
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port, which is read back and then
            // released for the host.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public class Recorder : DispatchProxy
        {
            public string Called;
            public object[] Arguments;
            public Exception Throw;

            protected override object Invoke(MethodInfo method, object[] args)
            {
                // A name XAsync becomes X, so Called matches the ISync name whichever form of the
                // method a processor reaches.
                Called = method.Name.EndsWith("Async") ? method.Name.Substring(0, method.Name.Length - 5) : method.Name;
                Arguments = args;
                Type type = method.ReturnType;
                if (type == typeof(Task))
                    return Throw != null ? Task.FromException(Throw) : Task.CompletedTask;
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
                {
                    Type t = type.GetGenericArguments()[0];
                    // Task<T> is built by reflection because T is known only at run time. The
                    // generic FromException is picked out by IsGenericMethod because a non-generic
                    // overload also exists.
                    return Throw != null
                        ? typeof(Task).GetMethods().Single(m => m.Name == "FromException" && m.IsGenericMethod).MakeGenericMethod(t).Invoke(null, new object[] { Throw })
                        : typeof(Task).GetMethod("FromResult").MakeGenericMethod(t).Invoke(null, new[] { Sample(t) });
                }
                // Synchronous methods throw directly. Otherwise they return Sample of the return
                // type, which is what the test expects back.
                if (Throw != null) throw Throw;
                return type == typeof(void) ? null : Sample(type);
            }
        }
    }
}
