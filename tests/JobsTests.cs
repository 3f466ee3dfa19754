/*
 * Tests the Jobs Thrift service end to end. A hand-written Handler implements Jobs.IAsync, records
 * each call's arguments, and returns a canned value or fails with a chosen exception. Serve wraps
 * it in Jobs.AsyncProcessor behind HttpHost on a free loopback port, and ClientFactory builds the
 * client from host and port. The first test checks that arguments arrive intact and values come
 * back. The second checks that each declared exception reaches the caller as its own type and an
 * undeclared one as an InternalError TApplicationException. It also checks that a hand-written
 * call to an unknown method name is answered with UnknownMethod.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using LaserBackEnd;
using PELVEBEX;
using PELVEBEX.Jobs;
using PELVEBEX.RemoteControl.Thrift.Jobs;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
using Xunit;

namespace Backend.Tests
{
    public class JobsTests
    {
        // The test's own back end: records the arguments of each call, then answers with the given value or throws.
        private class Handler : Jobs.IAsync
        {
            /// <summary>
            /// Overwritten by every call, so an assertion made after a call sees only that call's
            /// arguments.
            /// </summary>
            public object[] Seen;
            /// <summary>
            /// When set, every method fails with it. It stays set until changed, so each later call
            /// fails the same way.
            /// </summary>
            public Exception Throw;

            private Task<T> Answer<T>(T value, params object[] args)
            {
                // Arguments are recorded before Throw is checked, so Seen updates even for calls
                // that fail.
                Seen = args;
                return Throw != null ? Task.FromException<T>(Throw) : Task.FromResult(value);
            }

            /// <summary>
            /// Methods that return a plain Task use Answer with a dummy 0; the Task&lt;int&gt; it
            /// returns is a Task, and the value is never read.
            /// </summary>
            public Task ValidateApiVersionAsync(ApiVersion apiVersion) => Answer(0, apiVersion);
            /// <summary>
            /// Two empty events, so the client should receive a list whose Count is 2.
            /// </summary>
            public Task<List<Event>> GetRecentEventsAsync(int sessionId, int afterSequenceNumber) => Answer(new List<Event> { new Event(), new Event() }, sessionId, afterSequenceNumber);
            public Task<Status> WaitForStatusChangeAsync(int sessionId, int uniqueId) => Answer(new Status(), sessionId, uniqueId);
            public Task<JobData> WaitForJobDataChangeAsync(int sessionId, int jobId, int uniqueId) => Answer(new JobData(), sessionId, jobId, uniqueId);
            public Task<RenderedPositionAndImage> GetPreviewSvgAsync(int sessionId, string imageToken) => Answer(new RenderedPositionAndImage(), sessionId, imageToken);
            public Task<Blob> GetThumbnailAsync(int sessionId, string imageToken) => Answer(new Blob(), sessionId, imageToken);
            public Task DeleteAsync(int sessionId, int jobId) => Answer(0, sessionId, jobId);
            /// <summary>
            /// Answers 17 and records both doubles; the test passes 12 as an int, which arrives as
            /// 12.0.
            /// </summary>
            public Task<int> ImportAsync(int sessionId, byte[] artwork, PrintSettings job, ImportOptions options, double fieldWidthInches, double fieldHeightInches) => Answer(17, sessionId, artwork, job, options, fieldWidthInches, fieldHeightInches);
            public Task<byte[]> BulkExportAsync(int sessionId, List<int> jobIds) => Answer(new byte[] { 80, 75, 3, 4 }, sessionId, jobIds);
            public Task<List<int>> BulkImportAsync(int sessionId, byte[] zippedJobs, double fieldWidthInches, double fieldHeightInches) => Answer(new List<int> { 4, 5 }, sessionId, zippedJobs, fieldWidthInches, fieldHeightInches);
            public Task SetPermanentAsync(int sessionId, int jobId, bool isPermanent) => Answer(0, sessionId, jobId, isPermanent);
            public Task UpdateJobSettingsAsync(int sessionId, PrintSettings printSettings) => Answer(0, sessionId, printSettings);
            public Task SynchronouslyUpdateJobSettingsAsync(int sessionId, PrintSettings printSettings) => Answer(0, sessionId, printSettings);
            public Task ChangeSettingsAsync(int sessionId, Settings settings) => Answer(0, sessionId, settings);
            public Task<PrintSettings> GetJobSettingsAsync(int sessionId, int jobId) => Answer(new PrintSettings(), sessionId, jobId);
            public Task<int> MostRecentJobIdAsync(int sessionId) => Answer(9, sessionId);
            public Task SaveTemplateImageForFiducialAsync(int sessionId, int controlFileId, int fiducialIndex, byte[] templateImage) => Answer(0, sessionId, controlFileId, fiducialIndex, templateImage);
            public Task ClearFiducialTemplateImagesAsync(int sessionId, int controlFileId) => Answer(0, sessionId, controlFileId);
            public Task<Blob> GetTemplateImageForFiducialAsync(int sessionId, string imageToken) => Answer(new Blob(), sessionId, imageToken);
            public Task<PositionAndImage> GetRecognizedImageForFiducialAsync(int sessionId, string imageToken) => Answer(new PositionAndImage(), sessionId, imageToken);
        }

        /// <summary>
        /// Port 0 makes the OS pick a free port, which is read back and released for HttpHost to
        /// bind.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// The caller disposes the returned host. ProcessAsync is waited on because HttpHost takes
        /// a synchronous process delegate.
        /// </summary>
        private static HttpHost Serve(Handler handler, out int port)
        {
            var processor = new Jobs.AsyncProcessor(handler);
            port = FreePort();
            return new HttpHost(port, (i, o) => processor.ProcessAsync(i, o).GetAwaiter().GetResult());
        }

        [Fact]
        public void ClientFromFactoryCallsTheAsyncProcessor_ArgumentsArriveAndValuesComeBack()
        {
            var handler = new Handler();
            using (Serve(handler, out int port))
            using (var client = new ClientFactory("127.0.0.1", (uint)port).GetClient())
            {
                var artwork = new byte[] { 37, 80, 68, 70, 0, 255 };
                Assert.Equal(17, client.Import(3, artwork, new PrintSettings(), new ImportOptions(), 24.5, 12));
                // Seen[..2] holds the session id and the artwork. xUnit compares the nested byte
                // arrays element by element, so the received copy matches by content.
                Assert.Equal(new object[] { 3, artwork }, handler.Seen[..2]);
                Assert.IsType<PrintSettings>(handler.Seen[2]);
                Assert.IsType<ImportOptions>(handler.Seen[3]);
                // Seen[4..] holds the two field sizes, compared as doubles because boxed 12 and
                // 12.0 are not equal.
                Assert.Equal(new object[] { 24.5, 12.0 }, handler.Seen[4..]);

                Assert.Equal(new byte[] { 80, 75, 3, 4 }, client.BulkExport(3, new List<int> { 1, 2, 3 }));
                // Seen[1] is the id list from BulkExport; BulkImport's arguments are not checked.
                Assert.Equal(new List<int> { 1, 2, 3 }, handler.Seen[1]);
                Assert.Equal(new List<int> { 4, 5 }, client.BulkImport(3, new byte[] { 1 }, 24, 12));

                client.SetPermanent(3, 8, true);
                // The boxed bool here and the nested byte array in the next check both compare by
                // value.
                Assert.Equal(new object[] { 3, 8, true }, handler.Seen);
                client.SaveTemplateImageForFiducial(3, 6, 2, new byte[] { 9 });
                Assert.Equal(new object[] { 3, 6, 2, new byte[] { 9 } }, handler.Seen);
                client.ClearFiducialTemplateImages(3, 6);
                Assert.Equal(new object[] { 3, 6 }, handler.Seen);
                client.UpdateJobSettings(3, new PrintSettings());
                Assert.IsType<PrintSettings>(handler.Seen[1]);

                Assert.Equal(9, client.MostRecentJobId(3));
                Assert.NotNull(client.GetJobSettings(3, 9));
                Assert.NotNull(client.WaitForJobDataChange(3, 9, 1));
                Assert.NotNull(client.GetThumbnail(3, "thumb"));
                Assert.NotNull(client.GetPreviewSvg(3, "preview"));
                // GetRecentEvents is the last call, so Seen holds its arguments 3 and 0.
                Assert.Equal(2, client.GetRecentEvents(3, 0).Count);
                Assert.Equal(new object[] { 3, 0 }, handler.Seen);
            }
        }

        [Fact]
        public void DeclaredErrorsReachTheCallerAsThemselves_OthersAsInternalError_UnknownMethodAnswered()
        {
            var handler = new Handler();
            using (Serve(handler, out int port))
            using (var client = new ClientFactory("127.0.0.1", (uint)port).GetClient())
            {
                // One Throw serves all the calls below it: Delete, MostRecentJobId and BulkExport
                // each get JobDoesNotExist back as itself.
                handler.Throw = new JobDoesNotExist();
                Assert.Throws<JobDoesNotExist>(() => client.Delete(3, 99));
                Assert.Throws<JobDoesNotExist>(() => client.MostRecentJobId(3));
                Assert.Throws<JobDoesNotExist>(() => client.BulkExport(3, new List<int> { 99 }));
                handler.Throw = new JobIsCorrupt();
                Assert.Throws<JobIsCorrupt>(() => client.GetThumbnail(3, "thumb"));
                handler.Throw = new ImportError();
                Assert.Throws<ImportError>(() => client.Import(3, new byte[0], new PrintSettings(), new ImportOptions(), 1, 1));
                Assert.Throws<ImportError>(() => client.GetPreviewSvg(3, "preview"));
                handler.Throw = new PageSizeError();
                Assert.Throws<PageSizeError>(() => client.Import(3, new byte[0], new PrintSettings(), new ImportOptions(), 1, 1));
                handler.Throw = new ImageNotAvailable();
                Assert.Throws<ImageNotAvailable>(() => client.GetRecognizedImageForFiducial(3, "fiducial"));
                handler.Throw = new ChangeJob();
                Assert.Throws<ChangeJob>(() => client.SynchronouslyUpdateJobSettings(3, new PrintSettings()));
                handler.Throw = new FiducialIndexOutOfRange();
                Assert.Throws<FiducialIndexOutOfRange>(() => client.SaveTemplateImageForFiducial(3, 6, 7, new byte[0]));
                handler.Throw = new ClientApiVersionDoesNotMatchServer();
                // ValidateApiVersion is called with the client's own constant, so the failure
                // comes from the handler, not from a version mismatch.
                Assert.Throws<ClientApiVersionDoesNotMatchServer>(() => client.ValidateApiVersion(JobsConstants.API_VERSION));

                // An exception the call does not declare, here JobDoesNotExist for ChangeSettings, is an internal error.
                handler.Throw = new JobDoesNotExist();
                var error = Assert.Throws<TApplicationException>(() => client.ChangeSettings(3, new Settings()));
                Assert.Equal(TApplicationException.ExceptionType.InternalError, error.Type);
            }
            // A fresh server and handler, reached through a bare protocol instead of the generated
            // client.
            using (Serve(new Handler(), out int port))
            {
                var prot = new TJSONProtocol(new THttpClient(new Uri("http://127.0.0.1:" + port)));
                // PrintJob is not a Jobs method; the body is a MostRecentJobId argument struct,
                // and 5 is the sequence id.
                prot.WriteMessageBegin(new TMessage("PrintJob", TMessageType.Call, 5));
                new Jobs.MostRecentJobId_args { SessionId = 3 }.Write(prot);
                prot.WriteMessageEnd();
                // Flush POSTs the message and keeps the reply body, which the same protocol then
                // reads.
                prot.Transport.Flush();
                Assert.Equal(TMessageType.Exception, prot.ReadMessageBegin().Type);
                // TApplicationException.Read consumes the struct after the Exception message
                // header, and its type must be UnknownMethod.
                Assert.Equal(TApplicationException.ExceptionType.UnknownMethod, TApplicationException.Read(prot).Type);
            }
        }
    }
}
