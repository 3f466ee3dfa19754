/*
 * Runs a Windows service that accepts TCP connections on port 631, reads one HTTP request from
 * each, answers a GET with a short text page and treats a POST as an IPP request. Service
 * callbacks start and stop one background thread, which polls the listener and passes each
 * connection through ParseInitialHttp, ParseIppHeader and an operation-specific Respond method
 * before closing it. Replies are built in a MemoryStream from IPP tag, length and value bytes,
 * then sent after an HTTP header whose Content-Length comes from that stream. Print data is saved
 * to a file and handed to an external import-job.exe tool. PrinterState, JobState and Chunked
 * persist between requests and steer later replies.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceProcess;
using System.Text;
using Microsoft.Win32;
using System.Threading;
using System.ComponentModel;

namespace IppListener
{
    /** Windows application service that listens for printing data on port 631 and responds with IPP headers as required
     *  to simulate an IPP (<a href="http://www.pwg.org/ipp/">www.pwg.org/ipp/</a>) printer.</p>
     * <p>Received print data are saved to the LSM data folder and imported into the current LSM job queue.
     */
    public partial class IppListenerService : ServiceBase
    {
        /// <summary>
        /// Raised by ParseIppHeader when the body holds fewer than eight bytes; MonitorIPP catches
        /// it and logs its message, so it never leaves the listening thread.
        /// </summary>
        private class InvalidIppHeader : Exception
        {
            public InvalidIppHeader(string message) : base(string.Format("Invalid IPP header: {0}", message)) { }
        }

        /// <summary>
        /// IPP value tags; the WriteAttrib methods write one as the first byte of each attribute,
        /// and it tells the client how to read the value that follows.
        /// </summary>
        enum ATTRIB_CODE
        {
            ATTRIB_INTEGER = 0x21,
            ATTRIB_BOOLEAN = 0x22,
            ATTRIB_ENUM = 0x23,
            ATTRIB_TEXT = 0x41,
            ATTRIB_KEYWORD = 0x44,
            ATTRIB_PRINTERURI = 0x45,
            ATTRIB_CHARSET = 0x47,
            ATTRIB_NATLANG = 0x48,
            ATTRIB_MIME = 0x49
        }

        /// <summary>
        /// Delimiter tags written as single bytes between attribute groups; every reply built here
        /// ends with GROUP_ENDOFATTRIBS.
        /// </summary>
        enum GROUP_TAG
        {
            GROUP_OPERATIONATTRIBS = 0x01,
            GROUP_JOBATTRIBS = 0x02,
            GROUP_ENDOFATTRIBS = 0x03,
            GROUP_PRINTERATTRIBS = 0x04,
            GROUP_UNSUPPORTEDATTRIBS = 0x05,
            GROUP_SUBSCRIPTIONATTRIBS = 0x06,
            GROUP_EVENTNOTIFICATION = 0x07
        }

        /// <summary>
        /// Operation ids matched against bytes 2 and 3 of the request body in MonitorIPP; any other
        /// value falls to the unhandled branch, which logs it and sends no reply.
        /// </summary>
        enum IPP_REQ
        {
            IPP_PRINTJOB = 2,     // 'Print-Job'
            IPP_PRINTURI = 3,     // 'Print-URI'
            IPP_VALIDATEJOB = 4,     // 'Validate-Job'
            IPP_CREATEJOB = 5,     // 'Create-Job'
            IPP_SENDDOCUMENT = 6,     // 'Send-Document'
            IPP_CANCELJOB = 8,     // 'Cancel-Job'
            IPP_GETJOBATTRIBUTES = 9,     // 'Get-Job-Attributes'
            IPP_GETJOBS = 10,    // 'Get-Jobs'
            IPP_GETPRINTERATTRIBS = 11,    // 'Get-Printer-Attributes'
            IPP_PAUSEPRINTER = 16,    // 'Pause-Printer' new
            IPP_RESUMEPRINTER = 17,    // 'Resume-Printer' new
            IPP_PURGEJOBS = 18,    // 'Purge-Jobs' new
        }

        /// <summary>
        /// Filled by ParseIppHeader from the first eight body bytes, read big-endian: two for the
        /// version, two for the operation and four for the request id.
        /// </summary>
        struct IPP_REQHEADER
        {
            public int nVersion;      // 0x0100 = v1.0
            public IPP_REQ nCode;
            public int nRequestID;
        }

        /// <summary>
        /// Status codes that WriteResponseHeader writes as bytes 2 and 3 of each reply; 0x0501, for
        /// example, goes out as 05 01.
        /// </summary>
        enum IPP_RESP
        {
            IPP_SUCCESSOK = 0,      // successfulok
            IPP_OKIGNOREDSOME = 0x0001,       // successfulokignoredorsubstitutedordsstatus
            IPP_OPERATIONNOTSUPPORTED = 0x0501,       // clienterroroperationnotsupported
            IPP_VERSIONNOTSUPPORTED = 0x0503,       // clienterrorversionnotsupported
            IPP_ERRORJOBCANCELLED = 0x0508        // clienterrorjobcancelled
        }

        /// <summary>
        /// Values sent as the job-state enum; RespondPrintJob, RespondSendDocument and the
        /// printer-state mapping compare JobState against these.
        /// </summary>
        enum JOB_STATE
        {
            JOB_PENDING = 3,
            JOB_PENDINGHELD = 4,
            JOB_PROCESSING = 5,   // pickable
            JOB_STOPPED = 6,
            JOB_CANCELLED = 7,
            JOB_ABORTED = 8,
            JOB_COMPLETED = 9     // pickable
        }

        /// <summary>
        /// Values sent as printer-state in Get-Printer-Attributes and turned into text by
        /// PrinterStateString.
        /// </summary>
        enum PRINTER_STATE
        {
            PRINTER_IDLE = 3,
            PRINTER_PROCESSING = 4,
            PRINTER_STOPPED = 5
        }

        /// <summary>
        /// Background thread running StartListening; StartThread creates it, and StopThread joins
        /// it and clears it.
        /// </summary>
        private Thread ListeningThread;
        /// <summary>
        /// Read by the listening thread on each poll and written from service callbacks, hence
        /// volatile; while it is false, socket errors are taken as part of shutdown and are not
        /// logged.
        /// </summary>
        private volatile bool ServiceRunning;
        /// <summary>
        /// Sleep between Pending checks; it bounds how long the idle loop takes to notice
        /// ServiceRunning turning false, about 100 ms.
        /// </summary>
        private const int ListenerPollIntervalMs = 100;
        /// <summary>
        /// Created and started by StartListening and stopped by CloseActiveConnections; the accept
        /// loop polls it instead of blocking in AcceptTcpClient.
        /// </summary>
        private TcpListener tcpServer;
        /// <summary>
        /// Client and stream of the single connection being served; only one request is handled at
        /// a time, and both are closed and set to null after each one.
        /// </summary>
        private TcpClient tcpClient;
        private NetworkStream tcpStream;
        /// <summary>
        /// Carries over between connections: Create-Job and Send-Document can set it to processing,
        /// the other job and printer handlers set it to idle, and Get-Jobs adds a job group only
        /// when it is not idle.
        /// </summary>
        private PRINTER_STATE PrinterState { get; set; } = PRINTER_STATE.PRINTER_IDLE;
        /// <summary>
        /// Starts as completed, so a Get-Job-Attributes before any job reports job-state 9.
        /// </summary>
        private JOB_STATE JobState { get; set; } = JOB_STATE.JOB_COMPLETED;
        private string JobName { get; set; } = "PELVEBEX Job";
        /// <summary>
        /// Bytes that SaveChunksToFile writes at the start of every file it creates, before any
        /// chunk data.
        /// </summary>
        private byte[] PdfHeader { get; } = new byte[] { 0x25, 0x50, 0x44, 0x46 };
        /// <summary>
        /// Sent as job-id in the Print-Job and Create-Job replies; the code here never assigns it,
        /// so every job is reported as 1.
        /// </summary>
        private int JobID = 1;
        /// <summary>
        /// Taken around every assignment and close of tcpServer, tcpClient and tcpStream, so
        /// StopThread can close them from the service thread while the listening thread uses them.
        /// </summary>
        private readonly object ListenerSync = new object();

        /// <summary>
        /// Points the event log at the named source and log, creating the source first when it is
        /// missing; this replaces the EventLog object made by InitializeComponent, so every
        /// WriteEntry here goes to that log.
        /// </summary>
        public IppListenerService()
        {
            InitializeComponent();

            eventLog1 = new EventLog();
            // EventLog.CreateEventSource needs administrative rights, so the first start must run
            // under an account that has them.
            if (!EventLog.SourceExists("PELVEBEX-ULTRA"))
            {
                EventLog.CreateEventSource("PELVEBEX-ULTRA", "Printlog");
            }
            eventLog1.Source = "PELVEBEX-ULTRA";
            eventLog1.Log = "Printlog";
        }

        // function to be called by system to start service in a thread separate from the
        // one where service interface queries are handled.
        protected override void OnStart(string[] args)
        {
            eventLog1.WriteEntry("OnStart");
            // StartThread returns at once, so OnStart finishes quickly while listening goes on in
            // the background thread.
            StartThread();
        }

        // function to be called by system to stop service
        // call the thread ending function
        protected override void OnStop()
        {
            eventLog1.WriteEntry("OnStop");
            // Can block for up to five seconds while the listening thread finishes.
            StopThread();
        }

        /// <summary>
        /// Pausing closes the listener and any open connection, so port 631 is released until
        /// OnContinue opens it again.
        /// </summary>
        protected override void OnPause()
        {
            eventLog1.WriteEntry("OnPause");
            StopThread();
            base.OnPause();
        }

        /// <summary>
        /// Opens a new listener and thread; StopThread cleared the old thread during the pause, so
        /// the IsAlive check in StartThread lets this call through.
        /// </summary>
        protected override void OnContinue()
        {
            eventLog1.WriteEntry("OnContinue");
            StartThread();
            base.OnContinue();
        }

        /// <summary>
        /// Stops listening the same way as OnStop when the system shuts down.
        /// </summary>
        protected override void OnShutdown()
        {
            eventLog1.WriteEntry("OnShutdown");
            StopThread();
            base.OnShutdown();
        }

        // create a new thread to run the service
        // the service runs in the derived ListenPortProcess function in the new thread
        // while the old thread remains to respond to service interface queries from Windows
        private void StartThread()
        {
            // A second call while the thread is alive does nothing, so repeated start or continue
            // requests never open a second listener on the same port.
            if (ListeningThread != null && ListeningThread.IsAlive)
            {
                return;
            }

            // Set before the thread starts; set afterwards, the loop in StartListening could read
            // false and exit at once.
            ServiceRunning = true;
            // Background thread, so it does not keep the process alive if the service host exits
            // before StopThread finishes its join.
            ListeningThread = new Thread(StartListening)
            {
                IsBackground = true,
                Name = nameof(IppListenerService)
            };
            ListeningThread.Start();
        }

        // end the thread created for the service in the OnStart function
        private void StopThread()
        {
            // Cleared before the sockets are closed, so the exceptions that closing raises inside
            // the listening thread are treated as shutdown and not logged.
            ServiceRunning = false;
            // Closing the client and the listener ends any blocking Read on the current request,
            // which lets the thread get back to its loop test.
            CloseActiveConnections();

            if (ListeningThread != null)
            {
                // Waits at most 5000 ms; on timeout the warning is logged and the reference is
                // still dropped, so the next StartThread creates a fresh thread.
                if (!ListeningThread.Join(5000))
                {
                    eventLog1.WriteEntry("Listener thread did not exit within 5 seconds.", EventLogEntryType.Warning);
                }

                ListeningThread = null;
            }
        }

        /// <summary>
        /// Called from StopThread and again from the finally block of StartListening during one
        /// stop; the null checks and resets turn the second call into a no-op.
        /// </summary>
        private void CloseActiveConnections()
        {
            lock (ListenerSync)
            {
                CloseCurrentClient();

                if (tcpServer != null)
                {
                    tcpServer.Stop();
                    tcpServer = null;
                }
            }
        }

        /// <summary>
        /// Caller must hold ListenerSync. Closes the stream before the client and nulls each field,
        /// so a repeat call does nothing.
        /// </summary>
        private void CloseCurrentClient()
        {
            if (tcpStream != null)
            {
                tcpStream.Close();
                tcpStream = null;
            }

            if (tcpClient != null)
            {
                tcpClient.Close();
                tcpClient = null;
            }
        }

        /// <summary>
        /// Body of the listening thread: opens the listener on all local IPv4 addresses, then loops
        /// while ServiceRunning and serves each pending connection through MonitorIPP.
        /// </summary>
        private void StartListening()
        {
            IPAddress ipAddress = IPAddress.Any;
            int port = 631;

            try
            {
                eventLog1.WriteEntry("IPP server creating on address " + ipAddress.ToString() + " port " + port.ToString());
                lock (ListenerSync)
                {
                    tcpServer = new TcpListener(ipAddress, port);
                    tcpServer.Start();
                }

                eventLog1.WriteEntry("IPP server created on address " + ipAddress.ToString() + " port " + port.ToString());

                while (ServiceRunning)
                {
                    // Pending returns without blocking; waiting here rather than in
                    // AcceptTcpClient lets the loop re-check ServiceRunning every
                    // ListenerPollIntervalMs.
                    if (!tcpServer.Pending())
                    {
                        Thread.Sleep(ListenerPollIntervalMs);
                        continue;
                    }

                    // Handles the whole request, the reply and the close before the next poll, so
                    // clients are served strictly one after another.
                    MonitorIPP();
                }
            }
            catch (SocketException ex)
            {
                // A socket error, such as the port already being in use at Start, ends the thread;
                // it is logged only when the service was not being stopped.
                if (ServiceRunning)
                {
                    eventLog1.WriteEntry("Socket Exception: " + ex.Message);
                }
            }
            catch (ObjectDisposedException)
            {
                // A disposed object during a stop is expected after CloseActiveConnections and is
                // swallowed; while running, it is rethrown.
                if (ServiceRunning)
                {
                    throw;
                }
            }
            finally
            {
                // Releases the port however the loop ends, so a later StartThread can bind it
                // again.
                CloseActiveConnections();
            }
        }

        /// <summary>
        /// Set by ParseInitialHttp for each request from its Transfer-Encoding header and read
        /// later by RespondPrintJob and RespondSendDocument, so parsing must run before they do.
        /// </summary>
        private bool Chunked { get; set; }

        /// <summary>
        /// Serves one connection: accepts it, reads the HTTP header and the first body bytes,
        /// decodes the eight-byte IPP header, dispatches on the operation code, then closes the
        /// connection.
        /// </summary>
        private void MonitorIPP()   // monitor port for incoming HTTP requests
        {
            uint contentLength;
            byte[] initialBytes;

            try
            {
                // acquire client and stream
                // wait for client to contact service
                lock (ListenerSync)
                {
                    // Returns without waiting, because StartListening calls this only after
                    // Pending is true.
                    tcpClient = tcpServer.AcceptTcpClient();
                    tcpStream = tcpClient.GetStream();
                }

                // get client request data to begin speaking iPP
                contentLength = 0;
                // contentLength stays 0 when the request has no usable Content-Length header.
                initialBytes = ParseInitialHttp(tcpStream, ref contentLength);
                // Null covers a GET already answered, a malformed header and an empty read; in
                // each case the connection is closed with no IPP reply.
                if (initialBytes == null || initialBytes.Length == 0)
                {
                    return;
                }

                // see what IPP is about
                IPP_REQHEADER ippHeader = ParseIppHeader(initialBytes);

                // Each handler writes a full HTTP header and IPP body; only Print-Job gets the
                // initial bytes and the length, because it saves the document from them.
                if (ippHeader.nCode == IPP_REQ.IPP_GETPRINTERATTRIBS)
                {
                    RespondGetPrinterAttributes(tcpStream, ippHeader);
                }
                else if (ippHeader.nCode == IPP_REQ.IPP_VALIDATEJOB)
                {
                    RespondValidateJob(tcpStream, ippHeader);
                }
                else if (ippHeader.nCode == IPP_REQ.IPP_GETJOBS)
                {
                    RespondGetJobs(tcpStream, ippHeader);
                }
                else if (ippHeader.nCode == IPP_REQ.IPP_GETJOBATTRIBUTES)
                {
                    RespondGetJobAttributes(tcpStream, ippHeader);
                }
                else if (ippHeader.nCode == IPP_REQ.IPP_PRINTJOB)
                {
                    RespondPrintJob(tcpStream, ippHeader, initialBytes, contentLength);
                }
                else if (ippHeader.nCode == IPP_REQ.IPP_CREATEJOB)
                {
                    RespondCreateJob(tcpStream, ippHeader);
                }
                else if (ippHeader.nCode == IPP_REQ.IPP_SENDDOCUMENT)
                {
                    RespondSendDocument(tcpStream, ippHeader);
                }
                else if (ippHeader.nCode == IPP_REQ.IPP_CANCELJOB)
                {
                    RespondCancelJob(tcpStream, ippHeader);
                }
                else if (ippHeader.nCode == IPP_REQ.IPP_PAUSEPRINTER)
                {
                    RespondPausePrinter(tcpStream, ippHeader);
                }
                else if (ippHeader.nCode == IPP_REQ.IPP_RESUMEPRINTER)
                {
                    RespondResumePrinter(tcpStream, ippHeader);
                }
                else if (ippHeader.nCode == IPP_REQ.IPP_PURGEJOBS)
                {
                    RespondPurgeJobs(tcpStream, ippHeader);
                }
                else
                {
                    // No reply is written for other operations; the client just sees the
                    // connection close.
                    eventLog1.WriteEntry("Unhandled IPP code: " + ippHeader.nCode.ToString());
                }
            }
            catch (SocketException e)
            {
                // Errors from a closed or reset connection end only this request; the thread goes
                // back to polling.
                if (ServiceRunning)
                {
                    eventLog1.WriteEntry("Socket Exception: " + e.Message);
                }
            }
            catch(IOException e)
            {
                if (ServiceRunning)
                {
                    eventLog1.WriteEntry("IO Exception: " + e.Message);
                }
            }
            catch (InvalidIppHeader header)
            {
                // Logged even during shutdown, since it comes from the request data and not from a
                // closed socket.
                eventLog1.WriteEntry(header.Message);
            }
            finally
            {
                lock (ListenerSync)
                {
                    // Runs on every path, including the early return, so each connection carries
                    // at most one request.
                    CloseCurrentClient();
                }
            }
        }

        /// <summary>
        /// Folder named LSMDAT under the machine-wide application data folder; received files are
        /// written here before import.
        /// </summary>
        private string PathToLSMData()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LSMDAT");
        }

        /// <summary>
        /// Appends LSM to the install location that FindAppPath finds in the registry.
        /// </summary>
        private string PathToLSMApp()
        {
            return Path.Combine(FindAppPath("LSM", "PELVEBEX"), "LSM");
        }

        /// <summary>
        /// Searches the Uninstall key in the 64-bit registry view first and then in the 32-bit
        /// view, returning the first non-empty install location or an empty string.
        /// </summary>
        private string FindAppPath(string appName, string publisherName)
        {
            using (RegistryKey rk = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
            {
                const string subkey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
                string location = ExistsInSubKey(rk, subkey, "DisplayName", appName, publisherName);

                if (!string.IsNullOrEmpty(location))
                {
                    return location;
                }

                using (RegistryKey rk32 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                {
                    location = ExistsInSubKey(rk32, subkey, "DisplayName", appName, publisherName);

                    if (!string.IsNullOrEmpty(location))
                    {
                        return location;
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Walks each subkey of subKeyName and returns InstallLocation from the first one whose
        /// attributeName matches the app name, ignoring case, and whose Publisher equals
        /// nameOfPublisher exactly. Returns null when that match has no InstallLocation string, and
        /// an empty string when the key is missing or nothing matches.
        /// </summary>
        private static string ExistsInSubKey(RegistryKey root, string subKeyName, string attributeName, string nameOfAppToFind, string nameOfPublisher)
        {
            using (RegistryKey key = root.OpenSubKey(subKeyName))
            {
                if (key != null)
                {
                    foreach (string kn in key.GetSubKeyNames())
                    {
                        using (RegistryKey subkey = key.OpenSubKey(kn))
                        {
                            // A missing or non-string value becomes null, and Equals with null is
                            // false, so such entries are skipped.
                            string displayName = subkey.GetValue(attributeName) as string;

                            if (nameOfAppToFind.Equals(displayName, StringComparison.OrdinalIgnoreCase)
                                && (subkey.GetValue("Publisher") as string) == nameOfPublisher)
                            {
                                // InstallLocation
                                return subkey.GetValue("InstallLocation") as string;
                            }
                        }
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Plain byte search that compares each char of needle with one byte, so it finds ASCII
        /// text; returns the first index or -1. Searching "\r\n\r\n" in a buffer whose headers end
        /// at byte 120 returns 120. A needle longer than the haystack makes lastHay negative, and
        /// the loop never runs.
        /// </summary>
        private static int FindString(byte[] haystack, string needle)
        {
            int needleLength = needle.Length;
            int lastHay = haystack.Length - needleLength;
            for (int h = 0; h <= lastHay; ++h)
            {
                int n;
                for (n = 0; n < needleLength; ++n)
                {
                    if (needle[n] != haystack[h + n])
                    {
                        break;
                    }
                }
                if (n == needleLength)
                {
                    return h;
                }
            }

            return -1;
        }

        private bool HasString(byte[] data, string s)
        {
            return (FindString(data, s) != -1);
        }

        /// <summary>
        /// Reads the first block of the request, answers GET itself, checks for POST and the HTTP
        /// version, records Chunked and Content-Length, and returns the body bytes received so far,
        /// starting after the first chunk-size line when chunked. Returns null when there is
        /// nothing to pass on.
        /// </summary>
        private byte[] ParseInitialHttp(NetworkStream tcpStream, ref uint contentLength)
        {
            // The headers must arrive in this first read; if the blank line after them is not
            // within it, the method returns null.
            byte[] allBytes = new byte[2048];

            // A read of 0 means the client closed the connection without sending anything.
            int totalBytes = tcpStream.Read(allBytes, 0, allBytes.Length);
            
            // no data to parse
            if (totalBytes == 0)
            {
                eventLog1.WriteEntry("No HTTP or IPP data");
                return null;
            }

            // Decodes the whole 2048-byte buffer, zero tail included; the Content-Length lookup
            // below uses a byte index into this string, which matches while the header text before
            // it is single-byte.
            string allInput = Encoding.UTF8.GetString(allBytes);
            int idx = allInput.IndexOf("GET");
            // Only a GET at the very start counts; the reply is the short text page from
            // RespondHtml.
            if (idx == 0)
            {
                RespondHtml(tcpStream);
                return null;
            }

            // POST required, HTTP version required
            idx = allInput.IndexOf("POST");
            // POST is accepted anywhere in the block, not only at its start.
            if (idx == -1)
            {
                eventLog1.WriteEntry("Not a GET or  POST");
                return null;
            }
            idx = allInput.IndexOf("HTTP/");
            if (idx == -1)
            {
                eventLog1.WriteEntry("No HTTP input found");
                return null;
            }
            // Takes the three characters after HTTP/, so HTTP/1.1 gives "1.1", which splits into 1
            // and 1; the major must be 1 to 9, and the minor can be any integer.
            string httpVersion = allInput.Substring(idx + "HTTP/".Length, "9.9".Length);
            var splitVersion = httpVersion.Split('.');
            if (splitVersion.Length < 2 || !int.TryParse(splitVersion[0], out int verMajor) || !int.TryParse(splitVersion[1], out int verMinor) || verMajor < 1 || verMajor > 9)
            {
                eventLog1.WriteEntry("Invalid HTTP version: " + httpVersion);
                return null;
            }

            bool IPPrequest = HasString(allBytes, "Content-Type: application/ipp");
            // Set for every request, so a value left by an earlier request is overwritten here.
            Chunked = HasString(allBytes, "Transfer-Encoding: chunked");
            idx = FindString(allBytes, "Content-Length:");
            if (idx != -1)
            {
                // For "Content-Length: 1234\r\n", splitting on ':' and CR gives "Content-Length"
                // and " 1234"; uint.TryParse accepts the leading space, so contentLength becomes
                // 1234. A value that fails to parse leaves it at 0.
                var splitLength = allInput.Substring(idx).Split(new char[] { ':', '\r' });
                if (splitLength.Length >= 2 && uint.TryParse(splitLength[1], out uint inpLength))
                {
                    contentLength = inpLength;
                }
            }
            
            // The blank line ends the headers; the body starts four bytes after its index.
            int initialDataIdx = FindString(allBytes, "\r\n\r\n");
            if (initialDataIdx >= 0)
            {
                initialDataIdx += "\r\n\r\n".Length;
                // If the first read ended exactly at the blank line, one more read fills the rest
                // of the buffer so the IPP header is there to decode.
                if (initialDataIdx == totalBytes)
                {
                    totalBytes += tcpStream.Read(allBytes, initialDataIdx, allBytes.Length - initialDataIdx);
                }

                // first chunk is preceded by "0D0A" when Mac is sending _postscript_
                if (Chunked)
                {
                    // A chunked body starts with a hex size line; this moves to its CR, so for
                    // "1F4\r\n" the index advances three bytes, and the +2 below lands on the
                    // first data byte.
                    while (initialDataIdx + 1 < totalBytes && (allBytes[initialDataIdx] != '\r' || allBytes[initialDataIdx + 1] != '\n'))
                    {
                        initialDataIdx += 1;
                    }
                    // Min keeps the index within the bytes read when no CRLF was found, which
                    // gives an empty result.
                    initialDataIdx = Math.Min(initialDataIdx + 2, totalBytes);    // past the CRLF that ends the chunk-size line
                }

                // Copies only the bytes actually received after the header and any size line, not
                // the zero tail of the buffer.
                var initialData = new byte[totalBytes - initialDataIdx];
                Buffer.BlockCopy(allBytes, initialDataIdx, initialData, 0, initialData.Length);
                return initialData;
            }

            return null;
        }

        /// <summary>
        /// Sent with no HTTP status line or headers; the text has no %u, so SendHttp writes it
        /// unchanged.
        /// </summary>
        private void RespondHtml(NetworkStream tcpStream)
        {
            string data = "\r\n"
                + "\r\n"
                + "Northwind Devices\r\n"
                + "\r\n"
                + "IPP Printer Service\r\n"
                + "\r\n"
                + "www.northwind-devices.example";
            SendHttp(tcpStream, data, null);
        }

        /// <summary>
        /// Needs at least eight bytes, read big-endian: 01 00 00 0B 00 00 00 07 gives version
        /// 0x0100 (256), operation 0x000B (11, Get-Printer-Attributes) and request id 7. An
        /// operation value with no enum member still casts and reaches the unhandled branch.
        /// </summary>
        private IPP_REQHEADER ParseIppHeader(byte[] data)
        {
            if (data.Length < 8)
            {
                throw new InvalidIppHeader(string.Format("Incorrect header bytes: {0}", data.Length));
            }
            return new IPP_REQHEADER()
            {
                nVersion = (int)(MakeWord(data[1], data[0])),     // 0x0100 = v1.0
                nCode = (IPP_REQ)(int)(MakeWord(data[3], data[2])),
                nRequestID = (int)(MakeLong(MakeWord(data[7], data[6]), MakeWord(data[5], data[4]))),
            };
        }

        // make word from two bytes
        private static uint MakeWord(byte low, byte high)
        {
            // The high byte is shifted up eight bits: low 0x0B and high 0x00 give 0x000B, and the
            // result never exceeds 0xFFFF.
            uint val0, val1;
            val1 = high;
            val0 = low;
            return (val1 << 8) + val0;
        }

        // make long from two words
        private static uint MakeLong(uint low, uint high)
        {
            // ParseIppHeader passes bytes 6-7 as low and bytes 4-5 as high, so 00 00 00 07 gives 7
            // and 00 01 00 00 gives 65536.
            uint val0, val1;
            val1 = high;
            val0 = low;
            return (val1 << 16) + val0;
        }
        // make one byte from an int
        private static byte HiByte(int nValue)
        {
            // Bits 8 to 15: HiByte(0x0501) is 0x05. For a length of 300, HiByte gives 0x01 and
            // LoByte gives 0x2C.
            return (byte)(((nValue) >> 8) & 0xFF);
        }

        // make one byte from an int
        private static byte LoByte(int nValue)
        {
            return (byte)(((nValue) >> 0) & 0xFF);
        }

        // make one word from an int
        private static UInt16 HiWord(int nValue)
        {
            // Bits 16 to 31: HiWord(0x00012345) is 0x0001 and LoWord is 0x2345;
            // WriteResponseHeader and WriteAttribN split a 32-bit value this way into four
            // big-endian bytes.
            return (UInt16)(((nValue) >> 16) & 0xFFFF);
        }

        // make one word from an int
        private static UInt16 LoWord(int nValue)
        {
            return (UInt16)(((nValue) >> 0) & 0xFFFF);
        }

        /// <summary>
        /// Any version above 0x0100 gets a version-not-supported status carrying only the charset
        /// and language. Otherwise the reply lists a fixed set of unsupported attributes and then
        /// the printer group; the requested attributes in the body are never read.
        /// </summary>
        private void RespondGetPrinterAttributes(NetworkStream tcpStream, IPP_REQHEADER ippHeader)
        {
            eventLog1.WriteEntry("GetPrinterAttributes");
            var ippData = new MemoryStream();

            // 256 is 0x0100, version 1.0; a 2.0 request (0x0200, 512) takes this branch.
            if (ippHeader.nVersion > 256)
            {
                WriteResponseHeader(ippData, IPP_RESP.IPP_VERSIONNOTSUPPORTED, ippHeader.nRequestID);
                WriteGroupTag(ippData, GROUP_TAG.GROUP_OPERATIONATTRIBS);
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_CHARSET, "attributes-charset", "utf-8");
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_NATLANG, "attributes-natural-language", "en-us");
                WriteGroupTag(ippData, GROUP_TAG.GROUP_ENDOFATTRIBS);
            }
            else
            {
                WriteResponseHeader(ippData, IPP_RESP.IPP_SUCCESSOK, ippHeader.nRequestID);
                WriteGroupTag(ippData, GROUP_TAG.GROUP_OPERATIONATTRIBS);
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_CHARSET, "attributes-charset", "utf-8");
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_NATLANG, "attributes-natural-language", "en-us");
                WriteGroupTag(ippData, GROUP_TAG.GROUP_UNSUPPORTEDATTRIBS);
                // The first value carries the attribute name; the following calls pass an empty
                // name, which IPP encoding reads as further values of the same attribute.
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "requested-attributes", "copies-supported");
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "", "cups-version");
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "", "marker-colors");
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "", "marker-high-levels");
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "", "marker-levels");
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "", "marker-low-levels");
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "", "marker-message");
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "", "marker-names");
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "", "marker-types");
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "", "media-col-supported");
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "", "multiple-document-handling-supported");
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "", "printer-alert");
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "", "printer-alert-description");
                WriteGroupTag(ippData, GROUP_TAG.GROUP_PRINTERATTRIBS);
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_MIME, "document-format-supported", "application/pdf");
                // The six values match IPP_REQ members: Print-Job 2, Validate-Job 4, Cancel-Job 8,
                // Get-Job-Attributes 9, Get-Jobs 10 and Get-Printer-Attributes 11.
                WriteAttribN(ippData, ATTRIB_CODE.ATTRIB_ENUM, "operations-supported", 0x0002);
                WriteAttribN(ippData, ATTRIB_CODE.ATTRIB_ENUM, "operations-supported", 0x0004);
                WriteAttribN(ippData, ATTRIB_CODE.ATTRIB_ENUM, "operations-supported", 0x0008);
                WriteAttribN(ippData, ATTRIB_CODE.ATTRIB_ENUM, "operations-supported", 0x0009);
                WriteAttribN(ippData, ATTRIB_CODE.ATTRIB_ENUM, "operations-supported", 0x000A);
                WriteAttribN(ippData, ATTRIB_CODE.ATTRIB_ENUM, "operations-supported", 0x000B);
                WriteAttribB(ippData, ATTRIB_CODE.ATTRIB_BOOLEAN, "printer-is-accepting-jobs", true);
                // Reflects state left by earlier requests on other connections.
                WriteAttribN(ippData, ATTRIB_CODE.ATTRIB_ENUM, "printer-state", (int)PrinterState);
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_TEXT, "printer-state-message", PrinterStateString(PrinterState));
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "printer-state-reasons", "none");
                WriteGroupTag(ippData, GROUP_TAG.GROUP_ENDOFATTRIBS);
            }

            // The header goes first because its Content-Length is taken from the length of
            // ippData; the body bytes follow it.
            SendHttp(tcpStream, HttpHeader(), ippData);
            SendIpp(tcpStream, ippData);
        }

        /// <summary>
        /// Answers Validate-Job with success and only the charset and language; the request body is
        /// not inspected.
        /// </summary>
        private void RespondValidateJob(NetworkStream tcpStream, IPP_REQHEADER ippHeader)
        {
            eventLog1.WriteEntry("ValidateJob");
            var ippData = new MemoryStream();

            WriteResponseHeader(ippData, IPP_RESP.IPP_SUCCESSOK, ippHeader.nRequestID);
            WriteGroupTag(ippData, GROUP_TAG.GROUP_OPERATIONATTRIBS);
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_CHARSET, "attributes-charset", "utf-8");
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_NATLANG, "attributes-natural-language", "en-US");
            WriteGroupTag(ippData, GROUP_TAG.GROUP_ENDOFATTRIBS);

            SendHttp(tcpStream, HttpHeader(), ippData);
            SendIpp(tcpStream, ippData);
        }

        /// <summary>
        /// Lists three requested job attributes as unsupported; a job group with JobState is added
        /// only when PrinterState is not idle, for example after Create-Job has set it to
        /// processing.
        /// </summary>
        private void RespondGetJobs(NetworkStream tcpStream, IPP_REQHEADER ippHeader)
        {
            eventLog1.WriteEntry("GetJobs");
            var ippData = new MemoryStream();

            WriteResponseHeader(ippData, IPP_RESP.IPP_SUCCESSOK, ippHeader.nRequestID);
            WriteGroupTag(ippData, GROUP_TAG.GROUP_OPERATIONATTRIBS);
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_CHARSET, "attributes-charset", "utf-8");
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_NATLANG, "attributes-natural-language", "en-us");
            WriteGroupTag(ippData, GROUP_TAG.GROUP_UNSUPPORTEDATTRIBS);
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "requested-attributes", "job-impressions-completed");
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "", "job-media-sheets-completed");
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "", "job-name");
            if (PrinterState != PRINTER_STATE.PRINTER_IDLE)
            {
                WriteGroupTag(ippData, GROUP_TAG.GROUP_JOBATTRIBS);
                WriteAttribN(ippData, ATTRIB_CODE.ATTRIB_ENUM, "job-state", (int)JobState);
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "job-state-reasons", "none");
                WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "which-jobs", "unknown");
            }
            WriteGroupTag(ippData, GROUP_TAG.GROUP_ENDOFATTRIBS);

            SendHttp(tcpStream, HttpHeader(), ippData);
            SendIpp(tcpStream, ippData);
        }

        /// <summary>
        /// Always answers with the ignored-some status and the current JobState, whatever job id
        /// was asked for.
        /// </summary>
        private void RespondGetJobAttributes(NetworkStream tcpStream, IPP_REQHEADER ippHeader)
        {
            eventLog1.WriteEntry("GetJobAttributes");
            var ippData = new MemoryStream();

            WriteResponseHeader(ippData, IPP_RESP.IPP_OKIGNOREDSOME, ippHeader.nRequestID);
            WriteGroupTag(ippData, GROUP_TAG.GROUP_OPERATIONATTRIBS);
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_CHARSET, "attributes-charset", "utf-8");
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_NATLANG, "attributes-natural-language", "en-US");
            WriteGroupTag(ippData, GROUP_TAG.GROUP_UNSUPPORTEDATTRIBS);
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "requested-attributes", "job-impressions-completed");
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "", "job-media-sheets-completed");
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "", "job-name");
            WriteGroupTag(ippData, GROUP_TAG.GROUP_JOBATTRIBS);
            WriteAttribN(ippData, ATTRIB_CODE.ATTRIB_ENUM, "job-state", (int)JobState);
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "job-state-reasons", "none");
            WriteGroupTag(ippData, GROUP_TAG.GROUP_ENDOFATTRIBS);

            SendHttp(tcpStream, HttpHeader(), ippData);
            SendIpp(tcpStream, ippData);
        }

        /// <summary>
        /// Saves the document with the chunked reader when the request used chunked encoding, and
        /// with the Content-Length reader otherwise. It then reports completed (9) on success, or
        /// aborted (8) with the job-cancelled status on failure.
        /// </summary>
        private void RespondPrintJob(NetworkStream tcpStream, IPP_REQHEADER ippHeader, byte[] initialBytes, uint contentLength)
        {
            eventLog1.WriteEntry("PrintJob");
            if (Chunked)
            {
                JobState = SaveChunksToFile(tcpStream) ? JOB_STATE.JOB_COMPLETED : JOB_STATE.JOB_ABORTED;
            }
            else
            {
                JobState = SaveStreamToFile(tcpStream, initialBytes, contentLength) ? JOB_STATE.JOB_COMPLETED : JOB_STATE.JOB_ABORTED;
            }

            IPP_RESP ippResp = (JobState == JOB_STATE.JOB_COMPLETED) ? IPP_RESP.IPP_SUCCESSOK : IPP_RESP.IPP_ERRORJOBCANCELLED;
            // JobState is either completed or aborted at this point, so the mapping always gives
            // idle here.
            PrinterState = (JobState == JOB_STATE.JOB_PROCESSING) ? PRINTER_STATE.PRINTER_PROCESSING
                : (JobState == JOB_STATE.JOB_PENDING) ? PRINTER_STATE.PRINTER_PROCESSING
                : (JobState == JOB_STATE.JOB_STOPPED) ? PRINTER_STATE.PRINTER_STOPPED
                : PRINTER_STATE.PRINTER_IDLE;

            var ippData = new MemoryStream();

            WriteResponseHeader(ippData, ippResp, ippHeader.nRequestID);
            WriteGroupTag(ippData, GROUP_TAG.GROUP_OPERATIONATTRIBS);
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_CHARSET, "attributes-charset", "utf-8");
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_NATLANG, "attributes-natural-language", "en-US");
            WriteGroupTag(ippData, GROUP_TAG.GROUP_UNSUPPORTEDATTRIBS);
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "requested-attributes", "job-impressions-completed");
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "", "job-media-sheets-completed");
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "", "job-name");
            WriteGroupTag(ippData, GROUP_TAG.GROUP_JOBATTRIBS);
            WriteAttribN(ippData, ATTRIB_CODE.ATTRIB_ENUM, "job-state", (int)JobState);
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "job-state-reasons", "none");
            WriteAttribN(ippData, ATTRIB_CODE.ATTRIB_INTEGER, "job-id", JobID);
            WriteGroupTag(ippData, GROUP_TAG.GROUP_ENDOFATTRIBS);

            SendHttp(tcpStream, HttpHeader(), ippData);
            SendIpp(tcpStream, ippData);
        }

        /// <summary>
        /// Sets JobState to pending and PrinterState to processing, so later Get-Jobs and
        /// Get-Printer-Attributes replies show a job in progress until another handler changes
        /// them.
        /// </summary>
        private void RespondCreateJob(NetworkStream tcpStream, IPP_REQHEADER ippHeader)
        {
            eventLog1.WriteEntry("CreateJob");
            var ippData = new MemoryStream();

            WriteResponseHeader(ippData, IPP_RESP.IPP_SUCCESSOK, ippHeader.nRequestID);
            WriteGroupTag(ippData, GROUP_TAG.GROUP_OPERATIONATTRIBS);
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_CHARSET, "attributes-charset", "utf-8");
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_NATLANG, "attributes-natural-language", "en-US");
            WriteGroupTag(ippData, GROUP_TAG.GROUP_JOBATTRIBS);
            WriteAttribN(ippData, ATTRIB_CODE.ATTRIB_INTEGER, "job-id", JobID);
            // The assignment inside the cast stores pending and writes its value, 3.
            WriteAttribN(ippData, ATTRIB_CODE.ATTRIB_ENUM, "job-state", (int)(JobState = JOB_STATE.JOB_PENDING));
            WriteGroupTag(ippData, GROUP_TAG.GROUP_ENDOFATTRIBS);
            PrinterState = PRINTER_STATE.PRINTER_PROCESSING;

            SendHttp(tcpStream, HttpHeader(), ippData);
            SendIpp(tcpStream, ippData);
        }

        /// <summary>
        /// Only a chunked body is saved; without chunked encoding JobState keeps its earlier value,
        /// such as pending after Create-Job, which maps to printer processing. The reply is success
        /// whether or not saving worked.
        /// </summary>
        private void RespondSendDocument(NetworkStream tcpStream, IPP_REQHEADER ippHeader)
        {
            eventLog1.WriteEntry("SendDocument");
            if (Chunked)
            {
                // A saved document leaves the job processing (5) rather than completed, so the
                // printer stays in processing after the reply.
                JobState = SaveChunksToFile(tcpStream) ? JOB_STATE.JOB_PROCESSING : JOB_STATE.JOB_ABORTED;
            }

            PrinterState = (JobState == JOB_STATE.JOB_PROCESSING) ? PRINTER_STATE.PRINTER_PROCESSING
                : (JobState == JOB_STATE.JOB_PENDING) ? PRINTER_STATE.PRINTER_PROCESSING
                : (JobState == JOB_STATE.JOB_STOPPED) ? PRINTER_STATE.PRINTER_STOPPED
                : PRINTER_STATE.PRINTER_IDLE;

            var ippData = new MemoryStream();

            WriteResponseHeader(ippData, IPP_RESP.IPP_SUCCESSOK, ippHeader.nRequestID);
            WriteGroupTag(ippData, GROUP_TAG.GROUP_OPERATIONATTRIBS);
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_CHARSET, "attributes-charset", "utf-8");
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_NATLANG, "attributes-natural-language", "en-US");
            WriteGroupTag(ippData, GROUP_TAG.GROUP_ENDOFATTRIBS);

            SendHttp(tcpStream, HttpHeader(), ippData);
            SendIpp(tcpStream, ippData);
        }

        /// <summary>
        /// Sets the job to cancelled and the printer to idle before replying; the job-state and
        /// reason go in the operation group, and the status is ignored-some. The job id in the
        /// request is not read.
        /// </summary>
        private void RespondCancelJob(NetworkStream tcpStream, IPP_REQHEADER ippHeader)
        {
            eventLog1.WriteEntry("CancelJob");

            JobState = JOB_STATE.JOB_CANCELLED;
            PrinterState = PRINTER_STATE.PRINTER_IDLE;
            
            var ippData = new MemoryStream();

            WriteResponseHeader(ippData, IPP_RESP.IPP_OKIGNOREDSOME, ippHeader.nRequestID);
            WriteGroupTag(ippData, GROUP_TAG.GROUP_OPERATIONATTRIBS);
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_CHARSET, "attributes-charset", "utf-8");
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_NATLANG, "attributes-natural-language", "en-US");
            WriteAttribN(ippData, ATTRIB_CODE.ATTRIB_ENUM, "job-state", (int)JobState);
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "job-state-reasons", "cancelled");
            WriteGroupTag(ippData, GROUP_TAG.GROUP_ENDOFATTRIBS);

            SendHttp(tcpStream, HttpHeader(), ippData);
            SendIpp(tcpStream, ippData);
            JobState = JOB_STATE.JOB_CANCELLED;
        }

        /// <summary>
        /// Replies operation-not-supported but still changes state: JobState becomes stopped (6)
        /// and PrinterState idle.
        /// </summary>
        private void RespondPausePrinter(NetworkStream tcpStream, IPP_REQHEADER ippHeader)
        {
            eventLog1.WriteEntry("PausePrinter");

            JobState = JOB_STATE.JOB_STOPPED;
            PrinterState = PRINTER_STATE.PRINTER_IDLE;
             
            var ippData = new MemoryStream();
                     
            WriteResponseHeader(ippData, IPP_RESP.IPP_OPERATIONNOTSUPPORTED, ippHeader.nRequestID);
            WriteGroupTag(ippData, GROUP_TAG.GROUP_OPERATIONATTRIBS);
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_CHARSET, "attributes-charset", "utf-8");
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_NATLANG, "attributes-natural-language", "en-US");
            WriteAttribN(ippData, ATTRIB_CODE.ATTRIB_ENUM, "job-state", (int)JobState);
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "job-state-reasons", "idle");
            WriteGroupTag(ippData, GROUP_TAG.GROUP_ENDOFATTRIBS);

            SendHttp(tcpStream, HttpHeader(), ippData);
            SendIpp(tcpStream, ippData);
        }

        /// <summary>
        /// Same reply and state change as RespondPausePrinter: operation-not-supported status, job
        /// stopped, printer idle.
        /// </summary>
        private void RespondResumePrinter(NetworkStream tcpStream, IPP_REQHEADER ippHeader)
        {
            eventLog1.WriteEntry("ResumePrinter");

            JobState = JOB_STATE.JOB_STOPPED;
            PrinterState = PRINTER_STATE.PRINTER_IDLE;

            var ippData = new MemoryStream();

            WriteResponseHeader(ippData, IPP_RESP.IPP_OPERATIONNOTSUPPORTED, ippHeader.nRequestID);
            WriteGroupTag(ippData, GROUP_TAG.GROUP_OPERATIONATTRIBS);
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_CHARSET, "attributes-charset", "utf-8");
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_NATLANG, "attributes-natural-language", "en-US");
            WriteAttribN(ippData, ATTRIB_CODE.ATTRIB_ENUM, "job-state", (int)JobState);
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "job-state-reasons", "idle");
            WriteGroupTag(ippData, GROUP_TAG.GROUP_ENDOFATTRIBS);

            SendHttp(tcpStream, HttpHeader(), ippData);
            SendIpp(tcpStream, ippData);
        }

        /// <summary>
        /// Answers with success and leaves the job stopped (6) and the printer idle.
        /// </summary>
        private void RespondPurgeJobs(NetworkStream tcpStream, IPP_REQHEADER ippHeader)
        {
            eventLog1.WriteEntry("ResumePrinter");

            JobState = JOB_STATE.JOB_STOPPED;
            PrinterState = PRINTER_STATE.PRINTER_IDLE;

            var ippData = new MemoryStream();

            WriteResponseHeader(ippData, IPP_RESP.IPP_SUCCESSOK, ippHeader.nRequestID);
            WriteGroupTag(ippData, GROUP_TAG.GROUP_OPERATIONATTRIBS);
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_CHARSET, "attributes-charset", "utf-8");
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_NATLANG, "attributes-natural-language", "en-US");
            WriteAttribN(ippData, ATTRIB_CODE.ATTRIB_ENUM, "job-state", (int)JobState);
            WriteAttribS(ippData, ATTRIB_CODE.ATTRIB_KEYWORD, "job-state-reasons", "idle");
            WriteGroupTag(ippData, GROUP_TAG.GROUP_ENDOFATTRIBS);

            SendHttp(tcpStream, HttpHeader(), ippData);
            SendIpp(tcpStream, ippData);
        }

        /// <summary>
        /// Writes only the HTTP header, with Content-Length 0 because the MemoryStream is empty,
        /// and no body.
        /// </summary>
        private void RespondHttpData(NetworkStream tcpStream)
        {
            var ippData = new MemoryStream();

            SendHttp(tcpStream, HttpHeader(), ippData);
        }

        /// <summary>
        /// Reply header template; SendHttp replaces %u with the body length. Connection: close
        /// matches MonitorIPP closing the socket after each reply.
        /// </summary>
        private string HttpHeader()
        {
            return "HTTP/1.1 200 OK\r\n" +
                "Cache-Control: no-cache\r\n" +
                "Content-Length: %u\r\n" +
                "Content-Type: application/ipp; charset=UTF-8\r\n" +
                "Content-Language: *\r\n" +
                "Connection: close\r\n" +
                "Pragma: no-cache\r\n" +
                "\r\n";
        }

        // reply with an IPP header
        private void WriteResponseHeader(MemoryStream ippData, IPP_RESP nCode, int nRequestID)
        {
            // Eight bytes: version 1.0, the two-byte status and the four-byte request id, all
            // big-endian; status 0x0501 with id 7 gives 01 00 05 01 00 00 00 07. Echoing the
            // request id lets the client pair the reply with its request.
            var dataBytes = new byte[]
            {
                1, 0,
                HiByte((int)nCode), LoByte((int)nCode),
                HiByte(HiWord(nRequestID)), LoByte(HiWord(nRequestID)),
                HiByte(LoWord(nRequestID)), LoByte(LoWord(nRequestID))
            };
            ippData.Write(dataBytes, 0, dataBytes.Length);
        }

        // add tag for attribute group
        private void WriteGroupTag(MemoryStream ippData, GROUP_TAG nTag)
        {
            // A group tag is one byte with no length after it.
            var dataBytes = new byte[] { (byte)nTag };
            ippData.Write(dataBytes, 0, dataBytes.Length);
        }

        // add a complete attribute - string form
        private void WriteAttribS(MemoryStream ippData, ATTRIB_CODE nCode, string name, string s)
        {
            // add tag for type of attribute
            var codeByte = new byte[] { (byte)nCode };
            // The layout is tag, two-byte name length, name, two-byte value length, value; for the
            // charset attribute that is 0x47, 00 12, the 18 bytes of "attributes-charset", 00 05
            // and "utf-8".
            ippData.Write(codeByte, 0, codeByte.Length);

            // add attribute length and attribute (including length)
            WriteAttribData(ippData, name);

            // add string length and string
            WriteAttribData(ippData, s);
        }

        // add a complete attribute - string with substring form
        private void WriteAttribS(MemoryStream ippData, ATTRIB_CODE nCode, string name, string s, string sSub)
        {
            // Writes the tag and name, then a two-byte total of s.Length + sSub.Length + 4 that
            // covers both length-prefixed parts, then each part with its own length; s "ab" and
            // sSub "c" give 00 07, 00 02 a b, 00 01 c.
            int len;
            byte[] lenByte = new byte[2];
            byte[] codeByte = new byte[1];

            // add tag for type of attribute
            codeByte = new byte[] { (byte)nCode };
            ippData.Write(codeByte, 0, 1);

            // add attribute length and attribute
            WriteAttribData(ippData, name);

            // add string length
            len = s.Length + sSub.Length + 4;
            lenByte[0] = HiByte(len);
            lenByte[1] = LoByte(len);
            ippData.Write(lenByte, 0, lenByte.Length);

            WriteAttribData(ippData, s);

            // add substring length and string
            WriteAttribData(ippData, sSub);
        }

        // add a complete attribute - numeric form
        private void WriteAttribN(MemoryStream ippData, ATTRIB_CODE nCode, string name, int n32)
        {
            // add tag for type of attribute
            var codeBytes = new byte[] { (byte)nCode };
            // After the tag and name, the value is always four bytes: job-id 1 gives 00 04 00 00
            // 00 01, and a negative value goes out as its two's complement.
            ippData.Write(codeBytes, 0, codeBytes.Length);

            WriteAttribData(ippData, name);

            // convert number and add its length and value
            var numberBytes = new byte[]
            {
                HiByte(HiWord(n32)), LoByte(HiWord(n32)),
                HiByte(LoWord(n32)), LoByte(LoWord(n32))
            };
            WriteAttribData(ippData, numberBytes);
        }

        // add a complete attribute - boolean form
        private void WriteAttribB(MemoryStream ippData, ATTRIB_CODE nCode, string name, bool b)
        {
            // The value is one byte, 1 for true and 0 for false, preceded by the length 00 01.
            var codeByte = new byte[] { (byte)nCode };
            ippData.Write(codeByte, 0, codeByte.Length);

            WriteAttribData(ippData, name);

            byte[] bytes = new byte[] { (byte)(b ? 1 : 0) };
            WriteAttribData(ippData, bytes);
        }

        private void WriteAttribData(MemoryStream ippData, string s)
        {
            // The length prefix counts characters, which equals the ASCII byte count for the names
            // and values written here; an empty s writes just 00 00.
            var lengthBytes = new byte[] { HiByte(s.Length), LoByte(s.Length) };
            ippData.Write(lengthBytes, 0, lengthBytes.Length);
            byte[] sValue = Encoding.ASCII.GetBytes(s);
            ippData.Write(sValue, 0, sValue.Length);
        }

        private void WriteAttribData(MemoryStream ippData, byte[] data)
        {
            // Two-byte big-endian length, then the bytes exactly as given.
            var lengthBytes = new byte[] { HiByte(data.Length), LoByte(data.Length) };

            // add attribute length
            ippData.Write(lengthBytes, 0, lengthBytes.Length);

            // add attribute
            ippData.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Replaces the first %u in httpData with the byte length of ippData, so a 150-byte body
        /// makes the header read Content-Length: 150, then writes the header as ASCII. Text without
        /// %u, as from RespondHtml, is written unchanged and ippData is not touched, so it can be
        /// null there.
        /// </summary>
        private void SendHttp(NetworkStream tcpStream, string httpData, MemoryStream ippData)
        {
            // find %u, replace with the length of the IPP data
            int idx = httpData?.IndexOf("%u") ?? -1;

            if (idx >= 0)
            {
                string t = httpData.Substring(0, idx);
                t += ippData.Length.ToString();
                t += httpData.Substring(idx + 2);
                byte[] data = Encoding.ASCII.GetBytes(t);
                tcpStream.Write(data, 0, data.Length);
            }
            else
            {
                byte[] data = Encoding.ASCII.GetBytes(httpData);
                tcpStream.Write(data, 0, data.Length);
            }
        }

        private void SendIpp(NetworkStream tcpStream, MemoryStream ippData)
        {
            // ToArray copies the whole stream whatever its position, which after writing is at the
            // end.
            var allBytes = ippData.ToArray();
            tcpStream.Write(allBytes, 0, allBytes.Length);
        }

        /// <summary>
        /// Text for printer-state-message; a value outside the three members gives an empty string.
        /// </summary>
        private string PrinterStateString(PRINTER_STATE state)
        {
            switch (state)
            {
                case PRINTER_STATE.PRINTER_STOPPED:
                    return "Stopped";
                case PRINTER_STATE.PRINTER_PROCESSING:
                    return "Processing Job";
                case PRINTER_STATE.PRINTER_IDLE:
                    return "Online";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Reads chunked data into a new file in the data folder, writing PdfHeader first. For each
        /// chunk it reads the hex size line byte by byte up to CRLF, then that many data bytes,
        /// then the trailing CRLF, until a size of zero. Returns false on a size line that is not
        /// valid hex; otherwise it closes the file, imports it and returns true.
        /// </summary>
        private bool SaveChunksToFile(NetworkStream tcpStream)
        {
            eventLog1.WriteEntry("Receiving chunked PDF data...");
            string filename = "IPP-" + DateTime.Now.ToString("yyyy-MM-dd-mm-ss-fff") + ".pdf";
            string filepath = Path.Combine(PathToLSMData(), filename);
            Stream fileStuff = new FileStream(filepath, FileMode.Create);
            fileStuff.Write(PdfHeader, 0, PdfHeader.Length);
            int chunkLength = -1;
            while (chunkLength != 0)
            {
                int ptr = 0;
                byte[] lenBytes = new byte[128];
                bool eolFound = false;
                chunkLength = 0;

                // At most 128 bytes are read for a size line; if no CRLF comes by then or the
                // stream ends, eolFound stays false, chunkLength stays 0 and the outer loop ends.
                while (!eolFound && ptr < lenBytes.Length)
                {
                    byte[] b = new byte[1];

                    // invalid stuff
                    if (tcpStream.Read(b, 0, b.Length) <= 0)
                    {
                        break;
                    }

                    eolFound = (ptr > 0 && lenBytes[ptr - 1] == 0x0D && b[0] == 0x0A);
                    lenBytes[ptr++] = b[0];
                }

                if (eolFound)
                {
                    // ptr - 2 drops the CRLF, and extensions after ';' are ignored: "1F4;x" parses
                    // as 0x1F4, which is 500 bytes.
                    string chunkLengthStr = Encoding.UTF8.GetString(lenBytes, 0, ptr - 2);
                    string[] segments = chunkLengthStr.Split(';');
                    try
                    {
                        // A size with the top bit set, such as FFFFFFFF, comes back negative (-1)
                        // and is rejected below.
                        chunkLength = Convert.ToInt32(segments[0], 16);
                    }
                    catch (FormatException)
                    {
                        chunkLength = -1;
                    }

                    if (chunkLength < 0)
                    {
                        eventLog1.WriteEntry("Chunk-length formatting error: " + chunkLengthStr);
                        return false;
                    }
                    else if (chunkLength == 0)
                    {
                        break;
                    }

                    // The buffer is at most 2048 bytes, so larger chunks are read in several
                    // passes.
                    byte[] chunkData = new byte[Math.Min(chunkLength, 2048)];
                    int chunkRemaining = chunkLength;
                    while (chunkRemaining > 0)
                    {
                        int bytesRead = tcpStream.Read(chunkData, 0, Math.Min(chunkRemaining, chunkData.Length));
                        // The stream ended early: the loop stops, and the partial chunk stays in
                        // the file.
                        if (bytesRead <= 0)
                        {
                            break;
                        }

                        fileStuff.Write(chunkData, 0, bytesRead);
                        chunkRemaining -= bytesRead;
                    }
                    tcpStream.ReadByte(); tcpStream.ReadByte();    // the CRLF that ends the chunk data
                }
            }

            fileStuff.Close();
            ImportToLSM(filepath);
            return true;
        }

        /// <summary>
        /// Handles a body sent with Content-Length. It finds the first %PDF in the initial bytes
        /// and writes from there, then copies further data until Content-Length is used up or 10
        /// seconds pass with nothing new. Returns false when no %PDF is found or on IOException;
        /// otherwise imports the file and returns true.
        /// </summary>
        private bool SaveStreamToFile(NetworkStream tcpStream, byte[] initialBytes, uint contentLength)
        {
            eventLog1.WriteEntry("Receiving non-chunked PDF data...");
            try
            {
                int dataIdx = 0;
                if (initialBytes != null)
                {
                    dataIdx = FindString(initialBytes, "%PDF");
                }

                string headlessData = Encoding.UTF8.GetString(initialBytes);
                if (dataIdx < 0)
                {
                    eventLog1.WriteEntry("SaveStreamToFile: No PDF data found.");
                    return false;
                }


                string filename = "IPP-" + DateTime.Now.ToString("yyyy-MM-dd-mm-ss-fff") + ".pdf";
                string filepath = Path.Combine(PathToLSMData(), filename);
                var fileStuff = new FileStream(filepath, FileMode.Create);
                var fileWriter = new BinaryWriter(fileStuff);
                uint sizeRemaining = contentLength;

                if (initialBytes != null)
                {
                    fileStuff.Write(initialBytes, dataIdx, initialBytes.Length - dataIdx);
                    // Counts the whole initial block, IPP header included, against Content-Length,
                    // since that header covers the whole body: 50000 with a 1500-byte first block
                    // leaves 48500.
                    sizeRemaining = contentLength - (uint)initialBytes.Length;
                }

                var watch = new Stopwatch();
                watch.Start();
                // Keeps going while data is waiting, or while bytes are still expected and the
                // last read was under 10 s ago; each read restarts the timer, so only 10 s of
                // silence ends a short transfer.
                while (tcpStream.DataAvailable || (sizeRemaining > 0 && watch.ElapsedMilliseconds < 10000))
                {
                    while (tcpStream.DataAvailable)
                    {
                        var allBytes = new byte[2048];
                        int totalBytes = tcpStream.Read(allBytes, 0, allBytes.Length);
                        fileStuff.Write(allBytes, 0, totalBytes);
                        sizeRemaining -= (uint)totalBytes;

                        watch.Restart();
                    }

                    // PELVEBEX_UML-92 - Still need to wait for some data
                    if (sizeRemaining > 0 && watch.ElapsedMilliseconds < 10000)
                    {
                        // Polls every 10 ms instead of blocking in Read, so the 10 s limit can
                        // still be checked.
                        while (!tcpStream.DataAvailable && watch.ElapsedMilliseconds < 10000)
                        {
                            Thread.Sleep(10);
                        }
                    }
                }

                fileStuff.Close();

                ImportToLSM(filepath);
                return true;
            }
            catch(IOException e)
            {
                eventLog1.WriteEntry("SaveStreamToFile: I/O error: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs import-job.exe from the install folder with the saved file path as its argument,
        /// waits for it to exit, then deletes the file. If the process cannot start, the
        /// Win32Exception is logged and the file stays in the data folder.
        /// </summary>
        private void ImportToLSM(string filePath)
        {
            eventLog1.WriteEntry("Importing file to LSM queue");
            string appPath = PathToLSMApp();
            if (string.IsNullOrEmpty(appPath))
            {
                eventLog1.WriteEntry("LSM installation not found");
                File.Delete(filePath);
                return;
            }

            string processPath = Path.Combine(appPath, "import-job.exe");
            var process = new Process();

            try
            {
                process.StartInfo.FileName = processPath;
                process.StartInfo.Arguments = filePath;
                process.Start();
                // Blocks the listening thread until the import ends; the next connection waits,
                // and the Print-Job or Send-Document reply goes out only after this returns.
                process.WaitForExit();

                File.Delete(filePath);
            }
            catch(Win32Exception ex)
            {
                eventLog1.WriteEntry("Exception on import-job: " + ex.Message);
            }
        }
    }
}
