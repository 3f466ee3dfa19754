/*
 * Decodes incoming Thrift calls, awaits a matching handler method on iface_ and writes each
 * outcome back on the output protocol. Every _ProcessAsync method follows the same sequence. It
 * reads the args struct and ends the incoming message, then awaits the handler with the session id
 * and any extra argument fields. It then writes either a Reply message holding the result struct
 * or, for an unexpected failure, an Exception message holding a TApplicationException. Declared
 * service errors are caught and stored in the result, so the client receives them as reply fields,
 * while transport failures are rethrown to the caller. The seqid passed in is echoed in every
 * reply, and ProcessFunction gives all these methods one shared signature.
 */
namespace PELVEBEX.LaserSystem
{
    using Thrift;
    using Thrift.Collections;
    using Thrift.Protocol;
    using Thrift.Transport;

    internal partial class LaserSystem
    {
        public partial class AsyncProcessor : Thrift.TAsyncProcessor
        {
            /// <summary>
            /// The caller must already have read this message's header (name, type, seqid) from
            /// iprot and pass the seqid in, because reading here starts at the args struct.
            /// </summary>
            public async System.Threading.Tasks.Task RaiseDoorAStep_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
            {
                RaiseDoorAStep_args args = new RaiseDoorAStep_args();
                // Consumes the request's fields from iprot into args; SessionId is the only field
                // this call forwards.
                args.Read(iprot);
                // Ends the incoming message before any handler work or output, so iprot is left at
                // the start of the next request's header.
                iprot.ReadMessageEnd();
                // Created before the handler runs so that a caught declared error has somewhere to
                // go; if the handler returns normally no field is set and the reply carries an
                // empty result.
                RaiseDoorAStep_result result = new RaiseDoorAStep_result();
                try
                {
                    // Catches only the three declared error types; the first one thrown ends the
                    // awaited call, so at most one result field is set per request.
                    try
                    {
                        // Only the session id is passed; a session the handler rejects comes back
                        // as NotLoggedIn.
                        await iface_.RaiseDoorAStepAsync(args.SessionId);
                    }
                    catch (InterruptingError interruptingError)
                    {
                        // Storing the error rather than rethrowing keeps this a normal reply. For
                        // example, a request with seqid 7 that fails with InterruptingError gets a
                        // Reply tagged 7 whose result holds only InterruptingError.
                        result.InterruptingError = interruptingError;
                    }
                    catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
                    {
                        result.NotLoggedIn = notLoggedIn;
                    }
                    catch (UnrecoverableMachineProblems machineProblems)
                    {
                        result.MachineProblems = machineProblems;
                    }
                    // Reply type plus the same method name and seqid let the client pair this
                    // response with its call, whether the result is empty or holds an error.
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RaiseDoorAStep", Thrift.Protocol.TMessageType.Reply, seqid));
                    result.Write(oprot);
                }
                catch (Thrift.Transport.TTransportException)
                {
                    // A transport failure is rethrown unchanged and no reply is attempted; leaving
                    // by throw also skips WriteMessageEnd and Flush below.
                    throw;
                }
                catch (System.Exception ex)
                {
                    // Any other exception, such as an undeclared one from the handler, is logged
                    // in full only to standard error; the client receives just the generic
                    // InternalError text written next.
                    System.Console.Error.WriteLine("Error occurred in processor:");
                    System.Console.Error.WriteLine(ex.ToString());
                    TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
                    // The Exception message type tells the client to read a TApplicationException
                    // instead of a RaiseDoorAStep_result, and it uses the same seqid as a normal
                    // reply would.
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RaiseDoorAStep", Thrift.Protocol.TMessageType.Exception, seqid));
                    x.Write(oprot);
                }
                // Both the Reply path and the Exception path reach this point, so each message
                // begun above is closed exactly once here.
                oprot.WriteMessageEnd();
                // Pushes the buffered reply bytes out to the client; until then a buffered
                // transport may still hold the reply.
                oprot.Transport.Flush();
            }

