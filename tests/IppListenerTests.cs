using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace Backend.Tests
{
    // Installs the LSM stand-in and starts IppListener.exe under mono-service on port 631, both as the README says.
    public sealed class IppListenerFixture : IDisposable
    {
        /// <summary>
        /// These are the folders the service writes into. A received job is expected as exactly one
        /// file in Queue and none in LsmData, as TakeQueued checks.
        /// </summary>
        public const string LsmData = "/usr/share/LSMDAT";
        public const string Queue = "/opt/LSM/LSM/queue";
        private readonly string log, lockFile;
        private readonly Process service;

        public IppListenerFixture()
        {
            string root = AppContext.BaseDirectory;
            // Walks up from the test binaries to the folder holding Backend.sln. TrimEnd is needed
            // because BaseDirectory ends with '/', and GetDirectoryName("/a/b/") gives "/a/b", so
            // without it the first step would not move up.
            while (!File.Exists(Path.Combine(root, "Backend.sln")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            Run(Path.Combine(root, "stubs/LSM/install"), "");
            // Leftovers from earlier runs are deleted so TakeQueued's Assert.Empty and
            // Assert.Single see only this run's jobs. Queue may not exist yet, while LsmData is
            // taken to exist after the install.
            foreach (string f in Directory.GetFiles(LsmData).Concat(Directory.Exists(Queue) ? Directory.GetFiles(Queue) : new string[0]))
                File.Delete(f);

            string work = Directory.CreateTempSubdirectory("ipp").FullName;
            log = Path.Combine(work, "log");
            lockFile = Path.Combine(work, "ipp.lock");
            // The name of the folder above the test binaries' folder, such as Debug for
            // bin/Debug/<framework>/, picks the matching build of the service.
            string configuration = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;
            // --no-daemon keeps mono-service in the foreground as this child process. Signal later
            // reads its process id from the -l lock file, and -d points at the folder holding
            // IppListener.exe.
            var start = new ProcessStartInfo("mono-service", $"--no-daemon -l:{lockFile} -d:{root}/002_IppListener/bin/{configuration}/net48 IppListener.exe")
            {
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            // Makes the Mono EventLog write entries as files under log, where Logged searches
            // them.
            start.Environment["MONO_EVENTLOG_TYPE"] = "local:" + log;
            service = Process.Start(start);
            // Redirected output and error are drained asynchronously, because an unread pipe that
            // fills up can stall the child.
            service.BeginOutputReadLine();
            service.BeginErrorReadLine();
            Assert.True(WaitFor(true), "the service does not answer on port 631");
        }

        public void Dispose()
        {
            // TERM asks mono-service to stop; if the process has not exited after 10 seconds, it
            // is killed.
            Signal("TERM");
            if (!service.WaitForExit(10000))
                service.Kill();
        }

        public static void Run(string file, string args)
        {
            // A nonzero exit code fails the caller, so a failing install fails the whole fixture.
            using var p = Process.Start(file, args);
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        /// <summary>
        /// Goes through sh so that $(cat lockFile) expands to the process id stored in the lock
        /// file.
        /// </summary>
        public void Signal(string name) => Run("sh", $"-c \"kill -{name} $(cat {lockFile})\"");

        /// <summary>
        /// Rereads every *.log file under log on each call, so a message counts as soon as it is
        /// written anywhere there.
        /// </summary>
        public bool Logged(string message) =>
            Directory.GetFiles(log, "*.log", SearchOption.AllDirectories).Any(f => File.ReadAllText(f).Contains(message));

        public static bool Answers()
        {
            try
            {
                // True only if the reply to a plain GET / contains the info page text. A refused
                // or reset connection counts as not answering; any other exception propagates.
                return Encoding.ASCII.GetString(Exchange(Encoding.ASCII.GetBytes("GET / HTTP/1.1\r\nHost: 127.0.0.1\r\n\r\n")))
                    .Contains("IPP Printer Service");
            }
            catch (Exception e) when (e is SocketException || e is IOException)
            {
                return false;
            }
        }

        public static bool WaitFor(bool answering)
        {
            // Polls up to 150 times, 200 ms apart, which is about 30 seconds, then checks once
            // more and returns whether the service reached the wanted state.
            for (int i = 0; i < 150 && Answers() != answering; i++)
                Thread.Sleep(200);
            return Answers() == answering;
        }

        // Writes the parts in turn, pausing after the first one as CUPS does while it waits for "100 Continue".
        public static byte[] Exchange(params byte[][] parts)
        {
            using var client = new TcpClient("127.0.0.1", 631);
            var stream = client.GetStream();
            foreach (byte[] part in parts)
            {
                stream.Write(part);
                if (part == parts[0] && parts.Length > 1)
                    Thread.Sleep(1000);
            }
            var answer = new MemoryStream();
            // CopyTo returns only when the service closes the connection, so this reads the whole
            // reply and waits for as long as the connection stays open.
            stream.CopyTo(answer);
            return answer.ToArray();
        }
    }

    public class IppListenerTests : IClassFixture<IppListenerFixture>
    {
        /// <summary>
        /// These are the IPP operation ids, for example Print-Job 0x0002, Get-Printer-Attributes
        /// 0x000B and Purge-Jobs 0x0012.
        /// </summary>
        private const int PrintJob = 2, ValidateJob = 4, CreateJob = 5, SendDocument = 6, CancelJob = 8, GetJobAttributes = 9,
            GetJobs = 10, GetPrinterAttributes = 11, PausePrinter = 16, ResumePrinter = 17, PurgeJobs = 18;
        /// <summary>
        /// The PDF is 5016 bytes: a 9-byte header, 5000 filler bytes and a 7-byte trailer. Because
        /// 7 is odd, i * 7 cycles through all 256 byte values, so the body carries zero, CR and LF
        /// bytes that must pass through unchanged.
        /// </summary>
        private static readonly byte[] Pdf = Encoding.ASCII.GetBytes("%PDF-1.4\n")
            .Concat(Enumerable.Range(0, 5000).Select(i => (byte)(i * 7))).Concat(Encoding.ASCII.GetBytes("\n%%EOF\n")).ToArray();
        private readonly IppListenerFixture service;

        public IppListenerTests(IppListenerFixture service) => this.service = service;

        private static byte[] Request(int operation, int version = 0x0100)
        {
            var m = new MemoryStream();
            // The IPP header is the version (0x0100 is 1.0) and the operation id, whose high byte
            // is always 0 so ids stay below 256. Then come request id 42 in four big-endian bytes
            // and tag 1, which opens the operation attributes group.
            m.Write(new byte[] { (byte)(version >> 8), (byte)version, 0, (byte)operation, 0, 0, 0, 42, 1 });
            // Each attribute is a value tag (0x47 charset, 0x48 natural language, 0x45 uri), a
            // two-byte name length, the name, a two-byte value length and the value. Only the low
            // length byte is filled, so names and values must be under 256 bytes; printer-uri, for
            // example, gives 00 0B.
            foreach (var (tag, name, value) in new[] { (0x47, "attributes-charset", "utf-8"),
                (0x48, "attributes-natural-language", "en"), (0x45, "printer-uri", "ipp://127.0.0.1/printers/LSM") })
            {
                m.WriteByte((byte)tag);
                m.Write(new byte[] { 0, (byte)name.Length }.Concat(Encoding.ASCII.GetBytes(name)).ToArray());
                m.Write(new byte[] { 0, (byte)value.Length }.Concat(Encoding.ASCII.GetBytes(value)).ToArray());
            }
            // Tag 3 ends the attributes; any document data follows it.
            m.WriteByte(3);
            return m.ToArray();
        }

        /// <summary>
        /// A headers argument replaces the default Content-Length line, so a caller passing it
        /// declares the length or the chunking itself. The body follows the blank line.
        /// </summary>
        private static byte[] Post(byte[] body, string headers = null) => Encoding.ASCII.GetBytes("POST /printers/LSM HTTP/1.1\r\n" +
            "Host: 127.0.0.1\r\nContent-Type: application/ipp\r\n" + (headers ?? $"Content-Length: {body.Length}\r\n") + "\r\n").Concat(body).ToArray();

        private static byte[] ChunkOf(byte[] data) => Encoding.ASCII.GetBytes($"{data.Length:x}\r\n").Concat(data).Concat(new byte[] { 13, 10 }).ToArray();

        // As CUPS and macOS send a document of unknown length: the IPP request as the first chunk, the document in several more.
        private static byte[] SendChunked(int operation) => Exchange(new[] {
                Post(ChunkOf(Request(operation)), "Transfer-Encoding: chunked\r\nExpect: 100-continue\r\n") }
            .Concat(Pdf.Chunk(1500).Select(ChunkOf)).Append(Encoding.ASCII.GetBytes("0\r\n\r\n")).ToArray());

        // IPP response body: status code and the last value of each attribute
        private static byte[] Exchange(params byte[][] parts)
        {
            byte[] answer = IppListenerFixture.Exchange(parts);
            // ASCII decoding maps each byte to one char, so the index of the blank line is also
            // the byte offset of the body.
            string head = Encoding.ASCII.GetString(answer);
            Assert.StartsWith("HTTP/1.1 200 OK\r\n", head);
            byte[] body = answer.Skip(head.IndexOf("\r\n\r\n") + 4).ToArray();
            // The declared Content-Length must match the bytes actually received before the close.
            Assert.Contains($"Content-Length: {body.Length}\r\n", head);
            // Bytes 4 to 7 of the reply must echo the request id 42 that Request sends.
            Assert.Equal(42, BinaryPrimitives.ReadInt32BigEndian(body.AsSpan(4, 4)));
            return body;
        }

        /// <summary>
        /// Bytes 2 and 3 hold the big-endian IPP status. 0 is successful-ok, 1
        /// successful-ok-ignored-or-substituted-attributes, 0x0501 operation-not-supported, 0x0503
        /// version-not-supported and 0x0508 job-canceled.
        /// </summary>
        private static int Status(byte[] body) => body[2] << 8 | body[3];

        /// <summary>
        /// Walks the attribute groups after the 8-byte header until tag 3, stepping over tags below
        /// 0x10 as group delimiters. A name length of 0 marks another value of the previous
        /// attribute. A later value or group overwrites an earlier one, so each name keeps its last
        /// raw bytes. A reply without tag 3 runs past the end and throws.
        /// </summary>
        private static Dictionary<string, byte[]> Attributes(byte[] body)
        {
            var attributes = new Dictionary<string, byte[]>();
            string name = "";
            for (int i = 8; body[i] != 3; )
            {
                if (body[i] < 0x10)
                {
                    i++;
                    continue;
                }
                int n = body[i + 1] << 8 | body[i + 2];
                name = n > 0 ? Encoding.ASCII.GetString(body, i + 3, n) : name;
                i += 3 + n;
                int v = body[i] << 8 | body[i + 1];
                attributes[name] = body.Skip(i + 2).Take(v).ToArray();
                i += 2 + v;
            }
            return attributes;
        }

        /// <summary>
        /// job-state is a 4-byte big-endian enum: 3 pending, 5 processing, 6 processing-stopped, 7
        /// canceled, 8 aborted, 9 completed. A reply without it throws KeyNotFoundException.
        /// </summary>
        private static int JobState(byte[] body) => BinaryPrimitives.ReadInt32BigEndian(Attributes(body)["job-state"]);

        private static byte[] TakeQueued()
        {
            Assert.Empty(Directory.GetFiles(IppListenerFixture.LsmData));
            string queued = Assert.Single(Directory.GetFiles(IppListenerFixture.Queue));
            byte[] data = File.ReadAllBytes(queued);
            // The file is deleted after reading so the next test's Assert.Single again sees only
            // its own job.
            File.Delete(queued);
            return data;
        }

        [Fact]
        public void Get_GivesTheInfoPage() => Assert.True(IppListenerFixture.Answers());

        [Fact]
        public void GetPrinterAttributes_AnswersIpp10_RefusesHigherVersions()
        {
            byte[] body = Exchange(Post(Request(GetPrinterAttributes)));
            Assert.Equal(0, Status(body));
            var attributes = Attributes(body);
            Assert.Equal("application/pdf", Encoding.ASCII.GetString(attributes["document-format-supported"]));
            // printer-is-accepting-jobs is a boolean, sent as one byte that is 1 for true.
            Assert.Equal(new byte[] { 1 }, attributes["printer-is-accepting-jobs"]);

            // Version 0x0101 (IPP 1.1) is refused with 0x0503, and the reply carries no printer
            // attributes such as printer-state.
            body = Exchange(Post(Request(GetPrinterAttributes, 0x0101)));
            Assert.Equal(0x0503, Status(body));
            Assert.False(Attributes(body).ContainsKey("printer-state"));
        }

        [Fact]
        public void ValidateJob_Succeeds() => Assert.Equal(0, Status(Exchange(Post(Request(ValidateJob)))));

        [Fact]
        public void PrintJob_WithContentLength_QueuesTheSentPdf()
        {
            // The request and the PDF go in one write with a matching Content-Length. State 9
            // means completed, and the queued file must equal the PDF byte for byte.
            byte[] body = Exchange(Post(Request(PrintJob).Concat(Pdf).ToArray()));
            Assert.Equal(0, Status(body));
            Assert.Equal(9, JobState(body));
            Assert.Equal(Pdf, TakeQueued());

            // the rest of the document arrives after the service has read the header
            byte[] request = Request(PrintJob);
            // Content-Length covers the request plus the full PDF, but only the first 100 PDF
            // bytes go with the header. The other 4916 follow after Exchange's one-second pause.
            body = Exchange(Post(request.Concat(Pdf.Take(100)).ToArray(), $"Content-Length: {request.Length + Pdf.Length}\r\n"), Pdf.Skip(100).ToArray());
            Assert.Equal(0, Status(body));
            Assert.Equal(Pdf, TakeQueued());
        }

        [Fact]
        public void PrintJob_Chunked_QueuesTheWholePdf()
        {
            byte[] body = SendChunked(PrintJob);
            Assert.Equal(0, Status(body));
            Assert.Equal(9, JobState(body));
            // Only the tail is checked: the queued file must end with the whole PDF.
            Assert.EndsWith(Convert.ToHexString(Pdf), Convert.ToHexString(TakeQueued()));
        }

        [Fact]
        public void CreateJob_ThenChunkedSendDocument_QueuesTheWholePdf_GetJobsAndGetJobAttributesReportTheState()
        {
            byte[] body = Exchange(Post(Request(CreateJob)));
            Assert.Equal(0, Status(body));
            // A created job starts as pending (3) and stays so until its document arrives.
            Assert.Equal(3, JobState(body));
            Assert.Equal(3, JobState(Exchange(Post(Request(GetJobAttributes)))));

            Assert.Equal(0, Status(SendChunked(SendDocument)));
            Assert.EndsWith(Convert.ToHexString(Pdf), Convert.ToHexString(TakeQueued()));
            // After the document, Get-Job-Attributes reports processing (5) with status 1, and
            // Get-Jobs reports the same state.
            body = Exchange(Post(Request(GetJobAttributes)));
            Assert.Equal(1, Status(body));
            Assert.Equal(5, JobState(body));
            body = Exchange(Post(Request(GetJobs)));
            Assert.Equal(0, Status(body));
            Assert.Equal(5, JobState(body));
        }

        [Fact]
        public void CancelPauseResumeAndPurge_AnswerAsCoded()
        {
            // Cancel answers status 1 with canceled (7), and Get-Jobs then lists no job-state.
            // Pause and resume are refused as not supported (0x0501), and purge reports
            // processing-stopped (6).
            byte[] body = Exchange(Post(Request(CancelJob)));
            Assert.Equal(1, Status(body));
            Assert.Equal(7, JobState(body));
            Assert.Equal(7, JobState(Exchange(Post(Request(GetJobAttributes)))));
            Assert.False(Attributes(Exchange(Post(Request(GetJobs)))).ContainsKey("job-state"));
            Assert.Equal(0x0501, Status(Exchange(Post(Request(PausePrinter)))));
            Assert.Equal(0x0501, Status(Exchange(Post(Request(ResumePrinter)))));
            body = Exchange(Post(Request(PurgeJobs)));
            Assert.Equal(0, Status(body));
            Assert.Equal(6, JobState(body));
        }

        [Fact]
        public void ServicePause_StopsListening_ContinueResumes()
        {
            // USR1 pauses the service under mono-service and USR2 continues it; a paused service
            // stops answering on 631.
            service.Signal("USR1");
            Assert.True(IppListenerFixture.WaitFor(false));
            Thread.Sleep(1000);     // mono-service misses a signal that comes before OnPause has returned
            service.Signal("USR2");
            Assert.True(IppListenerFixture.WaitFor(true));
        }

        [Fact]
        public void HarmlessMistakes_AreLoggedOrRefused_AndTheServiceGoesOn()
        {
            // A PUT gets no reply at all: the connection closes empty, and the service logs the
            // method.
            Assert.Empty(IppListenerFixture.Exchange(Encoding.ASCII.GetBytes("PUT /printers/LSM HTTP/1.1\r\nHost: 127.0.0.1\r\n\r\n")));
            Assert.True(service.Logged("Not a GET or  POST"));
            // A 3-byte body is too short for the 8-byte IPP header, so the service closes without
            // a reply and logs the byte count.
            Assert.Empty(IppListenerFixture.Exchange(Post(new byte[] { 1, 0, 0 })));
            Assert.True(service.Logged("Invalid IPP header: Incorrect header bytes: 3"));
            // "1" is a bare chunk-size line with no data or terminator; Answers right after it
            // checks that the service still serves requests.
            Assert.Empty(IppListenerFixture.Exchange(Post(Encoding.ASCII.GetBytes("1"), "Transfer-Encoding: chunked\r\n")));
            Assert.True(IppListenerFixture.Answers());

            // A body that is not a PDF is answered with job-canceled (0x0508) and job state
            // aborted (8), and nothing may reach the queue.
            byte[] body = Exchange(Post(Request(PrintJob).Concat(Encoding.ASCII.GetBytes("plain text, no PDF")).ToArray()));
            Assert.Equal(0x0508, Status(body));
            Assert.Equal(8, JobState(body));
            Assert.True(service.Logged("SaveStreamToFile: No PDF data found."));
            Assert.False(Directory.Exists(IppListenerFixture.Queue) && Directory.GetFiles(IppListenerFixture.Queue).Any());
            Assert.True(IppListenerFixture.Answers());
        }
    }
}
