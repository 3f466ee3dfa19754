/*
 * Implements the client side of the LaserSystem remote service over Apache Thrift. Each operation
 * is split into a send_ step, which writes a call message to the output protocol and starts an
 * asynchronous flush, and a recv_ step, which reads the reply from the input protocol and turns it
 * into a return value or a thrown exception. Begin_/End_ pairs expose those two steps to
 * IAsyncResult callers, and the plain methods call Begin_ then End_ back to back. The ...Async
 * methods run the plain method on a thread-pool task. All operations share the client's two
 * protocol objects and the seqid_ field written into each call header, and End_ must follow its
 * own Begin_ because it completes the flush before reading the reply.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.LaserSystem {
    internal partial class LaserSystem {
        /// <summary>
        /// Parameterless constructor of the outer type; it does no work, and the client below keeps
        /// its own state.
        /// </summary>
        public LaserSystem() {
        }
        public partial class Client : IDisposable, LaserSystem.Iface, LaserSystem.ISync, LaserSystem.IAsync {
            /// <summary>
            /// Uses one protocol object for both directions, which suits a transport that carries
            /// requests and replies on the same connection; both fields then refer to the same
            /// instance.
            /// </summary>
            public Client(TProtocol prot)
                        : this(prot, prot)
            {
            }

            /// <summary>
            /// Stores the input and output protocols without checking for null, so a null protocol
            /// only fails later, at the first send_ or recv_ that uses it.
            /// </summary>
            public Client(TProtocol iprot, TProtocol oprot)
            {
                // Every recv_ method reads replies from this protocol. Replies are not matched to
                // calls by name or sequence id, so whatever message arrives next is taken as the
                // answer.
                iprot_ = iprot;
                // Every send_ method writes the call header, the argument struct and the message
                // end here, then flushes its transport.
                oprot_ = oprot;
            }

            /// <summary>
            /// Protected so that a derived client can swap or wrap the input side. Dispose releases
            /// it when it is not null.
            /// </summary>
            protected TProtocol iprot_;
            /// <summary>
            /// Protected so that a derived client can swap or wrap the output side. Dispose
            /// releases it when it is not null.
            /// </summary>
            protected TProtocol oprot_;
            /// <summary>
            /// Sequence id placed in every outgoing TMessage header. It is never assigned here, so
            /// every call is sent with whatever value it holds, zero by default.
            /// </summary>
            protected int seqid_;

            /// <summary>
            /// Exposes the reply-side protocol so callers can reach the transport under it, for
            /// example to open or close it.
            /// </summary>
            public TProtocol InputProtocol
            {
                get { return iprot_; }
            }
            public TProtocol OutputProtocol
            {
                get { return oprot_; }
            }

            #region " IDisposable Support "
            /// <summary>
            /// Guards Dispose so the protocols are released at most once, however many times
            /// Dispose is called.
            /// </summary>
            private bool _IsDisposed;

            /// <summary>
            /// Public dispose entry point. It passes true so managed resources, the two protocols,
            /// are released. No finalizer exists, so this is the only path that reaches the
            /// protocol disposal.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
            }

            /// <summary>
            /// Standard dispose pattern. Protocols are disposed only when disposing is true. The
            /// flag is set on every call, so later calls, with either argument, do nothing.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
                if (!_IsDisposed)
                {
                    // The protocol objects are managed objects, so they are touched only on an
                    // explicit Dispose and not from a finalizer path.
                    if (disposing)
                    {
                        // With the single-protocol constructor, iprot_ and oprot_ are the same
                        // object, so both checks pass and Dispose is called on that one instance
                        // twice.
                        if (iprot_ != null)
                        {
                            ((IDisposable)iprot_).Dispose();
                        }
                        if (oprot_ != null)
                        {
                            ((IDisposable)oprot_).Dispose();
                        }
                    }
                }
                // Set outside the disposing check, so a call with false also marks the client as
                // disposed and prevents the protocols from being released later.
                _IsDisposed = true;
            }
            #endregion

            /// <summary>
            /// Starts the call: the request is serialized synchronously here, and only the
            /// transport flush runs asynchronously. The callback and state go straight to
            /// BeginFlush, so the callback fires when the request has been sent, not when the reply
            /// arrives.
            /// </summary>
            public IAsyncResult Begin_ValidateApiVersion(AsyncCallback callback, object state, ApiVersion apiVersion)
            {
                return send_ValidateApiVersion(callback, state, apiVersion);
            }

            /// <summary>
            /// Completes the call begun by Begin_ValidateApiVersion. It blocks until the flush
            /// finishes, then blocks again while the reply is read, so calling it from the callback
            /// still waits for the server's reply.
            /// </summary>
            public void End_ValidateApiVersion(IAsyncResult asyncResult)
            {
                // The flush must be finished, and any transport error from it rethrown, before
                // reading starts. Otherwise the server may not yet have the full request, and the
                // read would wait for a reply that never comes.
                oprot_.Transport.EndFlush(asyncResult);
                // Reads and checks the reply; any server-declared version mismatch surfaces here
                // as an exception.
                recv_ValidateApiVersion();
            }

            /// <summary>
            /// Offloads the blocking round trip to a thread-pool thread, which is held for the
            /// whole send and receive. Exceptions from the reply are rethrown when the task is
            /// awaited.
            /// </summary>
            public async Task ValidateApiVersionAsync(ApiVersion apiVersion)
            {
                await Task.Run(() =>
                {
                    ValidateApiVersion(apiVersion);
                });
            }

            /// <summary>
            /// Synchronous form: passes no callback and no state, and pairs Begin_ and End_
            /// immediately, so the caller blocks for the full round trip.
            /// </summary>
            public void ValidateApiVersion(ApiVersion apiVersion)
            {
                IAsyncResult asyncResult = Begin_ValidateApiVersion(null, null, apiVersion);
                End_ValidateApiVersion(asyncResult);
            }

            /// <summary>
            /// Writes the message header with the operation name, Call type and seqid_, then the
            /// argument struct, then the message end. The order matters because the server reads
            /// the header first to choose the handler.
            /// </summary>
            public IAsyncResult send_ValidateApiVersion(AsyncCallback callback, object state, ApiVersion apiVersion)
            {
                oprot_.WriteMessageBegin(new TMessage("ValidateApiVersion", TMessageType.Call, seqid_));
                ValidateApiVersion_args args = new ValidateApiVersion_args();
                args.ApiVersion = apiVersion;
                // Serializes the argument struct onto the output protocol. A null ApiVersion is
                // handed to the struct as is, and the struct's own Write decides whether the field
                // is sent.
                args.Write(oprot_);
                oprot_.WriteMessageEnd();
                // Returns the flush's IAsyncResult, which End_ValidateApiVersion must get back so
                // it can call EndFlush on the same operation.
                return oprot_.Transport.BeginFlush(callback, state);
            }

            /// <summary>
            /// Reads one reply message. A server-side processing failure arrives as an
            /// Exception-type message and is rethrown as TApplicationException. Otherwise the
            /// result struct is read, and the declared exception, if its isset flag is on, is
            /// thrown. If it is not set, the call simply returns.
            /// </summary>
            public void recv_ValidateApiVersion()
            {
                // Takes the next message header from the input protocol. Its name and sequence id
                // are not compared with the call that was sent.
                TMessage msg = iprot_.ReadMessageBegin();
                if (msg.Type == TMessageType.Exception)
                {
                    // The body of an Exception-type message is a TApplicationException struct
                    // rather than a result struct, so it is read with TApplicationException.Read.
                    TApplicationException x = TApplicationException.Read(iprot_);
                    // The message end is consumed before throwing so the input protocol is
                    // positioned at the next message for later calls.
                    iprot_.ReadMessageEnd();
                    throw x;
                }
                ValidateApiVersion_result result = new ValidateApiVersion_result();
                result.Read(iprot_);
                iprot_.ReadMessageEnd();
                // The isset flag, not a null check, decides whether the server reported the
                // mismatch, so a field that is present but empty still counts as reported.
                if (result.__isset.clientApiVersionDoesNotMatchServer) {
                    throw result.ClientApiVersionDoesNotMatchServer;
                }
                // Reaching here means the reply carried no declared exception, which for a void
                // operation is success.
                return;
            }

            /// <summary>
            /// Begins TurnOnMachine by serializing the session id and starting the flush; the
            /// callback fires once the request has been sent.
            /// </summary>
            public IAsyncResult Begin_TurnOnMachine(AsyncCallback callback, object state, int sessionId)
            {
                return send_TurnOnMachine(callback, state, sessionId);
            }

            /// <summary>
            /// Finishes the flush, then reads the reply, which may throw one of three declared
            /// service exceptions.
            /// </summary>
            public void End_TurnOnMachine(IAsyncResult asyncResult)
            {
                oprot_.Transport.EndFlush(asyncResult);
                recv_TurnOnMachine();
            }

            /// <summary>
            /// Runs the synchronous TurnOnMachine on the thread pool; the awaiting caller sees the
            /// same exceptions as the blocking form.
            /// </summary>
            public async Task TurnOnMachineAsync(int sessionId)
            {
                await Task.Run(() =>
                {
                    TurnOnMachine(sessionId);
                });
            }

            /// <summary>
            /// Blocking form that pairs Begin_ and End_ with no callback.
            /// </summary>
            public void TurnOnMachine(int sessionId)
            {
                IAsyncResult asyncResult = Begin_TurnOnMachine(null, null, sessionId);
                End_TurnOnMachine(asyncResult);
            }

            /// <summary>
            /// Same framing as the other send_ methods: header, TurnOnMachine_args carrying only
            /// the session id, message end, then the asynchronous flush.
            /// </summary>
            public IAsyncResult send_TurnOnMachine(AsyncCallback callback, object state, int sessionId)
            {
                oprot_.WriteMessageBegin(new TMessage("TurnOnMachine", TMessageType.Call, seqid_));
                TurnOnMachine_args args = new TurnOnMachine_args();
                args.SessionId = sessionId;
                args.Write(oprot_);
                oprot_.WriteMessageEnd();
                return oprot_.Transport.BeginFlush(callback, state);
            }

            /// <summary>
            /// Reads the reply as in recv_ValidateApiVersion, then checks the declared exceptions
            /// in a fixed order, interruptingError, notLoggedIn, machineProblems, and throws the
            /// first one whose isset flag is on.
            /// </summary>
            public void recv_TurnOnMachine()
            {
                TMessage msg = iprot_.ReadMessageBegin();
                if (msg.Type == TMessageType.Exception)
                {
                    TApplicationException x = TApplicationException.Read(iprot_);
                    iprot_.ReadMessageEnd();
                    throw x;
                }
                TurnOnMachine_result result = new TurnOnMachine_result();
                result.Read(iprot_);
                iprot_.ReadMessageEnd();
                // Checked first, so if a reply set both interruptingError and notLoggedIn, only
                // InterruptingError would be thrown.
                if (result.__isset.interruptingError) {
                    throw result.InterruptingError;
                }
                // Thrown when the server reports that the session id is not logged in, unless
                // interruptingError was already thrown.
                if (result.__isset.notLoggedIn) {
                    throw result.NotLoggedIn;
                }
                // Checked last; if none of the three flags is set, the void call is treated as
                // successful.
                if (result.__isset.machineProblems) {
                    throw result.MachineProblems;
                }
                return;
            }

            /// <summary>
            /// Begins TurnOffMachine; only the session id is serialized, and the flush's
            /// IAsyncResult is returned for End_TurnOffMachine.
            /// </summary>
            public IAsyncResult Begin_TurnOffMachine(AsyncCallback callback, object state, int sessionId)
            {
                return send_TurnOffMachine(callback, state, sessionId);
            }

            public void End_TurnOffMachine(IAsyncResult asyncResult)
            {
                oprot_.Transport.EndFlush(asyncResult);
                recv_TurnOffMachine();
            }

            public async Task TurnOffMachineAsync(int sessionId)
            {
                await Task.Run(() =>
                {
                    TurnOffMachine(sessionId);
                });
            }

            public void TurnOffMachine(int sessionId)
            {
                IAsyncResult asyncResult = Begin_TurnOffMachine(null, null, sessionId);
                End_TurnOffMachine(asyncResult);
            }

            /// <summary>
            /// Writes a TurnOffMachine call. The framing is identical to TurnOnMachine, and only
            /// the message name and args type differ.
            /// </summary>
            public IAsyncResult send_TurnOffMachine(AsyncCallback callback, object state, int sessionId)
            {
                oprot_.WriteMessageBegin(new TMessage("TurnOffMachine", TMessageType.Call, seqid_));
                TurnOffMachine_args args = new TurnOffMachine_args();
                args.SessionId = sessionId;
                args.Write(oprot_);
                oprot_.WriteMessageEnd();
                return oprot_.Transport.BeginFlush(callback, state);
            }

            /// <summary>
            /// Same three-way exception check as recv_TurnOnMachine, in the same order, with a
            /// normal return when none is set.
            /// </summary>
            public void recv_TurnOffMachine()
            {
                TMessage msg = iprot_.ReadMessageBegin();
                if (msg.Type == TMessageType.Exception)
                {
                    TApplicationException x = TApplicationException.Read(iprot_);
                    iprot_.ReadMessageEnd();
                    throw x;
                }
                TurnOffMachine_result result = new TurnOffMachine_result();
                result.Read(iprot_);
                iprot_.ReadMessageEnd();
                // First of three ordered checks; the order decides which exception wins if several
                // flags were set.
                if (result.__isset.interruptingError) {
                    throw result.InterruptingError;
                }
                if (result.__isset.notLoggedIn) {
                    throw result.NotLoggedIn;
                }
                if (result.__isset.machineProblems) {
                    throw result.MachineProblems;
                }
                return;
            }

            /// <summary>
            /// Begins GetCopyrightText. It takes no session id, so it serializes an empty argument
            /// struct.
            /// </summary>
            public IAsyncResult Begin_GetCopyrightText(AsyncCallback callback, object state)
            {
                return send_GetCopyrightText(callback, state);
            }

            /// <summary>
            /// Returns the string read from the reply after the flush completes; a missing result
            /// is reported as an exception, not as null.
            /// </summary>
            public string End_GetCopyrightText(IAsyncResult asyncResult)
            {
                oprot_.Transport.EndFlush(asyncResult);
                return recv_GetCopyrightText();
            }

            public async Task<string> GetCopyrightTextAsync()
            {
                return await Task.Run(() =>
                {
                    return GetCopyrightText();
                });
            }

            /// <summary>
            /// Blocking form: the string comes from End_GetCopyrightText once the reply has been
            /// read.
            /// </summary>
            public string GetCopyrightText()
            {
                IAsyncResult asyncResult = Begin_GetCopyrightText(null, null);
                return End_GetCopyrightText(asyncResult);
            }

            /// <summary>
            /// Writes the header and an argument struct with no fields. The struct is still written
            /// because the reader on the other end expects a struct body after the header.
            /// </summary>
            public IAsyncResult send_GetCopyrightText(AsyncCallback callback, object state)
            {
                oprot_.WriteMessageBegin(new TMessage("GetCopyrightText", TMessageType.Call, seqid_));
                // Empty argument struct; it still serializes a field stop so the message is well
                // formed.
                GetCopyrightText_args args = new GetCopyrightText_args();
                args.Write(oprot_);
                oprot_.WriteMessageEnd();
                return oprot_.Transport.BeginFlush(callback, state);
            }

            /// <summary>
            /// Non-void reply handling: the success field is checked before any declared exception.
            /// If neither is set, the reply is treated as malformed.
            /// </summary>
            public string recv_GetCopyrightText()
            {
                TMessage msg = iprot_.ReadMessageBegin();
                if (msg.Type == TMessageType.Exception)
                {
                    TApplicationException x = TApplicationException.Read(iprot_);
                    iprot_.ReadMessageEnd();
                    throw x;
                }
                GetCopyrightText_result result = new GetCopyrightText_result();
                result.Read(iprot_);
                iprot_.ReadMessageEnd();
                // The isset flag is tested rather than the value, so an empty string returned by
                // the server is still a valid success.
                if (result.__isset.success)
                {
                    return result.Success;
                }
                // Only interruptingError is declared for this operation, so no notLoggedIn check
                // follows.
                if (result.__isset.interruptingError) {
                    throw result.InterruptingError;
                }
                // Reached when the reply has no success value and no declared exception, for
                // example when the server answered with an empty result struct. It is reported as
                // MissingResult.
                throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetCopyrightText failed: unknown result");
            }

            /// <summary>
            /// Begins the capability query for the given session; only the session id is
            /// serialized.
            /// </summary>
            public IAsyncResult Begin_PcSupportsCameraDistortionCalibration(AsyncCallback callback, object state, int sessionId)
            {
                return send_PcSupportsCameraDistortionCalibration(callback, state, sessionId);
            }

            /// <summary>
            /// Completes the flush, then returns the bool read from the reply.
            /// </summary>
            public bool End_PcSupportsCameraDistortionCalibration(IAsyncResult asyncResult)
            {
                oprot_.Transport.EndFlush(asyncResult);
                return recv_PcSupportsCameraDistortionCalibration();
            }

            /// <summary>
            /// Returns the capability flag via a thread-pool task that wraps the blocking call.
            /// </summary>
            public async Task<bool> PcSupportsCameraDistortionCalibrationAsync(int sessionId)
            {
                return await Task.Run(() =>
                {
                    return PcSupportsCameraDistortionCalibration(sessionId);
                });
            }

            /// <summary>
            /// Blocking form of the capability query.
            /// </summary>
            public bool PcSupportsCameraDistortionCalibration(int sessionId)
            {
                IAsyncResult asyncResult = Begin_PcSupportsCameraDistortionCalibration(null, null, sessionId);
                return End_PcSupportsCameraDistortionCalibration(asyncResult);
            }

            /// <summary>
            /// Writes a PcSupportsCameraDistortionCalibration call with the session id as its only
            /// argument.
            /// </summary>
            public IAsyncResult send_PcSupportsCameraDistortionCalibration(AsyncCallback callback, object state, int sessionId)
            {
                oprot_.WriteMessageBegin(new TMessage("PcSupportsCameraDistortionCalibration", TMessageType.Call, seqid_));
                PcSupportsCameraDistortionCalibration_args args = new PcSupportsCameraDistortionCalibration_args();
                args.SessionId = sessionId;
                args.Write(oprot_);
                oprot_.WriteMessageEnd();
                return oprot_.Transport.BeginFlush(callback, state);
            }

            /// <summary>
            /// Returns the success value when its isset flag is on. Otherwise it throws
            /// interruptingError or notLoggedIn, in that order, or MissingResult if neither is set.
            /// </summary>
            public bool recv_PcSupportsCameraDistortionCalibration()
            {
                TMessage msg = iprot_.ReadMessageBegin();
                if (msg.Type == TMessageType.Exception)
                {
                    TApplicationException x = TApplicationException.Read(iprot_);
                    iprot_.ReadMessageEnd();
                    throw x;
                }
                PcSupportsCameraDistortionCalibration_result result = new PcSupportsCameraDistortionCalibration_result();
                result.Read(iprot_);
                iprot_.ReadMessageEnd();
                // Uses the isset flag because a bool default of false would otherwise be
                // indistinguishable from a missing answer. With success unset and no exception
                // set, the MissingResult branch below runs instead of returning false.
                if (result.__isset.success)
                {
                    return result.Success;
                }
                // Checked before notLoggedIn, so it wins if both are present.
                if (result.__isset.interruptingError) {
                    throw result.InterruptingError;
                }
                if (result.__isset.notLoggedIn) {
                    throw result.NotLoggedIn;
                }
                // Reached only when the reply carries no answer and no declared exception.
                throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "PcSupportsCameraDistortionCalibration failed: unknown result");
            }

            /// <summary>
            /// Begins the property query for the session; the flush's IAsyncResult must be handed
            /// to End_GetSystemProperties.
            /// </summary>
            public IAsyncResult Begin_GetSystemProperties(AsyncCallback callback, object state, int sessionId)
            {
                return send_GetSystemProperties(callback, state, sessionId);
            }

            /// <summary>
            /// Finishes the flush, then returns the list read from the reply.
            /// </summary>
            public List<SystemProperty> End_GetSystemProperties(IAsyncResult asyncResult)
            {
                oprot_.Transport.EndFlush(asyncResult);
                return recv_GetSystemProperties();
            }

            /// <summary>
            /// Returns the property list from a thread-pool task.
            /// </summary>
            public async Task<List<SystemProperty>> GetSystemPropertiesAsync(int sessionId)
            {
                return await Task.Run(() =>
                {
                    return GetSystemProperties(sessionId);
                });
            }

            /// <summary>
            /// Blocking form of the property query.
            /// </summary>
            public List<SystemProperty> GetSystemProperties(int sessionId)
            {
                IAsyncResult asyncResult = Begin_GetSystemProperties(null, null, sessionId);
                return End_GetSystemProperties(asyncResult);
            }

            /// <summary>
            /// Writes a GetSystemProperties call whose only argument is the session id.
            /// </summary>
            public IAsyncResult send_GetSystemProperties(AsyncCallback callback, object state, int sessionId)
            {
                oprot_.WriteMessageBegin(new TMessage("GetSystemProperties", TMessageType.Call, seqid_));
                GetSystemProperties_args args = new GetSystemProperties_args();
                args.SessionId = sessionId;
                args.Write(oprot_);
                oprot_.WriteMessageEnd();
                return oprot_.Transport.BeginFlush(callback, state);
            }

            /// <summary>
            /// A set success field returns the deserialized list. Otherwise interruptingError, then
            /// notLoggedIn, then MissingResult.
            /// </summary>
            public List<SystemProperty> recv_GetSystemProperties()
            {
                TMessage msg = iprot_.ReadMessageBegin();
                if (msg.Type == TMessageType.Exception)
                {
                    TApplicationException x = TApplicationException.Read(iprot_);
                    iprot_.ReadMessageEnd();
                    throw x;
                }
                GetSystemProperties_result result = new GetSystemProperties_result();
                result.Read(iprot_);
                iprot_.ReadMessageEnd();
                // Because the isset flag is checked, an empty list sent by the server is returned
                // as a normal result.
                if (result.__isset.success)
                {
                    return result.Success;
                }
                if (result.__isset.interruptingError) {
                    throw result.InterruptingError;
                }
                if (result.__isset.notLoggedIn) {
                    throw result.NotLoggedIn;
                }
                // Distinguishes "no result at all" from an empty list, which returns normally
                // above.
                throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetSystemProperties failed: unknown result");
            }

            /// <summary>
            /// Begins sending a MachineSettings struct with the session id; the settings object is
            /// serialized before this method returns.
            /// </summary>
            public IAsyncResult Begin_ChangeMachineSettings(AsyncCallback callback, object state, int sessionId, MachineSettings settings)
            {
                return send_ChangeMachineSettings(callback, state, sessionId, settings);
            }

            /// <summary>
            /// Waits for the request to be sent, then reads the reply, which may carry one of three
            /// declared exceptions.
            /// </summary>
            public void End_ChangeMachineSettings(IAsyncResult asyncResult)
            {
                oprot_.Transport.EndFlush(asyncResult);
                recv_ChangeMachineSettings();
            }

            /// <summary>
            /// Runs ChangeMachineSettings on the thread pool. The settings object is captured by
            /// the lambda, so changes made to it before the task starts would be what gets sent.
            /// </summary>
            public async Task ChangeMachineSettingsAsync(int sessionId, MachineSettings settings)
            {
                await Task.Run(() =>
                {
                    ChangeMachineSettings(sessionId, settings);
                });
            }

            /// <summary>
            /// Blocking form of the machine-settings update.
            /// </summary>
            public void ChangeMachineSettings(int sessionId, MachineSettings settings)
            {
                IAsyncResult asyncResult = Begin_ChangeMachineSettings(null, null, sessionId, settings);
                End_ChangeMachineSettings(asyncResult);
            }

            /// <summary>
            /// Writes a ChangeMachineSettings call with the session id and the MachineSettings
            /// struct as arguments.
            /// </summary>
            public IAsyncResult send_ChangeMachineSettings(AsyncCallback callback, object state, int sessionId, MachineSettings settings)
            {
                oprot_.WriteMessageBegin(new TMessage("ChangeMachineSettings", TMessageType.Call, seqid_));
                ChangeMachineSettings_args args = new ChangeMachineSettings_args();
                args.SessionId = sessionId;
                // Assigned as is; a null settings object is left to the args struct's Write to
                // handle.
                args.Settings = settings;
                args.Write(oprot_);
                oprot_.WriteMessageEnd();
                return oprot_.Transport.BeginFlush(callback, state);
            }

            /// <summary>
            /// Void reply with three ordered exception checks; a normal return means the server
            /// accepted the settings.
            /// </summary>
            public void recv_ChangeMachineSettings()
            {
                TMessage msg = iprot_.ReadMessageBegin();
                if (msg.Type == TMessageType.Exception)
                {
                    TApplicationException x = TApplicationException.Read(iprot_);
                    iprot_.ReadMessageEnd();
                    throw x;
                }
                ChangeMachineSettings_result result = new ChangeMachineSettings_result();
                result.Read(iprot_);
                iprot_.ReadMessageEnd();
                // The first of interruptingError, notLoggedIn and machineProblems that is set is
                // thrown.
                if (result.__isset.interruptingError) {
                    throw result.InterruptingError;
                }
                if (result.__isset.notLoggedIn) {
                    throw result.NotLoggedIn;
                }
                if (result.__isset.machineProblems) {
                    throw result.MachineProblems;
                }
                return;
            }

            /// <summary>
            /// Begins sending a LaserSystemSettings struct with the session id. This is a different
            /// operation and settings type from ChangeMachineSettings.
            /// </summary>
            public IAsyncResult Begin_ChangeSettings(AsyncCallback callback, object state, int sessionId, LaserSystemSettings settings)
            {
                return send_ChangeSettings(callback, state, sessionId, settings);
            }

            public void End_ChangeSettings(IAsyncResult asyncResult)
            {
                oprot_.Transport.EndFlush(asyncResult);
                recv_ChangeSettings();
            }

            /// <summary>
            /// Runs ChangeSettings on the thread pool, holding a pool thread until the reply is
            /// read.
            /// </summary>
            public async Task ChangeSettingsAsync(int sessionId, LaserSystemSettings settings)
            {
                await Task.Run(() =>
                {
                    ChangeSettings(sessionId, settings);
                });
            }

            public void ChangeSettings(int sessionId, LaserSystemSettings settings)
            {
                IAsyncResult asyncResult = Begin_ChangeSettings(null, null, sessionId, settings);
                End_ChangeSettings(asyncResult);
            }

            /// <summary>
            /// Writes a ChangeSettings call with the session id and the LaserSystemSettings
            /// argument.
            /// </summary>
            public IAsyncResult send_ChangeSettings(AsyncCallback callback, object state, int sessionId, LaserSystemSettings settings)
            {
                oprot_.WriteMessageBegin(new TMessage("ChangeSettings", TMessageType.Call, seqid_));
                ChangeSettings_args args = new ChangeSettings_args();
                args.SessionId = sessionId;
                args.Settings = settings;
                args.Write(oprot_);
                oprot_.WriteMessageEnd();
                return oprot_.Transport.BeginFlush(callback, state);
            }

            /// <summary>
            /// Checks only interruptingError and notLoggedIn. Unlike ChangeMachineSettings, no
            /// machineProblems exception is declared for this operation.
            /// </summary>
            public void recv_ChangeSettings()
            {
                TMessage msg = iprot_.ReadMessageBegin();
                if (msg.Type == TMessageType.Exception)
                {
                    TApplicationException x = TApplicationException.Read(iprot_);
                    iprot_.ReadMessageEnd();
                    throw x;
                }
                ChangeSettings_result result = new ChangeSettings_result();
                result.Read(iprot_);
                iprot_.ReadMessageEnd();
                // Checked before notLoggedIn.
                if (result.__isset.interruptingError) {
                    throw result.InterruptingError;
                }
                if (result.__isset.notLoggedIn) {
                    throw result.NotLoggedIn;
                }
                // Neither declared exception was set, so the void call succeeded.
                return;
            }

            /// <summary>
            /// Begins DisplayNonGuiError. It takes only the message text, with no session id.
            /// </summary>
            public IAsyncResult Begin_DisplayNonGuiError(AsyncCallback callback, object state, string errorMessage)
            {
                return send_DisplayNonGuiError(callback, state, errorMessage);
            }

            public void End_DisplayNonGuiError(IAsyncResult asyncResult)
            {
                oprot_.Transport.EndFlush(asyncResult);
                recv_DisplayNonGuiError();
            }

            /// <summary>
            /// Sends the error text on a thread-pool thread and waits for the server's
            /// acknowledgement.
            /// </summary>
            public async Task DisplayNonGuiErrorAsync(string errorMessage)
            {
                await Task.Run(() =>
                {
                    DisplayNonGuiError(errorMessage);
                });
            }

            /// <summary>
            /// Blocking form; it still waits for a reply even though the reply carries no data.
            /// </summary>
            public void DisplayNonGuiError(string errorMessage)
            {
                IAsyncResult asyncResult = Begin_DisplayNonGuiError(null, null, errorMessage);
                End_DisplayNonGuiError(asyncResult);
            }

            /// <summary>
            /// Writes a DisplayNonGuiError call with the message string as its only argument.
            /// </summary>
            public IAsyncResult send_DisplayNonGuiError(AsyncCallback callback, object state, string errorMessage)
            {
                oprot_.WriteMessageBegin(new TMessage("DisplayNonGuiError", TMessageType.Call, seqid_));
                DisplayNonGuiError_args args = new DisplayNonGuiError_args();
                // The string is passed unchanged; a null or empty message is handed to the args
                // struct as is.
                args.ErrorMessage = errorMessage;
                args.Write(oprot_);
                oprot_.WriteMessageEnd();
                return oprot_.Transport.BeginFlush(callback, state);
            }

            /// <summary>
            /// The result struct declares no exceptions, so only a TApplicationException reply or a
            /// transport failure can make this call fail.
            /// </summary>
            public void recv_DisplayNonGuiError()
            {
                TMessage msg = iprot_.ReadMessageBegin();
                if (msg.Type == TMessageType.Exception)
                {
                    TApplicationException x = TApplicationException.Read(iprot_);
                    iprot_.ReadMessageEnd();
                    throw x;
                }
                DisplayNonGuiError_result result = new DisplayNonGuiError_result();
                result.Read(iprot_);
                // After reading the empty result there is nothing to check, and any well-formed
                // reply counts as success.
                iprot_.ReadMessageEnd();
                return;
            }

            /// <summary>
            /// Begins DisplayNonGuiInformation with only the information text and no session id.
            /// </summary>
            public IAsyncResult Begin_DisplayNonGuiInformation(AsyncCallback callback, object state, string informationMessage)
            {
                return send_DisplayNonGuiInformation(callback, state, informationMessage);
            }

            public void End_DisplayNonGuiInformation(IAsyncResult asyncResult)
            {
                oprot_.Transport.EndFlush(asyncResult);
                recv_DisplayNonGuiInformation();
            }

            public async Task DisplayNonGuiInformationAsync(string informationMessage)
            {
                await Task.Run(() =>
                {
                    DisplayNonGuiInformation(informationMessage);
                });
            }

            /// <summary>
            /// Blocking form; like DisplayNonGuiError it waits for an empty acknowledgement.
            /// </summary>
            public void DisplayNonGuiInformation(string informationMessage)
            {
                IAsyncResult asyncResult = Begin_DisplayNonGuiInformation(null, null, informationMessage);
                End_DisplayNonGuiInformation(asyncResult);
            }

            public IAsyncResult send_DisplayNonGuiInformation(AsyncCallback callback, object state, string informationMessage)
            {
                oprot_.WriteMessageBegin(new TMessage("DisplayNonGuiInformation", TMessageType.Call, seqid_));
                DisplayNonGuiInformation_args args = new DisplayNonGuiInformation_args();
                args.InformationMessage = informationMessage;
                args.Write(oprot_);
                oprot_.WriteMessageEnd();
                return oprot_.Transport.BeginFlush(callback, state);
            }

            /// <summary>
            /// Reads the reply and its empty result. Failure is possible only through a
            /// TApplicationException message or a transport error.
            /// </summary>
            public void recv_DisplayNonGuiInformation()
            {
                TMessage msg = iprot_.ReadMessageBegin();
                if (msg.Type == TMessageType.Exception)
                {
                    TApplicationException x = TApplicationException.Read(iprot_);
                    iprot_.ReadMessageEnd();
                    throw x;
                }
                DisplayNonGuiInformation_result result = new DisplayNonGuiInformation_result();
                result.Read(iprot_);
                iprot_.ReadMessageEnd();
                // No declared exceptions to check, so reaching here is success.
                return;
            }

            /// <summary>
            /// Begins GetRecentEvents. Unlike the other operations, the session parameter is
            /// spelled sessionID and is assigned to the SessionID field of the args.
            /// </summary>
            public IAsyncResult Begin_GetRecentEvents(AsyncCallback callback, object state, int sessionID, int afterSequenceNumber)
            {
                return send_GetRecentEvents(callback, state, sessionID, afterSequenceNumber);
            }

            /// <summary>
            /// Finishes the flush and returns the event list read from the reply.
            /// </summary>
            public List<Event> End_GetRecentEvents(IAsyncResult asyncResult)
            {
                oprot_.Transport.EndFlush(asyncResult);
                return recv_GetRecentEvents();
            }

            /// <summary>
            /// Returns the events from a thread-pool task; the arguments are captured by the
            /// lambda.
            /// </summary>
            public async Task<List<Event>> GetRecentEventsAsync(int sessionID, int afterSequenceNumber)
            {
                return await Task.Run(() =>
                {
                    return GetRecentEvents(sessionID, afterSequenceNumber);
                });
            }

            public List<Event> GetRecentEvents(int sessionID, int afterSequenceNumber)
            {
                IAsyncResult asyncResult = Begin_GetRecentEvents(null, null, sessionID, afterSequenceNumber);
                return End_GetRecentEvents(asyncResult);
            }

            /// <summary>
            /// Writes a GetRecentEvents call with the session id and the sequence number after
            /// which events are requested.
            /// </summary>
            public IAsyncResult send_GetRecentEvents(AsyncCallback callback, object state, int sessionID, int afterSequenceNumber)
            {
                oprot_.WriteMessageBegin(new TMessage("GetRecentEvents", TMessageType.Call, seqid_));
                GetRecentEvents_args args = new GetRecentEvents_args();
                args.SessionID = sessionID;
                // Both integer arguments are sent unchanged; no range check is made on the client,
                // so any value, including negative ones, reaches the server.
                args.AfterSequenceNumber = afterSequenceNumber;
                args.Write(oprot_);
                oprot_.WriteMessageEnd();
                return oprot_.Transport.BeginFlush(callback, state);
            }

            /// <summary>
            /// Returns the list when success is set. Otherwise it throws interruptingError, then
            /// notLoggedIn, or MissingResult if the reply is empty.
            /// </summary>
            public List<Event> recv_GetRecentEvents()
            {
                TMessage msg = iprot_.ReadMessageBegin();
                if (msg.Type == TMessageType.Exception)
                {
                    TApplicationException x = TApplicationException.Read(iprot_);
                    iprot_.ReadMessageEnd();
                    throw x;
                }
                GetRecentEvents_result result = new GetRecentEvents_result();
                result.Read(iprot_);
                iprot_.ReadMessageEnd();
                if (result.__isset.success)
                {
                    return result.Success;
                }
                if (result.__isset.interruptingError) {
                    throw result.InterruptingError;
                }
                if (result.__isset.notLoggedIn) {
                    throw result.NotLoggedIn;
                }
                // An empty event list returns normally above; this branch runs only when the
                // success field is absent.
                throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetRecentEvents failed: unknown result");
            }

            /// <summary>
            /// Begins WaitForStatusChange with a session id and a unique id, both serialized before
            /// the flush starts.
            /// </summary>
            public IAsyncResult Begin_WaitForStatusChange(AsyncCallback callback, object state, int sessionId, int uniqueId)
            {
                return send_WaitForStatusChange(callback, state, sessionId, uniqueId);
            }

            /// <summary>
            /// After the flush, recv_WaitForStatusChange blocks until the server sends its reply,
            /// so End_ and the blocking form last as long as the server takes to answer.
            /// </summary>
            public Status End_WaitForStatusChange(IAsyncResult asyncResult)
            {
                oprot_.Transport.EndFlush(asyncResult);
                return recv_WaitForStatusChange();
            }

            /// <summary>
            /// Runs the wait on the thread pool. For long waits this keeps a pool thread blocked on
            /// the read for that whole time.
            /// </summary>
            public async Task<Status> WaitForStatusChangeAsync(int sessionId, int uniqueId)
            {
                return await Task.Run(() =>
                {
                    return WaitForStatusChange(sessionId, uniqueId);
                });
            }

            /// <summary>
            /// Blocking form; the caller's thread waits for the flush and then for the Status
            /// reply.
            /// </summary>
            public Status WaitForStatusChange(int sessionId, int uniqueId)
            {
                IAsyncResult asyncResult = Begin_WaitForStatusChange(null, null, sessionId, uniqueId);
                return End_WaitForStatusChange(asyncResult);
            }

            /// <summary>
            /// Writes a WaitForStatusChange call with the session id and unique id arguments.
            /// </summary>
            public IAsyncResult send_WaitForStatusChange(AsyncCallback callback, object state, int sessionId, int uniqueId)
            {
                oprot_.WriteMessageBegin(new TMessage("WaitForStatusChange", TMessageType.Call, seqid_));
                WaitForStatusChange_args args = new WaitForStatusChange_args();
                args.SessionId = sessionId;
                // The unique id is sent as given; the client does not track or change it between
                // calls.
                args.UniqueId = uniqueId;
                args.Write(oprot_);
                oprot_.WriteMessageEnd();
                return oprot_.Transport.BeginFlush(callback, state);
            }

            /// <summary>
            /// Returns the Status on success. Otherwise it throws interruptingError, then
            /// notLoggedIn, or MissingResult.
            /// </summary>
            public Status recv_WaitForStatusChange()
            {
                TMessage msg = iprot_.ReadMessageBegin();
                if (msg.Type == TMessageType.Exception)
                {
                    TApplicationException x = TApplicationException.Read(iprot_);
                    iprot_.ReadMessageEnd();
                    throw x;
                }
                WaitForStatusChange_result result = new WaitForStatusChange_result();
                result.Read(iprot_);
                iprot_.ReadMessageEnd();
                // The isset flag separates a real Status from an absent one.
                if (result.__isset.success)
                {
                    return result.Success;
                }
                if (result.__isset.interruptingError) {
                    throw result.InterruptingError;
                }
                if (result.__isset.notLoggedIn) {
                    throw result.NotLoggedIn;
                }
                throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "WaitForStatusChange failed: unknown result");
            }

            /// <summary>
            /// Begins RecordMessage with a session id and message text.
            /// </summary>
            public IAsyncResult Begin_RecordMessage(AsyncCallback callback, object state, int sessionId, string message)
            {
                return send_RecordMessage(callback, state, sessionId, message);
            }

            public void End_RecordMessage(IAsyncResult asyncResult)
            {
                oprot_.Transport.EndFlush(asyncResult);
                recv_RecordMessage();
            }

            /// <summary>
            /// Sends the message from a thread-pool thread and completes once the acknowledgement
            /// is read.
            /// </summary>
            public async Task RecordMessageAsync(int sessionId, string message)
            {
                await Task.Run(() =>
                {
                    RecordMessage(sessionId, message);
                });
            }

            public void RecordMessage(int sessionId, string message)
            {
                IAsyncResult asyncResult = Begin_RecordMessage(null, null, sessionId, message);
                End_RecordMessage(asyncResult);
            }

            /// <summary>
            /// Writes a RecordMessage call with the session id and the text. The string is not
            /// checked or trimmed here.
            /// </summary>
            public IAsyncResult send_RecordMessage(AsyncCallback callback, object state, int sessionId, string message)
            {
                oprot_.WriteMessageBegin(new TMessage("RecordMessage", TMessageType.Call, seqid_));
                RecordMessage_args args = new RecordMessage_args();
                args.SessionId = sessionId;
                args.Message = message;
                args.Write(oprot_);
                oprot_.WriteMessageEnd();
                return oprot_.Transport.BeginFlush(callback, state);
            }

            /// <summary>
            /// The result declares no exceptions, so after an ordinary reply the method returns
            /// without inspecting any field.
            /// </summary>
            public void recv_RecordMessage()
            {
                TMessage msg = iprot_.ReadMessageBegin();
                if (msg.Type == TMessageType.Exception)
                {
                    TApplicationException x = TApplicationException.Read(iprot_);
                    iprot_.ReadMessageEnd();
                    throw x;
                }
                RecordMessage_result result = new RecordMessage_result();
                result.Read(iprot_);
                // Any well-formed reply that is not an Exception message counts as success, even
                // though a session id was sent.
                iprot_.ReadMessageEnd();
                return;
            }

            /// <summary>
            /// Begins SetControlPanelLedState with the session, the LED to change and its new
            /// state; the enum values are serialized unchanged.
            /// </summary>
            public IAsyncResult Begin_SetControlPanelLedState(AsyncCallback callback, object state, int sessionId, ControlPanelLed led, ControlPanelLedState ledState)
            {
                return send_SetControlPanelLedState(callback, state, sessionId, led, ledState);
            }

            public void End_SetControlPanelLedState(IAsyncResult asyncResult)
            {
                oprot_.Transport.EndFlush(asyncResult);
                recv_SetControlPanelLedState();
            }

            /// <summary>
            /// Runs the LED update on the thread pool; exceptions surface when the task is awaited.
            /// </summary>
            public async Task SetControlPanelLedStateAsync(int sessionId, ControlPanelLed led, ControlPanelLedState ledState)
            {
                await Task.Run(() =>
                {
                    SetControlPanelLedState(sessionId, led, ledState);
                });
            }

            public void SetControlPanelLedState(int sessionId, ControlPanelLed led, ControlPanelLedState ledState)
            {
                IAsyncResult asyncResult = Begin_SetControlPanelLedState(null, null, sessionId, led, ledState);
                End_SetControlPanelLedState(asyncResult);
            }

            /// <summary>
            /// Writes a SetControlPanelLedState call with three arguments: session id, LED and LED
            /// state.
            /// </summary>
            public IAsyncResult send_SetControlPanelLedState(AsyncCallback callback, object state, int sessionId, ControlPanelLed led, ControlPanelLedState ledState)
            {
                oprot_.WriteMessageBegin(new TMessage("SetControlPanelLedState", TMessageType.Call, seqid_));
                SetControlPanelLedState_args args = new SetControlPanelLedState_args();
                args.SessionId = sessionId;
                args.Led = led;
                // Both enum arguments are copied into the args struct without validation, so
                // values outside the defined members are sent as they are.
                args.LedState = ledState;
                args.Write(oprot_);
                oprot_.WriteMessageEnd();
                return oprot_.Transport.BeginFlush(callback, state);
            }

            /// <summary>
            /// Void reply with the same three ordered exception checks as TurnOnMachine.
            /// </summary>
            public void recv_SetControlPanelLedState()
            {
                TMessage msg = iprot_.ReadMessageBegin();
                if (msg.Type == TMessageType.Exception)
                {
                    TApplicationException x = TApplicationException.Read(iprot_);
                    iprot_.ReadMessageEnd();
                    throw x;
                }
                SetControlPanelLedState_result result = new SetControlPanelLedState_result();
                result.Read(iprot_);
                iprot_.ReadMessageEnd();
                // interruptingError takes precedence over notLoggedIn and machineProblems if more
                // than one is set.
                if (result.__isset.interruptingError) {
                    throw result.InterruptingError;
                }
                if (result.__isset.notLoggedIn) {
                    throw result.NotLoggedIn;
                }
                if (result.__isset.machineProblems) {
                    throw result.MachineProblems;
                }
                return;
            }

            /// <summary>
            /// Begins sending the diode mode for one laser port, with the session id, port and
            /// mode.
            /// </summary>
            public IAsyncResult Begin_SetLaserPortDiodeMode(AsyncCallback callback, object state, int sessionId, LaserPort port, LaserDiodeMode laserDiodeMode)
            {
                return send_SetLaserPortDiodeMode(callback, state, sessionId, port, laserDiodeMode);
            }

            /// <summary>
            /// Completes the flush started by Begin_SetLaserPortDiodeMode, then reads its reply.
            /// </summary>
            public void End_SetLaserPortDiodeMode(IAsyncResult asyncResult)
            {
                oprot_.Transport.EndFlush(asyncResult);
                recv_SetLaserPortDiodeMode();
            }

            /// <summary>
            /// Offloads the blocking port diode update to a thread-pool task.
            /// </summary>
            public async Task SetLaserPortDiodeModeAsync(int sessionId, LaserPort port, LaserDiodeMode laserDiodeMode)
            {
                await Task.Run(() =>
                {
                    // The synchronous call runs inside the task, so its exceptions fault the task
                    // and are rethrown to the awaiting caller.
                    SetLaserPortDiodeMode(sessionId, port, laserDiodeMode);
                });
            }
        }
    }
}