            /// <summary>
            /// Handles LowerDoor with the same read, await, reply sequence. The session id is the
            /// only argument, and the same three declared errors become result fields under a Reply
            /// named "LowerDoor".
            /// </summary>
            public async System.Threading.Tasks.Task LowerDoor_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
            {
                LowerDoor_args args = new LowerDoor_args();
                // Reads LowerDoor_args, which here supplies only SessionId.
                args.Read(iprot);
                iprot.ReadMessageEnd();
                LowerDoor_result result = new LowerDoor_result();
                try
                {
                    try
                    {
                        // Awaited inside the inner try, so InterruptingError, NotLoggedIn or
                        // UnrecoverableMachineProblems end up in the result rather than in the
                        // generic handler below.
                        await iface_.LowerDoorAsync(args.SessionId);
                    }
                    catch (InterruptingError interruptingError)
                    {
                        result.InterruptingError = interruptingError;
                    }
                    catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
                    {
                        result.NotLoggedIn = notLoggedIn;
                    }
                    catch (UnrecoverableMachineProblems machineProblems)
                    {
                        result.MachineProblems = machineProblems;
                    }
                    // The reply name string must stay equal to the call name "LowerDoor" for the
                    // client to accept this as the answer to its request.
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("LowerDoor", Thrift.Protocol.TMessageType.Reply, seqid));
                    result.Write(oprot);
                }
                catch (Thrift.Transport.TTransportException)
                {
                    // Rethrowing keeps a broken connection out of the InternalError path, which
                    // would otherwise try to write a second message to the same failed transport.
                    throw;
                }
                catch (System.Exception ex)
                {
                    System.Console.Error.WriteLine("Error occurred in processor:");
                    System.Console.Error.WriteLine(ex.ToString());
                    // The InternalError code and fixed text are all the client learns about an
                    // undeclared failure; the details exist only in the log lines above.
                    TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("LowerDoor", Thrift.Protocol.TMessageType.Exception, seqid));
                    x.Write(oprot);
                }
                oprot.WriteMessageEnd();
                // Flushing happens on both paths, after the message is ended, so a partial message
                // is never pushed out from here.
                oprot.Transport.Flush();
            }

