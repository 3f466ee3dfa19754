/*
 * Runs the ControlFiles Thrift service end to end inside the test process. A DispatchProxy handler
 * records each call's arguments and answers by method name. The generated processor wraps that
 * handler, LaserBackEnd.HttpHost serves the processor on a free loopback port, and a client
 * speaking TJSONProtocol over THttpClient calls it. The synchronous test checks that arguments
 * arrive intact and values come back, that exceptions a method declares reach the caller as
 * themselves, that an undeclared one becomes an InternalError TApplicationException, and that an
 * unknown method gets UnknownMethod. The asynchronous test goes through AsyncProcessor, whose
 * handler returns tasks.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using PELVEBEX;
using PELVEBEX.ControlFiles;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
using Xunit;
using CF = PELVEBEX.ControlFiles.ControlFiles;
using InterruptingError = PELVEBEX.LaserSystem.InterruptingError;

namespace Backend.Tests
{
    public class ControlFilesTests
    {
        // The test's own handler: every interface call goes to Answer, which sees the method name and arguments.
        public class Handler : DispatchProxy
        {
            /// <summary>
            /// Create sets this right after the proxy is built. Invoke calls it without a check, so
            /// it must be set before any interface call.
            /// </summary>
            public Func<string, object[], object> Answer;
            protected override object Invoke(MethodInfo method, object[] args) => Answer(method.Name, args);

            /// <summary>
            /// DispatchProxy.Create makes an object of a generated type that implements T and
            /// derives from Handler. The cast goes through object because the compiler cannot
            /// relate T to Handler.
            /// </summary>
            public static T Create<T>(Func<string, object[], object> answer)
            {
                var proxy = DispatchProxy.Create<T, Handler>();
                ((Handler)(object)proxy).Answer = answer;
                return proxy;
            }
        }

        /// <summary>
        /// Binding to port 0 lets the OS pick a free port, which is read back and released so
        /// HttpHost can listen on it. The caller owns host and must dispose it. The client is built
        /// on one protocol object, so it writes requests and reads replies through the same
        /// THttpClient.
        /// </summary>
        private static CF.Client Serve(Func<TProtocol, TProtocol, bool> process, out IDisposable host)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            host = new LaserBackEnd.HttpHost(port, process);
            return new CF.Client(new TJSONProtocol(new THttpClient(new Uri("http://127.0.0.1:" + port))));
        }

        [Fact]
        public void ClientCallsReachTheProcessorsHandlerAndAnswersComeBack()
        {
            var calls = new List<object[]>();
            // Each call appends its argument array to calls, so calls[k] belongs to the k-th
            // client call, counting from 0. For WaitForLayerDataChange the second argument picks
            // the outcome: 9 throws ItemDoesNotExist, 8 throws ControlFileWasDeleted, and anything
            // else returns a LayerData.
            var handler = Handler.Create<CF.ISync>((name, a) =>
            {
                calls.Add(a);
                switch (name)
                {
                    case "CreateControlFilesFromDesignFile": return 42;
                    case "GetLayers": return new List<int> { 3, 5 };
                    case "WaitForLayerDataChange":
                        if ((int)a[1] == 9) throw new ItemDoesNotExist();
                        if ((int)a[1] == 8) throw new ControlFileWasDeleted();
                        return new LayerData { UniqueId = 4, ControlFileId = 42, Layers = new List<int> { 3, 5 } };
                    case "Delete": throw new InterruptingError();
                    case "ChangeSettings": throw new InvalidOperationException("not declared");
                    default: return null;
                }
            });
            var client = Serve(new CF.Processor(handler).Process, out var host);
            using (host)
            {
                var design = new byte[] { 0, 1, 2, 255 };
                // The 24 and 18 are ints converted to the method's double parameters. That is why
                // the recorded values are compared with 24.0 and 18.0: boxed 24 and boxed 24.0 are
                // not equal.
                Assert.Equal(42, client.CreateControlFilesFromDesignFile(7, design, new ControlFileSettings(), default, 24, 18));
                // Bytes 0 and 255 check that the binary argument crosses the JSON protocol
                // unchanged.
                Assert.Equal(design, (byte[])calls[0][1]);
                Assert.Equal(new object[] { 7, 24.0, 18.0 }, new[] { calls[0][0], calls[0][4], calls[0][5] });
                Assert.NotNull(calls[0][2]);

                Assert.Equal(new List<int> { 3, 5 }, client.GetLayers(7, 42));
                Assert.Equal(new object[] { 7, 42 }, calls[1]);

                var layer = client.WaitForLayerDataChange(7, 3, 0);
                Assert.Equal((4, 42), (layer.UniqueId, layer.ControlFileId));
                Assert.Equal(new List<int> { 3, 5 }, layer.Layers);
                // The handler's LayerData never set svgPreviewUrl, so the client's deserialized
                // copy must report it as unset.
                Assert.False(layer.__isset.svgPreviewUrl);

                Assert.Throws<ItemDoesNotExist>(() => client.WaitForLayerDataChange(7, 9, 0));
                Assert.Throws<ControlFileWasDeleted>(() => client.WaitForLayerDataChange(7, 8, 0));
                Assert.Throws<InterruptingError>(() => client.Delete(7, 42));
                // ChangeSettings throws an InvalidOperationException the method does not declare,
                // and the processor answers with an InternalError. Yet calls[^1], the last
                // recorded call, shows the handler did receive the settings.
                var internalError = Assert.Throws<TApplicationException>(() => client.ChangeSettings(7, new Settings { DefaultAutofocusLaserOption = true }));
                Assert.Equal(TApplicationException.ExceptionType.InternalError, internalError.Type);
                Assert.True(((Settings)calls[^1][1]).DefaultAutofocusLaserOption);

                // Writes a call by hand to a method name the processor does not know, with a
                // CancelTask argument struct as its body. Flush POSTs it, and the reply becomes
                // what the same protocol reads next.
                var prot = client.OutputProtocol;
                prot.WriteMessageBegin(new TMessage("NoSuchMethod", TMessageType.Call, 0));
                new CF.CancelTask_args { SessionId = 7 }.Write(prot);
                prot.WriteMessageEnd();
                prot.Transport.Flush();
                Assert.Equal(TMessageType.Exception, prot.ReadMessageBegin().Type);
                // TApplicationException.Read consumes the struct that follows the Exception
                // message header.
                Assert.Equal(TApplicationException.ExceptionType.UnknownMethod, TApplicationException.Read(prot).Type);
            }
        }

        [Fact]
        public void AsyncProcessorPassesTheMachineAndReturnsDeclaredErrors()
        {
            var calls = new List<object[]>();
            // Each result must be a task of the method's declared type, or DispatchProxy's cast
            // fails. EstimateJobDurationSecondsAsync gets Task<int> with 61,
            // ComputeMinimumJobDurationSecondsAsync a faulted Task<int>, and every other method a
            // faulted non-generic Task.
            var handler = Handler.Create<CF.IAsync>((name, a) =>
            {
                calls.Add(a);
                if (name == "EstimateJobDurationSecondsAsync") return Task.FromResult(61);
                if (name == "ComputeMinimumJobDurationSecondsAsync") return Task.FromException<int>(new PELVEBEX.Users.NotLoggedIn());
                return Task.FromException(new ItemDoesNotExist());
            });
            var processor = new CF.AsyncProcessor(handler);
            // Blocks on ProcessAsync so the async processor fits HttpHost's synchronous process
            // delegate.
            var client = Serve((i, o) => processor.ProcessAsync(i, o).GetAwaiter().GetResult(), out var host);
            using (host)
            {
                var machine = new SelectedMachine { FieldWidthInches = 24 };
                Assert.Equal(61, client.EstimateJobDurationSeconds(7, 3, 0.5, machine));
                // calls[0][..3] holds the first three arguments of the first call: 7, 3 and 0.5.
                Assert.Equal(new object[] { 7, 3, 0.5 }, calls[0][..3]);
                // The machine arrives as a deserialized copy, so a field is compared rather than
                // the reference.
                Assert.Equal(24, ((SelectedMachine)calls[0][3]).FieldWidthInches);

                Assert.Throws<PELVEBEX.Users.NotLoggedIn>(() => client.ComputeMinimumJobDurationSeconds(7, 3, machine));
                // PublishSelectedLayer falls to the handler's last branch and gets
                // ItemDoesNotExist back.
                Assert.Throws<ItemDoesNotExist>(() => client.PublishSelectedLayer(7, 3));
            }
        }
    }
}
