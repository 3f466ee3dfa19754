/*
 * Runs a Materials.Client against an HttpHost on a free loopback port, whose requests go to
 * MaterialsAnswer.Process built on a DispatchProxy Handler. The tests check what reaches the
 * handler and what comes back. Serve creates the host and client around a single callback and
 * disposes them after it. Each test passes an answer function keyed by method name: the first
 * checks arguments and results for several calls, and the second checks how thrown exceptions come
 * back to the client.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using LaserBackEnd;
using PELVEBEX;
using PELVEBEX.Materials;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
using Xunit;
using InterruptingError = PELVEBEX.LaserSystem.InterruptingError;

namespace Backend.Tests
{
    public class MaterialsTests
    {
        // The test's own Materials handler: records each call and answers through Answer.
        public class Handler : DispatchProxy
        {
            /// <summary>
            /// Calls keeps each name and its arguments in call order, which the tests compare
            /// against the client calls they made.
            /// </summary>
            public readonly List<(string Name, object[] Args)> Calls = new List<(string, object[])>();
            public Func<string, object> Answer;

            protected override object Invoke(MethodInfo method, object[] args)
            {
                Calls.Add((method.Name, args));
                // The answer depends on the method name only. If Answer throws, that exception
                // leaves Invoke instead of a result.
                return Answer(method.Name);
            }
        }

        private static void Serve(Func<string, object> answer, Action<Materials.Client, Handler> use)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // The proxy implements Materials.ISync, so every method reaches Invoke, including
            // methods the answer function does not name.
            var handler = DispatchProxy.Create<Materials.ISync, Handler>();
            var recorder = (Handler)(object)handler;
            recorder.Answer = answer;
            using (new HttpHost(port, new MaterialsAnswer(handler).Process))
            using (var client = new Materials.Client(new TJSONProtocol(new THttpClient(new Uri("http://127.0.0.1:" + port)))))
            {
                use(client, recorder);
            }
        }

        [Fact]
        public void ClientCallsReachTheStandInWithTheirArgumentsAndResultsComeBack()
        {
            // Methods not listed, such as MoveRecipesToFolder, get null, which is what a void
            // method returns.
            Serve(name => name switch
            {
                "MakeNewControlFile" or "ApplyRecipeToControlFileFilteringColors" => new ControlFileSettings(),
                "GetMaterialName" => "Birch plywood",
                "GetDefaultRecipeId" => 42,
                _ => null,
            }, (client, handler) =>
            {
                ControlFileSettings made = client.MakeNewControlFile(7);
                Assert.NotNull(made);
                var colors = new Dictionary<PenColor, ColorUsage> { [(PenColor)1] = (ColorUsage)2, [(PenColor)3] = (ColorUsage)0 };
                Assert.NotNull(client.ApplyRecipeToControlFileFilteringColors(7, 11, made, colors));
                client.MoveRecipesToFolder(7, new List<int> { 11, 12 }, new List<string> { "Wood", "Birch" });
                Assert.Equal("Birch plywood", client.GetMaterialName(7, 3));
                // Even the async client call is recorded as GetDefaultRecipeId, because the
                // handler implements ISync.
                Assert.Equal(42, client.GetDefaultRecipeIdAsync(7, 3).Result);

                Assert.Equal(new[] { "MakeNewControlFile", "ApplyRecipeToControlFileFilteringColors", "MoveRecipesToFolder", "GetMaterialName", "GetDefaultRecipeId" },
                    handler.Calls.ConvertAll(c => c.Name));
                Assert.Equal(new object[] { 7 }, handler.Calls[0].Args);
                object[] apply = handler.Calls[1].Args;
                Assert.Equal(new object[] { 7, 11 }, apply[..2]);
                // The settings arrive as a new instance after the wire, so only their type is
                // checked.
                Assert.IsType<ControlFileSettings>(apply[2]);
                // Assert.Equal compares the two dictionaries entry by entry, not by reference.
                Assert.Equal(colors, apply[3]);
                Assert.Equal(new object[] { 7, new List<int> { 11, 12 }, new List<string> { "Wood", "Birch" } }, handler.Calls[2].Args);
                Assert.Equal(new object[] { 7, 3 }, handler.Calls[3].Args);
            });
        }

        [Fact]
        public void DeclaredInterruptingErrorComesBackAsItselfAndAnyOtherAsInternalError()
        {
            // Every call throws: InterruptingError for ApplyRecipeToControlFile and
            // InvalidOperationException for any other method.
            Serve(name => name == "ApplyRecipeToControlFile" ? throw new InterruptingError() : throw new InvalidOperationException(),
                (client, handler) =>
                {
                    Assert.Throws<InterruptingError>(() => client.ApplyRecipeToControlFile(7, 11, new ControlFileSettings()));
                    var x = Assert.Throws<TApplicationException>(() => client.SetMaterialId(7, 3, new ControlFileSettings()));
                    Assert.Equal(TApplicationException.ExceptionType.InternalError, x.Type);
                    // A count of two shows that both requests reached the handler before their
                    // errors came back.
                    Assert.Equal(2, handler.Calls.Count);
                });
        }
    }
}