            /// <summary>
            /// Handles LowerDoorANotchForCalibration the same way: it forwards only the session id
            /// and turns the three declared errors into reply fields.
            /// </summary>
            public async System.Threading.Tasks.Task LowerDoorANotchForCalibration_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
            {
                LowerDoorANotchForCalibration_args args = new LowerDoorANotchForCalibration_args();
                args.Read(iprot);
                // The request is fully read before the handler is awaited, so the handler call
                // cannot disturb how the rest of this message is parsed.
                iprot.ReadMessageEnd();
                LowerDoorANotchForCalibration_result result = new LowerDoorANotchForCalibration_result();
                try
                {
                    try
                    {
                        // Returns no value, so on success the result struct stays empty and the
                        // Reply only confirms completion.
                        await iface_.LowerDoorANotchForCalibrationAsync(args.SessionId);
                    }
                    catch (InterruptingError interruptingError)
                    {
                        result.InterruptingError = interruptingError;
                    }
                    catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
                    {
                        result.NotLoggedIn = notLoggedIn;
                    }
                    catch (UnrecoverableMachineProblems machineProblems)
                    {
                        // UnrecoverableMachineProblems is reported as a result field like the
                        // other two declared errors rather than through the InternalError path.
                        result.MachineProblems = machineProblems;
                    }
                    // The method name in the reply repeats the long call name exactly, including
                    // its capitalisation.
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("LowerDoorANotchForCalibration", Thrift.Protocol.TMessageType.Reply, seqid));
                    result.Write(oprot);
                }
                catch (Thrift.Transport.TTransportException)
                {
                    // Transport errors go to the caller, which owns the connection and decides
                    // what happens to it.
                    throw;
                }
                catch (System.Exception ex)
                {
                    System.Console.Error.WriteLine("Error occurred in processor:");
                    System.Console.Error.WriteLine(ex.ToString());
                    TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("LowerDoorANotchForCalibration", Thrift.Protocol.TMessageType.Exception, seqid));
                    x.Write(oprot);
                }
                oprot.WriteMessageEnd();
                oprot.Transport.Flush();
            }

            /// <summary>
            /// Handles LowerDoorAStep: it reads the session id, awaits the handler and reports the
            /// outcome in a Reply named "LowerDoorAStep", or as InternalError for undeclared
            /// failures.
            /// </summary>
            public async System.Threading.Tasks.Task LowerDoorAStep_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
            {
                LowerDoorAStep_args args = new LowerDoorAStep_args();
                args.Read(iprot);
                // Ends the input message first, the order every method here keeps before producing
                // output.
                iprot.ReadMessageEnd();
                LowerDoorAStep_result result = new LowerDoorAStep_result();
                try
                {
                    try
                    {
                        // Only one handler call is made per request, and its result or declared
                        // error decides the reply's content.
                        await iface_.LowerDoorAStepAsync(args.SessionId);
                    }
                    catch (InterruptingError interruptingError)
                    {
                        result.InterruptingError = interruptingError;
                    }
                    catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
                    {
                        // A rejected session is returned as a NotLoggedIn field, so a client can
                        // tell it apart from a machine problem or an interruption.
                        result.NotLoggedIn = notLoggedIn;
                    }
                    catch (UnrecoverableMachineProblems machineProblems)
                    {
                        result.MachineProblems = machineProblems;
                    }
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("LowerDoorAStep", Thrift.Protocol.TMessageType.Reply, seqid));
                    result.Write(oprot);
                }
                catch (Thrift.Transport.TTransportException)
                {
                    // Rethrown without logging; only non-transport exceptions are written to
                    // standard error.
                    throw;
                }
                catch (System.Exception ex)
                {
                    System.Console.Error.WriteLine("Error occurred in processor:");
                    System.Console.Error.WriteLine(ex.ToString());
                    // A fresh TApplicationException is built per failure rather than forwarding
                    // the caught exception, so nothing from ex is sent on the wire.
                    TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("LowerDoorAStep", Thrift.Protocol.TMessageType.Exception, seqid));
                    x.Write(oprot);
                }
                oprot.WriteMessageEnd();
                oprot.Transport.Flush();
            }

            /// <summary>
            /// Handles StopDoor with the shared sequence: session id in, an empty result or one
            /// declared error out, and InternalError for anything else.
            /// </summary>
            public async System.Threading.Tasks.Task StopDoor_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
            {
                StopDoor_args args = new StopDoor_args();
                args.Read(iprot);
                iprot.ReadMessageEnd();
                // Starts empty; each catch below fills a different field, and success leaves every
                // field unset.
                StopDoor_result result = new StopDoor_result();
                try
                {
                    try
                    {
                        // Awaits the stop handler before any reply is written, so the client's
                        // reply arrives only after StopDoorAsync has finished or thrown.
                        await iface_.StopDoorAsync(args.SessionId);
                    }
                    catch (InterruptingError interruptingError)
                    {
                        result.InterruptingError = interruptingError;
                    }
                    catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
                    {
                        result.NotLoggedIn = notLoggedIn;
                    }
                    catch (UnrecoverableMachineProblems machineProblems)
                    {
                        result.MachineProblems = machineProblems;
                    }
                    // Written only after the inner try completes, whether the handler succeeded or
                    // one declared error was stored.
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopDoor", Thrift.Protocol.TMessageType.Reply, seqid));
                    result.Write(oprot);
                }
                catch (Thrift.Transport.TTransportException)
                {
                    throw;
                }
                catch (System.Exception ex)
                {
                    System.Console.Error.WriteLine("Error occurred in processor:");
                    System.Console.Error.WriteLine(ex.ToString());
                    // The Exception reply carries the same name and seqid as a normal reply, so
                    // the client pairs it with the same call.
                    TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopDoor", Thrift.Protocol.TMessageType.Exception, seqid));
                    x.Write(oprot);
                }
                oprot.WriteMessageEnd();
                oprot.Transport.Flush();
            }

            /// <summary>
            /// Handles SetDoorHomePosition. Unlike the door-movement calls above, it forwards a
            /// second argument, args.Position, with the session id.
            /// </summary>
            public async System.Threading.Tasks.Task SetDoorHomePosition_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
            {
                SetDoorHomePosition_args args = new SetDoorHomePosition_args();
                // Reads both SessionId and Position from the request struct before the message is
                // ended.
                args.Read(iprot);
                iprot.ReadMessageEnd();
                SetDoorHomePosition_result result = new SetDoorHomePosition_result();
                try
                {
                    try
                    {
                        // Position is passed exactly as read; no range check is made in this
                        // method, so any limits are left to the handler and would surface as one
                        // of the caught errors or as InternalError.
                        await iface_.SetDoorHomePositionAsync(args.SessionId, args.Position);
                    }
                    catch (InterruptingError interruptingError)
                    {
                        result.InterruptingError = interruptingError;
                    }
                    catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
                    {
                        result.NotLoggedIn = notLoggedIn;
                    }
                    catch (UnrecoverableMachineProblems machineProblems)
                    {
                        result.MachineProblems = machineProblems;
                    }
                    // Success sends an empty result; the client learns only that the call
                    // completed, with no value returned.
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetDoorHomePosition", Thrift.Protocol.TMessageType.Reply, seqid));
                    result.Write(oprot);
                }
                catch (Thrift.Transport.TTransportException)
                {
                    throw;
                }
                catch (System.Exception ex)
                {
                    System.Console.Error.WriteLine("Error occurred in processor:");
                    System.Console.Error.WriteLine(ex.ToString());
                    TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetDoorHomePosition", Thrift.Protocol.TMessageType.Exception, seqid));
                    x.Write(oprot);
                }
                oprot.WriteMessageEnd();
                oprot.Transport.Flush();
            }

            /// <summary>
            /// Handles SlowDoorBounce with the shared flow, forwarding only the session id.
            /// </summary>
            public async System.Threading.Tasks.Task SlowDoorBounce_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
            {
                SlowDoorBounce_args args = new SlowDoorBounce_args();
                args.Read(iprot);
                iprot.ReadMessageEnd();
                SlowDoorBounce_result result = new SlowDoorBounce_result();
                try
                {
                    try
                    {
                        // The await keeps this request's reply pending until the handler finishes
                        // or throws, whatever work the handler does in the meantime.
                        await iface_.SlowDoorBounceAsync(args.SessionId);
                    }
                    catch (InterruptingError interruptingError)
                    {
                        result.InterruptingError = interruptingError;
                    }
                    catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
                    {
                        result.NotLoggedIn = notLoggedIn;
                    }
                    catch (UnrecoverableMachineProblems machineProblems)
                    {
                        // Each declared error variable name differs from its type only here; the
                        // field set is MachineProblems on the result.
                        result.MachineProblems = machineProblems;
                    }
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SlowDoorBounce", Thrift.Protocol.TMessageType.Reply, seqid));
                    result.Write(oprot);
                }
                catch (Thrift.Transport.TTransportException)
                {
                    // A transport exception thrown while writing the reply also lands here and
                    // leaves the method without ending the message.
                    throw;
                }
                catch (System.Exception ex)
                {
                    System.Console.Error.WriteLine("Error occurred in processor:");
                    System.Console.Error.WriteLine(ex.ToString());
                    TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SlowDoorBounce", Thrift.Protocol.TMessageType.Exception, seqid));
                    x.Write(oprot);
                }
                oprot.WriteMessageEnd();
                oprot.Transport.Flush();
            }

            /// <summary>
            /// Handles CalibrateDoor: it reads the session id, awaits the handler, and maps the
            /// three declared errors or a general failure onto the reply.
            /// </summary>
            public async System.Threading.Tasks.Task CalibrateDoor_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
            {
                CalibrateDoor_args args = new CalibrateDoor_args();
                args.Read(iprot);
                iprot.ReadMessageEnd();
                CalibrateDoor_result result = new CalibrateDoor_result();
                try
                {
                    try
                    {
                        // The reply is written only after this await completes, so the client's
                        // call stays open until the handler finishes.
                        await iface_.CalibrateDoorAsync(args.SessionId);
                    }
                    catch (InterruptingError interruptingError)
                    {
                        result.InterruptingError = interruptingError;
                    }
                    catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
                    {
                        result.NotLoggedIn = notLoggedIn;
                    }
                    catch (UnrecoverableMachineProblems machineProblems)
                    {
                        // Recorded as a result field and sent as a normal Reply, so the client can
                        // tell it apart from the generic InternalError message.
                        result.MachineProblems = machineProblems;
                    }
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateDoor", Thrift.Protocol.TMessageType.Reply, seqid));
                    result.Write(oprot);
                }
                catch (Thrift.Transport.TTransportException)
                {
                    throw;
                }
                catch (System.Exception ex)
                {
                    System.Console.Error.WriteLine("Error occurred in processor:");
                    System.Console.Error.WriteLine(ex.ToString());
                    // Reached for any exception other than the three caught above and transport
                    // errors, for example an unexpected runtime error inside the handler.
                    TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateDoor", Thrift.Protocol.TMessageType.Exception, seqid));
                    x.Write(oprot);
                }
                oprot.WriteMessageEnd();
                oprot.Transport.Flush();
            }

            /// <summary>
            /// Handles ClearDoorOverTemperatureCount: it forwards the session id and sends an empty
            /// result on success or one declared error field on failure.
            /// </summary>
            public async System.Threading.Tasks.Task ClearDoorOverTemperatureCount_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
            {
                ClearDoorOverTemperatureCount_args args = new ClearDoorOverTemperatureCount_args();
                args.Read(iprot);
                iprot.ReadMessageEnd();
                ClearDoorOverTemperatureCount_result result = new ClearDoorOverTemperatureCount_result();
                try
                {
                    try
                    {
                        // Takes no argument beyond the session id, so the request carries nothing
                        // that selects what is cleared.
                        await iface_.ClearDoorOverTemperatureCountAsync(args.SessionId);
                    }
                    catch (InterruptingError interruptingError)
                    {
                        result.InterruptingError = interruptingError;
                    }
                    catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
                    {
                        result.NotLoggedIn = notLoggedIn;
                    }
                    catch (UnrecoverableMachineProblems machineProblems)
                    {
                        result.MachineProblems = machineProblems;
                    }
                    // The Reply uses the seqid given by the caller, not one read here, so replies
                    // match requests even when several are in flight on the same protocol.
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ClearDoorOverTemperatureCount", Thrift.Protocol.TMessageType.Reply, seqid));
                    result.Write(oprot);
                }
                catch (Thrift.Transport.TTransportException)
                {
                    throw;
                }
                catch (System.Exception ex)
                {
                    System.Console.Error.WriteLine("Error occurred in processor:");
                    System.Console.Error.WriteLine(ex.ToString());
                    // Generic failure text is the same for every call in this class; only the
                    // message name and seqid differ between methods.
                    TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ClearDoorOverTemperatureCount", Thrift.Protocol.TMessageType.Exception, seqid));
                    x.Write(oprot);
                }
                oprot.WriteMessageEnd();
                oprot.Transport.Flush();
            }

            /// <summary>
            /// Handles SetDoorOpenPosition, forwarding args.OpenPosition together with the session
            /// id.
            /// </summary>
            public async System.Threading.Tasks.Task SetDoorOpenPosition_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
            {
                SetDoorOpenPosition_args args = new SetDoorOpenPosition_args();
                // The args struct holds SessionId and OpenPosition; both are read here before the
                // message end.
                args.Read(iprot);
                iprot.ReadMessageEnd();
                SetDoorOpenPosition_result result = new SetDoorOpenPosition_result();
                try
                {
                    try
                    {
                        // OpenPosition is passed unchanged, with no validation in this method; an
                        // out-of-range value is only reported if the handler throws.
                        await iface_.SetDoorOpenPositionAsync(args.SessionId, args.OpenPosition);
                    }
                    catch (InterruptingError interruptingError)
                    {
                        result.InterruptingError = interruptingError;
                    }
                    catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
                    {
                        result.NotLoggedIn = notLoggedIn;
                    }
                    catch (UnrecoverableMachineProblems machineProblems)
                    {
                        result.MachineProblems = machineProblems;
                    }
                    // A Reply is sent even when an error field was set; the client must inspect
                    // the result fields to learn whether the position was applied.
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetDoorOpenPosition", Thrift.Protocol.TMessageType.Reply, seqid));
                    result.Write(oprot);
                }
                catch (Thrift.Transport.TTransportException)
                {
                    throw;
                }
                catch (System.Exception ex)
                {
                    System.Console.Error.WriteLine("Error occurred in processor:");
                    System.Console.Error.WriteLine(ex.ToString());
                    TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetDoorOpenPosition", Thrift.Protocol.TMessageType.Exception, seqid));
                    x.Write(oprot);
                }
                oprot.WriteMessageEnd();
                oprot.Transport.Flush();
            }

            /// <summary>
            /// Handles StartDoorCycleMode, forwarding the session id and reporting the outcome like
            /// the other door calls.
            /// </summary>
            public async System.Threading.Tasks.Task StartDoorCycleMode_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
            {
                StartDoorCycleMode_args args = new StartDoorCycleMode_args();
                args.Read(iprot);
                iprot.ReadMessageEnd();
                StartDoorCycleMode_result result = new StartDoorCycleMode_result();
                try
                {
                    try
                    {
                        // The reply is sent once this await completes, so a client gets its answer
                        // only after the handler's Task finishes.
                        await iface_.StartDoorCycleModeAsync(args.SessionId);
                    }
                    catch (InterruptingError interruptingError)
                    {
                        result.InterruptingError = interruptingError;
                    }
                    catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
                    {
                        result.NotLoggedIn = notLoggedIn;
                    }
                    catch (UnrecoverableMachineProblems machineProblems)
                    {
                        result.MachineProblems = machineProblems;
                    }
                    // An empty result here means StartDoorCycleModeAsync returned without
                    // throwing.
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StartDoorCycleMode", Thrift.Protocol.TMessageType.Reply, seqid));
                    result.Write(oprot);
                }
                catch (Thrift.Transport.TTransportException)
                {
                    throw;
                }
                catch (System.Exception ex)
                {
                    System.Console.Error.WriteLine("Error occurred in processor:");
                    System.Console.Error.WriteLine(ex.ToString());
                    TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StartDoorCycleMode", Thrift.Protocol.TMessageType.Exception, seqid));
                    x.Write(oprot);
                }
                oprot.WriteMessageEnd();
                oprot.Transport.Flush();
            }

            /// <summary>
            /// Handles StopDoorCycleMode, the counterpart call, with the same argument and error
            /// handling as StartDoorCycleMode.
            /// </summary>
            public async System.Threading.Tasks.Task StopDoorCycleMode_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
            {
                StopDoorCycleMode_args args = new StopDoorCycleMode_args();
                args.Read(iprot);
                iprot.ReadMessageEnd();
                StopDoorCycleMode_result result = new StopDoorCycleMode_result();
                try
                {
                    try
                    {
                        // Each request is answered on its own, and this method keeps no state of
                        // its own between calls.
                        await iface_.StopDoorCycleModeAsync(args.SessionId);
                    }
                    catch (InterruptingError interruptingError)
                    {
                        result.InterruptingError = interruptingError;
                    }
                    catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
                    {
                        result.NotLoggedIn = notLoggedIn;
                    }
                    catch (UnrecoverableMachineProblems machineProblems)
                    {
                        result.MachineProblems = machineProblems;
                    }
                    // The reply is written with the caller's seqid, so it pairs with its request
                    // no matter which call came before it.
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopDoorCycleMode", Thrift.Protocol.TMessageType.Reply, seqid));
                    result.Write(oprot);
                }
                catch (Thrift.Transport.TTransportException)
                {
                    throw;
                }
                catch (System.Exception ex)
                {
                    System.Console.Error.WriteLine("Error occurred in processor:");
                    System.Console.Error.WriteLine(ex.ToString());
                    TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopDoorCycleMode", Thrift.Protocol.TMessageType.Exception, seqid));
                    x.Write(oprot);
                }
                oprot.WriteMessageEnd();
                oprot.Transport.Flush();
            }

            /// <summary>
            /// Handles ExecuteDebugCommand, the only call in this class whose handler returns a
            /// value, which is sent back in result.Success. It forwards a session id and a command.
            /// </summary>
            public async System.Threading.Tasks.Task ExecuteDebugCommand_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
            {
                ExecuteDebugCommand_args args = new ExecuteDebugCommand_args();
                args.Read(iprot);
                iprot.ReadMessageEnd();
                // Success, InterruptingError and NotLoggedIn are the result fields used here; at
                // most one of them is set per request.
                ExecuteDebugCommand_result result = new ExecuteDebugCommand_result();
                try
                {
                    try
                    {
                        // Success is assigned only if the await returns; if the handler throws,
                        // the assignment never happens and the caught error field is set instead.
                        result.Success = await iface_.ExecuteDebugCommandAsync(args.SessionId, args.Command);
                    }
                    catch (InterruptingError interruptingError)
                    {
                        // Only InterruptingError and NotLoggedIn are caught at this level. An
                        // UnrecoverableMachineProblems thrown by this handler therefore reaches
                        // the System.Exception catch and is sent as an InternalError Exception
                        // message.
                        result.InterruptingError = interruptingError;
                    }
                    catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
                    {
                        result.NotLoggedIn = notLoggedIn;
                    }
                    // On success the Reply carries the handler's returned value in Success; on a
                    // caught error it carries that error field and no Success.
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ExecuteDebugCommand", Thrift.Protocol.TMessageType.Reply, seqid));
                    result.Write(oprot);
                }
                catch (Thrift.Transport.TTransportException)
                {
                    throw;
                }
                catch (System.Exception ex)
                {
                    System.Console.Error.WriteLine("Error occurred in processor:");
                    System.Console.Error.WriteLine(ex.ToString());
                    // Besides undeclared failures, this path also covers
                    // UnrecoverableMachineProblems for this call, because it is not in the catch
                    // list above.
                    TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ExecuteDebugCommand", Thrift.Protocol.TMessageType.Exception, seqid));
                    x.Write(oprot);
                }
                oprot.WriteMessageEnd();
                oprot.Transport.Flush();
            }

            /// <summary>
            /// Handles CancelTask, forwarding the session id and args.TaskId. There is no inner
            /// try, so no error is reported through the result struct.
            /// </summary>
            public async System.Threading.Tasks.Task CancelTask_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
            {
                CancelTask_args args = new CancelTask_args();
                args.Read(iprot);
                iprot.ReadMessageEnd();
                // No field of this result is ever set, so every Reply for this call is an empty
                // result that signals completion only.
                CancelTask_result result = new CancelTask_result();
                try
                {
                    // Any exception from the handler except a transport error, including
                    // NotLoggedIn, goes to the generic catch below. The client then sees an
                    // InternalError Exception message rather than a specific error.
                    await iface_.CancelTaskAsync(args.SessionId, args.TaskId);
                    // Reached only when the cancel handler returns normally.
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CancelTask", Thrift.Protocol.TMessageType.Reply, seqid));
                    result.Write(oprot);
                }
                catch (Thrift.Transport.TTransportException)
                {
                    throw;
                }
                catch (System.Exception ex)
                {
                    System.Console.Error.WriteLine("Error occurred in processor:");
                    System.Console.Error.WriteLine(ex.ToString());
                    // This is the only failure report CancelTask gives a client, because the call
                    // has no declared error fields.
                    TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CancelTask", Thrift.Protocol.TMessageType.Exception, seqid));
                    x.Write(oprot);
                }
                oprot.WriteMessageEnd();
                oprot.Transport.Flush();
            }

            /// <summary>
            /// Handles SetSerialNumber, forwarding args.SerialNumber with the session id and
            /// reporting the three declared errors as result fields.
            /// </summary>
            public async System.Threading.Tasks.Task SetSerialNumber_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
            {
                SetSerialNumber_args args = new SetSerialNumber_args();
                args.Read(iprot);
                iprot.ReadMessageEnd();
                SetSerialNumber_result result = new SetSerialNumber_result();
                try
                {
                    try
                    {
                        // The serial number is passed exactly as read from the request; this
                        // method does no checking or transformation of it.
                        await iface_.SetSerialNumberAsync(args.SessionId, args.SerialNumber);
                    }
                    catch (InterruptingError interruptingError)
                    {
                        result.InterruptingError = interruptingError;
                    }
                    catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
                    {
                        result.NotLoggedIn = notLoggedIn;
                    }
                    catch (UnrecoverableMachineProblems machineProblems)
                    {
                        // Errors from storing the value come back as reply fields, so a failed set
                        // still produces a normal Reply.
                        result.MachineProblems = machineProblems;
                    }
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetSerialNumber", Thrift.Protocol.TMessageType.Reply, seqid));
                    result.Write(oprot);
                }
                catch (Thrift.Transport.TTransportException)
                {
                    throw;
                }
                catch (System.Exception ex)
                {
                    System.Console.Error.WriteLine("Error occurred in processor:");
                    System.Console.Error.WriteLine(ex.ToString());
                    TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetSerialNumber", Thrift.Protocol.TMessageType.Exception, seqid));
                    x.Write(oprot);
                }
                oprot.WriteMessageEnd();
                oprot.Transport.Flush();
            }

            /// <summary>
            /// Handles SetModelNumber in the same way, forwarding args.ModelNumber with the session
            /// id.
            /// </summary>
            public async System.Threading.Tasks.Task SetModelNumber_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
            {
                SetModelNumber_args args = new SetModelNumber_args();
                args.Read(iprot);
                iprot.ReadMessageEnd();
                SetModelNumber_result result = new SetModelNumber_result();
                try
                {
                    try
                    {
                        // The model number is forwarded unchanged; what counts as a valid value is
                        // decided by the handler, not here.
                        await iface_.SetModelNumberAsync(args.SessionId, args.ModelNumber);
                    }
                    catch (InterruptingError interruptingError)
                    {
                        result.InterruptingError = interruptingError;
                    }
                    catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
                    {
                        result.NotLoggedIn = notLoggedIn;
                    }
                    catch (UnrecoverableMachineProblems machineProblems)
                    {
                        result.MachineProblems = machineProblems;
                    }
                    // A Reply with an empty result tells the client the handler accepted the value
                    // without throwing.
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetModelNumber", Thrift.Protocol.TMessageType.Reply, seqid));
                    result.Write(oprot);
                }
                catch (Thrift.Transport.TTransportException)
                {
                    throw;
                }
                catch (System.Exception ex)
                {
                    System.Console.Error.WriteLine("Error occurred in processor:");
                    System.Console.Error.WriteLine(ex.ToString());
                    TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
                    oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetModelNumber", Thrift.Protocol.TMessageType.Exception, seqid));
                    x.Write(oprot);
                }
                oprot.WriteMessageEnd();
                oprot.Transport.Flush();
            }

            /// <summary>
            /// Every _ProcessAsync method in this class has this exact signature (seqid, input
            /// protocol, output protocol), so any of them can be referenced through one delegate
            /// type and invoked the same way.
            /// </summary>
            protected delegate System.Threading.Tasks.Task ProcessFunction(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot);
        }

        public partial class Processor : Thrift.TProcessor
        {
            /// <summary>
            /// Holds an ISync handler for the Processor class. It is a separate field from the
            /// iface_ that AsyncProcessor's methods await.
            /// </summary>
            private ISync iface_;
        }
    }
}
